// Stands in for DevExpress (not the real library): the DevExpress.XtraTab tab control ObveZo uses,
// built on System.Windows.Forms. The control draws the page headers itself, so its Controls hold
// only its pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab;

public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders }

[Flags]
public enum TabButtons { None = 0, Default = 1, Close = 2 }

public enum TabButtonShowMode { Default, Always }

public enum TabPageImagePosition { Near, Center }

public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

/// <summary>
/// This stub's event data carries nothing, while DevExpress's TabPageChangedEventArgs gives the new
/// and the previous page.
/// </summary>
public class TabPageChangedEventArgs : EventArgs
{
}

public class PageAppearance
{
    internal PageAppearance(Action changed)
    {
        PageClient = new AppearanceObject(changed);
    }

    public AppearanceObject PageClient { get; }
}

public class XtraTabPage : Panel
{
    private bool shown = true;

    public XtraTabPage()
    {
        Appearance = new PageAppearance(() => BackColor = Appearance.PageClient.ShownBackColor);
    }

    public PageAppearance Appearance { get; }

    public bool AlwaysScrollActiveControlIntoView { get; set; } = true;

    /// <summary>
    /// The page's own visibility, which its tab control sets on the selected page only. Unlike
    /// Control.Visible it does not also ask whether the form is on screen.
    /// </summary>
    public new bool Visible
    {
        get => shown;
        set
        {
            shown = value;
            base.Visible = value;
        }
    }

    protected override Point ScrollToControl(Control activeControl)
    {
        return AlwaysScrollActiveControlIntoView ? base.ScrollToControl(activeControl) : AutoScrollPosition;
    }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        Parent?.Invalidate();
    }
}

/// <summary>The pages of a tab control: a typed view of the control's Controls.</summary>
public class XtraTabPageCollection : IEnumerable<XtraTabPage>
{
    private readonly Control owner;

    internal XtraTabPageCollection(Control owner)
    {
        this.owner = owner;
    }

    public int Count => owner.Controls.Count;

    public XtraTabPage this[int index] => (XtraTabPage)owner.Controls[index];

    public void Add(XtraTabPage page) => owner.Controls.Add(page);

    public void Remove(XtraTabPage page) => owner.Controls.Remove(page);

    public void Clear() => owner.Controls.Clear();

    public IEnumerator<XtraTabPage> GetEnumerator() => owner.Controls.Cast<XtraTabPage>().GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

/// <summary>
/// Shows the selected page below a row of page headers; the other pages are hidden. Clicking a
/// header selects its page. A close button, in each header (ClosePageButtonShowMode) or at the
/// right of the header row for the selected page (HeaderButtons with Close), raises
/// CloseButtonClick with the page as sender; the handler decides whether to remove it.
/// </summary>
public class XtraTabControl : Control, ISupportInitialize
{
    private const int CloseSize = 8;
    private XtraTabPage selected;
    private ClosePageButtonShowMode closePageButtonShowMode;
    private TabButtons headerButtons;
    private TabButtonShowMode headerButtonsShowMode;
    private DefaultBoolean showTabHeader;

    public XtraTabControl()
    {
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        TabPages = new XtraTabPageCollection(this);
        Appearance = new AppearanceObject(() => BackColor = Appearance.ShownBackColor);
    }

    public event TabPageChangedEventHandler SelectedPageChanged;

    /// <summary>
    /// This stub raises it with the page as sender and EventArgs.Empty, while DevExpress raises it
    /// with the tab control as sender and a ClosePageButtonEventArgs whose Page names the page.
    /// </summary>
    public event EventHandler CloseButtonClick;

    public AppearanceObject Appearance { get; }

    public XtraTabPageCollection TabPages { get; }

    /// <summary>Kept only: the pages here carry no image to place.</summary>
    public TabPageImagePosition PageImagePosition { get; set; }

    public ClosePageButtonShowMode ClosePageButtonShowMode
    {
        get => closePageButtonShowMode;
        set
        {
            closePageButtonShowMode = value;
            Invalidate();
        }
    }

    public TabButtons HeaderButtons
    {
        get => headerButtons;
        set
        {
            headerButtons = value;
            Invalidate();
        }
    }

    /// <summary>Always shows the header buttons even when there is no page for them to act on.</summary>
    public TabButtonShowMode HeaderButtonsShowMode
    {
        get => headerButtonsShowMode;
        set
        {
            headerButtonsShowMode = value;
            Invalidate();
        }
    }

    /// <summary>False hides the header row.</summary>
    public DefaultBoolean ShowTabHeader
    {
        get => showTabHeader;
        set
        {
            showTabHeader = value;
            PerformLayout();
            Invalidate();
        }
    }

    public XtraTabPage SelectedTabPage
    {
        get => selected;
        set
        {
            if (value == selected)
            {
                return;
            }

            selected = value;
            foreach (var page in TabPages)
            {
                page.Visible = page == selected;
            }

            Invalidate();
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }
    }

    public override Rectangle DisplayRectangle => new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));

    private int HeaderHeight => ShowTabHeader == DefaultBoolean.False ? 0 : Font.Height + 10;

    private Rectangle HeaderCloseButton =>
        HeaderHeight > 0 && headerButtons.HasFlag(TabButtons.Close) && (selected != null || headerButtonsShowMode == TabButtonShowMode.Always)
            ? new Rectangle(Width - CloseSize - 8, (HeaderHeight - CloseSize) / 2, CloseSize, CloseSize)
            : Rectangle.Empty;

    public void BeginInit() => SuspendLayout();

    public void EndInit() => ResumeLayout();

    protected override void OnControlAdded(ControlEventArgs e)
    {
        base.OnControlAdded(e);
        var page = (XtraTabPage)e.Control;
        page.Dock = DockStyle.Fill;
        page.Visible = false;
        if (selected == null)
        {
            SelectedTabPage = page;
        }

        Invalidate();
    }

    protected override void OnControlRemoved(ControlEventArgs e)
    {
        base.OnControlRemoved(e);
        if (e.Control == selected)
        {
            SelectedTabPage = TabPages.LastOrDefault();
        }

        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        foreach (var (page, header, close) in Headers())
        {
            e.Graphics.FillRectangle(page == selected ? SystemBrushes.Window : SystemBrushes.Control, header);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, header.X, header.Y, header.Width - 1, header.Height - 1);
            var text = new Rectangle(header.X + 6, header.Y, header.Width - 12 - close.Width, header.Height);
            TextRenderer.DrawText(e.Graphics, page.Text, Font, text, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            DrawCross(e.Graphics, close);
        }

        DrawCross(e.Graphics, HeaderCloseButton);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        if (HeaderCloseButton.Contains(e.Location))
        {
            if (selected != null)
            {
                CloseButtonClick?.Invoke(selected, EventArgs.Empty);
            }

            return;
        }

        foreach (var (page, header, close) in Headers())
        {
            if (close.Contains(e.Location))
            {
                CloseButtonClick?.Invoke(page, EventArgs.Empty);
                return;
            }

            if (header.Contains(e.Location))
            {
                SelectedTabPage = page;
                return;
            }
        }
    }

    private IEnumerable<(XtraTabPage page, Rectangle header, Rectangle close)> Headers()
    {
        var withClose = closePageButtonShowMode == ClosePageButtonShowMode.InAllTabPageHeaders;
        var x = 0;
        foreach (var page in TabPages)
        {
            var width = TextRenderer.MeasureText(page.Text, Font).Width + 12 + (withClose ? CloseSize + 8 : 0);
            var header = new Rectangle(x, 0, width, HeaderHeight);
            var close = withClose && HeaderHeight > 0
                ? new Rectangle(header.Right - CloseSize - 6, (HeaderHeight - CloseSize) / 2, CloseSize, CloseSize)
                : Rectangle.Empty;
            yield return (page, header, close);
            x += width;
        }
    }

    private static void DrawCross(Graphics graphics, Rectangle box)
    {
        if (box.IsEmpty)
        {
            return;
        }

        graphics.DrawLine(SystemPens.ControlText, box.Left, box.Top, box.Right, box.Bottom);
        graphics.DrawLine(SystemPens.ControlText, box.Left, box.Bottom, box.Right, box.Top);
    }
}

// Stands in for DevExpress (not the real library): the DevExpress.XtraBars.Navigation pane ObveZo
// uses, built on System.Windows.Forms. The pane draws a strip of page captions on its left and
// shows the selected page beside it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation;

public class SelectedPageChangingEventArgs : CancelEventArgs
{
}

public class NavigationPageBase : Panel
{
    private string caption;

    public string Caption
    {
        get => caption;
        set
        {
            caption = value;
            Parent?.PerformLayout();
            Parent?.Invalidate();
        }
    }
}

public class NavigationPage : NavigationPageBase
{
    public NavigationPage()
    {
        Appearance = new AppearanceObject(() => BackColor = Appearance.ShownBackColor);
    }

    public AppearanceObject Appearance { get; }

    /// <summary>Kept only: this pane draws no caption over its pages for the padding to change.</summary>
    public Padding BackgroundPadding { get; set; }
}

/// <summary>
/// Shows one page at a time. Choosing another page, by clicking its caption or by setting
/// SelectedPage or SelectedPageIndex, first raises SelectedPageChanging; a handler that sets
/// Cancel keeps the current page.
/// </summary>
public class NavigationPane : Control, ISupportInitialize
{
    private NavigationPageBase selected;

    public NavigationPane()
    {
        SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        Pages = new OwnedCollection<NavigationPageBase>(OnPageAdded, OnPageRemoved);
    }

    public event EventHandler<SelectedPageChangingEventArgs> SelectedPageChanging;

    public OwnedCollection<NavigationPageBase> Pages { get; }

    /// <summary>The pane's size when expanded; this pane never collapses, so it is only kept.</summary>
    public Size RegularSize { get; set; }

    public NavigationPageBase SelectedPage
    {
        get => selected;
        set
        {
            if (value == selected)
            {
                return;
            }

            var e = new SelectedPageChangingEventArgs();
            SelectedPageChanging?.Invoke(this, e);
            if (!e.Cancel)
            {
                ShowPage(value);
            }
        }
    }

    public int SelectedPageIndex
    {
        get => Pages.IndexOf(selected);
        set => SelectedPage = Pages[value];
    }

    public override Rectangle DisplayRectangle => new Rectangle(StripWidth, 0, Math.Max(0, Width - StripWidth), Height);

    private int StripWidth => Pages.Count == 0 ? 0 : Pages.Max(page => TextRenderer.MeasureText(page.Caption ?? "", Font).Width) + 20;

    private int RowHeight => Font.Height + 16;

    public void BeginInit() => SuspendLayout();

    public void EndInit() => ResumeLayout();

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        for (int i = 0; i < Pages.Count; i++)
        {
            var row = new Rectangle(0, i * RowHeight, StripWidth, RowHeight);
            var isSelected = Pages[i] == selected;
            e.Graphics.FillRectangle(isSelected ? SystemBrushes.Highlight : SystemBrushes.Control, row);
            TextRenderer.DrawText(e.Graphics, Pages[i].Caption, Font, row, isSelected ? SystemColors.HighlightText : SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        var index = e.Y / RowHeight;
        if (e.X < StripWidth && index < Pages.Count)
        {
            SelectedPage = Pages[index];
        }
    }

    private void ShowPage(NavigationPageBase page)
    {
        selected = page;
        foreach (var each in Pages)
        {
            each.Visible = each == selected;
        }

        Invalidate();
    }

    private void OnPageAdded(NavigationPageBase page)
    {
        if (page.Parent != this)
        {
            Controls.Add(page);
        }

        page.Dock = DockStyle.Fill;
        ShowPage(selected ?? page);
        PerformLayout();
    }

    private void OnPageRemoved(NavigationPageBase page)
    {
        Controls.Remove(page);
        ShowPage(page == selected ? Pages.FirstOrDefault() : selected);
        PerformLayout();
    }
}

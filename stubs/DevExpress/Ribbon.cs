// Stands in for DevExpress (not the real library): the DevExpress.XtraBars.Ribbon types ObveZo
// uses. The ribbon is a tab control with one tab per page; each group is a captioned box holding a
// tool strip of the group's buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon;

public enum RibbonItemStyles { Default, Large }

public class RibbonForm : XtraForm
{
    public RibbonControl Ribbon { get; set; }
}

/// <summary>
/// Docks at the top of its form. Double-clicking the page tabs, or clicking ExpandCollapseItem,
/// minimizes the ribbon to its tabs or expands it again.
/// </summary>
public class RibbonControl : Control, ISupportInitialize
{
    private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, ForeColor = SystemColors.ControlText };
    private readonly PictureBox icon = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage };
    private bool minimized;
    private int expandedHeight;

    public RibbonControl()
    {
        Dock = DockStyle.Top;
        Controls.Add(tabs);
        Controls.Add(icon);
        Pages = new OwnedCollection<RibbonPage>(page => tabs.TabPages.Add(page), page => tabs.TabPages.Remove(page));
        ExpandCollapseItem.ItemClick += (sender, e) => Minimized = !Minimized;
        tabs.MouseDoubleClick += (sender, e) => Minimized = !Minimized;
    }

    public event EventHandler MinimizedChanged;

    public Bitmap ApplicationIcon
    {
        get => (Bitmap)icon.Image;
        set => icon.Image = value;
    }

    public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();

    public List<BarItem> Items { get; } = new List<BarItem>();

    public int MaxItemId { get; set; }

    public OwnedCollection<RibbonPage> Pages { get; }

    public bool Minimized
    {
        get => minimized;
        set
        {
            if (value == minimized)
            {
                return;
            }

            if (value)
            {
                expandedHeight = Height;
            }

            minimized = value;
            Height = value ? tabs.ItemSize.Height + 4 : expandedHeight;
            MinimizedChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public void BeginInit() => SuspendLayout();

    public void EndInit() => ResumeLayout();
}

public class RibbonPage : TabPage
{
    private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

    public RibbonPage()
    {
        Controls.Add(panel);
        Groups = new OwnedCollection<RibbonPageGroup>(group => panel.Controls.Add(group), group => panel.Controls.Remove(group));
    }

    public OwnedCollection<RibbonPageGroup> Groups { get; }
}

/// <summary>A captioned box (Text is the caption) around a tool strip of the group's buttons.</summary>
public class RibbonPageGroup : GroupBox
{
    private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, AutoSize = true };

    public RibbonPageGroup()
    {
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        strip.Location = new Point(3, 16);
        Controls.Add(strip);
        ItemLinks = new RibbonPageGroupItemLinkCollection(strip);
    }

    public RibbonPageGroupItemLinkCollection ItemLinks { get; }
}

public class RibbonPageGroupItemLinkCollection
{
    private readonly ToolStrip strip;

    internal RibbonPageGroupItemLinkCollection(ToolStrip strip)
    {
        this.strip = strip;
    }

    public void Add(BarItem item) => Add(item, false);

    /// <summary>beginGroup puts a separator before the item.</summary>
    public void Add(BarItem item, bool beginGroup)
    {
        if (beginGroup)
        {
            strip.Items.Add(new ToolStripSeparator());
        }

        strip.Items.Add(item.CreateLink());
    }
}

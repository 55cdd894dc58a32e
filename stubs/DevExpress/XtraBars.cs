// Stands in for DevExpress (not the real library): the DevExpress.XtraBars items ObveZo puts on
// its ribbon, built on System.Windows.Forms tool strip buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars;

public enum BarItemVisibility { Always, Never }

public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

public class ItemClickEventArgs : EventArgs
{
    public ItemClickEventArgs(BarItem item)
    {
        Item = item;
    }

    public BarItem Item { get; }
}

public class BarItemImageOptions
{
    private readonly Action changed;
    private Image image;
    private Image largeImage;

    internal BarItemImageOptions(Action changed)
    {
        this.changed = changed;
    }

    public Image Image
    {
        get => image;
        set
        {
            image = value;
            changed();
        }
    }

    public Image LargeImage
    {
        get => largeImage;
        set
        {
            largeImage = value;
            changed();
        }
    }
}

/// <summary>
/// A command shown as a button in each ribbon group that links it. A click raises ItemClick only
/// while the item is enabled and not hidden.
/// </summary>
public class BarItem
{
    private readonly List<ToolStripButton> links = new List<ToolStripButton>();
    private string caption;
    private bool enabled = true;
    private BarItemVisibility visibility;
    private RibbonItemStyles ribbonStyle;

    public BarItem()
    {
        ImageOptions = new BarItemImageOptions(UpdateLinks);
    }

    public event ItemClickEventHandler ItemClick;

    public int Id { get; set; }

    public string Name { get; set; }

    public BarItemImageOptions ImageOptions { get; }

    public string Caption
    {
        get => caption;
        set
        {
            caption = value;
            UpdateLinks();
        }
    }

    public bool Enabled
    {
        get => enabled;
        set
        {
            enabled = value;
            UpdateLinks();
        }
    }

    public BarItemVisibility Visibility
    {
        get => visibility;
        set
        {
            visibility = value;
            UpdateLinks();
        }
    }

    /// <summary>
    /// Large shows the image above the caption. Default does so when a large image is set, and
    /// otherwise shows the small image before the caption.
    /// </summary>
    public RibbonItemStyles RibbonStyle
    {
        get => ribbonStyle;
        set
        {
            ribbonStyle = value;
            UpdateLinks();
        }
    }

    internal ToolStripButton CreateLink()
    {
        var button = new ToolStripButton { ImageScaling = ToolStripItemImageScaling.None };
        button.Click += (sender, e) => OnClick();
        links.Add(button);
        UpdateLinks();
        return button;
    }

    private void OnClick()
    {
        if (Enabled && Visibility != BarItemVisibility.Never)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    private void UpdateLinks()
    {
        var large = RibbonStyle == RibbonItemStyles.Large || ImageOptions.LargeImage != null;

        foreach (var button in links)
        {
            button.Text = Caption;
            button.Enabled = Enabled;
            button.Available = Visibility != BarItemVisibility.Never;
            button.Image = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image;
            button.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
        }
    }
}

public class BarButtonItem : BarItem
{
}

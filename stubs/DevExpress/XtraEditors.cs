// Stands in for DevExpress (not the real library): the DevExpress.XtraEditors forms and controls
// ObveZo uses, built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors;

/// <summary>A Form whose Appearance.BackColor becomes its BackColor.</summary>
public class XtraForm : Form
{
    public XtraForm()
    {
        Appearance = new AppearanceObject(() => BackColor = Appearance.ShownBackColor);
    }

    public AppearanceObject Appearance { get; }
}

public class XtraUserControl : UserControl
{
}

/// <summary>A panel that scrolls its content; Appearance.BackColor becomes its BackColor.</summary>
public class XtraScrollableControl : ScrollableControl
{
    public XtraScrollableControl()
    {
        AutoScroll = true;
        Appearance = new AppearanceObject(() => BackColor = Appearance.ShownBackColor);
    }

    public AppearanceObject Appearance { get; }
}

/// <summary>Draws a horizontal line across its middle, inside its Padding.</summary>
public class SeparatorControl : Control, ISupportInitialize
{
    public SeparatorControl()
    {
        SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
    }

    public void BeginInit() => SuspendLayout();

    public void EndInit() => ResumeLayout();

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var y = Padding.Top + (Height - Padding.Vertical) / 2;
        e.Graphics.DrawLine(SystemPens.ControlDark, Padding.Left, y, Width - Padding.Right - 1, y);
    }
}

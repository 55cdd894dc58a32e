// Stands in for DevExpress (not the real library): the base of the grid views ObveZo uses.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base;

/// <summary>A way of showing a GridControl's data; it shows it while it is the control's MainView.</summary>
public class BaseView : Component
{
    public GridControl GridControl { get; set; }

    public string Name { get; set; }
}

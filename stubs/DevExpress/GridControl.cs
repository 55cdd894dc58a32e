// Stands in for DevExpress (not the real library): the DevExpress.XtraGrid control ObveZo uses,
// built on a System.Windows.Forms DataGridView that its main view fills.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid;

/// <summary>The record navigator; this grid never shows it, so it only keeps its margin.</summary>
public class ControlNavigator
{
    public Padding Margin { get; set; }
}

/// <summary>
/// Shows the rows of DataSource (a list of objects) through MainView, one column per public
/// property of the row type.
/// </summary>
public class GridControl : Control, ISupportInitialize
{
    private object dataSource;
    private BaseView mainView;

    public GridControl()
    {
        // Its own binding context lets the grid bind before it sits on a form.
        Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            BindingContext = new BindingContext(),
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            RowHeadersVisible = false,
            AllowUserToAddRows = false,
            AllowUserToResizeRows = false,
        };
        Grid.CellMouseClick += (sender, e) => (MainView as GridView)?.OnCellMouseClick(e);
        Grid.KeyUp += (sender, e) => (MainView as GridView)?.OnGridKeyUp();
        Controls.Add(Grid);
    }

    public object DataSource
    {
        get => dataSource;
        set
        {
            dataSource = value;
            (MainView as GridView)?.Populate();
        }
    }

    public BaseView MainView
    {
        get => mainView;
        set
        {
            mainView = value;
            if (value != null)
            {
                value.GridControl = this;
            }

            (value as GridView)?.Populate();
        }
    }

    public List<BaseView> ViewCollection { get; } = new List<BaseView>();

    public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

    internal DataGridView Grid { get; }

    public void BeginInit() => SuspendLayout();

    public void EndInit() => ResumeLayout();
}

// Stands in for DevExpress (not the real library): the DevExpress.XtraGrid table view ObveZo
// uses. While it is its GridControl's MainView it fills the control's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid;

public class RowClickEventArgs : MouseEventArgs
{
    public RowClickEventArgs(MouseEventArgs e)
        : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
    {
    }
}

public class GridViewAppearances
{
    internal GridViewAppearances(Action changed)
    {
        HeaderPanel = new AppearanceObject(changed);
        Row = new AppearanceObject(changed);
    }

    public AppearanceObject HeaderPanel { get; }

    public AppearanceObject Row { get; }
}

/// <summary>
/// Editable (and not ReadOnly) lets the user change cell values, which are written back to the row
/// objects. AllowDeleteRows True lets the user delete rows from the list. This grid shows no
/// new-item row, so AllowAddRows is only kept.
/// </summary>
public class GridOptionsBehavior
{
    private readonly Action changed;
    private DefaultBoolean allowAddRows;
    private DefaultBoolean allowDeleteRows;
    private bool editable = true;
    private bool readOnly;

    internal GridOptionsBehavior(Action changed)
    {
        this.changed = changed;
    }

    public DefaultBoolean AllowAddRows
    {
        get => allowAddRows;
        set
        {
            allowAddRows = value;
            changed();
        }
    }

    public DefaultBoolean AllowDeleteRows
    {
        get => allowDeleteRows;
        set
        {
            allowDeleteRows = value;
            changed();
        }
    }

    public bool Editable
    {
        get => editable;
        set
        {
            editable = value;
            changed();
        }
    }

    public bool ReadOnly
    {
        get => readOnly;
        set
        {
            readOnly = value;
            changed();
        }
    }
}

/// <summary>One column of the view, shown by one DataGridView column.</summary>
public class GridColumn
{
    private readonly DataGridViewColumn column;

    internal GridColumn(DataGridViewColumn column)
    {
        this.column = column;
    }

    public string Caption
    {
        get => column.HeaderText;
        set => column.HeaderText = value;
    }

    public int Width
    {
        get => column.Width;
        set => column.Width = value;
    }

    public bool Visible
    {
        get => column.Visible;
        set => column.Visible = value;
    }

    /// <summary>The position among the shown columns; -1 hides the column, any other value shows it there.</summary>
    public int VisibleIndex
    {
        get => column.Visible ? column.DataGridView.Columns.Cast<DataGridViewColumn>().Count(other => other.Visible && other.DisplayIndex < column.DisplayIndex) : -1;
        set
        {
            column.Visible = value >= 0;
            if (value >= 0)
            {
                column.DisplayIndex = Math.Min(value, column.DataGridView.Columns.Count - 1);
            }
        }
    }
}

/// <summary>
/// Shows the rows of its GridControl's DataSource. The columns are made from the row type's
/// public properties the first time a data source arrives, and kept (with their captions) when a
/// new list is set. A new list focuses its first row.
/// </summary>
public class GridView : BaseView, ISupportInitialize
{
    private readonly List<GridColumn> columns = new List<GridColumn>();
    private int columnPanelRowHeight;
    private int focusedRowHandle = -1;

    public GridView()
    {
        Appearance = new GridViewAppearances(ApplyOptions);
        OptionsBehavior = new GridOptionsBehavior(ApplyOptions);
    }

    public event EventHandler<RowClickEventArgs> RowClick;

    public GridViewAppearances Appearance { get; }

    public GridOptionsBehavior OptionsBehavior { get; }

    public IReadOnlyList<GridColumn> Columns => columns;

    public object DataSource => GridControl?.DataSource;

    /// <summary>The height of the column header row.</summary>
    public int ColumnPanelRowHeight
    {
        get => columnPanelRowHeight;
        set
        {
            columnPanelRowHeight = value;
            ApplyOptions();
        }
    }

    /// <summary>The index of the focused row, -1 when there is none; the grid highlights it.</summary>
    public int FocusedRowHandle
    {
        get => focusedRowHandle;
        set
        {
            focusedRowHandle = value;
            ShowFocusedRow();
        }
    }

    private DataGridView Grid => GridControl?.MainView == this ? GridControl.Grid : null;

    public object GetFocusedRow()
    {
        return DataSource is IList rows && focusedRowHandle >= 0 && focusedRowHandle < rows.Count ? rows[focusedRowHandle] : null;
    }

    // Changes apply at once, so there is nothing to defer.
    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    internal void Populate()
    {
        var grid = Grid;
        if (grid == null)
        {
            return;
        }

        if (columns.Count == 0 && DataSource != null)
        {
            foreach (var property in ListBindingHelper.GetListItemType(DataSource).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var column = new DataGridViewTextBoxColumn
                {
                    DataPropertyName = property.Name,
                    HeaderText = property.Name,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                };
                grid.Columns.Add(column);
                columns.Add(new GridColumn(column));
            }
        }

        grid.DataSource = DataSource;
        ApplyOptions();
        FocusedRowHandle = DataSource is IList rows && rows.Count > 0 ? 0 : -1;
    }

    internal void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
    {
        if (e.RowIndex < 0)
        {
            return;
        }

        FocusedRowHandle = e.RowIndex;
        RowClick?.Invoke(this, new RowClickEventArgs(e));
    }

    /// <summary>Keys that move the grid's current row move the focus with it.</summary>
    internal void OnGridKeyUp()
    {
        if (Grid?.CurrentCell != null)
        {
            FocusedRowHandle = Grid.CurrentCell.RowIndex;
        }
    }

    // Selecting and scrolling, unlike moving the grid's current cell, also work while the grid is
    // too small to show a row.
    private void ShowFocusedRow()
    {
        var grid = Grid;
        if (grid == null)
        {
            return;
        }

        grid.ClearSelection();
        if (focusedRowHandle >= 0 && focusedRowHandle < grid.Rows.Count)
        {
            grid.Rows[focusedRowHandle].Selected = true;
            if (!grid.Rows[focusedRowHandle].Displayed)
            {
                grid.FirstDisplayedScrollingRowIndex = focusedRowHandle;
            }
        }
    }

    private void ApplyOptions()
    {
        var grid = Grid;
        if (grid == null)
        {
            return;
        }

        var header = Appearance.HeaderPanel;
        grid.ColumnHeadersDefaultCellStyle.WrapMode = header.Options.UseTextOptions && header.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
        grid.DefaultCellStyle.Alignment = Appearance.Row.Options.UseTextOptions ? Alignment(Appearance.Row.TextOptions.HAlignment) : DataGridViewContentAlignment.NotSet;
        if (columnPanelRowHeight > 0)
        {
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = columnPanelRowHeight;
        }

        grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
        grid.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
    }

    private static DataGridViewContentAlignment Alignment(HorzAlignment alignment)
    {
        switch (alignment)
        {
            case HorzAlignment.Near:
                return DataGridViewContentAlignment.MiddleLeft;
            case HorzAlignment.Center:
                return DataGridViewContentAlignment.MiddleCenter;
            case HorzAlignment.Far:
                return DataGridViewContentAlignment.MiddleRight;
            default:
                return DataGridViewContentAlignment.NotSet;
        }
    }
}

// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: the table view of a GridControl, laid out
// on the control's DataGridView. Each visible column (in VisibleIndex order) becomes a grid
// column bound to its FieldName; a row of the data source is a row of the grid and its handle is
// its index. The view reports the focused row (FocusedRowChanged, GetFocusedRow), deletes rows
// from the data source (DeleteRow), and raises KeyDown, DoubleClick (on a row), CellValueChanged
// (a check box cell commits at once), CustomDrawCell (before a cell is drawn) and, on a right
// click on a row (which focuses it), PopupMenuShowing with a menu whose items then show. Text of
// columns whose ColumnEdit allows HTML shows without its tags. The look settings (row colours,
// fonts, alignment, row height) are applied to the grid; the other options are plain values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        /// <summary>What an image cell without an image shows (nothing).</summary>
        static readonly Image NoImage = new Bitmap(1, 1);

        DataGridView hooked;
        int focusedRow = GridControl.InvalidRowHandle;
        bool populating;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        /// <summary>The height of a row in pixels (-1: the grid's default).</summary>
        public int RowHeight { get; set; } = -1;

        public int DetailHeight { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event KeyEventHandler KeyDown;
        public event EventHandler DoubleClick;

        DataGridView Grid => GridControl?.MainView == this ? GridControl.Grid : null;

        /// <summary>The handle (index) of the focused row, or GridControl.InvalidRowHandle when no row is focused.</summary>
        public int FocusedRowHandle
        {
            get => Grid?.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            set
            {
                DataGridView grid = Grid;
                if (grid == null || value < 0 || value >= grid.Rows.Count)
                    return;
                DataGridViewColumn first = grid.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).OrderBy(column => column.DisplayIndex).FirstOrDefault();
                if (first != null)
                    grid.CurrentCell = grid[first.Index, value];
            }
        }

        /// <summary>The number of data rows.</summary>
        public int DataRowCount => Grid?.Rows.Count ?? 0;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public object GetRow(int rowHandle)
        {
            DataGridView grid = Grid;
            return grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count ? grid.Rows[rowHandle].DataBoundItem : null;
        }

        /// <summary>The value of the column's field in the row (also for a column that is not visible).</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null)
                return null;
            return TypeDescriptor.GetProperties(row).Find(column.FieldName, false)?.GetValue(row);
        }

        /// <summary>Removes the row's object from the data source; the focus stays on the same handle (the next row).</summary>
        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null || !(ListBindingHelper.GetList(GridControl.DataSource) is IList list))
                return;
            int focused = FocusedRowHandle;
            list.Remove(row);
            if (!(list is IBindingList))
                RefreshData();
            KeepFocus(focused);
        }

        /// <summary>Shows the data source's rows again (after the list was changed from code), keeping the focused handle.</summary>
        public void RefreshData()
        {
            DataGridView grid = Grid;
            object source = GridControl?.DataSource;
            if (grid == null || source == null)
                return;
            int focused = FocusedRowHandle;
            if (source is BindingSource bindingSource)
                bindingSource.ResetBindings(false);
            else if (grid.BindingContext != null)
                ((CurrencyManager)grid.BindingContext[source]).Refresh();
            KeepFocus(focused);
        }

        void KeepFocus(int rowHandle)
        {
            if (rowHandle >= 0)
                FocusedRowHandle = Math.Min(rowHandle, DataRowCount - 1);
            SyncFocus();
        }

        /// <summary>The columns shown, in order.</summary>
        internal virtual IEnumerable<GridColumn> ShownColumns() => Columns.Where(column => column.Visible).OrderBy(column => column.VisibleIndex);

        /// <summary>How many rows of RowHeight one record takes.</summary>
        internal virtual int RowsPerRecord => 1;

        internal virtual bool ShowHeaders => OptionsView.ShowColumnHeaders;

        internal virtual string HeaderText(GridColumn column) => column.Caption;

        internal override void OnColumnsChanged()
        {
            if (!populating)
                GridControl?.Rebuild();
        }

        internal override void OnCaptionsChanged()
        {
            DataGridView grid = Grid;
            if (grid == null)
                return;
            foreach (DataGridViewColumn gridColumn in grid.Columns)
                gridColumn.HeaderText = HeaderText((GridColumn)gridColumn.Tag);
        }

        internal override void Populate()
        {
            DataGridView grid = Grid;
            if (grid == null || Initializing)
                return;
            Hook(grid);
            populating = true;
            try
            {
                object source = GridControl.DataSource;
                grid.DataSource = null;
                grid.Columns.Clear();
                PropertyDescriptorCollection properties = source == null ? null : ListBindingHelper.GetListItemProperties(source);
                if (Columns.Count == 0 && properties != null)
                    foreach (PropertyDescriptor property in properties)
                        Columns.Add(new GridColumn { FieldName = property.Name, Visible = true });
                foreach (GridColumn column in ShownColumns())
                {
                    DataGridViewColumn gridColumn = CreateGridColumn(column, properties?.Find(column.FieldName ?? string.Empty, false));
                    grid.Columns.Add(gridColumn);
                    if (gridColumn is DataGridViewLinkColumn link)
                        link.TrackVisitedState = false;
                }
                grid.ColumnHeadersVisible = ShowHeaders;
                grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                grid.ScrollBars = OptionsView.ColumnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
                grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
                grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
                grid.ShowCellToolTips = OptionsHint.ShowCellHints;
                grid.CellBorderStyle = OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.Single;
                if (RowHeight > 0)
                    grid.RowTemplate.Height = RowHeight * RowsPerRecord;
                ApplyRowAppearance(grid);
                grid.DataSource = source;
                if (grid.CurrentCell == null)
                    FocusedRowHandle = 0;
            }
            finally
            {
                populating = false;
            }
            SyncFocus();
        }

        DataGridViewColumn CreateGridColumn(GridColumn column, PropertyDescriptor property)
        {
            RepositoryItem edit = column.ColumnEdit;
            Type type = property?.PropertyType;
            DataGridViewColumn gridColumn;
            if (edit is RepositoryItemPictureEdit || (edit == null && type != null && typeof(Image).IsAssignableFrom(type)))
            {
                gridColumn = new DataGridViewImageColumn { ImageLayout = ImageLayout(edit as RepositoryItemPictureEdit) };
                gridColumn.DefaultCellStyle.NullValue = null;
            }
            else if (edit is RepositoryItemHyperLinkEdit)
                gridColumn = new DataGridViewLinkColumn();
            else if (edit == null && (type == typeof(bool) || type == typeof(bool?)))
                gridColumn = new DataGridViewCheckBoxColumn();
            else
                gridColumn = new DataGridViewTextBoxColumn();

            gridColumn.Tag = column;
            gridColumn.Name = column.Name ?? column.FieldName;
            gridColumn.HeaderText = HeaderText(column);
            if (property != null)
                gridColumn.DataPropertyName = property.Name;
            gridColumn.ReadOnly = property == null || property.IsReadOnly || !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit;
            // Columns can't be sorted by a header click in this stub; a DevExpress GridView sorts
            // by a column when its header is clicked, unless sorting is turned off in its options.
            gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            gridColumn.MinimumWidth = Math.Max(2, column.MinWidth);
            gridColumn.Width = Math.Max(gridColumn.MinimumWidth, column.Width);
            gridColumn.FillWeight = Math.Max(1, column.Width);

            DataGridViewCellStyle style = gridColumn.DefaultCellStyle;
            ApplyAppearance(style, column.AppearanceCell);
            if (edit is RepositoryItemMemoEdit)
                style.WrapMode = DataGridViewTriState.True;
            if (edit is RepositoryItemDateEdit date && date.DisplayFormat != null)
                style.Format = date.DisplayFormat;
            if ((edit as RepositoryItemTextEdit)?.ContextImageOptions.Image != null)
                style.Padding = new Padding(20, 0, 0, 0);
            return gridColumn;
        }

        static DataGridViewImageCellLayout ImageLayout(RepositoryItemPictureEdit edit)
        {
            switch (edit?.SizeMode)
            {
                case XtraEditors.Controls.PictureSizeMode.Stretch:
                    return DataGridViewImageCellLayout.Stretch;
                case XtraEditors.Controls.PictureSizeMode.Clip:
                    return DataGridViewImageCellLayout.Normal;
                default:
                    return DataGridViewImageCellLayout.Zoom;
            }
        }

        internal static void ApplyAppearance(DataGridViewCellStyle style, AppearanceObject appearance)
        {
            if (appearance.Options.UseFont && appearance.Font != null)
                style.Font = appearance.Font;
            if (appearance.Options.UseForeColor)
                style.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor)
                style.BackColor = appearance.BackColor;
            if (!appearance.Options.UseTextOptions)
                return;
            TextOptions text = appearance.TextOptions;
            if (text.WordWrap != WordWrap.Default)
                style.WrapMode = text.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (text.HAlignment == HorzAlignment.Default && text.VAlignment == VertAlignment.Default)
                return;
            int row = text.VAlignment == VertAlignment.Top ? 0 : text.VAlignment == VertAlignment.Bottom ? 2 : 1;
            int column = text.HAlignment == HorzAlignment.Center ? 1 : text.HAlignment == HorzAlignment.Far ? 2 : 0;
            style.Alignment = (DataGridViewContentAlignment)(1 << (row * 4 + column));
        }

        void ApplyRowAppearance(DataGridView grid)
        {
            DataGridViewCellStyle rows = grid.RowsDefaultCellStyle;
            if (Appearance.Row.Options.UseBackColor)
                rows.BackColor = Appearance.Row.BackColor;
            if (OptionsView.EnableAppearanceOddRow && Appearance.OddRow.Options.UseBackColor)
                rows.BackColor = Appearance.OddRow.BackColor;
            if (OptionsView.EnableAppearanceEvenRow && Appearance.EvenRow.Options.UseBackColor)
                grid.AlternatingRowsDefaultCellStyle.BackColor = Appearance.EvenRow.BackColor;
            if (Appearance.Row.Options.UseTextOptions && Appearance.Row.TextOptions.WordWrap == WordWrap.NoWrap)
                rows.WrapMode = DataGridViewTriState.False;
        }

        GridColumn ColumnAt(int columnIndex)
        {
            DataGridView grid = Grid;
            return grid != null && columnIndex >= 0 && columnIndex < grid.Columns.Count ? grid.Columns[columnIndex].Tag as GridColumn : null;
        }

        void SyncFocus()
        {
            int now = FocusedRowHandle;
            if (now == focusedRow)
                return;
            int previous = focusedRow;
            focusedRow = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, now));
        }

        void Hook(DataGridView grid)
        {
            if (hooked == grid)
                return;
            hooked = grid;
            grid.CurrentCellChanged += (s, e) =>
            {
                // While a list resets, the grid has rows but for a moment no current cell.
                if (!populating && (grid.CurrentCell != null || grid.Rows.Count == 0))
                    SyncFocus();
            };
            grid.RowsAdded += (s, e) =>
            {
                if (!populating && grid.CurrentCell == null)
                    FocusedRowHandle = 0;
            };
            grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            // DoubleClick is raised only for a double click on a cell of a data row here;
            // DevExpress raises the view's DoubleClick for a double click anywhere in the view,
            // including headers and empty space.
            grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                    DoubleClick?.Invoke(this, EventArgs.Empty);
            };
            grid.CellMouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                    FocusedRowHandle = e.RowIndex;
            };
            // Only a right click on a data row raises PopupMenuShowing here, always with
            // GridMenuType.Row; DevExpress also raises it for column headers, the group panel and
            // the empty area, with the matching menu type.
            grid.CellMouseClick += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || e.RowIndex < 0)
                    return;
                GridViewMenu menu = new GridViewMenu(this);
                Point location = grid.PointToClient(Control.MousePosition);
                PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs(GridMenuType.Row, menu);
                PopupMenuShowing?.Invoke(this, args);
                if (args.Allow && menu.Items.Count > 0)
                    menu.Show(grid, location);
            };
            grid.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemHyperLinkEdit link)
                    link.RaiseOpenLink(grid[e.ColumnIndex, e.RowIndex].Value);
            };
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellValueChanged += (s, e) =>
            {
                if (!populating && e.RowIndex >= 0 && ColumnAt(e.ColumnIndex) != null)
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, ColumnAt(e.ColumnIndex), grid[e.ColumnIndex, e.RowIndex].Value));
            };
            grid.CellFormatting += (s, e) =>
            {
                if (e.Value == null && e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                {
                    e.Value = NoImage;
                    e.FormattingApplied = true;
                }
                else if (e.Value is string text && ColumnAt(e.ColumnIndex)?.ColumnEdit?.AllowHtmlDraw == DefaultBoolean.True)
                {
                    // Text that allows HTML is shown here with its tags stripped, its br tags
                    // turned into line breaks and its entities decoded; DevExpress draws the
                    // supported tags as formatting, such as bold, italics and colour.
                    e.Value = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(text, "<br\\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", string.Empty));
                    e.FormattingApplied = true;
                }
            };
            grid.CellPainting += OnCellPainting;
            grid.Paint += (s, e) => PaintHeaders(grid, e.Graphics);
        }

        /// <summary>Draws over the header row after the grid has drawn it (bands span their columns).</summary>
        internal virtual void PaintHeaders(DataGridView grid, Graphics graphics) { }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < 0 || column == null)
                return;
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, column, e.RowIndex, () => e.Paint(e.ClipBounds, DataGridViewPaintParts.All));
            CustomDrawCell?.Invoke(this, args);
            if (args.Handled)
            {
                e.Handled = true;
                return;
            }
            Image context = (column.ColumnEdit as RepositoryItemTextEdit)?.ContextImageOptions.Image;
            if (context != null && e.Value != null && e.Value.ToString().Length > 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(context, e.CellBounds.X + 2, e.CellBounds.Y + (e.CellBounds.Height - 16) / 2, 16, 16);
                e.Handled = true;
            }
        }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// Kept only: this stub never shows a group panel and can't group rows, while DevExpress
        /// shows a panel above the headers when this is true, and that panel is where columns are
        /// dropped to group by them.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        /// <summary>
        /// Kept only: the stub's grid always selects the whole row, while in DevExpress this option
        /// makes the focused cell draw with its own look, apart from the rest of the focused row.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        /// <summary>False: no cell of the view can be edited.</summary>
        public bool Editable { get; set; } = true;
    }

    public enum GridMenuType
    {
        User,
        Column,
        Row
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>Raised before a popup menu shows; items added to Menu show in it, Allow = false shows none.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu)
        {
            MenuType = menuType;
            Menu = menu;
        }

        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; }
        public bool Allow { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>A popup menu of a grid view.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(Views.Grid.GridView view)
        {
            View = view;
        }

        public Views.Grid.GridView View { get; }
    }
}

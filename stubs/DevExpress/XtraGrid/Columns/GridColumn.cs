// Stand-in for DevExpress.XtraGrid.Columns.GridColumn: one column of a grid view, showing the
// property FieldName of each row (a name that is no property makes an empty column the view may
// draw in through CustomDrawCell). A column shows when Visible; VisibleIndex orders the visible
// columns of a plain GridView (setting it to 0 or more makes the column visible). ColumnEdit picks
// how cells show (pictures, links, wrapped text); a bool field shows as a check box. Cells can be
// edited when OptionsColumn.AllowEdit and the view's OptionsBehavior.Editable are both set.
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        string fieldName;
        string caption;
        bool visible;
        int visibleIndex = -1;
        int width = 75;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        public string Name { get; set; }

        /// <summary>The view whose Columns hold this column.</summary>
        internal ColumnView View { get; set; }

        public string FieldName
        {
            get => fieldName;
            set { fieldName = value; Changed(); }
        }

        /// <summary>The header text (FieldName when not set).</summary>
        public string Caption
        {
            get => caption ?? fieldName;
            set { caption = value; View?.OnCaptionsChanged(); }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value)
                    return;
                visible = value;
                if (value && visibleIndex < 0)
                    visibleIndex = View?.Columns.Count ?? 0;
                if (!value)
                    visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get => width;
            set { width = value; Changed(); }
        }

        public int MinWidth { get; set; } = 20;

        public RepositoryItem ColumnEdit
        {
            get => columnEdit;
            set { columnEdit = value; Changed(); }
        }

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; }

        internal void Changed() => View?.OnColumnsChanged();

        public override string ToString() => Caption;
    }

    public class OptionsColumn
    {
        readonly GridColumn column;
        bool allowEdit = true;

        internal OptionsColumn(GridColumn column)
        {
            this.column = column;
        }

        public bool AllowEdit
        {
            get => allowEdit;
            set { allowEdit = value; column.Changed(); }
        }

        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>The column showing the field, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                    if (column.FieldName == fieldName)
                        return column;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            if (item.Visible && item.VisibleIndex < 0)
                item.VisibleIndex = Count;
            base.InsertItem(index, item);
            view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
                column.View = null;
            base.ClearItems();
            view.OnColumnsChanged();
        }
    }
}

// Stand-in for DevExpress.XtraGrid.Views.Base: the base of the grid views (BaseView, ColumnView:
// the view of a GridControl and its Columns) and the event types the views raise.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; }

        /// <summary>True between BeginInit and EndInit: layout waits for EndInit.</summary>
        internal bool Initializing { get; private set; }

        /// <summary>The grid control this view shows its rows in (it becomes the grid's MainView if that is empty).</summary>
        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null)
                    value.MainView = this;
            }
        }

        /// <summary>Lays the columns out in the grid control and binds its data source.</summary>
        internal abstract void Populate();

        public void BeginInit() => Initializing = true;

        public void EndInit()
        {
            Initializing = false;
            GridControl?.Rebuild();
        }
    }

    public abstract class ColumnView : BaseView
    {
        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        /// <summary>A column was added, removed or changed: lay the columns out again.</summary>
        internal abstract void OnColumnsChanged();

        /// <summary>A caption changed: show the new header texts.</summary>
        internal abstract void OnCaptionsChanged();
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>
    /// Raised before a cell is drawn. A handler may draw the cell itself on Graphics within Bounds
    /// (DefaultDraw draws it as usual first) and set Handled so the grid draws nothing more.
    /// </summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        readonly Action defaultDraw;

        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, GridColumn column, int rowHandle, Action defaultDraw)
        {
            Graphics = graphics;
            Bounds = bounds;
            Column = column;
            RowHandle = rowHandle;
            this.defaultDraw = defaultDraw;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public bool Handled { get; set; }

        public void DefaultDraw() => defaultDraw?.Invoke();
    }
}

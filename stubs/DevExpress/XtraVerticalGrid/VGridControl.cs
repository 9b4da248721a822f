// Stand-in for DevExpress.XtraVerticalGrid.VGridControl: a vertical grid showing one record of
// its DataSource (a BindingSource's current item, the first item of a list, or a single object)
// as rows: each row shows its Properties.Caption and the value of the record's property
// Properties.FieldName. It is drawn on a read-only Windows Forms DataGridView and shows the new
// record when the BindingSource changes. RecordCellStyle is raised for each row's value cell;
// the back colour a handler sets is used (a transparent one shows the grid's colour).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle
    {
        BandsView,
        SingleRecordView,
        MultiRecordView
    }

    public class VGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            AllowUserToResizeColumns = false,
            RowHeadersVisible = false,
            ColumnHeadersVisible = false,
            MultiSelect = false,
            BackgroundColor = SystemColors.Window,
            BorderStyle = BorderStyle.None,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None
        };
        object dataSource;
        int rowHeaderWidth = 100;
        bool initializing;

        public VGridControl()
        {
            Rows = new VGridRows(this);
            grid.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable, Width = rowHeaderWidth });
            grid.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
            grid.SelectionChanged += (s, e) => grid.ClearSelection();
            Controls.Add(grid);
        }

        public VGridRows Rows { get; }
        public VGridAppearances Appearance { get; } = new VGridAppearances();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public LayoutViewStyle LayoutStyle { get; set; }
        public int RecordWidth { get; set; } = 100;

        public int RowHeaderWidth
        {
            get => rowHeaderWidth;
            set
            {
                rowHeaderWidth = value;
                grid.Columns[0].Width = value;
            }
        }

        public event GetCustomRowCellStyleEventHandler RecordCellStyle;

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is BindingSource oldSource)
                {
                    oldSource.ListChanged -= OnSourceChanged;
                    oldSource.CurrentChanged -= OnSourceChanged;
                }
                dataSource = value;
                if (value is BindingSource newSource)
                {
                    newSource.ListChanged += OnSourceChanged;
                    newSource.CurrentChanged += OnSourceChanged;
                }
                RefreshRows();
            }
        }

        void OnSourceChanged(object sender, EventArgs e) => RefreshRows();

        /// <summary>The record shown: the BindingSource's current item, a list's first item or the object itself.</summary>
        object Record()
        {
            if (dataSource is BindingSource bindingSource)
                return bindingSource.Count == 0 ? null : bindingSource[Math.Max(0, Math.Min(bindingSource.Position, bindingSource.Count - 1))];
            if (dataSource is IList list)
                return list.Count > 0 ? list[0] : null;
            return dataSource is Type ? null : dataSource;
        }

        /// <summary>Shows the rows again with the current record's values.</summary>
        internal void RefreshRows()
        {
            if (initializing)
                return;
            if (InvokeRequired)
            {
                BeginInvoke((Action)RefreshRows);
                return;
            }
            object record = Record();
            PropertyDescriptorCollection properties = record == null ? null : TypeDescriptor.GetProperties(record);
            if (Appearance.RecordValue.Options.UseFont && Appearance.RecordValue.Font != null)
                grid.Columns[1].DefaultCellStyle.Font = Appearance.RecordValue.Font;
            grid.Rows.Clear();
            foreach (BaseRow row in Rows)
            {
                PropertyDescriptor property = properties?.Find(row.Properties.FieldName ?? string.Empty, false);
                object value = property?.GetValue(record);
                int index = grid.Rows.Add(row.Properties.Caption, value?.ToString() ?? string.Empty);
                if (row.Height > 0)
                    grid.Rows[index].Height = row.Height;
                GetCustomRowCellStyleEventArgs args = new GetCustomRowCellStyleEventArgs(row, 0);
                RecordCellStyle?.Invoke(this, args);
                if (args.Appearance.BackColor.A == 255)
                    grid.Rows[index].Cells[1].Style.BackColor = args.Appearance.BackColor;
            }
            grid.ClearSelection();
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            RefreshRows();
        }
    }

    public class VGridAppearances
    {
        public AppearanceObject RecordValue { get; } = new AppearanceObject();
    }

    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class VGridRows : Collection<BaseRow>
    {
        readonly VGridControl grid;

        internal VGridRows(VGridControl grid)
        {
            this.grid = grid;
        }

        public void AddRange(BaseRow[] rows)
        {
            foreach (BaseRow row in rows)
                Add(row);
        }

        protected override void InsertItem(int index, BaseRow item)
        {
            item.Grid = grid;
            base.InsertItem(index, item);
            grid.RefreshRows();
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public abstract class BaseRow
    {
        protected BaseRow()
        {
            Properties = new RowProperties(this);
        }

        internal VGridControl Grid { get; set; }

        public string Name { get; set; }
        public int Height { get; set; }
        public RowProperties Properties { get; }
        public RowOptions OptionsRow { get; } = new RowOptions();

        /// <summary>The position among the grid's rows (0 is the top).</summary>
        public int VisibleIndex => Grid?.Rows.IndexOf(this) ?? -1;
    }

    public class EditorRow : BaseRow
    {
    }

    public class RowProperties
    {
        readonly BaseRow row;
        string caption;
        string fieldName;

        internal RowProperties(BaseRow row)
        {
            this.row = row;
        }

        public string Caption
        {
            get => caption;
            set
            {
                caption = value;
                row.Grid?.RefreshRows();
            }
        }

        public string FieldName
        {
            get => fieldName;
            set
            {
                fieldName = value;
                row.Grid?.RefreshRows();
            }
        }
    }

    public class RowOptions
    {
        public bool AllowSize { get; set; } = true;
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);

    public class GetCustomRowCellStyleEventArgs : EventArgs
    {
        public GetCustomRowCellStyleEventArgs(Rows.BaseRow row, int recordIndex)
        {
            Row = row;
            RecordIndex = recordIndex;
        }

        public Rows.BaseRow Row { get; }
        public int RecordIndex { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

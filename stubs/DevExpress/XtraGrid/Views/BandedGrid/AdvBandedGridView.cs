// Stand-in for DevExpress.XtraGrid.Views.BandedGrid: a grid view whose columns sit in bands
// (GridBand: a caption over a group of columns; a BandedGridColumn may sit in a lower row of its
// band, RowIndex). The stand-in lays the bands out flat: the visible columns of the visible bands,
// band by band (bands in VisibleIndex order), one row of RowHeight per band row, and the band's
// caption across the headers of its columns.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this);
        }

        public GridBandCollection Bands { get; }

        internal override IEnumerable<GridColumn> ShownColumns() =>
            Bands.Where(band => band.VisibleIndex >= 0).OrderBy(band => band.VisibleIndex)
                .SelectMany(band => band.Columns.Where(column => column.Visible));

        internal override int RowsPerRecord => ShownColumns().OfType<BandedGridColumn>().Select(column => column.RowIndex + 1).DefaultIfEmpty(1).Max();

        internal override bool ShowHeaders => true;

        internal override string HeaderText(GridColumn column) => string.Empty;

        /// <summary>Draws each band's caption across the headers of its columns.</summary>
        internal override void PaintHeaders(DataGridView grid, Graphics graphics)
        {
            if (!grid.ColumnHeadersVisible)
                return;
            foreach (GridBand band in Bands)
            {
                Rectangle area = Rectangle.Empty;
                foreach (DataGridViewColumn gridColumn in grid.Columns)
                {
                    if (gridColumn.Tag is BandedGridColumn column && column.OwnerBand == band)
                    {
                        Rectangle header = grid.GetCellDisplayRectangle(gridColumn.Index, -1, false);
                        if (!header.IsEmpty)
                            area = area.IsEmpty ? header : Rectangle.Union(area, header);
                    }
                }
                if (area.IsEmpty)
                    continue;
                graphics.FillRectangle(SystemBrushes.Control, area);
                graphics.DrawRectangle(SystemPens.ControlDark, area.X, area.Y, area.Width - 1, area.Height - 1);
                Font font = band.AppearanceHeader.Options.UseFont && band.AppearanceHeader.Font != null ? band.AppearanceHeader.Font : grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font;
                TextRenderer.DrawText(graphics, band.Caption, font, Rectangle.Inflate(area, -4, 0), SystemColors.ControlText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }
    }

    public class AdvBandedGridView : BandedGridView
    {
    }

    public class BandedGridColumn : GridColumn
    {
        int rowIndex;

        /// <summary>The band this column sits in.</summary>
        internal GridBand OwnerBand { get; set; }

        /// <summary>The row of its band the column sits in (0 is the top row).</summary>
        public int RowIndex
        {
            get => rowIndex;
            set { rowIndex = value; Changed(); }
        }

        /// <summary>Kept only: the flat layout gives each column the record's full height.</summary>
        public bool AutoFillDown { get; set; }
    }

    public class GridBand
    {
        string caption;
        int visibleIndex = -1;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
        }

        public string Name { get; set; }
        internal BandedGridView View { get; set; }
        public GridBandColumnCollection Columns { get; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public int Width { get; set; }
        public int MinWidth { get; set; }

        public string Caption
        {
            get => caption;
            set
            {
                caption = value;
                View?.GridControl?.Invalidate(true);
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value;
                View?.OnColumnsChanged();
            }
        }
    }

    public class OptionsBand
    {
        public bool AllowSize { get; set; } = true;
    }

    public class GridBandCollection : Collection<GridBand>
    {
        readonly BandedGridView view;

        internal GridBandCollection(BandedGridView view)
        {
            this.view = view;
        }

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand band in bands)
                Add(band);
        }

        protected override void InsertItem(int index, GridBand item)
        {
            item.View = view;
            if (item.VisibleIndex < 0)
                item.VisibleIndex = Count;
            base.InsertItem(index, item);
            view.OnColumnsChanged();
        }
    }

    /// <summary>The columns of a band, in their order.</summary>
    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;

        internal GridBandColumnCollection(GridBand band)
        {
            this.band = band;
        }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            item.OwnerBand = band;
            base.InsertItem(index, item);
            band.View?.OnColumnsChanged();
        }
    }
}

// Stand-in for DevExpress.XtraGrid.GridControl: a control holding a Windows Forms DataGridView
// that shows the rows of DataSource (a list or a BindingSource) as its MainView (a GridView)
// lays them out. Changes to a BindingSource show at once; a plain list shows changes after
// the view's RefreshData.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The handle of "no row".</summary>
        public const int InvalidRowHandle = -2147483648;

        object dataSource;
        BaseView mainView;
        bool initializing;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None
            };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(Grid);
        }

        /// <summary>The Windows Forms grid that shows the rows.</summary>
        internal DataGridView Grid { get; }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                Rebuild();
            }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
                Rebuild();
            }
        }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>Lays the main view's columns out again and shows the data source's rows.</summary>
        internal void Rebuild()
        {
            if (!initializing && mainView != null)
                mainView.Populate();
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    /// <summary>The record navigator under a grid (not shown by the stand-in).</summary>
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }
}

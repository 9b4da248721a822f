using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Valtatro.Forms.Filter;

namespace Valtatro.Forms.UserControls
{
    /// <summary>
    /// The list of saved filters. At start it reads Files/Filters.txt back into the list and into
    /// AssistantClass.DicFilterSubList, so the feed matches the filters of earlier runs; it opens
    /// CreateFilterForm to create a filter or to change the focused one.
    /// </summary>
    public partial class XtraUserControlFilter : XtraUserControl
    {
        public XtraUserControlFilter()
        {
            InitializeComponent();
        }

        private void XtraUserControlFilter_Load(object sender, EventArgs e)
        {
            colActive.Caption = AssistantClass.deDict[colActive.Name];
            colFilterOrder.Caption = AssistantClass.deDict[colFilterOrder.Name];
            colFilterDescription.Caption = AssistantClass.deDict[colFilterDescription.Name];
            nbCreate.Caption = AssistantClass.deDict[nbCreate.Name];
            nbChange.Caption = AssistantClass.deDict[nbChange.Name];
            LoadFiltersFromFile();
        }

        /// <summary>
        /// The reverse of CreateFilterForm.AddFilterToFile: one filter a line, "Name:value" pairs
        /// joined by "|", each value typed as FilterResult types it. Fields left out of the line
        /// were empty, so every text field starts empty. Each filter gets its description and is
        /// filed under its lower-cased make, as the dialog does for a new filter.
        /// </summary>
        private void LoadFiltersFromFile()
        {
            string dir = Path.GetDirectoryName(typeof(XtraUserControlFilter).Assembly.Location);
            foreach (string line in File.ReadAllLines(dir + "/Files/Filters.txt").Where(l => l.Trim() != string.Empty))
            {
                FilterResult filter = new FilterResult();
                foreach (PropertyInfo property in typeof(FilterResult).GetProperties().Where(p => p.PropertyType == typeof(string)))
                {
                    property.SetValue(filter, string.Empty);
                }
                foreach (string pair in line.Split('|'))
                {
                    int colon = pair.IndexOf(':');
                    PropertyInfo property = typeof(FilterResult).GetProperty(pair.Substring(0, colon));
                    property.SetValue(filter, Convert.ChangeType(pair.Substring(colon + 1), property.PropertyType));
                }
                CreateFilterForm.FilterDescriptionString(filter);
                filterResultBindingSource.Add(filter);
                CreateFilterForm.AddFilterToDictionary(filter);
            }
        }

        private void nbCreate_ElementClick(object sender, NavElementEventArgs e)
        {
            using (CreateFilterForm createFilterForm = new CreateFilterForm(filterResultBindingSource))
            {
                createFilterForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the dialog on the focused filter. OldMake tells the dialog under which make the
        /// filter is filed, so a change of make can move it to its new make's list.
        /// </summary>
        private void nbChange_ElementClick(object sender, NavElementEventArgs e)
        {
            if (gridViewFilter.FocusedRowHandle > -1)
            {
                FilterResult filterResult = (FilterResult)gridViewFilter.GetFocusedRow();
                AssistantClass.OldMake = filterResult.Make;
                using (CreateFilterForm createFilterForm = new CreateFilterForm(filterResult, filterResultBindingSource))
                {
                    createFilterForm.ShowDialog();
                }
                gridViewFilter.RefreshData();
            }
        }
    }
}

// Stand-in for DevExpress.XtraEditors.CheckedComboBoxEdit: a popup editor over the checked items of
// Properties.Items. EditValue is the checked items' values joined by ", "; setting it to a
// comma-separated text checks exactly the items it names (spaces around the names are ignored).
// Setting an item's CheckState updates EditValue. The popup (PopupWindow.Controls[3].Controls[0])
// is a CheckedListBoxControl holding copies of the items; the checks made there are written back
// when the popup closes (not on Cancel), which raises EditValueChanged if the value changed.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        bool syncing;

        public CheckedComboBoxEdit()
        {
            Properties = new RepositoryItemCheckedComboBoxEdit(this);
            Properties.Items.ItemCheckStateChanged += index =>
            {
                if (!syncing)
                    base.EditValue = CheckedText();
            };
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; }

        internal override RepositoryItemPopupBase PopupProperties => Properties;

        internal override bool ShowPopupButtons => Properties.ShowButtons;

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (Properties.Items.Count > 0 && value is string text)
                {
                    string[] names = text.Split(',').Select(name => name.Trim()).ToArray();
                    syncing = true;
                    foreach (CheckedListBoxItem item in Properties.Items)
                        item.CheckState = names.Contains(item.ToString().Trim()) ? CheckState.Checked : CheckState.Unchecked;
                    syncing = false;
                    value = CheckedText();
                }
                base.EditValue = value;
            }
        }

        string CheckedText() => string.Join(", ", Properties.Items.Where(item => item.CheckState == CheckState.Checked).Select(item => item.Value));

        protected override Control CreatePopupContent()
        {
            CheckedListBoxControl list = new CheckedListBoxControl { CheckOnClick = true, IntegralHeight = false };
            foreach (CheckedListBoxItem item in Properties.Items)
                list.Items.Add(new CheckedListBoxItem(item.Value, item.CheckState));
            int textWidth = Properties.Items.Select(item => TextRenderer.MeasureText(item.ToString(), list.Font).Width).DefaultIfEmpty(0).Max();
            list.Size = new Size(Math.Max(Width, textWidth + 30), Math.Min(Properties.Items.Count, 12) * list.ItemHeight + 6);
            return list;
        }

        protected override void OnPopupClosing(Control content, PopupCloseMode mode)
        {
            if (mode == PopupCloseMode.Cancel)
                return;
            CheckedListBoxControl list = (CheckedListBoxControl)content;
            syncing = true;
            for (int i = 0; i < Properties.Items.Count; i++)
                Properties.Items[i].CheckState = list.Items[i].CheckState;
            syncing = false;
            base.EditValue = CheckedText();
        }
    }
}

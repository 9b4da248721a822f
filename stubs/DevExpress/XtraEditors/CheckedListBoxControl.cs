// Stand-in for DevExpress.XtraEditors.CheckedListBoxControl: a Windows Forms checked list box over
// a CheckedListBoxItemCollection (Items). A user's click raises ItemChecking before the check
// changes (Cancel keeps the old state); checks set from code (an item's CheckState, CheckAll,
// UnCheckAll, SetItemChecked) show at once and raise no ItemChecking. CheckedItems gives the
// values of the checked items. SortOrder.Ascending keeps the items sorted by their text. A
// ReadOnly list ignores the user's clicks.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        bool fromCode;

        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection();
            Items.ItemAdded += index =>
            {
                base.Items.Insert(index, Items[index]);
                ShowCheckState(index);
            };
            Items.ItemCheckStateChanged += ShowCheckState;
            Items.Cleared += () => base.Items.Clear();
        }

        public new CheckedListBoxItemCollection Items { get; }

        public IStyleController StyleController { get; set; }

        /// <summary>True: the user cannot change the checks.</summary>
        public bool ReadOnly { get; set; }

        public SortOrder SortOrder
        {
            get => Items.Sorted ? SortOrder.Ascending : SortOrder.None;
            set => Items.Sorted = value == SortOrder.Ascending;
        }

        public event ItemCheckingEventHandler ItemChecking;

        /// <summary>The values of the checked items, in list order.</summary>
        public new List<object> CheckedItems => Items.Where(item => item.CheckState == CheckState.Checked).Select(item => item.Value).ToList();

        public void CheckAll() => SetAll(CheckState.Checked);

        public void UnCheckAll() => SetAll(CheckState.Unchecked);

        public new void SetItemChecked(int index, bool value) => Items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked;

        void SetAll(CheckState state)
        {
            foreach (CheckedListBoxItem item in Items)
                item.CheckState = state;
        }

        void ShowCheckState(int index)
        {
            bool was = fromCode;
            fromCode = true;
            SetItemCheckState(index, Items[index].CheckState);
            fromCode = was;
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (!fromCode && ReadOnly)
                ice.NewValue = ice.CurrentValue;
            else if (!fromCode)
            {
                ItemCheckingEventArgs args = new ItemCheckingEventArgs(ice.Index, ice.NewValue);
                ItemChecking?.Invoke(this, args);
                ice.NewValue = args.Cancel ? ice.CurrentValue : args.NewValue;
                Items[ice.Index].SetCheckStateSilently(ice.NewValue);
            }
            base.OnItemCheck(ice);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

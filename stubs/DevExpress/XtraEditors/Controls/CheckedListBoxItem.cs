// Stand-in for DevExpress.XtraEditors.Controls.CheckedListBoxItem and CheckedListBoxItemCollection:
// the items of a checked list or checked combo. Setting an item's CheckState tells the control that
// owns the collection, which shows it (CheckedListBoxControl) or rebuilds its EditValue
// (CheckedComboBoxEdit).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        CheckState checkState;

        public CheckedListBoxItem(object value) : this(value, CheckState.Unchecked) { }

        public CheckedListBoxItem(object value, CheckState checkState)
        {
            Value = value;
            this.checkState = checkState;
        }

        internal CheckedListBoxItemCollection Owner { get; set; }

        public object Value { get; set; }

        public CheckState CheckState
        {
            get => checkState;
            set
            {
                if (checkState == value)
                    return;
                checkState = value;
                Owner?.OnCheckStateChanged(this);
            }
        }

        /// <summary>Sets the state without telling the owner (the owner made the change).</summary>
        internal void SetCheckStateSilently(CheckState value) => checkState = value;

        public override string ToString() => Value?.ToString() ?? string.Empty;
    }

    public class CheckedListBoxItemCollection : IEnumerable<CheckedListBoxItem>
    {
        readonly List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();

        /// <summary>Raised with the index of an item just added.</summary>
        internal event Action<int> ItemAdded;

        /// <summary>Raised when the items were all removed.</summary>
        internal event Action Cleared;

        /// <summary>Raised with the index of an item whose CheckState was set.</summary>
        internal event Action<int> ItemCheckStateChanged;

        /// <summary>Adds keep the items in ascending order of their text.</summary>
        internal bool Sorted { get; set; }

        public int Count => items.Count;

        public CheckedListBoxItem this[int index] => items[index];

        public int Add(object value)
        {
            CheckedListBoxItem item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value);
            item.Owner = this;
            int index = items.Count;
            if (Sorted)
                while (index > 0 && string.Compare(items[index - 1].ToString(), item.ToString(), StringComparison.CurrentCulture) > 0)
                    index--;
            items.Insert(index, item);
            ItemAdded?.Invoke(index);
            return index;
        }

        public void Clear()
        {
            items.Clear();
            Cleared?.Invoke();
        }

        public void AddRange(object[] values)
        {
            foreach (object value in values)
                Add(value);
        }

        internal void OnCheckStateChanged(CheckedListBoxItem item) => ItemCheckStateChanged?.Invoke(items.IndexOf(item));

        public IEnumerator<CheckedListBoxItem> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

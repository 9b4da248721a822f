// Stand-in for DevExpress.XtraEditors.ComboBoxEdit: a Windows Forms combo box. EditValue is the
// chosen item (null until one is chosen or set); code may set it to any value, which the box then
// shows as its text. Each change, from the user or from code, raises EditValueChanged. With
// TextEditStyles.DisableTextEditor the user can only pick from the list.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox
    {
        object editValue;
        bool showing;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                showing = true;
                int index = value == null ? -1 : Items.IndexOf(value);
                SelectedIndex = index;
                if (index < 0)
                    Text = value?.ToString() ?? string.Empty;
                showing = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!showing && SelectedIndex >= 0)
                EditValue = SelectedItem;
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}

// Stand-in for DevExpress.XtraEditors.CheckEdit: a Windows Forms check box whose EditValue is its
// Checked state (a bool) and whose Properties.Caption is its text.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => Checked;
            set => Checked = value is bool isChecked && isChecked;
        }
    }
}

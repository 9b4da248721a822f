// Stand-in for DevExpress.XtraEditors.TextEdit: a Windows Forms text box whose EditValue is its text.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString() ?? string.Empty;
        }
    }
}

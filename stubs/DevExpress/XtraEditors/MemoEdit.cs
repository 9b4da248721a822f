// Stand-in for DevExpress.XtraEditors.MemoEdit: a multi-line Windows Forms text box with a
// vertical scroll bar; Properties.ReadOnly and AllowFocused act on it.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            Properties = new RepositoryItemMemoEdit(this);
        }

        public RepositoryItemMemoEdit Properties { get; }
        public IStyleController StyleController { get; set; }
    }
}

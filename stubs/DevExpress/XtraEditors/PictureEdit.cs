// Stand-in for DevExpress.XtraEditors.PictureEdit: a Windows Forms picture box;
// Properties.SizeMode and BorderStyle set how it shows its Image.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; }
        public IStyleController StyleController { get; set; }
    }
}

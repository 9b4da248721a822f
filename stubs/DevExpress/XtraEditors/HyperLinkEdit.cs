// Stand-in for DevExpress.XtraEditors.HyperLinkEdit: a text editor whose EditValue is the link
// text. The stand-in grid hands one to RepositoryItemHyperLinkEdit.OpenLink as the sender.
namespace DevExpress.XtraEditors
{
    public class HyperLinkEdit : TextEdit
    {
    }
}

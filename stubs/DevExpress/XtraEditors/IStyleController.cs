// Stand-in for DevExpress.XtraEditors.IStyleController: the control whose look an editor takes
// (here a layout control). Looks are not shared in the stand-in; the link is kept only.
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}

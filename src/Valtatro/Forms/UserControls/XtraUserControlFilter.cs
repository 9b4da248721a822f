using DevExpress.XtraEditors;

namespace Valtatro.Forms.UserControls
{
    public partial class XtraUserControlFilter : XtraUserControl
    {
        public XtraUserControlFilter()
        {
        }
    }
}

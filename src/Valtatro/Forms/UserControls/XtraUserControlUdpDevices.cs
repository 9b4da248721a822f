using DevExpress.XtraEditors;

namespace Valtatro.Forms.UserControls
{
    public partial class XtraUserControlUdpDevices : XtraUserControl
    {
        public XtraUserControlUdpDevices()
        {
        }
    }
}

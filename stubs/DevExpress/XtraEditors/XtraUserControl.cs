// Stand-in for DevExpress.XtraEditors.XtraUserControl: a plain Windows Forms user control (the
// skin settings are plain values).
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

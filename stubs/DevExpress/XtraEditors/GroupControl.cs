// Stand-in for DevExpress.XtraEditors.GroupControl: a Windows Forms group box with its Text as
// caption.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class GroupControl : GroupBox
    {
    }
}

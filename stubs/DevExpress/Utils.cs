// Stand-in for the DevExpress WinForms library (not served by any package registry): the shared
// appearance and look-and-feel types, as plain properties on top of Windows Forms.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Font Font { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get; set; }
    }
}

// Stand-in for DevExpress.XtraEditors.PanelControl: a Windows Forms panel with a thin border
// (none for BorderStyles.NoBorder).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            BorderStyle = BorderStyles.Default;
        }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                // Each style but NoBorder maps to one single-line border here; DevExpress draws
                // the styles differently.
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

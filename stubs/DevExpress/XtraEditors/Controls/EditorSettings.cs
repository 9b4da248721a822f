// Stand-in for the DevExpress.XtraEditors.Controls settings the editors' designers set: editor
// buttons, text edit styles and border styles. Plain values; the editors read the ones that change
// behaviour (TextEditStyles, BorderStyles).
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor
    }

    public enum StyleIndeterminate
    {
        Grayed,
        Unchecked
    }

    public enum BorderStyles
    {
        Default,
        NoBorder
    }

    /// <summary>A button at the edge of an editor (the stand-in editors draw their own drop button).</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}

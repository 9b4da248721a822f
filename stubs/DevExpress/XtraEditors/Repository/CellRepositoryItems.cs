// Stand-in for the DevExpress.XtraEditors.Repository items of the picture, memo, hyperlink and
// date editors, used by those editors (PictureEdit, MemoEdit) and as the in-place editors of grid
// columns (GridColumn.ColumnEdit): the stand-in grid shows a picture item's column as images
// (SizeMode), a memo item's as wrapped text, a hyperlink item's as links (a click raises OpenLink)
// and a date item's with the mask as format. The other settings are plain values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An image shown before an editor's text.</summary>
    public class ContextImageOptions
    {
        public Image Image { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        BorderStyles borderStyle;

        public RepositoryItemPictureEdit() { }

        internal RepositoryItemPictureEdit(PictureBox owner) : base(owner)
        {
            SizeMode = PictureSizeMode.Clip;
        }

        public PictureSizeMode SizeMode
        {
            get => sizeMode;
            set
            {
                sizeMode = value;
                if (Owner is PictureBox box)
                    box.SizeMode = ToPictureBoxSizeMode(value);
            }
        }

        public BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                if (Owner is PictureBox box)
                    box.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        internal static PictureBoxSizeMode ToPictureBoxSizeMode(PictureSizeMode mode)
        {
            switch (mode)
            {
                case PictureSizeMode.Stretch:
                    return PictureBoxSizeMode.StretchImage;
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze:
                    return PictureBoxSizeMode.Zoom;
                default:
                    return PictureBoxSizeMode.Normal;
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool readOnly;
        bool allowFocused = true;

        public RepositoryItemMemoEdit() { }

        internal RepositoryItemMemoEdit(TextBox owner) : base(owner) { }

        public bool AcceptsTab { get; set; }

        /// <summary>Kept only: a read-only memo keeps the look of an editable one.</summary>
        public bool UseReadOnlyAppearance { get; set; } = true;

        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                if (Owner is TextBox box)
                {
                    box.ReadOnly = value;
                    box.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>False: the editor takes no focus from the keyboard (no tab stop).</summary>
        public bool AllowFocused
        {
            get => allowFocused;
            set
            {
                allowFocused = value;
                if (Owner != null)
                    Owner.TabStop = value;
            }
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public RepositoryItemHyperLinkEdit() { }

        /// <summary>Raised when the user clicks a link cell; the sender is a HyperLinkEdit holding the cell's text.</summary>
        public event OpenLinkEventHandler OpenLink;

        public bool SingleClick { get; set; }
        public bool StartLinkOnClickingEmptySpace { get; set; } = true;

        internal void RaiseOpenLink(object editValue)
        {
            using (HyperLinkEdit editor = new HyperLinkEdit())
            {
                editor.EditValue = editValue;
                OpenLinkEventArgs args = new OpenLinkEventArgs(editValue);
                OpenLink?.Invoke(editor, args);
            }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemDateEdit() { }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public RepositoryItemTimeSpanEdit CalendarTimeProperties { get; } = new RepositoryItemTimeSpanEdit();
        public MaskSettings MaskSettings { get; } = new MaskSettings();

        /// <summary>True: the "mask" setting is the display format of the dates.</summary>
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>The format the grid shows dates with, or null for the default.</summary>
        internal string DisplayFormat => UseMaskAsDisplayFormat ? MaskSettings.Get("mask") as string : null;
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    /// <summary>Named mask settings (e.g. "mask" = "G").</summary>
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Set(string name, object value) => values[name] = value;

        public object Get(string name) => values.TryGetValue(name, out object value) ? value : null;
    }

    /// <summary>The repository items of a grid control.</summary>
    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze
    }

    public enum CameraMenuItemVisibility
    {
        Auto,
        Always,
        Never
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            EditValue = editValue;
        }

        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
}

// Stand-in for the DevExpress.XtraEditors.Repository settings objects behind each editor's
// Properties. Most are plain values; those that change what the editor does are read by the
// editor (TextEditStyle, Caption, Items, PopupControl, ShowButtons, the Popup event).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        /// <summary>Settings not tied to one editor: an in-place editor of grid cells.</summary>
        public RepositoryItem() { }

        internal RepositoryItem(Control owner)
        {
            Owner = owner;
        }

        /// <summary>The editor these settings belong to.</summary>
        internal Control Owner { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;

        /// <summary>True: the text's HTML tags format it (the stand-in grid shows the text without them).</summary>
        public DefaultBoolean AllowHtmlDraw { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { }

        internal RepositoryItemTextEdit(Control owner) : base(owner) { }

        /// <summary>The image a grid cell shows before the text.</summary>
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();

        /// <summary>The hint for an empty editor (kept only; the text box shows no hint).</summary>
        public string NullValuePrompt { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemButtonEdit(Control owner) : base(owner) { }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        /// <summary>DisableTextEditor lets the user only pick, not type.</summary>
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        internal RepositoryItemComboBox(ComboBox owner) : base(owner)
        {
            Items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items { get; }
    }

    /// <summary>The pick list of a ComboBoxEdit: the items of the Windows Forms combo box.</summary>
    public class ComboBoxItemCollection
    {
        readonly ComboBox combo;

        internal ComboBoxItemCollection(ComboBox combo)
        {
            this.combo = combo;
        }

        public void AddRange(object[] items) => combo.Items.AddRange(items);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        internal RepositoryItemPopupBase(Control owner) : base(owner) { }

        /// <summary>Raised (sender: the editor) once the popup window is open.</summary>
        public event EventHandler Popup;

        public bool PopupSizeable { get; set; } = true;
        public PopupWidthMode PopupWidthMode { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;

        internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        internal RepositoryItemPopupContainerEdit(Control owner) : base(owner) { }

        /// <summary>The panel the popup shows.</summary>
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        internal RepositoryItemCheckedComboBoxEdit(Control owner) : base(owner) { }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool AllowMultiSelect { get; set; }
        public bool SelectAllItemVisible { get; set; } = true;

        /// <summary>Shows OK and Cancel under the list; without them, closing the popup keeps the checks.</summary>
        public bool ShowButtons { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal RepositoryItemCheckEdit(Control owner) : base(owner) { }

        /// <summary>The text beside the box (the editor's Text).</summary>
        public string Caption
        {
            get => Owner.Text;
            set => Owner.Text = value;
        }

        public StyleIndeterminate NullStyle { get; set; }
    }
}

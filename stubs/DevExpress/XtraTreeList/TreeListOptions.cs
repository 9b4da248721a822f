// Stand-in for the DevExpress.XtraTreeList columns, options and events a tree list's designer and
// handlers use. Columns say which field a node shows (the visible column with the lowest
// VisibleIndex); OptionsView.CheckBoxStyle = Check gives the nodes check boxes; the rest are plain.
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
    }
}

namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle
    {
        Default,
        Check
    }

    public enum NodeCheckBoxStyle
    {
        Default,
        Radio
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsView
    {
        readonly TreeList owner;

        internal TreeListOptionsView(TreeList owner)
        {
            this.owner = owner;
        }

        public DefaultNodeCheckBoxStyle CheckBoxStyle
        {
            get => owner.View.CheckBoxes ? DefaultNodeCheckBoxStyle.Check : DefaultNodeCheckBoxStyle.Default;
            set => owner.View.CheckBoxes = value == DefaultNodeCheckBoxStyle.Check;
        }

        /// <summary>Kept only: root nodes have check boxes like the others.</summary>
        public NodeCheckBoxStyle RootCheckBoxStyle { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>A user's click that changed the check of <see cref="Node"/>.</summary>
    public class RowClickEventArgs : EventArgs
    {
        public RowClickEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }

    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);

    public class NodeChangedEventArgs : EventArgs
    {
        public NodeChangedEventArgs(TreeListNode node)
        {
            Node = node;
        }

        /// <summary>The node whose check changed.</summary>
        public TreeListNode Node { get; }
    }
}

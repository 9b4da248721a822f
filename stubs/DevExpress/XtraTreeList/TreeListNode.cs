// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode and TreeListNodes: a node of a TreeList
// (one record of its data source) over a Windows Forms tree node, with its check state, its child
// nodes and its parent.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(object record, string text)
        {
            Record = record;
            ViewNode = new TreeNode(text) { Tag = this };
        }

        internal object Record { get; }
        internal TreeNode ViewNode { get; }

        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public TreeListNode ParentNode { get; internal set; }
        public bool HasChildren => Nodes.Count > 0;

        public bool Checked
        {
            get => ViewNode.Checked;
            set => ViewNode.Checked = value;
        }

        /// <summary>Checked or Unchecked (the tree shows no third state; Indeterminate unchecks).</summary>
        public CheckState CheckState
        {
            get => Checked ? CheckState.Checked : CheckState.Unchecked;
            set => Checked = value == CheckState.Checked;
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> nodes = new List<TreeListNode>();

        public int Count => nodes.Count;

        public TreeListNode this[int index] => nodes[index];

        internal void Add(TreeListNode node) => nodes.Add(node);

        internal void Clear() => nodes.Clear();

        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

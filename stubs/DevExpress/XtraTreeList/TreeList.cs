// Stand-in for DevExpress.XtraTreeList.TreeList: a Windows Forms tree view over a data source (a
// BindingSource or any list). Each record becomes a node showing the field of the first visible
// column; a record whose ParentFieldName value equals another record's KeyFieldName value is that
// record's child, the others are roots. The tree is rebuilt whenever the list changes (a
// BindingSource reports a new DataSource as a list reset). A check change raises NodeChanged; a
// change made by the user raises RowClick afterwards.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : UserControl, ISupportInitialize
    {
        object dataSource;

        public TreeList()
        {
            View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            View.AfterCheck += View_AfterCheck;
            Controls.Add(View);
            OptionsView = new TreeListOptionsView(this);
        }

        /// <summary>The Windows Forms tree that shows the nodes.</summary>
        internal TreeView View { get; }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string HierarchyFieldName { get; set; }
        public string PreviewFieldName { get; set; }
        public int MinWidth { get; set; }

        public int TreeLevelWidth
        {
            get => View.Indent;
            set => View.Indent = value;
        }

        public event RowClickEventHandler RowClick;
        public event NodeChangedEventHandler NodeChanged;

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList oldList)
                    oldList.ListChanged -= DataSource_ListChanged;
                dataSource = value;
                if (value is IBindingList list)
                    list.ListChanged += DataSource_ListChanged;
                Rebuild();
            }
        }

        void DataSource_ListChanged(object sender, ListChangedEventArgs e) => Rebuild();

        void Rebuild()
        {
            View.BeginUpdate();
            View.Nodes.Clear();
            Nodes.Clear();
            IList records = ListBindingHelper.GetList(dataSource) as IList;
            if (records != null && records.Count > 0)
            {
                PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(dataSource);
                PropertyDescriptor key = fields.Find(KeyFieldName, true);
                PropertyDescriptor parent = fields.Find(ParentFieldName, true);
                // Only the first visible column is shown, as the node's text; DevExpress's
                // TreeList shows every visible column as a cell of the row.
                TreeListColumn shown = Columns.Where(column => column.Visible).OrderBy(column => column.VisibleIndex).FirstOrDefault();
                PropertyDescriptor text = shown == null ? null : fields.Find(shown.FieldName, true);

                List<TreeListNode> all = new List<TreeListNode>();
                Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
                foreach (object record in records)
                {
                    TreeListNode node = new TreeListNode(record, (text?.GetValue(record) ?? record)?.ToString());
                    all.Add(node);
                    object id = key?.GetValue(record);
                    if (id != null && !byKey.ContainsKey(id))
                        byKey.Add(id, node);
                }
                foreach (TreeListNode node in all)
                {
                    object parentId = parent?.GetValue(node.Record);
                    if (parentId != null && byKey.TryGetValue(parentId, out TreeListNode parentNode) && parentNode != node)
                    {
                        node.ParentNode = parentNode;
                        parentNode.Nodes.Add(node);
                        parentNode.ViewNode.Nodes.Add(node.ViewNode);
                    }
                    else
                    {
                        Nodes.Add(node);
                        View.Nodes.Add(node.ViewNode);
                    }
                }
            }
            View.EndUpdate();
        }

        void View_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeListNode node = (TreeListNode)e.Node.Tag;
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node));
            // DevExpress raises RowClick when a row is clicked and NodeChanged for many kinds of
            // node change; this stub raises NodeChanged only on a check change, and RowClick only
            // after a check change that did not come from code.
            if (e.Action != TreeViewAction.Unknown)
                RowClick?.Invoke(this, new RowClickEventArgs(node));
        }

        /// <summary>Every node, parents before their children, in tree order.</summary>
        public List<TreeListNode> GetNodeList()
        {
            List<TreeListNode> list = new List<TreeListNode>();
            AddWithChildren(Nodes, list);
            return list;
        }

        public List<TreeListNode> GetAllCheckedNodes() => GetNodeList().Where(node => node.Checked).ToList();

        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        public void ExpandAll() => View.ExpandAll();

        static void AddWithChildren(TreeListNodes nodes, List<TreeListNode> list)
        {
            foreach (TreeListNode node in nodes)
            {
                list.Add(node);
                AddWithChildren(node.Nodes, list);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

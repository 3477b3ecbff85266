// Stand-in for the client framework's tree (Ice.Lib.Framework): a node per main row, its child rows under a folder node.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public delegate void EpiNodeChanged(EpiNodeChangedArgs args);

    public class EpiNodeChangedArgs : EventArgs
    {
        public EpiNodeChangedArgs(EpiDataView currentView)
        {
            this.CurrentView = currentView;
        }

        public EpiDataView CurrentView { get; private set; }
    }

    /// <summary>
    /// Which view and column a level of the tree shows ("View.Column").
    /// </summary>
    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex, bool allowDrag, bool allowDrop)
        {
            string[] parts = binding.Split('.');
            this.ViewName = parts[0];
            this.Column = parts[1];
            this.ImageIndex = imageIndex;
        }

        public string ViewName { get; private set; }
        public string Column { get; private set; }
        public int ImageIndex { get; private set; }
        public string ColumnString { get; set; }
        public bool ColumnCaption { get; set; }
        public bool ExpandNodes { get; set; }
        public string FolderText { get; private set; }
        public int FolderImageIndex { get; private set; }

        public void SetAsFolderNode(string folderText, bool showEmpty, bool expand, bool sort, int imageIndex)
        {
            FolderText = folderText;
            FolderImageIndex = imageIndex;
        }

        internal string TextOf(DataRow row, EpiDataView view)
        {
            string text = row[Column].ToString();
            if (text.Length == 0 && view.NewText != null)
                text = view.NewText;
            return ColumnCaption ? ColumnString + ": " + text : text;
        }
    }

    public class EpiTreeView : TreeView
    {
        private EpiTransaction trans;
        private string shape;
        private bool selecting;

        public event EpiNodeChanged EpiNodeChanged;

        public EpiTreeBinding[] EpiTreeBindings { get; set; }

        internal void Bind(EpiTransaction trans)
        {
            this.trans = trans;
            trans.ViewsNotified += Rebuild;
        }

        private EpiDataView View(int level)
        {
            return EpiTreeBindings != null && EpiTreeBindings.Length > level ? trans[EpiTreeBindings[level].ViewName] : null;
        }

        /// <summary>
        /// Builds the nodes again when the rows or their texts changed, keeping what was expanded, and selects the current row's node.
        /// </summary>
        private void Rebuild()
        {
            EpiDataView top = View(0), child = View(1);
            if (top == null || top.dataView.Table == null)
                return;
            var levels = new List<Tuple<DataRow, string, List<Tuple<DataRow, string>>>>();
            for (int row = 0; row < top.dataView.Count; row++)
            {
                DataRow dataRow = top.dataView[row].Row;
                var childRows = child == null ? new List<Tuple<DataRow, string>>()
                    : child.RowsOf(dataRow).Select(r => Tuple.Create(r, EpiTreeBindings[1].TextOf(r, child))).ToList();
                levels.Add(Tuple.Create(dataRow, EpiTreeBindings[0].TextOf(dataRow, top), childRows));
            }
            string newShape = string.Join("|", levels.Select(l => l.Item2 + ":" + string.Join(",", l.Item3.Select(c => c.Item2))));
            selecting = true;
            if (newShape != shape || Nodes.Count != levels.Count)
            {
                shape = newShape;
                var expanded = new HashSet<string>(AllNodes(Nodes).Where(n => n.IsExpanded).Select(n => n.FullPath));
                BeginUpdate();
                Nodes.Clear();
                foreach (var level in levels)
                {
                    TreeNode node = Nodes.Add(level.Item2);
                    node.Tag = level.Item1;
                    node.ImageIndex = node.SelectedImageIndex = EpiTreeBindings[0].ImageIndex;
                    if (child == null)
                        continue;
                    TreeNode folder = node.Nodes.Add(EpiTreeBindings[1].FolderText ?? EpiTreeBindings[1].ColumnString);
                    folder.Tag = level.Item1;
                    folder.ImageIndex = folder.SelectedImageIndex = EpiTreeBindings[1].FolderImageIndex;
                    foreach (var childRow in level.Item3)
                    {
                        TreeNode leaf = folder.Nodes.Add(childRow.Item2);
                        leaf.Tag = childRow.Item1;
                        leaf.ImageIndex = leaf.SelectedImageIndex = EpiTreeBindings[1].ImageIndex;
                    }
                }
                foreach (TreeNode node in AllNodes(Nodes).Where(n => expanded.Contains(n.FullPath)))
                    node.Expand();
                EndUpdate();
            }
            DataRow current = child != null && child.HasRow && trans.LastView == child ? child.CurrentDataRow : top.CurrentDataRow;
            SelectedNode = AllNodes(Nodes).FirstOrDefault(n => n.Tag == current && (n.Parent == null || n.Parent.Tag != current));
            selecting = false;
        }

        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode inner in AllNodes(node.Nodes))
                    yield return inner;
            }
        }

        /// <summary>
        /// A chosen node makes its row the current one of its view.
        /// </summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (selecting || trans == null || e.Node == null)
                return;
            selecting = true;
            EpiDataView top = View(0), child = View(1);
            TreeNode topNode = e.Node;
            while (topNode.Parent != null)
                topNode = topNode.Parent;
            int row = IndexOf(top, (DataRow)topNode.Tag);
            if (row != top.Row)
                top.Notify(new EpiNotifyArgs(this, row, EpiTransaction.NotifyType.Initialize));
            EpiDataView view = top;
            if (e.Node.Level == 2)
            {
                view = child;
                child.Notify(new EpiNotifyArgs(this, IndexOf(child, (DataRow)e.Node.Tag), EpiTransaction.NotifyType.Initialize));
            }
            selecting = false;
            EpiNodeChanged?.Invoke(new EpiNodeChangedArgs(view));
        }

        private static int IndexOf(EpiDataView view, DataRow row)
        {
            for (int index = 0; index < view.dataView.Count; index++)
            {
                if (view.dataView[index].Row == row)
                    return index;
            }
            return -1;
        }
    }

    public class EpiTreeViewPanel : EpiBasePanel
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; private set; }
        public bool HasSingleAttachNode { get; set; }

        public EpiTreeBinding[] EpiTreeBindings
        {
            get { return EpiTreeView.EpiTreeBindings; }
            set { EpiTreeView.EpiTreeBindings = value; }
        }

        public ImageList TreeImages
        {
            get { return EpiTreeView.ImageList; }
            set { EpiTreeView.ImageList = value; }
        }
    }
}

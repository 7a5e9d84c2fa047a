using System.Windows.Forms;
using System.Xml;

namespace MultiPanleManager
{
    /// <summary>
    /// Loads the screen tree and keeps the copy of it that the matrix panel reads.
    /// </summary>
    public class TreeHelper
    {
        /// <summary>
        /// Adds the nodes of a tree saved as XML: nested Node elements with Text, Tag and
        /// Description attributes under the root.
        /// </summary>
        public void LoadXMLToTreeView(TreeView treeView, string path)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(path);
            AddXmlNodes(treeView.Nodes, xmlDoc.DocumentElement);
        }

        private void AddXmlNodes(TreeNodeCollection nodes, XmlNode parent)
        {
            foreach (XmlNode child in parent.ChildNodes)
            {
                XmlElement element = child as XmlElement;
                if (element == null)
                    continue;
                MyNode node = new MyNode();
                node.Text = element.GetAttribute("Text");
                if (element.HasAttribute("Tag"))
                    node.Tag = element.GetAttribute("Tag");
                node.Description = element.GetAttribute("Description");
                nodes.Add(node);
                AddXmlNodes(node.Nodes, element);
            }
        }

        /// <summary>
        /// Stores a copy of the tree in SysConfigManager.MyTreeViewSave, so it outlives the
        /// dialog that built it.
        /// </summary>
        public static void TreeCopy(TreeView treeView)
        {
            TreeView copy = new TreeView();
            CopyNodes(treeView.Nodes, copy.Nodes);
            SysConfigManager.MyTreeViewSave = copy;
        }

        private static void CopyNodes(TreeNodeCollection from, TreeNodeCollection to)
        {
            foreach (TreeNode node in from)
            {
                MyNode copy = new MyNode();
                copy.Text = node.Text;
                copy.Tag = node.Tag;
                MyNode myNode = node as MyNode;
                if (myNode != null)
                    copy.Description = myNode.Description;
                to.Add(copy);
                CopyNodes(node.Nodes, copy.Nodes);
            }
        }
    }
}

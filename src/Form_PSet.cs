/*
 * Dialog where each screen node in a tree is given a matrix output channel, plus a description
 * kept in a hidden text box. Init builds a MatrixManager from the sender and config, refreshes its
 * data, sets the range of the three channel spinners and which one is enabled from the port type,
 * then fills the tree. Selecting a screen loads its Tag, clamped to the output count, into the
 * enabled spinner. Spinner changes write the value back into the selected node's Tag. OK stores
 * the tree control in SysConfigManager.MyTreeViewSave, and the next LoadInfo reads it first.
 */
using System;
using System.Windows.Forms;
using MultiPanleManager.Matrix;

namespace MultiPanleManager
{
    public partial class Form_PSet : Form
    {
        public Form_PSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the user selects a node, because the selection handler reads
        /// m_matrixMgr, which stays null until this method sets it.
        /// </summary>
        public void Init(PortCmdSender sender, MatrixPortConfig conf)
        {
            m_matrixMgr = new MatrixManager(sender);
            m_matrixMgr.initConfig(conf);
            // 更新数据 
            m_matrixMgr.CurrentMatrixProvider().UpdateDatas();
            UpdateListDatas();
            LoadInfo();
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        private void UpdateListDatas()
        {
            MatrixProvider provider = m_matrixMgr.CurrentMatrixProvider();
            // 视频矩阵
            dviOutDatas.Minimum = 1;
            // Each spinner is bounded to 1..OutChannelCount. With 16 outputs, for example, a
            // channel above 16 can't be entered.
            dviOutDatas.Maximum = m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().OutChannelCount;

            vgaOutDatas.Minimum = 1;
            vgaOutDatas.Maximum = m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().OutChannelCount;

            videoOutDatas.Minimum = 1;
            videoOutDatas.Maximum = m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().OutChannelCount;

            // 根据选择的 类型
            if (m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.BNC)
            {
                videoOutDatas.Enabled = true;
                dviOutDatas.Enabled = false;
                vgaOutDatas.Enabled = false;
            }
            else if (m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.DVI)
            {
                videoOutDatas.Enabled = false;
                dviOutDatas.Enabled = true;
                vgaOutDatas.Enabled = false;
            }
            else if (m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.VIDEO)
            {
                videoOutDatas.Enabled = false;
                dviOutDatas.Enabled = false;
                vgaOutDatas.Enabled = true;
            }
        }

        /// <summary>
        /// 控制对象的显示初始化
        /// </summary>
        private void LoadInfo()
        {
            // Sources are tried in order: the tree stored by an earlier OK, then Tree.XML beside
            // the executable, then a fresh list of Row*Col screens.
            if (SysConfigManager.MyTreeViewSave != null)
            {
                treeView1.Nodes.Clear();
                MyNode parentnode = new MyNode();
                parentnode.Text = Language.isEn() ? "Group" : "组";
                int a = 1;
                // Relabels the children of the saved tree's first root as 1..n in order, keeping
                // each Tag as a string and its Description. The saved tree needs a root, and every
                // child needs a non-null Tag.
                foreach (MyNode node in SysConfigManager.MyTreeViewSave.Nodes[0].Nodes)
                {
                    MyNode node1 = new MyNode();
                    node1.Text = a.ToString() + (Language.isEn() ? "screen" : "号屏");
                    node1.Tag = node.Tag.ToString();
                    node1.Description = node.Description;
                    parentnode.Nodes.Add(node1);
                    a++;
                }
                treeView1.Nodes.Add(parentnode);
            }
            else
            {
                if (System.IO.File.Exists(Application.StartupPath + "\\Tree.XML"))//判断以前是否有添加过
                {
                    treeView1.Nodes.Clear();
                    TreeHelper myTree = new TreeHelper();
                    myTree.LoadXMLToTreeView(treeView1, Application.StartupPath + "\\Tree.XML");
                    TreeHelper.TreeCopy(treeView1);
                }
                else
                {
                    // Each screen's Tag starts equal to its position. A 2x3 wall, for example,
                    // gives screens 1 to 6 with Tags "1" to "6".
                    int cout = SysConfigManager.Row * SysConfigManager.Col;
                    MyNode parentnode = new MyNode();
                    parentnode.Text = Language.isEn() ? "Group" : "组";

                    //生成screen：1,2,3，4,5..
                    for (int a = 1; a <= cout; a++)
                    {
                        MyNode node = new MyNode();
                        node.Tag = a.ToString();
                        node.Description = "";
                        node.Text = a.ToString() + (Language.isEn() ? "screen" : "号屏");
                        parentnode.Nodes.Add(node);

                    }

                    treeView1.Nodes.Add(parentnode);
                    TreeHelper.TreeCopy(treeView1);
                }
            }
            treeView1.ExpandAll();
        }

        private void Form_PSet_Load(object sender, EventArgs e)
        {
            if (Language.isEn())
            {
                this.Text = "Screen Attribute";
                lblAV.Text = "AV Matrix Input";
                lblVGA.Text = "VGA Matrix Input";
                lblDIV.Text = "HD Matrix Input";
                BtnOK.Text = "OK";
                btnCancel.Text = "Cancel";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stays false when the dialog closes any way other than OK, so the caller can tell whether
        /// the tree was stored.
        /// </summary>
        private bool _IsOK = false;
        public bool IsOK
        {
            get
            {
                return _IsOK;
            }
            set
            {
                _IsOK = value;
            }
        }
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Stores a reference to this TreeView, not a copy, so the edited Tags and Descriptions
            // are what the next LoadInfo reads.
            SysConfigManager.MyTreeViewSave = treeView1;
            _IsOK = true;
            this.Close();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }
            // The group root has no Tag, so selecting it changes nothing.
            if (e.Node.Tag == null)
            {
                return;
            }
            // Tag is either the string set when the tree was built or the decimal written by a
            // spinner handler. Convert.ToInt16 accepts both.
            int tag = Convert.ToInt16(e.Node.Tag);

            int MatrixOutCount = m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().OutChannelCount;

            // Clamped to the output count: Tag 12 with 8 outputs selects channel 8. A Tag below 1
            // would fall under the spinner's Minimum, and setting Value then throws.
            int realCount = tag > MatrixOutCount ? MatrixOutCount : tag;

            if (m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.BNC)
            {
                // When the new Value differs, setting it raises ValueChanged, which writes the
                // clamped number back into the node's Tag as a decimal.
                videoOutDatas.Value = realCount;
            }
            else if (m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.DVI)
            {
                dviOutDatas.Value = realCount;
            }
            else if (m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.VIDEO)
            {
                vgaOutDatas.Value = realCount;

            }
            MyNode node = (MyNode)treeView1.SelectedNode;
            textBox1.Text = node.Description;
        }

        private void videoOutDatas_ValueChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
                return;
            // Stores the decimal Value itself, which AfterSelect later reads back through
            // Convert.ToInt16.
            treeView1.SelectedNode.Tag = videoOutDatas.Value;
        }
        private void vgaOutDatas_ValueChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
                return;
            treeView1.SelectedNode.Tag = vgaOutDatas.Value;
        }
        private void dviOutDatas_ValueChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
                return;
            treeView1.SelectedNode.Tag = dviOutDatas.Value;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
                return;
            MyNode node = (MyNode)treeView1.SelectedNode;
            // The trimmed text goes to both the tooltip and Description. Description is what
            // LoadInfo carries into a rebuilt tree.
            node.ToolTipText = textBox1.Text.Trim();
            node.Description = textBox1.Text.Trim();
        }

        private MatrixManager m_matrixMgr = null;
    }
}

/*
 * Lists matrix input channels in a grid and switches a chosen input to the matrix outputs behind
 * the screens selected on the control panel. Init builds a MatrixManager over the command sender,
 * and it must run before UpdateLan or any handler, because they all read the manager's current
 * provider. Grid rows come from data.xml, or from the input channel count once the matrix
 * configuration dialog is accepted. Column 0 of the selected row holds the 1-based input number.
 * The context-menu item maps each selected screen to an output through a screen tree and sends one
 * switch command per output.
 */
namespace MultiPanleManager.My_Component
{
    using MultiPanleManager.DataDisplay;
    using MultiPanleManager.Matrix;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public class TransMatrixController : UserControl
    {
        private PanelCommonButton btnHexMatrixSwitch;
        private PanelCommonButton pnlScreenAttribute;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem TsmItem;
        public DataGridView dataGridView1;
        private TreeView treeView1;
        public Panel panel1;
        private DataGridViewTextBoxColumn 编号;
        private DataGridViewTextBoxColumn 描述;
        /// <summary>
        /// Created by Init; gives the current matrix provider and its configuration.
        /// </summary>
        private MatrixManager m_matrixMgr;
        private IContainer components = null;
        /// <summary>
        /// Starts at 99 and takes the provider's output channel count in LoadInfo or after an
        /// accepted configuration dialog.
        /// </summary>
        private int _outCount = 99;
        /// <summary>
        /// Supplies the selected panel range for switching and receives signal-type changes and
        /// repaints.
        /// </summary>
        private ControlPanelHandler m_conHandler = null;
        private PortCmdSender m_cmdSender = null;

        public TransMatrixController()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The hex-matrix button opens its dialog on MouseUp rather than Click. The grid allows
        /// only single full-row selection, so SelectedRows[0] is the chosen input. The grid's
        /// context menu carries the switching item, and the tree view is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.btnHexMatrixSwitch = new PanelCommonButton();
            this.pnlScreenAttribute = new PanelCommonButton();
            this.dataGridView1 = new DataGridView();
            this.编号 = new DataGridViewTextBoxColumn();
            this.描述 = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.TsmItem = new ToolStripMenuItem();
            this.treeView1 = new TreeView();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.btnHexMatrixSwitch);
            this.panel1.Controls.Add(this.pnlScreenAttribute);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 366);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(327, 54);
            this.panel1.TabIndex = 15;
            this.btnHexMatrixSwitch.BackgroundImageLayout = ImageLayout.None;
            this.btnHexMatrixSwitch.ButtonText = "16进制矩阵切换";
            this.btnHexMatrixSwitch.Location = new Point(4, 16);
            this.btnHexMatrixSwitch.Margin = new Padding(4);
            this.btnHexMatrixSwitch.Name = "btnHexMatrixSwitch";
            this.btnHexMatrixSwitch.Size = new Size(152, 34);
            this.btnHexMatrixSwitch.TabIndex = 12;
            this.btnHexMatrixSwitch.MouseUp += new MouseEventHandler(this.btnHexMatrixSwitch_MouseUp);
            this.pnlScreenAttribute.BackgroundImageLayout = ImageLayout.None;
            this.pnlScreenAttribute.ButtonText = "屏属性设置";
            this.pnlScreenAttribute.Location = new Point(177, 16);
            this.pnlScreenAttribute.Margin = new Padding(4);
            this.pnlScreenAttribute.Name = "pnlScreenAttribute";
            this.pnlScreenAttribute.Size = new Size(133, 34);
            this.pnlScreenAttribute.TabIndex = 13;
            this.pnlScreenAttribute.Load += new EventHandler(this.panelCommonButton1_Load);
            this.pnlScreenAttribute.Click += new EventHandler(this.panelCommonButton1_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.编号, this.描述 });
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Margin = new Padding(4);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.ScrollBars = ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(327, 366);
            this.dataGridView1.TabIndex = 16;
            this.编号.HeaderText = "视频矩阵(编号)";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.编号.Width = 120;
            this.描述.HeaderText = "小鸟矩阵协议(描述)";
            this.描述.Name = "描述";
            this.描述.Resizable = DataGridViewTriState.False;
            this.描述.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.描述.Width = 160;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.TsmItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(184, 28);
            this.TsmItem.Name = "TsmItem";
            this.TsmItem.Size = new Size(183, 24);
            this.TsmItem.Text = "切换到选中屏幕";
            this.TsmItem.Click += new EventHandler(this.TsmItem_Click);
            this.treeView1.Location = new Point(90, 146);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(121, 97);
            this.treeView1.TabIndex = 14;
            this.treeView1.Visible = false;
            base.AutoScaleDimensions = new SizeF(8f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.treeView1);
            base.Controls.Add(this.panel1);
            base.Margin = new Padding(4);
            base.Name = "TransMatrixController";
            base.Size = new Size(327, 420);
            base.Load += new EventHandler(this.TransMatrixController_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.dataGridView1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The manager must be configured from conf before LoadInfo reads its matrix type, output
        /// count and protocol index.
        /// </summary>
        public void Init(ControlPanelHandler handler, PortCmdSender sender, MatrixPortConfig conf)
        {
            this.m_matrixMgr = new MatrixManager(sender);
            this.m_matrixMgr.initConfig(conf);
            this.m_cmdSender = sender;
            this.m_conHandler = handler;
            this.LoadInfo();
        }

        /// <summary>
        /// Column 0 gets a label for the port type; BNC and any unlisted type share the AV label.
        /// Column 1 gets the protocol name at CurrentMatrixIndex, which must be 0 to 5 for the
        /// six-entry list. Both headers are written after the rows are loaded from data.xml.
        /// </summary>
        private void LoadInfo()
        {
            int outChannelCount = this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().OutChannelCount;
            this.OutCount = outChannelCount;
            MatrixPortConfig.MatrixType matrixPortType = this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType;
            string matrixTypeName = Language.isEn() ? "AV Matrix" : "视频矩阵";
            if (matrixPortType == MatrixPortConfig.MatrixType.BNC)
            {
                matrixTypeName = Language.isEn() ? "AV Matrix" : "视频矩阵";
            }
            else if (matrixPortType == MatrixPortConfig.MatrixType.VIDEO)
            {
                matrixTypeName = Language.isEn() ? "VGA Matrix" : "VGA矩阵";
            }
            else if (matrixPortType == MatrixPortConfig.MatrixType.DVI)
            {
                matrixTypeName = Language.isEn() ? "HD Matrix" : "数字矩阵";
            }
            else
            {
                matrixTypeName = Language.isEn() ? "AV Matrix" : "视频矩阵";
            }
            int matrixIndex = this.m_matrixMgr.CurrentMatrixIndex();
            List<string> agreementNames = new List<string>();
            if (Language.isEn())
            {
                // Only the English branch sets this text, and UpdateLan calls LoadInfo after
                // setting its own label, so in English this text is the one that stays.
                this.pnlScreenAttribute.ButtonText = "Screen Attribute";
                agreementNames.Add("HaiKang");
                agreementNames.Add("ChunZhong");
                agreementNames.Add("XunKong");
                agreementNames.Add("ChuangKai");
                agreementNames.Add("XiaoNiao");
                agreementNames.Add("AnDiRui");
            }
            else
            {
                agreementNames.Add("海康矩阵协议");
                agreementNames.Add("淳中矩阵协议");
                agreementNames.Add("讯控矩阵协议");
                agreementNames.Add("创凯矩阵协议");
                agreementNames.Add("小鸟矩阵协议");
                agreementNames.Add("安地瑞矩阵协议");
            }
            ExportHelper helper = new ExportHelper();
            helper.Xml2DataGridView(this.dataGridView1, Application.StartupPath + @"\data.xml");
            this.dataGridView1.Columns[0].HeaderText = matrixTypeName + (Language.isEn() ? "（No）" : "(编号)");
            // Example: index 4 in English gives XiaoNiao（desc）.
            this.dataGridView1.Columns[1].HeaderText = agreementNames[matrixIndex] + (Language.isEn() ? "（desc）" : "(描述)");
        }

        /// <summary>
        /// Takes the first available source: the saved tree's first-root children copied under a
        /// new group node, then Tree.XML in the startup folder, then generated screen nodes.
        /// </summary>
        private void LoadInfoTree()
        {
            if (SysConfigManager.MyTreeViewSave != null)
            {
                this.treeView1.Nodes.Clear();
                MyNode group = new MyNode();
                group.Text = Language.isEn() ? "Group" : "组";
                foreach (MyNode current in SysConfigManager.MyTreeViewSave.Nodes[0].Nodes)
                {
                    MyNode copy = new MyNode();
                    copy.Text = current.Text;
                    // A saved node with a null Tag throws here.
                    copy.Tag = current.Tag.ToString();
                    copy.Description = current.Description;
                    group.Nodes.Add(copy);
                }
                this.treeView1.Nodes.Add(group);
            }
            else if (File.Exists(Application.StartupPath + @"\Tree.XML"))
            {
                this.treeView1.Nodes.Clear();
                new TreeHelper().LoadXMLToTreeView(this.treeView1, Application.StartupPath + @"\Tree.XML");
                TreeHelper.TreeCopy(this.treeView1);
            }
            else
            {
                // Example: Row 2 and Col 3 give six nodes, 1screen to 6screen in English, tagged 1
                // to 6. outNO searches for this same text format.
                int screenCount = SysConfigManager.Row * SysConfigManager.Col;
                MyNode group = new MyNode();
                group.Text = Language.isEn() ? "Group" : "组";
                for (int screen = 1; screen <= screenCount; screen++)
                {
                    MyNode screenNode = new MyNode();
                    screenNode.Tag = screen.ToString();
                    screenNode.Description = "";
                    screenNode.Text = screen.ToString() + (Language.isEn() ? "screen" : "号屏");
                    group.Nodes.Add(screenNode);
                }
                this.treeView1.Nodes.Add(group);
                TreeHelper.TreeCopy(this.treeView1);
            }
            this.treeView1.ExpandAll();
        }

        /// <summary>
        /// LoadInfo runs last, so the headers are rebuilt in the new language.
        /// </summary>
        public void UpdateLan()
        {
            ILanguageResouce languageResource = Language.getLanResource();
            this.btnHexMatrixSwitch.ButtonText = languageResource.getHexMatrixSwitch();
            this.pnlScreenAttribute.ButtonText = Language.isEn() ? "Screen Set" : "屏属性设置";
            this.TsmItem.Text = Language.isEn() ? "Send To Screen" : "切换到选中屏幕";
            this.LoadInfo();
        }

        /// <summary>
        /// Finds the saved first-group node whose text is the screen number plus the current
        /// language's suffix and returns its Tag minus one as a 0-based output. For ScreenID 7 in
        /// English it matches 7screen and, with Tag 7, returns 6. It returns 0 when nothing
        /// matches. It needs SysConfigManager.MyTreeViewSave to be set, and the Tag must parse as
        /// Int16.
        /// </summary>
        private int outNO(string ScreenID)
        {
            int output = 0;
            foreach (MyNode savedNode in SysConfigManager.MyTreeViewSave.Nodes[0].Nodes)
            {
                MyNode node = new MyNode();
                node.Text = savedNode.Text;
                node.Tag = savedNode.Tag.ToString();
                node.Description = savedNode.Description;
                string suffix = Language.isEn() ? "screen" : "号屏";
                if ((ScreenID + suffix) == node.Text)
                {
                    output = Convert.ToInt16(node.Tag.ToString()) - 1;
                    break;
                }
            }
            return output;
        }

        private void TransMatrixController_Load(object sender, EventArgs e)
        {
        }

        public int OutCount
        {
            get
            {
                return this._outCount;
            }
            set
            {
                this._outCount = value;
            }
        }

        private void btnHexMatrixSwitch_Click(object sender, EventArgs e)
        {
            // Hands the dialog the shared matrix manager.
            HexMatrixForm form = new HexMatrixForm(this.m_matrixMgr);
            form.ShowDialog(this);
        }

        /// <summary>
        /// When the MatrixConfig dialog is accepted, the grid rows are replaced with one row per
        /// input channel, numbered from 1 in both columns. The headers come from the dialog's type
        /// and protocol selections; for example, InChannelCount 3 yields rows 1/1, 2/2 and 3/3. The
        /// form is disposed whether or not the dialog was accepted.
        /// </summary>
        private void btnHexMatrixSwitch_MouseUp(object sender, MouseEventArgs e)
        {
            MatrixConfig form = new MatrixConfig(this.m_matrixMgr);
            form.ShowDialog(this);
            if (form.IsOK)
            {
                int inChannelCount = this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().InChannelCount;
                int outChannelCount = this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().OutChannelCount;
                this.OutCount = outChannelCount;
                string matrixTypeName = form.cmbMatrixType.Text;
                string agreementName = form.cmbMatrixAgreement.Text;
                this.dataGridView1.Rows.Clear();
                this.dataGridView1.Columns[0].HeaderText = matrixTypeName + (Language.isEn() ? "（No）" : "(编号)");
                this.dataGridView1.Columns[1].HeaderText = agreementName + (Language.isEn() ? "（desc）" : "(描述)");
                for (int i = 1; i <= inChannelCount; i++)
                {
                    int index = this.dataGridView1.Rows.Add();
                    // TsmItem_Click parses this value as the 1-based input number.
                    this.dataGridView1.Rows[index].Cells[0].Value = i.ToString();
                    this.dataGridView1.Rows[index].Cells[1].Value = i.ToString();
                }
            }
            form.Dispose();
        }

        /// <summary>
        /// When the dialog is accepted, the port type is applied as the signal source of the
        /// selected panel range by parsing the enum name. EnumSingalSrc therefore needs a member
        /// named like the MatrixType value, or Enum.Parse throws. Port types other than BNC, DVI
        /// and VIDEO change nothing, but they still trigger the repaint.
        /// </summary>
        private void panelCommonButton1_Click(object sender, EventArgs e)
        {
            Form_PSet form = new Form_PSet();
            form.Init(this.m_cmdSender, SysConfigManager.matrixConfig);
            form.ShowDialog();
            if (form.IsOK)
            {
                string portType = this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType.ToString();
                if (portType != "")
                {
                    if (this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.BNC)
                    {
                        this.m_conHandler.SetPanelsSingalType(this.m_conHandler.GetSelectedRange(), (EnumSingalSrc) Enum.Parse(typeof(EnumSingalSrc), portType));
                    }
                    else if (this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.DVI)
                    {
                        this.m_conHandler.SetPanelsSingalType(this.m_conHandler.GetSelectedRange(), (EnumSingalSrc) Enum.Parse(typeof(EnumSingalSrc), portType));
                    }
                    else if (this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.VIDEO)
                    {
                        this.m_conHandler.SetPanelsSingalType(this.m_conHandler.GetSelectedRange(), (EnumSingalSrc) Enum.Parse(typeof(EnumSingalSrc), portType));
                    }
                    this.m_conHandler.Repaint();
                }
            }
        }

        private void panelCommonButton1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The tree is reloaded first. Each cell of the inclusive selected row/column range becomes
        /// a screen number and then an output via outNO. Outputs are sent one at a time through the
        /// input list that matches the port type.
        /// </summary>
        private void TsmItem_Click(object sender, EventArgs e)
        {
            if ((this.dataGridView1.SelectedRows != null) && (this.dataGridView1.SelectedRows.Count > 0))
            {
                this.LoadInfoTree();
                MatrixProvider provider = this.m_matrixMgr.CurrentMatrixProvider();
                int inputIndex = Convert.ToInt16(this.dataGridView1.SelectedRows[0].Cells[0].Value);
                // Grid numbers start at 1 and the provider's input lists at 0, so input 1 uses
                // entry 0. The number must be within the list, or the indexer throws.
                inputIndex--;
                int rowFrom = this.m_conHandler.GetSelectedRange().rowFrom;
                int colFrom = this.m_conHandler.GetSelectedRange().colFrom;
                int rowTo = this.m_conHandler.GetSelectedRange().rowTo;
                int colTo = this.m_conHandler.GetSelectedRange().colTo;
                List<int> outputs = new List<int>();
                for (int i = rowFrom; i <= rowTo; i++)
                {
                    for (int j = colFrom; j <= colTo; j++)
                    {
                        // Screens are numbered row by row from 1; with Col = 4, the 0-based cell
                        // (1,2) is screen 7.
                        int screen = (i * SysConfigManager.Col) + j + 1;
                        outputs.Add(this.outNO(screen.ToString()));
                    }
                }
                // BNC matrices switch through the VGA input list and SwitchVGA.
                if (this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.BNC)
                {
                    MatrixData inputData = provider.GetVGAInDataList()[inputIndex];
                    for (int k = 0; k < outputs.Count; k++)
                    {
                        provider.SwitchVGA(inputData, outputs[k]);
                        // Each command is followed by a 200 ms pause on the UI thread, so a 2x2
                        // selection blocks the UI for 800 ms.
                        Thread.Sleep(200);
                    }
                }
                else if (this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.DVI)
                {
                    MatrixData inputData = provider.GetDVIInDataList()[inputIndex];
                    for (int m = 0; m < outputs.Count; m++)
                    {
                        provider.SwitchDVI(inputData, outputs[m]);
                        Thread.Sleep(200);
                    }
                }
                else if (this.m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().MatrixPortType == MatrixPortConfig.MatrixType.VIDEO)
                {
                    MatrixData inputData = provider.GetVideoInDataList()[inputIndex];
                    for (int n = 0; n < outputs.Count; n++)
                    {
                        provider.SwitchVideo(inputData, outputs[n]);
                        Thread.Sleep(200);
                    }
                }
            }
        }
    }
}

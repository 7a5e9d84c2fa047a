/*
 * A modal dialog for editing the video wall's row and column counts. The constructor loads the
 * current values from SysConfigManager. OK validates them against MAXROW and MAXCOL, stores them,
 * and builds one group node with a child for each screen in the hidden tree. It then hands the
 * tree to TreeHelper.TreeCopy and closes with DialogResult.OK. Cancel closes without storing
 * anything.
 */
using System;
using System.Windows.Forms;
using MultiPanleManager.My_Component;

namespace MultiPanleManager
{
    /// <summary>
    /// 拼接配置
    /// </summary>
    public class SysConfig : CommonForm
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numRow;
        private System.Windows.Forms.NumericUpDown numCol;
        private PanelCommonButton btnOk;
        private PanelCommonButton btnCacnel;
        /// <summary>
        /// Kept hidden and tiny; it serves only as the container for the nodes built in
        /// btnOk_Click.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        private System.ComponentModel.IContainer components = null;

        public SysConfig()
        {
            InitializeComponent();
            // The NumericUpDown.Value setter throws ArgumentOutOfRangeException outside
            // Minimum..Maximum, which InitializeComponent sets to 1..15, so the stored Row and Col
            // must lie in that range.
            numRow.Value = SysConfigManager.Row;
            numCol.Value = SysConfigManager.Col;

            if (Language.isEn())
            {
                this.Text = "Video Wall Settings";
                label1.Text = "Row: ";
                label2.Text = "Col: ";
                btnOk.Text = "OK";
                btnCacnel.Text = "Cancel";
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int nRow = (int)numRow.Value;
            // The spinner's Maximum of 15 already limits input, so this check rejects only when
            // MAXROW is below that.
            if (nRow > SysConfigManager.MAXROW)
            {
                MessageBox.Show("您输入的行数超过最大行数25，请重新输入。");
                numRow.Focus();
                return;
            }
            int nCol = (int)numCol.Value;
            if (nCol > SysConfigManager.MAXCOL)
            {
                MessageBox.Show("您输入的列数超过最大列数25，请重新输入。");
                numCol.Focus();
                return;
            }

            SysConfigManager.Row = nRow;
            SysConfigManager.Col = nCol;

            // Example: 3 rows by 4 columns gives 12 child nodes with Tags "1".."12" and Texts
            // "1号屏".."12号屏", or "1screen".."12screen" in English.
            int nDisplayCount = SysConfigManager.Row * SysConfigManager.Col;

            //1组包含全部的显示器
            MyNode node = new MyNode();
            node.Text = Language.isEn() ? "Group" : "组";
            string suffix = Language.isEn() ? "screen" : "号屏";

            for (int n = 1; n <= nDisplayCount; n++)
            {
                MyNode displayNode = new MyNode();
                displayNode.Tag = n.ToString();
                displayNode.Description = "";
                displayNode.Text = n.ToString() + suffix;
                node.Nodes.Add(displayNode);
            }

            // The tree starts empty, and the dialog closes right after, so it holds exactly this
            // one group.
            treeView1.Nodes.Add(node);

            TreeHelper.TreeCopy(treeView1);

            // Closing ends the modal dialog after the tree has been handed over, so the caller's
            // ShowDialog returns OK and its window is enabled again.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void SysConfig_Load(object sender, EventArgs e)
        {
            this.TitleText = Language.getLanResource().getVideoSetting();
            if (Language.isEn())
            {
                this.btnOk.ButtonText = Language.getLanResource().getOK();
                this.btnCacnel.ButtonText = Language.getLanResource().getCancel();
            }
        }

        private void btnCacnel_Click(object sender, EventArgs e)
        {
            // Close on a modal form with no DialogResult set yields Cancel, so the caller skips
            // ClearPanelsSingalType.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SysConfig));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numRow = new System.Windows.Forms.NumericUpDown();
            this.numCol = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new PanelCommonButton();
            this.btnCacnel = new PanelCommonButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.numRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCol)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 59);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "行：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 59);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "列：";
            // 
            // numRow
            // 
            this.numRow.Location = new System.Drawing.Point(73, 59);
            this.numRow.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numRow.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRow.Name = "numRow";
            this.numRow.Size = new System.Drawing.Size(60, 25);
            this.numRow.TabIndex = 3;
            this.numRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numCol
            // 
            this.numCol.Location = new System.Drawing.Point(223, 59);
            this.numCol.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numCol.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCol.Name = "numCol";
            this.numCol.Size = new System.Drawing.Size(60, 25);
            this.numCol.TabIndex = 4;
            this.numCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOk.ButtonText = "确定";
            this.btnOk.Location = new System.Drawing.Point(28, 118);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 29);
            this.btnOk.TabIndex = 5;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCacnel
            // 
            this.btnCacnel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCacnel.ButtonText = "取消";
            this.btnCacnel.Location = new System.Drawing.Point(183, 118);
            this.btnCacnel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCacnel.Name = "btnCacnel";
            this.btnCacnel.Size = new System.Drawing.Size(100, 29);
            this.btnCacnel.TabIndex = 6;
            this.btnCacnel.Click += new System.EventHandler(this.btnCacnel_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(73, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(33, 34);
            this.treeView1.TabIndex = 7;
            this.treeView1.Visible = false;
            // 
            // SysConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 161);
            this.Controls.Add(this.btnCacnel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.numCol);
            this.Controls.Add(this.numRow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.treeView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.MaximizeBox = false;
            this.Name = "SysConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "拼接配置";
            this.Load += new System.EventHandler(this.SysConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace MultiPanleManager
{
    partial class Form_PSet
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblAV;
        private System.Windows.Forms.Label lblVGA;
        private System.Windows.Forms.Label lblDIV;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.NumericUpDown dviOutDatas;
        private System.Windows.Forms.NumericUpDown vgaOutDatas;
        private System.Windows.Forms.NumericUpDown videoOutDatas;
        public System.Windows.Forms.TreeView treeView1;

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
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.lblAV = new System.Windows.Forms.Label();
            this.lblVGA = new System.Windows.Forms.Label();
            this.lblDIV = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dviOutDatas = new System.Windows.Forms.NumericUpDown();
            this.vgaOutDatas = new System.Windows.Forms.NumericUpDown();
            this.videoOutDatas = new System.Windows.Forms.NumericUpDown();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dviOutDatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vgaOutDatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoOutDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(268, 522);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // lblAV
            // 
            this.lblAV.AutoSize = true;
            this.lblAV.Location = new System.Drawing.Point(13, 122);
            this.lblAV.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAV.Name = "lblAV";
            this.lblAV.Size = new System.Drawing.Size(97, 15);
            this.lblAV.TabIndex = 1;
            this.lblAV.Text = "视频矩阵输入";
            // 
            // lblVGA
            // 
            this.lblVGA.AutoSize = true;
            this.lblVGA.Location = new System.Drawing.Point(13, 166);
            this.lblVGA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVGA.Name = "lblVGA";
            this.lblVGA.Size = new System.Drawing.Size(91, 15);
            this.lblVGA.TabIndex = 2;
            this.lblVGA.Text = "VGA矩阵输入";
            // 
            // lblDIV
            // 
            this.lblDIV.AutoSize = true;
            this.lblDIV.Location = new System.Drawing.Point(13, 212);
            this.lblDIV.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDIV.Name = "lblDIV";
            this.lblDIV.Size = new System.Drawing.Size(97, 15);
            this.lblDIV.TabIndex = 3;
            this.lblDIV.Text = "数字矩阵输入";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 260);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "描述";
            this.label4.Visible = false;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(148, 445);
            this.BtnOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(100, 29);
            this.BtnOK.TabIndex = 5;
            this.BtnOK.Text = "确定";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(285, 445);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 29);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.dviOutDatas);
            this.panel1.Controls.Add(this.vgaOutDatas);
            this.panel1.Controls.Add(this.videoOutDatas);
            this.panel1.Controls.Add(this.lblAV);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblVGA);
            this.panel1.Controls.Add(this.BtnOK);
            this.panel1.Controls.Add(this.lblDIV);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(268, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(539, 522);
            this.panel1.TabIndex = 7;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(148, 256);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(321, 25);
            this.textBox1.TabIndex = 10;
            this.textBox1.Visible = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // dviOutDatas
            // 
            this.dviOutDatas.Location = new System.Drawing.Point(148, 210);
            this.dviOutDatas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dviOutDatas.Name = "dviOutDatas";
            this.dviOutDatas.Size = new System.Drawing.Size(323, 25);
            this.dviOutDatas.TabIndex = 9;
            this.dviOutDatas.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dviOutDatas.ValueChanged += new System.EventHandler(this.dviOutDatas_ValueChanged);
            // 
            // vgaOutDatas
            // 
            this.vgaOutDatas.Location = new System.Drawing.Point(148, 166);
            this.vgaOutDatas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vgaOutDatas.Name = "vgaOutDatas";
            this.vgaOutDatas.Size = new System.Drawing.Size(323, 25);
            this.vgaOutDatas.TabIndex = 8;
            this.vgaOutDatas.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vgaOutDatas.ValueChanged += new System.EventHandler(this.vgaOutDatas_ValueChanged);
            // 
            // videoOutDatas
            // 
            this.videoOutDatas.Location = new System.Drawing.Point(148, 122);
            this.videoOutDatas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.videoOutDatas.Name = "videoOutDatas";
            this.videoOutDatas.Size = new System.Drawing.Size(323, 25);
            this.videoOutDatas.TabIndex = 7;
            this.videoOutDatas.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.videoOutDatas.ValueChanged += new System.EventHandler(this.videoOutDatas_ValueChanged);
            // 
            // Form_PSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 522);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.treeView1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_PSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "屏属性设置";
            this.Load += new System.EventHandler(this.Form_PSet_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dviOutDatas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vgaOutDatas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoOutDatas)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

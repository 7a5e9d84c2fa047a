namespace MultiPanleManager
{
    partial class CommuConfigForm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommuConfigForm));
            this.cbPortList = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnConfirm = new MultiPanleManager.My_Component.PanelCommonButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.cmbCmdType = new System.Windows.Forms.ComboBox();
            this.lblCmdType = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbPortList
            // 
            this.cbPortList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPortList.FormattingEnabled = true;
            this.cbPortList.Location = new System.Drawing.Point(124, 58);
            this.cbPortList.Margin = new System.Windows.Forms.Padding(4);
            this.cbPortList.Name = "cbPortList";
            this.cbPortList.Size = new System.Drawing.Size(135, 23);
            this.cbPortList.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 61);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "串口：";
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancel.ButtonText = "取消";
            this.btnCancel.Location = new System.Drawing.Point(165, 240);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 29);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnConfirm.ButtonText = "确定";
            this.btnConfirm.Location = new System.Drawing.Point(31, 240);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(95, 29);
            this.btnConfirm.TabIndex = 12;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 105);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "波特率：";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(124, 101);
            this.cmbBaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(135, 23);
            this.cmbBaudRate.TabIndex = 16;
            // 
            // cmbCmdType
            // 
            this.cmbCmdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCmdType.FormattingEnabled = true;
            this.cmbCmdType.Items.AddRange(new object[] {
            "V1.04",
            "V2.00"});
            this.cmbCmdType.Location = new System.Drawing.Point(124, 145);
            this.cmbCmdType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCmdType.Name = "cmbCmdType";
            this.cmbCmdType.Size = new System.Drawing.Size(135, 23);
            this.cmbCmdType.TabIndex = 18;
            // 
            // lblCmdType
            // 
            this.lblCmdType.AutoSize = true;
            this.lblCmdType.Location = new System.Drawing.Point(28, 149);
            this.lblCmdType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCmdType.Name = "lblCmdType";
            this.lblCmdType.Size = new System.Drawing.Size(52, 15);
            this.lblCmdType.TabIndex = 17;
            this.lblCmdType.Text = "指令：";
            // 
            // cmbModel
            // 
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Items.AddRange(new object[] {
            "009/012",
            "019"});
            this.cmbModel.Location = new System.Drawing.Point(124, 192);
            this.cmbModel.Margin = new System.Windows.Forms.Padding(4);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(135, 23);
            this.cmbModel.TabIndex = 20;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(28, 196);
            this.lblModel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(52, 15);
            this.lblModel.TabIndex = 19;
            this.lblModel.Text = "型号：";
            // 
            // CommuConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 291);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.cmbCmdType);
            this.Controls.Add(this.lblCmdType);
            this.Controls.Add(this.cmbBaudRate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbPortList);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.Name = "CommuConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通讯配置";
            this.Load += new System.EventHandler(this.CommuConfigForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbPortList;
        private System.Windows.Forms.Label label3;
        private My_Component.PanelCommonButton btnCancel;
        private My_Component.PanelCommonButton btnConfirm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.ComboBox cmbCmdType;
        private System.Windows.Forms.Label lblCmdType;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Label lblModel;
    }
}

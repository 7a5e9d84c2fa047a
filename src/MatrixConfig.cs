/*
 * Lets the user edit the serial port and matrix settings of the matrix provider currently selected
 * in a MatrixManager. On Load it fills the port list from the machine's serial ports and applies
 * the language texts. It then maps the stored config onto combo box indices through the
 * Trans…ToIndex helpers. Save validates the text boxes, switches the manager to the chosen
 * protocol and writes every field back through the To… helpers. It then publishes the config to
 * SysConfigManager, calls UpdateDatas, sets IsOK and closes. Each To…/Trans… pair must stay in
 * step with the item order of its combo box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using MultiPanleManager.My_Component;

namespace MultiPanleManager
{
    /// <summary>
    /// IsOK stays false unless a save passes validation, so a caller can tell a saved close from a
    /// cancelled one.
    /// </summary>
    public class MatrixConfig : CommonForm
    {
        private Label lblPort;
        private Label lblBound;
        private Label lblDataPos;
        private Label lblStopPos;
        private Label lblCheckPos;
        private ComboBox cmbPortList;
        private ComboBox cmbBaudRate;
        private ComboBox cmbStopPos;
        private ComboBox cmbCheckPos;
        private TextBox txtDataPos;
        private Label lblMatrixConfig;
        private Label lblMatrixType;
        private Label lblInChannelCount;
        private Label lblMatrixId;
        private Label lblMatrixAgreement;
        private Label lblOutChannelCount;
        public ComboBox cmbMatrixType;
        public ComboBox cmbMatrixAgreement;
        private TextBox txtMatrixId;
        public TextBox txtInChannelCount;
        public TextBox txtOutChannelCount;
        private PanelCommonButton btnSaveConfig;
        /// <summary>
        /// Supplied by the constructor and read by both Load and Save, so it must not be null
        /// before the form loads.
        /// </summary>
        private Matrix.MatrixManager m_matrixMgr;
        /// <summary>
        /// Nothing in the shown code assigns this, so Dispose only disposes it when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets Chinese defaults for every text. UpdateLan clears and refills three of these combo
        /// boxes on Load, so their item order here and there must match the index helpers.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPort = new System.Windows.Forms.Label();
            this.lblBound = new System.Windows.Forms.Label();
            this.lblDataPos = new System.Windows.Forms.Label();
            this.lblStopPos = new System.Windows.Forms.Label();
            this.lblCheckPos = new System.Windows.Forms.Label();
            this.cmbPortList = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.cmbStopPos = new System.Windows.Forms.ComboBox();
            this.cmbCheckPos = new System.Windows.Forms.ComboBox();
            this.txtDataPos = new System.Windows.Forms.TextBox();
            this.lblMatrixConfig = new System.Windows.Forms.Label();
            this.lblMatrixType = new System.Windows.Forms.Label();
            this.lblInChannelCount = new System.Windows.Forms.Label();
            this.lblMatrixId = new System.Windows.Forms.Label();
            this.lblMatrixAgreement = new System.Windows.Forms.Label();
            this.lblOutChannelCount = new System.Windows.Forms.Label();
            this.cmbMatrixType = new System.Windows.Forms.ComboBox();
            this.cmbMatrixAgreement = new System.Windows.Forms.ComboBox();
            this.txtMatrixId = new System.Windows.Forms.TextBox();
            this.txtInChannelCount = new System.Windows.Forms.TextBox();
            this.txtOutChannelCount = new System.Windows.Forms.TextBox();
            this.btnSaveConfig = new MultiPanleManager.My_Component.PanelCommonButton();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(35, 66);
            this.lblPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(67, 15);
            this.lblPort.TabIndex = 4;
            this.lblPort.Text = "串口号：";
            // 
            // lblBound
            // 
            this.lblBound.AutoSize = true;
            this.lblBound.Location = new System.Drawing.Point(35, 102);
            this.lblBound.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBound.Name = "lblBound";
            this.lblBound.Size = new System.Drawing.Size(67, 15);
            this.lblBound.TabIndex = 5;
            this.lblBound.Text = "波特率：";
            // 
            // lblDataPos
            // 
            this.lblDataPos.AutoSize = true;
            this.lblDataPos.Location = new System.Drawing.Point(35, 141);
            this.lblDataPos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDataPos.Name = "lblDataPos";
            this.lblDataPos.Size = new System.Drawing.Size(67, 15);
            this.lblDataPos.TabIndex = 6;
            this.lblDataPos.Text = "数据位：";
            // 
            // lblStopPos
            // 
            this.lblStopPos.AutoSize = true;
            this.lblStopPos.Location = new System.Drawing.Point(35, 179);
            this.lblStopPos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStopPos.Name = "lblStopPos";
            this.lblStopPos.Size = new System.Drawing.Size(67, 15);
            this.lblStopPos.TabIndex = 7;
            this.lblStopPos.Text = "停止位：";
            // 
            // lblCheckPos
            // 
            this.lblCheckPos.AutoSize = true;
            this.lblCheckPos.Location = new System.Drawing.Point(35, 218);
            this.lblCheckPos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCheckPos.Name = "lblCheckPos";
            this.lblCheckPos.Size = new System.Drawing.Size(52, 15);
            this.lblCheckPos.TabIndex = 8;
            this.lblCheckPos.Text = "校验：";
            // 
            // cmbPortList
            // 
            this.cmbPortList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortList.FormattingEnabled = true;
            this.cmbPortList.Location = new System.Drawing.Point(145, 62);
            this.cmbPortList.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPortList.Name = "cmbPortList";
            this.cmbPortList.Size = new System.Drawing.Size(160, 23);
            this.cmbPortList.TabIndex = 9;
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.cmbBaudRate.Location = new System.Drawing.Point(145, 99);
            this.cmbBaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(160, 23);
            this.cmbBaudRate.TabIndex = 10;
            // 
            // cmbStopPos
            // 
            this.cmbStopPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopPos.FormattingEnabled = true;
            this.cmbStopPos.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbStopPos.Location = new System.Drawing.Point(145, 175);
            this.cmbStopPos.Margin = new System.Windows.Forms.Padding(4);
            this.cmbStopPos.Name = "cmbStopPos";
            this.cmbStopPos.Size = new System.Drawing.Size(160, 23);
            this.cmbStopPos.TabIndex = 11;
            // 
            // cmbCheckPos
            // 
            this.cmbCheckPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCheckPos.FormattingEnabled = true;
            this.cmbCheckPos.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.cmbCheckPos.Location = new System.Drawing.Point(145, 214);
            this.cmbCheckPos.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCheckPos.Name = "cmbCheckPos";
            this.cmbCheckPos.Size = new System.Drawing.Size(160, 23);
            this.cmbCheckPos.TabIndex = 12;
            // 
            // txtDataPos
            // 
            this.txtDataPos.Location = new System.Drawing.Point(145, 138);
            this.txtDataPos.Margin = new System.Windows.Forms.Padding(4);
            this.txtDataPos.MaxLength = 1;
            this.txtDataPos.Name = "txtDataPos";
            this.txtDataPos.Size = new System.Drawing.Size(160, 25);
            this.txtDataPos.TabIndex = 13;
            // 
            // lblMatrixConfig
            // 
            this.lblMatrixConfig.AutoSize = true;
            this.lblMatrixConfig.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMatrixConfig.Location = new System.Drawing.Point(33, 260);
            this.lblMatrixConfig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatrixConfig.Name = "lblMatrixConfig";
            this.lblMatrixConfig.Size = new System.Drawing.Size(80, 17);
            this.lblMatrixConfig.TabIndex = 14;
            this.lblMatrixConfig.Text = "矩阵参数";
            // 
            // lblMatrixType
            // 
            this.lblMatrixType.AutoSize = true;
            this.lblMatrixType.Location = new System.Drawing.Point(35, 299);
            this.lblMatrixType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatrixType.Name = "lblMatrixType";
            this.lblMatrixType.Size = new System.Drawing.Size(82, 15);
            this.lblMatrixType.TabIndex = 15;
            this.lblMatrixType.Text = "矩阵型号：";
            // 
            // lblInChannelCount
            // 
            this.lblInChannelCount.AutoSize = true;
            this.lblInChannelCount.Location = new System.Drawing.Point(35, 438);
            this.lblInChannelCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInChannelCount.Name = "lblInChannelCount";
            this.lblInChannelCount.Size = new System.Drawing.Size(97, 15);
            this.lblInChannelCount.TabIndex = 16;
            this.lblInChannelCount.Text = "输入通道数：";
            // 
            // lblMatrixId
            // 
            this.lblMatrixId.AutoSize = true;
            this.lblMatrixId.Location = new System.Drawing.Point(35, 390);
            this.lblMatrixId.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatrixId.Name = "lblMatrixId";
            this.lblMatrixId.Size = new System.Drawing.Size(68, 15);
            this.lblMatrixId.TabIndex = 17;
            this.lblMatrixId.Text = "矩阵ID：";
            // 
            // lblMatrixAgreement
            // 
            this.lblMatrixAgreement.AutoSize = true;
            this.lblMatrixAgreement.Location = new System.Drawing.Point(35, 342);
            this.lblMatrixAgreement.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatrixAgreement.Name = "lblMatrixAgreement";
            this.lblMatrixAgreement.Size = new System.Drawing.Size(82, 15);
            this.lblMatrixAgreement.TabIndex = 18;
            this.lblMatrixAgreement.Text = "矩阵协议：";
            // 
            // lblOutChannelCount
            // 
            this.lblOutChannelCount.AutoSize = true;
            this.lblOutChannelCount.Location = new System.Drawing.Point(35, 486);
            this.lblOutChannelCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOutChannelCount.Name = "lblOutChannelCount";
            this.lblOutChannelCount.Size = new System.Drawing.Size(97, 15);
            this.lblOutChannelCount.TabIndex = 19;
            this.lblOutChannelCount.Text = "输出通道数：";
            // 
            // cmbMatrixType
            // 
            this.cmbMatrixType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatrixType.FormattingEnabled = true;
            this.cmbMatrixType.Items.AddRange(new object[] {
            "视频矩阵",
            "VGA矩阵",
            "数字矩阵"});
            this.cmbMatrixType.Location = new System.Drawing.Point(145, 295);
            this.cmbMatrixType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMatrixType.Name = "cmbMatrixType";
            this.cmbMatrixType.Size = new System.Drawing.Size(160, 23);
            this.cmbMatrixType.TabIndex = 20;
            // 
            // cmbMatrixAgreement
            // 
            this.cmbMatrixAgreement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatrixAgreement.FormattingEnabled = true;
            this.cmbMatrixAgreement.Items.AddRange(new object[] {
            "海康矩阵协议",
            "淳中矩阵协议",
            "讯控矩阵协议",
            "创凯矩阵协议",
            "小鸟矩阵协议",
            "安地瑞矩阵协议"});
            this.cmbMatrixAgreement.Location = new System.Drawing.Point(145, 339);
            this.cmbMatrixAgreement.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMatrixAgreement.Name = "cmbMatrixAgreement";
            this.cmbMatrixAgreement.Size = new System.Drawing.Size(160, 23);
            this.cmbMatrixAgreement.TabIndex = 21;
            // 
            // txtMatrixId
            // 
            this.txtMatrixId.Location = new System.Drawing.Point(145, 386);
            this.txtMatrixId.Margin = new System.Windows.Forms.Padding(4);
            this.txtMatrixId.MaxLength = 3;
            this.txtMatrixId.Name = "txtMatrixId";
            this.txtMatrixId.Size = new System.Drawing.Size(160, 25);
            this.txtMatrixId.TabIndex = 22;
            // 
            // txtInChannelCount
            // 
            this.txtInChannelCount.Location = new System.Drawing.Point(145, 434);
            this.txtInChannelCount.Margin = new System.Windows.Forms.Padding(4);
            this.txtInChannelCount.MaxLength = 2;
            this.txtInChannelCount.Name = "txtInChannelCount";
            this.txtInChannelCount.Size = new System.Drawing.Size(160, 25);
            this.txtInChannelCount.TabIndex = 23;
            // 
            // txtOutChannelCount
            // 
            this.txtOutChannelCount.Location = new System.Drawing.Point(145, 482);
            this.txtOutChannelCount.Margin = new System.Windows.Forms.Padding(4);
            this.txtOutChannelCount.MaxLength = 2;
            this.txtOutChannelCount.Name = "txtOutChannelCount";
            this.txtOutChannelCount.Size = new System.Drawing.Size(160, 25);
            this.txtOutChannelCount.TabIndex = 24;
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSaveConfig.ButtonText = "保存";
            this.btnSaveConfig.Location = new System.Drawing.Point(112, 529);
            this.btnSaveConfig.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(147, 30);
            this.btnSaveConfig.TabIndex = 25;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // MatrixConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 574);
            this.Controls.Add(this.btnSaveConfig);
            this.Controls.Add(this.txtOutChannelCount);
            this.Controls.Add(this.txtInChannelCount);
            this.Controls.Add(this.txtMatrixId);
            this.Controls.Add(this.cmbMatrixAgreement);
            this.Controls.Add(this.cmbMatrixType);
            this.Controls.Add(this.lblOutChannelCount);
            this.Controls.Add(this.lblMatrixAgreement);
            this.Controls.Add(this.lblMatrixId);
            this.Controls.Add(this.lblInChannelCount);
            this.Controls.Add(this.lblMatrixType);
            this.Controls.Add(this.lblMatrixConfig);
            this.Controls.Add(this.txtDataPos);
            this.Controls.Add(this.cmbCheckPos);
            this.Controls.Add(this.cmbStopPos);
            this.Controls.Add(this.cmbBaudRate);
            this.Controls.Add(this.cmbPortList);
            this.Controls.Add(this.lblCheckPos);
            this.Controls.Add(this.lblStopPos);
            this.Controls.Add(this.lblDataPos);
            this.Controls.Add(this.lblBound);
            this.Controls.Add(this.lblPort);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "MatrixConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MatrixConfig";
            this.Load += new System.EventHandler(this.MatrixConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The manager must be stored before the form is shown, because MatrixConfig_Load reads it
        /// immediately.
        /// </summary>
        public MatrixConfig(Matrix.MatrixManager mgr) {
            InitializeComponent();
            m_matrixMgr = mgr;
        }

        private void MatrixConfig_Load(object sender, EventArgs e)
        {
            // Stays -1 when the saved port is not among the present ports, which selects the first
            // entry instead.
            int index = -1;
            // Read outside the try, so a failure here is not wrapped by the catch below.
            string cur_port = m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig().PortName;
            try
            {
                cmbPortList.Items.Clear();
                string[] port_names = SerialPort.GetPortNames();
                for (int i = 0; i < port_names.Length; i++)
                {
                    if (port_names[i].Equals(cur_port))
                    {
                        index = i;
                    }
                    cmbPortList.Items.Add(port_names[i]);
                }

                // With no serial ports present, a placeholder entry keeps index 0 valid, so Save's
                // SelectedItem is never null. If the user saves, that placeholder becomes the
                // PortName.
                if (cmbPortList.Items.Count == 0)
                {
                    cmbPortList.Items.Add("测试用串口");
                }

                // Example: ports COM1 and COM3 with a saved port of COM3 give index 1. A saved
                // COM7 gives -1 and selects COM1.
                cmbPortList.SelectedIndex = index == -1 ? 0 : index;
            }
            catch (Exception ex)
            {
                // Any failure while listing ports is rethrown from the Load handler with the
                // original message appended.
                throw new Exception("获取计算机COM口列表失败!\r\n错误信息:" + ex.Message);
            }

            // Must run before the SelectedIndex assignments below, because it clears and refills
            // three combo boxes, which would drop any selection made earlier.
            UpdateLan();
            // The manager's provider index is used directly as the item index, so it must fall
            // within the six protocol entries.
            cmbMatrixAgreement.SelectedIndex = m_matrixMgr.CurrentMatrixIndex();
            Matrix.MatrixPortConfig cfg = m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig();

            // The enum's numeric values must follow the three type entries' order.
            cmbMatrixType.SelectedIndex = (int)cfg.MatrixPortType;
            // Example: 19200 gives index 4. A rate outside the six choices, such as 115200, gives
            // 0 and shows 1200.
            cmbBaudRate.SelectedIndex = TransBaudRateToIndex(cfg.PortBaudRate);
            cmbStopPos.SelectedIndex = TransStopBitsToIndex(cfg.StopBits);
            cmbCheckPos.SelectedIndex = TransCheckPosToIndex(cfg.MatrixParity);
            txtDataPos.Text = cfg.DataBits.ToString();
            txtMatrixId.Text = cfg.MatrixId.ToString();
            txtInChannelCount.Text = cfg.InChannelCount.ToString();
            txtOutChannelCount.Text = cfg.OutChannelCount.ToString();
        }

        /// <summary>
        /// Replaces all label and item texts for the current language. Only the Chinese branch sets
        /// the form title.
        /// </summary>
        private void UpdateLan() {
            if (Language.isEn()) {
                lblPort.Text = "Port:";
                lblBound.Text = "Baud Rate:";
                lblDataPos.Text = "DataBits:";
                lblStopPos.Text = "StopBits:";
                lblCheckPos.Text = "CheckBits:";
                lblMatrixConfig.Text = "Matrix Config";
                lblMatrixType.Text = "Matrix Type:";
                lblMatrixAgreement.Text = "Agreement:";
                lblMatrixId.Text = "Matrix Id:";
                lblInChannelCount.Text = "In Count:";
                lblOutChannelCount.Text = "Out Count:";
                btnSaveConfig.ButtonText = "Save";
                
                // Indices, not texts, are stored, so each language must list the same choices in
                // the same order.
                cmbCheckPos.Items.Clear();
                cmbCheckPos.Items.Add("None");
                cmbCheckPos.Items.Add("Odd");
                cmbCheckPos.Items.Add("Even");

                cmbMatrixType.Items.Clear();
                cmbMatrixType.Items.Add("AV Matrix");
                cmbMatrixType.Items.Add("VGA Matrix");
                cmbMatrixType.Items.Add("HD Matrix");

                cmbMatrixAgreement.Items.Clear();
                cmbMatrixAgreement.Items.Add("HaiKang");
                cmbMatrixAgreement.Items.Add("ChunZhong");
                cmbMatrixAgreement.Items.Add("XunKong");
                cmbMatrixAgreement.Items.Add("ChuangKai");
                cmbMatrixAgreement.Items.Add("XiaoNiao");
                cmbMatrixAgreement.Items.Add("AnDiRui");
                
            }
            else {
                this.Text = "矩阵配置";
                lblPort.Text = "串口号：";
                lblBound.Text = "波特率：";
                lblDataPos.Text = "数据位：";
                lblStopPos.Text = "停止位：";
                lblCheckPos.Text = "校验：";
                lblMatrixConfig.Text = "矩阵参数";
                lblMatrixType.Text = "矩阵型号：";
                lblMatrixAgreement.Text = "矩阵协议：";
                lblMatrixId.Text = "矩阵ID：";
                lblInChannelCount.Text = "输入通道数：";
                lblOutChannelCount.Text = "输出通道数：";
                btnSaveConfig.ButtonText = "保存";
                
                cmbCheckPos.Items.Clear();
                cmbCheckPos.Items.Add("无校验");
                cmbCheckPos.Items.Add("奇校验");
                cmbCheckPos.Items.Add("偶校验");

                cmbMatrixType.Items.Clear();
                cmbMatrixType.Items.Add("视频矩阵");
                cmbMatrixType.Items.Add("VGA矩阵");
                cmbMatrixType.Items.Add("数字矩阵");

                cmbMatrixAgreement.Items.Clear();
                cmbMatrixAgreement.Items.Add("海康矩阵协议");
                cmbMatrixAgreement.Items.Add("淳中矩阵协议");
                cmbMatrixAgreement.Items.Add("讯控矩阵协议");
                cmbMatrixAgreement.Items.Add("创凯矩阵协议");
                cmbMatrixAgreement.Items.Add("小鸟矩阵协议");
                cmbMatrixAgreement.Items.Add("安地瑞矩阵协议");
            }

        }

        /// <summary>
        /// Inverse of TransCheckPosToIndex. An index of -1 (no selection) or any other unknown
        /// index falls back to Parity.None.
        /// </summary>
        private Parity ToCheckPos(int index) {
            switch (index) {
                case 0:
                    return Parity.None;
                case 1:
                    return Parity.Odd;
                case 2:
                    return Parity.Even;
                default:
                    return Parity.None;
            }
        }

        /// <summary>
        /// Mark and Space have no combo entry and map to index 0.
        /// </summary>
        private int TransCheckPosToIndex(Parity parity) {
            switch (parity) {
                case Parity.None:
                     return 0;
                case Parity.Odd:
                    return 1;
                case Parity.Even:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maps index 0 to 1 stop bit and index 1 to 2. Any other index, including -1, gives 1.
        /// </summary>
        private int ToStopBits(int stopBitIndex) {
            switch (stopBitIndex) {
                case 0:
                    return 1;
                case 1:
                    return 2;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// A value other than 1 or 2 shows as the first entry.
        /// </summary>
        private int TransStopBitsToIndex(int stopBit) {
            switch (stopBit) {
                case 1:
                     return 0;
                case 2:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Index 3 gives 9600, which is also the fallback for -1 or any other index.
        /// </summary>
        private int ToBaudRate(int baudIndex) {
            switch (baudIndex) {
                case 0:
                    return 1200;
                case 1:
                    return 2400;
                case 2:
                    return 4800;
                case 3:
                    return 9600;
                case 4:
                    return 19200;
                case 5:
                    return 38400;
                default:
                    return 9600;
            }
        }

        /// <summary>
        /// Unmatched rates drop through the switch to index 0, unlike ToBaudRate's fallback of
        /// 9600.
        /// </summary>
        private int TransBaudRateToIndex(int baudRate) {
            switch (baudRate) {
                case 1200:
                    return 0;
                case 2400:
                    return 1;
                case 4800:
                    return 2;
                case 9600:
                    return 3;
                case 19200:
                    return 4;
                case 38400:
                    return 5;
            }

            return 0;
        }

        /// <summary>
        /// Backing field for IsOK. Only btnSaveConfig_Click sets it to true.
        /// </summary>
        Boolean _IsOK = false;

        public Boolean IsOK {
            get { return _IsOK; }
            set { _IsOK = value; }
        }

        private void btnSaveConfig_Click(object sender, EventArgs e) {
            
            // Each of the four texts must parse as an int. Empty or non-numeric text, such as
            // "12a", fails here before any range check.
            if (!isValidNumber(txtDataPos.Text) || !isValidNumber (txtInChannelCount.Text) || !isValidNumber (txtOutChannelCount.Text) || !isValidNumber (txtMatrixId.Text)) {
                MessageBox.Show(Language.isEn() ? "error number" : "错误的数字，请重新输入") ;
                return;
            }
            // These parses repeat the check just made, so they cannot throw on these strings.
            int inChannelCount = int.Parse(txtInChannelCount.Text);
            int outChannelCount = int.Parse(txtOutChannelCount.Text);
            int dataBits = int.Parse(txtDataPos.Text);
            int matrixId = int.Parse(txtMatrixId.Text);

            // Channel counts run from 1 to 99 and a serial line has 5 to 8 data bits. MaxLength
            // caps typed input at 1, 2 and 3 digits, yet pasted text can still be longer.
            if (inChannelCount > 99 || outChannelCount > 99 || dataBits > 8 || matrixId > 255
                || inChannelCount < 1 || outChannelCount < 1 || dataBits < 5) {
                // Nothing has been written to the config yet, so rejecting here leaves the stored
                // settings untouched.
                MessageBox.Show(Language.isEn() ? "error number" : "错误的数字，请重新输入") ;
                return;
            }
            // Must come first, so that the GetMatrixConfig call below returns the config of the
            // newly chosen protocol rather than the old one.
            this.m_matrixMgr.ChangeCurrentMatrixProvider((cmbMatrixAgreement.SelectedIndex));
            Matrix.MatrixPortConfig matrixCfg = m_matrixMgr.CurrentMatrixProvider().GetMatrixConfig();
            matrixCfg.InChannelCount = inChannelCount;
            matrixCfg.OutChannelCount = outChannelCount;
            matrixCfg.DataBits = dataBits;
            matrixCfg.MatrixId = matrixId;
            matrixCfg.MatrixParity = ToCheckPos(cmbCheckPos.SelectedIndex);
            matrixCfg.PortBaudRate = ToBaudRate(cmbBaudRate.SelectedIndex);
            // Load always selects an entry, so SelectedItem is set here.
            matrixCfg.PortName = cmbPortList.SelectedItem.ToString();
            matrixCfg.StopBits = ToStopBits(cmbStopPos.SelectedIndex);
            // Casts the combo index straight to the enum, relying on the same ordering as at Load.
            matrixCfg.MatrixPortType = (Matrix.MatrixPortConfig.MatrixType)cmbMatrixType.SelectedIndex;
            matrixCfg.CurrentMatrixProvider = cmbMatrixAgreement.SelectedIndex;

            // Assigned only after every field is filled, so a partially updated config is never
            // published.
            SysConfigManager.matrixConfig = matrixCfg;
            // Runs after the config fields are written, so the provider sees the new settings.
            this.m_matrixMgr.CurrentMatrixProvider().UpdateDatas();
            IsOK = true;
            this.Close();
        }

        /// <summary>
        /// Returns false on any parse failure, including format errors, null and values beyond the
        /// int range such as "99999999999". In each of these cases it prints the stack trace to the
        /// console.
        /// </summary>
        private bool isValidNumber(string s) {
            try {
                int.Parse(s);
                return true;
            }
            catch (Exception e) {
                Console.WriteLine(e.StackTrace);
                return false;
            }
        }

    }
}

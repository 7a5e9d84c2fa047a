/*
 * Modal dialog that edits the serial settings held in a shared PortCmdSender. On Load it lists the
 * machine's COM ports and preselects the command-type and model combos from the sender's current
 * values. Confirm writes the chosen port name, command type and model back into the sender, sets
 * the baud rate on the port the sender returns for that name, then sets IsOK and closes. Cancel
 * closes without changing the sender.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using MultiPanleManager.My_Component;

namespace MultiPanleManager
{
    public partial class CommuConfigForm : CommonForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared with the caller, so confirmed choices land directly in the caller's sender
        /// object.
        /// </summary>
        private PortCmdSender m_cmdSender = null;
        private bool _IsOK = false;
        public CommuConfigForm(PortCmdSender cmdSender)
        {
            InitializeComponent();
            m_cmdSender = cmdSender;
            if (Language.isEn())
            {
                this.Text = "Serial Port Configuration";
                this.label3.Text = "COM Port: ";
                this.label2.Text = "Baud Rate: ";
                this.lblCmdType.Text = "Cmd Type: ";
                this.btnConfirm.ButtonText = "OK";
                this.btnCancel.ButtonText = "Cancel";
                this.lblModel.Text = "Model: ";
            }
        }

        private void CommuConfigForm_Load(object sender, EventArgs e)
        {
            base.TitleText = Language.getLanResource().getComConfig();  //通讯配置
            try
            {
                cbPortList.Items.Clear();
                string s;
                string [] arr = SerialPort.GetPortNames();
                for (int i = 0; i < arr.Length; i ++)
                {
                    s = arr[i];
                    cbPortList.Items.Add(s);
                }
                // Only a non-empty list gets a selection. With no ports, the added fallback item
                // stays unselected, so CheckConfig rejects Confirm until the user picks it.
                if (cbPortList.Items.Count > 0)
                    cbPortList.SelectedIndex = 0;
                else cbPortList.Items.Add("测试用串口");
            }
            catch (Exception ex)
            {
                throw new Exception("获取计算机COM口列表失败!\r\n错误信息:" + ex.Message);
            }
            // Index 0 is the first designer item, 9600; the port's current baud rate is not read
            // back.
            this.cmbBaudRate.SelectedIndex = 0;
            // Combo indices map to enums by position: 0 means SingleBoardId or M009, anything else
            // ComposeBoardId or M019. Reordering designer items breaks this mapping here and in
            // btnConfirm_Click.
            this.cmbCmdType.SelectedIndex = m_cmdSender.CurCmdType == CmdType.SingleBoardId ? 0 : 1;
            this.cmbModel.SelectedIndex = m_cmdSender.CurModel == CmdModel.M009 ? 0 : 1;
        }

        #region 成员
        private bool CheckConfig()
        {
            if (cbPortList.SelectedItem == null)
            {
                MessageBox.Show("串口错误，请选择正确的串口！");
                return false;
            }
            return true;
        }
        #endregion

        #region 

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (CheckConfig())
            {
                // CurPortName must be assigned first because GetPortByName is called with it
                // below. Example: choosing the second baud item parses "19200" and sets 19200 on
                // that port.
                m_cmdSender.CurPortName = cbPortList.SelectedItem.ToString();
                m_cmdSender.CurCmdType = cmbCmdType.SelectedIndex == 0 ? CmdType.SingleBoardId : CmdType.ComposeBoardId;
                m_cmdSender.CurModel = cmbModel.SelectedIndex == 0 ? CmdModel.M009 : CmdModel.M019;
                System.IO.Ports.SerialPort port = m_cmdSender.GetPortByName(m_cmdSender.CurPortName);
                port.BaudRate = int.Parse(cmbBaudRate.SelectedItem.ToString());
                _IsOK = true;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 属性
        /// <summary>
        /// Stays false after Cancel or closing the window, which lets a caller tell whether the
        /// settings were applied.
        /// </summary>
        public bool IsOK
        {
            get { return _IsOK; }
            set { _IsOK = value; }
        }
        #endregion
    }
}

/*
 * Lets the user switch ISC mode, pick a test pattern, and set a curve (0 to 3) and an offset (-127
 * to 127) for each colour channel. Each change is stored in a shared static ISCParam and sent by
 * SendCmd as a two-value command to the panels selected in IPanelInfo, through PortCmdSender. Load
 * copies the stored values back into the controls and only then sets m_isInited, which lets
 * changes be sent. ChangeControlState and selectedEnable decide which controls are enabled from
 * the mode flag and the chosen pattern.
 */
using System;
using System.Windows.Forms;

namespace MultiPanleManager
{
    public partial class ISCMode : My_Component.CommonForm
    {        
        /// <summary>
        /// Static, so every instance of the form shares these settings and they are still there
        /// when the form is opened again.
        /// </summary>
        private static ISCParam m_param = new ISCParam();
        private PortCmdSender m_cmdSender;
        private IPanelInfo m_paneInfo;
        /// <summary>
        /// Stays false until the end of Load; SendCmd and the pattern handler do nothing while it
        /// is false.
        /// </summary>
        private bool m_isInited = false;

        public ISCMode(PortCmdSender sender, IPanelInfo info)
        {
            InitializeComponent();

            m_cmdSender = sender;
            m_paneInfo = info;

            TitleText = "ISC";

            if (!Language.isEn())
            {
                this.lblISCMode.Text = "ISC 开关";
                this.lblPattern.Text = "ISC 图案选择";
                this.lblCurveSelection.Text = "ISC 曲线选择";
                this.lblRedCurve.Text = "曲线 红";
                this.lblGreenCurve.Text = "曲线 绿";
                this.lblBlueCurve.Text = "曲线 蓝";
                this.lblCurveCal.Text = "ISC 曲线校准";
                this.lblROffset.Text = "截止 红";
                this.lblGOffset.Text = "截止 绿";
                this.lblBOffset.Text = "截止 蓝";
                this.btnSaveISC.Text = "保存";
                // The Chinese items replace the English ones in the same order, so SelectedIndex
                // still maps to the same ISCPattern value in Load and in the pattern handler.
                this.cmbPattern.Items.Clear();
                this.cmbPattern.Items.Add("关闭");
                this.cmbPattern.Items.Add("全白");
                this.cmbPattern.Items.Add("红");
                this.cmbPattern.Items.Add("绿");
                this.cmbPattern.Items.Add("蓝");
            }

            // Sets the starting enabled state from the shared settings before the form is shown.
            ChangeControlState();
        }

        private void ChangeControlState()
        {
            // When ISC mode is off, all settings controls and Save are disabled; when it is on,
            // all are enabled and selectedEnable then narrows the calibration inputs.
            cmbPattern.Enabled = m_param.IsISCMode;
            numBCurve.Enabled = m_param.IsISCMode;
            numBOffset.Enabled = m_param.IsISCMode;
            numRCurve.Enabled = m_param.IsISCMode;
            numROffset.Enabled = m_param.IsISCMode;
            numGCurve.Enabled = m_param.IsISCMode;
            numGOffset.Enabled = m_param.IsISCMode;
            btnSaveISC.Enabled = m_param.IsISCMode;
            selectedEnable();
        }

        private string GetOn()
        {
            return Language.isEn() ? "On" : "开";
        }

        private string GetOff()
        {
            return Language.isEn() ? "Off" : "关";
        }

        private void btnModeOnOff_Click(object sender, EventArgs e)
        {
            // Flips the mode, then sends command 45 with 1 for on and 0 for off. The button text
            // shows the next action, so it reads Off while the mode is on.
            m_param.IsISCMode = !m_param.IsISCMode;
            SendCmd(45, m_param.IsISCMode ? 0x01 : 0x00);

            if(m_param.IsISCMode)
                btnModeOnOff.Text = GetOff();
            else
                btnModeOnOff.Text = GetOn();

            ChangeControlState();
        }

        private void SendCmd(int type, int para)
        {
            // Load restores the saved values into the controls before m_isInited is set; their
            // change handlers send nothing then.
            if (!m_isInited)
                return;
            // A command template for the current command type; the bytes below are written into
            // this array.
            byte[] bCmd = PortCmdSender.GetCommonCmdCodes(m_cmdSender.CurCmdType);

            Range range = m_paneInfo.GetSelectedRange();
            // True only when the selection spans every row and column of the wall.
            bool isAllSpilt = (range.GetHeight() == SysConfigManager.Row)
                && (range.GetWidth() == SysConfigManager.Col);

            int index = 0;
            // SingleBoardId layout: byte 3 is the board (0 means all), byte 4 the command, byte 5
            // the value, 0x55 padding after that, and the check code last. For a partial
            // selection, byte 3 is set per panel in the loop below.
            if (m_cmdSender.CurCmdType == CmdType.SingleBoardId)
            {
                if(isAllSpilt)
                    bCmd[3] = 0x00;

                bCmd[4] = (byte)type;
                bCmd[5] = (byte)para;
                index = 6;
                while (index < bCmd.Length)
                {
                    bCmd[index] = 0x55;
                    index++;
                }

                // Computed after every other byte is set, because the padding loop also overwrote
                // the last byte.
                bCmd[bCmd.Length - 1] = PortCmdSender.GetCheckCode(bCmd);
            }
            else
            {
                // Layout for other command types: bytes 3 to 6 hold rowFrom, colFrom, rowTo,
                // colTo, and a full wall is sent as 0, 0, 0xFF, 0xFF.
                if (isAllSpilt)
                {
                    bCmd[3] = 0x00;
                    bCmd[4] = 0x00;
                    bCmd[5] = 0xFF;
                    bCmd[6] = 0xFF;
                }
                else
                {
                    bCmd[3] = (byte)range.rowFrom;
                    bCmd[4] = (byte)range.colFrom;
                    bCmd[5] = (byte)range.rowTo;
                    bCmd[6] = (byte)range.colTo;
                }

                bCmd[7] = (byte)type;
                // Only the low byte of the value is kept, so a negative offset is sent in two's
                // complement; for example, -5 goes out as 0xFB.
                bCmd[8] = (byte)para;
                index = 9;
                while (index < bCmd.Length)
                {
                    bCmd[index] = 0x55;
                    index++;
                }

                bCmd[bCmd.Length - 1] = PortCmdSender.GetCheckCode(bCmd);
            }

            // A full-wall selection, or any command type other than SingleBoardId, goes out as a
            // single command; the per-panel loop runs only for SingleBoardId with a partial
            // selection.
            if (m_cmdSender.CurCmdType == CmdType.SingleBoardId && !isAllSpilt)
            {
                // Row and column bounds are inclusive.
                for (int i = range.rowFrom; i <= range.rowTo; i++)
                {
                    for (int j = range.colFrom; j <= range.colTo; j++)
                    {
                        // In SingleBoardId mode a partial selection is sent one panel at a time:
                        // byte 3 becomes the 1-based panel number in row-major order, e.g. row 1,
                        // col 2 on a 4-column wall gives 1*4+2+1 = 7. The check code must be
                        // recomputed after each change.
                        bCmd[3] = (byte)(i * SysConfigManager.Col + j + 1);
                        bCmd[bCmd.Length - 1] = PortCmdSender.GetCheckCode(bCmd);
                        m_cmdSender.SendCmdDirectly(bCmd);
                    }
                }
            }
            else
                m_cmdSender.SendCmdDirectly(bCmd);
        }

        private void cmbPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Load sets SelectedIndex before m_isInited is true, so restoring the saved pattern
            // sends no command.
            if (!m_isInited)
                return;

            // The cast uses the index itself as the enum value, so the combo items must stay in
            // the same order as ISCPattern.
            m_param.Pattern = (ISCParam.ISCPattern)cmbPattern.SelectedIndex;
            SendCmd(46, cmbPattern.SelectedIndex);

            // Runs again so that the calibration inputs follow the newly chosen pattern.
            selectedEnable();
        }

        private void selectedEnable()
        {
            // With the mode off, ChangeControlState has already disabled everything, so nothing is
            // re-enabled here.
            if (!m_param.IsISCMode)
                return;

            numBOffset.Enabled = false;
            numBCurve.Enabled = false;
            numROffset.Enabled = false;
            numRCurve.Enabled = false;
            numGCurve.Enabled = false;
            numGOffset.Enabled = false;

            // Red, Green and Blue each enable only their own curve and offset pair; Off, AllWhite
            // and any other value enable all six.
            if (m_param.Pattern == ISCParam.ISCPattern.RED)
            {
                numROffset.Enabled = true;
                numRCurve.Enabled = true;
            }
            else if (m_param.Pattern == ISCParam.ISCPattern.GREEN)
            {
                numGCurve.Enabled = true;
                numGOffset.Enabled = true;
            }
            else if (m_param.Pattern == ISCParam.ISCPattern.BLUE)
            {
                numBCurve.Enabled = true;
                numBOffset.Enabled = true;
            }
            else
            {
                numBOffset.Enabled = true;
                numBCurve.Enabled = true;
                numROffset.Enabled = true;
                numRCurve.Enabled = true;
                numGCurve.Enabled = true;
                numGOffset.Enabled = true;
            }
        }

        private void numRCurve_ValueChanged(object sender, EventArgs e)
        {
            // Commands 47 to 49 carry the R, G and B curves and 50 to 52 the offsets. The value is
            // stored even before init, though SendCmd sends nothing then.
            m_param.RedCurve = (int)numRCurve.Value;
            SendCmd(47, m_param.RedCurve);
        }

        private void numGCurve_ValueChanged(object sender, EventArgs e)
        {
            m_param.GreenCurve = (int)numGCurve.Value;
            SendCmd(48, m_param.GreenCurve);
        }

        private void numBCurve_ValueChanged(object sender, EventArgs e)
        {
            m_param.BlueCurve = (int)numBCurve.Value;
            SendCmd(49, m_param.BlueCurve);
        }

        private void numROffset_ValueChanged(object sender, EventArgs e)
        {
            m_param.ROffset = (int)numROffset.Value;
            SendCmd(50, m_param.ROffset);
        }

        private void numGOffset_ValueChanged(object sender, EventArgs e)
        {
            m_param.GOffset = (int)numGOffset.Value;
            SendCmd(51, m_param.GOffset);
        }

        private void numBOffset_ValueChanged(object sender, EventArgs e)
        {
            m_param.BOffset = (int)numBOffset.Value;
            SendCmd(52, m_param.BOffset);
        }

        private void btnSaveISC_Click(object sender, EventArgs e)
        {
            // Save sends command 53 with the fixed value 0x55 and sends no stored setting.
            SendCmd(53, 0x55);
        }

        private void ISCMode_Load(object sender, EventArgs e)
        {
            // Shows the action the next click will take, matching btnModeOnOff_Click.
            if (m_param.IsISCMode)
                btnModeOnOff.Text = GetOff();
            else
                btnModeOnOff.Text = GetOn();

            // Restores the saved values into the controls; this must come before m_isInited is set
            // so the values are not re-sent.
            cmbPattern.SelectedIndex = (int)m_param.Pattern;
            // Each handler writes back only its own field of m_param, so the order of these
            // assignments does not change the stored values.
            numBOffset.Value = m_param.BOffset;
            numBCurve.Value = m_param.BlueCurve;
            numRCurve.Value = m_param.RedCurve;
            numROffset.Value = m_param.ROffset;
            numGCurve.Value = m_param.GreenCurve;
            numGOffset.Value = m_param.GOffset;

            // From here on, every change to a control is sent.
            m_isInited = true;
        }
    }
}

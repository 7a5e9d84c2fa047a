/*
 * Shows a fixed-size dialog where each radio-button choice and each of the two buttons sends one
 * command through a PortCmdSender. Picture mode and color temperature sit in separate group boxes,
 * so each keeps its own single selection. Both groups start on Standard without sending anything,
 * and captions switch to English when Language.isEn() is true.
 */
using MultiPanleManager.My_Component;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MultiPanleManager
{
    public class Form_CSTZ : Form
    {
        private GroupBoxEx gpbPictureMode;
        private GroupBoxEx gpbColorTemperature;
        private Panel panel1;
        private PanelCommonButton pnlFactoryReset;
        private PanelCommonButton pnlInformationMode;
        private RadioButton rdbUser2;
        private RadioButton rdbCool;
        private RadioButton rdbWarm;
        private RadioButton rdbStandard2;
        private RadioButton rdbUser1;
        private RadioButton rdbDynamic;
        private RadioButton rdbMild;
        private RadioButton rdbStandard1;
        /// <summary>
        /// Every handler calls this without a null check, so it must be set before any click or
        /// selection; the constructor sets it and Init can replace it.
        /// </summary>
        private PortCmdSender m_cmdSender;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each Standard button is made Checked before its CheckedChanged handler is attached, so
        /// building the form sends no command while m_cmdSender is still unassigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlFactoryReset = new MultiPanleManager.My_Component.PanelCommonButton();
            this.pnlInformationMode = new MultiPanleManager.My_Component.PanelCommonButton();
            this.gpbColorTemperature = new MultiPanleManager.My_Component.GroupBoxEx();
            this.rdbUser2 = new System.Windows.Forms.RadioButton();
            this.rdbCool = new System.Windows.Forms.RadioButton();
            this.rdbWarm = new System.Windows.Forms.RadioButton();
            this.rdbStandard2 = new System.Windows.Forms.RadioButton();
            this.gpbPictureMode = new MultiPanleManager.My_Component.GroupBoxEx();
            this.rdbUser1 = new System.Windows.Forms.RadioButton();
            this.rdbDynamic = new System.Windows.Forms.RadioButton();
            this.rdbMild = new System.Windows.Forms.RadioButton();
            this.rdbStandard1 = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.gpbColorTemperature.SuspendLayout();
            this.gpbPictureMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlFactoryReset);
            this.panel1.Controls.Add(this.pnlInformationMode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 224);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(495, 71);
            this.panel1.TabIndex = 3;
            // 
            // pnlFactoryReset
            // 
            this.pnlFactoryReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlFactoryReset.ButtonText = "工厂复位";
            this.pnlFactoryReset.Location = new System.Drawing.Point(296, 10);
            this.pnlFactoryReset.Margin = new System.Windows.Forms.Padding(4);
            this.pnlFactoryReset.Name = "pnlFactoryReset";
            this.pnlFactoryReset.Size = new System.Drawing.Size(180, 46);
            this.pnlFactoryReset.TabIndex = 1;
            this.pnlFactoryReset.Click += new System.EventHandler(this.panelCommonButton2_Click);
            // 
            // pnlInformationMode
            // 
            this.pnlInformationMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlInformationMode.ButtonText = "信息模式";
            this.pnlInformationMode.Location = new System.Drawing.Point(20, 10);
            this.pnlInformationMode.Margin = new System.Windows.Forms.Padding(4);
            this.pnlInformationMode.Name = "pnlInformationMode";
            this.pnlInformationMode.Size = new System.Drawing.Size(172, 46);
            this.pnlInformationMode.TabIndex = 0;
            this.pnlInformationMode.Click += new System.EventHandler(this.panelCommonButton1_Click);
            // 
            // gpbColorTemperature
            // 
            this.gpbColorTemperature.Controls.Add(this.rdbUser2);
            this.gpbColorTemperature.Controls.Add(this.rdbCool);
            this.gpbColorTemperature.Controls.Add(this.rdbWarm);
            this.gpbColorTemperature.Controls.Add(this.rdbStandard2);
            this.gpbColorTemperature.Location = new System.Drawing.Point(241, 15);
            this.gpbColorTemperature.Margin = new System.Windows.Forms.Padding(4);
            this.gpbColorTemperature.Name = "gpbColorTemperature";
            this.gpbColorTemperature.Padding = new System.Windows.Forms.Padding(4);
            this.gpbColorTemperature.Radius = 10;
            this.gpbColorTemperature.Size = new System.Drawing.Size(235, 192);
            this.gpbColorTemperature.TabIndex = 2;
            this.gpbColorTemperature.TabStop = false;
            this.gpbColorTemperature.Text = "色温";
            this.gpbColorTemperature.TitleFont = new System.Drawing.Font("宋体", 10F);
            // 
            // rdbUser2
            // 
            this.rdbUser2.AutoSize = true;
            this.rdbUser2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.rdbUser2.Location = new System.Drawing.Point(57, 125);
            this.rdbUser2.Name = "rdbUser2";
            this.rdbUser2.Size = new System.Drawing.Size(60, 19);
            this.rdbUser2.TabIndex = 11;
            this.rdbUser2.Text = "用户";
            this.rdbUser2.UseVisualStyleBackColor = true;
            this.rdbUser2.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // rdbCool
            // 
            this.rdbCool.AutoSize = true;
            this.rdbCool.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.rdbCool.Location = new System.Drawing.Point(57, 91);
            this.rdbCool.Name = "rdbCool";
            this.rdbCool.Size = new System.Drawing.Size(60, 19);
            this.rdbCool.TabIndex = 10;
            this.rdbCool.Text = "冷色";
            this.rdbCool.UseVisualStyleBackColor = true;
            this.rdbCool.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // rdbWarm
            // 
            this.rdbWarm.AutoSize = true;
            this.rdbWarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.rdbWarm.Location = new System.Drawing.Point(57, 58);
            this.rdbWarm.Name = "rdbWarm";
            this.rdbWarm.Size = new System.Drawing.Size(60, 19);
            this.rdbWarm.TabIndex = 9;
            this.rdbWarm.Text = "暖色";
            this.rdbWarm.UseVisualStyleBackColor = true;
            this.rdbWarm.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // rdbStandard2
            // 
            this.rdbStandard2.AutoSize = true;
            this.rdbStandard2.Checked = true;
            this.rdbStandard2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbStandard2.Location = new System.Drawing.Point(57, 25);
            this.rdbStandard2.Name = "rdbStandard2";
            this.rdbStandard2.Size = new System.Drawing.Size(60, 19);
            this.rdbStandard2.TabIndex = 8;
            this.rdbStandard2.TabStop = true;
            this.rdbStandard2.Text = "标准";
            this.rdbStandard2.UseVisualStyleBackColor = true;
            this.rdbStandard2.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // gpbPictureMode
            // 
            this.gpbPictureMode.Controls.Add(this.rdbUser1);
            this.gpbPictureMode.Controls.Add(this.rdbDynamic);
            this.gpbPictureMode.Controls.Add(this.rdbMild);
            this.gpbPictureMode.Controls.Add(this.rdbStandard1);
            this.gpbPictureMode.Location = new System.Drawing.Point(13, 15);
            this.gpbPictureMode.Margin = new System.Windows.Forms.Padding(4);
            this.gpbPictureMode.Name = "gpbPictureMode";
            this.gpbPictureMode.Padding = new System.Windows.Forms.Padding(4);
            this.gpbPictureMode.Radius = 10;
            this.gpbPictureMode.Size = new System.Drawing.Size(205, 192);
            this.gpbPictureMode.TabIndex = 1;
            this.gpbPictureMode.TabStop = false;
            this.gpbPictureMode.Text = "图像模式";
            this.gpbPictureMode.TitleFont = new System.Drawing.Font("宋体", 10F);
            // 
            // rdbUser1
            // 
            this.rdbUser1.AutoSize = true;
            this.rdbUser1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.rdbUser1.Location = new System.Drawing.Point(65, 125);
            this.rdbUser1.Name = "rdbUser1";
            this.rdbUser1.Size = new System.Drawing.Size(60, 19);
            this.rdbUser1.TabIndex = 7;
            this.rdbUser1.Text = "用户";
            this.rdbUser1.UseVisualStyleBackColor = true;
            this.rdbUser1.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // rdbDynamic
            // 
            this.rdbDynamic.AutoSize = true;
            this.rdbDynamic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.rdbDynamic.Location = new System.Drawing.Point(65, 91);
            this.rdbDynamic.Name = "rdbDynamic";
            this.rdbDynamic.Size = new System.Drawing.Size(60, 19);
            this.rdbDynamic.TabIndex = 6;
            this.rdbDynamic.Text = "动态";
            this.rdbDynamic.UseVisualStyleBackColor = true;
            this.rdbDynamic.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // rdbMild
            // 
            this.rdbMild.AutoSize = true;
            this.rdbMild.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.rdbMild.Location = new System.Drawing.Point(65, 58);
            this.rdbMild.Name = "rdbMild";
            this.rdbMild.Size = new System.Drawing.Size(60, 19);
            this.rdbMild.TabIndex = 5;
            this.rdbMild.Text = "柔和";
            this.rdbMild.UseVisualStyleBackColor = true;
            this.rdbMild.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // rdbStandard1
            // 
            this.rdbStandard1.AutoSize = true;
            this.rdbStandard1.Checked = true;
            this.rdbStandard1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbStandard1.Location = new System.Drawing.Point(65, 25);
            this.rdbStandard1.Name = "rdbStandard1";
            this.rdbStandard1.Size = new System.Drawing.Size(60, 19);
            this.rdbStandard1.TabIndex = 4;
            this.rdbStandard1.TabStop = true;
            this.rdbStandard1.Text = "标准";
            this.rdbStandard1.UseVisualStyleBackColor = true;
            this.rdbStandard1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // Form_CSTZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 295);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gpbColorTemperature);
            this.Controls.Add(this.gpbPictureMode);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CSTZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数调整";
            this.panel1.ResumeLayout(false);
            this.gpbColorTemperature.ResumeLayout(false);
            this.gpbColorTemperature.PerformLayout();
            this.gpbPictureMode.ResumeLayout(false);
            this.gpbPictureMode.PerformLayout();
            this.ResumeLayout(false);

        }
        private IContainer components = null;
        public Form_CSTZ(PortCmdSender sender)
        {
            InitializeComponent();
            this.m_cmdSender = sender;

            // Runs after InitializeComponent so these captions overwrite the Chinese ones; the two
            // Standard and two User buttons share captions, told apart only by group box.
            if (Language.isEn())
            {
                this.Text = "Parameter Adjustment";
                rdbCool.Text = "Cool";
                rdbDynamic.Text = "Dynamic";
                rdbMild.Text = "Mild";
                rdbStandard1.Text = "Standard";
                rdbStandard2.Text = "Standard";
                rdbUser1.Text = "User";
                rdbUser2.Text = "User";
                rdbWarm.Text = "Warm";
                gpbColorTemperature.Text = "Color Temperature";
                gpbPictureMode.Text = "Picture Mode";
                pnlFactoryReset.ButtonText = "Factory Reset";
                pnlInformationMode.ButtonText = "Information Mode";
            }
        }
        /// <summary>
        /// Only swaps the sender; current selections are not resent.
        /// </summary>
        public void Init(PortCmdSender sender)
        {
            this.m_cmdSender = sender;
        }
        private void panelCommonButton2_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.D工厂复位);
        }

        private void panelCommonButton1_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.E信息模式);
        }

        /// <summary>
        /// CheckedChanged fires on both the cleared and the newly selected button, and the Checked
        /// test keeps only the new one sending; moving from Standard to Mild sends just the Mild
        /// command.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbStandard1.Checked)
            {
                m_cmdSender.SendCmd(EnumCmdList.A标准);
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbMild.Checked)
            {
                m_cmdSender.SendCmd(EnumCmdList.A柔和);
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbDynamic.Checked)
            {
                m_cmdSender.SendCmd(EnumCmdList.A动态);
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbUser1.Checked)
            {
                m_cmdSender.SendCmd(EnumCmdList.A用户);
            }
        }

        /// <summary>
        /// Same pattern for color temperature with B-prefixed commands; the picture-mode selection
        /// is unaffected because the groups are separate containers.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbStandard2.Checked)
            {
                m_cmdSender.SendCmd(EnumCmdList.B标准);
            }
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbWarm.Checked)
            {
                m_cmdSender.SendCmd(EnumCmdList.B暖色);
            }
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbCool.Checked)
            {
                m_cmdSender.SendCmd(EnumCmdList.B冷色);
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbUser2.Checked)
            {
                m_cmdSender.SendCmd(EnumCmdList.B用户);
            }
        }
    }
}

/*
 * Builds a dialog of five rows, each a label with an On and an Off button, and turns every click
 * into one command sent through the PortCmdSender handed to the constructor. InitializeComponent
 * creates and places the controls with Chinese text and wires each button's Click to its handler.
 * The constructor then overwrites every caption in English or Chinese, depending on
 * Language.isEn(). The handlers keep no state: each passes one fixed EnumCmdList value to SendCmd,
 * so the form holds no record of whether a function is on.
 */
using System;
using MultiPanleManager.My_Component;

namespace MultiPanleManager
{
    /// <summary>
    /// 去雾化: switches de-fogging and the picture functions that go with it on and off for the
    /// selected boards.
    /// </summary>
    public class NonAtomizationForm : CommonForm
    {
        /// <summary>
        /// Every click handler sends through this field, so it must be set before any button can be
        /// clicked.
        /// </summary>
        private PortCmdSender m_cmdSender;
        private System.Windows.Forms.Label lblNonAtomization;
        private PanelCommonButton btnNonAtomizationOn;
        private PanelCommonButton btnNonAtomizationOff;
        private System.Windows.Forms.Label lblHalfScreen;
        private PanelCommonButton btnHalfScreenOn;
        private PanelCommonButton btnHalfScreenOff;
        private System.Windows.Forms.Label lblBypass;
        private PanelCommonButton btnBypassOn;
        private PanelCommonButton btnBypassOff;
        private System.Windows.Forms.Label lblLowLight;
        private PanelCommonButton btnLowLightOn;
        private PanelCommonButton btnLowLightOff;
        private System.Windows.Forms.Label lblSkyWhite;
        private PanelCommonButton btnSkyWhiteOn;
        private PanelCommonButton btnSkyWhiteOff;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The commands go to the range selected on the handler's panel, which the sender reads.
        /// </summary>
        public NonAtomizationForm(PortCmdSender sender, ControlPanelHandler handler)
        {
            // This must run first, because it creates the controls the following lines write to.
            InitializeComponent();
            m_cmdSender = sender;
            // The language is checked only here, so a form that is already open keeps its captions
            // if the language changes later.
            TitleText = Language.getLanResource().NonAtomization();
            lblNonAtomization.Text = Language.isEn() ? "Defog" : "去雾化";
            btnNonAtomizationOn.ButtonText = GetOn();
            btnNonAtomizationOff.ButtonText = GetOff();
            lblHalfScreen.Text = Language.isEn() ? "Half Screen" : "半屏";
            btnHalfScreenOn.ButtonText = GetOn();
            btnHalfScreenOff.ButtonText = GetOff();
            lblBypass.Text = Language.isEn() ? "Bypass" : "旁路";
            btnBypassOn.ButtonText = GetOn();
            btnBypassOff.ButtonText = GetOff();
            lblLowLight.Text = Language.isEn() ? "Low Light" : "低亮";
            btnLowLightOn.ButtonText = GetOn();
            btnLowLightOff.ButtonText = GetOff();
            lblSkyWhite.Text = Language.isEn() ? "Sky White" : "天空白处理";
            btnSkyWhiteOn.ButtonText = GetOn();
            btnSkyWhiteOff.ButtonText = GetOff();
        }

        /// <summary>
        /// This is the shared caption for all five On buttons, so every row reads the same.
        /// </summary>
        private string GetOn()
        {
            return Language.isEn() ? "On" : "开";
        }

        private string GetOff()
        {
            return Language.isEn() ? "Off" : "关";
        }

        /// <summary>
        /// Each handler sends one command, and its Off partner sends the matching _OFF value. A new
        /// row needs a label, two buttons, two handlers and the Click wiring in
        /// InitializeComponent.
        /// </summary>
        private void btnNonAtomizationOn_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.NON_ATOMIZATION_ON);
        }

        private void btnNonAtomizationOff_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.NON_ATOMIZATION_OFF);
        }

        private void btnHalfScreenOn_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.HALF_SCEEN_ON);
        }

        private void btnHalfScreenOff_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.HALF_SCEEN_OFF);
        }

        private void btnBypassOn_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.BYPASS_ON);
        }

        private void btnBypassOff_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.BYPASS_OFF);
        }

        private void btnLowLightOn_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.LOW_LIGHT_ON);
        }

        private void btnLowLightOff_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.LOW_LIGHT_OFF);
        }

        private void btnSkyWhiteOn_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.HANDLE_SKY_WHITE_ON);
        }

        private void btnSkyWhiteOff_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.HANDLE_SKY_WHITE_OFF);
        }

        /// <summary>
        /// The components container is released only when disposing is true, and the base class is
        /// always called afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The rows are 40 pixels apart, starting at y 60 for buttons and y 68 for labels, with On
        /// at x 140 and Off at x 225. For example, the fifth row sits at y 60 + 4 × 40 = 220.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNonAtomization = new System.Windows.Forms.Label();
            this.btnNonAtomizationOn = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnNonAtomizationOff = new MultiPanleManager.My_Component.PanelCommonButton();
            this.lblHalfScreen = new System.Windows.Forms.Label();
            this.btnHalfScreenOn = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnHalfScreenOff = new MultiPanleManager.My_Component.PanelCommonButton();
            this.lblBypass = new System.Windows.Forms.Label();
            this.btnBypassOn = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnBypassOff = new MultiPanleManager.My_Component.PanelCommonButton();
            this.lblLowLight = new System.Windows.Forms.Label();
            this.btnLowLightOn = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnLowLightOff = new MultiPanleManager.My_Component.PanelCommonButton();
            this.lblSkyWhite = new System.Windows.Forms.Label();
            this.btnSkyWhiteOn = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnSkyWhiteOff = new MultiPanleManager.My_Component.PanelCommonButton();
            this.SuspendLayout();
            // 
            // lblNonAtomization
            // 
            this.lblNonAtomization.AutoSize = true;
            this.lblNonAtomization.Location = new System.Drawing.Point(25, 68);
            this.lblNonAtomization.Name = "lblNonAtomization";
            this.lblNonAtomization.Size = new System.Drawing.Size(97, 15);
            this.lblNonAtomization.TabIndex = 1;
            this.lblNonAtomization.Text = "去雾化";
            // 
            // btnNonAtomizationOn
            // 
            this.btnNonAtomizationOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNonAtomizationOn.ButtonText = "开";
            this.btnNonAtomizationOn.Location = new System.Drawing.Point(140, 60);
            this.btnNonAtomizationOn.Margin = new System.Windows.Forms.Padding(4);
            this.btnNonAtomizationOn.Name = "btnNonAtomizationOn";
            this.btnNonAtomizationOn.Size = new System.Drawing.Size(70, 30);
            this.btnNonAtomizationOn.TabIndex = 2;
            this.btnNonAtomizationOn.Click += new System.EventHandler(this.btnNonAtomizationOn_Click);
            // 
            // btnNonAtomizationOff
            // 
            this.btnNonAtomizationOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNonAtomizationOff.ButtonText = "关";
            this.btnNonAtomizationOff.Location = new System.Drawing.Point(225, 60);
            this.btnNonAtomizationOff.Margin = new System.Windows.Forms.Padding(4);
            this.btnNonAtomizationOff.Name = "btnNonAtomizationOff";
            this.btnNonAtomizationOff.Size = new System.Drawing.Size(70, 30);
            this.btnNonAtomizationOff.TabIndex = 3;
            this.btnNonAtomizationOff.Click += new System.EventHandler(this.btnNonAtomizationOff_Click);
            // 
            // lblHalfScreen
            // 
            this.lblHalfScreen.AutoSize = true;
            this.lblHalfScreen.Location = new System.Drawing.Point(25, 108);
            this.lblHalfScreen.Name = "lblHalfScreen";
            this.lblHalfScreen.Size = new System.Drawing.Size(97, 15);
            this.lblHalfScreen.TabIndex = 4;
            this.lblHalfScreen.Text = "半屏";
            // 
            // btnHalfScreenOn
            // 
            this.btnHalfScreenOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnHalfScreenOn.ButtonText = "开";
            this.btnHalfScreenOn.Location = new System.Drawing.Point(140, 100);
            this.btnHalfScreenOn.Margin = new System.Windows.Forms.Padding(4);
            this.btnHalfScreenOn.Name = "btnHalfScreenOn";
            this.btnHalfScreenOn.Size = new System.Drawing.Size(70, 30);
            this.btnHalfScreenOn.TabIndex = 5;
            this.btnHalfScreenOn.Click += new System.EventHandler(this.btnHalfScreenOn_Click);
            // 
            // btnHalfScreenOff
            // 
            this.btnHalfScreenOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnHalfScreenOff.ButtonText = "关";
            this.btnHalfScreenOff.Location = new System.Drawing.Point(225, 100);
            this.btnHalfScreenOff.Margin = new System.Windows.Forms.Padding(4);
            this.btnHalfScreenOff.Name = "btnHalfScreenOff";
            this.btnHalfScreenOff.Size = new System.Drawing.Size(70, 30);
            this.btnHalfScreenOff.TabIndex = 6;
            this.btnHalfScreenOff.Click += new System.EventHandler(this.btnHalfScreenOff_Click);
            // 
            // lblBypass
            // 
            this.lblBypass.AutoSize = true;
            this.lblBypass.Location = new System.Drawing.Point(25, 148);
            this.lblBypass.Name = "lblBypass";
            this.lblBypass.Size = new System.Drawing.Size(97, 15);
            this.lblBypass.TabIndex = 7;
            this.lblBypass.Text = "旁路";
            // 
            // btnBypassOn
            // 
            this.btnBypassOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBypassOn.ButtonText = "开";
            this.btnBypassOn.Location = new System.Drawing.Point(140, 140);
            this.btnBypassOn.Margin = new System.Windows.Forms.Padding(4);
            this.btnBypassOn.Name = "btnBypassOn";
            this.btnBypassOn.Size = new System.Drawing.Size(70, 30);
            this.btnBypassOn.TabIndex = 8;
            this.btnBypassOn.Click += new System.EventHandler(this.btnBypassOn_Click);
            // 
            // btnBypassOff
            // 
            this.btnBypassOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBypassOff.ButtonText = "关";
            this.btnBypassOff.Location = new System.Drawing.Point(225, 140);
            this.btnBypassOff.Margin = new System.Windows.Forms.Padding(4);
            this.btnBypassOff.Name = "btnBypassOff";
            this.btnBypassOff.Size = new System.Drawing.Size(70, 30);
            this.btnBypassOff.TabIndex = 9;
            this.btnBypassOff.Click += new System.EventHandler(this.btnBypassOff_Click);
            // 
            // lblLowLight
            // 
            this.lblLowLight.AutoSize = true;
            this.lblLowLight.Location = new System.Drawing.Point(25, 188);
            this.lblLowLight.Name = "lblLowLight";
            this.lblLowLight.Size = new System.Drawing.Size(97, 15);
            this.lblLowLight.TabIndex = 10;
            this.lblLowLight.Text = "低亮";
            // 
            // btnLowLightOn
            // 
            this.btnLowLightOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLowLightOn.ButtonText = "开";
            this.btnLowLightOn.Location = new System.Drawing.Point(140, 180);
            this.btnLowLightOn.Margin = new System.Windows.Forms.Padding(4);
            this.btnLowLightOn.Name = "btnLowLightOn";
            this.btnLowLightOn.Size = new System.Drawing.Size(70, 30);
            this.btnLowLightOn.TabIndex = 11;
            this.btnLowLightOn.Click += new System.EventHandler(this.btnLowLightOn_Click);
            // 
            // btnLowLightOff
            // 
            this.btnLowLightOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLowLightOff.ButtonText = "关";
            this.btnLowLightOff.Location = new System.Drawing.Point(225, 180);
            this.btnLowLightOff.Margin = new System.Windows.Forms.Padding(4);
            this.btnLowLightOff.Name = "btnLowLightOff";
            this.btnLowLightOff.Size = new System.Drawing.Size(70, 30);
            this.btnLowLightOff.TabIndex = 12;
            this.btnLowLightOff.Click += new System.EventHandler(this.btnLowLightOff_Click);
            // 
            // lblSkyWhite
            // 
            this.lblSkyWhite.AutoSize = true;
            this.lblSkyWhite.Location = new System.Drawing.Point(25, 228);
            this.lblSkyWhite.Name = "lblSkyWhite";
            this.lblSkyWhite.Size = new System.Drawing.Size(97, 15);
            this.lblSkyWhite.TabIndex = 13;
            this.lblSkyWhite.Text = "天空白处理";
            // 
            // btnSkyWhiteOn
            // 
            this.btnSkyWhiteOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSkyWhiteOn.ButtonText = "开";
            this.btnSkyWhiteOn.Location = new System.Drawing.Point(140, 220);
            this.btnSkyWhiteOn.Margin = new System.Windows.Forms.Padding(4);
            this.btnSkyWhiteOn.Name = "btnSkyWhiteOn";
            this.btnSkyWhiteOn.Size = new System.Drawing.Size(70, 30);
            this.btnSkyWhiteOn.TabIndex = 14;
            this.btnSkyWhiteOn.Click += new System.EventHandler(this.btnSkyWhiteOn_Click);
            // 
            // btnSkyWhiteOff
            // 
            this.btnSkyWhiteOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSkyWhiteOff.ButtonText = "关";
            this.btnSkyWhiteOff.Location = new System.Drawing.Point(225, 220);
            this.btnSkyWhiteOff.Margin = new System.Windows.Forms.Padding(4);
            this.btnSkyWhiteOff.Name = "btnSkyWhiteOff";
            this.btnSkyWhiteOff.Size = new System.Drawing.Size(70, 30);
            this.btnSkyWhiteOff.TabIndex = 15;
            this.btnSkyWhiteOff.Click += new System.EventHandler(this.btnSkyWhiteOff_Click);
            // 
            // NonAtomizationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 270);
            this.Controls.Add(this.lblNonAtomization);
            this.Controls.Add(this.btnNonAtomizationOn);
            this.Controls.Add(this.btnNonAtomizationOff);
            this.Controls.Add(this.lblHalfScreen);
            this.Controls.Add(this.btnHalfScreenOn);
            this.Controls.Add(this.btnHalfScreenOff);
            this.Controls.Add(this.lblBypass);
            this.Controls.Add(this.btnBypassOn);
            this.Controls.Add(this.btnBypassOff);
            this.Controls.Add(this.lblLowLight);
            this.Controls.Add(this.btnLowLightOn);
            this.Controls.Add(this.btnLowLightOff);
            this.Controls.Add(this.lblSkyWhite);
            this.Controls.Add(this.btnSkyWhiteOn);
            this.Controls.Add(this.btnSkyWhiteOff);
            this.MaximizeBox = false;
            this.Name = "NonAtomizationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "去雾化";
            this.Controls.SetChildIndex(this.lblNonAtomization, 0);
            this.Controls.SetChildIndex(this.btnNonAtomizationOn, 0);
            this.Controls.SetChildIndex(this.btnNonAtomizationOff, 0);
            this.Controls.SetChildIndex(this.lblHalfScreen, 0);
            this.Controls.SetChildIndex(this.btnHalfScreenOn, 0);
            this.Controls.SetChildIndex(this.btnHalfScreenOff, 0);
            this.Controls.SetChildIndex(this.lblBypass, 0);
            this.Controls.SetChildIndex(this.btnBypassOn, 0);
            this.Controls.SetChildIndex(this.btnBypassOff, 0);
            this.Controls.SetChildIndex(this.lblLowLight, 0);
            this.Controls.SetChildIndex(this.btnLowLightOn, 0);
            this.Controls.SetChildIndex(this.btnLowLightOff, 0);
            this.Controls.SetChildIndex(this.lblSkyWhite, 0);
            this.Controls.SetChildIndex(this.btnSkyWhiteOn, 0);
            this.Controls.SetChildIndex(this.btnSkyWhiteOff, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

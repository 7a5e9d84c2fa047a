/*
 * Lets the user set display parameters and sends each choice as a command through the ICmdSender
 * given to the constructor. The two Apply buttons send the mode picked in their radio groups. The
 * three toggle buttons keep their on/off state only in their own caption text, and change it only
 * after SendCmd reports success. Captions start as the Chinese off labels from the designer and
 * are replaced with English in the Load handler when English is active.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MultiPanleManager
{
    public class ParamAdjustForm : My_Component.CommonForm
    {
        /// <summary>
        /// Chinese captions, paired with the English ones below. The toggle handlers compare
        /// against both, so a caption set in either language still toggles.
        /// </summary>
        private const string BLUEBACKON = "开启蓝背景";
        private const string BLUEBACKOFF = "关闭蓝背景";
        private const string STATICPICON = "开启图像静止";
        private const string STATICPICOFF = "关闭图像静止";
        private const string INFOMENUON = "开启信息菜单";
        private const string INFOMENUOFF = "关闭信息菜单";

        //英文
        private const string EN_BLUEBACKON = "Open Blue Background";
        private const string EN_BLUEBACKOFF = "Close Blue Background";
        private const string EN_STATICPICON = "Open Image Stilling";
        private const string EN_STATICPICOFF = "Close Image Stilling";
        private const string EN_INFOMEMUON = "Open Information Menu";
        private const string EN_INFOMEMUOFF = "Close Information Menu";
        /// <summary>
        /// Used by every button handler; it is assigned in the constructor right after
        /// InitializeComponent, before any click can arrive.
        /// </summary>
        private ICmdSender m_cmdSender;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbInfoModeMatural;
        private System.Windows.Forms.RadioButton rbInfoModeAuto;
        private My_Component.PanelCommonButton btnApplyInfoMode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbPicModeMonitor;
        private System.Windows.Forms.RadioButton rbPicModeMotion;
        private System.Windows.Forms.RadioButton rbPicModeNatrual;
        private My_Component.PanelCommonButton btnApplyPicMode;
        private My_Component.PanelCommonButton btnBlueBack;
        private My_Component.PanelCommonButton btnStaticPic;
        private My_Component.PanelCommonButton btnResetToFactoryState;
        private My_Component.PanelCommonButton btnInfoMenu;
        private System.ComponentModel.IContainer components = null;

        public ParamAdjustForm(ICmdSender sender)
        {
            InitializeComponent();
            m_cmdSender = sender;
        }
        /// <summary>
        /// Anything other than Auto counts as Manual, so only two commands can be sent from this
        /// group.
        /// </summary>
        private void btnApplyInfoMode_Click(object sender, EventArgs e)
        {
            if (rbInfoModeAuto.Checked)
                m_cmdSender.SendCmd(EnumCmdList.InfoModeAuto);
            else
                m_cmdSender.SendCmd(EnumCmdList.InfoModeManual);
        }

        /// <summary>
        /// Natural and Motion are tested first, and Monitor is the fallback when neither is
        /// checked.
        /// </summary>
        private void btnApplyPicMode_Click(object sender, EventArgs e)
        {
            if (rbPicModeNatrual.Checked)
                m_cmdSender.SendCmd(EnumCmdList.PicModeNatural);
            else if (rbPicModeMotion.Checked)
                m_cmdSender.SendCmd(EnumCmdList.PicModeMotion);
            else
                m_cmdSender.SendCmd(EnumCmdList.PicModeMonitor);
        }

        /// <summary>
        /// The caption names the next action. With English active and the caption Close Blue
        /// Background, a click sends BlueBackGroundOff and, if SendCmd returns true, the caption
        /// becomes Open Blue Background, so the next click sends BlueBackGroundOn. On false the
        /// caption stays, and the next click retries the same command.
        /// </summary>
        private void btnBlueBack_Click(object sender, EventArgs e)
        {
            if (btnBlueBack.ButtonText == BLUEBACKON || btnBlueBack.ButtonText == EN_BLUEBACKON)
            {
                if (m_cmdSender.SendCmd(EnumCmdList.BlueBackGroundOn))
                    btnBlueBack.ButtonText = Language.isEn() ? EN_BLUEBACKOFF : BLUEBACKOFF;
            }
            else
            {
                if (m_cmdSender.SendCmd(EnumCmdList.BlueBackGroundOff))
                    btnBlueBack.ButtonText = Language.isEn() ? EN_BLUEBACKON : BLUEBACKON;
            }
        }

        /// <summary>
        /// Same caption-driven toggle as the blue background button; the new caption uses the
        /// language active at the time of the click.
        /// </summary>
        private void btnStaticPic_Click(object sender, EventArgs e)
        {
            if (btnStaticPic.ButtonText == STATICPICON || btnStaticPic.ButtonText == EN_STATICPICON)
            {
                if (m_cmdSender.SendCmd(EnumCmdList.StatitcPicOn))
                    btnStaticPic.ButtonText = Language.isEn() ? EN_STATICPICOFF : STATICPICOFF;
            }
            else
            {
                if (m_cmdSender.SendCmd(EnumCmdList.StaticPicOff))
                    btnStaticPic.ButtonText = Language.isEn() ? EN_STATICPICON : STATICPICON;
            }
        }

        private void btnInfoMenu_Click(object sender, EventArgs e)
        {
            if (btnInfoMenu.ButtonText == INFOMENUON || btnInfoMenu.ButtonText == EN_INFOMEMUON)
            {
                if (m_cmdSender.SendCmd(EnumCmdList.InfoMenuOn))
                    btnInfoMenu.ButtonText = Language.isEn() ? EN_INFOMEMUOFF : INFOMENUOFF;
            }
            else
            {
                if (m_cmdSender.SendCmd(EnumCmdList.InfoMenuOff))
                    btnInfoMenu.ButtonText = Language.isEn() ? EN_INFOMEMUON : INFOMENUON;
            }
        }

        /// <summary>
        /// Sends the reset command without checking its result, and leaves the other captions and
        /// radio selections unchanged.
        /// </summary>
        private void btnResetToFactoryState_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.ResetToFactoryState);
        }

        /// <summary>
        /// Only English needs handling here because the designer sets Chinese captions. The toggles
        /// start on their off labels, so the first click of each sends the off command.
        /// </summary>
        private void ParamAdjustForm_Load(object sender, EventArgs e)
        {
            this.TitleText = Language.getLanResource().getParamAdjust();
            if (Language.isEn())
            {
                this.Text = "Parameter Adjustment";
                groupBox1.Text = "Information Mode";
                groupBox2.Text = "Image Mode";
                rbInfoModeAuto.Text = "Auto";
                rbInfoModeMatural.Text = "Manual";
                rbPicModeNatrual.Text = "Natural";
                rbPicModeMotion.Text = "Dynamic";
                rbPicModeMonitor.Text = "Monitoring";
                btnApplyInfoMode.ButtonText = "Apply";
                btnApplyPicMode.ButtonText = "Apply";
                btnBlueBack.ButtonText = EN_BLUEBACKOFF;
                btnStaticPic.ButtonText = EN_STATICPICOFF;
                btnInfoMenu.ButtonText = EN_INFOMEMUOFF;
                btnResetToFactoryState.ButtonText = "Reset";
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamAdjustForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnApplyInfoMode = new My_Component.PanelCommonButton();
            this.rbInfoModeMatural = new System.Windows.Forms.RadioButton();
            this.rbInfoModeAuto = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnApplyPicMode = new My_Component.PanelCommonButton();
            this.rbPicModeMonitor = new System.Windows.Forms.RadioButton();
            this.rbPicModeMotion = new System.Windows.Forms.RadioButton();
            this.rbPicModeNatrual = new System.Windows.Forms.RadioButton();
            this.btnBlueBack = new My_Component.PanelCommonButton();
            this.btnStaticPic = new My_Component.PanelCommonButton();
            this.btnResetToFactoryState = new My_Component.PanelCommonButton();
            this.btnInfoMenu = new My_Component.PanelCommonButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnApplyInfoMode);
            this.groupBox1.Controls.Add(this.rbInfoModeMatural);
            this.groupBox1.Controls.Add(this.rbInfoModeAuto);
            this.groupBox1.Location = new System.Drawing.Point(16, 61);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(159, 129);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "信息模式";
            // 
            // btnApplyInfoMode
            // 
            this.btnApplyInfoMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnApplyInfoMode.ButtonText = "应用";
            this.btnApplyInfoMode.Location = new System.Drawing.Point(9, 82);
            this.btnApplyInfoMode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnApplyInfoMode.Name = "btnApplyInfoMode";
            this.btnApplyInfoMode.Size = new System.Drawing.Size(63, 29);
            this.btnApplyInfoMode.TabIndex = 2;
            this.btnApplyInfoMode.Click += new System.EventHandler(this.btnApplyInfoMode_Click);
            // 
            // rbInfoModeMatural
            // 
            this.rbInfoModeMatural.AutoSize = true;
            this.rbInfoModeMatural.Location = new System.Drawing.Point(9, 55);
            this.rbInfoModeMatural.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbInfoModeMatural.Name = "rbInfoModeMatural";
            this.rbInfoModeMatural.Size = new System.Drawing.Size(58, 19);
            this.rbInfoModeMatural.TabIndex = 1;
            this.rbInfoModeMatural.Text = "手动";
            this.rbInfoModeMatural.UseVisualStyleBackColor = true;
            // 
            // rbInfoModeAuto
            // 
            this.rbInfoModeAuto.AutoSize = true;
            this.rbInfoModeAuto.Checked = true;
            this.rbInfoModeAuto.Location = new System.Drawing.Point(9, 26);
            this.rbInfoModeAuto.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbInfoModeAuto.Name = "rbInfoModeAuto";
            this.rbInfoModeAuto.Size = new System.Drawing.Size(58, 19);
            this.rbInfoModeAuto.TabIndex = 0;
            this.rbInfoModeAuto.TabStop = true;
            this.rbInfoModeAuto.Text = "自动";
            this.rbInfoModeAuto.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnApplyPicMode);
            this.groupBox2.Controls.Add(this.rbPicModeMonitor);
            this.groupBox2.Controls.Add(this.rbPicModeMotion);
            this.groupBox2.Controls.Add(this.rbPicModeNatrual);
            this.groupBox2.Location = new System.Drawing.Point(219, 61);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(135, 151);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "图像模式";
            // 
            // btnApplyPicMode
            // 
            this.btnApplyPicMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnApplyPicMode.ButtonText = "应用";
            this.btnApplyPicMode.Location = new System.Drawing.Point(8, 110);
            this.btnApplyPicMode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnApplyPicMode.Name = "btnApplyPicMode";
            this.btnApplyPicMode.Size = new System.Drawing.Size(64, 29);
            this.btnApplyPicMode.TabIndex = 3;
            this.btnApplyPicMode.Click += new System.EventHandler(this.btnApplyPicMode_Click);
            // 
            // rbPicModeMonitor
            // 
            this.rbPicModeMonitor.AutoSize = true;
            this.rbPicModeMonitor.Location = new System.Drawing.Point(9, 82);
            this.rbPicModeMonitor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbPicModeMonitor.Name = "rbPicModeMonitor";
            this.rbPicModeMonitor.Size = new System.Drawing.Size(58, 19);
            this.rbPicModeMonitor.TabIndex = 2;
            this.rbPicModeMonitor.Text = "监控";
            this.rbPicModeMonitor.UseVisualStyleBackColor = true;
            // 
            // rbPicModeMotion
            // 
            this.rbPicModeMotion.AutoSize = true;
            this.rbPicModeMotion.Location = new System.Drawing.Point(9, 54);
            this.rbPicModeMotion.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbPicModeMotion.Name = "rbPicModeMotion";
            this.rbPicModeMotion.Size = new System.Drawing.Size(58, 19);
            this.rbPicModeMotion.TabIndex = 1;
            this.rbPicModeMotion.Text = "动感";
            this.rbPicModeMotion.UseVisualStyleBackColor = true;
            // 
            // rbPicModeNatrual
            // 
            this.rbPicModeNatrual.AutoSize = true;
            this.rbPicModeNatrual.Checked = true;
            this.rbPicModeNatrual.Location = new System.Drawing.Point(9, 26);
            this.rbPicModeNatrual.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbPicModeNatrual.Name = "rbPicModeNatrual";
            this.rbPicModeNatrual.Size = new System.Drawing.Size(58, 19);
            this.rbPicModeNatrual.TabIndex = 0;
            this.rbPicModeNatrual.TabStop = true;
            this.rbPicModeNatrual.Text = "自然";
            this.rbPicModeNatrual.UseVisualStyleBackColor = true;
            // 
            // btnBlueBack
            // 
            this.btnBlueBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBlueBack.ButtonText = BLUEBACKOFF;
            this.btnBlueBack.Location = new System.Drawing.Point(15, 229);
            this.btnBlueBack.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBlueBack.Name = "btnBlueBack";
            this.btnBlueBack.Size = new System.Drawing.Size(196, 29);
            this.btnBlueBack.TabIndex = 2;
            this.btnBlueBack.Click += new System.EventHandler(this.btnBlueBack_Click);
            // 
            // btnStaticPic
            // 
            this.btnStaticPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnStaticPic.ButtonText = STATICPICOFF;
            this.btnStaticPic.Location = new System.Drawing.Point(219, 229);
            this.btnStaticPic.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnStaticPic.Name = "btnStaticPic";
            this.btnStaticPic.Size = new System.Drawing.Size(180, 29);
            this.btnStaticPic.TabIndex = 3;
            this.btnStaticPic.Click += new System.EventHandler(this.btnStaticPic_Click);
            // 
            // btnResetToFactoryState
            // 
            this.btnResetToFactoryState.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnResetToFactoryState.ButtonText = "复位到工厂状态";
            this.btnResetToFactoryState.Location = new System.Drawing.Point(219, 299);
            this.btnResetToFactoryState.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnResetToFactoryState.Name = "btnResetToFactoryState";
            this.btnResetToFactoryState.Size = new System.Drawing.Size(180, 29);
            this.btnResetToFactoryState.TabIndex = 4;
            this.btnResetToFactoryState.Click += new System.EventHandler(this.btnResetToFactoryState_Click);
            // 
            // btnInfoMenu
            // 
            this.btnInfoMenu.AutoSize = true;
            this.btnInfoMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnInfoMenu.ButtonText = INFOMENUOFF;
            this.btnInfoMenu.Location = new System.Drawing.Point(15, 299);
            this.btnInfoMenu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnInfoMenu.Name = "btnInfoMenu";
            this.btnInfoMenu.Size = new System.Drawing.Size(196, 29);
            this.btnInfoMenu.TabIndex = 5;
            this.btnInfoMenu.Click += new System.EventHandler(this.btnInfoMenu_Click);
            // 
            // ParamAdjustForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 361);
            this.Controls.Add(this.btnInfoMenu);
            this.Controls.Add(this.btnResetToFactoryState);
            this.Controls.Add(this.btnStaticPic);
            this.Controls.Add(this.btnBlueBack);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.MaximizeBox = false;
            this.Name = "ParamAdjustForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数调整";
            this.Load += new System.EventHandler(this.ParamAdjustForm_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnBlueBack, 0);
            this.Controls.SetChildIndex(this.btnStaticPic, 0);
            this.Controls.SetChildIndex(this.btnResetToFactoryState, 0);
            this.Controls.SetChildIndex(this.btnInfoMenu, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

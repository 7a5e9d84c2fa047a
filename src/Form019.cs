/*
 * Image-adjustment window that turns button clicks into commands sent through a PortCmdSender.
 * Init must be called with the sender before any button is used, because every handler calls
 * m_cmdSender without a null check. Most buttons send a single command. The picture-mode and
 * color-temperature buttons send a fixed sequence of commands in order. The MouseDown/MouseUp
 * handlers send paired press and release commands for each direction, menu, OK and return.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MultiPanleManager
{
    public partial class Form019 : Form
    {
        private PortCmdSender m_cmdSender = null;
        public Form019()
        {
            InitializeComponent();
        }

        public void Init(PortCmdSender sender)
        {
            m_cmdSender = sender;
        }

        /// <summary>
        /// Each press sends the MouseDown command and the matching release sends the MouseUp
        /// command for the same key, so the two sends bracket how long the button is held.
        /// </summary>
        private void btnPanelUp_MouseDown(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseDownDirUp);
        }

        private void btnPanelUp_MouseUp(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseUpDirUp);
        }

        private void btnPanelLeft_MouseDown(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseDownDirLeft);
        }

        private void btnPanelLeft_MouseUp(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseUpDirLeft);
        }

        private void btnPanelConfirm_MouseDown(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseDownOK);
        }

        private void btnPanelConfirm_MouseUp(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseUpOK);
        }

        private void btnPanelDown_MouseDown(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseDownDirDown);
        }

        private void btnPanelDown_MouseUp(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseUpDirDown);
        }

        private void btnPanelRight_MouseDown(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseDownDirRight);
        }

        private void btnPanelRight_MouseUp(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseUpDirRight);
        }

        private void btnPanelMenu_MouseDown(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseDownMenu);
        }

        private void btnPanelMenu_MouseUp(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseUpMenu);
        }

        private void btnPanelReturn_MouseDown(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseDownReturn);
        }

        private void btnPanelReturn_MouseUp(object sender, MouseEventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.MouseUpReturn);
        }

        private void Form019_Load(object sender, EventArgs e)
        {
            // The title comes from the language resource in every language. Button captions change
            // only for English; otherwise the designer's Chinese captions stay.
            this.Text = Language.getLanResource().getAdjustPic();

            if (Language.isEn())
            {
                ILanguageResouce res = Language.getLanResource();
                this.btnUp.ButtonText = res.getUp();
                this.btnDown.ButtonText = res.getDown();
                this.btnLeft.ButtonText = res.getLeft();
                this.btnRight.ButtonText = res.getRight();
                this.btnMenu.ButtonText = res.getMenu();
                this.btnReturn.ButtonText = res.getReturn();
                // These four captions are fixed English text, not read from the language resource
                // like the ones above.
                this.btnOK.ButtonText = "Back";
                this.panelCommonButton1.ButtonText = "Picture Mode";
                this.panelCommonButton2.ButtonText = "Color Temperature Reset";
                this.panelCommonButton3.ButtonText = "Picture Mode Reset";
            }
        }

        /// <summary>
        /// The handler name does not match the caption: this button is labeled for automatic screen
        /// positioning and sends C屏幕自动调整.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.C屏幕自动调整);
        }

        /// <summary>
        /// Sends three commands in a fixed order, each with the same second argument 200;
        /// reordering or dropping a step changes the sequence the device receives.
        /// </summary>
        private void panelCommonButton1_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.F菜单, 200);
            m_cmdSender.SendCmd(EnumCmdList.F又键, 200);
            m_cmdSender.SendCmd(EnumCmdList.FOK键, 200);
        }

        /// <summary>
        /// Despite its name, this is the color-temperature adjust button. It sends four commands in
        /// order, each with second argument 200.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.G菜单,200);
            m_cmdSender.SendCmd(EnumCmdList.G又键, 200);
            m_cmdSender.SendCmd(EnumCmdList.G下键, 200);
            m_cmdSender.SendCmd(EnumCmdList.Gok键, 200);
        }

        /// <summary>
        /// Each of the four arrow buttons sends one H-prefixed command, without the second
        /// argument.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.H上键);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.H下键);
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.H左键);
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.H右键);
        }

        /// <summary>
        /// Captioned 退出 (Back in English), this sends H退出键 to the device rather than closing the
        /// form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.H退出键);
        }

        private void panelCommonButton2_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.B复位);
        }

        /// <summary>
        /// Captioned as a picture-mode reset, this sends A复位; panelCommonButton2 likewise sends B复位
        /// for the color-temperature reset. Handlers are wired by name in the designer, so renaming
        /// a handler means updating its Click subscription there.
        /// </summary>
        private void panelCommonButton3_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.A复位);
        }
    }
}

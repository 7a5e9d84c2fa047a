/*
 * A small remote-control form whose seven buttons (four directions, OK, menu and return) each send
 * two different commands through a shared PortCmdSender: one on mouse down and another on mouse
 * up, so the receiving side sees press and release separately. The sender is supplied by Init
 * after construction and every handler uses it directly, so Init must be called before the form
 * can be clicked. On load the title is taken from the language resource and, in English mode only,
 * the button captions are replaced.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MultiPanleManager.My_Component;

namespace MultiPanleManager
{
    public class MenuForm : CommonForm
    {
        /// <summary>
        /// Set only by Init; it stays null until then.
        /// </summary>
        PortCmdSender m_cmdSender;
        MenuButton btnUp;
        private MenuButton btnLeft;
        private MenuButton btnDown;
        private MenuButton btnRight;
        private PanelCommonButton btnOK;
        private PanelCommonButton btnMenu;
        private PanelCommonButton btnReturn;
        private System.ComponentModel.IContainer components = null;

        public MenuForm()
        {
            InitializeComponent();
        }

        public void Init(PortCmdSender sender)
        {
            m_cmdSender = sender;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a cross of direction buttons around OK in the row at y 114, with menu
        /// and return stacked in a separate column at x 283.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnUp = new MultiPanleManager.My_Component.MenuButton();
            this.btnLeft = new MultiPanleManager.My_Component.MenuButton();
            this.btnDown = new MultiPanleManager.My_Component.MenuButton();
            this.btnRight = new MultiPanleManager.My_Component.MenuButton();
            this.btnOK = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnMenu = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnReturn = new MultiPanleManager.My_Component.PanelCommonButton();
            this.SuspendLayout();
            // 
            // btnUp
            // 
            this.btnUp.BackgroundImage = global::MultiPanleManager.Properties.Resources.上_22;
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp.ButtonText = "上";
            this.btnUp.LeftText = false;
            this.btnUp.Location = new System.Drawing.Point(88, 62);
            this.btnUp.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnUp.MouseDownBackImage = global::MultiPanleManager.Properties.Resources.上_鼠标点中时_22;
            this.btnUp.Name = "btnUp";
            this.btnUp.NormalBackImage = global::MultiPanleManager.Properties.Resources.上_22;
            this.btnUp.Size = new System.Drawing.Size(83, 30);
            this.btnUp.TabIndex = 4;
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPanelUp_MouseDown);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPanelUp_MouseUp);
            // 
            // btnLeft
            // 
            this.btnLeft.BackgroundImage = global::MultiPanleManager.Properties.Resources.左_24;
            this.btnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeft.ButtonText = "左";
            this.btnLeft.LeftText = false;
            this.btnLeft.Location = new System.Drawing.Point(15, 114);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnLeft.MouseDownBackImage = global::MultiPanleManager.Properties.Resources.左_鼠标点中时_24;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.NormalBackImage = global::MultiPanleManager.Properties.Resources.左_24;
            this.btnLeft.Size = new System.Drawing.Size(83, 30);
            this.btnLeft.TabIndex = 5;
            this.btnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPanelLeft_MouseDown);
            this.btnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPanelLeft_MouseUp);
            // 
            // btnDown
            // 
            this.btnDown.BackgroundImage = global::MultiPanleManager.Properties.Resources.下_22;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDown.ButtonText = "下";
            this.btnDown.LeftText = false;
            this.btnDown.Location = new System.Drawing.Point(88, 162);
            this.btnDown.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnDown.MouseDownBackImage = global::MultiPanleManager.Properties.Resources.下_鼠标点中时_22;
            this.btnDown.Name = "btnDown";
            this.btnDown.NormalBackImage = global::MultiPanleManager.Properties.Resources.下_22;
            this.btnDown.Size = new System.Drawing.Size(83, 30);
            this.btnDown.TabIndex = 6;
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPanelDown_MouseDown);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPanelDown_MouseUp);
            // 
            // btnRight
            // 
            this.btnRight.BackgroundImage = global::MultiPanleManager.Properties.Resources.右_25;
            this.btnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRight.ButtonText = "右";
            this.btnRight.LeftText = true;
            this.btnRight.Location = new System.Drawing.Point(163, 114);
            this.btnRight.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnRight.MouseDownBackImage = global::MultiPanleManager.Properties.Resources.右_鼠标点中时_25;
            this.btnRight.Name = "btnRight";
            this.btnRight.NormalBackImage = global::MultiPanleManager.Properties.Resources.右_25;
            this.btnRight.Size = new System.Drawing.Size(83, 30);
            this.btnRight.TabIndex = 7;
            this.btnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPanelRight_MouseDown);
            this.btnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPanelRight_MouseUp);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOK.ButtonText = "OK";
            this.btnOK.Location = new System.Drawing.Point(107, 114);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(48, 30);
            this.btnOK.TabIndex = 8;
            this.btnOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPanelConfirm_MouseDown);
            this.btnOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPanelConfirm_MouseUp);
            // 
            // btnMenu
            // 
            this.btnMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMenu.ButtonText = "菜  单";
            this.btnMenu.Location = new System.Drawing.Point(283, 114);
            this.btnMenu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(84, 30);
            this.btnMenu.TabIndex = 9;
            this.btnMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPanelMenu_MouseDown);
            this.btnMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPanelMenu_MouseUp);
            // 
            // btnReturn
            // 
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.ButtonText = "返  回";
            this.btnReturn.Location = new System.Drawing.Point(283, 162);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(84, 30);
            this.btnReturn.TabIndex = 10;
            this.btnReturn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPanelReturn_MouseDown);
            this.btnReturn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPanelReturn_MouseUp);
            // 
            // MenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 219);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnUp);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.MaximizeBox = false;
            this.Name = "MenuForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MenuForm";
            this.Load += new System.EventHandler(this.MenuForm_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each button's down and up handlers send different commands; because WinForms captures
        /// the mouse for the control that got MouseDown, a press released outside the button still
        /// reaches its MouseUp handler and sends the release command.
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

        /// <summary>
        /// The title is always localized, but captions change only in English mode; otherwise the
        /// designer captions stay. OK is not relabeled in either case.
        /// </summary>
        private void MenuForm_Load(object sender, EventArgs e)
        {
            this.TitleText = Language.getLanResource().getMenu();

            if (Language.isEn())
            {
                ILanguageResouce lanRes = Language.getLanResource();
                btnUp.ButtonText = lanRes.getUp();
                btnDown.ButtonText = lanRes.getDown();
                btnLeft.ButtonText = lanRes.getLeft();
                btnRight.ButtonText = lanRes.getRight();
                btnMenu.ButtonText = lanRes.getMenu();
                btnReturn.ButtonText = lanRes.getReturn();
            }
        }

    }
}

namespace MultiPanleManager
{
    partial class Form019
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCommonButton3 = new MultiPanleManager.My_Component.PanelCommonButton();
            this.panelCommonButton2 = new MultiPanleManager.My_Component.PanelCommonButton();
            this.panelCommonButton1 = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnReturn = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnMenu = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnOK = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnRight = new MultiPanleManager.My_Component.MenuButton();
            this.btnDown = new MultiPanleManager.My_Component.MenuButton();
            this.btnLeft = new MultiPanleManager.My_Component.MenuButton();
            this.btnUp = new MultiPanleManager.My_Component.MenuButton();
            this.SuspendLayout();
            // 
            // panelCommonButton3
            // 
            this.panelCommonButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelCommonButton3.ButtonText = "图像模式复位";
            this.panelCommonButton3.Location = new System.Drawing.Point(394, 73);
            this.panelCommonButton3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelCommonButton3.Name = "panelCommonButton3";
            this.panelCommonButton3.Size = new System.Drawing.Size(225, 30);
            this.panelCommonButton3.TabIndex = 20;
            this.panelCommonButton3.Click += new System.EventHandler(this.panelCommonButton3_Click);
            // 
            // panelCommonButton2
            // 
            this.panelCommonButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelCommonButton2.ButtonText = "色温复位";
            this.panelCommonButton2.Location = new System.Drawing.Point(394, 28);
            this.panelCommonButton2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelCommonButton2.Name = "panelCommonButton2";
            this.panelCommonButton2.Size = new System.Drawing.Size(225, 30);
            this.panelCommonButton2.TabIndex = 19;
            this.panelCommonButton2.Click += new System.EventHandler(this.panelCommonButton2_Click);
            // 
            // panelCommonButton1
            // 
            this.panelCommonButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelCommonButton1.ButtonText = "图像模式";
            this.panelCommonButton1.Location = new System.Drawing.Point(32, 123);
            this.panelCommonButton1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelCommonButton1.Name = "panelCommonButton1";
            this.panelCommonButton1.Size = new System.Drawing.Size(142, 30);
            this.panelCommonButton1.TabIndex = 18;
            this.panelCommonButton1.Click += new System.EventHandler(this.panelCommonButton1_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.ButtonText = "屏幕自动定位";
            this.btnReturn.Location = new System.Drawing.Point(394, 123);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(225, 30);
            this.btnReturn.TabIndex = 17;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMenu.ButtonText = "色温调整";
            this.btnMenu.Location = new System.Drawing.Point(32, 28);
            this.btnMenu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(142, 30);
            this.btnMenu.TabIndex = 16;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOK.ButtonText = "退出";
            this.btnOK.Location = new System.Drawing.Point(238, 73);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(48, 30);
            this.btnOK.TabIndex = 15;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnRight
            // 
            this.btnRight.BackgroundImage = global::MultiPanleManager.Properties.Resources.右_25;
            this.btnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRight.ButtonText = "右";
            this.btnRight.LeftText = true;
            this.btnRight.Location = new System.Drawing.Point(298, 73);
            this.btnRight.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnRight.MouseDownBackImage = global::MultiPanleManager.Properties.Resources.右_鼠标点中时_25;
            this.btnRight.Name = "btnRight";
            this.btnRight.NormalBackImage = global::MultiPanleManager.Properties.Resources.右_25;
            this.btnRight.Size = new System.Drawing.Size(83, 30);
            this.btnRight.TabIndex = 14;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackgroundImage = global::MultiPanleManager.Properties.Resources.下_22;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDown.ButtonText = "下";
            this.btnDown.LeftText = false;
            this.btnDown.Location = new System.Drawing.Point(217, 123);
            this.btnDown.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnDown.MouseDownBackImage = global::MultiPanleManager.Properties.Resources.下_鼠标点中时_22;
            this.btnDown.Name = "btnDown";
            this.btnDown.NormalBackImage = global::MultiPanleManager.Properties.Resources.下_22;
            this.btnDown.Size = new System.Drawing.Size(83, 30);
            this.btnDown.TabIndex = 13;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackgroundImage = global::MultiPanleManager.Properties.Resources.左_24;
            this.btnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeft.ButtonText = "左";
            this.btnLeft.LeftText = false;
            this.btnLeft.Location = new System.Drawing.Point(142, 73);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnLeft.MouseDownBackImage = global::MultiPanleManager.Properties.Resources.左_鼠标点中时_24;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.NormalBackImage = global::MultiPanleManager.Properties.Resources.左_24;
            this.btnLeft.Size = new System.Drawing.Size(83, 30);
            this.btnLeft.TabIndex = 12;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackgroundImage = global::MultiPanleManager.Properties.Resources.上_22;
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp.ButtonText = "上";
            this.btnUp.LeftText = false;
            this.btnUp.Location = new System.Drawing.Point(217, 28);
            this.btnUp.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnUp.MouseDownBackImage = global::MultiPanleManager.Properties.Resources.上_鼠标点中时_22;
            this.btnUp.Name = "btnUp";
            this.btnUp.NormalBackImage = global::MultiPanleManager.Properties.Resources.上_22;
            this.btnUp.Size = new System.Drawing.Size(83, 30);
            this.btnUp.TabIndex = 11;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // Form019
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 182);
            this.Controls.Add(this.panelCommonButton3);
            this.Controls.Add(this.panelCommonButton2);
            this.Controls.Add(this.panelCommonButton1);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnUp);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form019";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图像调整";
            this.Load += new System.EventHandler(this.Form019_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private My_Component.PanelCommonButton btnReturn;
        private My_Component.PanelCommonButton btnOK;
        private My_Component.MenuButton btnRight;
        private My_Component.MenuButton btnDown;
        private My_Component.MenuButton btnLeft;
        private My_Component.MenuButton btnUp;
        private My_Component.PanelCommonButton btnMenu;
        private My_Component.PanelCommonButton panelCommonButton1;
        private My_Component.PanelCommonButton panelCommonButton2;
        private My_Component.PanelCommonButton panelCommonButton3;
    }
}

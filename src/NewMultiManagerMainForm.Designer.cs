namespace MultiPanleManager
{
    partial class NewMultiManagerMainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pbWall = new System.Windows.Forms.PictureBox();
            this.btnTabSingal = new MultiPanleManager.My_Component.RightAngelButton();
            this.btnTabSysCon = new MultiPanleManager.My_Component.RightAngelButton();
            this.btnTabMatrix = new MultiPanleManager.My_Component.RightAngelButton();
            this.singalTypeController = new MultiPanleManager.My_Component.SingalTypeController();
            this.systemConfigController = new MultiPanleManager.My_Component.SystemConfigController();
            this.transMatrixController = new MultiPanleManager.My_Component.TransMatrixController();
            this.btnPort = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnPowerOn = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnPowerOff = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnOpenAll = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnCloseAll = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnOpenShieldEdge = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnCloseShieldEdge = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnFactoryMode1 = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnFactoryMode2 = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnMenu = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnAdjustPic = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnSaveCon = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnDebug = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnExit = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnAddScene = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnApplyScene = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnDelScene = new MultiPanleManager.My_Component.PanelCommonButton();
            this.lblSelectScene = new System.Windows.Forms.Label();
            this.cmbScene = new System.Windows.Forms.ComboBox();
            this.tbDebug = new System.Windows.Forms.TextBox();
            this.helpMenuStrip = new MultiPanleManager.My_Component.HelpMenuStrip();
            ((System.ComponentModel.ISupportInitialize)(this.pbWall)).BeginInit();
            this.SuspendLayout();
            // 
            // pbWall
            // 
            this.pbWall.BackColor = System.Drawing.Color.White;
            this.pbWall.Location = new System.Drawing.Point(10, 132);
            this.pbWall.Name = "pbWall";
            this.pbWall.Size = new System.Drawing.Size(700, 520);
            this.pbWall.TabIndex = 0;
            this.pbWall.TabStop = false;
            // 
            // btnTabSingal
            // 
            this.btnTabSingal.ButtonText = "信号类型";
            this.btnTabSingal.Location = new System.Drawing.Point(725, 132);
            this.btnTabSingal.Name = "btnTabSingal";
            this.btnTabSingal.Size = new System.Drawing.Size(120, 42);
            this.btnTabSingal.TabIndex = 1;
            this.btnTabSingal.Click += new System.EventHandler(this.btnTabSingal_Click);
            // 
            // btnTabSysCon
            // 
            this.btnTabSysCon.ButtonText = "系统配置";
            this.btnTabSysCon.Location = new System.Drawing.Point(845, 132);
            this.btnTabSysCon.Name = "btnTabSysCon";
            this.btnTabSysCon.Size = new System.Drawing.Size(120, 42);
            this.btnTabSysCon.TabIndex = 2;
            this.btnTabSysCon.Click += new System.EventHandler(this.btnTabSysCon_Click);
            // 
            // btnTabMatrix
            // 
            this.btnTabMatrix.ButtonText = "矩阵切换";
            this.btnTabMatrix.Location = new System.Drawing.Point(965, 132);
            this.btnTabMatrix.Name = "btnTabMatrix";
            this.btnTabMatrix.Size = new System.Drawing.Size(120, 42);
            this.btnTabMatrix.TabIndex = 3;
            this.btnTabMatrix.Click += new System.EventHandler(this.btnTabMatrix_Click);
            // 
            // singalTypeController
            // 
            this.singalTypeController.Location = new System.Drawing.Point(725, 180);
            this.singalTypeController.Margin = new System.Windows.Forms.Padding(4);
            this.singalTypeController.Name = "singalTypeController";
            this.singalTypeController.Size = new System.Drawing.Size(300, 350);
            this.singalTypeController.TabIndex = 4;
            // 
            // systemConfigController
            // 
            this.systemConfigController.Location = new System.Drawing.Point(725, 180);
            this.systemConfigController.Margin = new System.Windows.Forms.Padding(4);
            this.systemConfigController.Name = "systemConfigController";
            this.systemConfigController.Size = new System.Drawing.Size(279, 275);
            this.systemConfigController.TabIndex = 5;
            // 
            // transMatrixController
            // 
            this.transMatrixController.Location = new System.Drawing.Point(725, 180);
            this.transMatrixController.Margin = new System.Windows.Forms.Padding(4);
            this.transMatrixController.Name = "transMatrixController";
            this.transMatrixController.Size = new System.Drawing.Size(327, 420);
            this.transMatrixController.TabIndex = 6;
            // 
            // btnPort
            // 
            this.btnPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPort.ButtonText = "打开串口";
            this.btnPort.Location = new System.Drawing.Point(10, 52);
            this.btnPort.Margin = new System.Windows.Forms.Padding(4);
            this.btnPort.Name = "btnPort";
            this.btnPort.Size = new System.Drawing.Size(118, 30);
            this.btnPort.TabIndex = 7;
            this.btnPort.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnPowerOn
            // 
            this.btnPowerOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPowerOn.ButtonText = "打开电源";
            this.btnPowerOn.Location = new System.Drawing.Point(135, 52);
            this.btnPowerOn.Margin = new System.Windows.Forms.Padding(4);
            this.btnPowerOn.Name = "btnPowerOn";
            this.btnPowerOn.Size = new System.Drawing.Size(118, 30);
            this.btnPowerOn.TabIndex = 8;
            this.btnPowerOn.Click += new System.EventHandler(this.btnPowerOn_Click);
            // 
            // btnPowerOff
            // 
            this.btnPowerOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPowerOff.ButtonText = "关闭电源";
            this.btnPowerOff.Location = new System.Drawing.Point(260, 52);
            this.btnPowerOff.Margin = new System.Windows.Forms.Padding(4);
            this.btnPowerOff.Name = "btnPowerOff";
            this.btnPowerOff.Size = new System.Drawing.Size(118, 30);
            this.btnPowerOff.TabIndex = 9;
            this.btnPowerOff.Click += new System.EventHandler(this.btnPowerOff_Click);
            // 
            // btnOpenAll
            // 
            this.btnOpenAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOpenAll.ButtonText = "全部开启";
            this.btnOpenAll.Location = new System.Drawing.Point(385, 52);
            this.btnOpenAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenAll.Name = "btnOpenAll";
            this.btnOpenAll.Size = new System.Drawing.Size(118, 30);
            this.btnOpenAll.TabIndex = 10;
            this.btnOpenAll.Click += new System.EventHandler(this.btnOpenAll_Click);
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCloseAll.ButtonText = "全部关闭";
            this.btnCloseAll.Location = new System.Drawing.Point(510, 52);
            this.btnCloseAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.Size = new System.Drawing.Size(118, 30);
            this.btnCloseAll.TabIndex = 11;
            this.btnCloseAll.Click += new System.EventHandler(this.btnCloseAll_Click);
            // 
            // btnOpenShieldEdge
            // 
            this.btnOpenShieldEdge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOpenShieldEdge.ButtonText = "开启边沿屏蔽";
            this.btnOpenShieldEdge.Location = new System.Drawing.Point(635, 52);
            this.btnOpenShieldEdge.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenShieldEdge.Name = "btnOpenShieldEdge";
            this.btnOpenShieldEdge.Size = new System.Drawing.Size(118, 30);
            this.btnOpenShieldEdge.TabIndex = 12;
            this.btnOpenShieldEdge.Click += new System.EventHandler(this.btnOpenShieldEdge_Click);
            // 
            // btnCloseShieldEdge
            // 
            this.btnCloseShieldEdge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCloseShieldEdge.ButtonText = "关闭边沿屏蔽";
            this.btnCloseShieldEdge.Location = new System.Drawing.Point(760, 52);
            this.btnCloseShieldEdge.Margin = new System.Windows.Forms.Padding(4);
            this.btnCloseShieldEdge.Name = "btnCloseShieldEdge";
            this.btnCloseShieldEdge.Size = new System.Drawing.Size(118, 30);
            this.btnCloseShieldEdge.TabIndex = 13;
            this.btnCloseShieldEdge.Click += new System.EventHandler(this.btnCloseShieldEdge_Click);
            // 
            // btnFactoryMode1
            // 
            this.btnFactoryMode1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFactoryMode1.ButtonText = "工厂模式1";
            this.btnFactoryMode1.Location = new System.Drawing.Point(10, 90);
            this.btnFactoryMode1.Margin = new System.Windows.Forms.Padding(4);
            this.btnFactoryMode1.Name = "btnFactoryMode1";
            this.btnFactoryMode1.Size = new System.Drawing.Size(118, 30);
            this.btnFactoryMode1.TabIndex = 14;
            this.btnFactoryMode1.Click += new System.EventHandler(this.btnFactoryMode1_Click);
            // 
            // btnFactoryMode2
            // 
            this.btnFactoryMode2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFactoryMode2.ButtonText = "工厂模式2";
            this.btnFactoryMode2.Location = new System.Drawing.Point(135, 90);
            this.btnFactoryMode2.Margin = new System.Windows.Forms.Padding(4);
            this.btnFactoryMode2.Name = "btnFactoryMode2";
            this.btnFactoryMode2.Size = new System.Drawing.Size(118, 30);
            this.btnFactoryMode2.TabIndex = 15;
            this.btnFactoryMode2.Click += new System.EventHandler(this.btnFactoryMode2_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMenu.ButtonText = "菜单";
            this.btnMenu.Location = new System.Drawing.Point(260, 90);
            this.btnMenu.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(118, 30);
            this.btnMenu.TabIndex = 16;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnAdjustPic
            // 
            this.btnAdjustPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAdjustPic.ButtonText = "图像调整";
            this.btnAdjustPic.Location = new System.Drawing.Point(385, 90);
            this.btnAdjustPic.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdjustPic.Name = "btnAdjustPic";
            this.btnAdjustPic.Size = new System.Drawing.Size(118, 30);
            this.btnAdjustPic.TabIndex = 17;
            this.btnAdjustPic.Click += new System.EventHandler(this.btnAdjustPic_Click);
            // 
            // btnSaveCon
            // 
            this.btnSaveCon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSaveCon.ButtonText = "保存配置";
            this.btnSaveCon.Location = new System.Drawing.Point(510, 90);
            this.btnSaveCon.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveCon.Name = "btnSaveCon";
            this.btnSaveCon.Size = new System.Drawing.Size(118, 30);
            this.btnSaveCon.TabIndex = 18;
            this.btnSaveCon.Click += new System.EventHandler(this.btnSaveCon_Click);
            // 
            // btnDebug
            // 
            this.btnDebug.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDebug.ButtonText = "手动调试";
            this.btnDebug.Location = new System.Drawing.Point(635, 90);
            this.btnDebug.Margin = new System.Windows.Forms.Padding(4);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(118, 30);
            this.btnDebug.TabIndex = 19;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnExit.ButtonText = "退出";
            this.btnExit.Location = new System.Drawing.Point(760, 90);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(118, 30);
            this.btnExit.TabIndex = 20;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblSelectScene
            // 
            this.lblSelectScene.AutoSize = true;
            this.lblSelectScene.Location = new System.Drawing.Point(10, 668);
            this.lblSelectScene.Name = "lblSelectScene";
            this.lblSelectScene.Size = new System.Drawing.Size(67, 15);
            this.lblSelectScene.TabIndex = 21;
            this.lblSelectScene.Text = "选择场景";
            // 
            // cmbScene
            // 
            this.cmbScene.FormattingEnabled = true;
            this.cmbScene.Location = new System.Drawing.Point(100, 664);
            this.cmbScene.Name = "cmbScene";
            this.cmbScene.Size = new System.Drawing.Size(180, 23);
            this.cmbScene.TabIndex = 22;
            // 
            // btnAddScene
            // 
            this.btnAddScene.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddScene.ButtonText = "添加当前场景";
            this.btnAddScene.Location = new System.Drawing.Point(295, 660);
            this.btnAddScene.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddScene.Name = "btnAddScene";
            this.btnAddScene.Size = new System.Drawing.Size(150, 30);
            this.btnAddScene.TabIndex = 23;
            this.btnAddScene.Click += new System.EventHandler(this.btnAddScene_Click);
            // 
            // btnApplyScene
            // 
            this.btnApplyScene.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnApplyScene.ButtonText = "应用场景";
            this.btnApplyScene.Location = new System.Drawing.Point(455, 660);
            this.btnApplyScene.Margin = new System.Windows.Forms.Padding(4);
            this.btnApplyScene.Name = "btnApplyScene";
            this.btnApplyScene.Size = new System.Drawing.Size(120, 30);
            this.btnApplyScene.TabIndex = 24;
            this.btnApplyScene.Click += new System.EventHandler(this.btnApplyScene_Click);
            // 
            // btnDelScene
            // 
            this.btnDelScene.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDelScene.ButtonText = "删除场景";
            this.btnDelScene.Location = new System.Drawing.Point(585, 660);
            this.btnDelScene.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelScene.Name = "btnDelScene";
            this.btnDelScene.Size = new System.Drawing.Size(120, 30);
            this.btnDelScene.TabIndex = 25;
            this.btnDelScene.Click += new System.EventHandler(this.btnDelScene_Click);
            // 
            // tbDebug
            // 
            this.tbDebug.Location = new System.Drawing.Point(10, 698);
            this.tbDebug.Multiline = true;
            this.tbDebug.Name = "tbDebug";
            this.tbDebug.ReadOnly = true;
            this.tbDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDebug.Size = new System.Drawing.Size(1075, 55);
            this.tbDebug.TabIndex = 26;
            this.tbDebug.Visible = false;
            // 
            // helpMenuStrip
            // 
            this.helpMenuStrip.Location = new System.Drawing.Point(940, 50);
            this.helpMenuStrip.Margin = new System.Windows.Forms.Padding(4);
            this.helpMenuStrip.Name = "helpMenuStrip";
            this.helpMenuStrip.TabIndex = 27;
            this.helpMenuStrip.ChangeLanHandler += new MultiPanleManager.My_Component.HelpMenuStrip.ChangeLanClicked(this.helpMenuStrip_ChangeLanHandler);
            // 
            // NewMultiManagerMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 765);
            this.Controls.Add(this.pbWall);
            this.Controls.Add(this.btnTabSingal);
            this.Controls.Add(this.btnTabSysCon);
            this.Controls.Add(this.btnTabMatrix);
            this.Controls.Add(this.singalTypeController);
            this.Controls.Add(this.systemConfigController);
            this.Controls.Add(this.transMatrixController);
            this.Controls.Add(this.btnPort);
            this.Controls.Add(this.btnPowerOn);
            this.Controls.Add(this.btnPowerOff);
            this.Controls.Add(this.btnOpenAll);
            this.Controls.Add(this.btnCloseAll);
            this.Controls.Add(this.btnOpenShieldEdge);
            this.Controls.Add(this.btnCloseShieldEdge);
            this.Controls.Add(this.btnFactoryMode1);
            this.Controls.Add(this.btnFactoryMode2);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnAdjustPic);
            this.Controls.Add(this.btnSaveCon);
            this.Controls.Add(this.btnDebug);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAddScene);
            this.Controls.Add(this.btnApplyScene);
            this.Controls.Add(this.btnDelScene);
            this.Controls.Add(this.lblSelectScene);
            this.Controls.Add(this.cmbScene);
            this.Controls.Add(this.tbDebug);
            this.Controls.Add(this.helpMenuStrip);
            this.Name = "NewMultiManagerMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "多屏控制系统";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NewMultiManagerMainForm_FormClosed);
            this.Load += new System.EventHandler(this.NewMultiManagerMainForm_Load);
            this.Controls.SetChildIndex(this.pbWall, 0);
            this.Controls.SetChildIndex(this.btnTabSingal, 0);
            this.Controls.SetChildIndex(this.btnTabSysCon, 0);
            this.Controls.SetChildIndex(this.btnTabMatrix, 0);
            this.Controls.SetChildIndex(this.singalTypeController, 0);
            this.Controls.SetChildIndex(this.systemConfigController, 0);
            this.Controls.SetChildIndex(this.transMatrixController, 0);
            this.Controls.SetChildIndex(this.btnPort, 0);
            this.Controls.SetChildIndex(this.btnPowerOn, 0);
            this.Controls.SetChildIndex(this.btnPowerOff, 0);
            this.Controls.SetChildIndex(this.btnOpenAll, 0);
            this.Controls.SetChildIndex(this.btnCloseAll, 0);
            this.Controls.SetChildIndex(this.btnOpenShieldEdge, 0);
            this.Controls.SetChildIndex(this.btnCloseShieldEdge, 0);
            this.Controls.SetChildIndex(this.btnFactoryMode1, 0);
            this.Controls.SetChildIndex(this.btnFactoryMode2, 0);
            this.Controls.SetChildIndex(this.btnMenu, 0);
            this.Controls.SetChildIndex(this.btnAdjustPic, 0);
            this.Controls.SetChildIndex(this.btnSaveCon, 0);
            this.Controls.SetChildIndex(this.btnDebug, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnAddScene, 0);
            this.Controls.SetChildIndex(this.btnApplyScene, 0);
            this.Controls.SetChildIndex(this.btnDelScene, 0);
            this.Controls.SetChildIndex(this.lblSelectScene, 0);
            this.Controls.SetChildIndex(this.cmbScene, 0);
            this.Controls.SetChildIndex(this.tbDebug, 0);
            this.Controls.SetChildIndex(this.helpMenuStrip, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pbWall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbWall;
        private MultiPanleManager.My_Component.RightAngelButton btnTabSingal;
        private MultiPanleManager.My_Component.RightAngelButton btnTabSysCon;
        private MultiPanleManager.My_Component.RightAngelButton btnTabMatrix;
        private MultiPanleManager.My_Component.SingalTypeController singalTypeController;
        private MultiPanleManager.My_Component.SystemConfigController systemConfigController;
        private MultiPanleManager.My_Component.TransMatrixController transMatrixController;
        private MultiPanleManager.My_Component.PanelCommonButton btnPort;
        private MultiPanleManager.My_Component.PanelCommonButton btnPowerOn;
        private MultiPanleManager.My_Component.PanelCommonButton btnPowerOff;
        private MultiPanleManager.My_Component.PanelCommonButton btnOpenAll;
        private MultiPanleManager.My_Component.PanelCommonButton btnCloseAll;
        private MultiPanleManager.My_Component.PanelCommonButton btnOpenShieldEdge;
        private MultiPanleManager.My_Component.PanelCommonButton btnCloseShieldEdge;
        private MultiPanleManager.My_Component.PanelCommonButton btnFactoryMode1;
        private MultiPanleManager.My_Component.PanelCommonButton btnFactoryMode2;
        private MultiPanleManager.My_Component.PanelCommonButton btnMenu;
        private MultiPanleManager.My_Component.PanelCommonButton btnAdjustPic;
        private MultiPanleManager.My_Component.PanelCommonButton btnSaveCon;
        private MultiPanleManager.My_Component.PanelCommonButton btnDebug;
        private MultiPanleManager.My_Component.PanelCommonButton btnExit;
        private MultiPanleManager.My_Component.PanelCommonButton btnAddScene;
        private MultiPanleManager.My_Component.PanelCommonButton btnApplyScene;
        private MultiPanleManager.My_Component.PanelCommonButton btnDelScene;
        private System.Windows.Forms.Label lblSelectScene;
        private System.Windows.Forms.ComboBox cmbScene;
        private System.Windows.Forms.TextBox tbDebug;
        private MultiPanleManager.My_Component.HelpMenuStrip helpMenuStrip;
    }
}

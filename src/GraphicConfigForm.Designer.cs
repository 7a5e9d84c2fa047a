namespace MultiPanleManager
{
    partial class GraphicConfigForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphicConfigForm));
            this.groupBox1 = new MultiPanleManager.My_Component.GroupBoxEx();
            this.btnLightCutBlue = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnLightAddBlue = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnLightCutGreen = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnLightAddGreen = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnLightCutRed = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnLightAddRed = new MultiPanleManager.My_Component.PanelCommonButton();
            this.groupBox2 = new MultiPanleManager.My_Component.GroupBoxEx();
            this.btnDarkCutBlue = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnDarkAddBlue = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnDarkCutGreen = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnDarkAddGreen = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnDarkCutRed = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnDarkAddRed = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnResetDarkLight = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnAutoLocation = new MultiPanleManager.My_Component.PanelCommonButton();
            this.groupBox3 = new MultiPanleManager.My_Component.GroupBoxEx();
            this.btnSatCut = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnSatAdd = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnContrastCut = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnContrastAdd = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnBrightCut = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnBrightAdd = new MultiPanleManager.My_Component.PanelCommonButton();
            this.btnResetChroma = new MultiPanleManager.My_Component.PanelCommonButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BorderColor = System.Drawing.Color.Black;
            this.groupBox1.Controls.Add(this.btnLightCutBlue);
            this.groupBox1.Controls.Add(this.btnLightAddBlue);
            this.groupBox1.Controls.Add(this.btnLightCutGreen);
            this.groupBox1.Controls.Add(this.btnLightAddGreen);
            this.groupBox1.Controls.Add(this.btnLightCutRed);
            this.groupBox1.Controls.Add(this.btnLightAddRed);
            this.groupBox1.Location = new System.Drawing.Point(12, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Radius = 10;
            this.groupBox1.Size = new System.Drawing.Size(172, 82);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "亮平衡";
            this.groupBox1.TitleColor = System.Drawing.Color.Black;
            this.groupBox1.TitleFont = new System.Drawing.Font("SimSun", 10F);
            this.groupBox1.UseCompatibleTextRendering = true;
            // 
            // btnLightCutBlue
            // 
            this.btnLightCutBlue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLightCutBlue.ButtonText = "蓝-";
            this.btnLightCutBlue.Location = new System.Drawing.Point(117, 49);
            this.btnLightCutBlue.Name = "btnLightCutBlue";
            this.btnLightCutBlue.Size = new System.Drawing.Size(40, 23);
            this.btnLightCutBlue.TabIndex = 5;
            this.btnLightCutBlue.Click += new System.EventHandler(this.btnLightCutBlue_Click);
            // 
            // btnLightAddBlue
            // 
            this.btnLightAddBlue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLightAddBlue.ButtonText = "蓝+";
            this.btnLightAddBlue.Location = new System.Drawing.Point(117, 20);
            this.btnLightAddBlue.Name = "btnLightAddBlue";
            this.btnLightAddBlue.Size = new System.Drawing.Size(40, 23);
            this.btnLightAddBlue.TabIndex = 4;
            this.btnLightAddBlue.Click += new System.EventHandler(this.btnLightAddBlue_Click);
            // 
            // btnLightCutGreen
            // 
            this.btnLightCutGreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLightCutGreen.ButtonText = "绿-";
            this.btnLightCutGreen.Location = new System.Drawing.Point(63, 50);
            this.btnLightCutGreen.Name = "btnLightCutGreen";
            this.btnLightCutGreen.Size = new System.Drawing.Size(40, 23);
            this.btnLightCutGreen.TabIndex = 3;
            this.btnLightCutGreen.Click += new System.EventHandler(this.btnLightCutGreen_Click);
            // 
            // btnLightAddGreen
            // 
            this.btnLightAddGreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLightAddGreen.ButtonText = "绿+";
            this.btnLightAddGreen.Location = new System.Drawing.Point(63, 21);
            this.btnLightAddGreen.Name = "btnLightAddGreen";
            this.btnLightAddGreen.Size = new System.Drawing.Size(40, 23);
            this.btnLightAddGreen.TabIndex = 2;
            this.btnLightAddGreen.Click += new System.EventHandler(this.btnLightAddGreen_Click);
            // 
            // btnLightCutRed
            // 
            this.btnLightCutRed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLightCutRed.ButtonText = "红-";
            this.btnLightCutRed.Location = new System.Drawing.Point(11, 50);
            this.btnLightCutRed.Name = "btnLightCutRed";
            this.btnLightCutRed.Size = new System.Drawing.Size(40, 23);
            this.btnLightCutRed.TabIndex = 1;
            this.btnLightCutRed.Click += new System.EventHandler(this.btnLightCutRed_Click);
            // 
            // btnLightAddRed
            // 
            this.btnLightAddRed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLightAddRed.ButtonText = "红+";
            this.btnLightAddRed.Location = new System.Drawing.Point(11, 21);
            this.btnLightAddRed.Name = "btnLightAddRed";
            this.btnLightAddRed.Size = new System.Drawing.Size(40, 23);
            this.btnLightAddRed.TabIndex = 0;
            this.btnLightAddRed.Click += new System.EventHandler(this.btnLightAddRed_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BorderColor = System.Drawing.Color.Black;
            this.groupBox2.Controls.Add(this.btnDarkCutBlue);
            this.groupBox2.Controls.Add(this.btnDarkAddBlue);
            this.groupBox2.Controls.Add(this.btnDarkCutGreen);
            this.groupBox2.Controls.Add(this.btnDarkAddGreen);
            this.groupBox2.Controls.Add(this.btnDarkCutRed);
            this.groupBox2.Controls.Add(this.btnDarkAddRed);
            this.groupBox2.Location = new System.Drawing.Point(193, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Radius = 10;
            this.groupBox2.Size = new System.Drawing.Size(185, 81);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "暗平衡";
            this.groupBox2.TitleColor = System.Drawing.Color.Black;
            this.groupBox2.TitleFont = new System.Drawing.Font("SimSun", 10F);
            // 
            // btnDarkCutBlue
            // 
            this.btnDarkCutBlue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDarkCutBlue.ButtonText = "蓝-";
            this.btnDarkCutBlue.Location = new System.Drawing.Point(124, 48);
            this.btnDarkCutBlue.Name = "btnDarkCutBlue";
            this.btnDarkCutBlue.Size = new System.Drawing.Size(44, 23);
            this.btnDarkCutBlue.TabIndex = 11;
            this.btnDarkCutBlue.Click += new System.EventHandler(this.btnDarkCutBlue_Click);
            // 
            // btnDarkAddBlue
            // 
            this.btnDarkAddBlue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDarkAddBlue.ButtonText = "蓝+";
            this.btnDarkAddBlue.Location = new System.Drawing.Point(124, 19);
            this.btnDarkAddBlue.Name = "btnDarkAddBlue";
            this.btnDarkAddBlue.Size = new System.Drawing.Size(44, 23);
            this.btnDarkAddBlue.TabIndex = 10;
            this.btnDarkAddBlue.Click += new System.EventHandler(this.btnDarkAddBlue_Click);
            // 
            // btnDarkCutGreen
            // 
            this.btnDarkCutGreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDarkCutGreen.ButtonText = "绿-";
            this.btnDarkCutGreen.Location = new System.Drawing.Point(67, 49);
            this.btnDarkCutGreen.Name = "btnDarkCutGreen";
            this.btnDarkCutGreen.Size = new System.Drawing.Size(44, 23);
            this.btnDarkCutGreen.TabIndex = 9;
            this.btnDarkCutGreen.Click += new System.EventHandler(this.btnDarkCutGreen_Click);
            // 
            // btnDarkAddGreen
            // 
            this.btnDarkAddGreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDarkAddGreen.ButtonText = "绿+";
            this.btnDarkAddGreen.Location = new System.Drawing.Point(67, 19);
            this.btnDarkAddGreen.Name = "btnDarkAddGreen";
            this.btnDarkAddGreen.Size = new System.Drawing.Size(44, 23);
            this.btnDarkAddGreen.TabIndex = 8;
            this.btnDarkAddGreen.Click += new System.EventHandler(this.btnDarkAddGreen_Click);
            // 
            // btnDarkCutRed
            // 
            this.btnDarkCutRed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDarkCutRed.ButtonText = "红-";
            this.btnDarkCutRed.Location = new System.Drawing.Point(13, 49);
            this.btnDarkCutRed.Name = "btnDarkCutRed";
            this.btnDarkCutRed.Size = new System.Drawing.Size(44, 23);
            this.btnDarkCutRed.TabIndex = 7;
            this.btnDarkCutRed.Click += new System.EventHandler(this.btnDarkCutRed_Click);
            // 
            // btnDarkAddRed
            // 
            this.btnDarkAddRed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDarkAddRed.ButtonText = "红+";
            this.btnDarkAddRed.Location = new System.Drawing.Point(13, 19);
            this.btnDarkAddRed.Name = "btnDarkAddRed";
            this.btnDarkAddRed.Size = new System.Drawing.Size(44, 23);
            this.btnDarkAddRed.TabIndex = 6;
            this.btnDarkAddRed.Click += new System.EventHandler(this.btnDarkAddRed_Click);
            // 
            // btnResetDarkLight
            // 
            this.btnResetDarkLight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnResetDarkLight.ButtonText = "亮暗平衡复位";
            this.btnResetDarkLight.Location = new System.Drawing.Point(296, 224);
            this.btnResetDarkLight.Name = "btnResetDarkLight";
            this.btnResetDarkLight.Size = new System.Drawing.Size(124, 22);
            this.btnResetDarkLight.TabIndex = 2;
            this.btnResetDarkLight.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnAutoLocation
            // 
            this.btnAutoLocation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAutoLocation.ButtonText = "自动定位";
            this.btnAutoLocation.Location = new System.Drawing.Point(296, 145);
            this.btnAutoLocation.Name = "btnAutoLocation";
            this.btnAutoLocation.Size = new System.Drawing.Size(63, 22);
            this.btnAutoLocation.TabIndex = 13;
            this.btnAutoLocation.Click += new System.EventHandler(this.btnAutoLocation_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BorderColor = System.Drawing.Color.Black;
            this.groupBox3.Controls.Add(this.btnSatCut);
            this.groupBox3.Controls.Add(this.btnSatAdd);
            this.groupBox3.Controls.Add(this.btnContrastCut);
            this.groupBox3.Controls.Add(this.btnContrastAdd);
            this.groupBox3.Controls.Add(this.btnBrightCut);
            this.groupBox3.Controls.Add(this.btnBrightAdd);
            this.groupBox3.Location = new System.Drawing.Point(12, 154);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Radius = 10;
            this.groupBox3.Size = new System.Drawing.Size(271, 92);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "色度调整";
            this.groupBox3.TitleColor = System.Drawing.Color.Black;
            this.groupBox3.TitleFont = new System.Drawing.Font("SimSun", 10F);
            this.groupBox3.UseCompatibleTextRendering = true;
            // 
            // btnSatCut
            // 
            this.btnSatCut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSatCut.ButtonText = "饱和度-";
            this.btnSatCut.Location = new System.Drawing.Point(186, 56);
            this.btnSatCut.Name = "btnSatCut";
            this.btnSatCut.Size = new System.Drawing.Size(79, 22);
            this.btnSatCut.TabIndex = 17;
            this.btnSatCut.Click += new System.EventHandler(this.btnSatCut_Click);
            // 
            // btnSatAdd
            // 
            this.btnSatAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSatAdd.ButtonText = "饱和度+";
            this.btnSatAdd.Location = new System.Drawing.Point(187, 20);
            this.btnSatAdd.Name = "btnSatAdd";
            this.btnSatAdd.Size = new System.Drawing.Size(78, 22);
            this.btnSatAdd.TabIndex = 16;
            this.btnSatAdd.Click += new System.EventHandler(this.btnSatAdd_Click);
            // 
            // btnContrastCut
            // 
            this.btnContrastCut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnContrastCut.ButtonText = "对比度-";
            this.btnContrastCut.Location = new System.Drawing.Point(96, 56);
            this.btnContrastCut.Name = "btnContrastCut";
            this.btnContrastCut.Size = new System.Drawing.Size(85, 22);
            this.btnContrastCut.TabIndex = 15;
            this.btnContrastCut.Click += new System.EventHandler(this.btnContrastCut_Click);
            // 
            // btnContrastAdd
            // 
            this.btnContrastAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnContrastAdd.ButtonText = "对比度+";
            this.btnContrastAdd.Location = new System.Drawing.Point(96, 20);
            this.btnContrastAdd.Name = "btnContrastAdd";
            this.btnContrastAdd.Size = new System.Drawing.Size(85, 22);
            this.btnContrastAdd.TabIndex = 14;
            this.btnContrastAdd.Click += new System.EventHandler(this.btnContrastAdd_Click);
            // 
            // btnBrightCut
            // 
            this.btnBrightCut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBrightCut.ButtonText = "亮度-";
            this.btnBrightCut.Location = new System.Drawing.Point(7, 56);
            this.btnBrightCut.Name = "btnBrightCut";
            this.btnBrightCut.Size = new System.Drawing.Size(83, 22);
            this.btnBrightCut.TabIndex = 13;
            this.btnBrightCut.Click += new System.EventHandler(this.btnBrightCut_Click);
            // 
            // btnBrightAdd
            // 
            this.btnBrightAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBrightAdd.ButtonText = "亮度+";
            this.btnBrightAdd.Location = new System.Drawing.Point(7, 20);
            this.btnBrightAdd.Name = "btnBrightAdd";
            this.btnBrightAdd.Size = new System.Drawing.Size(83, 22);
            this.btnBrightAdd.TabIndex = 12;
            this.btnBrightAdd.Click += new System.EventHandler(this.btnBrightAdd_Click);
            // 
            // btnResetChroma
            // 
            this.btnResetChroma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnResetChroma.ButtonText = "色度调整复位";
            this.btnResetChroma.Location = new System.Drawing.Point(296, 185);
            this.btnResetChroma.Name = "btnResetChroma";
            this.btnResetChroma.Size = new System.Drawing.Size(87, 22);
            this.btnResetChroma.TabIndex = 15;
            this.btnResetChroma.Click += new System.EventHandler(this.btnResetChroma_Click);
            // 
            // GraphicConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 266);
            this.Controls.Add(this.btnResetChroma);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnAutoLocation);
            this.Controls.Add(this.btnResetDarkLight);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "GraphicConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "图像调整";
            this.Load += new System.EventHandler(this.GraphicConfigForm_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnResetDarkLight, 0);
            this.Controls.SetChildIndex(this.btnAutoLocation, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.btnResetChroma, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private MultiPanleManager.My_Component.GroupBoxEx groupBox1;
        private MultiPanleManager.My_Component.PanelCommonButton btnLightCutRed;
        private MultiPanleManager.My_Component.PanelCommonButton btnLightAddRed;
        private MultiPanleManager.My_Component.PanelCommonButton btnLightCutGreen;
        private MultiPanleManager.My_Component.PanelCommonButton btnLightAddGreen;
        private MultiPanleManager.My_Component.PanelCommonButton btnLightCutBlue;
        private MultiPanleManager.My_Component.PanelCommonButton btnLightAddBlue;
        private MultiPanleManager.My_Component.GroupBoxEx groupBox2;
        private MultiPanleManager.My_Component.PanelCommonButton btnDarkCutBlue;
        private MultiPanleManager.My_Component.PanelCommonButton btnDarkAddBlue;
        private MultiPanleManager.My_Component.PanelCommonButton btnDarkCutGreen;
        private MultiPanleManager.My_Component.PanelCommonButton btnDarkAddGreen;
        private MultiPanleManager.My_Component.PanelCommonButton btnDarkCutRed;
        private MultiPanleManager.My_Component.PanelCommonButton btnDarkAddRed;
        private MultiPanleManager.My_Component.PanelCommonButton btnResetDarkLight;
        private MultiPanleManager.My_Component.PanelCommonButton btnAutoLocation;
        private MultiPanleManager.My_Component.GroupBoxEx groupBox3;
        private MultiPanleManager.My_Component.PanelCommonButton btnSatCut;
        private MultiPanleManager.My_Component.PanelCommonButton btnSatAdd;
        private MultiPanleManager.My_Component.PanelCommonButton btnContrastCut;
        private MultiPanleManager.My_Component.PanelCommonButton btnContrastAdd;
        private MultiPanleManager.My_Component.PanelCommonButton btnBrightCut;
        private MultiPanleManager.My_Component.PanelCommonButton btnBrightAdd;
        private MultiPanleManager.My_Component.PanelCommonButton btnResetChroma;
    }
}

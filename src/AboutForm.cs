using MultiPanleManager.My_Component;

namespace MultiPanleManager
{
    /// <summary>
    /// 关于: the program's version and logo text.
    /// </summary>
    public class AboutForm : CommonForm
    {
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblLogo;
        private System.ComponentModel.IContainer components = null;

        public AboutForm()
        {
            InitializeComponent();
            ILanguageResouce resouce = Language.getLanResource();
            TitleText = resouce.getAbout();
            lblVersion.Text = resouce.getVesion();
            lblLogo.Text = resouce.getLogo();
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
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblLogo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(30, 65);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(120, 15);
            this.lblVersion.TabIndex = 1;
            // 
            // lblLogo
            // 
            this.lblLogo.AutoSize = true;
            this.lblLogo.Location = new System.Drawing.Point(30, 100);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(120, 15);
            this.lblLogo.TabIndex = 2;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 140);
            this.Controls.Add(this.lblLogo);
            this.Controls.Add(this.lblVersion);
            this.MaximizeBox = false;
            this.Name = "AboutForm";
            this.Text = "关于";
            this.Controls.SetChildIndex(this.lblVersion, 0);
            this.Controls.SetChildIndex(this.lblLogo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

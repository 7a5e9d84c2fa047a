using System.Drawing;
using System.Windows.Forms;
namespace MultiPanleManager.My_Component
{
    partial class CommonTitle
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox btnClose;
        private PictureBox btnMinsize;
        private PictureBox btnMaxsize;

        #region 组件 designer generated code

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
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.btnMinsize = new System.Windows.Forms.PictureBox();
            this.btnMaxsize = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMinsize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMaxsize)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = global::MultiPanleManager.Properties.Resources.关闭_鼠标点中时;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.Location = new System.Drawing.Point(579, 8);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 28);
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
            this.btnClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseUp);
            // 
            // btnMinsize
            // 
            this.btnMinsize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinsize.BackColor = System.Drawing.Color.White;
            this.btnMinsize.BackgroundImage = global::MultiPanleManager.Properties.Resources.最小化_鼠标点中时;
            this.btnMinsize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMinsize.Location = new System.Drawing.Point(491, 8);
            this.btnMinsize.Margin = new System.Windows.Forms.Padding(4);
            this.btnMinsize.Name = "btnMinsize";
            this.btnMinsize.Size = new System.Drawing.Size(36, 28);
            this.btnMinsize.TabIndex = 1;
            this.btnMinsize.TabStop = false;
            this.btnMinsize.Click += new System.EventHandler(this.btnMinsize_Click);
            this.btnMinsize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMinsize_MouseDown);
            this.btnMinsize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMinsize_MouseUp);
            // 
            // btnMaxsize
            // 
            this.btnMaxsize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaxsize.BackColor = System.Drawing.Color.Transparent;
            this.btnMaxsize.BackgroundImage = global::MultiPanleManager.Properties.Resources.最大化_鼠标点中时;
            this.btnMaxsize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMaxsize.Location = new System.Drawing.Point(535, 8);
            this.btnMaxsize.Margin = new System.Windows.Forms.Padding(4);
            this.btnMaxsize.Name = "btnMaxsize";
            this.btnMaxsize.Size = new System.Drawing.Size(36, 28);
            this.btnMaxsize.TabIndex = 2;
            this.btnMaxsize.TabStop = false;
            this.btnMaxsize.Click += new System.EventHandler(this.btnMaxsize_Click);
            this.btnMaxsize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMaxsize_MouseDown);
            this.btnMaxsize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMaxsize_MouseUp);
            // 
            // CommonTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::MultiPanleManager.Properties.Resources.title_背景;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btnMaxsize);
            this.Controls.Add(this.btnMinsize);
            this.Controls.Add(this.btnClose);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CommonTitle";
            this.Size = new System.Drawing.Size(633, 42);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CommonTitle_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CommonTitle_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMinsize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMaxsize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

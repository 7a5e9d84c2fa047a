/*
 * Composite control that pairs an indicator picture with a text button: the picture shows one
 * image at rest and another while a mouse button is held on the inner button. Clicks on the inner
 * button are re-raised as this control's own Click.
 */
namespace MultiPanleManager.My_Component
{
    using MultiPanleManager.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ButtonWithRadio : UserControl
    {
        private PanelCommonButton btnCommon;
        private PictureBox pictureBox1;
        private IContainer components = null;

        public ButtonWithRadio()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture is docked 24 pixels wide on the left and the button fills the rest, so the
        /// 188x30 control leaves the button 164 pixels wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.btnCommon = new PanelCommonButton();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.pictureBox1.BackgroundImage = Resources.系统设置_未选中点;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Margin = new Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(24, 30);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.btnCommon.BackgroundImageLayout = ImageLayout.None;
            this.btnCommon.ButtonText = "";
            this.btnCommon.Dock = DockStyle.Fill;
            this.btnCommon.Location = new Point(24, 0);
            this.btnCommon.Margin = new Padding(4);
            this.btnCommon.Name = "btnCommon";
            this.btnCommon.Size = new Size(164, 30);
            this.btnCommon.TabIndex = 0;
            this.btnCommon.Click += new EventHandler(this.panelCommonButton1_Click);
            this.btnCommon.MouseDown += new MouseEventHandler(this.panelCommonButton1_MouseDown);
            this.btnCommon.MouseUp += new MouseEventHandler(this.panelCommonButton1_MouseUp);
            base.AutoScaleDimensions = new SizeF(8f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnCommon);
            base.Controls.Add(this.pictureBox1);
            base.Margin = new Padding(4);
            base.Name = "ButtonWithRadio";
            base.Size = new Size(188, 30);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        private void panelCommonButton1_Click(object sender, EventArgs e)
        {
            // Re-raising through OnClick lets handlers attached to this control receive clicks
            // made on the inner button.
            this.OnClick(e);
        }

        private void panelCommonButton1_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox1.BackgroundImage = Resources.系统设置_选中点;
        }

        private void panelCommonButton1_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBox1.BackgroundImage = Resources.系统设置_未选中点;
        }

        public string ButtonText
        {
            get
            {
                return this.btnCommon.ButtonText;
            }
            set
            {
                this.btnCommon.ButtonText = value;
                // Queues a repaint of the inner button so the new text shows.
                this.btnCommon.Invalidate();
            }
        }

        public Point ButtonLocation
        {
            get
            {
                return this.btnCommon.Location;
            }
            set
            {
                this.btnCommon.Location = value;
            }
        }

        public Size ButtonSize
        {
            get
            {
                return this.btnCommon.Size;
            }
            set
            {
                this.btnCommon.Size = value;
            }
        }
    }
}

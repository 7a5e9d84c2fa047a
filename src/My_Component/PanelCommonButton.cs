/*
 * Draws the whole button in its Paint handler. A flag set on mouse down and cleared on mouse up
 * picks one of two resource bar images and the text colour. Each change calls Invalidate so the
 * next paint shows it. BackgroundImage is not used for drawing, so only the flag decides the look.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using MultiPanleManager.Properties;

namespace MultiPanleManager.My_Component
{
    /// <summary>
    /// Flat button drawn on the grey bar, and on the blue bar while the mouse is held down, with
    /// its text centred. Click is raised as by any control.
    /// </summary>
    public class PanelCommonButton : UserControl
    {
        private Image m_clickedBackground;
        private Image m_normalBackground;
        /// <summary>
        /// True only between a press and the following release; true selects m_clickedBackground
        /// with white text, false m_normalBackground with black text.
        /// </summary>
        private bool m_isClicked;
        private string m_buttonText;
        private System.ComponentModel.IContainer components = null;

        public string ButtonText
        {
            get { return m_buttonText; }
            set
            {
                m_buttonText = value;
                Invalidate();
            }
        }

        public PanelCommonButton()
        {
            InitializeComponent();
            m_clickedBackground = Resources.蓝色条框;
            m_normalBackground = Resources.灰色条框;
        }

        private void PanelCommonButton_Paint(object sender, PaintEventArgs e)
        {
            // One pixel narrower and shorter than the control, e.g. 99 by 29 for the default 100
            // by 30, so the image and the centred text share the same box.
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.DrawImage(m_isClicked ? m_clickedBackground : m_normalBackground, rect);

            SolidBrush textBrush = new SolidBrush(m_isClicked ? Color.White : Color.Black);
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            e.Graphics.DrawString(m_buttonText, SysConfigManager.DefaultFont, textBrush, rect, SysConfigManager.DefaultStringFormat);
        }

        private void PanelCommonButton_MouseDown(object sender, MouseEventArgs e)
        {
            m_isClicked = true;
            Invalidate();
        }

        private void PanelCommonButton_MouseUp(object sender, MouseEventArgs e)
        {
            m_isClicked = false;
            Invalidate();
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
            this.SuspendLayout();
            // 
            // PanelCommonButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DoubleBuffered = true;
            this.Name = "PanelCommonButton";
            this.Size = new System.Drawing.Size(100, 30);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelCommonButton_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelCommonButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelCommonButton_MouseUp);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Paints a user control whose stretched background image switches to a pressed image on mouse down
 * and back to a normal image on mouse up. Its text is drawn beside a square end area as tall as
 * the control. Setting either image changes nothing on screen until the next press or release. A
 * null image leaves the current background in place.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MultiPanleManager.My_Component
{
    /// <summary>
    /// Arrow key of the remote-control pad: the arrow is the background image, swapped for
    /// MouseDownBackImage while the mouse is held down, and the text sits beside it.
    /// </summary>
    public class MenuButton : UserControl
    {
        private string m_buttonText;
        private bool m_leftText;
        private Image m_normalBackImage;
        private Image m_mouseDownBackImage;
        private System.ComponentModel.IContainer components = null;

        public string ButtonText
        {
            get { return m_buttonText; }
            set
            {
                m_buttonText = value;
                // Repaints so the new text shows, since Paint reads m_buttonText on every paint.
                Invalidate();
            }
        }

        /// <summary>
        /// True puts the text on the left of the arrow, false on its right.
        /// </summary>
        public bool LeftText
        {
            get { return m_leftText; }
            set
            {
                m_leftText = value;
                Invalidate();
            }
        }

        public Image NormalBackImage
        {
            get { return m_normalBackImage; }
            // There is no Invalidate here, because this image reaches the screen only through the
            // mouse handlers.
            set { m_normalBackImage = value; }
        }

        public Image MouseDownBackImage
        {
            get { return m_mouseDownBackImage; }
            set { m_mouseDownBackImage = value; }
        }

        public MenuButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// At the default 83 by 30 size, text on the left gets the rectangle 0,0,53,30 and text on
        /// the right gets 30,0,53,30, so the text never covers the 30-pixel square.
        /// </summary>
        private void MenuButton_Paint(object sender, PaintEventArgs e)
        {
            // The arrow takes a square at one end, as tall as the button; the text fills the rest.
            Rectangle rect = new Rectangle(m_leftText ? 0 : Height, 0, Width - Height, Height);
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            e.Graphics.DrawString(m_buttonText, SysConfigManager.DefaultFont, Brushes.Black, rect, SysConfigManager.DefaultStringFormat);
        }

        private void MenuButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_mouseDownBackImage != null)
                this.BackgroundImage = m_mouseDownBackImage;
        }

        private void MenuButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_normalBackImage != null)
                this.BackgroundImage = m_normalBackImage;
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
            // MenuButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DoubleBuffered = true;
            this.Name = "MenuButton";
            this.Size = new System.Drawing.Size(83, 30);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MenuButton_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MenuButton_MouseUp);
            this.ResumeLayout(false);
        }
    }
}

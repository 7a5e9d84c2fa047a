/*
 * An owner-drawn, double-buffered button that paints four layers on each Paint: a stretched
 * background image, an optional icon, the caption, then a one-pixel gray border. The flag
 * m_isClicked picks the blue or gray background, the clicked or normal icon and white or black
 * text; MouseDown sets it and MouseUp clears it, each followed by Invalidate, so the pressed look
 * shows only while the button is held.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace MultiPanleManager.My_Component
{
    public class RightAngelButton : UserControl
    {
        
        private int m_textX = 36;

        private Image m_clickedBackground;
        private Image m_normalBackground;

        private Image m_normalIcon;
        public Image NormalIcon
        {
            get { return m_normalIcon; }
            set { m_normalIcon = value; }
        }

        private Image m_clickedIcon;
        private bool m_isClicked;
        public Image ClickedIcon
        {
            get { return m_clickedIcon; }
            set { m_clickedIcon = value; }
        }

        private string m_buttonText;
        public string ButtonText
        {
            get { return m_buttonText; }
            set { m_buttonText = value;
            Invalidate();
            }
        }

        public int TextX
        {
            get { return m_textX; }
            set { m_textX = value; }
        }

        /// <summary>
        /// Unlike ButtonText, this setter does not call Invalidate, so a change appears only at the
        /// next repaint.
        /// </summary>
        public bool Clicked
        {
            get { return m_isClicked; }
            set { m_isClicked = value;}
        }

        private System.ComponentModel.IContainer components = null;

        public RightAngelButton()
        {
            InitializeComponent();
            m_clickedBackground = Properties.Resources.直角边_蓝色条框;
            m_normalBackground = Properties.Resources.直角边_灰色条框;
        }

        private void RightAngelButton_Paint(object sender, PaintEventArgs e)
        {
            drawBackground(e);
            drawIcon(e);
            drawText(e);
            drawBorder(e);
        }

        /// <summary>
        /// The rectangle is one pixel smaller than the control so the right and bottom lines fall
        /// inside the client area instead of being clipped.
        /// </summary>
        private void drawBorder(PaintEventArgs e)
        {
            Pen pen = new Pen(Color.FromArgb(125, 125, 125), 1);
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.DrawRectangle(pen, rect);
            pen.Dispose();
        }

        private void drawBackground(PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, Width - 1, this.Height - 1);

            Image img = m_isClicked ? m_clickedBackground : m_normalBackground;
            e.Graphics.DrawImage(img, rect);
        }


        /// <summary>
        /// The icon is drawn at its own size, 10 pixels from the left and centered vertically: in
        /// the default 42-pixel-high control a 24-pixel icon gets y = (42 - 24) / 2 = 9.
        /// </summary>
        private void drawIcon(PaintEventArgs e)
        {
            Image icon = m_isClicked ? m_clickedIcon : m_normalIcon;
            if (icon != null)
            {
                int tempY = (this.Height - icon.Height) / 2;
                Rectangle iconFrame = new Rectangle(10, tempY, icon.Width, icon.Height);
                e.Graphics.DrawImage(icon, iconFrame);
            }
        }

        private void drawText(PaintEventArgs e)
        {
            SolidBrush textBrush = new SolidBrush( m_isClicked?Color.White:Color.Black);
            Font font = SysConfigManager.DefaultFont;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

            Rectangle rect = new Rectangle();
            // Text starts after the normal icon's width whether or not the clicked icon is
            // showing; with width 100 and a 24-pixel icon the text box is x 34, width 66.
            rect.X = 10+(m_normalIcon==null?0:m_normalIcon.Width) ;
            // English text starts at the top; other languages are shifted down 4 pixels and the
            // box is shortened by the same amount.
            rect.Y = Language.isEn() ? 0 : 4;
            rect.Height = Height - rect.Y;
            rect.Width = Width - rect.X;
            e.Graphics.DrawString(m_buttonText, font, textBrush, rect, SysConfigManager.DefaultStringFormat);
            textBrush.Dispose();
        }

        private void RightAngelButton_MouseDown(object sender, MouseEventArgs e)
        {
            m_isClicked = true;
            Invalidate();
        }

        private void RightAngelButton_MouseUp(object sender, MouseEventArgs e)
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
            // RightAngelButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DoubleBuffered = true;
            this.Name = "RightAngelButton";
            this.Size = new System.Drawing.Size(100, 42);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RightAngelButton_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RightAngelButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RightAngelButton_MouseUp);
            this.ResumeLayout(false);
        }

    }
}

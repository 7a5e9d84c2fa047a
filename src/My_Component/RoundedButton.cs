/*
 * Draws a button-like control by hand. Each paint fills the control with the parent's back color,
 * then draws a background image, an icon and text, taking the selected or normal version of each
 * from one shared flag. Clicking flips that flag and repaints, so the control acts as a toggle.
 * Setting Selected or ButtonText also repaints at once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MultiPanleManager.Properties;

namespace MultiPanleManager.My_Component
{
    public class RoundedButton : UserControl
    {
        private Image m_clickedBackground;
        private Image m_normalBackground;
        private Image m_normalIcon;
        private Image m_selectedIcon;
        private bool m_isSelected;
        private String m_buttonText;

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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DoubleBuffered = true;
            this.Name = "RoundedButton";
            this.Size = new System.Drawing.Size(114, 42);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RoundedButton_Paint);
            this.Click += new System.EventHandler(this.RoundedButton_Click);
            this.ResumeLayout(false);
        }


        /// <summary>
        /// The icon setters do not call Invalidate, so a new icon appears only at the next repaint.
        /// </summary>
        public Image NormalIcon
        {
            set { m_normalIcon = value; }
            get { return m_normalIcon; }
        }
        public Image SelectedIcon
        {
            set { m_selectedIcon = value; }
            get { return m_selectedIcon; }
        }
        public bool Selected
        {
            set { m_isSelected = value; Invalidate(); }
            get { return m_isSelected; }
        }
        public String ButtonText
        {
            set { m_buttonText = value; Invalidate(); }
            get { return m_buttonText; }
        }

        private System.ComponentModel.IContainer components = null;

        public RoundedButton()
        {
            InitializeComponent();
            m_clickedBackground = Resources.蓝色条框;
            m_normalBackground = Resources.灰色条框;
        }

        /// <summary>
        /// The order matters: the background is drawn first because it would cover anything drawn
        /// before it, then the icon, then the text on top.
        /// </summary>
        private void RoundedButton_Paint(object sender, PaintEventArgs e)
        {
            this.drawBackgroundImage(e);
            this.drawIcon(e);
            this.drawText(e);
        }

        private void drawText(PaintEventArgs e)
        {
             Brush brush;
            if (m_isSelected == true)
            {
                brush = new SolidBrush(Color.White);
            }
            else
            {
                brush = new SolidBrush(Color.Black);
            }
            
            Font font = SysConfigManager.DefaultFont;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            Rectangle rect = new Rectangle();
            // The text starts 60 pixels right of where the icon starts. At the default 114 by 42
            // size, X is 60 + 31 = 91, which leaves 23 pixels of width, and the text is centered
            // vertically over the full height.
            rect.X = 60 + (int)(this.Width * 0.28);
            rect.Y = 0;
            rect.Height = this.Height;
            rect.Width = this.Width - rect.X;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(m_buttonText, font, brush, rect, format);
            brush.Dispose();
            format.Dispose();
        }

        private void drawIcon(PaintEventArgs e)
        {
            Image icon;
            if (m_isSelected == true)
            {
                icon = m_selectedIcon;
            }
            else
            {
                icon = m_normalIcon;
            }
            if (icon != null)
            {
                Rectangle rect = new Rectangle();
                // The icon is placed at 28% of the width and 24% of the height and drawn at its
                // own pixel size with no scaling; at 114 by 42 that is (31, 10).
                rect.X = (int)(this.Width * 0.28);
                rect.Y = (int)(this.Height * 0.24);
                rect.Width = icon.Width;
                rect.Height = icon.Height;
                e.Graphics.DrawImage(icon, rect);
            }
        }


        private void drawBackgroundImage(PaintEventArgs e)
        {
            // The rectangle is 2 pixels narrower and shorter than the control, 112 by 40 at the
            // default size. It is filled with the parent's back color first so that any
            // transparent parts of the image show that color.
            Rectangle rect = new Rectangle(0, 0, this.Width - 2, this.Height - 2);
            SolidBrush brush = new SolidBrush(Parent.BackColor);
            e.Graphics.FillRectangle(brush, rect);
            brush.Dispose();

            Image background;
            if (m_isSelected == true)
            {
                background = m_clickedBackground;
            }
            else
            {
                background = m_normalBackground;
            }

            e.Graphics.DrawImage(background, rect);
        }

        private void RoundedButton_Click(object sender, EventArgs e)
        {
            m_isSelected = !m_isSelected;
            Invalidate();
        }

    }
}

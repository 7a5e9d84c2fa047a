/*
 * Custom title bar where three picture boxes act as minimize, maximize and close buttons. Each
 * button swaps its background image on mouse down, restores it on mouse up, and forwards its click
 * to the matching public event. A mouse press on the bar itself raises MouseDownPerformed for the
 * hosting form. The bar paints TitleIcon and TitleText in its own Paint handler, and their setters
 * don't invalidate, so a change shows only on the next repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MultiPanleManager.Properties;


namespace MultiPanleManager.My_Component
{
    public partial class CommonTitle : UserControl
    {
        #region 委托定义

        public delegate void MinFormHandler(object sender, EventArgs e);
        public event MinFormHandler MinFormClicked;

        public delegate void MaxFormHandler(object sender, EventArgs e);
        public event MaxFormHandler MaxFormClicked;

        public delegate void CloseFormHandler(object sender, EventArgs e); 
        public event CloseFormHandler CloseFormClicked;

        public delegate void MouseDownHandler(object sender, EventArgs e);
        public event MouseDownHandler MouseDownPerformed;
        #endregion

        #region 属性

        private Image m_titleIcon;
        private string m_titleText;
        public Image TitleIcon
        {
            get { return m_titleIcon; }
            set { m_titleIcon = value; }
        }

        public string TitleText
        {
            get { return m_titleText; }
            set { m_titleText = value; }
        }
        #endregion

        public CommonTitle()
        {
            InitializeComponent();
        }

        #region 事件响应
        /// <summary>
        /// Each click handler raises its event only when a subscriber exists, passing the picture
        /// box as sender; with no subscriber the click does nothing.
        /// </summary>
        private void btnMinsize_Click(object sender, EventArgs e)
        {
            if (MinFormClicked != null)
                MinFormClicked(sender, e);
        }

        private void btnMaxsize_Click(object sender, EventArgs e)
        {
            if (MaxFormClicked != null)
                MaxFormClicked(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CloseFormClicked != null)
                CloseFormClicked(sender, e);
        }

        private void CommonTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDownPerformed != null)
                MouseDownPerformed(sender, e);
        }

        /// <summary>
        /// The icon is drawn first, then the text, which is shifted right when an icon is present.
        /// </summary>
        private void CommonTitle_Paint(object sender, PaintEventArgs e)
        {
            DrawIcon(e);
            DrawTitleText(e);
        }

        private void DrawIcon(PaintEventArgs e)
        {
            if (m_titleIcon == null)
                return;

            // The icon is drawn in a fixed 26x24 box at x=20 that does not scale with the
            // control's height.
            Rectangle rect = new Rectangle(20, 4, 26, 24);
            e.Graphics.DrawImage(m_titleIcon, rect);
        }

        private void DrawTitleText(PaintEventArgs e)
        {
            // Text starts at x=50 beside the icon or at x=20 without one, and is centred
            // vertically over the full control height.
            Rectangle rect = new Rectangle(m_titleIcon == null ? 20 : 50, 0, this.Width, this.Height);
            TextFormatFlags style = TextFormatFlags.VerticalCenter;
            // A new font is created and disposed on every paint.
            System.Drawing.Font font = new System.Drawing.Font("宋体", 9F);
            TextRenderer.DrawText(e.Graphics, m_titleText, font, rect, Color.White, style);
            font.Dispose();
        }
        #endregion

        private void btnMinsize_MouseDown(object sender, MouseEventArgs e)
        {
            // While pressed, the button shows this plain image, and mouse up restores the image
            // set in the designer. The other two buttons follow the same pattern.
            btnMinsize.BackgroundImage = Resources.最小化;
        }

        private void btnMinsize_MouseUp(object sender, MouseEventArgs e)
        {
            btnMinsize.BackgroundImage = Resources.最小化_鼠标点中时;
        }

        private void btnMaxsize_MouseDown(object sender, MouseEventArgs e)
        {
            btnMaxsize.BackgroundImage = Resources.最大化;
        }

        private void btnMaxsize_MouseUp(object sender, MouseEventArgs e)
        {
            btnMaxsize.BackgroundImage = Resources.最大化_鼠标点中时;
        }

        private void btnClose_MouseUp(object sender, MouseEventArgs e)
        {
            btnClose.BackgroundImage = Resources.关闭_鼠标点中时;
        }

        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            btnClose.BackgroundImage = Resources.关闭;
        }

        

        
    }
}

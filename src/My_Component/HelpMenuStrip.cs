/*
 * Draws a help header with a drop-down holding a language entry and an about entry, and turns
 * clicks on them into events or a dialog. Each entry works the same way: mouse down sets a pressed
 * look and white text, mouse up restores them, toggles the drop-down through ChangeMenuItemState,
 * repaints, then acts. The actions are raising HelpMenuHandler, raising ChangeLanHandler, or
 * showing AboutForm modally. The paint handlers read the per-entry text colour fields and share
 * one brush, whose colour each sets before drawing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MultiPanleManager.My_Component
{
    public class HelpMenuStrip : UserControl
    {
        public delegate void HelpMenuClicked();//帮助
        public delegate void ChangeLanClicked();//切换语言
        public event HelpMenuClicked HelpMenuHandler;//帮助事件
        public event ChangeLanClicked ChangeLanHandler;//切换语言事件

        private System.Windows.Forms.Panel btnHelp;
        private System.Windows.Forms.Panel btnLanguage;
        private System.Windows.Forms.Panel btnAbout;

        /// <summary>
        /// Set by the mouse handlers and read only by the matching paint handler, so a change shows
        /// only after that panel is invalidated.
        /// </summary>
        private Color m_helpTextColor = Color.Black;
        private Color m_lanTextColor = Color.Black;
        private Color m_aboutTextColor = Color.Black;
        /// <summary>
        /// Shared by all three paint handlers, each of which sets its colour first; released in
        /// Dispose.
        /// </summary>
        private SolidBrush brush = new SolidBrush(Color.Black);
        private Point textLocation = new Point(25, 12);
        private System.ComponentModel.IContainer components = null;

        public HelpMenuStrip()
        {
            InitializeComponent();
            // The about entry starts hidden, and ChangeMenuItemState shows it with the language
            // entry.
            btnAbout.Visible = false;
        }

        private void btnAbout_MouseDown(object sender, MouseEventArgs e)
        {
            btnAbout.BackColor = Color.FromArgb(140, 174, 229);
            m_aboutTextColor = Color.White;
            btnAbout.Invalidate();
        }

        /// <summary>
        /// The about entry can only be clicked while the drop-down is open, so ChangeMenuItemState
        /// closes it before the dialog opens. The dialog is disposed once ShowDialog returns.
        /// </summary>
        private void btnAbout_MouseUp(object sender, MouseEventArgs e)
        {
            btnAbout.BackColor = Color.FromArgb(242, 242, 242);
            m_aboutTextColor = Color.Black;
            ChangeMenuItemState();
            btnAbout.Invalidate();
            var aboutForm = new AboutForm();
            aboutForm.StartPosition = FormStartPosition.CenterParent;
            aboutForm.ShowDialog(this);
            aboutForm.Dispose();
        }

        private void btnLanguage_MouseDown(object sender, MouseEventArgs e)
        {
            btnLanguage.BackColor = Color.FromArgb(140, 174, 229);
            m_lanTextColor = Color.White;
            btnLanguage.Invalidate();
        }

        /// <summary>
        /// Closes the drop-down, then notifies the listener, if any, to switch language. The help
        /// and about labels pick up the new language only when UpdateLan is called.
        /// </summary>
        private void btnLanguage_MouseUp(object sender, MouseEventArgs e)
        {
            btnLanguage.BackColor = Color.FromArgb(242, 242, 242);
            m_lanTextColor = Color.Black;
            ChangeMenuItemState();
            btnLanguage.Invalidate();
            if (null != ChangeLanHandler)
                ChangeLanHandler();
        }

        private void btnHelp_MouseDown(object sender, MouseEventArgs e)
        {
            btnHelp.BackgroundImage = Properties.Resources.蓝色条框;
            m_helpTextColor = Color.White;
            btnHelp.Invalidate();
        }

        /// <summary>
        /// Help swaps background images rather than colours, and the toggle here is what opens or
        /// closes the drop-down.
        /// </summary>
        private void btnHelp_MouseUp(object sender, MouseEventArgs e)
        {
            btnHelp.BackgroundImage = Properties.Resources.灰色条框;
            m_helpTextColor = Color.Black;
            ChangeMenuItemState();
            btnHelp.Invalidate();
            if (null != HelpMenuHandler)
                HelpMenuHandler();
        }

        /// <summary>
        /// Each click on any item toggles the language and about entries together, so a help click
        /// opens the drop-down and a later click closes it.
        /// </summary>
        private void ChangeMenuItemState()
        {
            btnLanguage.Visible = !btnLanguage.Visible;
            btnAbout.Visible = btnLanguage.Visible;
        }

        private void btnHelp_Paint(object sender, PaintEventArgs e)
        {
            brush.Color = m_helpTextColor;
            Font f = SysConfigManager.DefaultFont;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            e.Graphics.DrawString(
                Language.getLanResource().getHelp(), 
                f, 
                brush, 
                btnHelp.ClientRectangle, 
                SysConfigManager.DefaultStringFormat);
        }

        /// <summary>
        /// Shows the name of the language not in use, so the entry reads as the target of a switch.
        /// The font is created on each paint and disposed afterwards.
        /// </summary>
        private void btnLanguage_Paint(object sender, PaintEventArgs e)
        {
            brush.Color = m_lanTextColor;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            Font f = new Font("宋体", 11);
            string str = Language.isEn() ? "中  文" : "English";
            e.Graphics.DrawString(
                str, 
                f, 
                brush, 
                btnLanguage.ClientRectangle, 
                SysConfigManager.DefaultStringFormat);
            f.Dispose();
        }

        private void btnAbout_Paint(object sender, PaintEventArgs e)
        {
            brush.Color = m_aboutTextColor;
            Font f = new Font("宋体", 11);
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(Language.getLanResource().getAbout(), f, brush, btnAbout.ClientRectangle, sf);
            f.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// Closes the drop-down directly rather than through the toggle, so it does nothing when
        /// the drop-down is already hidden.
        /// </summary>
        public void HideChildMenuItem()
        {
            btnLanguage.Visible = false;
            btnAbout.Visible = false;
        }

        /// <summary>
        /// Forces all three entries to repaint so their text is fetched again for the current
        /// language.
        /// </summary>
        public void UpdateLan()
        {
            btnHelp.Invalidate();
            btnLanguage.Invalidate();
            btnAbout.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                brush.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnLanguage = new System.Windows.Forms.Panel();
            this.btnAbout = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnLanguage
            // 
            this.btnLanguage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnLanguage.Location = new System.Drawing.Point(0, 52);
            this.btnLanguage.Margin = new System.Windows.Forms.Padding(0);
            this.btnLanguage.Name = "btnLanguage";
            this.btnLanguage.Size = new System.Drawing.Size(147, 45);
            this.btnLanguage.TabIndex = 1;
            this.btnLanguage.Visible = false;
            this.btnLanguage.Paint += new System.Windows.Forms.PaintEventHandler(this.btnLanguage_Paint);
            this.btnLanguage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLanguage_MouseDown);
            this.btnLanguage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLanguage_MouseUp);
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnAbout.Location = new System.Drawing.Point(0, 98);
            this.btnAbout.Margin = new System.Windows.Forms.Padding(0);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(147, 45);
            this.btnAbout.TabIndex = 2;
            this.btnAbout.Visible = false;
            this.btnAbout.Paint += new System.Windows.Forms.PaintEventHandler(this.btnAbout_Paint);
            this.btnAbout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAbout_MouseDown);
            this.btnAbout.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAbout_MouseUp);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnHelp.BackgroundImage = Properties.Resources.灰色条框;
            this.btnHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(147, 52);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Paint += new System.Windows.Forms.PaintEventHandler(this.btnHelp_Paint);
            this.btnHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHelp_MouseDown);
            this.btnHelp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHelp_MouseUp);
            // 
            // HelpMenuStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnLanguage);
            this.Controls.Add(this.btnHelp);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "HelpMenuStrip";
            this.Size = new System.Drawing.Size(147, 143);
            this.ResumeLayout(false);
        }
    }
}

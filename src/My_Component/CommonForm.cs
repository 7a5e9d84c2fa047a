using System;
using System.Drawing;
using System.Windows.Forms;

namespace MultiPanleManager.My_Component
{
    /// <summary>
    /// Borderless form with a CommonTitle bar docked at the top; the bar's buttons minimise,
    /// maximise or restore and close the form, and a press on the bar drags it.
    /// </summary>
    public class CommonForm : Form
    {
        private CommonTitle m_title;
        private Point m_dragOffset;
        private bool m_isDragging = false;
        private System.ComponentModel.IContainer components = null;

        public CommonForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text drawn in the title bar.
        /// </summary>
        public string TitleText
        {
            get { return m_title.TitleText; }
            set
            {
                m_title.TitleText = value;
                m_title.Invalidate();
            }
        }

        private void m_title_MinFormClicked(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void m_title_MaxFormClicked(object sender, EventArgs e)
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void m_title_CloseFormClicked(object sender, EventArgs e)
        {
            this.Close();
        }

        private void m_title_MouseDownPerformed(object sender, EventArgs e)
        {
            // The offset of the cursor from the form's corner is kept while the bar is dragged.
            m_isDragging = true;
            m_dragOffset = new Point(Control.MousePosition.X - this.Left, Control.MousePosition.Y - this.Top);
        }

        private void m_title_MouseMove(object sender, MouseEventArgs e)
        {
            if (!m_isDragging || Control.MouseButtons != MouseButtons.Left)
                return;
            this.Location = new Point(Control.MousePosition.X - m_dragOffset.X, Control.MousePosition.Y - m_dragOffset.Y);
        }

        private void m_title_MouseUp(object sender, MouseEventArgs e)
        {
            m_isDragging = false;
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
            this.m_title = new MultiPanleManager.My_Component.CommonTitle();
            this.SuspendLayout();
            // 
            // m_title
            // 
            this.m_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_title.Location = new System.Drawing.Point(0, 0);
            this.m_title.Margin = new System.Windows.Forms.Padding(0);
            this.m_title.Name = "m_title";
            this.m_title.Size = new System.Drawing.Size(633, 42);
            this.m_title.TabIndex = 0;
            this.m_title.MinFormClicked += new MultiPanleManager.My_Component.CommonTitle.MinFormHandler(this.m_title_MinFormClicked);
            this.m_title.MaxFormClicked += new MultiPanleManager.My_Component.CommonTitle.MaxFormHandler(this.m_title_MaxFormClicked);
            this.m_title.CloseFormClicked += new MultiPanleManager.My_Component.CommonTitle.CloseFormHandler(this.m_title_CloseFormClicked);
            this.m_title.MouseDownPerformed += new MultiPanleManager.My_Component.CommonTitle.MouseDownHandler(this.m_title_MouseDownPerformed);
            this.m_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_title_MouseMove);
            this.m_title.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_title_MouseUp);
            // 
            // CommonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(633, 400);
            this.Controls.Add(this.m_title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CommonForm";
            this.ResumeLayout(false);
        }
    }
}

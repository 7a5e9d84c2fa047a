using System;
using MultiPanleManager.My_Component;

namespace MultiPanleManager
{
    /// <summary>
    /// 板号分配: assigns board IDs to the boards of the selected range.
    /// </summary>
    public class BoardAssign : CommonForm
    {
        private PortCmdSender m_cmdSender;
        private PanelCommonButton btnBoardAssign;
        private System.ComponentModel.IContainer components = null;

        public BoardAssign(PortCmdSender sender)
        {
            InitializeComponent();
            m_cmdSender = sender;
            TitleText = Language.getLanResource().getBoardID();
            btnBoardAssign.ButtonText = Language.getLanResource().getBoardID();
        }

        private void btnBoardAssign_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.BoardIdAssign);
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
            this.btnBoardAssign = new MultiPanleManager.My_Component.PanelCommonButton();
            this.SuspendLayout();
            // 
            // btnBoardAssign
            // 
            this.btnBoardAssign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBoardAssign.ButtonText = "板号分配";
            this.btnBoardAssign.Location = new System.Drawing.Point(60, 70);
            this.btnBoardAssign.Margin = new System.Windows.Forms.Padding(4);
            this.btnBoardAssign.Name = "btnBoardAssign";
            this.btnBoardAssign.Size = new System.Drawing.Size(180, 30);
            this.btnBoardAssign.TabIndex = 1;
            this.btnBoardAssign.Click += new System.EventHandler(this.btnBoardAssign_Click);
            // 
            // BoardAssign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.btnBoardAssign);
            this.MaximizeBox = false;
            this.Name = "BoardAssign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "板号分配";
            this.Controls.SetChildIndex(this.btnBoardAssign, 0);
            this.ResumeLayout(false);
        }
    }
}

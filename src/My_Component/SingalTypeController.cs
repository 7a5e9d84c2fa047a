/*
 * A user control for choosing a signal source and sending it to the panels selected in the
 * handler, and for sending split and disintegrate commands for that same selection. init must run
 * before any click or model change, because initSingalSrc reads m_cmdSender.CurModel. Each button
 * sends one command, and it updates and repaints the handler's panel state only when SendCmd
 * returns true. The control also listens for command-model changes and rebuilds its source list
 * when one arrives.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MultiPanleManager.My_Component
{
    public class SingalTypeController : UserControl, SystemConfigController.CmdModelChangedListener
    {

        private ControlPanelHandler m_conHandler = null;
        private PortCmdSender m_cmdSender = null;
        /// <summary>
        /// Used when CurModel is Old009. Each entry is later parsed by name into both EnumCmdList
        /// and EnumSingalSrc, so every string must match a member name of both enums exactly.
        /// </summary>
        private static string[] oldSignalSrc = new string[] {  "VGA","AV1","AV2","YPbPr", "DVI", "SDI" ,"HDMI"};
        /// <summary>
        /// Used for every model other than Old009, with the same name-matching rule as
        /// oldSignalSrc.
        /// </summary>
        private static string[] newSignalSrc = new string[] { "VGA", "AV1", "AV2","YPbPr", "DVI", "HDMI","HDMI2","HDMI3","ATV","USB1","USB2"};

        private System.Windows.Forms.Label lblSingalType;
        private System.Windows.Forms.ComboBox cmbSingalType;
        private ButtonWithRadio btnExecute;
        private ButtonWithRadio btnDisintegrate;
        private ButtonWithRadio btnSplit;
        private System.ComponentModel.IContainer components = null;

        public SingalTypeController()
        {
            InitializeComponent();
        }

        public void ResetLan()
        {
            ILanguageResouce resouce = Language.getLanResource();
            lblSingalType.Text = resouce.getSingalType();
            btnExecute.ButtonText = resouce.getExec();
            btnSplit.ButtonText = resouce.getSplitJoin();
            btnDisintegrate.ButtonText = resouce.getDisintegrate();
        }

        public void initSingalSrc()
        {
            // Only Old009 selects the short list; any other model, including New019, gets
            // newSignalSrc.
            string[] srcs = m_cmdSender.CurModel == CmdModel.Old009 ? oldSignalSrc : newSignalSrc;
            cmbSingalType.Items.Clear();
            foreach (string src in srcs)
            {
                cmbSingalType.Items.Add(src);
            }
            // Both lists are non-empty, so index 0 exists and SelectedItem is never null when
            // btnExecute_Click reads it.
            cmbSingalType.SelectedIndex = 0;
        }

        public void init(ControlPanelHandler handler, PortCmdSender cmdSender)
        {
            // The fields are assigned before initSingalSrc runs, because it dereferences
            // m_cmdSender.
            m_cmdSender = cmdSender;
            m_conHandler = handler;
            initSingalSrc();
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            string singalType = (string)cmbSingalType.SelectedItem;
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is
            // not a member.
            EnumCmdList cmd = (EnumCmdList)Enum.Parse(typeof(EnumCmdList),singalType);

            // On failure nothing local changes, so the drawn panels keep their previous signal
            // types.
            if (m_cmdSender.SendCmd(cmd))
            {
                m_conHandler.SetPanelsSingalType(m_conHandler.GetSelectedRange(), (EnumSingalSrc)Enum.Parse(typeof(EnumSingalSrc), singalType));
                m_conHandler.Repaint();
            }
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            if (this.m_cmdSender.SendCmd(EnumCmdList.Split))
            {
                // The selected range is recorded as merged only after the device accepted the
                // split command.
                m_conHandler.AddMergedRange(m_conHandler.GetSelectedRange());
                m_conHandler.Repaint();
            }
        }

        private void btnDisintegrate_Click(object sender, EventArgs e)
        {
            if (m_cmdSender.SendCmd(EnumCmdList.Disintegrate))
            {
                m_conHandler.RemoveMergedRange(m_conHandler.GetSelectedRange());
                m_conHandler.Repaint();
            }
        }

        /// <summary>
        /// Sets the same four texts as ResetLan.
        /// </summary>
        public void UpdateLan()
        {
            ILanguageResouce resouce = Language.getLanResource();
            lblSingalType.Text = resouce.getSingalType();
            btnDisintegrate.ButtonText = resouce.getDisintegrate();
            btnExecute.ButtonText = resouce.getExec();
            btnSplit.ButtonText = resouce.getSplitJoin();
        }

        /// <summary>
        /// Reached through SystemConfigController.BroadcastChangedListener. Rebuilding the list
        /// resets the selection to the first entry, so the previous choice is lost.
        /// </summary>
        public void onModelChanged()
        {
            initSingalSrc();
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
            this.lblSingalType = new System.Windows.Forms.Label();
            this.cmbSingalType = new System.Windows.Forms.ComboBox();
            this.btnSplit = new ButtonWithRadio();
            this.btnDisintegrate = new ButtonWithRadio();
            this.btnExecute = new ButtonWithRadio();
            this.SuspendLayout();
            // 
            // lblSingalType
            // 
            this.lblSingalType.AutoSize = true;
            this.lblSingalType.Location = new System.Drawing.Point(23, 22);
            this.lblSingalType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSingalType.Name = "lblSingalType";
            this.lblSingalType.Size = new System.Drawing.Size(82, 15);
            this.lblSingalType.TabIndex = 6;
            this.lblSingalType.Text = "信号类型：";
            // 
            // cmbSingalType
            // 
            this.cmbSingalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSingalType.FormattingEnabled = true;
            this.cmbSingalType.Location = new System.Drawing.Point(131, 19);
            this.cmbSingalType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbSingalType.Name = "cmbSingalType";
            this.cmbSingalType.Size = new System.Drawing.Size(148, 23);
            this.cmbSingalType.TabIndex = 5;
            // 
            // btnSplit
            // 
            this.btnSplit.ButtonLocation = new System.Drawing.Point(24, 0);
            this.btnSplit.ButtonSize = new System.Drawing.Size(216, 30);
            this.btnSplit.ButtonText = "拼    接";
            this.btnSplit.Location = new System.Drawing.Point(60, 160);
            this.btnSplit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(240, 30);
            this.btnSplit.TabIndex = 15;
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnDisintegrate
            // 
            this.btnDisintegrate.ButtonLocation = new System.Drawing.Point(24, 0);
            this.btnDisintegrate.ButtonSize = new System.Drawing.Size(216, 30);
            this.btnDisintegrate.ButtonText = "分    解";
            this.btnDisintegrate.Location = new System.Drawing.Point(60, 115);
            this.btnDisintegrate.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnDisintegrate.Name = "btnDisintegrate";
            this.btnDisintegrate.Size = new System.Drawing.Size(240, 30);
            this.btnDisintegrate.TabIndex = 14;
            this.btnDisintegrate.Click += new System.EventHandler(this.btnDisintegrate_Click);
            // 
            // btnExecute
            // 
            this.btnExecute.ButtonLocation = new System.Drawing.Point(24, 0);
            this.btnExecute.ButtonSize = new System.Drawing.Size(216, 30);
            this.btnExecute.ButtonText = "执    行";
            this.btnExecute.Location = new System.Drawing.Point(60, 70);
            this.btnExecute.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(240, 30);
            this.btnExecute.TabIndex = 13;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // SingalTypeController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnSplit);
            this.Controls.Add(this.btnDisintegrate);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.lblSingalType);
            this.Controls.Add(this.cmbSingalType);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "SingalTypeController";
            this.Size = new System.Drawing.Size(300, 350);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

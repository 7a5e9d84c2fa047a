/*
 * A panel of buttons, each opening a dialog for one system setting using the handler and command
 * sender passed to Init. Init must run before any click, since every handler dereferences those
 * fields. Listeners added through AddModelChangedListener are notified only when the communication
 * dialog leaves CurModel different from its value before the dialog opened. invisibleByNew019 then
 * adjusts which model-specific buttons are visible. Modal dialogs are disposed after they close;
 * the ISC and non-atomization windows are opened modeless instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MultiPanleManager.My_Component
{
    /// <summary>
    /// 系统配置
    /// </summary>
    public class SystemConfigController : UserControl
    {
        /// <summary>
        /// Implemented by controls such as SingalTypeController that must rebuild themselves when
        /// the command model changes.
        /// </summary>
        public interface CmdModelChangedListener
        {
            void onModelChanged();
        }
        private ControlPanelHandler m_conHandler = null;
        private PortCmdSender m_cmdSender = null;

        private SingalTypeController m_singalController = null;
        private List<CmdModelChangedListener> listeners;

        private ButtonWithRadio btnTempFeedback;
        private ButtonWithRadio btnArgAdjust;
        private ButtonWithRadio btnCommuConfig;
        private ButtonWithRadio btnBoardAssign;
        private ButtonWithRadio btnJointConfig;
        private ButtonWithRadio btnISC;
        private ButtonWithRadio btnNoAtomization;
        private System.ComponentModel.IContainer components = null;

        public SystemConfigController()
        {
            InitializeComponent();
            // UpdateLan touches only button texts, so it can run before the listener list exists.
            UpdateLan();
            listeners = new List<CmdModelChangedListener>();
        }

        public void AddModelChangedListener(CmdModelChangedListener listener)
        {
            listeners.Add(listener);
        }

        public void BroadcastChangedListener() {
            // Listeners are called in registration order. List allows duplicates, so a listener
            // added twice is called twice, and adding a listener from inside onModelChanged would
            // throw InvalidOperationException.
            foreach (CmdModelChangedListener listener in listeners) {
                listener.onModelChanged();
            }
        }

        public void Init(ControlPanelHandler handler, PortCmdSender sender,
            SingalTypeController singalController)
        {
            m_conHandler = handler;
            m_cmdSender = sender;
            m_singalController = singalController;
        }

        private void btnTempFeedback_Click(object sender, EventArgs e)
        {
            TemperatureForm form = new TemperatureForm(m_conHandler, m_cmdSender);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog(this);
            form.Dispose();
        }

        private void btnBoardAssign_Click(object sender, EventArgs e)
        {
            BoardAssign form = new BoardAssign(m_cmdSender);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog(this);
            form.Dispose();
        }

        private void btnArgAdjust_Click(object sender, EventArgs e)
        {
            // New019 gets Form_CSTZ; every other model gets ParamAdjustForm.
            if (m_cmdSender.CurModel == CmdModel.New019)
            {
                Form_CSTZ form = new Form_CSTZ(m_cmdSender);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
                form.Dispose();
            }
            else
            {
                ParamAdjustForm form = new ParamAdjustForm(m_cmdSender);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
                form.Dispose();
            }
        }

        private void btnCommuConfig_Click(object sender, EventArgs e)
        {
            // The model is captured before the dialog opens, so a change made inside the dialog
            // can be detected after it closes.
            CmdModel curModel = m_cmdSender.CurModel;
            CommuConfigForm form = new CommuConfigForm(m_cmdSender);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog(this);
            form.Dispose();
            if (!curModel.Equals(m_cmdSender.CurModel))
            {
                BroadcastChangedListener();
            }
            // Visibility is refreshed after every close, whether or not the model changed.
            invisibleByNew019();
        }
        public void invisibleByNew019()
        {
            bool old009 = m_cmdSender.CurModel == CmdModel.Old009;
            // Traced: under Old009, both btnArgAdjust and btnISC become visible. Under New019,
            // btnArgAdjust is visible and btnISC is left as it was. Under any other model,
            // btnArgAdjust is hidden and btnISC keeps its current visibility.
            if (m_cmdSender.CurModel == CmdModel.Old009)
            {
                btnArgAdjust.Visible = old009;
                btnISC.Visible = old009;
            }
            else
            {
                bool new019 = m_cmdSender.CurModel == CmdModel.New019;
                btnArgAdjust.Visible = new019;
            }

        }

        /// <summary>
        /// Wired to btnJointConfig's Click in InitializeComponent.
        /// </summary>
        private void btnSystemConfig_Click(object sender, EventArgs e)
        {
            SysConfig sysConfig = new SysConfig();
            sysConfig.StartPosition = FormStartPosition.CenterParent;
            // Only a confirmed new wall size clears the panel signal types.
            if (sysConfig.ShowDialog(this) == DialogResult.OK)
                m_conHandler.ClearPanelsSingalType();
            sysConfig.Dispose();
            
            // Repaint runs after both OK and cancel.
            m_conHandler.Repaint();
        }

        public void UpdateLan()
        {          
            ILanguageResouce resouce = Language.getLanResource();
            btnArgAdjust.ButtonText = resouce.getParamAdjust();
            btnBoardAssign.ButtonText = resouce.getBoardID();
            btnCommuConfig.ButtonText = resouce.getComConfig();
            btnJointConfig.ButtonText = resouce.GetJointConfig();
            btnTempFeedback.ButtonText = resouce.getTempFeedback();
            btnNoAtomization.ButtonText = resouce.NonAtomization();
        }

        private void btnISC_Click(object sender, EventArgs e)
        {
            ISCMode iscmode = new ISCMode(m_cmdSender, m_conHandler);
            // Show is modeless and returns at once, so each click opens another window. The form
            // is not disposed here.
            iscmode.Show(this);
        }

        private void btnNoAtomization_Click(object sender, EventArgs e)
        {
            NonAtomizationForm nonAtomization = new NonAtomizationForm(m_cmdSender, m_conHandler);
            // Same modeless pattern as btnISC_Click.
            nonAtomization.Show(this);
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
            this.btnNoAtomization = new ButtonWithRadio();
            this.btnISC = new ButtonWithRadio();
            this.btnJointConfig = new ButtonWithRadio();
            this.btnBoardAssign = new ButtonWithRadio();
            this.btnCommuConfig = new ButtonWithRadio();
            this.btnArgAdjust = new ButtonWithRadio();
            this.btnTempFeedback = new ButtonWithRadio();
            this.SuspendLayout();
            // 
            // btnNoAtomization
            // 
            this.btnNoAtomization.ButtonLocation = new System.Drawing.Point(24, 0);
            this.btnNoAtomization.ButtonSize = new System.Drawing.Size(201, 30);
            this.btnNoAtomization.ButtonText = "去雾化";
            this.btnNoAtomization.Location = new System.Drawing.Point(37, 239);
            this.btnNoAtomization.Margin = new System.Windows.Forms.Padding(5);
            this.btnNoAtomization.Name = "btnNoAtomization";
            this.btnNoAtomization.Size = new System.Drawing.Size(225, 30);
            this.btnNoAtomization.TabIndex = 19;
            this.btnNoAtomization.Click += new System.EventHandler(this.btnNoAtomization_Click);
            // 
            // btnISC
            // 
            this.btnISC.ButtonLocation = new System.Drawing.Point(24, 0);
            this.btnISC.ButtonSize = new System.Drawing.Size(201, 30);
            this.btnISC.ButtonText = "ISC";
            this.btnISC.Location = new System.Drawing.Point(37, 162);
            this.btnISC.Margin = new System.Windows.Forms.Padding(5);
            this.btnISC.Name = "btnISC";
            this.btnISC.Size = new System.Drawing.Size(225, 30);
            this.btnISC.TabIndex = 18;
            this.btnISC.Click += new System.EventHandler(this.btnISC_Click);
            // 
            // btnJointConfig
            // 
            this.btnJointConfig.ButtonLocation = new System.Drawing.Point(24, 0);
            this.btnJointConfig.ButtonSize = new System.Drawing.Size(201, 30);
            this.btnJointConfig.ButtonText = "拼接配置";
            this.btnJointConfig.Location = new System.Drawing.Point(37, 122);
            this.btnJointConfig.Margin = new System.Windows.Forms.Padding(5);
            this.btnJointConfig.Name = "btnJointConfig";
            this.btnJointConfig.Size = new System.Drawing.Size(225, 30);
            this.btnJointConfig.TabIndex = 17;
            this.btnJointConfig.Click += new System.EventHandler(this.btnSystemConfig_Click);
            // 
            // btnBoardAssign
            // 
            this.btnBoardAssign.ButtonLocation = new System.Drawing.Point(24, 0);
            this.btnBoardAssign.ButtonSize = new System.Drawing.Size(201, 30);
            this.btnBoardAssign.ButtonText = "板号分配";
            this.btnBoardAssign.Location = new System.Drawing.Point(37, 42);
            this.btnBoardAssign.Margin = new System.Windows.Forms.Padding(5);
            this.btnBoardAssign.Name = "btnBoardAssign";
            this.btnBoardAssign.Size = new System.Drawing.Size(225, 30);
            this.btnBoardAssign.TabIndex = 16;
            this.btnBoardAssign.Click += new System.EventHandler(this.btnBoardAssign_Click);
            // 
            // btnCommuConfig
            // 
            this.btnCommuConfig.ButtonLocation = new System.Drawing.Point(24, 0);
            this.btnCommuConfig.ButtonSize = new System.Drawing.Size(201, 30);
            this.btnCommuConfig.ButtonText = "通讯配置";
            this.btnCommuConfig.Location = new System.Drawing.Point(37, 82);
            this.btnCommuConfig.Margin = new System.Windows.Forms.Padding(5);
            this.btnCommuConfig.Name = "btnCommuConfig";
            this.btnCommuConfig.Size = new System.Drawing.Size(225, 30);
            this.btnCommuConfig.TabIndex = 15;
            this.btnCommuConfig.Click += new System.EventHandler(this.btnCommuConfig_Click);
            // 
            // btnArgAdjust
            // 
            this.btnArgAdjust.ButtonLocation = new System.Drawing.Point(24, 0);
            this.btnArgAdjust.ButtonSize = new System.Drawing.Size(201, 30);
            this.btnArgAdjust.ButtonText = "参数调整";
            this.btnArgAdjust.Location = new System.Drawing.Point(37, 199);
            this.btnArgAdjust.Margin = new System.Windows.Forms.Padding(5);
            this.btnArgAdjust.Name = "btnArgAdjust";
            this.btnArgAdjust.Size = new System.Drawing.Size(225, 30);
            this.btnArgAdjust.TabIndex = 14;
            this.btnArgAdjust.Click += new System.EventHandler(this.btnArgAdjust_Click);
            // 
            // btnTempFeedback
            // 
            this.btnTempFeedback.ButtonLocation = new System.Drawing.Point(24, 0);
            this.btnTempFeedback.ButtonSize = new System.Drawing.Size(201, 30);
            this.btnTempFeedback.ButtonText = "温度反馈";
            this.btnTempFeedback.Location = new System.Drawing.Point(37, 5);
            this.btnTempFeedback.Margin = new System.Windows.Forms.Padding(5);
            this.btnTempFeedback.Name = "btnTempFeedback";
            this.btnTempFeedback.Size = new System.Drawing.Size(225, 30);
            this.btnTempFeedback.TabIndex = 13;
            this.btnTempFeedback.Click += new System.EventHandler(this.btnTempFeedback_Click);
            // 
            // SystemConfigController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnNoAtomization);
            this.Controls.Add(this.btnISC);
            this.Controls.Add(this.btnJointConfig);
            this.Controls.Add(this.btnBoardAssign);
            this.Controls.Add(this.btnCommuConfig);
            this.Controls.Add(this.btnArgAdjust);
            this.Controls.Add(this.btnTempFeedback);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SystemConfigController";
            this.Size = new System.Drawing.Size(279, 275);
            this.ResumeLayout(false);
        }
    }
}

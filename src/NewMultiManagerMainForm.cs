/*
 * Builds one ControlPanelHandler over the wall picture box and one PortCmdSender on top of it, and
 * hands both to the three side panels once the saved settings are loaded. Tab buttons switch which
 * of those panels is visible. The command buttons each send one fixed command through the sender,
 * and the menu and picture buttons open modal dialogs bound to that same sender. Scenes are kept
 * in an ArrayList and found by name. They are captured from the handler, applied back to it and to
 * the device, and written to disk only with the other settings when Save is clicked.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using MultiPanleManager.My_Component;

namespace MultiPanleManager
{
    /// <summary>
    /// 主界面: the wall grid, the three panels behind their tabs, the commands no other window
    /// sends, and the scenes. It holds the one ControlPanelHandler and PortCmdSender of the
    /// program.
    /// </summary>
    public partial class NewMultiManagerMainForm : CommonForm
    {
        private ControlPanelHandler m_conHandler;
        private PortCmdSender m_cmdSender;
        private ArrayList m_scenes = new ArrayList();
        /// <summary>
        /// This is the default protocol when there is no saved config; in this class it is only
        /// replaced by the loaded value and written back on save.
        /// </summary>
        private EnumAgreementType m_agreementType = EnumAgreementType.S49A;
        private string _Level = "";

        /// <summary>
        /// The handler and sender must exist before UpdateTexts runs, because it asks the sender
        /// whether the port is open to label the port button.
        /// </summary>
        public NewMultiManagerMainForm()
        {
            InitializeComponent();
            m_conHandler = new ControlPanelHandler(pbWall);
            m_cmdSender = new PortCmdSender(m_conHandler);
            UpdateTexts();
        }

        /// <summary>
        /// The level of the user who logged in.
        /// </summary>
        public string Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private void NewMultiManagerMainForm_Load(object sender, EventArgs e)
        {
            // The saved settings come first, since the panels read the wall size, the model and
            // the matrix settings when they are set up.
            ConfigParams config = ConfigFileManager.ReadConfig();
            // With no saved config, the row and column counts, port, command type, model and
            // scenes all keep their current defaults.
            if (config != null)
            {
                SysConfigManager.Row = config.rowInfo;
                SysConfigManager.Col = config.colInfo;
                // An empty saved port name leaves the sender's port unchanged.
                if (!string.IsNullOrEmpty(config.comInfo))
                    m_cmdSender.CurPortName = config.comInfo;
                m_cmdSender.CurCmdType = config.isNewCmd ? CmdType.ComposeBoardId : CmdType.SingleBoardId;
                // Enum.Parse throws if the saved model text is null or is not a CmdModel name,
                // which stops Load before the panels are set up.
                m_cmdSender.CurModel = (CmdModel)Enum.Parse(typeof(CmdModel), config.CurModel);
                m_agreementType = config.agreementType;
                // The loaded list itself becomes the scene list, so later adds and deletes change
                // the object that Save writes back.
                m_scenes = config.scenes;
            }
            singalTypeController.init(m_conHandler, m_cmdSender);
            singalTypeController.ResetLan();
            // The signal panel is set up first because it is then passed to the system config
            // panel and added as a listener for its model changes.
            systemConfigController.Init(m_conHandler, m_cmdSender, singalTypeController);
            systemConfigController.AddModelChangedListener(singalTypeController);
            systemConfigController.invisibleByNew019();
            transMatrixController.Init(m_conHandler, m_cmdSender, SysConfigManager.matrixConfig);
            ShowPanel(singalTypeController);
            UpdateSceneList();
            // UpdateTexts runs again after the config is read and the panels are set up, so the
            // texts reflect the loaded state.
            UpdateTexts();
        }

        private void UpdateTexts()
        {
            ILanguageResouce resouce = Language.getLanResource();
            this.Text = resouce.getMainTile();
            this.TitleText = resouce.getMainTile();
            btnTabSingal.ButtonText = resouce.getSingalType();
            btnTabSysCon.ButtonText = resouce.getSysCon();
            btnTabMatrix.ButtonText = resouce.getTransMatrix();
            // The port button text follows the port state, so it offers to close while the port is
            // open and to open while it is closed.
            btnPort.ButtonText = m_cmdSender.IsPortOpened ? resouce.getClosePort() : resouce.getOpenPort();
            btnPowerOn.ButtonText = resouce.getPowerOn();
            btnPowerOff.ButtonText = resouce.getPowerOff();
            btnOpenAll.ButtonText = resouce.getOpenAll();
            btnCloseAll.ButtonText = resouce.getCloseAll();
            btnOpenShieldEdge.ButtonText = resouce.getOpenShieldEdge();
            btnCloseShieldEdge.ButtonText = resouce.getCloseShieldEdge();
            btnFactoryMode1.ButtonText = resouce.getFactoryMode1();
            btnFactoryMode2.ButtonText = resouce.getFactoryMode2();
            btnMenu.ButtonText = resouce.getMenu();
            btnAdjustPic.ButtonText = resouce.getAdjustPic();
            btnSaveCon.ButtonText = resouce.getSaveCon();
            btnDebug.ButtonText = resouce.getDebug();
            btnExit.ButtonText = resouce.getExit();
            lblSelectScene.Text = resouce.getSelectScene();
            btnAddScene.ButtonText = resouce.getAddScene();
            btnApplyScene.ButtonText = resouce.getApplyScene();
            btnDelScene.ButtonText = resouce.getDelScene();
        }

        /// <summary>
        /// The three panels share the location 725,180, so exactly one is visible when one of them
        /// is passed; any other control hides all three.
        /// </summary>
        private void ShowPanel(UserControl panel)
        {
            singalTypeController.Visible = panel == singalTypeController;
            systemConfigController.Visible = panel == systemConfigController;
            transMatrixController.Visible = panel == transMatrixController;
        }

        private void btnTabSingal_Click(object sender, EventArgs e)
        {
            ShowPanel(singalTypeController);
        }

        private void btnTabSysCon_Click(object sender, EventArgs e)
        {
            ShowPanel(systemConfigController);
        }

        private void btnTabMatrix_Click(object sender, EventArgs e)
        {
            ShowPanel(transMatrixController);
        }

        private void btnPort_Click(object sender, EventArgs e)
        {
            // The wanted state is the opposite of the current one; e.g. with the port closed,
            // isOpen is true and a false return shows the open-port error.
            bool isOpen = !m_cmdSender.IsPortOpened;
            if (!m_cmdSender.OpenAndClosePort(isOpen))
                MessageBox.Show(isOpen ? Language.getLanResource().PortErrorTip() : Language.getLanResource().ClosePortError());
            // The label is read back from IsPortOpened rather than from isOpen, so after a failed
            // open or close it still matches the port.
            btnPort.ButtonText = m_cmdSender.IsPortOpened ? Language.getLanResource().getClosePort() : Language.getLanResource().getOpenPort();
        }

        /// <summary>
        /// Each command button sends one fixed command through the shared sender and does nothing
        /// else.
        /// </summary>
        private void btnPowerOn_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.PowerOn);
        }

        private void btnPowerOff_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.PowerOff);
        }

        private void btnOpenAll_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.ScreenOn);
        }

        private void btnCloseAll_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.ScreenOff);
        }

        private void btnOpenShieldEdge_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.ShieldEdgeOn);
        }

        private void btnCloseShieldEdge_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.ShieldEdgeOff);
        }

        private void btnFactoryMode1_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.Factory_Mode1);
        }

        private void btnFactoryMode2_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.Factory_Mode2);
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Shown modally with this form as owner, so the main form waits until the menu closes.
            MenuForm form = new MenuForm();
            form.Init(m_cmdSender);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog(this);
        }

        private void btnAdjustPic_Click(object sender, EventArgs e)
        {
            // Model 019 has its own picture adjustment window.
            if (m_cmdSender.CurModel == CmdModel.New019)
            {
                Form019 form = new Form019();
                form.Init(m_cmdSender);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
            }
            else
            {
                // Every model other than New019 gets the general picture settings window.
                GraphicConfigForm form = new GraphicConfigForm(m_cmdSender);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
            }
        }

        private void btnSaveCon_Click(object sender, EventArgs e)
        {
            ConfigParams conParam = new ConfigParams();
            conParam.rowInfo = SysConfigManager.Row;
            conParam.colInfo = SysConfigManager.Col;
            conParam.comInfo = m_cmdSender.CurPortName;
            SerialPort port = m_cmdSender.GetPortByName(m_cmdSender.CurPortName);
            // When GetPortByName finds no port for the saved name, 9600 is stored as the baud
            // rate.
            conParam.baudRate = port == null ? 9600 : port.BaudRate;
            conParam.agreementType = m_agreementType;
            conParam.CurModel = m_cmdSender.CurModel.ToString();
            conParam.scenes = m_scenes;
            // Mirrors Load: ComposeBoardId is saved as true and read back as ComposeBoardId, and
            // anything else is read back as SingleBoardId.
            conParam.isNewCmd = m_cmdSender.CurCmdType == CmdType.ComposeBoardId;
            conParam.matrixConfig = SysConfigManager.matrixConfig;
            ConfigFileManager.SaveConfig(conParam);
        }

        private void btnDebug_Click(object sender, EventArgs e)
        {
            // The debug box's visibility serves as the debug on/off state; the box is shown before
            // StartDebug gets it and hidden only after EndDebug.
            if (tbDebug.Visible)
            {
                m_cmdSender.EndDebug();
                tbDebug.Visible = false;
            }
            else
            {
                tbDebug.Visible = true;
                m_cmdSender.StartDebug(tbDebug);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            ILanguageResouce resouce = Language.getLanResource();
            // Only Yes closes the form, and closing runs the FormClosed handler that exits the
            // application.
            if (MessageBox.Show(resouce.getQuitConfirm(), resouce.getExit(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                Close();
        }

        /// <summary>
        /// Returns the first scene whose name matches exactly, case included, or null when none
        /// does.
        /// </summary>
        private Scene FindScene(string name)
        {
            foreach (Scene scene in m_scenes)
            {
                if (scene.name == name)
                    return scene;
            }
            return null;
        }

        private void UpdateSceneList()
        {
            // Rebuilds the list in the order of m_scenes, so a replaced scene, which is appended
            // last, moves to the end.
            cmbScene.Items.Clear();
            foreach (Scene scene in m_scenes)
                cmbScene.Items.Add(scene.name);
        }

        private void btnAddScene_Click(object sender, EventArgs e)
        {
            string name = cmbScene.Text.Trim();
            // Blank or whitespace-only names are ignored, so no scene is saved without a name.
            if (name == "")
                return;
            // A scene of the same name is replaced.
            m_scenes.Remove(FindScene(name));
            // Built from the current grid size and the handler's signal list and merged ranges;
            // with scenes A and B, adding A again leaves B then A, because the old A was removed
            // above and the new one is appended.
            Scene scene = new Scene();
            scene.name = name;
            scene.maxRow = SysConfigManager.Row;
            scene.maxCol = SysConfigManager.Col;
            scene.boardSingalList = m_conHandler.GetSingalList();
            scene.mergedRanges = m_conHandler.GetMergedRanges();
            m_scenes.Add(scene);
            UpdateSceneList();
            // The name is put back in the box after the list is rebuilt, so it can be applied or
            // deleted straight away.
            cmbScene.Text = name;
        }

        private void btnApplyScene_Click(object sender, EventArgs e)
        {
            Scene scene = FindScene(cmbScene.Text.Trim());
            // An unknown or blank name does nothing.
            if (scene == null)
                return;
            // The grid size is taken from the scene before the handler loads it, the commands are
            // sent and the wall is repainted.
            SysConfigManager.Row = scene.maxRow;
            SysConfigManager.Col = scene.maxCol;
            m_conHandler.InitScene(scene);
            m_cmdSender.SendCmd(scene);
            m_conHandler.Repaint();
        }

        private void btnDelScene_Click(object sender, EventArgs e)
        {
            // When no scene has this name, Remove gets null and removes nothing, yet the list is
            // still rebuilt and the box cleared.
            m_scenes.Remove(FindScene(cmbScene.Text.Trim()));
            UpdateSceneList();
            cmbScene.Text = "";
        }

        private void helpMenuStrip_ChangeLanHandler()
        {
            // Flips between Chinese and English; the new language is set before each control
            // refreshes, so every text reads the new resource.
            Language.setLan(Language.isEn() ? LAN.CN : LAN.EN);
            helpMenuStrip.UpdateLan();
            singalTypeController.UpdateLan();
            systemConfigController.UpdateLan();
            transMatrixController.UpdateLan();
            UpdateTexts();
        }

        /// <summary>
        /// The hidden login window is the application's main form, so closing this one ends the
        /// program.
        /// </summary>
        private void NewMultiManagerMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}

namespace MultiPanleManager
{
    /// <summary>
    /// English texts for the ILanguageResouce interface, one for each text of CN_Resource.
    /// </summary>
    class EN_Resource : ILanguageResouce  //English
    {
        public string PortErrorTip()
        {
            return "Serial port error, please check the port first.";
        }

        public string getMainTile()
        {
            return "Multi-Screen Control System";
        }

        public string getFile()
        {
            return "File";
        }

        public string getSysCon()
        {
            return "System Config";
        }

        public string getHelp()
        {
            return "Help";
        }

        public string getDown()
        {
            return "Down";
        }

        public string getUp()
        {
            return "Up";
        }

        public string getLeft()
        {
            return "Left";
        }

        public string getRight()
        {
            return "Right";
        }

        public string getConfirm()
        {
            return "Confirm";
        }

        public string getMenu()
        {
            return "Menu";
        }

        public string getReturn()
        {
            return "Return";
        }

        public string getSingalType()
        {
            return "Signal Type";
        }

        public string getExec()
        {
            return "Execute";
        }

        public string getSplitJoin()
        {
            return "Join";
        }

        public string getDisintegrate()
        {
            return "Split";
        }

        public string getOpenPort()
        {
            return "Open Port";
        }

        public string getClosePort()
        {
            return "Close Port";
        }

        public string getPowerOn()
        {
            return "Power On";
        }

        public string getPowerOff()
        {
            return "Power Off";
        }

        public string getOpenAll()
        {
            return "All On";
        }

        public string getCloseAll()
        {
            return "All Off";
        }

        public string getAdjustPic()
        {
            return "Adjust Pic";
        }

        public string getSaveCon()
        {
            return "Save Config";
        }

        public string getShieldEdge()
        {
            return "Edge Shielding";
        }

        public string getOpenShieldEdge()
        {
            return "Edge Shield On";
        }

        public string getCloseShieldEdge()
        {
            return "Edge Shield Off";
        }

        public string getScreenWidth()
        {
            return "Screen Width";
        }

        public string getScreenHeight()
        {
            return "Screen Height";
        }

        public string getLeftEdge()
        {
            return "Left Edge";
        }

        public string getRightEdge()
        {
            return "Right Edge";
        }

        public string getTopEdge()
        {
            return "Top Edge";
        }

        public string getBottomEdge()
        {
            return "Bottom Edge";
        }

        public string getUnit()
        {
            return "Unit";
        }

        public string getMm()
        {
            return "mm";
        }

        public string getApply()
        {
            return "Apply";
        }

        public string getScene()
        {
            return "Scene";
        }

        public string getSelectScene()
        {
            return "Select Scene";
        }

        public string getApplyScene()
        {
            return "Apply Scene";
        }

        public string getSaveScene()
        {
            return "Save Scene";
        }

        public string getDelScene()
        {
            return "Delete Scene";
        }

        public string getNewScene()
        {
            return "New Scene";
        }

        public string getAddScene()
        {
            return "Add Current Scene";
        }

        public string getLogo()
        {
            return "Contoso Sample";
        }

        public string getVesion()
        {
            return "Multi-Screen Control System 1.2";
        }

        public string getAdmin()
        {
            return "User Management";
        }

        public string getExit()
        {
            return "Exit";
        }

        public string getTempFeedback()
        {
            return "Temperature Feedback";
        }

        public string getBoardID()
        {
            return "Board ID Assignment";
        }

        public string getParamAdjust()
        {
            return "Parameter Adjustment";
        }

        public string getComConfig()
        {
            return "Serial Port Configuration";
        }

        public string getVideoSetting()
        {
            return "Video Wall Settings";
        }

        public string getSaveSetting()
        {
            return "Save Config";
        }

        public string getAbout()
        {
            return "About";
        }

        public string getDebug()
        {
            return "Debug";
        }

        public string SelectPortError()
        {
            return "Please choose a serial port first.";
        }

        public string ClosePortError()
        {
            return "The serial port could not be closed. Please check the connection and try again.";
        }

        public string ModPassword()
        {
            return "Change Password";
        }

        public string getTransMatrix()
        {
            return "Matrix Switch";
        }

        public string getSave()
        {
            return "Save";
        }

        public string getCancel()
        {
            return "Cancel";
        }

        public string getOK()
        {
            return "OK";
        }

        public string getDVIMatrixSwitch()
        {
            return "DVI Matrix Switch";
        }

        public string getVGAMatrixSwitch()
        {
            return "VGA Matrix Switch";
        }

        public string getVideoMatrixSwitch()
        {
            return "Video Matrix Switch";
        }

        public string getHDMIMatrixSwitch()
        {
            return "HDMI Matrix Switch";
        }

        public string getSwitchTo()
        {
            return "Switch To:";
        }

        public string getHexMatrixSwitch()
        {
            return "Matrix Config";
        }

        public string getQuitConfirm()
        {
            return "Are you sure you want to exit?";
        }

        public string getMatrixInput()
        {
            return "Matrix Input";
        }

        public string getFactoryMode1()
        {
            return "Factory Mode 1";
        }

        public string getFactoryMode2()
        {
            return "Factory Mode 2";
        }

        public string GetJointConfig()
        {
            return "Video Wall Settings";
        }

        public string NonAtomization()
        {
            return "Defog";
        }
    }
}

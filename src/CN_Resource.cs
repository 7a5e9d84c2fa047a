/*
 * Supplies the Simplified Chinese text for the program's interface through the ILanguageResouce
 * contract. Each method takes no input and returns one fixed literal, and the class holds no
 * fields, so every call gives the same string and calls may come in any order. The text a user
 * sees depends on which ILanguageResouce implementation the caller holds; these strings appear
 * only when an instance of this class is that implementation.
 */
namespace MultiPanleManager
{
    /// <summary>
    /// Methods declared by ILanguageResouce must keep their exact names and string return type
    /// here, because the class compiles only while it implements every member of that interface.
    /// </summary>
    class CN_Resource : ILanguageResouce  //简体中文
    {
        /// <summary>
        /// Error text telling the user that the serial port failed and should be checked first.
        /// </summary>
        public string PortErrorTip()
        {
            return "串口出错，请先检查串口。";
        }
        public string getMainTile()
        {
            return "多屏控制系统";
        }
        /// <summary>
        /// The label keeps spaces between its two characters; getHelp, getSave and getAbout are
        /// padded the same way, so code that matches labels by text must include those spaces.
        /// </summary>
        public string getFile()
        {
            return "文  件";
        }
        public string getSysCon()
        {
            return "系统配置";
        }
        public string getHelp()
        {
            return "帮  助";
        }
        /// <summary>
        /// The four direction methods return one-character labels: down, up, left and right.
        /// </summary>
        public string getDown()
        {
            return "下";
        }
        public string getUp()
        {
            return "上";
        }
        public string getLeft()
        {
            return "左";
        }
        public string getRight()
        {
            return "右";
        }
        public string getConfirm()
        {
            return "确认";
        }
        public string getMenu()
        {
            return "菜单";
        }
        public string getReturn()
        {
            return "返回";
        }
        public string getSingalType()
        {
            return "信号类型";
        }
        public string getExec()
        {
            return "执行";
        }
        public string getSplitJoin()
        {
            return "拼接";
        }
        public string getDisintegrate()
        {
            return "分解";
        }
        public string getOpenPort()
        {
            return "打开串口";
        }
        public string getClosePort()
        {
            return "关闭串口";
        }
        public string getPowerOn()
        {
            return "打开电源";
        }
        public string getPowerOff()
        {
            return "关闭电源";
        }
        public string getOpenAll()
        {
            return "全部开启";
        }
        public string getCloseAll()
        {
            return "全部关闭";
        }
        public string getAdjustPic()
        {
            return "图像调整";
        }
        /// <summary>
        /// Returns exactly the same text as getSaveSetting, so either method gives the same "save
        /// configuration" label.
        /// </summary>
        public string getSaveCon()
        {
            return "保存配置";
        }
        public string getShieldEdge()
        {
            return "边沿屏蔽";
        }
        public string getOpenShieldEdge()
        {
            return "开启边沿屏蔽";
        }
        public string getCloseShieldEdge()
        {
            return "关闭边沿屏蔽";
        }
        /// <summary>
        /// The width, height and four edge labels name the values for screen size and edge masking;
        /// getUnit and getMm label the unit those values use, millimetres.
        /// </summary>
        public string getScreenWidth()
        {
            return "屏宽";
        }
        public string getScreenHeight()
        {
            return "屏高";
        }
        public string getLeftEdge()
        {
            return "左边缘";
        }
        public string getRightEdge()
        {
            return "右边缘";
        }
        public string getTopEdge()
        {
            return "上边缘";
        }
        public string getBottomEdge()
        {
            return "下边缘";
        }
        public string getUnit()
        {
            return "单位";
        }
        public string getMm()
        {
            return "毫米";
        }
        public string getApply()
        {
            return "应用";
        }
        public string getScene()
        {
            return "场景";
        }
        public string getSelectScene()
        {
            return "选择场景";
        }
        public string getApplyScene()
        {
            return "应用场景";
        }
        public string getSaveScene()
        {
            return "保存场景";
        }
        public string getDelScene()
        {
            return "删除场景";
        }
        public string getNewScene()
        {
            return "新建场景";
        }
        public string getAddScene()
        {
            return "添加当前场景";
        }
        /// <summary>
        /// Brand line that joins Latin text and Chinese with a middle dot.
        /// </summary>
        public string getLogo()
        {
            return "Contoso·示例";
        }
        public string getVesion()
        {
            // Begins with the same text that getMainTile returns and appends a version number; the
            // two literals are separate, so editing one does not change the other.
            return "多屏控制系统1.2";
        }
        public string getAdmin()
        {
            return "用户管理";
        }
        public string getExit()
        {
            return "退出";
        }

        public string getTempFeedback()
        {
            return "温度反馈";
        }

        public string getBoardID()
        {
            return "板号分配";
        }

        public string getParamAdjust()
        {
            return "参数调整";
        }

        public string getComConfig()
        {
            return "通讯配置";
        }

        public string getVideoSetting()
        {
            // Returns the same "splicing configuration" text as GetJointConfig, and getSplitJoin
            // returns only its first two characters.
            return "拼接配置";
        }

        public string getSaveSetting()
        {
            return "保存配置";
        }

        public string getAbout()
        {
            return "关  于";
        }

        public string getDebug()
        {
            return "手动调试";
        }

        /// <summary>
        /// Shown when an action needs a serial port but none has been selected yet.
        /// </summary>
        public string SelectPortError()
        {
            return "请先选择串口后再继续操作。";
        }

        /// <summary>
        /// Shown when closing the serial port fails; it asks the user to check the connection and
        /// try closing again.
        /// </summary>
        public string ClosePortError()
        {
            return "串口关闭出错，请检查连接后再次尝试关闭。";
        }

        public string ModPassword()
        {
            return "修改密码";
        }

        public string getTransMatrix()
        {
            return "矩阵切换";
        }

        public string getSave()
        {
            return "保  存";
        }

        public string getCancel()
        {
            return "取消";
        }

        public string getOK()
        {
            return "确定";
        }

        public string getDVIMatrixSwitch()
        {
            return "DVI矩阵切换";
        }

        public string getVGAMatrixSwitch()
        {
            return "VGA矩阵切换";
        }

        public string getVideoMatrixSwitch()
        {
            return "Video矩阵切换";
        }

        public string getHDMIMatrixSwitch()
        {
            return "HDMI矩阵切换";
        }

        public string getSwitchTo()
        {
            // Ends with an ASCII colon, so a target name can follow it directly.
            return "切换至:";
        }

        public string getHexMatrixSwitch()
        {
            return "矩阵配置";
        }

        /// <summary>
        /// Confirmation question for leaving the program; it ends with a full-width question mark.
        /// </summary>
        public string getQuitConfirm()
        {
            return "您确定要退出吗？";
        }

        public string getMatrixInput()
        {
            return "矩阵输入";
        }

        public string getFactoryMode1()
        {
            return "工厂模式1";
        }

        public string getFactoryMode2()
        {
            return "工厂模式2";
        }

        public string GetJointConfig()
        {
            return "拼接配置";
        }

        /// <summary>
        /// Label for the defogging function.
        /// </summary>
        public string NonAtomization()
        {
            return "去雾化";
        }
    }
}

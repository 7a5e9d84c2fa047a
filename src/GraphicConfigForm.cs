using System;
using System.Windows.Forms;
using MultiPanleManager.My_Component;
namespace MultiPanleManager
{
    /// <summary>
    /// 图像调整界面
    /// </summary>
    public partial class GraphicConfigForm : CommonForm
    {
        #region 私有变量
        /// <summary>
        /// 打开边缘屏蔽开关
        /// </summary>
        private const string OPENSCREEN = "打开边缘屏蔽开关";
        /// <summary>
        /// 关闭边缘屏蔽开关
        /// </summary>
        private const string CLOSESCREEN = "关闭边缘屏蔽开关";
        /// <summary>
        /// 打开欢迎界面
        /// </summary>
        private const String OPENWELCOME = "显示欢迎界面";
        /// <summary>
        /// 关闭欢迎界面
        /// </summary>
        private const String CLOSEWELCOME = "关闭欢迎界面";
        /// <summary>
        /// 打开高清Logo底图
        /// </summary>
        private const String OPENHDPIC = "打开高清Logo底图";
        /// <summary>
        /// 关闭高清Logo底图
        /// </summary>
        private const String CLOSEHDPIC = "关闭高清Logo底图";
        /// <summary>
        /// 发送命令接口
        /// </summary>
        private ICmdSender m_cmdSender;
        #endregion

        public GraphicConfigForm(ICmdSender sender)
        {
            InitializeComponent();
            // Not checked for null; a null sender fails on the first button click rather than
            // here, since every handler calls it.
            m_cmdSender = sender;
            // Runs after InitializeComponent, because the designer sets the Chinese texts and
            // creates the buttons; earlier, these controls would still be null. The language is
            // read only here, so switching it later does not relabel an open form.
            if (Language.isEn())
            {
                Text = "Adjust Pic";
                groupBox1.Text = "Bright Balance";
                groupBox2.Text = "Dark Balance";
                btnLightAddBlue.ButtonText = "B+";
                btnLightCutBlue.ButtonText = "B-";
                btnLightAddRed.ButtonText = "R+";
                btnLightCutRed.ButtonText = "R-";
                btnLightAddGreen.ButtonText = "G+";
                btnLightCutGreen.ButtonText = "G-";

                btnDarkAddBlue.ButtonText = "B+";
                btnDarkCutBlue.ButtonText = "B-";
                btnDarkAddRed.ButtonText = "R+";
                btnDarkCutRed.ButtonText = "R-";
                btnDarkAddGreen.ButtonText = "G+";
                btnDarkCutGreen.ButtonText = "G-";

                groupBox3.Text = "Chroma";
                btnBrightAdd.ButtonText = "Brightness+";
                btnBrightCut.ButtonText = "Brightness-";
                btnContrastAdd.ButtonText = "Contrast+";
                btnContrastCut.ButtonText = "Contrast-";
                btnSatAdd.ButtonText = "Saturation+";
                btnSatCut.ButtonText = "Saturation-";
                btnAutoLocation.ButtonText = "Auto Pos";
                btnResetChroma.ButtonText = "Reset Chroma";
                btnResetDarkLight.ButtonText = "Reset White Balance";
            }
        }

        #region 图像调整方法
        /// <summary>
        /// 设置亮平衡红色加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLightAddRed_Click(object sender, EventArgs e)
        {
            // Each click sends one step and the form keeps no value, count or limit of its own, so
            // repeated clicks send repeated commands.
            m_cmdSender.SendCmd(EnumCmdList.LightRedAdd);
        }
        /// <summary>
        /// 设置亮平衡红色减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLightCutRed_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.LightRedCut);
        }
        /// <summary>
        /// 设置亮平衡绿色加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLightAddGreen_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.LightGreenAdd);
        }
        /// <summary>
        /// 设置亮平衡绿色减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLightCutGreen_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.LightGreenCut);
        }
        /// <summary>
        /// 设置亮平衡蓝色加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLightAddBlue_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.LightBlueAdd);
        }
        /// <summary>
        /// 设置亮平衡蓝色减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLightCutBlue_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.LightBlueCut);
        }
        /// <summary>
        /// 设置暗平衡里红色加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDarkAddRed_Click(object sender, EventArgs e)
        {
            // Dark balance commands mirror the bright ones, one per colour and direction.
            m_cmdSender.SendCmd(EnumCmdList.DarkRedAdd);
        }
        /// <summary>
        /// 设置暗平衡里红色减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDarkCutRed_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.DarkRedCut);
        }
        /// <summary>
        /// 设置暗平衡里绿色加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDarkAddGreen_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.DarkGreenAdd);
        }
        /// <summary>
        /// 设置暗平衡里绿色减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDarkCutGreen_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.DarkGreenCut);
        }
        /// <summary>
        /// 设置暗平衡里蓝色加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDarkAddBlue_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.DarkBlueAdd);
        }
        /// <summary>
        /// 设置暗平衡里蓝色减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDarkCutBlue_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.DarkBlueCut);
        }
        /// <summary>
        /// 复位亮暗平衡设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Resets both the bright and dark balance in one command; the chroma values have their
            // own reset.
            m_cmdSender.SendCmd(EnumCmdList.ResetLightDark);
        }
        /// <summary>
        /// 自动定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAutoLocation_Click(object sender, EventArgs e)
        {
            // A single command with no arguments; the form does not wait for or read any result.
            m_cmdSender.SendCmd(EnumCmdList.AutoLocation);
        }
        /// <summary>
        /// 增加亮度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrightAdd_Click(object sender, EventArgs e)
        {
            // The chroma buttons send one step per click, like the balance buttons.
            m_cmdSender.SendCmd(EnumCmdList.ChromaBrightAdd);
        }
        /// <summary>
        /// 减少亮度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrightCut_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.ChromaBrightCut);
        }
        /// <summary>
        /// 增加对比度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContrastAdd_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.ChromaContrastAdd);
        }
        /// <summary>
        /// 减少对比度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContrastCut_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.ChromaContrastCut);
        }
        /// <summary>
        /// 增加饱和度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSatAdd_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.ChromaSatAdd);
        }
        /// <summary>
        /// 减少饱和度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSatCut_Click(object sender, EventArgs e)
        {
            m_cmdSender.SendCmd(EnumCmdList.ChromaSatCut);
        }
        /// <summary>
        /// 重置色度信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetChroma_Click(object sender, EventArgs e)
        {
            // Resets brightness, contrast and saturation only, not the bright or dark balance.
            m_cmdSender.SendCmd(EnumCmdList.ResetChroma);
        }
        #endregion

        /// <summary>
        /// Load runs after the constructor, so the title bar text always comes from the language
        /// resource, whatever Text was set to above.
        /// </summary>
        private void GraphicConfigForm_Load(object sender, EventArgs e)
        {
            // TitleText is separate from Text; both are set so the form's own title and the
            // caption drawn by the base form agree.
            TitleText = Language.getLanResource().getAdjustPic();
        }
    }
}

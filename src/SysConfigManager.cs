/********************************************************
**类名：SysConfigManager
* 功能: 提供系统配置模块
********************************************************/
using System.Windows.Forms;
using System.Drawing;
using MultiPanleManager.Matrix;

namespace MultiPanleManager
{
    /// <summary>
    /// Holds process-wide static settings shared by the whole program: grid size limits and
    /// defaults, the configuration file name, two password strings, display fonts, the matrix port
    /// configuration and references to a tree view and a grid view. It also provides a
    /// digit-normalising string helper. All members are static, so every caller reads and writes
    /// the same values.
    /// </summary>
    class SysConfigManager
    {
        public const int MAXROW = 15;
        public const int MAXCOL = 15;
        public const bool isOEM = true;
        /// <summary>
        /// 配置信息模块
        /// </summary>
        public  const string CONFIG_FILE_NAME = "MultiControllerconfig.ini";

        public static string PASSWORD = "123";
        public static string DEBUG_PASSWORD = "1111";
        
        public static Font defaultCNFont = new System.Drawing.Font("微软雅黑", 11);
        public static Font defaultENFont = new System.Drawing.Font("Arial", 10); 

        /// <summary>
        /// 矩阵配置参数
        /// </summary>
        public static MatrixPortConfig matrixConfig = null;

        /// <summary>
        /// Static slot for a TreeView shared across forms. The setter stores the reference as
        /// given, and the getter returns null until something assigns it.
        /// </summary>
        private static TreeView _MyTreeViewSave = null;
        public static TreeView MyTreeViewSave
        {
            set { _MyTreeViewSave = value; }
            get { return _MyTreeViewSave; }
        }

        /// <summary>
        /// Same pattern as the tree view slot, but for a shared DataGridView.
        /// </summary>
        private static DataGridView _MyGridViewSave;
        public static DataGridView MyGridViewSave
        {
            set { _MyGridViewSave = value; }
            get { return _MyGridViewSave; }
        }

        /// <summary>
        /// Created on the first read and reused afterwards, so all callers share one instance that
        /// centres text both horizontally and vertically.
        /// </summary>
        private static StringFormat defaultStringFormat;
        public static StringFormat DefaultStringFormat
        {
            get 
            {
                if (defaultStringFormat == null)
                {
                    defaultStringFormat = new StringFormat();
                    defaultStringFormat.Alignment = StringAlignment.Center;
                    defaultStringFormat.LineAlignment = StringAlignment.Center;
                }
                return defaultStringFormat; 
            }
        }

        /// <summary>
        /// Chosen on every read through Language.isEn(), so a language switch changes the font
        /// returned by the next read.
        /// </summary>
        public static Font DefaultFont
        {
            get 
            {
                return Language.isEn() ? defaultENFont : defaultCNFont; 
            }
        }

        /// <summary>
        /// 默认行
        /// </summary>
        private static int m_row = 5;
        /// <summary>
        /// Starts at 5. The setter accepts any value without checking it against MAXROW.
        /// </summary>
        public static int Row
        {
            set { m_row = value; }
            get { return m_row; }
        }

        /// <summary>
        /// 默认列
        /// </summary>
        private static int m_col = 5;
        /// <summary>
        /// Starts at 5. The setter accepts any value without checking it against MAXCOL.
        /// </summary>
        public static int Col
        {
            set { m_col = value; }
            get { return m_col; }
        }

        /// <summary>
        /// 全角数字转换为半角数字
        /// </summary>
        public static string changeFullToHalfNum(string fullStr)
        {
            // Walks the input one char at a time. An empty string returns "", and a null input
            // throws at ToCharArray.
            string result = "";
            char[] buf = fullStr.ToCharArray();
            for (int i = 0; i < buf.Length; i++)
            {
                switch (buf[i])
                {
                        // Each full-width digit maps to its ASCII digit, so "１2ａ" becomes "12ａ".
                        case '０':
                        result += "0";break;
                        case '１':
                        result += "1";break;
                        case '２':
                        result += "2";break;
                        case '３':
                        result += "3";break;
                        case '４':
                        result += "4";break;
                        case '５':
                        result += "5";break;
                        case '６':
                        result += "6";break;
                        case '７':
                        result += "7";break;
                        case '８':
                        result += "8";break;
                        case '９':
                        result += "9";break;
                        // Any other character, including full-width letters, is copied unchanged.
                        default:
                        result += buf[i];break;
                }
            }

            return result;
        }
    }
}

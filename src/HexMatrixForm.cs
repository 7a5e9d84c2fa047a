using System.Windows.Forms;
using MultiPanleManager.Matrix;

namespace MultiPanleManager
{
    /// <summary>
    /// 16进制矩阵切换. TransMatrixController names it in a handler that no event calls.
    /// </summary>
    public class HexMatrixForm : Form
    {
        public HexMatrixForm(MatrixManager mgr)
        {
        }
    }
}

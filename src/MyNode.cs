/*
 * Extends the WinForms tree node to carry an extra description string.
 */
namespace MultiPanleManager
{
    using System.Windows.Forms;

    public class MyNode : TreeNode
    {
        /// <summary>
        /// Starts empty, so an unset Description reads as empty, not null.
        /// </summary>
        private string _description = "";

        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
    }
}

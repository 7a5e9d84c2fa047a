/*
 * A login dialog that checks a user name and password against the Login table in configureDataSet
 * and then opens the main window. On load it fills that table and reads the saved configuration to
 * choose English or Chinese texts. On OK it checks that both fields are non-empty and looks up the
 * pair. On success it hides itself and passes the matched row's Level to the new main form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MultiPanleManager
{
    public partial class Form_Login : Form
    {

        private ConfigParams config;

        /// <summary>
        /// Set by Islogin from the matched row and passed to the main form. It stays empty until a
        /// login succeeds.
        /// </summary>
        private string _Level = "";


        public Form_Login()
        {
            InitializeComponent();
            txtPass.Focus();
            lblDaltaza.Visible = false;
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Message language follows the loaded config. With no config, or one that failed the
            // version check, the Chinese texts are used.
            bool isEn = config != null && config.isEn;
            string title = isEn ? "Title:" : "提示：";
            if (cmbUserName.Text.Trim() == "")
            {
                string info2 = isEn ? "User name is not null!" : "用户名不能为空！";
                MessageBox.Show(info2, title);
                return;
            }
            if (txtPass.Text.Trim() == "")
            {
                string info = isEn ? "PassWord is not null!" : "密码不能为空！";
                MessageBox.Show(info, title);
                return;
            }
            bool isLoginOk = Islogin(cmbUserName.Text.Trim(), txtPass.Text.Trim());
            if (isLoginOk)
            {
                // The dialog is hidden rather than closed, and admin mode is switched on before
                // the main form is created.
                this.Hide();
                ControlPanelHandler.isAdminMode = true;
                NewMultiManagerMainForm nform = new NewMultiManagerMainForm();
                nform.Level = _Level;
                nform.Show();
            }
            else
            {
                string info = isEn ? "User name Or PassWord is wrong!" : "用户名或密码不正确,请输入正确的用户名密码！";
                MessageBox.Show(info, title);
            }
        }
        private void Form_Login_Load(object sender, EventArgs e)
        {
            this.loginTableAdapter.Fill(this.configureDataSet.Login);
            config = ConfigFileManager.ReadConfig();
            if (config != null)
            {
                Language.setLan(config.isEn ? LAN.EN : LAN.CN);
            }
            if (Language.isEn())
            {
                this.Text = "Login";
                lblUserName.Text = "User";
                lblPass.Text = "Password";
                BtnOK.Text= "OK"; 
                BtnCancel.Text = "Cancel";
            }
        }

        /// <summary>
        /// Single quotes are doubled so that a name or password containing one stays inside the
        /// filter's string literal. A match requires exactly one row.
        /// </summary>
        private bool Islogin(string userName, string passWord)
        {
            bool value = false;
            ConfigureDataSet.LoginDataTable t = configureDataSet.Login;
            DataRow[] rows = t.Select("Name='" + userName.Replace("'", "''") + "' and   Password='" + passWord.Replace("'", "''") + "'");
            // Select compares without regard to case, so the password is compared again exactly.
            if (rows.Length == 1 && rows[0]["Password"].ToString() == passWord)
            {
                _Level = rows[0]["Level"].ToString();
                value = true;
            }
            else
                value = false;
            return value;
        }
    }
}

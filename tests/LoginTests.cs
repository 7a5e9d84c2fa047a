/*
 * Fills in and submits Form_Login against the user list of its data set, collects the messages
 * shown, and checks whether the main window opens. Each test gets a fresh, shown login form. Rows
 * added to or cleared from its data set change whom it accepts.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MultiPanleManager.Tests
{
    /// <summary>
    /// Logging in through Form_Login against the users of Configure.xml.
    /// </summary>
    public class LoginTests : WallTest
    {
        private readonly Form_Login m_login = new Form_Login();

        public LoginTests()
        {
            m_login.Show();
        }

        private System.Collections.Generic.List<string> LogIn(string name, string password)
        {
            Get<ComboBox>(m_login, "cmbUserName").Text = name;
            Get<TextBox>(m_login, "txtPass").Text = password;
            // Answering runs the click and returns the texts of the messages it raised, so an
            // empty list means no message was shown.
            return Answering(() => Get<Button>(m_login, "BtnOK").PerformClick());
        }

        private static NewMultiManagerMainForm MainWindow()
        {
            // Null when no main window is open; SingleOrDefault throws if more than one is open.
            return Application.OpenForms.OfType<NewMultiManagerMainForm>().SingleOrDefault();
        }

        [Fact]
        public void ListedUserOpensTheMainWindow()
        {
            Assert.Empty(LogIn("admin", "123"));

            Assert.False(m_login.Visible);
            Assert.True(MainWindow().Visible);
            Assert.Equal("admin", MainWindow().Level);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Assert.Equal(new[] { "用户名或密码不正确,请输入正确的用户名密码！" }, LogIn("admin", "124"));
            // A password differs in the case of its letters too.
            Get<ConfigureDataSet>(m_login, "configureDataSet").Login.Rows.Add("operator", "Pass1", "user");
            Assert.Equal(new[] { "用户名或密码不正确,请输入正确的用户名密码！" }, LogIn("operator", "pass1"));

            Assert.True(m_login.Visible);
            Assert.Null(MainWindow());
        }

        [Fact]
        public void EmptyNameOrPasswordIsRefusedBeforeTheUsersAreRead()
        {
            // With no users at all, only the checks before the lookup can give these messages.
            Get<ConfigureDataSet>(m_login, "configureDataSet").Login.Clear();

            // A name of a single space is refused as empty.
            Assert.Equal(new[] { "用户名不能为空！" }, LogIn(" ", "123"));
            Assert.Equal(new[] { "密码不能为空！" }, LogIn("admin", ""));
            Assert.Null(MainWindow());
        }
    }
}

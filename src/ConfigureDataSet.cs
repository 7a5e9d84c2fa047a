using System;
using System.Data;
using System.IO;

namespace MultiPanleManager
{
    /// <summary>
    /// The program's settings data: the Login table of users, their passwords and levels.
    /// </summary>
    public class ConfigureDataSet : DataSet
    {
        private LoginDataTable tableLogin;

        public ConfigureDataSet()
        {
            this.DataSetName = "ConfigureDataSet";
            this.tableLogin = new LoginDataTable();
            this.Tables.Add(this.tableLogin);
        }

        public LoginDataTable Login
        {
            get { return this.tableLogin; }
        }

        public class LoginDataTable : DataTable
        {
            public LoginDataTable()
            {
                this.TableName = "Login";
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("Password", typeof(string));
                this.Columns.Add("Level", typeof(string));
            }
        }
    }
}

namespace MultiPanleManager.ConfigureDataSetTableAdapters
{
    /// <summary>
    /// Fills the Login table from Configure.xml beside the program, written in the DataSet's own
    /// XML.
    /// </summary>
    public class LoginTableAdapter
    {
        private bool _clearBeforeFill = true;

        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        public int Fill(ConfigureDataSet.LoginDataTable dataTable)
        {
            if (_clearBeforeFill)
                dataTable.Clear();
            ConfigureDataSet data = new ConfigureDataSet();
            data.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configure.xml"));
            foreach (DataRow row in data.Login.Rows)
                dataTable.ImportRow(row);
            return data.Login.Rows.Count;
        }
    }
}

/*
 * Lets the user change the server and sign-in parts of a SQL Server connection string while
 * keeping its other settings. The ConnectionString setter splits a string into the boxes through
 * ShowConnectionString, and BuildConnectionString lays the boxes back over the stored string. Test
 * Connection passes that built string to ISqlServerService.TestDatabase, and OK stores it, so a
 * caller reads ConnectionString after the dialog returns DialogResult.OK.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business.Helpers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    /// <summary>
    /// Edits the connection to the SQL Server that holds the association databases: the server,
    /// and Windows or SQL Server sign-in. It opens on the program's base connection string;
    /// ConnectionString changes only when the dialog is closed with OK.
    /// </summary>
    public partial class ConnectionStringBuilder : BaseForm, IConnectionStringBuilderView
    {
        private string _connectionString;

        public ConnectionStringBuilder()
        {
            InitializeComponent();

            // This must run after InitializeComponent because the setter writes into the boxes;
            // with no IConfiguration found the dialog opens empty.
            var config = ServiceLocator.GetObject<IConfiguration>();
            ConnectionString = config == null ? "" : config.BaseConnectionString;
        }

        public string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value ?? "";
                // SqlConnectionStringBuilder parses the string here, so a malformed string makes
                // this setter throw; an empty one gives a blank server and SQL Server sign-in,
                // because IntegratedSecurity is then false.
                ShowConnectionString(new SqlConnectionStringBuilder(_connectionString));
            }
        }

        private void ShowConnectionString(SqlConnectionStringBuilder builder)
        {
            textBoxServer.Text = builder.DataSource;
            radioButtonWindowsAuthentication.Checked = builder.IntegratedSecurity;
            radioButtonSqlServerAuthentication.Checked = !builder.IntegratedSecurity;
            textBoxUserName.Text = builder.UserID;
            textBoxPassword.Text = builder.Password;
            // Called directly because CheckedChanged, and with it EnableSignIn, fires only when a
            // radio button's value actually changes.
            EnableSignIn();
        }

        /// <summary>
        /// The entered server and sign-in over the other settings of the current string (the
        /// database, time-outs).
        /// </summary>
        private string BuildConnectionString()
        {
            // Starting from the stored string keeps the keys the form doesn't show; e.g. Initial
            // Catalog=X survives while Data Source becomes the typed server.
            var builder = new SqlConnectionStringBuilder(_connectionString);
            builder.DataSource = textBoxServer.Text.Trim();
            builder.IntegratedSecurity = radioButtonWindowsAuthentication.Checked;
            if (builder.IntegratedSecurity)
            {
                // Dropping both keys leaves no stale credentials in a Windows sign-in string.
                builder.Remove("User ID");
                builder.Remove("Password");
            }
            else
            {
                builder.UserID = textBoxUserName.Text.Trim();
                // The password is kept exactly as typed, spaces included; only the user name is
                // trimmed.
                builder.Password = textBoxPassword.Text;
            }
            return builder.ToString();
        }

        private void EnableSignIn()
        {
            var sqlServerSignIn = radioButtonSqlServerAuthentication.Checked;
            labelUserName.Enabled = sqlServerSignIn;
            textBoxUserName.Enabled = sqlServerSignIn;
            labelPassword.Enabled = sqlServerSignIn;
            textBoxPassword.Enabled = sqlServerSignIn;
        }

        private bool HasServer()
        {
            // A blank or all-space name fails, e.g. "  " trims to length 0.
            if (textBoxServer.Text.Trim().Length > 0)
            {
                return true;
            }
            SendWarningMessage("Please enter the name of the server.");
            return false;
        }

        private void radioButtonAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            EnableSignIn();
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            if (!HasServer())
            {
                return;
            }

            bool connected;
            UseWaitCursor = true;
            try
            {
                connected = ServiceLocator.GetObject<ISqlServerService>().TestDatabase(BuildConnectionString());
            }
            finally
            {
                // Reset in finally so a test that throws doesn't leave the wait cursor on; the
                // exception still leaves the handler.
                UseWaitCursor = false;
            }

            if (connected)
            {
                SendInformationMessage("The connection to the server succeeded.");
            }
            else
            {
                SendWarningMessage("WinLABS could not connect to the server " + textBoxServer.Text.Trim() + ".");
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (!HasServer())
            {
                return;
            }

            // The field rather than the property is set, so the boxes aren't refilled from the
            // string just built out of them.
            _connectionString = BuildConnectionString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // ConnectionString keeps whatever value it had before the dialog was closed.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

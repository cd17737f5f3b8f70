/*
 * Shows a borderless login form that fills a company list from the database, preselects the last
 * saved user name and company, and signs in through AltrixPrincipal.Login, closing with
 * DialogResult.OK on success. OnLoad calls GetCompanies; if that fails, it sets showAdvanced and
 * calls ShowServerInfo, which grows the form to show the database server box filled from the exe
 * config. The Cambiar button acts only after one of the server boxes has raised Validated. It then
 * opens a test connection, writes the new connection string to the exe config, clears
 * ConfigurationManager's cached state and the app's providers, and reloads companies. showAdvanced
 * and serverChanged are shared between these handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Core.Security;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using System.Data.SqlClient;
using System.Security.Principal;
using Obvobex.Altrix.Common.Services;

namespace Obvobex.Altrix.Common.UI.Views
{
	/// <summary>
	/// Cancel needs no handler: btCancel carries DialogResult.Cancel and is the form's
	/// CancelButton, so it or Escape closes the dialog with Cancel, while btLogin is the
	/// AcceptButton, so Enter tries to log in.
	/// </summary>
	public class LoginView : System.Windows.Forms.Form
	{
        /// <summary>
        /// The same key is read in ShowServerInfo to fill the server boxes and written in
        /// axTest_Click, so both work on one connectionStrings entry.
        /// </summary>
        private const string connectionStringKey = "Obvobex.Altrix.Shell.Properties.Settings.ConnectionString";
        /// <summary>
        /// Set true by the shared Validated handler of the three server boxes and never set back to
        /// false in this class, so after one validation every later press of Cambiar tests and
        /// saves.
        /// </summary>
        private bool serverChanged = false;
        /// <summary>
        /// True while the server area is shown; flipped by axAdvanced_Click and forced true in
        /// OnLoad when companies fail to load.
        /// </summary>
        private bool showAdvanced = false;
        private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPassword;
		private Obvobex.Altrix.Common.Controls.AxButton btLogin;
		private Obvobex.Altrix.Common.Controls.AxButton btCancel;
		private System.Windows.Forms.Label label5;
		private Obvobex.Altrix.Common.Controls.ListField coEmpresa;
		private System.Windows.Forms.PictureBox picSplash;
        private Obvobex.Altrix.Common.Controls.AxButton axAdvanced;
        private System.Windows.Forms.TextBox txtSQLPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSQLUser;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSQLServer;
        private System.Windows.Forms.Label label6;
        private Panel pnlInfo;
        private System.Windows.Forms.Label label7;
        private AxButton axTest;
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components;

		public LoginView()
		{
            InitializeComponent();

            System.ComponentModel.ComponentResourceManager rm = new System.ComponentModel.ComponentResourceManager(typeof(LoginView));

            // A missing ProgramType counts as ENTERPRISE; only the exact, case-sensitive value
            // "MES" replaces the designer splash image, so "mes" or any other value keeps the
            // default.
            string programType = ConfigurationManager.AppSettings["ProgramType"] ?? "ENTERPRISE";
            if (programType == "MES")
            {
                picSplash.BackgroundImage = (Image)Obvobex.Altrix.Common.Properties.Resources.EnterpriseLogin_MES;
            }
        }

        protected override CreateParams CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED double-buffers the whole form to reduce flicker; applied only
                // on Windows Vista and later.
                if (Environment.OSVersion.Version.Major >= 6)
                    cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Null when no user name has been saved yet, that is, before btLogin_Click has stored
            // one after a successful login.
            string userName = AltrixApp.Services.Get<ISettingsService>().GetLocal<string>("UserName");
            // With no saved user name the Windows account is used without its domain, e.g.
            // "DOMAIN\jsmith" becomes "jsmith".
            if (userName == null)
            {
                userName = WindowsIdentity.GetCurrent().Name;
                if (userName.IndexOf("\\") >= 0)
                    userName = userName.Substring(userName.IndexOf("\\") + 1);

            }
            txtUserName.Text = userName;
            // If companies cannot be loaded, usually because the database is unreachable, the
            // server settings are shown at once.
            if(GetCompanies()==false)
            {
                showAdvanced = true;
                ShowServerInfo();
            }
     }

        /// <summary>
        /// Fills the company list and returns false on any exception so the caller can open the
        /// server settings instead of failing.
        /// </summary>
        private bool GetCompanies()
        {
            // Read before the try so the saved company is available to the preselection loop; it
            // is the Empresa value stored by btLogin_Click.
            string company = AltrixApp.Services.Get<ISettingsService>().GetLocal<string>("Company");
            try
            {
                TList<AppEmpresa> listEmp = new AppEmpresaService().GetEmpresasActivas();
                // With no active companies the create-company command runs first, then the list is
                // read again; if it is still empty, setting SelectedIndex to 0 below can throw and
                // the method returns false.
                if (listEmp.Count == 0)
                {
                    AltrixUI.ExecuteCommand("sys://CreateNewCompanyCommand");
                    listEmp = new AppEmpresaService().GetEmpresasActivas();
                }
                listEmp.Sort("CIFDNI");
                coEmpresa.DataSource = listEmp.ToArray();
                // The display property name comes from a resource string, so that string has to
                // name a property of AppEmpresa for the list to show text.
                coEmpresa.DisplayMember = Obvobex.Altrix.Common.Properties.Resources.msg_t_Enterprise;
                coEmpresa.ValueMember = "CIFDNI";
                coEmpresa.SelectedIndex = 0;
                // Falls back to the first company (sorted by CIFDNI) when the saved company is
                // missing or no longer active.
                if (company != null)
                {
                    // Matches on the Empresa property, the same one btLogin_Click saves; with
                    // duplicates the first match in CIFDNI order wins. Example: saved "B" with a
                    // sorted list A, B, C selects index 1.
                    for (int iii = 0; iii < listEmp.Count; iii++)
                        if (listEmp[iii].Empresa.Equals(company))
                        {
                            coEmpresa.SelectedIndex = iii;
                            break;
                        }
                }
                return true;

            }
            catch (Exception ex)
            {
                // Logged and swallowed here; the caller decides what to show.
                AltrixApp.Logger.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// A false result from Login leaves the form open with no message from this handler; only
        /// exceptions reach the user, through IMessageBoxService.
        /// </summary>
        private void btLogin_Click(object sender, System.EventArgs e)
		{
			try
			{
				// SelectedItem is null when GetCompanies failed and left the list empty, so login
				// is refused here before Login is called.
				if(coEmpresa.SelectedItem==null)
				{
					AltrixUI.Shell.MessageBox.Show("No hay ninguna empresa seleccionada!");
					return;
				}

				AppEmpresa empresa = coEmpresa.SelectedItem.ListObject  as AppEmpresa;
                // The company and user name are stored only after a successful login so the next
                // start preselects them.
                if (AltrixPrincipal.Login(txtUserName.Text, txtPassword.Text,empresa))
                {
                    AltrixApp.Services.Get<ISettingsService>().SetLocal("Company", empresa.Empresa);
                    AltrixApp.Services.Get<ISettingsService>().SetLocal("UserName", txtUserName.Text);
                    
                    // Setting DialogResult before Close makes a ShowDialog caller receive OK.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
			{
				AltrixApp.Services.Get<IMessageBoxService>().Show(ex);
				txtUserName.Focus();
			}
		}

        /// <summary>
        /// Also called from axTest_Click after a saved server change, which closes the panel the
        /// same way a user click would.
        /// </summary>
        private void axAdvanced_Click(object sender, EventArgs e)
        {
            showAdvanced = !showAdvanced;
            ShowServerInfo();
        }

        private void ShowServerInfo()
        {
            // 365 is the base client height; 450 reveals the server fields laid out below it.
            this.Height = (showAdvanced ? 450 : 365);
            if (showAdvanced)
            {
                // The Tag marks that the fields were already filled from config, so reopening the
                // panel keeps any edits the user typed.
                if (txtSQLServer.Tag == null)
                {
                    // When the config has no such entry, the boxes keep their designer text and
                    // Tag stays null, so the next opening reads the config again.
                    if (ConfigurationManager.ConnectionStrings[connectionStringKey] != null)
                    {
                        SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings[connectionStringKey].ConnectionString);
                        // The designer hides the user and password boxes and their labels and
                        // places them below the expanded height, so only the server box can be
                        // edited; user and password come from this config or from the designer
                        // defaults.
                        txtSQLServer.Text = csb.DataSource;
                        txtSQLUser.Text = csb.UserID;
                        txtSQLPassword.Text = csb.Password;
                        txtSQLServer.Tag = 1;
                    }
                }
                // Key is set to Ocultar while the area is open and back to Avanzado while it is
                // closed.
                axAdvanced.Key = "Ocultar";
                // Focus lands on the server box, so leaving it afterwards raises Validated and
                // sets serverChanged.
                txtSQLServer.Focus();
            }
            else
                axAdvanced.Key = "Avanzado";
        }

        private void axTest_Click(object sender, EventArgs e)
        {
            // Nothing is tested or saved unless one of the server, user or password boxes has been
            // validated since the form opened.
            if (serverChanged)
            {
                // TestConnection already shows success or the error text; on failure nothing is
                // written and the panel stays open.
                if (TestConnection())
                {
                    // ConfigurationUserLevel.None opens the exe's own .config file rather than a
                    // per-user file; a failure to save it is caught below.
                    Configuration c = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    // An existing entry is updated in place; otherwise a new one is added under
                    // the same key.
                    if (c.ConnectionStrings.ConnectionStrings[connectionStringKey] != null)
                        c.ConnectionStrings.ConnectionStrings[connectionStringKey].ConnectionString = GetConnectionString();
                    else
                    {
                        ConnectionStringSettings setting = new ConnectionStringSettings(connectionStringKey, GetConnectionString());
                        c.ConnectionStrings.ConnectionStrings.Add(setting);
                    }
                    // Only the modified connectionStrings section is written back to the exe
                    // config file.
                    try
                    {
                        c.Save(ConfigurationSaveMode.Modified);
                    }
                    catch (Exception ex)
                    {
                        AltrixApp.Logger.Error(ex.Message, ex);
                        AltrixUI.Shell.MessageBox.Show(ex.Message);
                        return;
                    }
                    ConfigurationManager.RefreshSection("connectionStrings");

                    // The connection string is rewritten in the exe config while the process keeps
                    // running, so ConfigurationManager's cached state is reset by reflection on
                    // private fields; without it later reads keep the old server.
                    typeof(ConfigurationManager).GetField("s_initState",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)?.SetValue(null, 0);
                    // Each lookup uses ?., so a field that does not exist is skipped without an
                    // exception.
                    typeof(ConfigurationManager).GetField("s_configSystem", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)?.SetValue(null, null);
                    // ClientConfigPaths is found by scanning every type of the
                    // System.Configuration assembly and comparing full names.
                    System.Type[] types = typeof(ConfigurationManager).Assembly.GetTypes();
                    foreach (System.Type type in types)
                    {
                        // Clearing ClientConfigPaths.s_current makes the config file paths resolve
                        // again on next access instead of reusing the cached instance.
                        if (type.FullName.Equals("System.Configuration.ClientConfigPaths"))
                            type.GetField("s_current",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)?.SetValue(null, null);
                    }
                    // Providers built with the old connection string are dropped so the company
                    // list below is read from the new server.
                    AppService.ClearProviders();

                   
                    // Its result is not checked here; on failure the error is only logged and the
                    // panel still toggles below.
                    GetCompanies();
                    // Toggles the advanced panel, so after a successful change it collapses
                    // because it was open when the test was pressed.
                    axAdvanced_Click(sender, e);
                }
             }
        }

        /// <summary>
        /// Built fresh from the three boxes on every call, so the tested string and the saved
        /// string both reflect the text at that moment. No integrated security is set, so SQL
        /// Server authentication with the typed user and password is used.
        /// </summary>
        private string GetConnectionString()
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.DataSource = txtSQLServer.Text;
            // The catalog is always AltrixAdmin regardless of what the existing connection string
            // held.
            csb.InitialCatalog = "AltrixAdmin";
            csb.UserID = txtSQLUser.Text;
            csb.Password = txtSQLPassword.Text;
            return csb.ConnectionString;
        }

        /// <summary>
        /// Shows the outcome to the user either way; only an open that succeeds returns true.
        /// </summary>
        private bool TestConnection()
        {
            try
            {
                // The connection is opened and disposed at once; this checks only that the server
                // accepts the login for AltrixAdmin.
                using (SqlConnection c = new SqlConnection(GetConnectionString()))
                {
                    c.Open();
                }

                AltrixUI.Shell.MessageBox.Show("Servidor Correcto!");

                return true;
            }
            catch (Exception ex)
            {
                AltrixUI.Shell.MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Shared by the server, user and password boxes. WinForms raises Validated when focus
        /// leaves a box after validation, even if its text was not edited, so the flag means a box
        /// was visited rather than changed.
        /// </summary>
        private void txtSQLServer_Validated(object sender, EventArgs e)
        {
            serverChanged = true;
        }

        #region IDisposable Members
        /// <summary>
        /// Dispose(false) does no cleanup here, and base.Dispose is never called.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}

                // Handlers are removed with new delegate instances; this works because delegate
                // equality compares target and method.
                this.btLogin.Click -= new EventHandler(this.btLogin_Click);
                this.axAdvanced.Click -= new EventHandler(this.axAdvanced_Click);
                this.txtSQLPassword.Validated -= new EventHandler(this.txtSQLServer_Validated);
                this.txtSQLUser.Validated -= new EventHandler(this.txtSQLServer_Validated);
                this.txtSQLServer.Validated -= new EventHandler(this.txtSQLServer_Validated);
                this.axTest.Click -= new EventHandler(this.axTest_Click);

                // Disposes every child control through the recursive walk below, after the
                // handlers are detached.
                this.DisposeControls(this.Controls);
            }
		}

        /// <summary>
        /// Walks children back to front so disposing a control, which removes it from its parent
        /// collection, does not shift indexes not yet visited. Panels get their children disposed
        /// but are not disposed themselves.
        /// </summary>
        internal void DisposeControls(Control.ControlCollection cc)
        {
            for (int i = cc.Count - 1; i >= 0; i--)
            {
                Control c = cc[i];
                if (c.HasChildren)
                {
                    // Depth first, so children are disposed before their parent.
                    DisposeControls(c.Controls);
                }

                if (!(c is Panel))
                    c.Dispose();
            }
        }
        #endregion


        #region "Código generado por el Diseñador de Windows Forms"
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginView));
            this.label1 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btLogin = new Obvobex.Altrix.Common.Controls.AxButton();
            this.btCancel = new Obvobex.Altrix.Common.Controls.AxButton();
            this.label5 = new System.Windows.Forms.Label();
            this.coEmpresa = new Obvobex.Altrix.Common.Controls.ListField();
            this.picSplash = new System.Windows.Forms.PictureBox();
            this.axAdvanced = new Obvobex.Altrix.Common.Controls.AxButton();
            this.txtSQLPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSQLUser = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSQLServer = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.axTest = new Obvobex.Altrix.Common.Controls.AxButton();
            ((System.ComponentModel.ISupportInitialize)(this.coEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(128, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Usuario:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(195, 247);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(170, 20);
            this.txtUserName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(128, 273);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(195, 273);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(170, 20);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btLogin
            // 
            this.btLogin.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btLogin.Key = "Entrar";
            this.btLogin.Location = new System.Drawing.Point(195, 331);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new System.Drawing.Size(80, 23);
            this.btLogin.TabIndex = 8;
            this.btLogin.UseAppStyling = false;
            this.btLogin.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btLogin.Click += new System.EventHandler(this.btLogin_Click);
            // 
            // btCancel
            // 
            this.btCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Key = "Cancelar";
            this.btCancel.Location = new System.Drawing.Point(285, 331);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(80, 23);
            this.btCancel.TabIndex = 9;
            this.btCancel.UseAppStyling = false;
            this.btCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(128, 299);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Empresa:";
            // 
            // coEmpresa
            // 
            this.coEmpresa.AutoSize = false;
            this.coEmpresa.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.coEmpresa.Location = new System.Drawing.Point(195, 299);
            this.coEmpresa.Name = "coEmpresa";
            this.coEmpresa.Security = Obvobex.Altrix.Common.Controls.FieldBindingSecurity.FullEditor;
            this.coEmpresa.Size = new System.Drawing.Size(170, 21);
            this.coEmpresa.TabIndex = 6;
            this.coEmpresa.UseAppStyling = false;
            // 
            // picSplash
            // 
            this.picSplash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSplash.BackgroundImage")));
            this.picSplash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picSplash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSplash.Location = new System.Drawing.Point(0, 0);
            this.picSplash.Name = "picSplash";
            this.picSplash.Size = new System.Drawing.Size(508, 365);
            this.picSplash.TabIndex = 11;
            this.picSplash.TabStop = false;
            // 
            // axAdvanced
            // 
            this.axAdvanced.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.axAdvanced.Key = "Avanzado";
            this.axAdvanced.Location = new System.Drawing.Point(416, 331);
            this.axAdvanced.Name = "axAdvanced";
            this.axAdvanced.Size = new System.Drawing.Size(80, 23);
            this.axAdvanced.TabIndex = 12;
            this.axAdvanced.UseAppStyling = false;
            this.axAdvanced.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axAdvanced.Click += new System.EventHandler(this.axAdvanced_Click);
            // 
            // txtSQLPassword
            // 
            this.txtSQLPassword.Location = new System.Drawing.Point(195, 492);
            this.txtSQLPassword.Name = "txtSQLPassword";
            this.txtSQLPassword.Size = new System.Drawing.Size(170, 20);
            this.txtSQLPassword.TabIndex = 16;
            this.txtSQLPassword.Text = "<database-password>";
            this.txtSQLPassword.UseSystemPasswordChar = true;
            this.txtSQLPassword.Visible = false;
            this.txtSQLPassword.Validated += new System.EventHandler(this.txtSQLServer_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(128, 492);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Password:";
            this.label3.Visible = false;
            // 
            // txtSQLUser
            // 
            this.txtSQLUser.Location = new System.Drawing.Point(195, 466);
            this.txtSQLUser.Name = "txtSQLUser";
            this.txtSQLUser.Size = new System.Drawing.Size(170, 20);
            this.txtSQLUser.TabIndex = 14;
            this.txtSQLUser.Text = "AltrixWriter1";
            this.txtSQLUser.Visible = false;
            this.txtSQLUser.Validated += new System.EventHandler(this.txtSQLServer_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(128, 466);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Usuario BD:";
            this.label4.Visible = false;
            // 
            // txtSQLServer
            // 
            this.txtSQLServer.Location = new System.Drawing.Point(195, 406);
            this.txtSQLServer.Name = "txtSQLServer";
            this.txtSQLServer.Size = new System.Drawing.Size(170, 20);
            this.txtSQLServer.TabIndex = 17;
            this.txtSQLServer.Validated += new System.EventHandler(this.txtSQLServer_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(128, 409);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Servidor:";
            // 
            // pnlInfo
            // 
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInfo.Location = new System.Drawing.Point(22, 369);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(470, 1);
            this.pnlInfo.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(32, 378);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(455, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Especifique la información de connexión con el servidor de la base de datos de Alt" +
                "rix Enterprise";
            // 
            // axTest
            // 
            this.axTest.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.axTest.Key = "Cambiar";
            this.axTest.Location = new System.Drawing.Point(416, 405);
            this.axTest.Name = "axTest";
            this.axTest.Size = new System.Drawing.Size(80, 23);
            this.axTest.TabIndex = 21;
            this.axTest.UseAppStyling = false;
            this.axTest.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axTest.Click += new System.EventHandler(this.axTest_Click);
            // 
            // LoginView
            // 
            this.AcceptButton = this.btLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(508, 365);
            this.Controls.Add(this.axTest);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSQLServer);
            this.Controls.Add(this.txtSQLPassword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSQLUser);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.axAdvanced);
            this.Controls.Add(this.coEmpresa);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btLogin);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picSplash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoginView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Altrix Enterprise";
            ((System.ComponentModel.ISupportInitialize)(this.coEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

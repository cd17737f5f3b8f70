using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services.Factory.Core.Services;

namespace Obvobex.Altrix.Shell
{
	public static class Program
	{
		/// <summary>
		/// Punto de entrada: prepara la aplicación, pide el inicio de sesión y abre la ventana
		/// principal; sin sesión iniciada el programa termina.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			MainForm shell = Start();

			using (LoginView loginView = new LoginView())
			{
				if (loginView.ShowDialog() != DialogResult.OK)
				{
					AltrixApp.Exit();
					return;
				}
			}

			Application.Run(shell);
		}

		/// <summary>
		/// Variables, base de datos, módulos, ERP y ventana principal, en este orden: los módulos
		/// registran los servicios y comandos, y el inicio de sesión ya construye los menús en la
		/// ventana principal.
		/// </summary>
		public static MainForm Start()
		{
			string basePath = AppDomain.CurrentDomain.BaseDirectory;
			SetVariable("CodePath", basePath);
			SetVariable("LibPath", Path.GetFullPath(Path.Combine(basePath, "../lib")));
			SetVariable("DataPath", Path.GetFullPath(Path.Combine(basePath, "../data")));
			SetVariable("TempPath", Path.Combine(basePath, "tmp"));
			// Servidor de aplicaciones: Common.Core.Module publica sus servicios si IsServer es "1".
			SetVariable("IsServer", ConfigurationManager.AppSettings["IsServer"] ?? "0");
			Directory.CreateDirectory(AltrixApp.Variables["DataPath"]);
			Directory.CreateDirectory(AltrixApp.Variables["TempPath"]);

			// El proveedor por defecto se crea desde la cadena de conexión de la configuración.
			DataRepository.DefaultProviderConnectionStringName = "Obvobex.Altrix.Shell.Properties.Settings.ConnectionString";
			if (DataRepository.ConnectionStrings[DataRepository.DefaultProviderConnectionStringName] == null)
				throw new InvalidOperationException("Missing connection string " + DataRepository.DefaultProviderConnectionStringName);

			new Obvobex.Altrix.Common.Core.Module();
			new Obvobex.Altrix.Common.Module();
			// El ERP externo al que informan producción, pesadas y compras (GPConfiguracion.IntegracionERP).
			AltrixApp.Services.Add<IERPMgtService>(new ERP.ERPMgtService());

			MainForm shell = new MainForm();
			AltrixApp.Start();
			return shell;
		}

		private static void SetVariable(string name, string value)
		{
			if (!AltrixApp.Variables.ContainsKey(name))
				AltrixApp.Variables.Add(name, value);
		}
	}
}

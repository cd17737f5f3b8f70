using System;
using System.Security;
using System.Security.Principal;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The session the program runs in: company, database, user, fiscal year, configuration and
	/// the repository of tables and fields. AppService builds it at login and sets Current and Default.
	/// </summary>
	[Serializable]
	public class AltrixContext
	{
		// Before the first session the program already has a context: no company, no user.
		private static AltrixContext current = new AltrixContext();
		private static AltrixContext defaultContext;

		/// <summary>
		/// The context of the session in use.
		/// </summary>
		public static AltrixContext Current
		{
			get { return current; }
			set { current = value; }
		}

		/// <summary>
		/// The context of the company the program started with.
		/// </summary>
		public static AltrixContext Default
		{
			get { return defaultContext ?? current; }
			set { defaultContext = value; }
		}

		public Repository Repository { get; set; }

		public Configuracion Config { get; set; }

		public AppEmpresa Company { get; set; }

		[NonSerialized]
		private IPrincipal principal;

		public IPrincipal Principal
		{
			get { return principal; }
			set { principal = value; }
		}

		public bool IsAuthenticated
		{
			get { return principal != null && principal.Identity != null && principal.Identity.IsAuthenticated; }
		}

		/// <summary>
		/// The user of the signed-in principal, or null.
		/// </summary>
		public Usuarios User
		{
			get
			{
				IAltrixPrincipal altrixPrincipal = principal as IAltrixPrincipal;
				return altrixPrincipal != null ? altrixPrincipal.User : null;
			}
		}

		public string IdUsuario
		{
			get
			{
				Usuarios user = User;
				return user != null ? user.IdUsuario : null;
			}
		}

		public long SessionID { get; set; }

		public string IdEmpleado { get; set; }

		public int Ejercicio { get; set; }

		public string Database { get; set; }

		public string ConnectionString { get; set; }

		public string Version { get; set; }

		public string CustomAssemblyName { get; set; }

		[NonSerialized]
		private SecureString securedPassword;

		public SecureString SecuredPassword
		{
			get { return securedPassword; }
			set { securedPassword = value; }
		}

		private string culture;

		/// <summary>
		/// The culture name of the user interface (es-ES ...); the thread's when none was set.
		/// </summary>
		public string Culture
		{
			get { return culture ?? System.Threading.Thread.CurrentThread.CurrentUICulture.Name; }
			set { culture = value; }
		}

		private readonly ApplicationSettings appSettings = new ApplicationSettings();

		/// <summary>
		/// Settings of the application itself, apart from the user's.
		/// </summary>
		public ApplicationSettings AppSettings
		{
			get { return appSettings; }
		}

		public class ApplicationSettings
		{
			/// <summary>
			/// The language of the application: the thread's user interface culture.
			/// </summary>
			public System.Globalization.CultureInfo Language
			{
				get { return System.Threading.Thread.CurrentThread.CurrentUICulture; }
			}
		}
	}
}

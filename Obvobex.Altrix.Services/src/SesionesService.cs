using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using System.Net;
using System.Security.Principal;
using System.Reflection;
using System.Diagnostics;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This service object extends the default functionality provided by
	///		the code generator and makes the underlying Sesiones  object work well with ObjectDataSource.
	///</summary>
	[CLSCompliant(true)]
	public class SesionesService : SesionesServiceBase
	{
		/// <summary>
		/// Registra el inicio de la sesión del usuario pasado por parámetro
		/// </summary>
		/// <param name="idUsuario">Id del usuario</param>
		/// <returns>Id de la sesión creada</returns>
		public long StartSession(string idUsuario)
		{
			Sesiones session = new Sesiones();
			session.IdUsuario = idUsuario;
			session.FechaInicioSesion = DateTime.Now;
			// A null host name becomes an empty string, so the string operations below cannot
			// throw on null.
			var hostName = Dns.GetHostName() ?? string.Empty;
			var fullHostName = hostName;
			// Only the part before the first dot is kept. For example, "PC01.example.local"
			// becomes "PC01".
			var dotIndex = hostName.IndexOf('.');
			if (dotIndex >= 0)
				hostName = hostName.Substring(0, dotIndex);
			// The name is capped at 25 characters. A 30-character host name keeps its first 25
			// characters, and a shorter name is kept whole.
			session.EquipoSesion = hostName.Length > 25 ? hostName.Substring(0, 25) : hostName;
			// The address comes from resolving the full host name and taking the first entry the
			// resolver returns, or an empty string when it returns none.
			var addresses = Dns.GetHostEntry(fullHostName).AddressList;
			session.IPEquipoSesion = addresses.Length > 0 ? addresses[0].ToString() : string.Empty;
			session.UsuarioWindows = WindowsIdentity.GetCurrent().Name;
			//Solo se rellena una sola vez al iniciar aplicación
			if (string.IsNullOrEmpty(AppService.GetGlobalVariable("{app:ShellVersion}")))
			{
				// These values are added only while the global variable is empty. After the first
				// session they are reused, not read from the files again.
				AltrixApp.Variables["ShellVersion"] = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
			}
			if (string.IsNullOrEmpty(AppService.GetGlobalVariable("{app:ClientName}")))
			{
				AltrixApp.Variables["ClientName"] = FileVersionInfo.GetVersionInfo(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName).ProductName;
			}
			// Version and name are read back from the globals, so every session in this process
			// records the same values.
			session.Version = AppService.GetGlobalVariable("{app:ShellVersion}");
			session.Nombre = AppService.GetGlobalVariable("{app:ClientName}");
			
			this.Insert(session);
			// IdSesion is read only after Insert, because the insert is the step that can assign
			// it.
			return session.IdSesion;
		}

		/// <summary>
		/// Registra el fin de la sesión del usuario pasado por parámetro
		/// </summary>
		/// <param name="idSession">Identificador de la sesión que hay que finalizar</param>
		public void EndSession(long idSession)
		{
			var session = GetByIdSesion(idSession);
			if (session == null)
			{
				// An unknown id is logged and ignored, so ending a missing session never throws
				// from this check.
				AltrixApp.Logger.ErrorFormat("EndSession: No se ha encontrado la sesión {0}", idSession);
				return; 
			}
			session.FechaFinSesion = DateTime.Now;
			// Save writes the end time onto the existing row, and the save is synced as an
			// "Update".
			this.Save(session);
		}
		
		private static SesionesService instance;
		public static SesionesService Instance
		{
			get
			{
				// The instance is created on first access and the same one is returned afterwards.
				if (instance == null)
					instance = new SesionesService();
				return instance;
			}
			
		}
	}
}

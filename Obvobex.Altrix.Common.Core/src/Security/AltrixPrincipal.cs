/*
 * Holds the current user's identity and runs the application's login and logout flow. Each public
 * login path first calls Logout, gets a user from AppService by name and password or by pin, and
 * then hands it to the private Login(Usuarios). That method builds the identity, applies the
 * user's culture, installs the principal, initializes services, sends a remote login notice and
 * fires the user-changed event. On any exception the context principal is set to an
 * unauthenticated one before the exception is rethrown, so a failed attempt leaves no user in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Security;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;


namespace Obvobex.Altrix.Common.Core.Security
{
	public class AltrixPrincipal : AltrixPrincipalBase, IAltrixPrincipal
	{

		#region Ctor && Statics
		/// <summary>
		/// Private, so instances are created only by this class's login and logout paths.
		/// </summary>
		private AltrixPrincipal(IIdentity identity) :
			base(identity)
		{
		}
		#endregion

		#region IPrincipal Members

		/// <summary>
		/// IsInRole, Roles and User all cast Identity to AltrixIdentity, so an identity of any
		/// other type throws InvalidCastException here.
		/// </summary>
		public override bool IsInRole(string role)
		{
			return ((AltrixIdentity)Identity).IsInRole(role);
		}

		#endregion

		#region IAltrixPrincipal Members

		public List<string> Roles
		{
			get { return ((AltrixIdentity)Identity).Roles; }
		}

		public Usuarios User
		{
			get { return ((AltrixIdentity)Identity).User; }
		}

		#endregion

		#region Session
		/// <summary>
		/// Pin login by company id; note that the argument order is the reverse of ImpersonateById.
		/// </summary>
		public static bool Login(string idEmpresa, long pin)
		{
			return ImpersonateById(pin, idEmpresa);
		}

		public static bool Login(string username, string password)
		{
			// Uses the company already stored in the application context.
			return Login(username, password, AltrixApp.Context.Company);
		}

		public static bool Login(string username, string password, AppEmpresa empresa)
		{
			try
			{
				// Logout runs before the credentials are checked, so even a rejected attempt ends
				// the previous session.
				Logout();
				var user = AppService.Login(empresa, username, password);
				return Login(user);
			}
			catch
			{
				AltrixApp.Context.Principal = new AltrixPrincipal(AltrixIdentity.UnauthenticatedIdentity());
				throw;
			}
		}

		/// <summary>
		/// When the identity is not authenticated it returns false without touching the context,
		/// which the caller's Logout has already reset.
		/// </summary>
		static private bool Login(Usuarios usuario)
		{
			try
			{
				var identity = new AltrixIdentity(usuario);
				if (identity.IsAuthenticated)
				{
					// The culture is applied only when a resources service is registered.
					if (AltrixApp.Services.Get<IResourcesService>() != null)
						AltrixApp.Services.Get<IResourcesService>().CurrentCulture = usuario.IdCulture;

					AltrixApp.Context.Principal = new AltrixPrincipal(identity);
					// Services are initialized only after the new principal is installed.
					AltrixApp.Services.InitializeServices();
					// RemoteAuditLogin catches and logs its own errors, so a failed notice does
					// not abort the login.
					RemoteAuditLogin();
					AltrixApp.Logger.InfoFormat("Starting session {0}, User {1}", AltrixApp.Context.SessionID, identity.Name);
					EventManager.Fire(null, "event://OnUserChanged", new DataEventArgs<string>(usuario.IdUsuario));
				}
				return identity.IsAuthenticated;
			}
			catch
			{
				AltrixApp.Context.Principal = new AltrixPrincipal(AltrixIdentity.UnauthenticatedIdentity());
				throw;
			}
		}

		private static void RemoteAuditLogin()
		{
			try
			{
				// Builds one line of fields separated by " - ": UTC timestamp, entry assembly file
				// version, context version, user id, a masked field, database, company, machine
				// name, entry assembly name and OS version. The line is sent as a single ASCII UDP
				// datagram.
				var dataToSend = string.Format("{0} - {1} - {2} - {3} - {4} - {5} - {6} - {7} - {8} - {9}",
						DateTime.UtcNow.ToString("s", CultureInfo.InvariantCulture),
						FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).FileVersion,
						AltrixApp.Context.Version,
						AltrixApp.Context.IdUsuario,
						"***",
						AltrixApp.Context.Database,
						AltrixApp.Context.Company.Empresa,
						Environment.MachineName,
						Assembly.GetEntryAssembly().GetName().Name,
						Environment.OSVersion.VersionString);
				var dataArray = Encoding.ASCII.GetBytes(dataToSend);
				var udp = new UdpClient("audit.example", 9501);
				udp.Send(dataArray, dataArray.Length);
			}
			catch (Exception ee)
			{
				AltrixApp.Logger.ErrorFormat("Error trying to (r)audit new login : {0}", ee);
			}
		}

		public static void Logout()
		{
			// Ending the session, logging and the empty user event happen only for an
			// authenticated context; providers and the principal are reset in every case.
			if (AltrixApp.Context.IsAuthenticated)
			{
				var sessionId = AltrixApp.Context.SessionID;
				SesionesService.Instance.EndSession(sessionId);
				AltrixApp.Logger.InfoFormat("Ending session {0}, User {1}", sessionId, AltrixApp.Context.IdUsuario);
				// A SessionID of -1 and a null Company mark that no session is active.
				AltrixApp.Context.SessionID = -1;
				AltrixApp.Context.Company = null;
				EventManager.Fire(null, "event://OnUserChanged", new DataEventArgs<string>(String.Empty));
			}
			AppService.ClearProviders();
			AltrixApp.Context.Principal = new AltrixPrincipal(AltrixIdentity.UnauthenticatedIdentity());
		}

		/// <summary>
		/// An unknown company id throws before any logout happens, so the current session is kept.
		/// </summary>
		public static bool ImpersonateById(long pin, string companyID)
		{
			var empresa = AppEmpresaService.Instance.GetByIdEmpresa(companyID);
			if (empresa == null)
			{
				throw new Exception(String.Format("La configuración de identificación es erronea{0}Consulte con su administrador", Environment.NewLine));
			}
			return Impersonate(pin, empresa);
		}

		public static bool Impersonate(long pin, string companyName)
		{
			var empresa = AppEmpresaService.Instance.GetEmpresaByName(companyName);
			if (empresa == null)
			{
				throw new Exception(String.Format("La configuración de identificación es erronea{0}Consulte con su administrador", Environment.NewLine));
			}
			return Impersonate(pin, empresa);
		}


		/// <summary>
		/// Shared pin path for both company lookups, with the same logout-first step and reset on
		/// failure as the password login.
		/// </summary>
		public static bool Impersonate(long pin, AppEmpresa empresa)
		{
			try
			{
				Logout();
				var user = AppService.Login(empresa, pin);
				return Login(user);
			}
			catch
			{
				AltrixApp.Context.Principal = new AltrixPrincipal(AltrixIdentity.UnauthenticatedIdentity());
				throw;
			}
		}
		#endregion
	}
}

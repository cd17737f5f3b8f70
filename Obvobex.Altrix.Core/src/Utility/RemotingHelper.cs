using System;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace Obvobex.Altrix.Core.Utility
{
	/// <summary>
	/// Acceso por .NET Remoting al servidor de aplicaciones.
	/// </summary>
	/// <remarks>
	/// La URL del servidor (tcp://servidor:puerto) es la variable "ServerUrl" de AltrixApp o, si no
	/// está, el appSetting "ServerUrl". Cada objeto se publica con el nombre de su interfaz.
	/// </remarks>
	public static class RemotingHelper
	{
		private const string ClientChannelName = "tcp client";
		private const string ServerChannelName = "tcp server";

		public static string ServerUrl
		{
			get
			{
				string url;
				if (!AltrixApp.Variables.TryGetValue("ServerUrl", out url))
					url = ConfigurationManager.AppSettings["ServerUrl"];
				return url;
			}
		}

		/// <summary>
		/// Retorna el objeto remoto publicado en el servidor con el nombre de la interfaz T.
		/// </summary>
		public static T GetObject<T>()
		{
			string url = ServerUrl;
			Guard.ArgumentNotNullOrEmptyString(url, "ServerUrl");
			lock (typeof(RemotingHelper))
			{
				if (ChannelServices.GetChannel(ClientChannelName) == null)
					ChannelServices.RegisterChannel(new TcpClientChannel(ClientChannelName, null), false);
			}
			return (T)Activator.GetObject(typeof(T), url.TrimEnd('/') + "/" + typeof(T).Name);
		}

		/// <summary>
		/// Publica serviceType en el puerto de ServerUrl con el nombre de la interfaz T. Lo llama el
		/// programa cuando se ejecuta como servidor.
		/// </summary>
		public static void Publish<T>(Type serviceType)
		{
			string url = ServerUrl;
			Guard.ArgumentNotNullOrEmptyString(url, "ServerUrl");
			lock (typeof(RemotingHelper))
			{
				if (ChannelServices.GetChannel(ServerChannelName) == null)
					ChannelServices.RegisterChannel(new TcpServerChannel(ServerChannelName, new Uri(url).Port), false);
			}
			RemotingConfiguration.RegisterWellKnownServiceType(serviceType, typeof(T).Name, WellKnownObjectMode.Singleton);
		}
	}
}

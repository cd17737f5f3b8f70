namespace Obvobex.Altrix.Services
{
	#region Using Directives

	using System;
	using System.Diagnostics.CodeAnalysis;
	using _Obvobex_ = Obvobex.Altrix.Core;
	using Obvobex.Altrix.Services;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Events;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Core.Utility;

	#endregion
	
	/// <summary>
	/// Represents the business logic for the <c>GPConfiguracion</c> object.
	/// </summary>

	[CLSCompliant(true)]
	public class GPConfiguracionService : GPConfiguracionServiceBase
	{	
		/// <summary>
		/// Cached shared configuration; it stays set until a user change clears it.
		/// </summary>
		static Obvobex.Altrix.Model.GPConfiguracion current;

		static GPConfiguracionService instance;

		/// <summary>
		/// Constructor. Es necesario que se mantenga, al heredar de GPConfiguracionServiceBase
		/// </summary>
		public GPConfiguracionService()
		{
		}
		
		/// <summary>
		/// El constructor static nos permite registrar al servicio en el bus de eventos de la aplicacion
		/// </summary>
		static GPConfiguracionService()
		{
			// Registration in the static constructor makes OnUserChanged receive events before any
			// instance is used.
			EventManager.Register(typeof(GPConfiguracionService));
		}

		/// <summary>
		/// Obtiene la configuracion de expediciones para la aplicación
		/// </summary>
		/// <value>The current.</value>
		public static Obvobex.Altrix.Model.GPConfiguracion Current
		{
			get
			{
				// Not locked, so two threads reaching this at once can both load or create the
				// configuration.
				if(current == null)
				{
					TList<GPConfiguracion> res = Instance.GetAll();
					// Only the first row is used when several exist.
					if(res.Count > 0)
						current = res[0];
					else
					{
						// With no rows yet, a configuration with IdGPConfiguracion 1 is created
						// and saved, so later reads find it.
						current = AppService.Create<GPConfiguracion>();
						current.IdGPConfiguracion = 1;
						Instance.Save(current);
					}
				}
					
				return current;
			}
		}
		
		/// <summary>
		/// Accion que reagira al evento OnUserChanged, notificado por UserManagerService
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="topic"></param>
		/// <param name="e"></param>
		[EventSubscriber("event://OnUserChanged", IsBackground = false)]
		public static void OnUserChanged(object sender, string topic, DataEventArgs<string> e)
		{
			//El cambio de usuario implica la perdida de la instancia singleton actual
			current = null;
		}

		/// <summary>
		/// Lazily created shared service instance, with no locking.
		/// </summary>
		public static GPConfiguracionService Instance
		{
			get
			{
				if(instance == null)
				{
					instance = new GPConfiguracionService();
				}
				return instance;
			}
		}
	}
}

namespace Obvobex.Altrix.Services
{
	using System;
	using System.Configuration;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Services;
	using Obvobex.Altrix.Core;

	/// <summary>
	/// Business Logic Layer Services for TablaParametrizable
	/// </summary>
	[System.CLSCompliant(true)]
	#region TablaParametrizableService
	public class GPParametroService : GPParametroServiceBase
	{
		#region Constructors

		// Static Singleton instance
		private static GPParametroService instance = null;
	
		/// <summary>
		/// Return a singleton instance of GPParametroService.
		/// </summary>
		public static GPParametroService Instance
		{
			// The instance is created on first access and then reused for every later call.
			get
			{
				if (instance == null)
					instance = new GPParametroService();
				return instance;
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GPParametroService" /> class.
		/// </summary>
		
		public GPParametroService()
		{
		}

		#endregion Constructors

		/// <summary>
		/// Before any parameter is saved, this makes sure a Setting named ACTUALIZAR_SENYALES
		/// exists. The check and the insert run as separate service calls ahead of base.Save, so
		/// the setting stays in place even if the parameter save then fails.
		/// </summary>
		public override Obvobex.Altrix.Model.GPParametro Save(Obvobex.Altrix.Model.GPParametro entity)
		{
			// Create ACTUALIZAR_SENYALES option
			if (SettingService.Instance.Search("Nombre = 'ACTUALIZAR_SENYALES'", null).Count == 0)
			{
				// Only Nombre is set on the new Setting. Every other field keeps whatever value
				// AppService.Create gives it.
				var s = AppService.Create<Setting>();
				// This name must match the literal in the Search filter above. Otherwise the check
				// never finds the row and a new setting is added on every save.
				s.Nombre = "ACTUALIZAR_SENYALES";
				SettingService.Instance.Save(s);
			}

			// Default implementation
			return base.Save(entity);
		}
	}
	#endregion
}

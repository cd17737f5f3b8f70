namespace Obvobex.Altrix.Services
{
	using System;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Services;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Services.Utilities;

	/// <summary>
	/// Business Logic Layer Services for TablaPremezclaReceta
	/// </summary>
	[System.CLSCompliant(true)]
	#region TablaPremezclaRecetaService
	public class GPPremezclaRecetaService : GPPremezclaRecetaServiceBase
	{
		#region Constructors

		// Static Singleton instance
		private static GPPremezclaRecetaService instance = null;
	
		/// <summary>
		/// Return a singleton instance of GPPremezclaRecetaService.
		/// </summary>
		public static GPPremezclaRecetaService Instance
		{
			get
			{
				// The instance is created lazily and then shared by all callers.
				if (instance == null)
					instance = new GPPremezclaRecetaService();
				return instance;
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPremezclaRecetaService" /> class.
		/// </summary>
		
		public GPPremezclaRecetaService()
		{
		}

		#endregion Constructors

		#region Custom Methods
		public bool DeleteByIdReceta(int idReceta)
		{
			// Every premix row for the recipe is removed in one statement. The method returns true
			// whether zero or many rows were deleted, and it issues no sync call.
			QueryService.ExecuteNonQuery(string.Format("DELETE GPPremezclaReceta WHERE IdReceta={0}", idReceta));
			return true;
		}

		public bool DeleteModeloByIdSysArticulo(long idSysArticulo)
		{
			// Only premix rows whose recipe is a template (EsModelo=1) for the given article are
			// removed. Premix rows of non-template recipes for the same article are kept.
			QueryService.ExecuteNonQuery(string.Format("DELETE GPPremezclaReceta WHERE IdReceta IN\r\n(SELECT IdReceta from GPReceta WHERE EsModelo=1 AND IdSysArticulo={0})", idSysArticulo));
			// The return value is always true and does not reflect the number of rows affected.
			return true;
		}

		#endregion Custom Methods
	}
	#endregion
}

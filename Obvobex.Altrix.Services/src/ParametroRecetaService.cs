/*
 * Provides the ParametroReceta service: it adds a delete of every parameter belonging to one
 * recipe id and routes collection saves through the single-entity save. Instance lazily creates
 * one shared object on first access.
 */
using System;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// The service class estending ParametroRecetaServiceBase.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroRecetaService : ParametroRecetaServiceBase
	{
		static ParametroRecetaService instance;

		public ParametroRecetaService()
		{
		}

		#region Custom Methods
		public bool DeleteByIdReceta(int IdReceta)
		{
			// The inner join limits the delete to parameters whose recipe row exists in GPReceta.
			QueryService.ExecuteNonQuery(string.Format(@"DELETE pr FROM ParametroReceta pr
                INNER JOIN GPReceta r ON pr.IdReceta= r.IdReceta
                WHERE r.IdReceta={0}",IdReceta));

			// True is returned whatever the number of rows deleted.
			return true;
		}
		#endregion

		public override Model.TList<Model.ParametroReceta> Save(Model.TList<Model.ParametroReceta> entityCollection)
		{
			// Each item goes through the single-entity Save below, not the base collection Save.
			foreach (Model.ParametroReceta entity in entityCollection)
			{
				this.Save(entity);
			}
			return entityCollection;
		}

		public override Model.ParametroReceta Save(Model.ParametroReceta entity)
		{
			base.Save (entity);
			return entity;
		}
		
		/// <summary>
		/// Hides the base Instance so callers receive this subclass.
		/// </summary>
		public static new ParametroRecetaService Instance
		{
			get
			{
			if (instance == null)
			{
				instance = new ParametroRecetaService();
			}
			return instance;
			}
		}
	}
}

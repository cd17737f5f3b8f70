using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services.Factory.Utilities;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class FamiliasService : FamiliasServiceBase
	{
		public override Familias Save(Familias entity)
		{
			try
			{
				// The ERP is informed before saving, so it can hear about a family whose save then
				// fails.
				ERPIntegration.InformaFamilia(entity);
			}
			catch (Exception ex)
			{
				// Logging the inner exception when there is one records the root cause; the save
				// below still runs after an ERP failure.
				Core.AltrixApp.Logger.Error("Error informando las familias para INTEGRACION ERP:" + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty), ex.InnerException != null ? ex.InnerException : ex);
			}
			return base.Save(entity);
		}
		private static FamiliasService instance;

		public FamiliasService()
			: base()
		{
		}

		public static FamiliasService Instance
		{
			get
			{
				if (instance == null)
				{
					// The instance is created lazily on first access and then reused.
					instance = new FamiliasService();
				}

				return instance;
			}
		}
	}
}

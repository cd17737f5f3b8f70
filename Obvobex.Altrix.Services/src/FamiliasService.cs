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
			Familias saved = base.Save(entity);
			try
			{
				// The ERP is informed after saving, so it only hears about a family that was stored,
				// with its generated values.
				ERPIntegration.InformaFamilia(saved);
			}
			catch (Exception ex)
			{
				// Logging the inner exception when there is one records the root cause; the saved
				// family is still returned after an ERP failure.
				Core.AltrixApp.Logger.Error("Error informando las familias para INTEGRACION ERP:" + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty), ex.InnerException != null ? ex.InnerException : ex);
			}
			return saved;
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

using System;
using System.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class does the work of feeding the data to the presentation objects.
	/// </summary>
	[CLSCompliant(true)]
	public class CampoService : CampoServiceBase
	{
		private static CampoService instance;

		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public CampoService()
		{

		}

		static CampoService()
		{

		}

		/// <summary>
		/// Get Table information for a Field
		/// </summary>
		/// <param name="idCampo">Identifier for the Field</param>
		public DataSet ObtieneTablas(long idCampo)
		{
		    // idCampo is a long formatted into the text, so only digits and a sign can appear in
		    // the query. Each row gives a table and one of its column settings that uses this
		    // field; no match gives an empty table.
		    string sql = string.Format(@"select Tabla, Descripcion, Campo, ValorPorDefecto, PuedeSerNulo, EsIdentidad
                        from tabla
                        inner join lineatabla on tabla.idtabla = lineatabla.idtabla
                        where IdCampo = {0}", idCampo);
			DataSet ds = Obvobex.Altrix.Services.Utilities.QueryService.ExecuteQuery(sql);
			
			return ds;
		}

		/// <summary>
		/// Get The Unique instance by service.
		/// </summary>
		public static CampoService Instance
		{
			get
			{
				// Lazy creation without a lock; two threads arriving together can each build an
				// instance, and the last one assigned wins.
				if (instance == null)
				{
					instance = new CampoService();
				}

				return instance;
			}
		}
	}
}

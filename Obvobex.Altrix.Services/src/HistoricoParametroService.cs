/*
 * Reads and records the history of readings for a maintenance parameter. Two query methods return
 * date/reading pairs ordered by date, and the Save override converts a typed value to stored text
 * before the base save runs.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using System;
using System.Data;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class HistoricoParametroService : HistoricoParametroServiceBase
	{
		/// <summary>
		/// Created on first access to Instance and reused afterwards.
		/// </summary>
		private static HistoricoParametroService instance;

		static HistoricoParametroService()
		{
		}

		public HistoricoParametroService()
		{

		}

		public static HistoricoParametroService Instance
		{
			get
			{
				if (instance == null)
					instance = new HistoricoParametroService();
				return instance;
			}
		}

        public DataSet ObtieneLecturas(int idParametro)
        {
            // Readings are stored as text, so commas become dots and 'º' is removed before
            // conversion; for example "12,5º" becomes 12.50.
            var query = string.Format(@"select fecha, convert(numeric(9,2),REPLACE(REPLACE(lectura,',','.'),'º','')) as lectura
                from historicoparametro
                where idparametromantenimiento = {0}
                order by fecha", idParametro);

            DataSet result = QueryService.ExecuteQuery(query);

            return result;
        }

        public DataSet ObtieneLecturas(int idParametro, AxTypeMember member)
        {
            // The database function converts the text reading using the given type and member ids.
            var query = string.Format(@"select fecha, dbo.GetAxTypeNumeric(lectura, {1}, {2}) as lectura
                from historicoparametro
                where idparametromantenimiento = {0}
                order by fecha", idParametro, member.IdSysAxType, member.IdSysAxTypeMember);

            DataSet result = QueryService.ExecuteQuery(query);

            return result;
        }

        public override HistoricoParametro Save(HistoricoParametro entity)
        {
            // A null ValorLectura leaves Lectura unchanged.
            if (entity.ValorLectura != null)
            {
                entity.Lectura = AxTypeService.SaveValue(entity.ValorLectura);
            }

            return base.Save(entity);
        }

        public HistoricoParametro Save(int idParametroMantenimiento, DateTime date, string value)
        {
            var historico = AppService.Create<HistoricoParametro>();

            historico.Fecha = date;
            historico.IdParametroMantenimiento = idParametroMantenimiento;
            historico.Lectura = value;

            // ValorLectura is unset here, so the override keeps the given string as Lectura.
            HistoricoParametroService.Instance.Save(historico);

            return historico;
        }

    }
}

/*
 * Reads and writes LineaAnalitica rows, each holding one parameter's measured value for an
 * analysis. Writes go through Save, which serialises a typed Valor into ValorPropiedad with
 * AxTypeService before the base save. Reads in GetValue find the row by analysis date, container
 * and parameter with raw SQL, then turn the stored text back into a typed value. CreateOrReplace
 * upserts a value, while UpdateComment and BlockParameter change the Observaciones and Bloqueado
 * columns directly by SQL; the lock flag set this way is what GetValue reports as its state.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Business Service implementation for the 'LineaAnalitica' table
    /// </summary>
    [CLSCompliant(true)]
    public class LineaAnaliticaService : LineaAnaliticaServiceBase
    {
        private static LineaAnaliticaService instance = null;

        public LineaAnaliticaService()
        {
        }

        public override Obvobex.Altrix.Model.LineaAnalitica Save(Obvobex.Altrix.Model.LineaAnalitica entity)
        {
            // A non-null Valor always wins: its serialised form replaces whatever ValorPropiedad
            // already holds.
            if(entity.Valor != null)
                entity.ValorPropiedad = AxTypeService.SaveValue(entity.Valor);
            
            return base.Save(entity);
        }

        public void CreateOrReplace(long idAnalitica, string parametro, string value, bool parameterByName)
        {
            LineaAnaliticaQuery filter = new LineaAnaliticaQuery(true);

            string idParametroCC = parametro;
            // When parameterByName is set, parametro is looked up as a parameter name and replaced
            // by its IdParametroCC; otherwise it is used as the id itself.
            if (parameterByName)
            {
                ParametroCC parametroCC = ParametroCCService.Instance.GetByParametro(parametro);
                idParametroCC = parametroCC.IdParametroCC;
            }

            filter.AppendEquals(LineaAnaliticaColumn.IdAnalitica, idAnalitica.ToString());
            filter.AppendEquals(LineaAnaliticaColumn.IdParametroCC, idParametroCC);

            LineaAnalitica lineaEnsayo = null;
            TList<LineaAnalitica> lineaLista = this.Find(filter);
            // No match creates a new line for this analysis and parameter; with several matches
            // only the first one is updated.
            if (lineaLista.Count == 0)
            {
                lineaEnsayo = AppService.Create<LineaAnalitica>();
                lineaEnsayo.IdAnalitica = idAnalitica;
                lineaEnsayo.IdParametroCC = idParametroCC;
            }
            else
            {
                lineaEnsayo = lineaLista[0];
            }
            lineaEnsayo.FechaMedicion = DateTime.Now;
            lineaEnsayo.IdUsuario = AltrixContext.Current.IdUsuario;
            // The raw string is stored as given; the Save call below replaces it only if the
            // entity's Valor is not null.
            lineaEnsayo.ValorPropiedad = value;
            this.Save(lineaEnsayo);
        }

        public void UpdateComment(int idAnalitica, string parametro, string text)
        {
            ParametroCC parametroCC = ParametroCCService.Instance.GetByParametro(parametro);

            // Empty or null text clears the comment to SQL NULL; otherwise quotes are doubled, so
            // it's becomes 'it''s'. Rows that don't exist are not created.
            string valueText = string.IsNullOrEmpty(text) ? "NULL" : "'" + EscapeSql(text) + "'";
            string sql = String.Format(
                "UPDATE LineaAnalitica SET Observaciones = {0} " +
                "WHERE IdAnalitica = {1} AND IdParametroCC = '{2}'",
                valueText, idAnalitica, EscapeSql(parametroCC.IdParametroCC));

            Obvobex.Altrix.Services.Utilities.QueryService.ExecuteNonQuery(sql);
        }

        public object GetValue(DateTime fechaAnalitica, string recipiente, ParametroCC parametro)
        {
            int state;
            return GetValue(fechaAnalitica, recipiente, parametro, out state);
        }

        public object GetValue(DateTime fechaAnalitica, string recipiente, ParametroCC parametro, out int state)
        {
            // -1 means no matching row was found, and it stays so when null is returned early.
            state = -1;

            // Style 112 renders FechaAnalitica as yyyyMMdd, so only the calendar day is compared,
            // not the time. Blocked rows come back with a negated id, carrying the lock flag in
            // the same scalar.
            string sql = String.Format(
                "SELECT CASE WHEN Bloqueado = 1 THEN -LineaAnalitica.IdLineaAnalitica ELSE LineaAnalitica.IdLineaAnalitica END\r\n" +
                "                FROM Analitica\r\n" +
                "                INNER JOIN LineaAnalitica ON Analitica.IdAnalitica = LineaAnalitica.IdAnalitica\r\n" +
                "                WHERE convert( char(8), FechaAnalitica , 112) = '{0:yyyyMMdd}' AND\r\n" +
                "                    Recipiente = '{1}' AND IdParametroCC = '{2}'",
                fechaAnalitica, EscapeSql(recipiente), EscapeSql(parametro.IdParametroCC));

            long? id = QueryService.ExecuteScalar<long?>(sql);
            if (!id.HasValue)
                return null;

            // Example: a blocked row with id 42 returns -42, which gives state 1 and then a lookup
            // of id 42 through Math.Abs.
            state = id < 0L ? 1 : 0;
            sql = String.Format("SELECT ValorPropiedad FROM LineaAnalitica WHERE IdLineaAnalitica = {0}", Math.Abs(id.Value));
            object value = QueryService.ExecuteScalar(sql);
            // A NULL ValorPropiedad yields null while state still reports the lock.
            if (value != null && value != DBNull.Value)
                return AxTypeService.LoadValue(parametro.IdSysAxType, value.ToString());

            return null;
        }

        public void BlockParameter(bool block, long idAnalitica, string idParametroCC)
        {
            // The flag set here is what GetValue reports as state 1 (blocked) or 0.
            string sql = String.Format(
                "UPDATE LineaAnalitica SET Bloqueado = {0} " +
                "WHERE IdAnalitica = {1} AND IdParametroCC = '{2}'",
                block ? "1" : "0", idAnalitica, EscapeSql(idParametroCC));

            QueryService.ExecuteNonQuery(sql);
        }

        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps the value inside a quoted SQL literal; null passes
            // through, and String.Format renders it as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Represents the Business Service instance if the LineaAnaliticaService class 
        /// </summary>
        public static LineaAnaliticaService Instance
        {
            get 
            {
                // Created on first access and shared by all later callers.
                if (instance == null)
                    instance = new LineaAnaliticaService();

                return instance; 
            }
        }
    }
}

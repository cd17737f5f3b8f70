/*
 * Reads process signals from the GPParametro definition table and the GPHistoricoParametro history
 * table. When the instance is built with a server id, QueryService runs the queries on that
 * server; otherwise it uses the default connection. Every query method builds its SQL text and
 * then branches on idServer in the same way. The alarm methods format a message naming the limit
 * crossed, the signal, and the line the signal belongs to. The line id and node path are fetched
 * through AxCache under keys that include the server id.
 */
using System;
using Obvobex.Altrix.Services.Utilities;
using System.Data;

namespace Obvobex.Altrix.Services.Signals
{
    public class AltrixSignals : ISignalsServer
    {
        /// <summary>
        /// Null selects the default connection; any value names a registered server.
        /// </summary>
        private int? idServer;

        public AltrixSignals(int? idServer)
        {
            this.idServer = idServer;
        }

        public DataSet GetSignals()
        {
            // The columns are aliased to IdSenyal, Nombre and Descripcion, so the result has the
            // same shape as the one LanmevelSignals reads from its Senyales table.
            string sql = "SELECT IdParametroGP as IdSenyal, Parametro as Nombre, DescripcionParametro as Descripcion FROM GPParametro";

            if (idServer.HasValue)
            {
                return QueryService.ExecuteOnServer(idServer.Value, sql);
            }
            else
            {
                return QueryService.ExecuteQuery(sql);
            }
        }
        /// <summary>
        ///  Obtiene el valor del sensor a mostrar en la cabecera de los datos del gráfico en tiempo real.
        /// </summary>
        public decimal GetLastSignalData(int idSignal)
        {
            // Takes the newest reading by Fecha. The server path converts the returned object with
            // Convert.ToDecimal.
            string sql = string.Format("SELECT TOP 1 Unidades FROM GPHistoricoParametro WHERE IdParametroGP = {0} ORDER BY Fecha DESC", idSignal);

            if (idServer.HasValue)
            {
                object data = QueryService.ExecuteScalarOnServer(idServer.Value, sql);
                return Convert.ToDecimal(data);
            }
            else
            {
                return QueryService.ExecuteScalar<decimal>(sql);
            }
        }

        
        /// <summary>
        /// Both bounds are optional and inclusive, and they are written in the yyyyMMdd HH:mm:ss
        /// form. Rows come back in ascending time order, and the first table of the result is
        /// returned.
        /// </summary>
        public DataTable GetSignalData(int idSignal, DateTime? start, DateTime? end)
        {
            DataTable dt = null;

            string sql = "SELECT Fecha as FechaHora, Unidades as Valor FROM GPHistoricoParametro WHERE IdParametroGP = " + idSignal.ToString();

            if (start.HasValue)
            {
                sql += string.Format(" AND Fecha >= '{0:yyyyMMdd HH:mm:ss}'", start.Value);
            }

            if (end.HasValue)
            {
                sql += string.Format(" AND Fecha <= '{0:yyyyMMdd HH:mm:ss}'", end.Value);
            }

            sql += " ORDER BY Fecha";

            if (idServer.HasValue)
            {
                dt = QueryService.ExecuteOnServer(idServer.Value, sql).Tables[0];
            }
            else
            {
                dt = QueryService.ExecuteQuery(sql).Tables[0];
            }

            return dt;
        }

        public DataTable GetSignalData(int idSignal, int samples)
        {
            // Returns the newest samples first, in descending order, unlike the date-range
            // overload, which sorts ascending.
            string sql = string.Format("SELECT TOP {0} Fecha as FechaHora, Unidades as Valor FROM GPHistoricoParametro WHERE IdParametroGP = {1} ORDER BY Fecha DESC", samples, idSignal);
            DataTable dt = null;

            if (idServer.HasValue)
            {
                dt = QueryService.ExecuteOnServer(idServer.Value, sql).Tables[0];
            }
            else
            {
                dt = QueryService.ExecuteQuery(sql).Tables[0];
            }

            return dt;
        }

        public DataSet GetLotInformation(int idSignal, string lote)
        {
            // Null becomes an empty string, and single quotes are doubled so the value stays one
            // SQL literal. The batch holds two SELECTs: the batch header with its article code and
            // name, then its detail rows.
            string sql = string.Format(@"
    SELECT Batches.*, Articulos.Codigo, Articulos.Nombre FROM Batches INNER JOIN Articulos ON Articulos.IdArticulo = Batches.IdArticulo WHERE IdBatch = '{0}'
    SELECT DetalleBatches.*, Articulos.Codigo, Articulos.Nombre FROM DetalleBatches INNER JOIN Articulos ON Articulos.IdArticulo = DetalleBatches.IdArticulo WHERE IdBatch = '{0}'", (lote ?? string.Empty).Replace("'", "''"));
            DataSet ds = null;

            if (idServer.HasValue)
            {
                ds = QueryService.ExecuteOnServer(idServer.Value, sql);
            }
            else
            {
                ds = QueryService.ExecuteQuery(sql);
            }

            return ds;
        }

        #region Alarms

        public string GetTopLimitReached(Obvobex.Altrix.Model.Manufacturing.SignalProviderInfo.SignalInfo signalInfo, decimal lastValue, DateTime timeValue)
        {
            return GetLimitReached(true, signalInfo, lastValue, timeValue);
        }

        public string GetBottomLimitReached(Obvobex.Altrix.Model.Manufacturing.SignalProviderInfo.SignalInfo signalInfo, decimal lastValue, DateTime timeValue)
        {
            return GetLimitReached(false, signalInfo, lastValue, timeValue);
        }

        /// <summary>
        /// Returns null when there is no signal information, so no message is produced.
        /// </summary>
        private string GetLimitReached(bool isTop, Obvobex.Altrix.Model.Manufacturing.SignalProviderInfo.SignalInfo signalInfo, decimal lastValue, DateTime timeValue)
        {
            if (signalInfo == null)
            {
                return null;
            }

            // The server id, or an empty string, is part of every key, so the default connection
            // and each server keep separate entries. Server 3 and signal 17 give
            // "_signal_3_17_idlinea_"; the default connection gives "_signal__17_idlinea_".
            string cacheIdServer = (idServer.HasValue ? idServer.Value.ToString() : string.Empty);
            string cacheKey = "_signal_" + cacheIdServer + "_";
            string cacheKey1 = cacheKey + signalInfo.IdSignal.ToString() + "_idlinea_";
            string linePath = null;

            long? idLinea = AxCache.Get(cacheKey1, delegate (object info)
            {
                long? _idLinea;

                if (idServer.HasValue)
                {
                    _idLinea = QueryService.ExecuteScalarOnServer(idServer.Value, "SELECT IdNode FROM GPParametro where IdParametroGP=" + signalInfo.IdSignal.ToString()) as long?;
                }
                else
                {
                    _idLinea = QueryService.ExecuteScalar<long?>("GPParametro", "IdNode", new object[] { signalInfo.IdSignal });
                }

                return _idLinea;
            }) as long?;

            // Without a line id the path is not fetched, and the message shows "[]" and "????" in
            // their places.
            if (idLinea.HasValue)
            {
                // Keyed by line id, so signals on the same line share one entry, for example
                // "_signal_3_42_linea_".
                string cacheKey2 = cacheKey + idLinea.Value.ToString() + "_linea_";
                linePath = AxCache.Get(cacheKey2, delegate (object info)
                {
                    if (idServer.HasValue)
                    {
                        return QueryService.ExecuteScalarOnServer(idServer.Value, "SELECT NodePath FROM OrganizacionActivo where IdNode=" + idLinea.ToString()) as string;
                    }
                    else
                    {
                        return QueryService.ExecuteScalar<string>("OrganizacionActivo", "NodePath", new object[] { idLinea });
                    }
                }) as string;
            }

            // Placeholder {7} is the event time and is placed before the value. The limit shown is
            // MaxLimit for a top alarm and MinLimit for a bottom alarm.
            return string.Format("Superado límite {0} en línea {1}-{2} ({3}-{4}) -> {7:dd/MM/yyyy HH:mm} Valor: {5} - Límite: {6}",
                isTop ? "superior" : "inferior", idLinea.HasValue ? idLinea.Value.ToString() : "[]", !string.IsNullOrEmpty(linePath) ? linePath : "????",
                signalInfo.IdSignal, signalInfo.Description, lastValue, isTop ? signalInfo.MaxLimit : signalInfo.MinLimit, timeValue);
        }

        #endregion
    }
}

/*
 * Implements the same ISignalsServer members as AltrixSignals, but reads signal definitions from
 * Senyales and readings from Registro. Each query is routed to a registered server when the
 * instance was built with a server id, and to the default connection otherwise. Its alarm messages
 * name the server instead of a production line.
 */
using System;
using Obvobex.Altrix.Services.Utilities;
using System.Data;

namespace Obvobex.Altrix.Services.Signals
{
    public class LanmevelSignals : ISignalsServer
    {
        /// <summary>
        /// Null selects the default connection; any value names a registered server.
        /// </summary>
        private int? idServer;

        public LanmevelSignals(int? idServer)
        {
            this.idServer = idServer;
        }

        public DataSet GetSignals()
        {
            // These columns already match the IdSenyal, Nombre and Descripcion shape used by
            // AltrixSignals.
            string sql = "SELECT IdSenyal, Nombre, Descripcion FROM Senyales";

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
            // Takes the newest value by FechaHora. The server path converts the returned object
            // with Convert.ToDecimal.
            string sql = string.Format("SELECT TOP 1 Valor FROM Registro WHERE IdSenyal = {0} ORDER BY FechaHora DESC", idSignal);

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
        /// Both bounds are optional and inclusive, written as yyyyMMdd HH:mm:ss, and rows are
        /// sorted ascending by FechaHora.
        /// </summary>
        public DataTable GetSignalData(int idSignal, DateTime? start, DateTime? end)
        {
            DataTable dt = null;

            string sql = "SELECT FechaHora, Valor FROM Registro WHERE IdSenyal = " + idSignal.ToString();

            if (start.HasValue)
            {
                sql += string.Format(" AND FechaHora >= '{0:yyyyMMdd HH:mm:ss}'", start.Value);
            }

            if (end.HasValue)
            {
                sql += string.Format(" AND FechaHora <= '{0:yyyyMMdd HH:mm:ss}'", end.Value);
            }

            sql += " ORDER BY FechaHora";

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
            // overload.
            string sql = string.Format("SELECT TOP {0} FechaHora, Valor FROM Registro WHERE IdSenyal = {1} ORDER BY FechaHora DESC", samples, idSignal);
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
            // Null becomes an empty string, and quotes are doubled. The batch returns the batch
            // header followed by its detail rows, each joined to its article.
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

        private string GetLimitReached(bool isTop, Obvobex.Altrix.Model.Manufacturing.SignalProviderInfo.SignalInfo signalInfo, decimal lastValue, DateTime timeValue)
        {
            // No signal information means no message.
            if (signalInfo == null)
            {
                return null;
            }

            // The server name is looked up on every call; nothing is cached here.
            string serverName = GetServerName(idServer);

            // On the default connection the "en línea ..." part is left out entirely, giving for
            // example "Superado límite inferior (17-Desc) -> ...". With a server it reads "en
            // línea ServerName ".
            return string.Format("Superado límite {0} {1}({2}-{3}) -> {6:dd/MM/yyyy HH:mm} Valor: {4} - Límite: {5}",
                isTop ? "superior" : "inferior", serverName != null ? "en línea " + serverName + " " : "", 
                signalInfo.IdSignal, signalInfo.Description, lastValue, isTop ? signalInfo.MaxLimit : signalInfo.MinLimit, timeValue);
        }

        /// <summary>
        /// Returns null for the default connection. Otherwise it expects a registration record to
        /// exist for the id and returns its Nombre.
        /// </summary>
        private string GetServerName(int? idServer)
        {
            if (!idServer.HasValue)
            {
                return null;
            }

            return RegistroServidorService.Instance.GetByIdRegistroServidor(idServer.Value).Nombre;
        }

        #endregion
    }
}

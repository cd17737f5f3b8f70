/*
 * Holds one record's values as plain read-write properties, each backed by a private field with no
 * checks, conversion or events, so any value, including null strings or negative ints, is stored
 * and returned as given. Its members match SyncMaster's, plus IdSyncMaster and LogError and
 * without IdSysCentroProductivo.
 */
using System;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model.App_Code.Utilities.Connectors
{
    public class SyncError
    {
        private int id;
        private int idSyncMaster;
        private DateTime fecha;
        private string operacion;
        private int idTabla;
        private string idUnico;
        private int status;
        private string logError;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// A bare int with no reference to a SyncMaster object; it reads 0 until set, like the
        /// other int properties.
        /// </summary>
        public int IdSyncMaster
        {
            get { return idSyncMaster; }
            set { idSyncMaster = value; }
        }

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        public string Operacion
        {
            get { return operacion; }
            set { operacion = value; }
        }

        public int IdTabla
        {
            get { return idTabla; }
            set { idTabla = value; }
        }

        public string IdUnico
        {
            get { return idUnico; }
            set { idUnico = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        public string LogError
        {
            get { return logError; }
            set { logError = value; }
        }
    }
}

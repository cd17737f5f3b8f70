/*
 * Holds one record's values as plain read-write properties over private fields, with no
 * validation, so whatever is assigned is returned unchanged. It shares Id, Fecha, Operacion,
 * IdTabla, IdUnico and Status with SyncError, which adds IdSyncMaster and LogError.
 */
using System;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model.App_Code.Utilities.Connectors
{
    public class SyncMaster
    {
        private int id;
        private DateTime fecha;
        private string operacion;
        private int idTabla;
        private string idUnico;
        private int status;
        private int idSysCentroProductivo;
        
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Until assigned, Fecha reads DateTime.MinValue, the int properties read 0 and the string
        /// properties read null.
        /// </summary>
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

        public int IdSysCentroProductivo
        {
            get { return idSysCentroProductivo; }
            set { idSysCentroProductivo = value; }
        }
    }
}

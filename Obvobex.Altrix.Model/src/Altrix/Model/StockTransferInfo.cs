/*
 * Holds the data for one stock transfer: source and destination article, warehouse, lot and
 * formula, plus units, price, units of measure, document, pallet, user and treatment details. It
 * has no logic of its own beyond simple get/set pairs over private fields, with one exception.
 * Setting IdLoteOrigen also fills IdLoteDestino when the destination lot is still null or empty. A
 * few fields start with defaults that a caller gets unless it overwrites them.
 */
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	public class StockTransferInfo
	{
        /// <summary>
        /// Nullable, so null means no registration date was given; the backing field starts as
        /// null.
        /// </summary>
        public DateTime? FechaAlta
		{ 
			get { return fechaAlta; }
            set { fechaAlta = value; } 
		}
        public bool? Medicado
		{ 
			get { return medicado; }
            set { medicado = value; } 
		}
		public int? IdTipoTratamiento
		{
			get		{ return idTipoTratamiento;	}
			set		{ idTipoTratamiento = value; }
		}
        /// <summary>
        /// Starts at 4 through its field initializer, not at zero, so a caller that never sets it
        /// still sends that origin code.
        /// </summary>
        public int OrigenMovimiento
        {
            get { return origenMovimiento; }
            set { origenMovimiento = value; }
        }
        public string IdUnidadPrecio
        {
            get { return idUnidadPrecio; }
            set { idUnidadPrecio = value; }
        }
        public string IdDocumento
        {
            get { return idDocumento; }
            set { idDocumento = value; }
        }
        /// <summary>
        /// Defaults to the local time at construction (DateTime.Now), not at the moment the
        /// transfer is used.
        /// </summary>
        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
        public int? IdTipoMovimientoStock
        {
            get { return idTipoMovimientoStock; }
            set { idTipoMovimientoStock = value; }
        }
        public string IdArticuloOrigen
        {
            get { return idArticuloOrigen; }
            set { idArticuloOrigen = value; }
        }
        public string IdArticuloDestino
        {
            get { return idArticuloDestino; }
            set { idArticuloDestino = value; }
        }
        public int? IdSysAlmacenOrigen
        {
            get { return idSysAlmacenOrigen; }
            set { idSysAlmacenOrigen = value; }
        }
        public int? IdSysAlmacenDestino
        {
            get { return idSysAlmacenDestino; }
            set { idSysAlmacenDestino = value; }
        }
        /// <summary>
        /// Unlike Precio, this is not nullable, so an unset quantity reads as zero.
        /// </summary>
        public decimal Unidades
        {
            get { return unidades; }
            set { unidades = value; }
        }
        public Decimal? Precio
        {
            get { return precio; }
            set { precio = value; }
        }
        public string IdUnidadBase
        {
            get { return idUnidadBase; }
            set { idUnidadBase = value; }
        }
        public string Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }
		public string IdLoteDestino
		{
			get	{	return idLoteDestino;}
			set { idLoteDestino = value; }
		}
		public string IdLoteOrigen
		{
            get { return idLoteOrigen; }
			// Copies the source lot into the destination only while the destination is null or
			// empty. For example, setting origen "A" with no destination gives destino "A". If
			// destino "B" was set first, it stays "B". A later IdLoteDestino assignment always
			// overrides the copy.
			set {
				idLoteOrigen = value;
				if (string.IsNullOrEmpty(idLoteDestino)) idLoteDestino = idLoteOrigen;
			}
		}
		public long? IdSysFormulaOrigen
		{
            get { return idSysFormulaOrigen; }
            set { idSysFormulaOrigen = value; }
		}
		public long? IdSysFormulaDestino
		{
            get { return idSysFormulaDestino; }
            set { idSysFormulaDestino = value; }
		}
		public long? IdSysPalet
		{
            get { return idSysPalet; }
            set { idSysPalet = value; }

        }
        public string IdUsuario
        {
            get { return idUsuario; }
            set { idUsuario = value; }
        }
        #region Declaracion de variables

        private DateTime fecha = DateTime.Now;
        private string idArticuloOrigen;
        private string idArticuloDestino;
        private int? idSysAlmacenOrigen;
        private int? idSysAlmacenDestino;
        private string idLoteOrigen;
        private string idLoteDestino;
        private decimal unidades;
        private Decimal? precio;
        private string idUnidadBase;
        private string observaciones;
        private int? idTipoMovimientoStock;
        private string idDocumento;
        private string idUnidadPrecio;
		private int? idTipoTratamiento;
        /// <summary>
        /// The same default as OrigenMovimiento; change both together if the default origin
        /// changes.
        /// </summary>
        private int origenMovimiento = 4;
        private long? idSysFormulaOrigen;
        private long? idSysFormulaDestino;
		private long? idSysPalet;
		/// <summary>
		/// The explicit nulls mean "not specified", kept apart from false or a real date.
		/// </summary>
		private bool? medicado = null;
        private DateTime? fechaAlta = null;
        private string idUsuario;
		#endregion
    }
}

/*
 * Defines a stock row entity that can be filled from a stock movement and also exposed through
 * ILoteStock, plus StockQueryInfo, a serializable set of filter values and column-visibility
 * switches for stock queries. The ILoteStock members of Stock are aliases over StockBase
 * properties, so reads and writes through either name reach the same state. StockQueryInfo holds
 * no logic of its own. Its field initializers turn on the article, warehouse and lot views and
 * leave every other option false, 0 or null.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Entity <see cref="Stock"/>
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Stock : StockBase, ILoteStock, ICloneable
	{
		public const string UnknownStockLot="---";

        public Stock ()
        {
        }

        /// <summary>
        /// Copies the identifying fields from a movement. A null movimiento throws
        /// NullReferenceException at the first assignment, before any field is copied. The base
        /// unit comes from the movement's IdUnidadBase2.
        /// </summary>
        public Stock(MovimientoStock movimiento)
        {
            this.IdArticulo = movimiento.IdArticulo;
            // When the movement has no warehouse, IdSysAlmacen keeps the value it had before this
            // constructor ran.
            if (movimiento.IdSysAlmacen.HasValue)
                this.IdSysAlmacen = movimiento.IdSysAlmacen.Value;

            this.IdLote = movimiento.IdLote;
            this.IdUnidadBase = movimiento.IdUnidadBase2;
        }



        #region ILoteStock Members

        public decimal Unidades
        {
            // Alias for the Stock quantity, so writing Unidades and then reading Stock returns the
            // same number.
            get { return this.Stock; }
            set { this.Stock = value; }
        }

        public int? Almacen
        {
            get { return IdSysAlmacen; }
            // A null assignment stores 0, so setting Almacen to null and reading it back gives 0,
            // not null.
            set { IdSysAlmacen = value ?? default(int); }
        }

        #endregion
       
		
	}

	/// <summary>
	/// Class for StockQuery.
	/// </summary>
	[Serializable]
	public class StockQueryInfo
	{
		/// <summary>
		/// Like the other filter values, the EsMultiple flags are plain storage; the code that
		/// consumes this object decides what they mean. Because the class is Serializable, the
		/// backing fields of these auto-properties are serialized along with the explicit fields.
		/// </summary>
		public bool ArticuloEsMultiple { get; set; }

		public bool AlmacenEsMultiple { get; set; }

		public bool LoteEsMultiple { get; set; }
		
		public bool PaletEsMultiple { get; set; }

		public bool NumeroPaletEsMultiple { get; set; }

		public bool FamiliaEsMultiple { get; set; }

		public bool SubFamiliaEsMultiple { get; set; }

		public string AlmacenValues { get; set; }


		/// <summary>
		/// These three view switches are the only ones that start true; every other view option,
		/// including the auto-properties further down, starts false.
		/// </summary>
		private bool viewArticulos=true;
		private bool viewAlmacenes=true;
		private bool viewLotes=true;
		private bool viewPackage=false;
		private bool viewPales=false;
		private bool viewStockMinimo = false;
		private bool viewFabricado = false;
		private bool viewIncidencias = false;
		/// <summary>
		/// Price mode starts at 0; this class does not interpret any of its values.
		/// </summary>
		private int modoPrecio = 0;

        public bool ViewFabricado
        {
            get { return viewFabricado; }
            set { viewFabricado = value; }
        }
        
        public bool ViewIncidencias
        {
            get { return viewIncidencias; }
            set { viewIncidencias = value; }
        }
        
        public bool ViewStockMinimo
        {
            get { return viewStockMinimo; }
            set { viewStockMinimo = value; }
        }
        
		public bool ViewPackage
		{
			get { return viewPackage; }
			set { viewPackage = value; }
		}
        
		public int ModoPrecio
		{
			get { return modoPrecio; }
			set { modoPrecio = value; }
		}
        
		/// <summary>
		/// Backed by viewPrecio, which is declared further down and defaults to false.
		/// </summary>
		public bool ViewPrecio
		{
			get { return viewPrecio; }
			set { viewPrecio = value; }
		}

		private bool viewSuperfamilias;
		public bool ViewSuperfamilias
		{
			get { return viewSuperfamilias; }
			set { viewSuperfamilias = value; }
		}
        
		private bool viewSubfamilias;
		public bool ViewSubfamilias
		{
			get { return viewSubfamilias; }
			set { viewSubfamilias = value; }
		}
        
		private bool viewFamilias;
		public bool ViewFamilias
		{
			get { return viewFamilias; }
			set { viewFamilias = value; }
		}
       
		private bool viewDescripcion;
		public bool ViewDescripcion
		{
			get { return viewDescripcion; }
			set { viewDescripcion = value; }
		}
        
		private bool viewStockZero;
		public bool ViewStockZero
		{
			get { return viewStockZero; }
			set { viewStockZero = value; }
		}
        
		private bool viewMovimientos;

		private bool viewPrecio;

		public bool ViewMovimientos
		{
			get { return viewMovimientos; }
			set { viewMovimientos = value; }
		}
        
		private bool viewReservado;

        private bool viewLoteProveedor;
		
		public bool ViewLotes
		{
			get { return viewLotes; }
			set { viewLotes = value; }
		}

        public bool ViewAlmacenes
		{
			get { return viewAlmacenes; }
			set { viewAlmacenes = value; }
		}

        public bool ViewArticulos
		{
			get { return viewArticulos; }
			set { viewArticulos = value; }
		}
       
		public bool ViewReservado
		{
			get { return viewReservado; }
			set { viewReservado = value; }
		}

        public bool ViewLoteProveedor
        {
            get { return viewLoteProveedor; }
            set { viewLoteProveedor = value; }
        }

        public bool ViewPales
        {
            get { return viewPales; }
            set { viewPales = value; }
        }

		private string idsubfamilia2;

		
		/// <summary>
		/// Many filters come in pairs, such as IdSubfamilia and IdSubfamilia2. The two halves of a
		/// pair are independent strings that both start null.
		/// </summary>
		public string IdSubfamilia2
		{
			get { return idsubfamilia2;}
			set { idsubfamilia2 = value; }
		}

		private string idsubfamilia;


		public string IdSubfamilia
		{
			get { return idsubfamilia;}
			set { idsubfamilia = value; }
		}

		private string idFamilia;


		public string IdFamilia
		{
			get { return idFamilia;}
			set { idFamilia = value; }
		}


		/// <summary>
		/// Nullable and initially null, so an unset warehouse filter can be told apart from
		/// warehouse 0. This differs from Stock.Almacen, which turns null into 0.
		/// </summary>
		private int? idSysAlmacen;


		public int? IdSysAlmacen
		{
			get { return idSysAlmacen;}
			set {idSysAlmacen = value; }
		}


		private string idLote;
		
		
		public string IdLote
		{
			get { return idLote;}
			set { idLote = value; }
		}

        /// <summary>
        /// Desde and Hasta both start null and are set independently of each other.
        /// </summary>
        private DateTime? hasta;
            
		
        public DateTime? Hasta
		{
			get { return hasta;}
			set { hasta = value; }
		}

        private DateTime? desde;
            
		
        public DateTime? Desde
		{
			get { return desde;}
			set { desde = value; }
		}


		private string idArticulo;
		

		public string IdArticulo
		{
			get { return idArticulo;}
			set { idArticulo = value; }
		}

		/// <summary>
		/// A nullable long, unlike the string identifiers around it, and null by default.
		/// </summary>
		private long? idSysFormula;

		public long? IdSysFormula
		{
			get { return idSysFormula; }
			set { idSysFormula = value; }
		}


		private string idFamilia2;


		public string IdFamilia2
		{
			get { return idFamilia2;}
			set { idFamilia2 = value; }
		}


		private int? idSysAlmacen2;


		public int? IdSysAlmacen2
		{
			get { return idSysAlmacen2;}
			set {idSysAlmacen2 = value; }
		}


		private string idLote2;
		
		
		public string IdLote2
		{
			get { return idLote2;}
			set { idLote2 = value; }
		}


		private string idArticulo2;


		public string IdArticulo2
		{
			get { return idArticulo2;}
			set { idArticulo2 = value; }
		}

        private string idPale;

        public string IdPale
        {
            get { return idPale; }
            set { idPale = value; }
        }

        private string idPale2;

        public string IdPale2
        {
            get { return idPale2; }
            set { idPale2 = value; }
        }

        private string numPale;

        public string NumPale
        {
            get { return numPale; }
            set { numPale = value; }
        }

        private string numPale2;

        public string NumPale2
        {
            get { return numPale2; }
            set { numPale2 = value; }
        }

        /// <summary>
        /// Centros and IdsTipoMovimientoStock are kept as single strings; this class neither parses
        /// nor validates them.
        /// </summary>
        public string Centros { get; set; }

        public int? IdRegistroServidor { get; set; }

        public string IdsTipoMovimientoStock { get; set; }

        /// <summary>
        /// Estado De Palet 1
        /// </summary>
        public bool EstadoPalet1EsMultiple { get; set; }

        /// <summary>
        /// Each pallet state has an EsMultiple flag, a value and a _2 companion. All three states
        /// follow this pattern, and their strings start null.
        /// </summary>
        public string EstadoPalet1 { get; set; }

        public string EstadoPalet1_2 { get; set; }

        /// <summary>
        /// Estado De Palet 2
        /// </summary>
        public bool EstadoPalet2EsMultiple { get; set; }

        public string EstadoPalet2 { get; set; }

        public string EstadoPalet2_2 { get; set; }

        /// <summary>
        /// Estado De Palet 3
        /// </summary>
        public bool EstadoPalet3EsMultiple { get; set; }

        public string EstadoPalet3 { get; set; }

        public string EstadoPalet3_2 { get; set; }

        public bool ViewEstado1 { get; set; }

        public bool ViewEstado2 { get; set; }

        public bool ViewUbicaciones { get; set; }

        public bool ViewRestosReciclajes { get; set; }

        /// <summary>
        /// Three-state flag that can hold null, true or false; it starts as null.
        /// </summary>
        public bool? LotsWithFInStock { get; set; }

        public bool ViewInventariado { get; set; }
	}
}

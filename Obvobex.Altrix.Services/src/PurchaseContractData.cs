/*
 * Two pairs of classes hold the working data for turning a purchase contract into either a
 * purchase order or a delivery note. Assigning the Contrato property on either holder fills header
 * values and builds one line wrapper per contract line. The caller then edits quantities on those
 * wrappers, may add extra copies with CopyItem, and calls Validate before generating the document.
 * Each line wrapper copies its values from the contract line when built and ignores any requested
 * quantity above the pending amount. Validate looks up the item for every line with a non-zero
 * quantity and throws if none is found or if no line has a quantity.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Services
{
	#region PurchaseContractOrderData

	/// <summary>
	///  Objeto que encapsula los datos necesarios y valores auxiliares para generar un pedido de compra a partir de un contrato.
	/// </summary>
	public class PurchaseContractOrderData
	{
        #region Declaraciones

        private PedidosCompra pedido;
        private ContratosCompra contrato;
        private string numeroPedido;
        private string idProveedor;
		/// <summary>
		/// Both dates default to today with the time part removed, unlike the delivery holder,
		/// whose dates keep the current time.
		/// </summary>
		private DateTime fechaPedido = DateTime.Now.Date;
		private DateTime fechaEntrega = DateTime.Now.Date;
        private string idSerie;
        /// <summary>
        /// LoadContractLines appends to this list without clearing it, so lines from an earlier
        /// contract assignment stay in it.
        /// </summary>
        private List<LinePurchaseContractOrderData> lineas = new List<LinePurchaseContractOrderData>();

        #endregion

        #region Propiedades

        public string IdSerie
        {
            get { return idSerie; }
            set { idSerie = value; }
        }

        public PedidosCompra Pedido
        {
            set 
            { 
                pedido = value;

			}
            get { return pedido; }
        }

        public ContratosCompra Contrato
        {
            // The contract must not be null, since it is dereferenced at once. A null EntregaUnica
            // counts as false. For a single-delivery contract the order number is the contract id.
            // Otherwise the next order count is appended with three-digit padding, so contract
            // "C100" with NumPedidos 4 gives "C100-005". Unlike the delivery holder, this setter
            // leaves IdProveedor untouched.
            set
            {
                contrato = value;
                if (contrato.EntregaUnica.GetValueOrDefault(false))
                {
                    this.numeroPedido = contrato.IdContrato;
                }
                else
                {
                    this.numeroPedido = string.Format("{0}-{1:000}", contrato.IdContrato, contrato.NumPedidos + 1);
                }

                this.LoadContractLines();
            }
            get { return contrato; }
        }

        #endregion

        #region Miembros privados

        /// <summary>
        /// Deep-loads the contract's child lines only when its line collection is empty, then wraps
        /// each line. A contract that really has no lines triggers the load and adds nothing.
        /// </summary>
        private void LoadContractLines()
        {
            if (contrato.LineasContratosCompraCollection.Count == 0)
            {
                var service = new ContratosCompraService();
                service.DeepLoad(this.contrato, false, DeepLoadType.IncludeChildren, typeof(TList<LineasContratosCompra>));
            }

            foreach (var linea in contrato.LineasContratosCompraCollection)
            {
                lineas.Add(new LinePurchaseContractOrderData(linea));
            }
        }

        #endregion

        #region Metodos públicos

        /// <summary>
        /// Only lines with a non-zero CantidadPedida are checked, and the item is looked up by
        /// IdArticuloEntrega, which starts equal to IdArticulo but may have been changed. The first
        /// unknown item throws at once. An empty list, or one where every quantity is zero, ends in
        /// the quantity-not-informed exception.
        /// </summary>
        public void Validate()
        {
            Articulos articulo;

            ArticulosService articuloService = new ArticulosService();

            bool datosValidos = false;

            foreach (var linea in lineas)
            {
                if (linea.CantidadPedida != 0)
                {
                    articulo = articuloService.GetByIdArticulo(linea.IdArticuloEntrega);

                    if (articulo == null)
                    {
                        throw new Exception(string.Format(Properties.Resources.exc_UnknowItem_Arg1, linea.IdArticuloEntrega));
                    }

                    datosValidos = true;

                }
            }

            if (!datosValidos)
            {
                throw new Exception(Properties.Resources.exc_OrderQtyNotInformed);
            }
        }

        /// <summary>
        /// The copy is built again from the source's contract line, so edits made on the source
        /// (quantity, price, delivery item, description, date) are not carried over and the copy
        /// starts with a quantity of zero.
        /// </summary>
        public void CopyItem(LinePurchaseContractOrderData source)
        {
            lineas.Add(new LinePurchaseContractOrderData(source.LineaContrato));
        }

        /// <summary>
        /// Assigning exactly the pending amount always passes the setter's check, because the
        /// difference is zero.
        /// </summary>
        public void OrderAll()
        {
			foreach (var linea in lineas)
		    {
                linea.CantidadPedida = linea.CantidadPendientePedir;
		    }
        }

        #endregion

        #region Propiedades públicas

        /// <summary>
        /// With no supplier id the supplier counts as blocked. Otherwise the supplier service is
        /// queried again on every read.
        /// </summary>
        public bool ProveedorBloqueado
        {
            get 
            { 
                if (idProveedor != null)
                {
                    Proveedor proveedor  = (new ProveedorService()).GetByIdProveedor(idProveedor);
                    return proveedor.Bloqueado;
                }
                return true;
            }
        }

        public List<LinePurchaseContractOrderData> Items
        {
            get { return lineas; }
            set { lineas = value; }
        }

        public string NumeroPedido
        {
            get { return numeroPedido; }
            set { numeroPedido = value; }
        }

        public string IdProveedor
        {
            get { return idProveedor; }
            set { idProveedor = value; }
        }

        public DateTime FechaPedido
        {
            get { return fechaPedido; }
            set { fechaPedido = value; }
        }

		public DateTime FechaEntrega
		{
			get { return fechaEntrega; }
			set { fechaEntrega = value; }
		}
        #endregion
	}

	/// <summary>
	/// Objeto para almacenar datos adicionales de líneas
	/// </summary>
    public class LinePurchaseContractOrderData
    {
        #region Declaraciones

		private LineasContratosCompra lineaContrato;

		private string idContrato;
        private int ejercicioContrato;
        private string idArticulo;
		private string descripcion;
        private string idArticuloEntrega;
        private decimal cantidadPedida;
        private decimal cantidadContratada;
		private decimal cantidadPedientePedir;
        private decimal precio;
        /// <summary>
        /// The constructor does not set this from the contract line, so it keeps the moment the
        /// wrapper was created.
        /// </summary>
        private DateTime fechaEntrega = DateTime.Now;

        #endregion

        #region Propiedades

        public DateTime FechaEntrega
        {
            get { return fechaEntrega; }
            set { fechaEntrega = value; }
        }
		#endregion

        #region Metodos

        /// <summary>
        /// The delivered item starts equal to the contracted item, and the requested quantity
        /// starts at zero, so nothing is ordered until the caller sets quantities or calls
        /// OrderAll.
        /// </summary>
        public LinePurchaseContractOrderData(LineasContratosCompra linea)
        {
			lineaContrato = linea;
			idContrato = linea.IdContrato;
            ejercicioContrato = linea.EjercicioContrato;
            idArticulo = linea.IdArticulo;
			descripcion = linea.DescripcionArticulo;
            idArticuloEntrega = idArticulo;
			cantidadContratada = linea.Unidades;
            cantidadPedida = 0;
			// Fixed at construction; it is the upper bound checked by the CantidadPedida setter.
			cantidadPedientePedir = linea.CantidadPendientePedir;
            precio = linea.PrecioCoste;
        }
		#endregion

		#region Propiedades publicas

		public LineasContratosCompra LineaContrato
		{
			get { return lineaContrato; }
		}

		public decimal Precio
		{
			get { return precio; }
			set { precio = value; }
		}

		public decimal CantidadContratada
		{
			get { return cantidadContratada; }
		}

		public decimal CantidadPendientePedir
		{
			get { return cantidadPedientePedir; }
		}

		public decimal CantidadPedida
		{
			get { return cantidadPedida; }
			set 
			{ 
				// A value above the pending amount is ignored and the previous quantity stays.
				// With 10 pending, setting 12 gives a difference of -2 and nothing changes, while
				// setting 10 gives 0 and is stored.
				decimal dif = (cantidadPedientePedir - value);
				if (dif >= 0)
				{
					cantidadPedida = value; 
				} 
			}
		}

		public string IdArticuloEntrega
		{
			get { return idArticuloEntrega; }
			set { idArticuloEntrega = value; }
		}

		public string Descripcion
		{
			get { return descripcion; }
			set { descripcion = value; }
		}

		public string IdArticulo
		{
			get { return idArticulo; }
			set { idArticulo = value; }
		}

		public string IdContrato
		{
			get { return idContrato; }
			set { idContrato = value; }
		}

		public int EjercicioContrato
		{
			get { return ejercicioContrato; }
			set { ejercicioContrato = value; }
		}

		#endregion
	}

	#endregion

	#region PurchaseContractDeliveryData

	/// <summary>
	///  Objeto que encapsula los datos necesarios y valores auxiliares para generar un albarán de compra a partir de un contrato.
	/// </summary>
	public class PurchaseContractDeliveryData
    {
        #region Declaraciones

        private AlbaranCompra albaran;
        private ContratosCompra contrato;
		private string numeroAlbaran;
        private string idProveedor;
		/// <summary>
		/// These dates keep the current time of day, unlike the order holder, which uses the date
		/// only.
		/// </summary>
		private DateTime fechaAlbaran = DateTime.Now;
		private DateTime fechaEntrega = DateTime.Now;
		private DateTime fechaDocumento = DateTime.Now;
        private string idSerie;
        /// <summary>
        /// LoadContractLines appends here without clearing, so reassigning the contract adds its
        /// lines a second time.
        /// </summary>
        private List<PurchaseLineContractDeliveryData> lineas = new List<PurchaseLineContractDeliveryData>();

        #endregion

        #region Propiedades

        public string IdSerie
        {
            get { return idSerie; }
            set { idSerie = value; }
        }

        public AlbaranCompra Albaran
        {
            set 
            { 
                albaran = value;

			}
            get { return albaran; }
        }

        public ContratosCompra Contrato
        {
            set
            {
                // Copies the supplier from the contract before loading lines. The delivery note
                // number is not derived here and must be set separately.
                contrato = value;
				idProveedor = contrato.IdProveedor;
                this.LoadContractLines();
            }
            get { return contrato; }
        }

        #endregion

        #region Miembros privados

        /// <summary>
        /// Lines are queried again by the contract's IdSysContrato rather than taken from the
        /// contract's loaded collection.
        /// </summary>
        private void LoadContractLines()
        {
			TList<LineasContratosCompra> lineasContrato = new LineasContratosCompraService().GetByIdSysContrato(contrato.IdSysContrato);

			foreach (var linea in lineasContrato)
			{
				lineas.Add(new PurchaseLineContractDeliveryData(linea));
			}
        }

        #endregion

        #region Metodos públicos

        /// <summary>
        /// Lines with a zero quantity to serve are skipped. For a stock-controlled item a warehouse
        /// is required. A lot is required only when the item uses lots, the line has no lot, and
        /// the configuration has no receipt series. The final exception reuses the same message
        /// resource as order validation.
        /// </summary>
        public void Validate()
        {
            Articulos articulo;

            ArticulosService articuloService = new ArticulosService();

            bool datosValidos = false;

            foreach (var linea in lineas)
            {
                if (linea.CantidadAServir != 0)
                {
                    articulo = articuloService.GetByIdArticulo(linea.IdArticulo);

                    if (articulo == null)
                    {
                        throw new Exception(string.Format(Properties.Resources.exc_UnknowItem_Arg1, linea.IdArticulo));
                    }

                    if (articulo.ControlStock)
                    {
                        if (!linea.IdSysAlmacen.HasValue)
                        {
                            throw new Exception(string.Format(Properties.Resources.exc_WarehouseMustBeInformed_Arg1, linea.IdArticulo));
                        }
                        // When IdSerieRecepcion is set, a missing lot is accepted here.
                        if (articulo.TratamientoLote && string.IsNullOrEmpty(linea.IdLote) && AltrixContext.Current.Config.IdSerieRecepcion == null)
                        {
                            throw new Exception(string.Format(Properties.Resources.exc_LotMustBeInformed_Arg1, linea.IdArticulo));
                        }
                    }

                    datosValidos = true;

                }
            }

            if (!datosValidos)
            {
                throw new Exception(Properties.Resources.exc_OrderQtyNotInformed);
            }
        }

        /// <summary>
        /// The copy is rebuilt from the contract line, so its quantity to serve returns to the full
        /// pending amount, its warehouse is derived again, and its lot is empty.
        /// </summary>
        public void CopyItem(PurchaseLineContractDeliveryData source)
        {
            lineas.Add(new PurchaseLineContractDeliveryData(source.LineaContrato));
        }

        #endregion

        #region Propiedades públicas


        public List<PurchaseLineContractDeliveryData> Items
        {
            get { return lineas; }
            set { lineas = value; }
        }

		public string NumeroAlbaran
        {
            get { return numeroAlbaran; }
            set { numeroAlbaran = value; }
        }

        public string IdProveedor
        {
            get { return idProveedor; }
            set { idProveedor = value; }
        }

		public DateTime FechaDocumento
		{
			get { return fechaDocumento; }
			set
			{
				fechaDocumento = value;
			}
		}

		public DateTime FechaAlbaran
		{
			get { return fechaAlbaran; }
			set 
			{ 
				fechaAlbaran = value;
			}
		}

		public DateTime FechaEntrega
		{
			get { return fechaEntrega; }
			set { fechaEntrega = value; }
		}

		#endregion
	}

	/// <summary>
	/// Objeto para almacenar datos adicionales de líneas de recepción de contratos
	/// </summary>
    public class PurchaseLineContractDeliveryData
    {
        #region Declaraciones

        private LineasContratosCompra lineaContrato;
        private string idArticulo;
		private string descripcion;
		private decimal cantidadContratada;
        private decimal cantidadAServir;
		private decimal cantidadPendienteServir;
        private decimal precio;
        private int? idSysAlmacen;
        private string idLote;
        private string idContrato;
        private int ejercicioContrato;

        #endregion

        #region Metodos

        /// <summary>
        /// Unlike order lines, the quantity to serve starts at the full pending-to-deliver amount,
        /// so every line is preselected for delivery. The warehouse is first taken from the
        /// contract line. It is then replaced by the item's warehouse whenever the item is found,
        /// even if that value is null. Each construction queries the item service.
        /// </summary>
        public PurchaseLineContractDeliveryData(LineasContratosCompra linea)
        {
			lineaContrato = linea;
            ejercicioContrato = linea.EjercicioContrato;
            idContrato = linea.IdContrato;
			idArticulo = linea.IdArticulo;
			descripcion = linea.DescripcionArticulo;
			cantidadContratada = linea.Unidades;
			cantidadAServir = linea.CantidadPendienteEntregar;
            // Fixed at construction; it is the upper bound checked by the CantidadAServir setter.
            cantidadPendienteServir = cantidadAServir;
			precio = linea.PrecioCoste;
            idSysAlmacen = linea.IdSysAlmacen;

            Articulos articulo = ArticulosService.Instance.GetByIdArticulo(linea.IdArticulo);
            if (articulo != null)
            {
                this.IdSysAlmacen = articulo.IdSysAlmacen;
            }
        }
        #endregion

        #region Propiedades publicas

        public LineasContratosCompra LineaContrato
        {
            get { return lineaContrato; }
        }

        public decimal Precio
		{
			get { return precio;}
			set { precio = value; }
		}

		public decimal CantidadContratada
		{
			get { return cantidadContratada; }
		}

		public decimal CantidadAServir
		{
			get { return cantidadAServir; }
			set 
			{ 
				// A value above the pending amount is ignored and the previous quantity stays.
				// With 8 pending, setting 9 gives a difference of -1 and nothing changes, while
				// setting 5 gives 3 and is stored.
				decimal dif = (cantidadPendienteServir - value);
				if (dif >= 0)
				{
					cantidadAServir = value; 
				} 
			}
		}

		public decimal CantidadPendienteServir
		{
			get { return cantidadPendienteServir;}
		}

		public string Descripcion
		{
			get { return descripcion; }
			set { descripcion = value; }
		}

		public string IdArticulo
		{
			get { return idArticulo; }
			set { idArticulo = value;}
		}

        public int? IdSysAlmacen
        {
            get { return idSysAlmacen; }
            set { idSysAlmacen = value; }
        }

        /// <summary>
        /// Starts null; Validate may demand a value for lot-tracked, stock-controlled items.
        /// </summary>
        public string IdLote
        {
            get { return idLote; }
            set { idLote = value; }
        }

        public string IdContrato
        {
            get { return idContrato; }
            set { idContrato = value; }
        }

        public int EjercicioContrato
        {
            get { return ejercicioContrato; }
            set { ejercicioContrato = value; }
        }

        #endregion
    }

	#endregion
}

/*
 * Builds working copies of a contract's lines for two processes: a delivery note
 * (ContractDeliveryData with LineContractDeliveryData) and an order (ContractOrderData with
 * LineContractOrderData). Setting the Contrato property starts the process. It copies the customer
 * ids, derives the document number and rebuilds the line list from the contract's stored lines, so
 * it has to be set before Items is read or validated. Each line starts with its quantity at the
 * pending amount, and its setter ignores any larger value. Validate throws when no line has a
 * quantity or when a line with a quantity names an unknown delivery article. The order side also
 * checks pallet and package multiples and a minimum total, and it keeps the delivery date no
 * earlier than the load date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
    #region ContractDeliveryData

    //#ALBARANESCONTRATOS

    public class ContractDeliveryData
    {
        /// <summary>
        /// Each date defaults to the moment the object is created. No ordering between the three
        /// dates is enforced on this class.
        /// </summary>
        private DateTime fechaAlbaran = DateTime.Now;
        private DateTime fechaEntrega = DateTime.Now;
        private DateTime fechaDocumento = DateTime.Now;
        /// <summary>
        /// LoadContractLines rebuilds this list from scratch, CopyItem appends to it, and the Items
        /// setter can replace it outright.
        /// </summary>
        private List<LineContractDeliveryData> lineas = new List<LineContractDeliveryData>();
        private Albaranes albaran;
        private Contratos contrato;
        private string numeroAlbaran;
        private string idCliente;
        private string idClienteDestino;
        private string idSerie;

        /// <summary>
        /// Serie de albarán
        /// </summary>
        public string IdSerie
        {
            get { return idSerie; }
            set { idSerie = value; }
        }

        public Albaranes Albaran
        {
            get { return albaran; }
            set { albaran = value; }
        }

        public Contratos Contrato
        {
            get { return contrato; }
            set
            {
                contrato = value;
                // The value must not be null, because its members are read straight away.
                this.idCliente = contrato.IdCliente;
                this.idClienteDestino = contrato.IdClienteDestino;

                // A single-delivery contract uses its own id as the note number. Otherwise a
                // three-digit sequence is appended from NumAlbaranes + 1, so contract "C12" with 4
                // notes already issued gives "C12-005".
                if (contrato.EntregaUnica)
                {
                    this.numeroAlbaran = contrato.IdContrato;
                }
                else
                {
                    this.numeroAlbaran = string.Format("{0}-{1:000}", contrato.IdContrato, contrato.NumAlbaranes + 1);
                }

                // This runs last so the lines belong to the newly assigned contract. Any earlier
                // items, including ones added with CopyItem, are discarded.
                LoadContractLines();
            }
        }

        /// <summary>
        /// Fetches the stored lines by IdSysContrato, clears the current list and wraps each stored
        /// line. Every wrapper runs its own units-per-package query, so loading costs one extra
        /// query per line.
        /// </summary>
        private void LoadContractLines()
        {
            TList<LineasContratos> lineasContratos = new LineasContratosService().GetByIdSysContrato(contrato.IdSysContrato);

            lineas.Clear();

            foreach (var lc in lineasContratos)
            {
                lineas.Add(new LineContractDeliveryData(lc));
            }
        }

        /// <summary>
        /// Valida si tenemos todo correcto antes de continuar. Si la validación no es correcta, se lanza una excepción
        /// </summary>
        public void Validate()
        {
            // Walks every line. Lines with a zero quantity are skipped entirely, so their article
            // is never looked up. The method throws on the first unknown article, and later lines
            // are not checked.
            ArticulosService articulosService = new ArticulosService();
            Articulos articulo;
            bool hasqty = false;

            foreach (var item in lineas)
            {
                if (item.CantidadAServir != decimal.Zero)
                {
                    articulo = articulosService.GetByIdArticulo(item.IdArticuloEntrega);

                    if (articulo == null)
                    {
                        throw new Exception(string.Format(Obvobex.Altrix.Services.Properties.Resources.exc_UnknowItem_Arg1, item.IdArticuloEntrega));
                    }

                    hasqty = true;
                }
            }

            // This is also reached for an empty list, because no line set the flag.
            if (!hasqty)
            {
                throw new Exception(Obvobex.Altrix.Services.Properties.Resources.exc_OrderQtyNotInformed);
            }
        }

        /// <summary>
        /// Builds a new line from the source's stored contract line rather than copying the source
        /// itself. The source's edited price, delivery article, quantity and packages are not
        /// carried over, and the new line starts at its pending quantity. Duplicates are not
        /// prevented.
        /// </summary>
        public void CopyItem(LineContractDeliveryData source)
        {
            lineas.Add(new LineContractDeliveryData(source.LineaContrato));
        }

        /// <summary>
        /// The getter hands out the live list, so changes made by the caller affect Validate and
        /// CopyItem.
        /// </summary>
        public List<LineContractDeliveryData> Items
        {
            get { return lineas; }
            set { lineas = value; }
        }

        public string NumeroAlbaran
        {
            get { return numeroAlbaran; }
            set { numeroAlbaran = value; }
        }

        public string IdCliente
        {
            get { return idCliente; }
            set { idCliente = value; }
        }

        public string IdClienteDestino
        {
            get { return idClienteDestino; }
            set { idClienteDestino = value; }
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
            set
            {
                fechaEntrega = value;
            }
        }
    }

    //#LINEASALBARANESCONTRATOS
    
    public class LineContractDeliveryData
    {
        /// <summary>
        /// The stored contract line is kept so that CopyItem can rebuild an equivalent line from
        /// it.
        /// </summary>
        private LineasContratos lineaContrato;
        private string idArticulo;
        private string descripcion;

        /// <summary>
        /// Starts as the contracted article and can be replaced. Validate checks this id, not
        /// IdArticulo.
        /// </summary>
        private string idArticuloEntrega;
        private decimal cantidadContratada;
        /// <summary>
        /// Starts at the line's pending-to-deliver amount. The value copied on the next field
        /// becomes the fixed upper bound for the CantidadAServir setter.
        /// </summary>
        private decimal cantidadAServir;
        private decimal cantidadPendienteServir;
        private decimal precio;
        private decimal unidadesPorBulto;
        /// <summary>
        /// Holds a package count. It is computed once in the constructor and only changes
        /// afterwards through its setter.
        /// </summary>
        private int? bultos;

        public LineContractDeliveryData(LineasContratos linea)
        {
            this.lineaContrato = linea;
            this.idArticulo = linea.IdArticulo;
            this.descripcion = linea.DescripcionArticulo;
            this.idArticuloEntrega = this.idArticulo;
            this.cantidadContratada = linea.Unidades;
            this.cantidadAServir = linea.CantidadPendienteEntregar;

            this.cantidadPendienteServir = cantidadAServir;
            this.precio = linea.PrecioVenta;

            // Reads Articulos.UnidadesPorBulto for the contracted article, not for the delivery
            // article.
            unidadesPorBulto = QueryService.ExecuteScalar<decimal>("Articulos", "UnidadesPorBulto", new object[] { linea.IdArticulo });
            // A package size of zero gives zero packages and avoids dividing by zero.
            if (unidadesPorBulto == 0)
            {
                this.bultos = 0;
            }
            else
            {
                // The count is rounded up. For example, 25 units at 12 per package is 25 / 12 =
                // 2.083, which gives 3 packages. Later changes to CantidadAServir do not recompute
                // this count.
                this.bultos = Convert.ToInt32(Math.Ceiling(cantidadAServir / unidadesPorBulto));
            }
        }

        public decimal UnidadesPorBulto
        {
            get { return unidadesPorBulto; }
        }

        public int? Bultos
        {
            get { return bultos; }
            set
            {
                bultos = value;
            }
        }

        public LineasContratos LineaContrato
        {
            get { return this.lineaContrato; }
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

        /// <summary>
        /// Caps the quantity at the pending amount captured at construction.
        /// </summary>
        public decimal CantidadAServir
        {
            get
            {
                return cantidadAServir;
            }
            set
            {
                // With 10 pending, a value of 8 gives a difference of 2 and is stored. A value of
                // 12 gives a difference of -2, so it is silently ignored and the old value stays.
                // Negative values are not blocked here.
                decimal dif = cantidadPendienteServir - value;
                if (dif >= decimal.Zero)
                {
                    cantidadAServir = value;
                }
            }
        }

        public decimal CantidadPendienteServir
        {
            get { return cantidadPendienteServir; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public string IdArticuloEntrega
        {
            get { return idArticuloEntrega; }
            set { idArticuloEntrega = value; }
        }

        public string IdArticulo
        {
            get { return idArticulo; }
            set { idArticulo = value; }
        }
    }


    #endregion

    #region ContractOrderData

    //#PEDIDOSCONTRATOS

    public class ContractOrderData
    {
        /// <summary>
        /// These dates default to the moment of creation. The FechaCarga and FechaEntrega setters
        /// keep delivery on or after load.
        /// </summary>
        private DateTime fechaPedido = DateTime.Now;
        private DateTime fechaEntrega = DateTime.Now;
        private DateTime fechaCarga = DateTime.Now;
        private List<LineContractOrderData> lineas = new List<LineContractOrderData>();
        private Pedidos pedido;
        private Contratos contrato;
        private string numeroPedido;
        private string idCliente;
        private string idClienteDestino;
        private string idSerie;

        /// <summary>
        /// Serie de pedidos
        /// </summary>
        public string IdSerie
        {
            get { return idSerie; }
            set { idSerie = value; }
        }

        public Pedidos Pedido
        {
            get { return pedido; }
            set { pedido = value; }
        }

        public Contratos Contrato
        {
            get { return contrato; }
            set
            {
                contrato = value;
                this.idCliente = contrato.IdCliente;
                this.idClienteDestino = contrato.IdClienteDestino;
                // Each contract assignment resets the order date to now.
                this.FechaPedido = System.DateTime.Now;

                if (contrato.EntregaUnica)
                {
                    this.numeroPedido = contrato.IdContrato;
                    // Compares dates only. A start date of today or later becomes the load date,
                    // and a start date in the past gives now. Assigning through the property lets
                    // FechaCarga push the delivery date forward when needed.
                    this.FechaCarga = (contrato.FechaInicioContrato.HasValue && contrato.FechaInicioContrato.Value.Date >= System.DateTime.Now.Date ? contrato.FechaInicioContrato.Value : System.DateTime.Now);
                }
                else
                {
                    // Same numbering rule as the delivery note, driven by NumPedidos, so the first
                    // order of contract "C12" is "C12-001".
                    this.numeroPedido = string.Format("{0}-{1:000}", contrato.IdContrato, contrato.NumPedidos + 1);
                    this.FechaCarga = System.DateTime.Now;
                }

                LoadContractLines();
            }
        }

        /// <summary>
        /// The contract is passed to each line as well as the stored line.
        /// </summary>
        private void LoadContractLines()
        {
            TList<LineasContratos> lineasContratos = new LineasContratosService().GetByIdSysContrato(contrato.IdSysContrato);

            lineas.Clear();

            foreach (var lc in lineasContratos)
            {
                lineas.Add(new LineContractOrderData(contrato, lc));
            }
        }

        /// <summary>
        /// Valida si tenemos todo correcto antes de continuar. Si la validación no es correcta, se lanza una excepción
        /// </summary>
        public void Validate()
        {
            // Same rules as the delivery note's Validate, applied to CantidadPedida.
            ArticulosService articulosService = new ArticulosService();
            Articulos articulo;
            bool hasqty = false;

            foreach (var item in lineas)
            {
                if (item.CantidadPedida != decimal.Zero)
                {
                    articulo = articulosService.GetByIdArticulo(item.IdArticuloEntrega);

                    if (articulo == null)
                    {
                        throw new Exception(string.Format(Obvobex.Altrix.Services.Properties.Resources.exc_UnknowItem_Arg1, item.IdArticuloEntrega));
                    }

                    hasqty = true;
                }
            }

            if (!hasqty)
            {
                throw new Exception(Obvobex.Altrix.Services.Properties.Resources.exc_OrderQtyNotInformed);
            }
        }

        /// <summary>
        /// Reports the result instead of throwing. It returns false on the first line whose ordered
        /// quantity is not a whole multiple of the article's units per pallet or units per package,
        /// where that value is set. With 40 per pallet and 6 per package, 120 passes (120 % 40 = 0
        /// and 120 % 6 = 0), while 100 fails because 100 % 40 = 20.
        /// </summary>
        public bool ValidateQuantity()
        {
            Articulos articulo;

            foreach (var item in lineas)
            {
                if (item.CantidadPedida != decimal.Zero)
                {
                    articulo = ArticulosService.Instance.GetByIdArticulo(item.IdArticuloEntrega);

                    // A null UnidadesPorPalet makes the lifted greater-than comparison false, so
                    // the modulo never runs with the ?? 0 fallback as its divisor. The same holds
                    // for the package check below.
                    if (articulo.UnidadesPorPalet > decimal.Zero && item.CantidadPedida % (articulo.UnidadesPorPalet ?? 0) != decimal.Zero)
                    {
                        return false;
                    }

                    if (articulo.UnidadesPorBulto > decimal.Zero && item.CantidadPedida % (articulo.UnidadesPorBulto ?? 0) != decimal.Zero)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Contrato must be set before calling. The ordered quantities of all lines are summed
        /// regardless of article: with a minimum of 500, lines of 200 and 250 total 450 and fail. A
        /// contract without a minimum always passes.
        /// </summary>
        public bool ValidateMinimumQuantity()
        {
            if (Contrato.CantidadMinimaPedido.HasValue)
            {
                decimal currentQty = lineas.Sum(l => l.CantidadPedida);
                return (currentQty >= Contrato.CantidadMinimaPedido.GetValueOrDefault());
            }

            return true;
        }

        /// <summary>
        /// Builds a fresh line from the stored contract line, using this order's current contract,
        /// so the source's edits are not carried over.
        /// </summary>
        public void CopyItem(LineContractOrderData source)
        {
            lineas.Add(new LineContractOrderData(contrato, source.LineaContrato));
        }

        /// <summary>
        /// Every assignment succeeds, because setting the pending amount gives a difference of
        /// exactly zero.
        /// </summary>
        public void OrderAll()
        {
            foreach (var item in lineas)
            {
                item.CantidadPedida = item.CantidadPendientePedir;
            }
        }

        public List<LineContractOrderData> Items
        {
            get { return lineas; }
            set { lineas = value; }
        }

        public string NumeroPedido
        {
            get { return numeroPedido; }
            set { numeroPedido = value; }
        }

        public string IdCliente
        {
            get { return idCliente; }
            set { idCliente = value; }
        }

        public string IdClienteDestino
        {
            get { return idClienteDestino; }
            set { idClienteDestino = value; }
        }

        /// <summary>
        /// Moving the load date past the delivery date drags the delivery date along with it. If
        /// delivery is on the 3rd and load is set to the 5th, delivery becomes the 5th. Moving the
        /// load date earlier leaves delivery unchanged.
        /// </summary>
        public DateTime FechaCarga
        {
            get { return fechaCarga; }
            set
            {
                fechaCarga = value;

                if (this.fechaEntrega < this.fechaCarga)
                {
                    this.fechaEntrega = this.fechaCarga;
                }
            }
        }

        public DateTime FechaPedido
        {
            get { return fechaPedido; }
            set
            {
                fechaPedido = value;
            }
        }

        /// <summary>
        /// A value earlier than the load date is replaced by the load date. The comparison includes
        /// the time of day.
        /// </summary>
        public DateTime FechaEntrega
        {
            get { return fechaEntrega; }
            set
            {
                fechaEntrega = value;

                if (this.fechaEntrega < this.fechaCarga)
                {
                    this.fechaEntrega = this.fechaCarga;
                }
            }
        }
    }

    //#LINEASPEDIDOSCONTRATOS

    public class LineContractOrderData
    {
        private LineasContratos lineaContrato;
        private string idArticulo;
        private string descripcion;

        private string idArticuloEntrega;
        private decimal cantidadContratada;
        private decimal cantidadPedida;
        private decimal cantidadPendientePedir;
        private decimal precio;

        public LineContractOrderData(Contratos contrato, LineasContratos linea)
        {
            this.lineaContrato = linea;
            this.idArticulo = linea.IdArticulo;
            this.descripcion = linea.DescripcionArticulo;
            this.idArticuloEntrega = this.idArticulo;
            this.cantidadContratada = linea.Unidades;
            // The ordered quantity starts at the line's pending-to-order amount.
            this.cantidadPedida = linea.CantidadPendientePedir;

            if (contrato.FechaInicioContrato != null && contrato.FechaInicioContrato.Value.Date < DateTime.Now.Date)
            {
                this.cantidadPedida = linea.CantidadPendientePedir;
            }

            // The starting quantity is captured as the fixed upper bound for the CantidadPedida
            // setter.
            this.cantidadPendientePedir = cantidadPedida;
            this.precio = linea.PrecioVenta;
        }

        public LineasContratos LineaContrato
        {
            get { return this.lineaContrato; }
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

        public decimal CantidadPedida
        {
            get
            {
                return cantidadPedida;
            }
            set
            {
                // Same cap as on the delivery line. For example, with 10 pending, a value of 15 is
                // ignored and the current quantity stays.
                decimal dif = cantidadPendientePedir - value;
                if (dif >= decimal.Zero)
                {
                    cantidadPedida = value;
                }
            }
        }

        public decimal CantidadPendientePedir
        {
            get { return cantidadPendientePedir; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public string IdArticuloEntrega
        {
            get { return idArticuloEntrega; }
            set { idArticuloEntrega = value; }
        }

        public string IdArticulo
        {
            get { return idArticulo; }
            set { idArticulo = value; }
        }
    }

    #endregion
}

using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
    /// <summary>
    /// Object created to process the order line data associated at one especific contract line. It stores the first and the actual data
    /// </summary>
    public class LineContractOrderData
    {
        private LineasContratos lineaContrato = null;
        private string idArticulo = null;
        private string descripcion = null;
        private string idArticuloEntrega = null;
        private decimal cantidadPedida = decimal.Zero; //Copy that could be changed
        private decimal cantidadContratada = decimal.Zero; //Data associated to the contract line
        private decimal cantidadPedientePedir = decimal.Zero; //Data associated to thecontract line (Cantidad pendiente pedir)
        private decimal precio = decimal.Zero;

        /// <summary>
        /// Constructor that creaes a new Order Data with the data to show and modify by the user
        /// </summary>
        /// <param name="contrato">Contract</param>
        /// <param name="linea">Contract line</param>
        public LineContractOrderData(Contratos contrato, LineasContratos linea)
        {
            // The line is held by reference, so later changes to it are seen through the property,
            // while the copied fields keep their initial values.
            this.lineaContrato = linea;

            this.idArticulo = linea.IdArticulo;
            this.descripcion = linea.DescripcionArticulo;
            // The delivered article starts equal to the contract article and may then be replaced
            // by the user without changing the article code.
            this.idArticuloEntrega = this.idArticulo;

            this.cantidadContratada = linea.Unidades;

            //This data to show the user
            this.cantidadPedida = (contrato.EntregaUnica) ? linea.CantidadPendientePedir : decimal.Zero;
            // Kept apart from the ordered quantity so the setter always checks against the value
            // read at construction, even after later edits.
            this.cantidadPedientePedir = linea.CantidadPendientePedir; //To limit the amount of units to be changed

            this.precio = linea.PrecioVenta;
        }

        /// <summary>
        /// Object contract line data
        /// </summary>
        public LineasContratos LineaContrato
        {
            get
            {
                return this.lineaContrato;
            }
        }

        /// <summary>
        /// Data to show to the user. To be updated by user
        /// </summary>
        public decimal Precio
        {
            get
            {
                return this.precio;
            }
            set
            {
                this.precio = value;
            }
        }

        /// <summary>
        /// Total useds for the contract line
        /// </summary>
        public decimal CantidadContratada
        {
            get
            {
                return this.cantidadContratada;
            }
        }

        /// <summary>
        /// Total units to order (readonly)
        /// </summary>
        public decimal CantidadPendientePedir
        {
            get
            {
                return this.cantidadPedientePedir;
            }
        }

        /// <summary>
        /// Total units to be sent one or more slices (updatable by the user)
        /// </summary>
        public decimal CantidadPedida
        {
            get
            {
                return this.cantidadPedida;
            }

            set
            {
                // The limit follows the sign of the pending quantity: when it is zero or positive,
                // any value up to it is accepted (negatives included); when it is negative, any
                // value from it upward is accepted. For pending 10, setting 12 is ignored and 7 is
                // stored; for pending -4, setting -6 is ignored and -2 is stored. A rejected value
                // is dropped silently with no exception, so callers must read the property back to
                // know what was kept.
                if (((this.cantidadPedientePedir >= 0) && (this.cantidadPedientePedir >= value))
                    || ((this.cantidadPedientePedir < 0) && (this.cantidadPedientePedir <= value)))
                {
                    this.cantidadPedida = value;
                }
            }
        }

        /// <summary>
        /// Replaces the article description (readable and updatable by the user)
        /// </summary>
        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }

        /// <summary>
        /// Replaces the article code (readable and updatable by the user)
        /// </summary>
        public string IdArticuloEntrega
        {
            get
            {
                return this.idArticuloEntrega;
            }
            set
            {
                this.idArticuloEntrega = value;
            }
        }

        /// <summary>
        /// Article code
        /// </summary>
        public string IdArticulo
        {
            get
            {
                return this.idArticulo;
            }
            set
            {
                this.idArticulo = value;
            }
        }
    }
}

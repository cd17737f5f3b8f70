using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Events;
using System.Collections;
using System.Data;
using System.ComponentModel;

namespace Obvobex.Altrix.Services.Utilities
{
	/// <summary>
	/// Proporciona los medios necesarios para obtener el desglose de costes que determinan un precio de venta.
	/// </summary>
	/// <remarks>Es capaz de calcular el importe de las comisiones referidas a un documento</remarks>
	public class DesgloseMargenPrecio
	{
		/// <summary>
		/// Lanza el evento al calcular los costes en un documento
		/// </summary>
		public const string ItemMarginCalculationEvent = "ItemMarginCalculation"; // "Cálculo del precio de venta de una línea"
        public const string ItemGetTableMarginEvent = "ItemGetTableMarginEvent"; // "Cálculo del precio de venta de una línea"
		IExpensesDocument document;
		decimal gastosTransporte = 0.0M;
		decimal gastosFletes = 0.0M;
		decimal gastosSeguro = 0.0M;
		decimal gastosVarios = 0.0M;
		bool conTransporte;
		bool conFletes;
		bool conSeguro;
				
		/// <summary>
		/// Constructor para la clase de desglose de precios
		/// </summary>
		/// <param name="document">Coleción de líneas que permite establecer un Desglose</param>
		public DesgloseMargenPrecio(IExpensesDocument document)
		{
			this.document = document;
			// Costs and flags are captured once when the object is built. Later changes to the
			// document are not seen until ActualizaGastos runs.
			this.Procesa();
		}
						
		private void Procesa()
		{
			// Calculo preliminar de los Gastos
			if (document != null)
			{
				// The incoterm is only looked up when TipoPortes is "I". For any other value the
				// freight and insurance flags stay false.
				Incoterm incoterm = ("I" == document.TipoPortes) ? IncotermService.Instance.GetByIdIncoterm(document.IdIncoterm) : null;
				// The && binds before the ||, so transport applies either when the incoterm
				// includes it or when TipoPortes is "P". With "P" there is no incoterm, so freight
				// and insurance are always false.
				conTransporte = incoterm != null && incoterm.ConTransporte || "P" == document.TipoPortes;
				conFletes = incoterm != null && incoterm.ConFOB;
				conSeguro = incoterm != null && incoterm.ConSeguro;
				// Costs are stored with their sign flipped so that GetTable can add them straight
				// into PrecioEXW. Any code that reads GastosTransporte, GastosFletes or
				// GastosSeguro from this class sees negative amounts.
				gastosTransporte = -(conTransporte ? document.GastosTransporte : 0.0M);
				gastosFletes = -(conFletes ? document.GastosFletes : 0.0M);
				gastosSeguro = -(conSeguro ? document.GastosSeguros : 0.0M);
				gastosVarios = -(document.GastosVarios);
			}
			else
			{
				gastosTransporte = gastosFletes = gastosSeguro = gastosVarios = 0.0M;
				conTransporte = conFletes = conSeguro = false;
			}
		}
        #region Métodos públicos
        /// <summary>
		/// Retorna una tabla que representa un desglose de costes
		/// </summary>
		public DataTable GetTable(LineasContratos item)
		{
			if (item != null)
			{
				return this.GetTable(item, false);
			}
			else
			{
				return this.GetTable(0.0M ,0.0M);
			}
		}

		/// <summary>
		/// Retorna una tabla que representa un desglose de costes
		/// </summary>
		public DataTable GetTable(LineasContratos item, bool margenComercial)
		{
			if (item != null)
			{
				// A commercial-margin request with no original sale price returns a row that only
				// has the fixed cost.
				if (margenComercial && !item.PrecioVentaOriginal.HasValue)
				{
					return this.GetTable(0.0M, 0.0M);
				}
				// In commercial-margin mode the original sale price replaces the current one.
				// Costs come from the line in both modes.
				return GetTable(
						(margenComercial) ? item.PrecioVentaOriginal.Value : item.PrecioVenta, 
						item.PrecioCoste, item.CosteMateriaPrima, item.CosteProduccion, item.CosteFijoArticulo);
			}
			else
			{
				return GetTable(0.0M, 0.0M);
			}
		}

		public DataTable GetTable(decimal precioVenta, decimal precioCoste)
		{
			return this.GetTable(precioVenta, precioCoste, null, null, null);
		}

		private DataTable GetTable(decimal precioVenta, decimal precioCoste, decimal? costeMateriaPrima, decimal? costeProduccion, decimal? costeFijoArticulo)
		{
			DataTable tabla = new DataTable("Desglose");
			tabla.Columns.Add("PrecioVenta", typeof(decimal));
			tabla.Columns.Add("GastosFinanciacion", typeof(decimal));
			tabla.Columns.Add("GastosTransporte", typeof(decimal));
			tabla.Columns.Add("GastosFletes", typeof(decimal));
			tabla.Columns.Add("GastosSeguros", typeof(decimal));
			tabla.Columns.Add("ImporteComision", typeof(decimal));
			tabla.Columns.Add("PrecioEXW", typeof(decimal));
			tabla.Columns.Add("FactorCambioDivisas", typeof(decimal));
			tabla.Columns.Add("PrecioEXWEuro", typeof(decimal));
			tabla.Columns.Add("PrecioCoste", typeof(decimal));
			tabla.Columns.Add("MargenVariable", typeof(decimal));
			tabla.Columns.Add("CosteFijoArticulo", typeof(decimal));
			tabla.Columns.Add("MargenOperacion", typeof(decimal));
			tabla.Columns.Add("ConTransporte", typeof(bool));
			tabla.Columns.Add("ConFletes", typeof(bool));
			tabla.Columns.Add("ConSeguro", typeof(bool));
			tabla.Columns.Add("CosteMateriaPrima", typeof(decimal));
			tabla.Columns.Add("CosteProduccion", typeof(decimal));
			tabla.Columns.Add("GastosVarios", typeof(decimal));
			
			DataRow fila = tabla.NewRow();
			// The row's own fixed cost is used when it has one, and the configured default
			// otherwise.
			fila["CosteFijoArticulo"] = (costeFijoArticulo.HasValue) ? costeFijoArticulo : AltrixContext.Current.Config.CosteFijoArticulo;

			// With no document, every column except CosteFijoArticulo stays DBNull. Callers that
			// cast PrecioEXWEuro to decimal would then throw.
			if (document != null)
			{
				// The exchange factor is read by reflection because not every expenses document
				// has it. When it is missing the factor is 1, meaning no conversion.
				fila["FactorCambioDivisas"] = EntityUtil.GetPropertyValue<decimal?>(document, "FactorCambioDivisas") ?? 1.0M; 
				fila["GastosTransporte"] = gastosTransporte;
				fila["GastosFletes"] = gastosFletes;
				fila["GastosSeguros"] = gastosSeguro;
				fila["ConTransporte"] = conTransporte;
				fila["ConFletes"] = conFletes;
				fila["ConSeguro"] = conSeguro;
				fila["PrecioVenta"] = precioVenta;
				fila["PrecioCoste"] = -(precioCoste);
				// When there is no raw-material cost, the full cost price stands in for it, so the
				// variable margin subtracts the whole cost.
				fila["CosteMateriaPrima"] = costeMateriaPrima ?? precioCoste;
                fila["CosteProduccion"] = costeProduccion ?? 0.0M;
				// The financing cost is the sale price times the interest rate for the days until
				// first payment, as a percentage. A null day count is treated as 0.
				fila["GastosFinanciacion"] = -(precioVenta * FinanciacionService.Instance.GetInteres(document.DiasPrimerPago ?? 0) / 100.0M);
                fila["GastosVarios"] = gastosVarios;

				IExpensesDocument doc = (((document as ICloneable).Clone()) as IExpensesDocument);
				doc.GastosTransporte = -gastosTransporte;
				doc.GastosFletes = -gastosFletes;
				doc.GastosSeguros = -gastosSeguro;

				// This one-unit line carries the price into the commission calculation. The "U"
				// unit keeps the quantity at 1.
				IValuedDocumentItem line = new LineasOfertas();
				line.Precio = precioVenta;
				line.Unidades = 1.0M;
				line.IdUnidadBase = "U";

                if(document is IComisionDocument)
                    fila["ImporteComision"] = -(DesgloseComision.CalculaComision(doc as IComisionDocument, line));
                else
				    fila["ImporteComision"] = -(EntityUtil.GetPropertyValue<decimal?>(document, "ImporteComision") ?? 0.0M);

				// PrecioEXW sums the sale price with cost columns that are all stored negative
				// (financing, transport, freight, insurance, commission, sundry), so adding them
				// subtracts the costs. For example, 100 sale, 2 financing and 5 transport give 100
				// - 2 - 5 = 93.
				fila["PrecioEXW"] = (decimal)fila["PrecioVenta"] + (decimal)fila["GastosFinanciacion"] + gastosTransporte + gastosFletes + gastosSeguro + (decimal)fila["ImporteComision"] + this.gastosVarios;
				fila["PrecioEXWEuro"] = (decimal)fila["PrecioEXW"] * (decimal)fila["FactorCambioDivisas"];
				fila["MargenVariable"] = (decimal)fila["PrecioEXWEuro"] - (decimal)fila["CosteMateriaPrima"] - (decimal)fila["CosteProduccion"];
				fila["MargenOperacion"] = (decimal)fila["MargenVariable"] - (decimal)fila["CosteFijoArticulo"];
			}
			
			tabla.Rows.Add(fila);
			
			var args = new DesgloseMargenPrecioEventArgs(document, tabla);
            // The event fires even when the row was left empty, so handlers may see DBNull values.
            EventManager.Fire(this, ItemGetTableMarginEvent, args);
			
			return tabla;
		}

        public decimal GetPrecioEXW(LineasContratos linea)
		{
			var table = this.GetTable(linea);
			return (decimal)table.Rows[0]["PrecioEXWEuro"];
		}

		/// <summary>
		/// Actualiza los gastos calculados.
		/// </summary>
		public void ActualizaGastos()
		{
			var document = this.document;

			if (document != null)
			{
				gastosSeguro = 0.0M;

				// The insurance is only recalculated when a percentage is set and the incoterm
				// covers both transport and insurance. Otherwise it resets to zero and the
				// document's GastosSeguros is overwritten with zero.
				if (document.PorcentajeGastosSeguros != 0.0M && ConTransporte && ConSeguro)
				{
					decimal unidades = 0.0M;
					decimal precioTotal = 0.0M;

					foreach (IValuedDocumentItem line in document.Items)
					{
						// Quantities are converted to tonnes so that lines in different units can
						// be averaged by weight.
						decimal unidadesT = ConversionUnidadesService.GetQuantity(line.Unidades, line.IdUnidadBase, "t");
						precioTotal += line.Precio * unidadesT;
						unidades += unidadesT;
					}

					// When no line converts to any tonnes, the insurance stays at zero. This also
					// prevents a division by zero.
					if (unidades != 0.0M)
					{
						// This is a tonne-weighted average price times the percentage. For
						// example, lines at 100 over 2 t and 130 over 1 t give 330 / 3 = 110, and
						// at 1% that is 1.1, stored as -1.1.
						gastosSeguro = -(precioTotal / unidades * document.PorcentajeGastosSeguros / 100.0M);
					}
				}

				// The document keeps insurance as a positive amount, while this field keeps it
				// negative.
				document.GastosSeguros = -gastosSeguro;
			}
		}
		
		/// <summary>
		/// Actualiza el precio EXW de la línea.
		/// </summary>
		public void ActualizaLinea(Model.LineasContratos linea)
		{
			linea.PrecioEXW = (decimal)GetTable(linea).Rows[0]["PrecioEXWEuro"];
            // GetTable is called twice. In the second call, a missing PrecioVentaOriginal produces
            // a DBNull PrecioEXWEuro, and the cast on this line then throws.
            linea.PrecioEXWOriginal = (decimal)GetTable(linea, true).Rows[0]["PrecioEXWEuro"];
		}
		#endregion
		
		#region Propiedades públicas
		public decimal GastosSeguro
		{
			get { return gastosSeguro; }
		}
		public decimal GastosFletes
		{
			get { return gastosFletes; }
		}
		public decimal GastosTransporte
		{
			get { return gastosTransporte; }
		}
        public decimal GastosVarios
        {
            get { return gastosVarios; }
        }
		public bool ConSeguro
		{
			get { return conSeguro; }
		}
		public bool ConFletes
		{
			get { return conFletes; }
		}
		public bool ConTransporte
		{
			get { return conTransporte; }
		}
		#endregion
	}

    /// <summary>
    /// Proporciona los medios necesarios para obtener el desglose de costes de Compra.
    /// </summary>
    public class DesgloseCostesPrecio
    {
        IPurchaseComisionDocument document;

        decimal gastosTransporte = 0.0M;
        decimal gastosFletes = 0.0M;
        decimal gastosSeguro = 0.0M;
        decimal gastosAranceles = 0.0M;

        bool conTransporte;
        bool conFletes;
        bool conSeguro;


        /// <summary>
        /// Constructor para la clase de desglose de precios
        /// </summary>
        /// <param name="document">Colección de líneas que permite establecer un Desglose</param>
        public DesgloseCostesPrecio(IPurchaseComisionDocument document)
        {
            this.document = document;
            this.Procesa();
        }

        private void Procesa()
        {
            // Calculo preliminar de los Gastos
            if (document != null)
            {
                Incoterm incoterm = ("I" == document.TipoPortes) ? IncotermService.Instance.GetByIdIncoterm(document.IdIncoterm) : null;
                conTransporte = incoterm != null && incoterm.ConTransporteCompras || "P" == document.TipoPortes;
                conFletes = incoterm != null && incoterm.ConFOBCompras;
                // When the document has no SeguroTransporte value, insurance defaults to applying,
                // provided the incoterm covers it for purchases.
                conSeguro = incoterm != null && incoterm.ConSeguroCompras && (EntityUtil.GetPropertyValue<bool?>(document, "SeguroTransporte") ?? true);
                // Purchase costs keep the document's sign and are not negated, because PrecioDDP
                // adds them on top of the cost price.
                gastosTransporte = conTransporte ? document.GastosTransporte : 0.0M;
                gastosFletes = conFletes ? document.GastosFletes : 0.0M;
                gastosSeguro = conSeguro ? document.GastosSeguros : 0.0M;
                gastosAranceles = document.GastosAranceles;
            }
            else
            {
                gastosTransporte = gastosFletes = gastosSeguro = gastosAranceles = 0.0M;
                conTransporte = conFletes = conSeguro = false;
            }
        }

        #region Métodos públicos
        /// <summary>
        /// Retorna una tabla que representa un desglose de costes
        /// </summary>
        public DataTable GetTable(LineasContratosCompra item)
        {
            if (item != null)
            {
                return this.GetTable(item.PrecioCoste);
            }
            else
            {
                return this.GetTable(0.0M);
            }
        }

        public DataTable GetTable(decimal precioCoste)
        {
            DataTable tabla = new DataTable("Desglose");
            tabla.Columns.Add("PrecioCoste", typeof(decimal));
            tabla.Columns.Add("GastosTransporte", typeof(decimal));
            tabla.Columns.Add("GastosFletes", typeof(decimal));
            tabla.Columns.Add("GastosSeguros", typeof(decimal));
            tabla.Columns.Add("GastosAranceles", typeof(decimal));
            tabla.Columns.Add("ImporteComision", typeof(decimal));
            tabla.Columns.Add("PrecioDDP", typeof(decimal));
            tabla.Columns.Add("FactorCambioDivisas", typeof(decimal));
            tabla.Columns.Add("PrecioDDPEuro", typeof(decimal));
            tabla.Columns.Add("ConTransporte", typeof(bool));
            tabla.Columns.Add("ConFletes", typeof(bool));
            tabla.Columns.Add("ConSeguro", typeof(bool));

            DataRow fila = tabla.NewRow();

            if (document != null)
            {
                fila["FactorCambioDivisas"] = document.FactorCambioDivisas;
                fila["GastosTransporte"] = gastosTransporte;
                fila["GastosFletes"] = gastosFletes;
                fila["GastosSeguros"] = gastosSeguro;
                fila["GastosAranceles"] = gastosAranceles;
                fila["ConTransporte"] = conTransporte;
                fila["ConFletes"] = conFletes;
                fila["ConSeguro"] = conSeguro;
                fila["PrecioCoste"] = precioCoste;

                IPurchaseComisionDocument doc = (((document as ICloneable).Clone()) as IPurchaseComisionDocument);
                doc.GastosTransporte = gastosTransporte;
                doc.GastosFletes = gastosFletes;
                doc.GastosSeguros = gastosSeguro;

                IValuedDocumentItem line = new LineasOfertas();
                line.Precio = precioCoste;
                line.Unidades = 1.0M;
                line.IdUnidadBase = "U";

                // Unlike the sales path, this cast throws InvalidCastException if the purchase
                // document does not implement IComisionDocument.
                fila["ImporteComision"] = DesgloseComision.CalculaComision((IComisionDocument)doc, line);

                // The delivered price is the cost price plus transport, freight, insurance,
                // tariffs and commission, all as positive additions.
                fila["PrecioDDP"] = (decimal)fila["PrecioCoste"] + gastosTransporte + gastosFletes + gastosSeguro + gastosAranceles + (decimal)fila["ImporteComision"];
                fila["PrecioDDPEuro"] = (decimal)fila["PrecioDDP"] * (decimal)fila["FactorCambioDivisas"];
            }

            tabla.Rows.Add(fila);
            return tabla;
        }
        public decimal GetPrecioDDP(LineasContratosCompra linea)
        {
            var table = this.GetTable(linea);
            return (decimal)table.Rows[0]["PrecioDDPEuro"];
        }

        /// <summary>
        /// Actualiza los gastos calculados.
        /// </summary>
        public void ActualizaGastos()
        {
            var document = this.document;
            var purchaseComisionDocument = this.document;

            if (purchaseComisionDocument != null)
            {
                gastosSeguro = 0.0M;
                gastosAranceles = 0.0M;

                decimal unidades = 0.0M;
                decimal precioTotal = 0.0M;

                if (purchaseComisionDocument.PorcentajeGastosAranceles != 0.0M && purchaseComisionDocument.SujetoAranceles)
                {
                    foreach (IValuedDocumentItem line in document.Items)
                    {
                        decimal unidadesT = ConversionUnidadesService.GetQuantity(line.Unidades, line.IdUnidadBase, "t");
                        // The tariff base adds the document's transport cost to each line price
                        // before weighting by tonnes. This holds even when conTransporte is false.
                        precioTotal += (line.Precio + purchaseComisionDocument.GastosTransporte) * unidadesT;
                        unidades += unidadesT;
                    }

                    if (unidades != 0.0M)
                    {
                        gastosAranceles = -(precioTotal / unidades * purchaseComisionDocument.PorcentajeGastosAranceles / 100.0M);
                    }
                }
                // The tariff was computed as a negative value and is flipped back here. The
                // purchase document therefore stores a positive tariff, unlike the negative costs
                // kept by DesgloseMargenPrecio.
                gastosAranceles *= -1.0M;
                // The tariff is written to the document before the insurance block runs, because
                // the insurance base on line 429 reads GastosAranceles back from the document.
                purchaseComisionDocument.GastosAranceles = gastosAranceles;

                if (purchaseComisionDocument.PorcentajeGastosSeguros != 0.0M && ConSeguro)
                {
                    unidades = 0.0M;
                    precioTotal = 0.0M;

                    decimal gastosTransporteFletes = 0.0M;

                    // Cálculo de los Gastos de Seguro
                    if (ConTransporte)
                    {
                        gastosTransporteFletes = purchaseComisionDocument.GastosTransporte + purchaseComisionDocument.GastosFletes;
                    }

                    foreach (IValuedDocumentItem line in document.Items)
                    {
                        decimal unidadesT = ConversionUnidadesService.GetQuantity(line.Unidades, line.IdUnidadBase, "t");
                        // The insurance base per tonne is price plus transport and freight (only
                        // when transport applies) plus the tariff. For example, price 200,
                        // transport 10, freight 5, tariff 12 and 2% gives 227 × 0.02 = 4.54.
                        precioTotal += (line.Precio + gastosTransporteFletes + purchaseComisionDocument.GastosAranceles) * unidadesT;
                        unidades += unidadesT;
                    }

                    if (unidades != 0.0M)
                    {
                        gastosSeguro = -(precioTotal / unidades * purchaseComisionDocument.PorcentajeGastosSeguros / 100.0M);
                    }
                }
                gastosSeguro *= -1.0M;
                purchaseComisionDocument.GastosSeguros = gastosSeguro;
            }
        }

        /// <summary>
        /// Actualiza el precio DDP de la línea.
        /// </summary>
        public void ActualizaLinea(Model.LineasContratosCompra linea)
        {
            linea.PrecioDDPEuro = (decimal)GetTable(linea).Rows[0]["PrecioDDPEuro"];
        }
        #endregion

        #region Propiedades públicas
        public decimal GastosSeguro
        {
            get { return gastosSeguro; }
        }
        public decimal GastosFletes
        {
            get { return gastosFletes; }
        }
        public decimal GastosTransporte
        {
            get { return gastosTransporte; }
        }
        public decimal GastosAranceles
        {
            get { return gastosAranceles; }
        }
        public bool ConSeguro
        {
            get { return conSeguro; }
        }
        public bool ConFletes
        {
            get { return conFletes; }
        }
        public bool ConTransporte
        {
            get { return conTransporte; }
        }
        #endregion
    }


    /// <summary>
    /// Esta clase gestiona multiples politicas de descarte de excepciones
    /// </summary>
    public class ExceptionPolicy
    {
        private const string NoneExceptionPolicy = "NoneExceptionPolicy";
        private static Dictionary<string, HandleExceptionHandler> handlers;

        /// <summary>
        /// Registra un Manejador de errores
        /// </summary>
        /// <param name="policyName">Nombre de la Política a registrar.</param>
        public static bool RegisterPolicy(string policyName, HandleExceptionHandler handler)
        {
            // The dictionary is created lazily and is not synchronised, so concurrent registration
            // is not guarded.
            if (handlers == null)
                handlers = new Dictionary<string, HandleExceptionHandler>();

            // Registering a name that already exists leaves the first handler in place and returns
            // false.
            if (handlers.ContainsKey(policyName))
                return false;

            handlers.Add(policyName, handler);
            return true;
        }

        /// <summary>
        /// Maneja la exception especificada usando la política indicada.
        /// </summary>
        /// <returns>If true the exception is handled</returns>
        public static bool HandleException(Exception e, string policyName)
        {
            // Busco la Política con nombre "policyName"
            if (handlers != null && handlers.ContainsKey(policyName))
                return handlers[policyName](e, policyName);

            // Compruebo si es NonExceptionPolicy
            NonExceptionPolicyHandler(e, policyName);
            // This line is never reached, because the fallback handler always rethrows.
            return true;
        }

        protected static bool NonExceptionPolicyHandler(Exception e, string policyName)
        {
            
            AltrixApp.Logger.Error(e.Message, e);
            // Using "throw e" resets the exception's stack trace to this point.
            throw e;
        }

    }

    /// <summary>
    /// Facilita la creación de un objeto PropertyBag usando campos definidos por el usuario.
    /// </summary>
    /// <remarks>PropertyBag se usa aquí solo para el caso de los Datos de Usuario, pero en realidad no está siendo un bolsa 
    /// de propiedades sino que actua como una colección de Tipos y Nombres-Descripciones. El motivo es que la definición
    /// de las categorías se guarda en el tipo, con lo cual no se comparLas categorías quedan
    /// enterradas en un repositorio de tipos de dato que no tiene sentido que lleve la definición de propiedades.
    /// </remarks>
    public class PropertyBagBuilder
    {
        private PropertyObjectMapping mapping;
        TList<AxTypeCategory> categories;
        private PropertySet bag = new PropertySet();
        
        public PropertyBagBuilder()
        {
        }
        
        public PropertyBagBuilder(PropertyObjectMapping mapping)
        {
            this.mapping = mapping;
        }

        public PropertySet Bag
        {
            get { return bag; }
            set { bag = value; }
        }

        /// <summary>
        /// Agrega propiedades de una entidad en función de la relación Tabla-Atributos Definidos por el Usuario
        /// </summary>
        public void AddFromEntity(int idTabla)
        {
            TList<GrupoPropiedades> lista = GrupoPropiedadesService.Instance.GetByIdTablaFromTablaGrupoPropiedades(idTabla);

            foreach (GrupoPropiedades grupo in lista)
                this.AddFromPropertyGroup(grupo);
        }

        /// <summary>
        /// Agrega propiedades de un grupo de Propiedades
        /// </summary>
        public void AddFromPropertyGroup(GrupoPropiedades grupo)
        {
            LineaGrupoPropiedadesService service = new LineaGrupoPropiedadesService();
            foreach (LineaGrupoPropiedades linea in service.GetByIdGrupoPropiedades(grupo.IdGrupoPropiedades))
            {
                Type propertyType = this.GetNetType(linea.IdSysAxType);
                this.Add(
                    linea.Propiedad,
                    propertyType,
                    linea.IdSysAxTypeCategory,
                    null,
                    AxTypeService.LoadValue(propertyType, linea.ValorPorDefecto));
            }
        }
                    
        /// <summary>
        /// Agrega propiedades a partir de un objeto coleccionable de objetos que soportan el mapping especificado
        /// </summary>
        public void Add(System.Collections.IEnumerable list)
        {
            if (list != null)
            {
                foreach (object value in list)
                    this.Add(value);
            }
        }
        
        public void AddField(string fieldName)
        {
            Campo field = AltrixContext.Current.Repository.Fields[fieldName];
            this.AddField(field);
        }

        public void AddField(Campo field)
        {
            if (field != null)
                this.Add(field.Campo, AltrixContext.Current.Repository.GetFieldType(field.Campo), null, field.Descripcion, field.ValorPorDefecto);
        }

        /// <summary>
        /// Agrega una nueva propiedad a partir de un objeto que soporta el mapping especificado
        /// </summary>
        public void Add(Object value)
        {
            // Creo una propiedad del objeto
            string name = EntityUtil.GetPropertyValue<string>(value, mapping.NameProperty);
            // GetNetType throws NullReferenceException if the type property is null.
            Type type = this.GetNetType(EntityUtil.GetPropertyValue(value, mapping.TypeProperty));
            string stringValue = EntityUtil.GetPropertyValue<string>(value, mapping.StringValueProperty);
            PropertySpec p = new PropertySpec(name, type);
            p.Category = this.GetCategory(EntityUtil.GetPropertyValue<int?>(value, mapping.CategoryProperty));
            p.Description = EntityUtil.GetPropertyValue<string>(value, mapping.DescriptionProperty);
            bag.Properties.Add(p);
            // The value is parsed from its string form according to the resolved type.
            bag[p.Name] = AxTypeService.LoadValue(type, stringValue);
        }
        
        /// <summary>
        /// Agrega una propiedad a la lista
        /// </summary>
        public void Add(string name, object typeName, int? category, string description, object defaultValue)
        {
            Type type = this.GetNetType(typeName);
            PropertySpec p = new PropertySpec(name, type, this.GetCategory(category), description);
            bag.Properties.Add(p);
            // Setting the value by name relies on the spec having just been added under the same
            // name.
            bag[name] = defaultValue;
        }
                    
        /// <summary>
        /// Retorna Type del objeto especificado. Si el objeto especificado no es un tipo, considera que es un identificador de tipo.
        /// </summary>
        public Type GetNetType(Object typeName)
        {
            // A Type passed in is returned unchanged. A null argument throws at ToString.
            if (typeName is Type)
                return typeName as Type;
            
            int type = 0;
            Type t = null;
            
            // Convertimos el tipo en un identificador
            if (int.TryParse(typeName.ToString(), out type))
                t = AxTypeService.GetNetType(type);
            else
                t = AxTypeService.GetNetType(typeName.ToString());

            return t;
        }
        
        /// <summary>
        /// Comprueba si el parámetro es un número y si es así, busca la categoría. Si existe retorna el valor String.
        /// </summary>
        public string GetCategory(int? id)
        {
            if (!id.HasValue)
                return null;

            // Categories are loaded once per builder and cached for later lookups.
            if (categories == null)
                categories = new AxTypeCategoryService().GetAll();

            // A category id with no match yields a null category rather than an error.
            AxTypeCategory category = categories.Find(AxTypeCategoryColumn.IdSysAxTypeCategory, id.Value);

            if (category == null)
                return null;

            return category.TypeCategory;
        }

    }
}

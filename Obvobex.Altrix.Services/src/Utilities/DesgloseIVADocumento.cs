/*
 * Builds a VAT breakdown for a document. Line taxable bases are grouped by VAT type into
 * DesgloseIVA entries, then Calcula fills each entry's VAT and surcharge quotas, and the
 * properties at the end sum them. The typed constructors walk an invoice down through its delivery
 * notes to their lines, or a generic document straight to its items, and call Calcula themselves;
 * with the parameterless constructor the caller must call Accept and then Calcula. The first VAT
 * treatment set is kept for every later Accept, and an exempt treatment stops any base from being
 * added.
 */
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;

namespace Obvobex.Altrix.Services.Utilities
{
	public class DesgloseIVADocumento
	{
	#region Campos privados
		/// <summary>
		/// Created on first use through the Service property.
		/// </summary>
		private TipoIVAService tipoIVAService;
		// Lista con los IVAs
		private List<DesgloseIVA> iva = new List<DesgloseIVA>();
		// los importes se quieren en euros ?
		private bool enEuros;
		// si distinto de nulo, tomamos el tratamiento de IVA que nos dicen
		private int? tratamientoIVA = null; 
	#endregion

		#region Constructores
		/// <summary>
		/// Starts empty with no VAT treatment chosen; the first document accepted supplies it.
		/// </summary>
		public DesgloseIVADocumento()
		{
		}

		public DesgloseIVADocumento(Albaranes albaran) : this(albaran, false)
		{
		}
		/// <summary>
		/// enEuros selects each line's euro base instead of its base in the document currency. The
		/// treatment is fixed before Accept, so Accept keeps it.
		/// </summary>
		public DesgloseIVADocumento(Albaranes albaran, bool enEuros)
		{
			this.enEuros = enEuros;
			this.tratamientoIVA = albaran.TratamientoIVA;
			Accept (albaran);
			Calcula ();
		}

		public DesgloseIVADocumento(AlbaranCompra albaran) : this(albaran, false)
		{
		}
		public DesgloseIVADocumento(AlbaranCompra albaran, bool enEuros)
		{
			this.enEuros = enEuros;
			tratamientoIVA = albaran.TratamientoIVA;
			Accept(albaran);
			Calcula();
		}

		public DesgloseIVADocumento(Facturas factura) : this(factura, false)
		{
		}

		public DesgloseIVADocumento(Facturas factura, bool enEuros)
		{
			this.enEuros = enEuros;
			this.tratamientoIVA = factura.TratamientoIVA;
			Accept (factura);
			Calcula ();
		}

		public DesgloseIVADocumento(FacturaCompra factura) : this(factura, false)
		{
		}

		public DesgloseIVADocumento(FacturaCompra factura, bool enEuros)
		{
			this.enEuros = enEuros;
			tratamientoIVA = factura.TratamientoIVA;
			Accept(factura);
			Calcula();
		}

        /// <summary>
        /// Leaves enEuros false; the treatment is read by name from the document's TratamientoIVA
        /// property if it has one.
        /// </summary>
        public DesgloseIVADocumento(IDocument document)
        {
            Accept(document);
            Calcula();
        }
		#endregion
		#region Métodos
		public int Count
		{
            get { return iva.Count; }
		}

		public void Clear()
		{
			iva.Clear();
		}

        private TipoIVAService Service
        {
            get 
            {
                if(tipoIVAService == null)
                    tipoIVAService = new TipoIVAService();

                return tipoIVAService;
            }
        }

        public void Accept(Facturas factura)
        {
            if (factura == null)
                return;

            // A treatment fixed earlier, by a constructor or a previous Accept, wins over the
            // invoice's own.
            if (!tratamientoIVA.HasValue)
                tratamientoIVA = factura.TratamientoIVA;

            if (tratamientoIVA.Value == (int)TratamientoIVA.Exento)
                return;

            // Lines are reached through the invoice's delivery notes; when that collection is not
            // loaded, they are fetched through the service instead.
            TList<Albaranes> albaranes = factura.AlbaranesCollection;
            if (!albaranes.IsLoaded)
            {
                albaranes = FacturasService.Instance.ObtieneAlbaranes(factura);
            }
            Accept(albaranes);
        }

        public void Accept(FacturaCompra factura)
        {
            if (factura == null)
                return;

            if (!tratamientoIVA.HasValue)
                tratamientoIVA = factura.TratamientoIVA;

            if (tratamientoIVA.Value == (int)TratamientoIVA.Exento)
                return;

            TList<AlbaranCompra> albaranes = factura.AlbaranCompraCollection;
            if (!albaranes.IsLoaded)
            {
                albaranes = AlbaranCompraService.Instance.GetByIdSysFactura(factura.IdSysFactura);
            }
            Accept(albaranes);
        }

        public void Accept(IDocument document)
        {
            if (document == null)
                return;

            if (!tratamientoIVA.HasValue)
                tratamientoIVA = EntityUtil.GetPropertyValue<int?>(document, "TratamientoIVA");

            // A document without a treatment is treated as subject with surcharge, so only an
            // explicit Exento skips it.
            if (tratamientoIVA.GetValueOrDefault((int)TratamientoIVA.SujetoConRecargo) == (int)TratamientoIVA.Exento)
                return;

            foreach (object item in document.Items)
            {
                // Items that are not IValuedDocumentItem are ignored.
                IValuedDocumentItem typedItem = item as IValuedDocumentItem;
                if(typedItem != null)
                    Accept(typedItem.IdTipoIVA, typedItem.BaseImponible);
            }
        }

        public void Accept(TList<Albaranes> albaranes)
        {
            foreach (Albaranes albaran in albaranes)
            {
                Accept(albaran);
            }
        }

        public void Accept(TList<AlbaranCompra> albaranes)
        {
            foreach (AlbaranCompra albaran in albaranes)
            {
                Accept(albaran);
            }
        }

        public void Accept(Albaranes albaran)
        {
            if (!tratamientoIVA.HasValue)
                tratamientoIVA = albaran.TratamientoIVA;

            if (tratamientoIVA.Value == (int)TratamientoIVA.Exento)
                return;

            TList<LineasAlbaranes> lineasAlbaran = albaran.LineasAlbaranesCollection;
            if (!lineasAlbaran.IsLoaded)
            {
                lineasAlbaran = AlbaranesService.Instance.ObtieneLineas(albaran);
            }
            Accept(lineasAlbaran);
        }

        public void Accept(AlbaranCompra albaran)
        {
            if (!tratamientoIVA.HasValue)
                tratamientoIVA = albaran.TratamientoIVA;

            if (tratamientoIVA.Value == (int)TratamientoIVA.Exento)
                return;

            TList<LineaAlbaranCompra> lineasAlbaran = albaran.LineaAlbaranCompraCollection;
            if (!lineasAlbaran.IsLoaded)
            {
                lineasAlbaran = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran(albaran.IdSysAlbaran);
            }
            Accept(lineasAlbaran);
        }

        public void Accept(TList<LineasAlbaranes> lineasAlbaran)
        {
            foreach (LineasAlbaranes item in lineasAlbaran)
            {
                Accept(item.IdTipoIVA, enEuros ? item.BaseImponibleEuro : item.BaseImponible);
            }
        }

        public void Accept(TList<LineaAlbaranCompra> lineasAlbaran)
        {
            foreach (LineaAlbaranCompra item in lineasAlbaran)
            {
                Accept(item.IdTipoIVA, enEuros ? item.BaseImponibleEuro : item.BaseImponible);
            }
        }

        /// <summary>
        /// A code that the service resolves to null is dropped by the overload below.
        /// </summary>
        public void Accept(string idTipoIVA, decimal baseImponible)
        {
            Accept(Service.GetByIdTipoIVA(idTipoIVA), baseImponible);
        }

        public void Accept(TipoIVA tipoIVA, decimal baseImponible)
        {
            if (tipoIVA == null)
                return;

            // Bases with the same VAT type accumulate in one entry, so accepting the same document
            // twice doubles its bases. An entry only exists once a base of that type has been
            // seen.
            DesgloseIVA desgloseIVA = this[tipoIVA.IdTipoIVA];
            if (desgloseIVA == null)
            {
                desgloseIVA = new DesgloseIVA(tipoIVA);
                iva.Add(desgloseIVA);
            }
            desgloseIVA.BaseImponible += baseImponible;
        }

		/// <summary>
		/// Recomputes quotas from the accumulated bases, so it can be run again after further
		/// Accept calls; until then, earlier quotas are stale.
		/// </summary>
		public void Calcula()
		{
			foreach (DesgloseIVA item in iva)
			{
				decimal cuotaIva, cuotaRecargo;
                // The surcharge applies only under SujetoConRecargo, or when no treatment is set;
                // otherwise a zero rate is passed and the quota is forced to zero.
                bool consideraRecargo = (this.tratamientoIVA.GetValueOrDefault((int)TratamientoIVA.SujetoConRecargo) == (int)TratamientoIVA.SujetoConRecargo);
				decimal cr = consideraRecargo ? item.Recargo : 0;
                
				Service.CalculaIVA(item.BaseImponible, item.IVA, cr, false, out cuotaIva, out cuotaRecargo);
				item.CuotaIVA = cuotaIva;
                item.CuotaRecargo = consideraRecargo ? cuotaRecargo : decimal.Zero;
			}
		}
        #endregion

        #region Accesores
		/// <summary>
		/// Devuelve el elemento [index] de la colección. Si es mayor o igual que el número de IVAs distintos,
		/// devuelve un desglose de ceros
		/// </summary>
		public DesgloseIVA this[int index]
		{
			get
			{
				if (index >= iva.Count)
					return new DesgloseIVA ();
				return iva[index];
			}
		}

		public DesgloseIVA this[string idTipoIVA]
		{
			get
			{
				// Returns null when no entry has that VAT type, which Accept relies on to create
				// one.
				DesgloseIVA result = iva.Find(delegate(DesgloseIVA match) { return match.IdTipoIVA.Equals(idTipoIVA); });
				return result;
			}
		}
		/// <summary>
		/// The setter replaces the list used by every accessor, and the quotas in it are not
		/// recalculated.
		/// </summary>
		public List<DesgloseIVA> IVA
		{
			get { return iva; }
			set { iva = value; }
		}

		/// <summary>
		/// Each total sums the entries as they stand; quotas are only current after Calcula.
		/// </summary>
		public decimal TotalIVA
		{
			get	{ decimal result = 0; foreach (DesgloseIVA item in iva) result += item.TotalIVA; return result;}
		}

		public decimal CuotaIVA
		{
			get	{ decimal result = 0; foreach (DesgloseIVA item in iva) result += item.CuotaIVA; return result;}
		}

		public decimal CuotaRecargo
		{
			get	{ decimal result = 0; foreach (DesgloseIVA item in iva) result += item.CuotaRecargo; return result;}
		}
		#endregion
	}
}

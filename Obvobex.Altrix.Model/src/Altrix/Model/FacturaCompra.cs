/*
 * Adds document-facing members to the supplier-invoice entity. It derives a display identifier and
 * name from the invoice number and fiscal-year fields, and maps the Closed flag onto
 * EstadoFactura. It also exposes the linked AlbaranCompraCollection as the document's items, and
 * supplies the identifier and base amount used for cost-center allocation.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single row of data in the FacturaCompra table.
	/// </summary>
	public partial class FacturaCompra : FacturaCompraBase, IDocument, IDocumentId, ICostCenterDocument, ICentroProductivoDocument
	{	
		#region Constructors
		
		#endregion Constructors
		
		#region Data Properties

		private byte[] _idsysstamporiginal = new byte[]{};
		
		public virtual byte[] IdSysStampOriginal
		{
			get{ return _idsysstamporiginal;}
			set
			{
				// The == here compares array references, not contents, so assigning a new array
				// with identical bytes still replaces the field.
				if(_idsysstamporiginal==value) return;
				_idsysstamporiginal = value;
			}
		}

		#endregion
		
		#region IDocument

		public string IdDocument {
			get {
				// For example, IdFactura 15 and EjercicioFactura 7 give "15/7"; Name then reads
				// "Factura Proveedor 15/7".
				return string.Format("{0}/{1}", IdFactura, EjercicioFactura);
			}
			// The setter discards its value, because the identifier is always derived from the two
			// invoice fields.
			set {
			}
		}

		public string DocType {
			get { return "FP"; }
		}

		public string Name {
			get {
				return string.Format("Factura Proveedor {0}",IdDocument);
			}
			set { }
		}

		public bool Closed {
			// Only an EstadoFactura of exactly 1 counts as closed, so a value such as 2 reads as
			// open; setting false writes 0.
			get { return EstadoFactura == 1; }
			set { EstadoFactura = value ? 1: 0; }
		}

		public IList Items {
			get { return AlbaranCompraCollection; }
		}
		#endregion


		#region IDocument implementation
		public int IdTabla {
			get {
				return 88;
			}
		}
		#endregion

		#region ICostCenterDocument implementation
		public string CCDocumentId {
			get {
				// Uses IdSysFactura rather than the composite IdDocument string.
				return IdSysFactura.ToString();
			}
		}
		public decimal CCImport {
			get {
				return BaseImponibleEuro;
			}
		}
		#endregion

	}
}

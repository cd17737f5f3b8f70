namespace Obvobex.Altrix.Model {
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	/// <summary>
	/// Represents a record of the 'LineaParteOF' table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class LineaParteOF : LineaParteOFBase, IDocumentItem, IDocumentId, ILoteStock, ICloneable {
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOF"/> class.
		/// </summary>
		public LineaParteOF() : base() {
		}

		#region IDocumentItem Members
		/// <summary>
		/// The item id is this line's own key.
		/// </summary>
		public Int64 IdDocumentItem {
			get {return this.IdLineaParteOF;}
		}
		#endregion

		#region IDocumentId Members
		/// <summary>
		/// The document id is the parent report id as text; the setter ignores any value so it
		/// cannot be changed through this interface.
		/// </summary>
		public String IdDocument {
			get {
				return this.IdParteOF.ToString();
			}

			set {}
		}
		
		/// <summary>
		/// Fixed document type code for every production-order report line.
		/// </summary>
		public String DocType {
			get{return "PF";}
		}
		#endregion

		#region Collections
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public override TList<PaletLineaOF> PaletLineaOFCollection {
			get {
				return base.PaletLineaOFCollection;
			}
			set {
				base.PaletLineaOFCollection = value;
			}
		}
		#endregion

		#region ILoteStock Members
		/// <summary>
		/// Field exposed for ILoteStock interface
		/// </summary>
		public Nullable<int> Almacen {
			// Alias over IdSysAlmacen; reads and writes go straight to that field, null included.
			get { return this.IdSysAlmacen; }
			set { this.IdSysAlmacen = value; }
		}
		/// <summary>
		/// Field exposed for ILoteStock interface
		/// </summary>
		public Nullable<long> IdSysFormula {
			// Alias over IdSysFormulaArticulo for the stock-lot interface.
			get { return this.IdSysFormulaArticulo; }
			set { this.IdSysFormulaArticulo = value; }
		}
		#endregion
	}
} // end namespace

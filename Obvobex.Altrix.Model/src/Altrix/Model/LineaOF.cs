/*
 * Extends the generated OF line entity with a product selection held only in memory and a bindable
 * collection that mirrors the consumed OF reference. Setting IdOFConsumoSource or reading
 * IdOFConsumoCollection resyncs that collection to the current source. SetProducto stores the
 * article, lot and units that OFText then shows. The interface members expose the line id, the OF
 * id as text and a fixed document type.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single 'LineaOF' as defined by the 'LineaOF' DataTable.<br />
	///  - Id Línea Of <br />
	///  - Id OF Consumo <br />
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaOF : LineaOFBase, IDocumentItem, IDocumentId, IItemLineDocument
	{
		private TList<OF> idOFConsumoCollection;
		private string productoArticulo = null;
		private string productoLote = null;
		private decimal? productoUnidades = null;
		private string idOFWizardData = null;

		public LineaOF(): base() { }

		/// <summary>
		/// The four product fields are private to this class, so the base copy cannot set them and
		/// they are copied here. The copy's collection stays null until its getter rebuilds it.
		/// </summary>
		protected override LineaOF Copy(System.Collections.IDictionary existingCopies)
		{
			LineaOF copy = base.Copy(existingCopies) as LineaOF;
			copy.productoArticulo = this.productoArticulo;
			copy.productoLote = this.productoLote;
			copy.productoUnidades = this.productoUnidades;
			copy.idOFWizardData = this.idOFWizardData;
			return copy;
		}

		[Browsable(false)]
		[Bindable(BindableSupport.Yes)]
		public TList<OF> IdOFConsumoCollection
		{
			get
			{
				CreateOFConsumoCollection();
				return idOFConsumoCollection;
			}
		}

		/// <summary>
		/// Keeps the list as a mirror of IdOFConsumoSource. An empty list gets the source added. A
		/// first item that differs by reference is replaced. A null source clears the list.
		/// </summary>
		private void CreateOFConsumoCollection()
		{
			if (idOFConsumoCollection == null)
				idOFConsumoCollection = new TList<OF>();

			if (idOFConsumoCollection.Count == 0)
			{
				if (this.IdOFConsumoSource != null)
					idOFConsumoCollection.Add(this.IdOFConsumoSource);
			}
			else
			{
				if (this.IdOFConsumoSource != null)
				{
					if (idOFConsumoCollection[0] != this.IdOFConsumoSource)
						idOFConsumoCollection[0] = this.IdOFConsumoSource;
				}
				else
					idOFConsumoCollection.Clear();
			}
		}

		public override OF IdOFConsumoSource
		{
			get
			{
				return base.IdOFConsumoSource;
			}
			set
			{
				// The base value is set first so the resync reads the new source.
				base.IdOFConsumoSource = value;
				CreateOFConsumoCollection();
			}
		}

		[Browsable(false)]
		[Bindable(BindableSupport.Yes)]
		public string DisplayText
		{
			get 
			{
				return String.Format("{0}/{1}/{2} {3}", this.IdArticulo, this.IdLote, this.Unidades, this.IdUnidadBase);
			}
		}

		public void SetProducto(string idArticulo, string idLote, decimal unidades)
		{
			SetProducto(idArticulo, idLote, unidades, null);
		}

		public void SetProducto(string idArticulo, string idLote, decimal unidades, string id)
		{
			this.productoArticulo = idArticulo;
			this.productoLote = idLote;
			this.productoUnidades = unidades;
			this.idOFWizardData = id;
		}

		public string IdOFWizardData { get { return idOFWizardData; } }
		public decimal? ProductoUnidades { get { return productoUnidades; } }

		[Bindable(BindableSupport.Yes)]
		public string OFText
		{
			get
			{
				// Falls back to the formula article id until SetProducto has given both a
				// non-empty article and lot; for example, article A1 and lot L7 give A1/L7.
				if(String.IsNullOrEmpty(productoArticulo) || String.IsNullOrEmpty(productoLote))
					return this.IdSysFormulaArticulo.ToString();
				else
					return String.Format("{0}/{1}",productoArticulo, productoLote);
			}
			// Assignments are ignored, so bound edits to OFText have no effect.
			set
			{}
		}
		#region IDocumentItem
		public long IdDocumentItem
		{
			get { return IdLineaOF; }
		}
		#endregion

		#region IDocumentId	
		public string IdDocument
		{
			get { return IdOF.ToString(); }
			set { }
		}
		
		public string DocType
		{
			get { return "OF"; }
		}
		#endregion
		
		#region IItemLineDocument
		/// <summary>
		/// Reads give zero and writes are discarded; the price unit follows the base unit.
		/// </summary>
		public decimal Precio { get { return decimal.Zero; } set { } }
		public string IdUnidadPrecio { get { return IdUnidadBase; } set { } }
		#endregion
	}
}

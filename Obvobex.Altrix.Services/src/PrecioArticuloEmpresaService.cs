using System;
using System.Linq;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System.Data.Common;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  Class that represent the Service Layer for PrecioArticuloEmpresa
	/// </summary>	
	[CLSCompliant(true)]
	public class PrecioArticuloEmpresaService : PrecioArticuloEmpresaServiceBase
	{
		#region Singleton Instance
		private static PrecioArticuloEmpresaService instance;
		/// <summary>
		/// Gets a singleton instance of the PrecioArticuloEmpresaService.
		/// </summary>
		/// <value>The instance.</value>
		public static PrecioArticuloEmpresaService Instance
		{
			get
			{
				// Lazy creation with no lock, so two threads may each build an instance on first
				// use.
				if (instance == null)
					instance = new PrecioArticuloEmpresaService();

				return instance;
			}
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="idSysEmpresa">Id of the Empresa</param>
		/// <param name="idArticulo">Codigo del Articulo</param>
		public void Delete(string idSysEmpresa, string idArticulo)
		{
			PrecioArticuloEmpresaQuery filter = new PrecioArticuloEmpresaQuery(true);
			filter.AppendEquals(PrecioArticuloEmpresaColumn.IdSysEmpresa, idSysEmpresa);
			filter.AppendEquals(PrecioArticuloEmpresaColumn.IdArticulo, idArticulo);

			// All matching rows for this company and article are removed; if none match, the
			// delete has nothing to remove.
			TList<PrecioArticuloEmpresa> list = this.Find(filter as IFilterParameterCollection);
			
			this.Delete(list);
		}
		
		#endregion Delete Methods
		
		#region Custom Methods
		
		
		
		public override PrecioArticuloEmpresa Save(PrecioArticuloEmpresa entity)
		{
			// Zero means the rate is unknown. When the currency has no euro rate (null), the
			// entity is saved with zero.
			if (entity.FactorCambioDivisas == 0)
			{
				// Si no sabemos el cambio de divisa, se consulta
				decimal? cambioMonedaEuro = Obvobex.Altrix.Services.Utilities.QueryService.ExecuteScalar<decimal?>("Monedas", "CambioMonedaEuro", entity.IdMoneda);
				if (cambioMonedaEuro.HasValue) entity.FactorCambioDivisas = cambioMonedaEuro.Value;
			}
			return base.Save(entity);
		}
		

		
		/// <summary>
		/// Graba un item asociado a un documento.
		/// </summary>
		/// <param name="document">Documento</param>
		/// <param name="item">Item del documento</param>
		public void SaveItemDocumentPrice(long idSysEmpresa, IDocument document, IDocumentItem item)
		{
			// Nothing is deleted or written when either argument is null.
			if (document == null || item == null) return;
			
			// Removes any earlier price row for this document line first, so re-saving the same
			// line leaves one row, not a duplicate. Single quotes in the document id are doubled
			// so the id stays inside its string literal.
			string sql = String.Format("DELETE FROM PrecioArticuloEmpresa WHERE TipoDocumento = '{2}' AND IdDocumento = '{0}' AND IdLineaDocumento = {1}", 
				                           ("" + document.IdDocument).Replace("'", "''"), item.IdDocumentItem,
				                           ("" + document.DocType).Replace("'", "''"));
			Obvobex.Altrix.Services.Utilities.QueryService.ExecuteNonQuery(sql);

				PrecioArticuloEmpresa priceRow = AppService.Create<PrecioArticuloEmpresa>();
				priceRow.IdSysEmpresa = idSysEmpresa;
				priceRow.TipoDocumento = document.DocType;
				priceRow.IdDocumento = document.IdDocument;
				priceRow.IdLineaDocumento = item.IdDocumentItem;
				priceRow.FechaPrecio = DateTime.Now;
				priceRow.ObservacionesPrecio = String.Format("{0} {1}", DocumentsType.GetFriendlyName(document.DocType), document.IdDocument);
				EntityUtil.CopyEntityValues(document, priceRow, "IdMoneda");
				// The exchange factor copied from the item may be zero, in which case Save looks
				// it up from the currency.
				EntityUtil.CopyEntityValues(item, priceRow, "IdArticulo", "PrecioVenta", "PrecioCoste", "MargenVentas", "IdUnidadPrecio",
					"DtoVentas", "FactorCambioDivisas");
				
				// Goes through the override above so the exchange-rate fallback applies to
				// document prices too.
				this.Save(priceRow);
		}
		
		
		#endregion
		
		
	} // end class
} // end namespace

/*
 * Adds stock-lot properties to a delivery-note lot line. Almacen reads and writes the inherited
 * IdSysAlmacen, while the article, base unit and formula identifiers live in this class's own
 * private fields.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Clase de Entidad de negocio de LoteLineaAlbaran
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class LoteLineaAlbaran : LoteLineaAlbaranBase, ILoteStock, ICloneable
	{
		#region Campos privados

		/// <summary>
		/// These hold the values behind IdArticulo, IdUnidadBase and IdSysFormula.
		/// </summary>
		private String IdArticuloP;
		private String IdUnidadBaseP;
		private long? IdSysFormulaP;

		#endregion

		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public LoteLineaAlbaran() { }
		#region Propiedades de ILoteStock

		/// <summary>
		/// Almacen has no field of its own, so setting it also changes IdSysAlmacen.
		/// </summary>
		public int? Almacen
		{
			get { return IdSysAlmacen; }
			set { IdSysAlmacen = value; }
		}


		public String IdArticulo
		{
			get { return IdArticuloP; }
			set { IdArticuloP = value; }
		}

		public String IdUnidadBase
		{
			get { return IdUnidadBaseP; }
			set { IdUnidadBaseP = value; }
		}

		public long? IdSysFormula
		{
			get { return IdSysFormulaP; }
			set { IdSysFormulaP = value; }
		}
		#endregion
	}
}

using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FacturacionEntreCentrosColumn"/> para la tabla "TbEconomia_FacturacionEntreCentros".
	/// </summary>
	[Serializable]
	public enum FacturacionEntreCentrosColumn
	{
		/// <summary>Campo <see cref="FacturacionEntreCentrosEntity.IdLineaFacturaEntreCentros"/>
		/// de la tabla "TbEconomia_FacturacionEntreCentros" en la base de datos.
		/// </summary>
		[EnumTextValue("IdLineaFacturaEntreCentros")]
		[ColumnEnum("IdLineaFacturaEntreCentros", typeof(Int64), DbType.Int64, true, false, false)]
		IdLineaFacturaEntreCentros = 1,
		/// <summary>Campo <see cref="FacturacionEntreCentrosEntity.IdProyecto"/>
		/// de la tabla "TbEconomia_FacturacionEntreCentros" en la base de datos.
		/// </summary>
		[EnumTextValue("IdProyecto")]
		[ColumnEnum("IdProyecto", typeof(String), DbType.String, false, false, false, 15)]
		IdProyecto = 2,
		/// <summary>Campo <see cref="FacturacionEntreCentrosEntity.IdCentroCoste"/>
		/// de la tabla "TbEconomia_FacturacionEntreCentros" en la base de datos.
		/// </summary>
		[EnumTextValue("IdCentroCoste")]
		[ColumnEnum("IdCentroCoste", typeof(Int32), DbType.Int32, false, false, false)]
		IdCentroCoste = 3,
		/// <summary>Campo <see cref="FacturacionEntreCentrosEntity.Descripcion"/>
		/// de la tabla "TbEconomia_FacturacionEntreCentros" en la base de datos.
		/// </summary>
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(String), DbType.String, false, false, true, 255)]
		Descripcion = 4,
		/// <summary>Campo <see cref="FacturacionEntreCentrosEntity.EstadoFacturaEntreCentros"/>
		/// de la tabla "TbEconomia_FacturacionEntreCentros" en la base de datos.
		/// </summary>
		[EnumTextValue("EstadoFacturaEntreCentros")]
		[ColumnEnum("EstadoFacturaEntreCentros", typeof(Int32), DbType.Int32, false, false, false)]
		EstadoFacturaEntreCentros = 5,
		/// <summary>Campo <see cref="FacturacionEntreCentrosEntity.FechaFactura"/>
		/// de la tabla "TbEconomia_FacturacionEntreCentros" en la base de datos.
		/// </summary>
		[EnumTextValue("FechaFactura")]
		[ColumnEnum("FechaFactura", typeof(DateTime), DbType.DateTime, false, false, false)]
		FechaFactura = 6,
		/// <summary>Campo <see cref="FacturacionEntreCentrosEntity.ImporteTotal"/>
		/// de la tabla "TbEconomia_FacturacionEntreCentros" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteTotal")]
		[ColumnEnum("ImporteTotal", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteTotal = 7,
		/// <summary>Campo <see cref="FacturacionEntreCentrosEntity.FechaPago"/>
		/// de la tabla "TbEconomia_FacturacionEntreCentros" en la base de datos.
		/// </summary>
		[EnumTextValue("FechaPago")]
		[ColumnEnum("FechaPago", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaPago = 8

	}

	/// <summary>Delegado <see cref="FacturacionEntreCentrosEventHandler"/> para los eventos del objeto <see cref="FacturacionEntreCentrosEntity"/>.</summary>
	public delegate void FacturacionEntreCentrosEventHandler(object sender, FacturacionEntreCentrosEventArgs e);
}

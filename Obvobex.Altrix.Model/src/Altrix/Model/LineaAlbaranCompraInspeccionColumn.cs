using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración que describe las columnas de la tabla
	/// </summary>
	[Serializable()]
	public enum LineaAlbaranCompraInspeccionColumn
	{
		/// <summary>
		/// IdLineaAlbaranCompraInspeccion
		/// </summary>
		[EnumTextValue("IdLineaAlbaranCompraInspeccion"),
		ColumnEnum("IdLineaAlbaranCompraInspeccion", typeof(long), DbType.Int64, true, true, false)]
		IdLineaAlbaranCompraInspeccion = 1,
		/// <summary>
		/// IdSysAlbaran
		/// </summary>
		[EnumTextValue("IdSysAlbaran"),
		ColumnEnum("IdSysAlbaran", typeof(long), DbType.Int64, false, false, true)]
		IdSysAlbaran = 2,
		/// <summary>
		/// IdLineaAlbaran
		/// </summary>
		[EnumTextValue("IdLineaAlbaran"),
		ColumnEnum("IdLineaAlbaran", typeof(long), DbType.Int64, false, false, true)]
		IdLineaAlbaran = 3,
		/// <summary>
		/// AusenciaInsectos
		/// </summary>
		[EnumTextValue("AusenciaInsectos"),
		ColumnEnum("AusenciaInsectos", typeof(bool), DbType.Boolean, false, false, true)]
		AusenciaInsectos = 4,
		/// <summary>
		/// AusenciaOlores
		/// </summary>
		[EnumTextValue("AusenciaOlores"),
		ColumnEnum("AusenciaOlores", typeof(bool), DbType.Boolean, false, false, true)]
		AusenciaOlores = 5,
		/// <summary>
		/// AusenciaSemillas
		/// </summary>
		[EnumTextValue("AusenciaSemillas"),
		ColumnEnum("AusenciaSemillas", typeof(bool), DbType.Boolean, false, false, true)]
		AusenciaSemillas = 6,
		/// <summary>
		/// OtrasAnomalias
		/// </summary>
		[EnumTextValue("OtrasAnomalias"),
		ColumnEnum("OtrasAnomalias", typeof(bool), DbType.Boolean, false, false, true)]
		OtrasAnomalias = 7,
		/// <summary>
		/// OtrasAnomaliasDescripcion
		/// </summary>
		[EnumTextValue("OtrasAnomaliasDescripcion"),
		ColumnEnum("OtrasAnomaliasDescripcion", typeof(string), DbType.String, false, false, true)]
		OtrasAnomaliasDescripcion = 8,
		/// <summary>
		/// VehiculoLimpio
		/// </summary>
		[EnumTextValue("VehiculoLimpio"),
		ColumnEnum("VehiculoLimpio", typeof(bool), DbType.Boolean, false, false, true)]
		VehiculoLimpio = 9,
		/// <summary>
		/// ToldoCajaHermetico
		/// </summary>
		[EnumTextValue("ToldoCajaHermetico"),
		ColumnEnum("ToldoCajaHermetico", typeof(bool), DbType.Boolean, false, false, true)]
		ToldoCajaHermetico = 10,
		/// <summary>
		/// AusenciaHumedades
		/// </summary>
		[EnumTextValue("AusenciaHumedades"),
		ColumnEnum("AusenciaHumedades", typeof(bool), DbType.Boolean, false, false, true)]
		AusenciaHumedades = 11,
	}
	/// <summary>
	/// Delegado para los eventos de inspeccion de linea de albaran de compra
	/// </summary>
	public delegate void LineaAlbaranCompraInspeccionEventHandler(object sender, LineaAlbaranCompraInspeccionEventArgs e);
}

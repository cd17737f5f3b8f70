#region Using Directives

using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CosteProyectoColumn enum

	/// <summary>Enumera las distintas columnas de la tabla CosteProyecto.</summary>
	/// <remarks>
	/// Use esta enumeración con los métodos Get[Tipo]Value y Set[Tipo]Value
	/// de la clase genérica BusinessObject que heredan todas las entidades y
	/// las clases de tipo BusinessBag.
	/// </remarks>
	[Serializable]
	public enum CosteProyectoColumn
	{
		/// <summary>Representa la columna IdCosteProyecto de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos Int64, utilizado en las entidades como Int64, y en los dataset como Int64. Es una columna AutoIncremental.</remarks>
		[EnumTextValue("IdCosteProyecto")]
		[ColumnEnum("IdCosteProyecto", typeof(Int64), DbType.Int64, true, false, false)]
		IdCosteProyecto = 1,
		/// <summary>Representa la columna IdProyecto de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos String(15), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdProyecto")]
		[ColumnEnum("IdProyecto", typeof(String), DbType.String, false, false, false, 15)]
		IdProyecto = 2,
		/// <summary>Representa la columna IdDocumento de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos String(30), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(String), DbType.String, false, false, true, 30)]
		IdDocumento = 3,
		/// <summary>Representa la columna Unidades de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos Decimal, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(Decimal), DbType.Decimal, false, false, false)]
		Unidades = 4,
		/// <summary>Representa la columna IdUnidadBase de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(String), DbType.String, false, false, false, 10)]
		IdUnidadBase = 5,
		/// <summary>Representa la columna PrecioCoste de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("PrecioCoste")]
		[ColumnEnum("PrecioCoste", typeof(Decimal), DbType.Currency, false, false, false)]
		PrecioCoste = 6,
		/// <summary>Representa la columna IdUnidadPrecio de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnum("IdUnidadPrecio", typeof(String), DbType.String, false, false, false, 10)]
		IdUnidadPrecio = 7,
		/// <summary>Representa la columna IdMoneda de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos String(3), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(String), DbType.String, false, false, false, 3)]
		IdMoneda = 8,
		/// <summary>Representa la columna Descripcion de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos String(255), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(String), DbType.String, false, false, true, 255)]
		Descripcion = 9,
		/// <summary>Representa la columna ImporteTotal de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("ImporteTotal")]
		[ColumnEnum("ImporteTotal", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteTotal = 10,
		/// <summary>Representa la columna IdSysInternal de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("IdSysInternal")]
		[ColumnEnum("IdSysInternal", typeof(Boolean), DbType.Boolean, false, false, false)]
		IdSysInternal = 11,
		/// <summary>Representa la columna ObservacionesImputacion de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos String(255), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("ObservacionesImputacion")]
		[ColumnEnum("ObservacionesImputacion", typeof(String), DbType.String, false, false, true, 255)]
		ObservacionesImputacion = 12,
		/// <summary>Representa la columna IdTabla de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("IdTabla")]
		[ColumnEnum("IdTabla", typeof(Int32), DbType.Int32, false, false, true)]
		IdTabla = 13,
		/// <summary>Representa la columna EsPrevisto de la tabla CosteProyecto.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("EsPrevisto")]
		[ColumnEnum("EsPrevisto", typeof(Boolean), DbType.Boolean, false, false, false)]
		EsPrevisto = 14,
	}
	#endregion

	#region CosteProyectoEventHandler delegate

	/// <summary>Representa el método que controlará los eventos de la entidad.</summary>
	public delegate void CosteProyectoEventHandler(object sender, CosteProyectoEventArgs e);

	#endregion
}

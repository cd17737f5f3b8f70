#region Using Directives

using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CosteArticuloColumn enum

	/// <summary>Enumera las distintas columnas de la tabla CosteArticulo.</summary>
	/// <remarks>
	/// Use esta enumeración con los métodos Get[Tipo]Value y Set[Tipo]Value
	/// de la clase genérica BusinessObject que heredan todas las entidades y
	/// las clases de tipo BusinessBag.
	/// </remarks>
	[Serializable]
	public enum CosteArticuloColumn
	{
		/// <summary>Representa la columna Ejercicio de la tabla CosteArticulo.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("Ejercicio")]
		[ColumnEnum("Ejercicio", typeof(Int32), DbType.Int32, true, false, false)]
		Ejercicio = 1,
		/// <summary>Representa la columna IdArticulo de la tabla CosteArticulo.</summary>
		/// <remarks>Tipo de datos en base de datos String(20), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(String), DbType.String, true, false, false, 20)]
		IdArticulo = 2,
		/// <summary>Representa la columna CosteMateriaPrima de la tabla CosteArticulo.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("CosteMateriaPrima")]
		[ColumnEnum("CosteMateriaPrima", typeof(Decimal), DbType.Currency, false, false, false)]
		CosteMateriaPrima = 3,
		/// <summary>Representa la columna CosteProduccion de la tabla CosteArticulo.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("CosteProduccion")]
		[ColumnEnum("CosteProduccion", typeof(Decimal), DbType.Currency, false, false, false)]
		CosteProduccion = 4,
		/// <summary>Representa la columna CostesIndirectos de la tabla CosteArticulo.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("CostesIndirectos")]
		[ColumnEnum("CostesIndirectos", typeof(Decimal), DbType.Currency, false, false, false)]
		CostesIndirectos = 5,
	}
	#endregion

	#region CosteArticuloEventHandler delegate

	/// <summary>Representa el método que controlará los eventos de la entidad.</summary>
	public delegate void CosteArticuloEventHandler(object sender, CosteArticuloEventArgs e);

	#endregion
}

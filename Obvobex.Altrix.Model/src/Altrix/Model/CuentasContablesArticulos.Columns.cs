#region Using Directives

using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CuentasContablesArticulosColumn enum

	/// <summary>Enumera las distintas columnas de la tabla CuentasContablesArticulos.</summary>
	/// <remarks>
	/// Use esta enumeración con los métodos Get[Tipo]Value y Set[Tipo]Value
	/// de la clase genérica BusinessObject que heredan todas las entidades y
	/// las clases de tipo BusinessBag.
	/// </remarks>
	[Serializable]
	public enum CuentasContablesArticulosColumn
	{
		/// <summary>Representa la columna IdSysCuentaContableArticulo de la tabla CuentasContablesArticulos.</summary>
		/// <remarks>Tipo de datos en base de datos Int64, utilizado en las entidades como Nullable&lt;Int64&gt;, y en los dataset como Int64. Es una columna Autoincremental y Nullable.</remarks>
		[EnumTextValue("IdSysCuentaContableArticulo")]
		[ColumnEnum("IdSysCuentaContableArticulo", typeof(Int64), DbType.Int64, true, true, false)]
		IdSysCuentaContableArticulo = 1,
		/// <summary>Representa la columna IdArticulo de la tabla CuentasContablesArticulos.</summary>
		/// <remarks>Tipo de datos en base de datos String(20), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(String), DbType.String, false, false, false, 20)]
		IdArticulo = 2,
		/// <summary>Representa la columna IdSysDelegacion de la tabla CuentasContablesArticulos.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("IdSysDelegacion")]
		[ColumnEnum("IdSysDelegacion", typeof(Int32), DbType.Int32, false, false, false)]
		IdSysDelegacion = 3,
		/// <summary>Representa la columna IdTipoCuentaContable de la tabla CuentasContablesArticulos.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("IdTipoCuentaContable")]
		[ColumnEnum("IdTipoCuentaContable", typeof(Int32), DbType.Int32, false, false, false)]
		IdTipoCuentaContable = 4,
		/// <summary>Representa la columna CuentaContable de la tabla CuentasContablesArticulos.</summary>
		/// <remarks>Tipo de datos en base de datos Int64, utilizado en las entidades como Int64, y en los dataset como Int64.</remarks>
		[EnumTextValue("CuentaContable")]
		[ColumnEnum("CuentaContable", typeof(Int64), DbType.Int64, false, false, false)]
		CuentaContable = 5,
	}
	#endregion

	#region CuentasContablesArticulosEventHandler delegate

	/// <summary>Representa el método que controlará los eventos de la entidad.</summary>
	public delegate void CuentasContablesArticulosEventHandler(object sender, CuentasContablesArticulosEventArgs e);

	#endregion
}

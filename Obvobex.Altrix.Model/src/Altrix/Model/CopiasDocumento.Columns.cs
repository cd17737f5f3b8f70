#region Using Directives

using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CopiasDocumentoColumn enum

	/// <summary>Enumera las distintas columnas de la tabla CopiasDocumento.</summary>
	/// <remarks>
	/// Use esta enumeración con los métodos Get[Tipo]Value y Set[Tipo]Value
	/// de la clase genérica BusinessObject que heredan todas las entidades y
	/// las clases de tipo BusinessBag.
	/// </remarks>
	[Serializable]
	public enum CopiasDocumentoColumn
	{
		/// <summary>Representa la columna IdEmpresa de la tabla CopiasDocumento.</summary>
		/// <remarks>Tipo de datos en base de datos String(20), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdEmpresa")]
		[ColumnEnum("IdEmpresa", typeof(String), DbType.String, true, false, false, 20)]
		IdEmpresa = 1,
		/// <summary>Representa la columna TipoDocumento de la tabla CopiasDocumento.</summary>
		/// <remarks>Tipo de datos en base de datos String(2), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("TipoDocumento")]
		[ColumnEnum("TipoDocumento", typeof(String), DbType.String, true, false, false, 2)]
		TipoDocumento = 2,
		/// <summary>Representa la columna Copia de la tabla CopiasDocumento.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("Copia")]
		[ColumnEnum("Copia", typeof(Int32), DbType.Int32, true, false, false)]
		Copia = 3,
		/// <summary>Representa la columna MonedaEmpresa de la tabla CopiasDocumento.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("MonedaEmpresa")]
		[ColumnEnum("MonedaEmpresa", typeof(Boolean), DbType.Boolean, false, false, false)]
		MonedaEmpresa = 4,
		/// <summary>Representa la columna IdIdioma de la tabla CopiasDocumento.</summary>
		/// <remarks>Tipo de datos en base de datos String(3), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdIdioma")]
		[ColumnEnum("IdIdioma", typeof(String), DbType.String, false, false, true, 3)]
		IdIdioma = 5,
	}
	#endregion

	#region CopiasDocumentoEventHandler delegate

	/// <summary>Representa el método que controlará los eventos de la entidad.</summary>
	public delegate void CopiasDocumentoEventHandler(object sender, CopiasDocumentoEventArgs e);

	#endregion
}

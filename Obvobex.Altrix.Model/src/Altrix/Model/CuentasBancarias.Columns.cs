#region Using Directives

using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CuentasBancariasColumn enum

	/// <summary>Enumera las distintas columnas de la tabla CuentasBancarias.</summary>
	/// <remarks>
	/// Use esta enumeración con los métodos Get[Tipo]Value y Set[Tipo]Value
	/// de la clase genérica BusinessObject que heredan todas las entidades y
	/// las clases de tipo BusinessBag.
	/// </remarks>
	[Serializable]
	public enum CuentasBancariasColumn
	{
		/// <summary>Representa la columna IdCuentaBancaria de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdCuentaBancaria")]
		[ColumnEnum("IdCuentaBancaria", typeof(String), DbType.String, true, false, false, 10)]
		IdCuentaBancaria = 1,
		/// <summary>Representa la columna CuentaBancaria de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("CuentaBancaria")]
		[ColumnEnum("CuentaBancaria", typeof(String), DbType.String, false, false, true, 75)]
		CuentaBancaria = 2,
		/// <summary>Representa la columna IBAN de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(25), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IBAN")]
		[ColumnEnum("IBAN", typeof(String), DbType.String, false, false, true, 25)]
		IBAN = 3,
		/// <summary>Representa la columna IdBanco de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(4), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdBanco")]
		[ColumnEnum("IdBanco", typeof(String), DbType.String, false, false, true, 4)]
		IdBanco = 4,
		/// <summary>Representa la columna IdOficinaBanco de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(4), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdOficinaBanco")]
		[ColumnEnum("IdOficinaBanco", typeof(String), DbType.String, false, false, true, 4)]
		IdOficinaBanco = 5,
		/// <summary>Representa la columna DC de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(2), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("DC")]
		[ColumnEnum("DC", typeof(String), DbType.String, false, false, true, 2)]
		DC = 6,
		/// <summary>Representa la columna CCC de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("CCC")]
		[ColumnEnum("CCC", typeof(String), DbType.String, false, false, true, 10)]
		CCC = 7,
		/// <summary>Representa la columna SWIFT de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(15), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("SWIFT")]
		[ColumnEnum("SWIFT", typeof(String), DbType.String, false, false, true, 15)]
		SWIFT = 8,
		/// <summary>Representa la columna Direccion de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(200), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Direccion")]
		[ColumnEnum("Direccion", typeof(String), DbType.String, false, false, true, 200)]
		Direccion = 9,
		/// <summary>Representa la columna CodigoPostal de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("CodigoPostal")]
		[ColumnEnum("CodigoPostal", typeof(String), DbType.String, false, false, true, 10)]
		CodigoPostal = 10,
		/// <summary>Representa la columna Municipio de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Municipio")]
		[ColumnEnum("Municipio", typeof(String), DbType.String, false, false, true, 75)]
		Municipio = 11,
		/// <summary>Representa la columna Provincia de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(String), DbType.String, false, false, true, 75)]
		Provincia = 12,
		/// <summary>Representa la columna IdPais de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(3), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(String), DbType.String, false, false, true, 3)]
		IdPais = 13,
		/// <summary>Representa la columna Telefono de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(15), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Telefono")]
		[ColumnEnum("Telefono", typeof(String), DbType.String, false, false, true, 15)]
		Telefono = 14,
		/// <summary>Representa la columna FAX de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(15), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("FAX")]
		[ColumnEnum("FAX", typeof(String), DbType.String, false, false, true, 15)]
		FAX = 15,
		/// <summary>Representa la columna EMail de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(100), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("EMail")]
		[ColumnEnum("EMail", typeof(String), DbType.String, false, false, true, 100)]
		EMail = 16,
		/// <summary>Representa la columna Nombre de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(String), DbType.String, false, false, true, 75)]
		Nombre = 17,
		/// <summary>Representa la columna Apellidos de la tabla CuentasBancarias.</summary>
		/// <remarks>Tipo de datos en base de datos String(100), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Apellidos")]
		[ColumnEnum("Apellidos", typeof(String), DbType.String, false, false, true, 100)]
		Apellidos = 18,
	}
	#endregion

	#region CuentasBancariasEventHandler delegate

	/// <summary>Representa el método que controlará los eventos de la entidad.</summary>
	public delegate void CuentasBancariasEventHandler(object sender, CuentasBancariasEventArgs e);

	#endregion
}

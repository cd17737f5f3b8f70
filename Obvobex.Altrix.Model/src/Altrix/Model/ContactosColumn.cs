namespace Obvobex.Altrix.Model
{
	using System;
	
	
	/// <summary>
	/// <para>Representa las columnas de la tabla 'Contactos'.</para>
	/// </summary>
	[global::System.Serializable()]
	public enum ContactosColumn
	{
		/// <summary>
		/// IdContacto (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdContacto")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdContacto", typeof(long), global::System.Data.DbType.Int64, true, false, false)]
		IdContacto = 1,
		/// <summary>
		/// IdSysObject (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSysObject")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSysObject", typeof(long), global::System.Data.DbType.Int64, false, false, false)]
		IdSysObject = 2,
		/// <summary>
		/// Nombre (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Nombre")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Nombre", typeof(string), global::System.Data.DbType.String, false, false, true, 75)]
		Nombre = 3,
		/// <summary>
		/// Apellidos (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Apellidos")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Apellidos", typeof(string), global::System.Data.DbType.String, false, false, true, 100)]
		Apellidos = 4,
		/// <summary>
		/// Trato (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Trato")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Trato", typeof(string), global::System.Data.DbType.String, false, false, true, 10)]
		Trato = 5,
		/// <summary>
		/// Departamento (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Departamento")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Departamento", typeof(string), global::System.Data.DbType.String, false, false, true, 150)]
		Departamento = 6,
		/// <summary>
		/// IdIdioma (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdIdioma")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdIdioma", typeof(string), global::System.Data.DbType.String, false, false, true, 3)]
		IdIdioma = 7,
		/// <summary>
		/// Cargo (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Cargo")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Cargo", typeof(string), global::System.Data.DbType.String, false, false, true, 150)]
		Cargo = 8,
		/// <summary>
		/// Observaciones (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Observaciones")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Observaciones", typeof(string), global::System.Data.DbType.String, false, false, true, 512)]
		Observaciones = 9,
		/// <summary>
		/// Telefono (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Telefono")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Telefono", typeof(string), global::System.Data.DbType.String, false, false, true, 15)]
		Telefono = 10,
		/// <summary>
		/// EMail (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("EMail")]
		[global::Obvobex.Altrix.Model.ColumnEnum("EMail", typeof(string), global::System.Data.DbType.String, false, false, true, 100)]
		EMail = 11,
		/// <summary>
		/// Direccion (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Direccion")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Direccion", typeof(string), global::System.Data.DbType.String, false, false, true, 200)]
		Direccion = 12,
		/// <summary>
		/// CodigoPostal (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CodigoPostal")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CodigoPostal", typeof(string), global::System.Data.DbType.String, false, false, true, 10)]
		CodigoPostal = 13,
		/// <summary>
		/// Municipio (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Municipio")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Municipio", typeof(string), global::System.Data.DbType.String, false, false, true, 75)]
		Municipio = 14,
		/// <summary>
		/// Provincia (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Provincia")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Provincia", typeof(string), global::System.Data.DbType.String, false, false, true, 75)]
		Provincia = 15,
		/// <summary>
		/// IdPais (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdPais")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdPais", typeof(string), global::System.Data.DbType.String, false, false, true, 3)]
		IdPais = 16,
		/// <summary>
		/// Movil (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Movil")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Movil", typeof(string), global::System.Data.DbType.String, false, false, true, 15)]
		Movil = 17,
		/// <summary>
		/// FAX (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("FAX")]
		[global::Obvobex.Altrix.Model.ColumnEnum("FAX", typeof(string), global::System.Data.DbType.String, false, false, true, 15)]
		FAX = 18,
		/// <summary>
		/// ExtensionTelefono (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("ExtensionTelefono")]
		[global::Obvobex.Altrix.Model.ColumnEnum("ExtensionTelefono", typeof(string), global::System.Data.DbType.String, false, false, true, 5)]
		ExtensionTelefono = 19,
		/// <summary>
		/// RazonSocial (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("RazonSocial")]
		[global::Obvobex.Altrix.Model.ColumnEnum("RazonSocial", typeof(string), global::System.Data.DbType.String, false, false, true, 100)]
		RazonSocial = 20,
		/// <summary>
		/// Desactivado (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Desactivado")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Desactivado", typeof(bool), global::System.Data.DbType.Boolean, false, false, false)]
		Desactivado = 21,
		/// <summary>
		/// MismaDirecciondelaEmpresa (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("MismaDirecciondelaEmpresa")]
		[global::Obvobex.Altrix.Model.ColumnEnum("MismaDirecciondelaEmpresa", typeof(bool), global::System.Data.DbType.Boolean, false, false, false)]
		MismaDirecciondelaEmpresa = 22,
		/// <summary>
		/// IdSysEmpresa (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSysEmpresa")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSysEmpresa", typeof(long), global::System.Data.DbType.Int64, false, false, true)]
		IdSysEmpresa = 23,
		/// <summary>
		/// IdPropietarioContacto (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdPropietarioContacto")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdPropietarioContacto", typeof(string), global::System.Data.DbType.String, false, false, true, 20)]
		IdPropietarioContacto = 24,
		/// <summary>
		/// IdEmpleado (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdEmpleado")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdEmpleado", typeof(string), global::System.Data.DbType.String, false, false, true, 20)]
		IdEmpleado = 25,
	}
}

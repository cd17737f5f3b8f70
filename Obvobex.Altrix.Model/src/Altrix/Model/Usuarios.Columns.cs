namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla Usuarios:
	/// </summary>
	[Serializable()]
	public enum UsuariosColumn 
	{
		/// <summary>
		/// Identificador de usuario 
		/// </summary>
		[EnumTextValue("IdUsuario")]
		[ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String,true,false,false,50)]
		IdUsuario= 1,
		/// <summary>
		/// Password del usuario 
		/// </summary>
		[EnumTextValue("Password")]
		[ColumnEnum("Password", typeof(System.String), System.Data.DbType.String,false,false,true,50)]
		Password= 2,
		/// <summary>
		/// Ultimo acceso 
		/// </summary>
		[EnumTextValue("UltimoLogin")]
		[ColumnEnum("UltimoLogin", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,true)]
		UltimoLogin= 3,
		/// <summary>
		/// Caducidad de la sesion 
		/// </summary>
		[EnumTextValue("CaducidadLogin")]
		[ColumnEnum("CaducidadLogin", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,true)]
		CaducidadLogin= 4,
		/// <summary>
		/// Idioma actual 
		/// </summary>
		[EnumTextValue("IdCulture")]
		[ColumnEnum("IdCulture", typeof(System.String), System.Data.DbType.String,false,false,false,5)]
		IdCulture= 5,
		/// <summary>
		/// GUI 
		/// </summary>
		[EnumTextValue("IdGUI")]
		[ColumnEnum("IdGUI", typeof(System.Int32), System.Data.DbType.Int32,false,false,false)]
		IdGUI= 6,
		/// <summary>
		/// IdSysObject 
		/// </summary>
		[EnumTextValue("IdSysObject")]
		[ColumnEnum("IdSysObject", typeof(System.Int64), System.Data.DbType.Int64,false,false,false)]
		IdSysObject= 7,
		/// <summary>
		/// Bloqueado 
		/// </summary>
		[EnumTextValue("Bloqueado")]
		[ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean,false,false,false)]
		Bloqueado= 8,
		/// <summary>
		/// EMail 
		/// </summary>
		[EnumTextValue("EMail")]
		[ColumnEnum("EMail", typeof(System.String), System.Data.DbType.String,false,false,true,100)]
		EMail= 9,
		/// <summary>
		/// IdSysInternal 
		/// </summary>
		[EnumTextValue("IdSysInternal")]
		[ColumnEnum("IdSysInternal", typeof(System.Boolean), System.Data.DbType.Boolean,false,false,false)]
		IdSysInternal= 10,
		/// <summary>
		/// PIN 
		/// </summary>
		[EnumTextValue("PIN")]
		[ColumnEnum("PIN", typeof(System.Int32), System.Data.DbType.Int32,false,false,true)]
		PIN= 11,
		/// <summary>
		/// Nombre 
		/// </summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String,false,false,true,75)]
		Nombre= 12,
		/// <summary>
		/// Foto 
		/// </summary>
		[EnumTextValue("Foto")]
		[ColumnEnum("Foto", typeof(System.Byte[]), System.Data.DbType.Binary,false,false,true)]
		Foto= 13,
		/// <summary>
		/// IdUsuarioAD 
		/// </summary>
		[EnumTextValue("IdUsuarioAD")]
		[ColumnEnum("IdUsuarioAD", typeof(System.String), System.Data.DbType.String,false,false,true,50)]
		IdUsuarioAD= 14,
		/// <summary>
		/// IdSysEmpresa 
		/// </summary>
		[EnumTextValue("IdSysEmpresa")]
		[ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64,false,false,true)]
		IdSysEmpresa= 15
	}

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="Usuarios"/> is modified
	/// </summary>
	public delegate void UsuariosEventHandler(object sender, UsuariosEventArgs e);
}

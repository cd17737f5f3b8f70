namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	using System.Xml.Serialization;
	
	/// <summary>
	/// Lista de los campos de la tabla Empresas.
	/// </summary>
	[Serializable]
	public enum EmpresasColumn
	{
		/// <summary>
		/// Nombre de campo ClaseEmpresa.
		/// </summary>
		[EnumTextValue("ClaseEmpresa")]
		[ColumnEnum("ClaseEmpresa", typeof(System.String), System.Data.DbType.String, false, false, false, 2)]
		ClaseEmpresa = 1,
		/// <summary>
		/// Nombre de campo IdEmpresa.
		/// </summary>
		[EnumTextValue("IdEmpresa")]
		[ColumnEnum("IdEmpresa", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdEmpresa = 2,
		/// <summary>
		/// Nombre de campo CIFDNI.
		/// </summary>
		[EnumTextValue("CIFDNI")]
		[ColumnEnum("CIFDNI", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		CIFDNI = 3,
		/// <summary>
		/// Nombre de campo Empresa.
		/// </summary>
		[EnumTextValue("Empresa")]
		[ColumnEnum("Empresa", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		Empresa = 4,
		/// <summary>
		/// Nombre de campo IdTipoEmpresa.
		/// </summary>
		[EnumTextValue("IdTipoEmpresa")]
		[ColumnEnum("IdTipoEmpresa", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
		IdTipoEmpresa = 5,
		/// <summary>
		/// Nombre de campo IdClaseEmpresa.
		/// </summary>
		[EnumTextValue("IdClaseEmpresa")]
		[ColumnEnum("IdClaseEmpresa", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdClaseEmpresa = 6,
		/// <summary>
		/// Nombre de campo Actividad.
		/// </summary>
		[EnumTextValue("Actividad")]
		[ColumnEnum("Actividad", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		Actividad = 7,
		/// <summary>
		/// Nombre de campo NumTrabajadores.
		/// </summary>
		[EnumTextValue("NumTrabajadores")]
		[ColumnEnum("NumTrabajadores", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		NumTrabajadores = 8,
		/// <summary>
		/// Nombre de campo IdIdioma.
		/// </summary>
		[EnumTextValue("IdIdioma")]
		[ColumnEnum("IdIdioma", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdIdioma = 9,
		/// <summary>
		/// Nombre de campo IdSector.
		/// </summary>
		[EnumTextValue("IdSector")]
		[ColumnEnum("IdSector", typeof(System.String), System.Data.DbType.String, false, false, true, 5)]
		IdSector = 10,
		/// <summary>
		/// Nombre de campo Observaciones.
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 512)]
		Observaciones = 11,
		/// <summary>
		/// Nombre de campo RazonSocial.
		/// </summary>
		[EnumTextValue("RazonSocial")]
		[ColumnEnum("RazonSocial", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		RazonSocial = 12,
		/// <summary>
		/// Nombre de campo Direccion.
		/// </summary>
		[EnumTextValue("Direccion")]
		[ColumnEnum("Direccion", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		Direccion = 13,
		/// <summary>
		/// Nombre de campo CodigoPostal.
		/// </summary>
		[EnumTextValue("CodigoPostal")]
		[ColumnEnum("CodigoPostal", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		CodigoPostal = 14,
		/// <summary>
		/// Nombre de campo Municipio.
		/// </summary>
		[EnumTextValue("Municipio")]
		[ColumnEnum("Municipio", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Municipio = 15,
		/// <summary>
		/// Nombre de campo IdMoneda.
		/// </summary>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdMoneda = 16,
		/// <summary>
		/// Nombre de campo Provincia.
		/// </summary>
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Provincia = 17,
		/// <summary>
		/// Nombre de campo IdPais.
		/// </summary>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPais = 18,
		/// <summary>
		/// Nombre de campo Telefono.
		/// </summary>
		[EnumTextValue("Telefono")]
		[ColumnEnum("Telefono", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		Telefono = 19,
		/// <summary>
		/// Nombre de campo Telefono2.
		/// </summary>
		[EnumTextValue("Telefono2")]
		[ColumnEnum("Telefono2", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		Telefono2 = 20,
		/// <summary>
		/// Nombre de campo FAX.
		/// </summary>
		[EnumTextValue("FAX")]
		[ColumnEnum("FAX", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		FAX = 21,
		/// <summary>
		/// Nombre de campo EMail.
		/// </summary>
		[EnumTextValue("EMail")]
		[ColumnEnum("EMail", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		EMail = 22,
		/// <summary>
		/// Nombre de campo Web.
		/// </summary>
		[EnumTextValue("Web")]
		[ColumnEnum("Web", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		Web = 23,
		/// <summary>
		/// Nombre de campo IdGrupoEmpresarial.
		/// </summary>
		[EnumTextValue("IdGrupoEmpresarial")]
		[ColumnEnum("IdGrupoEmpresarial", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdGrupoEmpresarial = 24,
		/// <summary>
		/// Nombre de campo IdRegion.
		/// </summary>
		[EnumTextValue("IdRegion")]
		[ColumnEnum("IdRegion", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdRegion = 25,
		/// <summary>
		/// Nombre de campo BaseDeDatos.
		/// </summary>
		[EnumTextValue("BaseDeDatos")]
		[ColumnEnum("BaseDeDatos", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		BaseDeDatos = 26,
		/// <summary>
		/// Nombre de campo IdSysEmpresa.
		/// </summary>
		[EnumTextValue("IdSysEmpresa")]
		[ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdSysEmpresa = 27,
		/// <summary>
		/// Nombre de campo EsCliente.
		/// </summary>
		[EnumTextValue("EsCliente")]
		[ColumnEnum("EsCliente", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		EsCliente = 28,
		/// <summary>
		/// Nombre de campo EsProveedor.
		/// </summary>
		[EnumTextValue("EsProveedor")]
		[ColumnEnum("EsProveedor", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		EsProveedor = 29,
		/// <summary>
		/// Nombre de campo EsRepresentante.
		/// </summary>
		[EnumTextValue("EsRepresentante")]
		[ColumnEnum("EsRepresentante", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		EsRepresentante = 30,
		/// <summary>
		/// Nombre de campo EsTransportista.
		/// </summary>
		[EnumTextValue("EsTransportista")]
		[ColumnEnum("EsTransportista", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		EsTransportista = 31,
		/// <summary>
		/// Nombre de campo EsCompetencia.
		/// </summary>
		[EnumTextValue("EsCompetencia")]
		[ColumnEnum("EsCompetencia", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		EsCompetencia = 32,
		/// <summary>
		/// Nombre de campo Bloqueado.
		/// </summary>
		[EnumTextValue("Bloqueado")]
		[ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		Bloqueado = 33,
		/// <summary>
		/// Nombre de campo LogoEmpresa.
		/// </summary>
		[EnumTextValue("LogoEmpresa")]
		[ColumnEnum("LogoEmpresa", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
		LogoEmpresa = 34,
		/// <summary>
		/// Nombre de campo EsPropietario.
		/// </summary>
		[EnumTextValue("EsPropietario")]
		[ColumnEnum("EsPropietario", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		EsPropietario = 35
	}
	
	
	/// <summary>
	/// Define el tipo de delegados encargados de gestionar los eventos relacionados con EmpresasEntity.
	/// </summary>
	public delegate void EmpresasEventHandler(object sender, EmpresasEventArgs e);
}

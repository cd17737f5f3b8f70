namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	using System.Xml.Serialization;
	
	/// <summary>
	/// Lista de los campos de la tabla Empleados.
	/// </summary>
	[Serializable]
	public enum EmpleadosColumn
	{
		/// <summary>
		/// Nombre de campo IdEmpleado.
		/// </summary>
		[EnumTextValue("IdEmpleado")]
		[ColumnEnum("IdEmpleado", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
		IdEmpleado = 1,
		/// <summary>
		/// Nombre de campo Nombre.
		/// </summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 2,
		/// <summary>
		/// Nombre de campo Apellidos.
		/// </summary>
		[EnumTextValue("Apellidos")]
		[ColumnEnum("Apellidos", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		Apellidos = 3,
		/// <summary>
		/// Nombre de campo RazonSocial.
		/// </summary>
		[EnumTextValue("RazonSocial")]
		[ColumnEnum("RazonSocial", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		RazonSocial = 4,
		/// <summary>
		/// Nombre de campo CIFDNI.
		/// </summary>
		[EnumTextValue("CIFDNI")]
		[ColumnEnum("CIFDNI", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		CIFDNI = 5,
		/// <summary>
		/// Nombre de campo IdDepartamento.
		/// </summary>
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdDepartamento = 6,
		/// <summary>
		/// Nombre de campo Sexo.
		/// </summary>
		[EnumTextValue("Sexo")]
		[ColumnEnum("Sexo", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
		Sexo = 7,
		/// <summary>
		/// Nombre de campo IdSeguridadSocial.
		/// </summary>
		[EnumTextValue("IdSeguridadSocial")]
		[ColumnEnum("IdSeguridadSocial", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdSeguridadSocial = 8,
		/// <summary>
		/// Nombre de campo IdCategoriaProfesional.
		/// </summary>
		[EnumTextValue("IdCategoriaProfesional")]
		[ColumnEnum("IdCategoriaProfesional", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		IdCategoriaProfesional = 9,
		/// <summary>
		/// Nombre de campo FechaNacimiento.
		/// </summary>
		[EnumTextValue("FechaNacimiento")]
		[ColumnEnum("FechaNacimiento", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaNacimiento = 10,
		/// <summary>
		/// Nombre de campo IdSysObject.
		/// </summary>
		[EnumTextValue("IdSysObject")]
		[ColumnEnum("IdSysObject", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		IdSysObject = 11,
		/// <summary>
		/// Nombre de campo IdProveedor.
		/// </summary>
		[EnumTextValue("IdProveedor")]
		[ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdProveedor = 12,
		/// <summary>
		/// Nombre de campo IdCalendario.
		/// </summary>
		[EnumTextValue("IdCalendario")]
		[ColumnEnum("IdCalendario", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdCalendario = 13,
		/// <summary>
		/// Nombre de campo EMail.
		/// </summary>
		[EnumTextValue("EMail")]
		[ColumnEnum("EMail", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		EMail = 14,
		/// <summary>
		/// Nombre de campo RequiereFichaje.
		/// </summary>
		[EnumTextValue("RequiereFichaje")]
		[ColumnEnum("RequiereFichaje", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		RequiereFichaje = 15,
		/// <summary>
		/// Nombre de campo Direccion.
		/// </summary>
		[EnumTextValue("Direccion")]
		[ColumnEnum("Direccion", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		Direccion = 16,
		/// <summary>
		/// Nombre de campo CodigoPostal.
		/// </summary>
		[EnumTextValue("CodigoPostal")]
		[ColumnEnum("CodigoPostal", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		CodigoPostal = 17,
		/// <summary>
		/// Nombre de campo Municipio.
		/// </summary>
		[EnumTextValue("Municipio")]
		[ColumnEnum("Municipio", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Municipio = 18,
		/// <summary>
		/// Nombre de campo Provincia.
		/// </summary>
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Provincia = 19,
		/// <summary>
		/// Nombre de campo IdPais.
		/// </summary>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPais = 20,
		/// <summary>
		/// Nombre de campo Telefono.
		/// </summary>
		[EnumTextValue("Telefono")]
		[ColumnEnum("Telefono", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		Telefono = 21,
		/// <summary>
		/// Nombre de campo FAX.
		/// </summary>
		[EnumTextValue("FAX")]
		[ColumnEnum("FAX", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		FAX = 22,
		/// <summary>
		/// Nombre de campo IdPuntoTrabajo.
		/// </summary>
		[EnumTextValue("IdPuntoTrabajo")]
		[ColumnEnum("IdPuntoTrabajo", typeof(System.String), System.Data.DbType.String, false, false, true, 5)]
		IdPuntoTrabajo = 23,
		/// <summary>
		/// Nombre de campo IdMoneda.
		/// </summary>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdMoneda = 24,
		/// <summary>
		/// Nombre de campo Moneda.
		/// </summary>
		[EnumTextValue("Moneda")]
		[ColumnEnum("Moneda", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		Moneda = 25,
		/// <summary>
		/// Nombre de campo FechaCosteHora.
		/// </summary>
		[EnumTextValue("FechaCosteHora")]
		[ColumnEnum("FechaCosteHora", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaCosteHora = 26,
		/// <summary>
		/// Nombre de campo TipoContrato.
		/// </summary>
		[EnumTextValue("TipoContrato")]
		[ColumnEnum("TipoContrato", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		TipoContrato = 27,
		/// <summary>
		/// Nombre de campo Observaciones.
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 512)]
		Observaciones = 28,
		/// <summary>
		/// Nombre de campo IdTarifa.
		/// </summary>
		[EnumTextValue("IdTarifa")]
		[ColumnEnum("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdTarifa = 29,
		/// <summary>
		/// Nombre de campo Firma.
		/// </summary>
		[EnumTextValue("Firma")]
		[ColumnEnum("Firma", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		Firma = 30,
		/// <summary>
		/// Nombre de campo ImagenFirma.
		/// </summary>
		[EnumTextValue("ImagenFirma")]
		[ColumnEnum("ImagenFirma", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
		ImagenFirma = 31,
		/// <summary>
		/// Nombre de campo IdUsuario.
		/// </summary>
		[EnumTextValue("IdUsuario")]
		[ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		IdUsuario = 32,
		/// <summary>
		/// Nombre de campo Movil.
		/// </summary>
		[EnumTextValue("Movil")]
		[ColumnEnum("Movil", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		Movil = 33,
		/// <summary>
		/// Nombre de campo EstadoCivil.
		/// </summary>
		[EnumTextValue("EstadoCivil")]
		[ColumnEnum("EstadoCivil", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
		EstadoCivil = 34,
		/// <summary>
		/// Nombre de campo Hijos.
		/// </summary>
		[EnumTextValue("Hijos")]
		[ColumnEnum("Hijos", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Hijos = 35,
		/// <summary>
		/// Nombre de campo IdFichaje.
		/// </summary>
		[EnumTextValue("IdFichaje")]
		[ColumnEnum("IdFichaje", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdFichaje = 36,
		/// <summary>
		/// Nombre de campo IdCargo.
		/// </summary>
		[EnumTextValue("IdCargo")]
		[ColumnEnum("IdCargo", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdCargo = 37,
		/// <summary>
		/// Nombre de campo ExtensionTelefono.
		/// </summary>
		[EnumTextValue("ExtensionTelefono")]
		[ColumnEnum("ExtensionTelefono", typeof(System.String), System.Data.DbType.String, false, false, true, 5)]
		ExtensionTelefono = 38,
		/// <summary>
		/// Nombre de campo ExtensionTelefono2.
		/// </summary>
		[EnumTextValue("ExtensionTelefono2")]
		[ColumnEnum("ExtensionTelefono2", typeof(System.String), System.Data.DbType.String, false, false, true, 6)]
		ExtensionTelefono2 = 39,
		/// <summary>
		/// Nombre de campo PrecioHoraNormal.
		/// </summary>
		[EnumTextValue("PrecioHoraNormal")]
		[ColumnEnum("PrecioHoraNormal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		PrecioHoraNormal = 40,
		/// <summary>
		/// Nombre de campo PrecioHoraExtra.
		/// </summary>
		[EnumTextValue("PrecioHoraExtra")]
		[ColumnEnum("PrecioHoraExtra", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		PrecioHoraExtra = 41,
		/// <summary>
		/// Nombre de campo PrecioHoraFestivo.
		/// </summary>
		[EnumTextValue("PrecioHoraFestivo")]
		[ColumnEnum("PrecioHoraFestivo", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		PrecioHoraFestivo = 42,
		/// <summary>
		/// Nombre de campo SituacionEmpleado.
		/// </summary>
		[EnumTextValue("SituacionEmpleado")]
		[ColumnEnum("SituacionEmpleado", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		SituacionEmpleado = 43,
		/// <summary>
		/// Nombre de campo IdTitulacion.
		/// </summary>
		[EnumTextValue("IdTitulacion")]
		[ColumnEnum("IdTitulacion", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdTitulacion = 44,
		/// <summary>
		/// Nombre de campo FormacionAcademica.
		/// </summary>
		[EnumTextValue("FormacionAcademica")]
		[ColumnEnum("FormacionAcademica", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		FormacionAcademica = 45,
		/// <summary>
		/// Nombre de campo ExperienciaLaboral.
		/// </summary>
		[EnumTextValue("ExperienciaLaboral")]
		[ColumnEnum("ExperienciaLaboral", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		ExperienciaLaboral = 46,
		/// <summary>
		/// Nombre de campo Idiomas.
		/// </summary>
		[EnumTextValue("Idiomas")]
		[ColumnEnum("Idiomas", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Idiomas = 47,
		/// <summary>
		/// Nombre de campo OtrosRequisitos.
		/// </summary>
		[EnumTextValue("OtrosRequisitos")]
		[ColumnEnum("OtrosRequisitos", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		OtrosRequisitos = 48,
		/// <summary>
		/// Nombre de campo EmailPersonal.
		/// </summary>
		[EnumTextValue("EmailPersonal")]
		[ColumnEnum("EmailPersonal", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		EmailPersonal = 49,
		/// <summary>
		/// Nombre de campo Telefono2.
		/// </summary>
		[EnumTextValue("Telefono2")]
		[ColumnEnum("Telefono2", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		Telefono2 = 50,
		/// <summary>
		/// Nombre de campo IdCentroCoste.
		/// </summary>
		[EnumTextValue("IdCentroCoste")]
		[ColumnEnum("IdCentroCoste", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdCentroCoste = 51,
		/// <summary>
		/// Nombre de campo Bloqueado.
		/// </summary>
		[EnumTextValue("Bloqueado")]
		[ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Bloqueado = 52,
		/// <summary>
		/// Nombre de campo Foto.
		/// </summary>
		[EnumTextValue("Foto")]
		[ColumnEnum("Foto", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
		Foto = 53,
		/// <summary>
		/// Nombre de campo IdCentroTrabajo.
		/// </summary>
		[EnumTextValue("IdCentroTrabajo")]
		[ColumnEnum("IdCentroTrabajo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdCentroTrabajo = 54,
		/// <summary>
		/// Nombre de campo Discapacidad.
		/// </summary>
		[EnumTextValue("Discapacidad")]
		[ColumnEnum("Discapacidad", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		Discapacidad = 55,
		/// <summary>
		/// Nombre de campo OtrosCursos.
		/// </summary>
		[EnumTextValue("OtrosCursos")]
		[ColumnEnum("OtrosCursos", typeof(System.String), System.Data.DbType.String, false, false, true, 2048)]
		OtrosCursos = 56,
		/// <summary>
		/// Nombre de campo Carnets.
		/// </summary>
		[EnumTextValue("Carnets")]
		[ColumnEnum("Carnets", typeof(System.String), System.Data.DbType.String, false, false, true, 2048)]
		Carnets = 57,
		/// <summary>
		/// Nombre de campo RecursoPreventivo.
		/// </summary>
		[EnumTextValue("RecursoPreventivo")]
		[ColumnEnum("RecursoPreventivo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		RecursoPreventivo = 58,
		/// <summary>
		/// Nombre de campo ComiteEmpresa.
		/// </summary>
		[EnumTextValue("ComiteEmpresa")]
		[ColumnEnum("ComiteEmpresa", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		ComiteEmpresa = 59,
		/// <summary>
		/// Nombre de campo DelegadoPrevencion.
		/// </summary>
		[EnumTextValue("DelegadoPrevencion")]
		[ColumnEnum("DelegadoPrevencion", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		DelegadoPrevencion = 60,
		/// <summary>
		/// Nombre de campo Sindicato.
		/// </summary>
		[EnumTextValue("Sindicato")]
		[ColumnEnum("Sindicato", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Sindicato = 61,
		/// <summary>
		/// Nombre de campo IdCliente.
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdCliente = 62,
		/// <summary>
		/// Nombre de campo IdTipoEmpleado.
		/// </summary>
		[EnumTextValue("IdTipoEmpleado")]
		[ColumnEnum("IdTipoEmpleado", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoEmpleado = 63
	}
	
	
	/// <summary>
	/// Define el tipo de delegados encargados de gestionar los eventos relacionados con EmpleadosEntity.
	/// </summary>
	public delegate void EmpleadosEventHandler(object sender, EmpleadosEventArgs e);
}

/*
 * Loads one employee record from a DataSet into an existing Empleados entity, overwriting its
 * properties column by column. The static RefreshEntity reads only the first row of the first
 * table and uses no instance state, so any provider built on this partial base can call it.
 * Nullable columns turn DBNull into null, while a few columns are cast directly and so must hold a
 * value of the exact expected type. After every column is copied, the entity's AcceptChanges is
 * called. Warning 1591, for missing XML doc comments, is turned off for the whole file and
 * restored at its end.
 */
#pragma warning disable 1591

namespace Obvobex.Altrix.Data.Bases
{
	using System;
	using System.Data;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	
	#region EmpleadosProviderBaseCore
	
	///	<summary>
	///	This class is the base class for any <see cref="EmpleadosProviderBase"/> implementation.
	/// </summary>
	public partial class EmpleadosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Empleados, Obvobex.Altrix.Model.EmpleadosKey>
	{

		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="Empleados"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The DataSet object to pull the data from.</param>
		/// <param name="entity">The <see cref="Empleados"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Empleados entity)
		{
			// Only Tables[0].Rows[0] is read and any further rows are ignored. An empty table
			// makes the Rows indexer throw IndexOutOfRangeException, and a null dataSet throws
			// before anything is copied. Each column name used below must exist in the table, or
			// the DataRow indexer throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			///<summary>
			/// Refresh all columns
			///</summary>
			entity.IdEmpleado = (string) dataRow["IdEmpleado"];
			// The key is stored in both IdEmpleado and OriginalIdEmpleado, so after a refresh the
			// entity's current key and original key are the same value.
			entity.OriginalIdEmpleado = (string) dataRow["IdEmpleado"];
			// Nombre has no DBNull check, unlike the optional columns below, so a null Nombre in
			// the row throws InvalidCastException when cast to string.
			entity.Nombre = (string) dataRow["Nombre"];
			// Each optional column follows this pattern: DBNull becomes null, and any other value
			// is cast to the property's type. For example, a DBNull Apellidos gives null, while a
			// stored string is assigned unchanged.
			entity.Apellidos = Convert.IsDBNull(dataRow["Apellidos"]) ? (string) null : (System.String) dataRow["Apellidos"];
			entity.RazonSocial = Convert.IsDBNull(dataRow["RazonSocial"]) ? (string) null : (System.String) dataRow["RazonSocial"];
			entity.CIFDNI = Convert.IsDBNull(dataRow["CIFDNI"]) ? (string) null : (System.String) dataRow["CIFDNI"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? (string) null : (System.String) dataRow["IdDepartamento"];
			entity.Sexo = Convert.IsDBNull(dataRow["Sexo"]) ? (string) null : (System.String) dataRow["Sexo"];
			entity.IdSeguridadSocial = Convert.IsDBNull(dataRow["IdSeguridadSocial"]) ? (string) null : (System.String) dataRow["IdSeguridadSocial"];
			entity.IdCategoriaProfesional = Convert.IsDBNull(dataRow["IdCategoriaProfesional"]) ? (string) null : (System.String) dataRow["IdCategoriaProfesional"];
			// A boxed DateTime unboxes directly to DateTime?, so a non-null date is assigned as a
			// value, and DBNull becomes a null date.
			entity.FechaNacimiento = Convert.IsDBNull(dataRow["FechaNacimiento"]) ? (DateTime?) null : (System.DateTime?) dataRow["FechaNacimiento"];
			// IdSysObject is a required long. Unboxing needs the stored object to be exactly
			// Int64, so an Int32 value or DBNull here throws InvalidCastException.
			entity.IdSysObject = (long) dataRow["IdSysObject"];
			entity.IdProveedor = Convert.IsDBNull(dataRow["IdProveedor"]) ? (string) null : (System.String) dataRow["IdProveedor"];
			// Unboxing to long? also needs a boxed Int64. An Int32 column value would throw here
			// even though the number itself would fit.
			entity.IdCalendario = Convert.IsDBNull(dataRow["IdCalendario"]) ? (long?) null : (System.Int64?) dataRow["IdCalendario"];
			entity.EMail = Convert.IsDBNull(dataRow["EMail"]) ? (string) null : (System.String) dataRow["EMail"];
			entity.RequiereFichaje = Convert.IsDBNull(dataRow["RequiereFichaje"]) ? (bool?) null : (System.Boolean?) dataRow["RequiereFichaje"];
			entity.Direccion = Convert.IsDBNull(dataRow["Direccion"]) ? (string) null : (System.String) dataRow["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"]) ? (string) null : (System.String) dataRow["CodigoPostal"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? (string) null : (System.String) dataRow["Municipio"];
			entity.Provincia = Convert.IsDBNull(dataRow["Provincia"]) ? (string) null : (System.String) dataRow["Provincia"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? (string) null : (System.String) dataRow["IdPais"];
			entity.Telefono = Convert.IsDBNull(dataRow["Telefono"]) ? (string) null : (System.String) dataRow["Telefono"];
			entity.FAX = Convert.IsDBNull(dataRow["FAX"]) ? (string) null : (System.String) dataRow["FAX"];
			entity.IdPuntoTrabajo = Convert.IsDBNull(dataRow["IdPuntoTrabajo"]) ? (string) null : (System.String) dataRow["IdPuntoTrabajo"];
			entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"]) ? (string) null : (System.String) dataRow["IdMoneda"];
			entity.Moneda = Convert.IsDBNull(dataRow["Moneda"]) ? (string) null : (System.String) dataRow["Moneda"];
			entity.FechaCosteHora = Convert.IsDBNull(dataRow["FechaCosteHora"]) ? (DateTime?) null : (System.DateTime?) dataRow["FechaCosteHora"];
			entity.TipoContrato = Convert.IsDBNull(dataRow["TipoContrato"]) ? (int?) null : (System.Int32?) dataRow["TipoContrato"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? (string) null : (System.String) dataRow["Observaciones"];
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? (long?) null : (System.Int64?) dataRow["IdTarifa"];
			entity.Firma = Convert.IsDBNull(dataRow["Firma"]) ? (string) null : (System.String) dataRow["Firma"];
			// Binary columns use the same DBNull test, so an empty image field yields a null array
			// rather than a zero-length one.
			entity.ImagenFirma = Convert.IsDBNull(dataRow["ImagenFirma"]) ? (byte[]) null : (byte[]) dataRow["ImagenFirma"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? (string) null : (System.String) dataRow["IdUsuario"];
			entity.Movil = Convert.IsDBNull(dataRow["Movil"]) ? (string) null : (System.String) dataRow["Movil"];
			entity.EstadoCivil = Convert.IsDBNull(dataRow["EstadoCivil"]) ? (string) null : (System.String) dataRow["EstadoCivil"];
			entity.Hijos = Convert.IsDBNull(dataRow["Hijos"]) ? (int?) null : (System.Int32?) dataRow["Hijos"];
			entity.IdFichaje = Convert.IsDBNull(dataRow["IdFichaje"]) ? (long?) null : (System.Int64?) dataRow["IdFichaje"];
			entity.IdCargo = Convert.IsDBNull(dataRow["IdCargo"]) ? (string) null : (System.String) dataRow["IdCargo"];
			entity.ExtensionTelefono = Convert.IsDBNull(dataRow["ExtensionTelefono"]) ? (string) null : (System.String) dataRow["ExtensionTelefono"];
			entity.ExtensionTelefono2 = Convert.IsDBNull(dataRow["ExtensionTelefono2"]) ? (string) null : (System.String) dataRow["ExtensionTelefono2"];
			// The three hourly price columns are required decimals with no DBNull check. A null
			// price or a value of another numeric type throws InvalidCastException.
			entity.PrecioHoraNormal = (decimal) dataRow["PrecioHoraNormal"];
			entity.PrecioHoraExtra = (decimal) dataRow["PrecioHoraExtra"];
			entity.PrecioHoraFestivo = (decimal) dataRow["PrecioHoraFestivo"];
			// SituacionEmpleado must hold a boxed Int32; there is no null fallback.
			entity.SituacionEmpleado = (int) dataRow["SituacionEmpleado"];
			entity.IdTitulacion = Convert.IsDBNull(dataRow["IdTitulacion"]) ? (string) null : (System.String) dataRow["IdTitulacion"];
			entity.FormacionAcademica = Convert.IsDBNull(dataRow["FormacionAcademica"]) ? (string) null : (System.String) dataRow["FormacionAcademica"];
			entity.ExperienciaLaboral = Convert.IsDBNull(dataRow["ExperienciaLaboral"]) ? (string) null : (System.String) dataRow["ExperienciaLaboral"];
			entity.Idiomas = Convert.IsDBNull(dataRow["Idiomas"]) ? (string) null : (System.String) dataRow["Idiomas"];
			entity.OtrosRequisitos = Convert.IsDBNull(dataRow["OtrosRequisitos"]) ? (string) null : (System.String) dataRow["OtrosRequisitos"];
			entity.EmailPersonal = Convert.IsDBNull(dataRow["EmailPersonal"]) ? (string) null : (System.String) dataRow["EmailPersonal"];
			entity.Telefono2 = Convert.IsDBNull(dataRow["Telefono2"]) ? (string) null : (System.String) dataRow["Telefono2"];
			entity.IdCentroCoste = Convert.IsDBNull(dataRow["IdCentroCoste"]) ? (int?) null : (System.Int32?) dataRow["IdCentroCoste"];
			// Bloqueado is a required bool, so a DBNull here throws rather than defaulting to
			// false.
			entity.Bloqueado = (bool) dataRow["Bloqueado"];
			entity.Foto = Convert.IsDBNull(dataRow["Foto"]) ? (byte[]) null : (byte[]) dataRow["Foto"];
			entity.IdCentroTrabajo = Convert.IsDBNull(dataRow["IdCentroTrabajo"]) ? (int?) null : (System.Int32?) dataRow["IdCentroTrabajo"];
			// Discapacidad is a required int, cast like SituacionEmpleado.
			entity.Discapacidad = (int) dataRow["Discapacidad"];
			entity.OtrosCursos = Convert.IsDBNull(dataRow["OtrosCursos"]) ? (string) null : (System.String) dataRow["OtrosCursos"];
			entity.Carnets = Convert.IsDBNull(dataRow["Carnets"]) ? (string) null : (System.String) dataRow["Carnets"];
			entity.RecursoPreventivo = Convert.IsDBNull(dataRow["RecursoPreventivo"]) ? (int?) null : (System.Int32?) dataRow["RecursoPreventivo"];
			entity.ComiteEmpresa = Convert.IsDBNull(dataRow["ComiteEmpresa"]) ? (int?) null : (System.Int32?) dataRow["ComiteEmpresa"];
			entity.DelegadoPrevencion = Convert.IsDBNull(dataRow["DelegadoPrevencion"]) ? (int?) null : (System.Int32?) dataRow["DelegadoPrevencion"];
			entity.Sindicato = Convert.IsDBNull(dataRow["Sindicato"]) ? (int?) null : (System.Int32?) dataRow["Sindicato"];
			entity.IdCliente = Convert.IsDBNull(dataRow["IdCliente"]) ? (string) null : (System.String) dataRow["IdCliente"];
			// IdTipoEmpleado is the last column copied; DBNull becomes a null int.
			entity.IdTipoEmpleado = Convert.IsDBNull(dataRow["IdTipoEmpleado"]) ? (int?) null : (System.Int32?) dataRow["IdTipoEmpleado"];
			
			// AcceptChanges runs only after every column has been copied. If any cast above
			// throws, it is never reached, and the entity is left with only the properties
			// assigned before the failing column.
			entity.AcceptChanges();
		}
		#endregion
	}
	#endregion
	
}
#pragma warning restore 1591

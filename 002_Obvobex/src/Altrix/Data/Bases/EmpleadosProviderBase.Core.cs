#region Using Directives
using System;
using System.Data;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="EmpleadosProviderBase"/> implementation.
	/// It exposes the methods to map results from the database, to all overloads of Select, Insert, Update and Delete methods.
	/// </summary>
	public partial class EmpleadosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Empleados, Obvobex.Altrix.Model.EmpleadosKey>
	{		
		#region Fill Methods

		///<summary>
		/// Fill a TList&lt;Empleados&gt; From records in an open IDataReader.
		///</summary>  
		/// <param name="reader">Supplies the records.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a filled TList&lt;Empleados&gt;</returns>
		public static TList<Empleados> Fill(IDataReader reader, TList<Empleados> rows)
		{			
			// The custom field list is fetched once per call rather than once per row, so every
			// row gets the same set of extra columns. A null result means no extra columns are
			// read.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Empleados));

			// List change notifications are switched off while the rows are appended, so listeners
			// are not notified once per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			// Each row is appended in reader order to whatever the list already holds; the list is
			// never cleared. An empty result set leaves the list as it was.
			while (reader.Read())
			{
                Obvobex.Altrix.Model.Empleados c = new Obvobex.Altrix.Model.Empleados();
				// Entity events stay suppressed while the properties are populated, so the setters
				// below do not raise change notifications for values that only mirror the
				// database.
				c.SuppressEntityEvents = true;
				// Columns cast without an IsDBNull check are treated as non-nullable. A DBNull in
				// any of them throws InvalidCastException and aborts the whole fill.
				c.IdEmpleado = (System.String)reader[((int)EmpleadosColumn.IdEmpleado)];
				// The loaded key is also stored as the original key, so a later edit to IdEmpleado
				// can be told apart from the value the row was read with.
				c.OriginalIdEmpleado = c.IdEmpleado;
				c.Nombre = (System.String)reader[((int)EmpleadosColumn.Nombre)];
				c.Apellidos = (reader.IsDBNull(((int)EmpleadosColumn.Apellidos)))?null:(System.String)reader[((int)EmpleadosColumn.Apellidos)];
				c.RazonSocial = (reader.IsDBNull(((int)EmpleadosColumn.RazonSocial)))?null:(System.String)reader[((int)EmpleadosColumn.RazonSocial)];
				c.CIFDNI = (reader.IsDBNull(((int)EmpleadosColumn.CIFDNI)))?null:(System.String)reader[((int)EmpleadosColumn.CIFDNI)];
				c.IdDepartamento = (reader.IsDBNull(((int)EmpleadosColumn.IdDepartamento)))?null:(System.String)reader[((int)EmpleadosColumn.IdDepartamento)];
				c.Sexo = (reader.IsDBNull(((int)EmpleadosColumn.Sexo)))?null:(System.String)reader[((int)EmpleadosColumn.Sexo)];
				c.IdSeguridadSocial = (reader.IsDBNull(((int)EmpleadosColumn.IdSeguridadSocial)))?null:(System.String)reader[((int)EmpleadosColumn.IdSeguridadSocial)];
				c.IdCategoriaProfesional = (reader.IsDBNull(((int)EmpleadosColumn.IdCategoriaProfesional)))?null:(System.String)reader[((int)EmpleadosColumn.IdCategoriaProfesional)];
				// Unboxing to a nullable type only succeeds when the boxed value is exactly the
				// underlying type. For example, a column returned as Int32 for an Int64? property
				// throws InvalidCastException, so column types must match these casts.
				c.FechaNacimiento = (reader.IsDBNull(((int)EmpleadosColumn.FechaNacimiento)))?null:(System.DateTime?)reader[((int)EmpleadosColumn.FechaNacimiento)];
				// IdSysObject is read without a null check, so the column must never be null.
				c.IdSysObject = (System.Int64)reader[((int)EmpleadosColumn.IdSysObject)];
				c.IdProveedor = (reader.IsDBNull(((int)EmpleadosColumn.IdProveedor)))?null:(System.String)reader[((int)EmpleadosColumn.IdProveedor)];
				c.IdCalendario = (reader.IsDBNull(((int)EmpleadosColumn.IdCalendario)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdCalendario)];
				c.EMail = (reader.IsDBNull(((int)EmpleadosColumn.EMail)))?null:(System.String)reader[((int)EmpleadosColumn.EMail)];
				c.RequiereFichaje = (reader.IsDBNull(((int)EmpleadosColumn.RequiereFichaje)))?null:(System.Boolean?)reader[((int)EmpleadosColumn.RequiereFichaje)];
				c.Direccion = (reader.IsDBNull(((int)EmpleadosColumn.Direccion)))?null:(System.String)reader[((int)EmpleadosColumn.Direccion)];
				c.CodigoPostal = (reader.IsDBNull(((int)EmpleadosColumn.CodigoPostal)))?null:(System.String)reader[((int)EmpleadosColumn.CodigoPostal)];
				c.Municipio = (reader.IsDBNull(((int)EmpleadosColumn.Municipio)))?null:(System.String)reader[((int)EmpleadosColumn.Municipio)];
				c.Provincia = (reader.IsDBNull(((int)EmpleadosColumn.Provincia)))?null:(System.String)reader[((int)EmpleadosColumn.Provincia)];
				c.IdPais = (reader.IsDBNull(((int)EmpleadosColumn.IdPais)))?null:(System.String)reader[((int)EmpleadosColumn.IdPais)];
				c.Telefono = (reader.IsDBNull(((int)EmpleadosColumn.Telefono)))?null:(System.String)reader[((int)EmpleadosColumn.Telefono)];
				c.FAX = (reader.IsDBNull(((int)EmpleadosColumn.FAX)))?null:(System.String)reader[((int)EmpleadosColumn.FAX)];
				c.IdPuntoTrabajo = (reader.IsDBNull(((int)EmpleadosColumn.IdPuntoTrabajo)))?null:(System.String)reader[((int)EmpleadosColumn.IdPuntoTrabajo)];
				c.IdMoneda = (reader.IsDBNull(((int)EmpleadosColumn.IdMoneda)))?null:(System.String)reader[((int)EmpleadosColumn.IdMoneda)];
				c.Moneda = (reader.IsDBNull(((int)EmpleadosColumn.Moneda)))?null:(System.String)reader[((int)EmpleadosColumn.Moneda)];
				c.FechaCosteHora = (reader.IsDBNull(((int)EmpleadosColumn.FechaCosteHora)))?null:(System.DateTime?)reader[((int)EmpleadosColumn.FechaCosteHora)];
				c.TipoContrato = (reader.IsDBNull(((int)EmpleadosColumn.TipoContrato)))?null:(System.Int32?)reader[((int)EmpleadosColumn.TipoContrato)];
				c.Observaciones = (reader.IsDBNull(((int)EmpleadosColumn.Observaciones)))?null:(System.String)reader[((int)EmpleadosColumn.Observaciones)];
				c.IdTarifa = (reader.IsDBNull(((int)EmpleadosColumn.IdTarifa)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdTarifa)];
				c.Firma = (reader.IsDBNull(((int)EmpleadosColumn.Firma)))?null:(System.String)reader[((int)EmpleadosColumn.Firma)];
				// Binary columns are assigned as the byte array the reader returns, with no length
				// limit applied here.
				c.ImagenFirma = (reader.IsDBNull(((int)EmpleadosColumn.ImagenFirma)))?null:(System.Byte[])reader[((int)EmpleadosColumn.ImagenFirma)];
				c.IdUsuario = (reader.IsDBNull(((int)EmpleadosColumn.IdUsuario)))?null:(System.String)reader[((int)EmpleadosColumn.IdUsuario)];
				c.Movil = (reader.IsDBNull(((int)EmpleadosColumn.Movil)))?null:(System.String)reader[((int)EmpleadosColumn.Movil)];
				c.EstadoCivil = (reader.IsDBNull(((int)EmpleadosColumn.EstadoCivil)))?null:(System.String)reader[((int)EmpleadosColumn.EstadoCivil)];
				c.Hijos = (reader.IsDBNull(((int)EmpleadosColumn.Hijos)))?null:(System.Int32?)reader[((int)EmpleadosColumn.Hijos)];
				c.IdFichaje = (reader.IsDBNull(((int)EmpleadosColumn.IdFichaje)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdFichaje)];
				c.IdCargo = (reader.IsDBNull(((int)EmpleadosColumn.IdCargo)))?null:(System.String)reader[((int)EmpleadosColumn.IdCargo)];
				c.ExtensionTelefono = (reader.IsDBNull(((int)EmpleadosColumn.ExtensionTelefono)))?null:(System.String)reader[((int)EmpleadosColumn.ExtensionTelefono)];
				c.ExtensionTelefono2 = (reader.IsDBNull(((int)EmpleadosColumn.ExtensionTelefono2)))?null:(System.String)reader[((int)EmpleadosColumn.ExtensionTelefono2)];
				// The three hourly rates are non-nullable decimals, so each must hold a value in
				// every row.
				c.PrecioHoraNormal = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraNormal)];
				c.PrecioHoraExtra = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraExtra)];
				c.PrecioHoraFestivo = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraFestivo)];
				c.SituacionEmpleado = (System.Int32)reader[((int)EmpleadosColumn.SituacionEmpleado)];
				c.IdTitulacion = (reader.IsDBNull(((int)EmpleadosColumn.IdTitulacion)))?null:(System.String)reader[((int)EmpleadosColumn.IdTitulacion)];
				c.FormacionAcademica = (reader.IsDBNull(((int)EmpleadosColumn.FormacionAcademica)))?null:(System.String)reader[((int)EmpleadosColumn.FormacionAcademica)];
				c.ExperienciaLaboral = (reader.IsDBNull(((int)EmpleadosColumn.ExperienciaLaboral)))?null:(System.String)reader[((int)EmpleadosColumn.ExperienciaLaboral)];
				c.Idiomas = (reader.IsDBNull(((int)EmpleadosColumn.Idiomas)))?null:(System.String)reader[((int)EmpleadosColumn.Idiomas)];
				c.OtrosRequisitos = (reader.IsDBNull(((int)EmpleadosColumn.OtrosRequisitos)))?null:(System.String)reader[((int)EmpleadosColumn.OtrosRequisitos)];
				c.EmailPersonal = (reader.IsDBNull(((int)EmpleadosColumn.EmailPersonal)))?null:(System.String)reader[((int)EmpleadosColumn.EmailPersonal)];
				c.Telefono2 = (reader.IsDBNull(((int)EmpleadosColumn.Telefono2)))?null:(System.String)reader[((int)EmpleadosColumn.Telefono2)];
				c.IdCentroCoste = (reader.IsDBNull(((int)EmpleadosColumn.IdCentroCoste)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdCentroCoste)];
				// Bloqueado and Discapacidad are also read without null checks and must always
				// hold a value.
				c.Bloqueado = (System.Boolean)reader[((int)EmpleadosColumn.Bloqueado)];
				c.Foto = (reader.IsDBNull(((int)EmpleadosColumn.Foto)))?null:(System.Byte[])reader[((int)EmpleadosColumn.Foto)];
				c.IdCentroTrabajo = (reader.IsDBNull(((int)EmpleadosColumn.IdCentroTrabajo)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdCentroTrabajo)];
				c.Discapacidad = (System.Int32)reader[((int)EmpleadosColumn.Discapacidad)];
				c.OtrosCursos = (reader.IsDBNull(((int)EmpleadosColumn.OtrosCursos)))?null:(System.String)reader[((int)EmpleadosColumn.OtrosCursos)];
				c.Carnets = (reader.IsDBNull(((int)EmpleadosColumn.Carnets)))?null:(System.String)reader[((int)EmpleadosColumn.Carnets)];
				c.RecursoPreventivo = (reader.IsDBNull(((int)EmpleadosColumn.RecursoPreventivo)))?null:(System.Int32?)reader[((int)EmpleadosColumn.RecursoPreventivo)];
				c.ComiteEmpresa = (reader.IsDBNull(((int)EmpleadosColumn.ComiteEmpresa)))?null:(System.Int32?)reader[((int)EmpleadosColumn.ComiteEmpresa)];
				c.DelegadoPrevencion = (reader.IsDBNull(((int)EmpleadosColumn.DelegadoPrevencion)))?null:(System.Int32?)reader[((int)EmpleadosColumn.DelegadoPrevencion)];
				c.Sindicato = (reader.IsDBNull(((int)EmpleadosColumn.Sindicato)))?null:(System.Int32?)reader[((int)EmpleadosColumn.Sindicato)];
				c.IdCliente = (reader.IsDBNull(((int)EmpleadosColumn.IdCliente)))?null:(System.String)reader[((int)EmpleadosColumn.IdCliente)];
				c.IdTipoEmpleado = (reader.IsDBNull(((int)EmpleadosColumn.IdTipoEmpleado)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdTipoEmpleado)];
				// Custom fields are read only in Fill; RefreshEntity leaves an entity's
				// CustomFields untouched.
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Each custom column is looked up by name, not by position. If the result
						// set lacks the column, GetOrdinal throws IndexOutOfRangeException. A
						// database null is stored as DBNull.Value rather than null. If two entries
						// share a Campo, the last one overwrites the first.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// AcceptChanges runs before events are re-enabled, so each freshly read entity
				// starts in the unchanged state instead of looking modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;

				// The entity is added only after it is fully populated and accepted. An exception
				// partway through a row leaves that row out of the list.
				rows.Add(c);
			} // while
			
			rows.RaiseListChangedEvents = true;
			
			// The same list instance that was passed in is returned, now holding the appended
			// rows.
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Empleados"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The Id <see cref="IDataReader"/> to read the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Empleados"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Empleados entity)
		{
			// Only the first row is consumed. If the reader has no row, the entity is left exactly
			// as it was and no error is raised, so a caller cannot tell from this call whether a
			// refresh happened.
			if (!reader.Read())
				return;
			
			// Unlike Fill, these assignments run with entity events left on, so each setter may
			// raise its usual change notifications while the refresh proceeds.
			entity.IdEmpleado = (System.String)reader[((int)EmpleadosColumn.IdEmpleado)];
			// This reads the same column as the line above, but by name instead of by ordinal. The
			// current and original keys both end up holding the value now stored in the database.
			entity.OriginalIdEmpleado = (System.String)reader["IdEmpleado"];
			entity.Nombre = (System.String)reader[((int)EmpleadosColumn.Nombre)];
			entity.Apellidos = (reader.IsDBNull(((int)EmpleadosColumn.Apellidos)))?null:(System.String)reader[((int)EmpleadosColumn.Apellidos)];
			entity.RazonSocial = (reader.IsDBNull(((int)EmpleadosColumn.RazonSocial)))?null:(System.String)reader[((int)EmpleadosColumn.RazonSocial)];
			entity.CIFDNI = (reader.IsDBNull(((int)EmpleadosColumn.CIFDNI)))?null:(System.String)reader[((int)EmpleadosColumn.CIFDNI)];
			entity.IdDepartamento = (reader.IsDBNull(((int)EmpleadosColumn.IdDepartamento)))?null:(System.String)reader[((int)EmpleadosColumn.IdDepartamento)];
			entity.Sexo = (reader.IsDBNull(((int)EmpleadosColumn.Sexo)))?null:(System.String)reader[((int)EmpleadosColumn.Sexo)];
			entity.IdSeguridadSocial = (reader.IsDBNull(((int)EmpleadosColumn.IdSeguridadSocial)))?null:(System.String)reader[((int)EmpleadosColumn.IdSeguridadSocial)];
			entity.IdCategoriaProfesional = (reader.IsDBNull(((int)EmpleadosColumn.IdCategoriaProfesional)))?null:(System.String)reader[((int)EmpleadosColumn.IdCategoriaProfesional)];
			entity.FechaNacimiento = (reader.IsDBNull(((int)EmpleadosColumn.FechaNacimiento)))?null:(System.DateTime?)reader[((int)EmpleadosColumn.FechaNacimiento)];
			// The same non-nullable columns as in Fill are cast directly here, so a DBNull in any
			// of them throws InvalidCastException and leaves the entity partly refreshed.
			entity.IdSysObject = (System.Int64)reader[((int)EmpleadosColumn.IdSysObject)];
			entity.IdProveedor = (reader.IsDBNull(((int)EmpleadosColumn.IdProveedor)))?null:(System.String)reader[((int)EmpleadosColumn.IdProveedor)];
			entity.IdCalendario = (reader.IsDBNull(((int)EmpleadosColumn.IdCalendario)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdCalendario)];
			entity.EMail = (reader.IsDBNull(((int)EmpleadosColumn.EMail)))?null:(System.String)reader[((int)EmpleadosColumn.EMail)];
			entity.RequiereFichaje = (reader.IsDBNull(((int)EmpleadosColumn.RequiereFichaje)))?null:(System.Boolean?)reader[((int)EmpleadosColumn.RequiereFichaje)];
			entity.Direccion = (reader.IsDBNull(((int)EmpleadosColumn.Direccion)))?null:(System.String)reader[((int)EmpleadosColumn.Direccion)];
			entity.CodigoPostal = (reader.IsDBNull(((int)EmpleadosColumn.CodigoPostal)))?null:(System.String)reader[((int)EmpleadosColumn.CodigoPostal)];
			entity.Municipio = (reader.IsDBNull(((int)EmpleadosColumn.Municipio)))?null:(System.String)reader[((int)EmpleadosColumn.Municipio)];
			entity.Provincia = (reader.IsDBNull(((int)EmpleadosColumn.Provincia)))?null:(System.String)reader[((int)EmpleadosColumn.Provincia)];
			entity.IdPais = (reader.IsDBNull(((int)EmpleadosColumn.IdPais)))?null:(System.String)reader[((int)EmpleadosColumn.IdPais)];
			entity.Telefono = (reader.IsDBNull(((int)EmpleadosColumn.Telefono)))?null:(System.String)reader[((int)EmpleadosColumn.Telefono)];
			entity.FAX = (reader.IsDBNull(((int)EmpleadosColumn.FAX)))?null:(System.String)reader[((int)EmpleadosColumn.FAX)];
			entity.IdPuntoTrabajo = (reader.IsDBNull(((int)EmpleadosColumn.IdPuntoTrabajo)))?null:(System.String)reader[((int)EmpleadosColumn.IdPuntoTrabajo)];
			entity.IdMoneda = (reader.IsDBNull(((int)EmpleadosColumn.IdMoneda)))?null:(System.String)reader[((int)EmpleadosColumn.IdMoneda)];
			entity.Moneda = (reader.IsDBNull(((int)EmpleadosColumn.Moneda)))?null:(System.String)reader[((int)EmpleadosColumn.Moneda)];
			entity.FechaCosteHora = (reader.IsDBNull(((int)EmpleadosColumn.FechaCosteHora)))?null:(System.DateTime?)reader[((int)EmpleadosColumn.FechaCosteHora)];
			entity.TipoContrato = (reader.IsDBNull(((int)EmpleadosColumn.TipoContrato)))?null:(System.Int32?)reader[((int)EmpleadosColumn.TipoContrato)];
			entity.Observaciones = (reader.IsDBNull(((int)EmpleadosColumn.Observaciones)))?null:(System.String)reader[((int)EmpleadosColumn.Observaciones)];
			entity.IdTarifa = (reader.IsDBNull(((int)EmpleadosColumn.IdTarifa)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdTarifa)];
			entity.Firma = (reader.IsDBNull(((int)EmpleadosColumn.Firma)))?null:(System.String)reader[((int)EmpleadosColumn.Firma)];
			entity.ImagenFirma = (reader.IsDBNull(((int)EmpleadosColumn.ImagenFirma)))?null:(System.Byte[])reader[((int)EmpleadosColumn.ImagenFirma)];
			entity.IdUsuario = (reader.IsDBNull(((int)EmpleadosColumn.IdUsuario)))?null:(System.String)reader[((int)EmpleadosColumn.IdUsuario)];
			entity.Movil = (reader.IsDBNull(((int)EmpleadosColumn.Movil)))?null:(System.String)reader[((int)EmpleadosColumn.Movil)];
			entity.EstadoCivil = (reader.IsDBNull(((int)EmpleadosColumn.EstadoCivil)))?null:(System.String)reader[((int)EmpleadosColumn.EstadoCivil)];
			entity.Hijos = (reader.IsDBNull(((int)EmpleadosColumn.Hijos)))?null:(System.Int32?)reader[((int)EmpleadosColumn.Hijos)];
			entity.IdFichaje = (reader.IsDBNull(((int)EmpleadosColumn.IdFichaje)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdFichaje)];
			entity.IdCargo = (reader.IsDBNull(((int)EmpleadosColumn.IdCargo)))?null:(System.String)reader[((int)EmpleadosColumn.IdCargo)];
			entity.ExtensionTelefono = (reader.IsDBNull(((int)EmpleadosColumn.ExtensionTelefono)))?null:(System.String)reader[((int)EmpleadosColumn.ExtensionTelefono)];
			entity.ExtensionTelefono2 = (reader.IsDBNull(((int)EmpleadosColumn.ExtensionTelefono2)))?null:(System.String)reader[((int)EmpleadosColumn.ExtensionTelefono2)];
			// A failure at this point or later leaves the earlier properties already overwritten
			// and AcceptChanges not yet called.
			entity.PrecioHoraNormal = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraNormal)];
			entity.PrecioHoraExtra = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraExtra)];
			entity.PrecioHoraFestivo = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraFestivo)];
			entity.SituacionEmpleado = (System.Int32)reader[((int)EmpleadosColumn.SituacionEmpleado)];
			entity.IdTitulacion = (reader.IsDBNull(((int)EmpleadosColumn.IdTitulacion)))?null:(System.String)reader[((int)EmpleadosColumn.IdTitulacion)];
			entity.FormacionAcademica = (reader.IsDBNull(((int)EmpleadosColumn.FormacionAcademica)))?null:(System.String)reader[((int)EmpleadosColumn.FormacionAcademica)];
			entity.ExperienciaLaboral = (reader.IsDBNull(((int)EmpleadosColumn.ExperienciaLaboral)))?null:(System.String)reader[((int)EmpleadosColumn.ExperienciaLaboral)];
			entity.Idiomas = (reader.IsDBNull(((int)EmpleadosColumn.Idiomas)))?null:(System.String)reader[((int)EmpleadosColumn.Idiomas)];
			entity.OtrosRequisitos = (reader.IsDBNull(((int)EmpleadosColumn.OtrosRequisitos)))?null:(System.String)reader[((int)EmpleadosColumn.OtrosRequisitos)];
			entity.EmailPersonal = (reader.IsDBNull(((int)EmpleadosColumn.EmailPersonal)))?null:(System.String)reader[((int)EmpleadosColumn.EmailPersonal)];
			entity.Telefono2 = (reader.IsDBNull(((int)EmpleadosColumn.Telefono2)))?null:(System.String)reader[((int)EmpleadosColumn.Telefono2)];
			entity.IdCentroCoste = (reader.IsDBNull(((int)EmpleadosColumn.IdCentroCoste)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdCentroCoste)];
			entity.Bloqueado = (System.Boolean)reader[((int)EmpleadosColumn.Bloqueado)];
			entity.Foto = (reader.IsDBNull(((int)EmpleadosColumn.Foto)))?null:(System.Byte[])reader[((int)EmpleadosColumn.Foto)];
			entity.IdCentroTrabajo = (reader.IsDBNull(((int)EmpleadosColumn.IdCentroTrabajo)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdCentroTrabajo)];
			entity.Discapacidad = (System.Int32)reader[((int)EmpleadosColumn.Discapacidad)];
			entity.OtrosCursos = (reader.IsDBNull(((int)EmpleadosColumn.OtrosCursos)))?null:(System.String)reader[((int)EmpleadosColumn.OtrosCursos)];
			entity.Carnets = (reader.IsDBNull(((int)EmpleadosColumn.Carnets)))?null:(System.String)reader[((int)EmpleadosColumn.Carnets)];
			entity.RecursoPreventivo = (reader.IsDBNull(((int)EmpleadosColumn.RecursoPreventivo)))?null:(System.Int32?)reader[((int)EmpleadosColumn.RecursoPreventivo)];
			entity.ComiteEmpresa = (reader.IsDBNull(((int)EmpleadosColumn.ComiteEmpresa)))?null:(System.Int32?)reader[((int)EmpleadosColumn.ComiteEmpresa)];
			entity.DelegadoPrevencion = (reader.IsDBNull(((int)EmpleadosColumn.DelegadoPrevencion)))?null:(System.Int32?)reader[((int)EmpleadosColumn.DelegadoPrevencion)];
			entity.Sindicato = (reader.IsDBNull(((int)EmpleadosColumn.Sindicato)))?null:(System.Int32?)reader[((int)EmpleadosColumn.Sindicato)];
			entity.IdCliente = (reader.IsDBNull(((int)EmpleadosColumn.IdCliente)))?null:(System.String)reader[((int)EmpleadosColumn.IdCliente)];
			entity.IdTipoEmpleado = (reader.IsDBNull(((int)EmpleadosColumn.IdTipoEmpleado)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdTipoEmpleado)];
			// Accepting changes after the overwrite marks the refreshed values as the new
			// baseline, discarding any pending edits the entity had before.
			entity.AcceptChanges();
		}
		#endregion
	}
}

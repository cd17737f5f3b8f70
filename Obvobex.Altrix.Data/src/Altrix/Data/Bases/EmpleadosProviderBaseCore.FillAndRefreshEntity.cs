/*
 * Maps rows from an open IDataReader onto Empleados entities, either by appending a new entity for
 * every remaining row to a list (Fill) or by overwriting one existing entity from the next row
 * (RefreshEntity). Both methods read each column by ordinal, taken as the EmpleadosColumn enum
 * value minus one, so the result set's column order must follow the enum order starting at 1.
 * Nullable columns go through IsDBNull and become null, while required columns are cast directly.
 * Each entity ends with AcceptChanges so the loaded values become its unchanged baseline, and Fill
 * also copies per-type custom fields looked up by column name.
 */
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
			// Custom field definitions are fetched once, before any row is read, and the same list
			// is reused for every entity; a null result means no extra columns are copied (checked
			// below).
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Empleados));

			// List change notifications are switched off for the whole bulk load, so listeners
			// bound to rows do not get one event per added entity; they are switched back on only
			// after the loop has finished.
			rows.RaiseListChangedEvents = false;
			
			// Reads from the reader's current position until it is exhausted. Entities are
			// appended to whatever rows already holds, because the list is never cleared. An empty
			// result set leaves rows as it was and still returns it.
			while (reader.Read())
			{
                // A fresh entity is built for every row, so no state carries over between rows.
                Obvobex.Altrix.Model.Empleados c = new Obvobex.Altrix.Model.Empleados();
				// Entity events stay suppressed while every property is set and while
				// AcceptChanges runs; they are re-enabled only after that.
				c.SuppressEntityEvents = true;
				// The ordinal is the enum value minus one. For example, an enum value of 1 maps to
				// reader ordinal 0. Required columns such as this one are cast without an IsDBNull
				// check, so a DBNull value here makes the cast throw InvalidCastException.
				c.IdEmpleado = (System.String)reader[((int)EmpleadosColumn.IdEmpleado - 1)];
				// Keeps a separate copy of the key as loaded, so it is still available if
				// IdEmpleado is changed later on the entity.
				c.OriginalIdEmpleado = c.IdEmpleado;
				c.Nombre = (System.String)reader[((int)EmpleadosColumn.Nombre - 1)];
				// Nullable columns test IsDBNull first, because the reader returns DBNull.Value
				// rather than null and casting DBNull.Value to string would throw. With the test,
				// a database NULL becomes a C# null.
				c.Apellidos = (reader.IsDBNull(((int)EmpleadosColumn.Apellidos - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Apellidos - 1)];
				c.RazonSocial = (reader.IsDBNull(((int)EmpleadosColumn.RazonSocial - 1)))?null:(System.String)reader[((int)EmpleadosColumn.RazonSocial - 1)];
				c.CIFDNI = (reader.IsDBNull(((int)EmpleadosColumn.CIFDNI - 1)))?null:(System.String)reader[((int)EmpleadosColumn.CIFDNI - 1)];
				c.IdDepartamento = (reader.IsDBNull(((int)EmpleadosColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdDepartamento - 1)];
				c.Sexo = (reader.IsDBNull(((int)EmpleadosColumn.Sexo - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Sexo - 1)];
				c.IdSeguridadSocial = (reader.IsDBNull(((int)EmpleadosColumn.IdSeguridadSocial - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdSeguridadSocial - 1)];
				c.IdCategoriaProfesional = (reader.IsDBNull(((int)EmpleadosColumn.IdCategoriaProfesional - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdCategoriaProfesional - 1)];
				// Casting to DateTime? unboxes a boxed DateTime directly. The boxed type must
				// match exactly, or the cast throws.
				c.FechaNacimiento = (reader.IsDBNull(((int)EmpleadosColumn.FechaNacimiento - 1)))?null:(System.DateTime?)reader[((int)EmpleadosColumn.FechaNacimiento - 1)];
				// This cast is to a non-nullable Int64 with no null check. The column must come
				// back as a 64-bit integer, because unboxing does not widen: a boxed Int32 would
				// throw here.
				c.IdSysObject = (System.Int64)reader[((int)EmpleadosColumn.IdSysObject - 1)];
				c.IdProveedor = (reader.IsDBNull(((int)EmpleadosColumn.IdProveedor - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdProveedor - 1)];
				// The same exact-type rule holds for nullable casts, so Int64? accepts only a
				// boxed Int64.
				c.IdCalendario = (reader.IsDBNull(((int)EmpleadosColumn.IdCalendario - 1)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdCalendario - 1)];
				c.EMail = (reader.IsDBNull(((int)EmpleadosColumn.EMail - 1)))?null:(System.String)reader[((int)EmpleadosColumn.EMail - 1)];
				c.RequiereFichaje = (reader.IsDBNull(((int)EmpleadosColumn.RequiereFichaje - 1)))?null:(System.Boolean?)reader[((int)EmpleadosColumn.RequiereFichaje - 1)];
				c.Direccion = (reader.IsDBNull(((int)EmpleadosColumn.Direccion - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Direccion - 1)];
				c.CodigoPostal = (reader.IsDBNull(((int)EmpleadosColumn.CodigoPostal - 1)))?null:(System.String)reader[((int)EmpleadosColumn.CodigoPostal - 1)];
				c.Municipio = (reader.IsDBNull(((int)EmpleadosColumn.Municipio - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Municipio - 1)];
				c.Provincia = (reader.IsDBNull(((int)EmpleadosColumn.Provincia - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Provincia - 1)];
				c.IdPais = (reader.IsDBNull(((int)EmpleadosColumn.IdPais - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdPais - 1)];
				c.Telefono = (reader.IsDBNull(((int)EmpleadosColumn.Telefono - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Telefono - 1)];
				c.FAX = (reader.IsDBNull(((int)EmpleadosColumn.FAX - 1)))?null:(System.String)reader[((int)EmpleadosColumn.FAX - 1)];
				c.IdPuntoTrabajo = (reader.IsDBNull(((int)EmpleadosColumn.IdPuntoTrabajo - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdPuntoTrabajo - 1)];
				c.IdMoneda = (reader.IsDBNull(((int)EmpleadosColumn.IdMoneda - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdMoneda - 1)];
				c.Moneda = (reader.IsDBNull(((int)EmpleadosColumn.Moneda - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Moneda - 1)];
				c.FechaCosteHora = (reader.IsDBNull(((int)EmpleadosColumn.FechaCosteHora - 1)))?null:(System.DateTime?)reader[((int)EmpleadosColumn.FechaCosteHora - 1)];
				c.TipoContrato = (reader.IsDBNull(((int)EmpleadosColumn.TipoContrato - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.TipoContrato - 1)];
				c.Observaciones = (reader.IsDBNull(((int)EmpleadosColumn.Observaciones - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Observaciones - 1)];
				c.IdTarifa = (reader.IsDBNull(((int)EmpleadosColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdTarifa - 1)];
				c.Firma = (reader.IsDBNull(((int)EmpleadosColumn.Firma - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Firma - 1)];
				// Binary columns are assigned as the byte array the reader returns.
				c.ImagenFirma = (reader.IsDBNull(((int)EmpleadosColumn.ImagenFirma - 1)))?null:(System.Byte[])reader[((int)EmpleadosColumn.ImagenFirma - 1)];
				c.IdUsuario = (reader.IsDBNull(((int)EmpleadosColumn.IdUsuario - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdUsuario - 1)];
				c.Movil = (reader.IsDBNull(((int)EmpleadosColumn.Movil - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Movil - 1)];
				c.EstadoCivil = (reader.IsDBNull(((int)EmpleadosColumn.EstadoCivil - 1)))?null:(System.String)reader[((int)EmpleadosColumn.EstadoCivil - 1)];
				c.Hijos = (reader.IsDBNull(((int)EmpleadosColumn.Hijos - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.Hijos - 1)];
				c.IdFichaje = (reader.IsDBNull(((int)EmpleadosColumn.IdFichaje - 1)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdFichaje - 1)];
				c.IdCargo = (reader.IsDBNull(((int)EmpleadosColumn.IdCargo - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdCargo - 1)];
				c.ExtensionTelefono = (reader.IsDBNull(((int)EmpleadosColumn.ExtensionTelefono - 1)))?null:(System.String)reader[((int)EmpleadosColumn.ExtensionTelefono - 1)];
				c.ExtensionTelefono2 = (reader.IsDBNull(((int)EmpleadosColumn.ExtensionTelefono2 - 1)))?null:(System.String)reader[((int)EmpleadosColumn.ExtensionTelefono2 - 1)];
				// The three hour-price columns, SituacionEmpleado, Bloqueado and Discapacidad are
				// treated as required. They are unboxed to non-nullable Decimal, Int32 or Boolean
				// with no IsDBNull check.
				c.PrecioHoraNormal = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraNormal - 1)];
				c.PrecioHoraExtra = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraExtra - 1)];
				c.PrecioHoraFestivo = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraFestivo - 1)];
				c.SituacionEmpleado = (System.Int32)reader[((int)EmpleadosColumn.SituacionEmpleado - 1)];
				c.IdTitulacion = (reader.IsDBNull(((int)EmpleadosColumn.IdTitulacion - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdTitulacion - 1)];
				c.FormacionAcademica = (reader.IsDBNull(((int)EmpleadosColumn.FormacionAcademica - 1)))?null:(System.String)reader[((int)EmpleadosColumn.FormacionAcademica - 1)];
				c.ExperienciaLaboral = (reader.IsDBNull(((int)EmpleadosColumn.ExperienciaLaboral - 1)))?null:(System.String)reader[((int)EmpleadosColumn.ExperienciaLaboral - 1)];
				c.Idiomas = (reader.IsDBNull(((int)EmpleadosColumn.Idiomas - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Idiomas - 1)];
				c.OtrosRequisitos = (reader.IsDBNull(((int)EmpleadosColumn.OtrosRequisitos - 1)))?null:(System.String)reader[((int)EmpleadosColumn.OtrosRequisitos - 1)];
				c.EmailPersonal = (reader.IsDBNull(((int)EmpleadosColumn.EmailPersonal - 1)))?null:(System.String)reader[((int)EmpleadosColumn.EmailPersonal - 1)];
				c.Telefono2 = (reader.IsDBNull(((int)EmpleadosColumn.Telefono2 - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Telefono2 - 1)];
				c.IdCentroCoste = (reader.IsDBNull(((int)EmpleadosColumn.IdCentroCoste - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdCentroCoste - 1)];
				// Unboxes a required Boolean. The provider must return System.Boolean for this
				// column, not an integer flag.
				c.Bloqueado = (System.Boolean)reader[((int)EmpleadosColumn.Bloqueado - 1)];
				c.Foto = (reader.IsDBNull(((int)EmpleadosColumn.Foto - 1)))?null:(System.Byte[])reader[((int)EmpleadosColumn.Foto - 1)];
				c.IdCentroTrabajo = (reader.IsDBNull(((int)EmpleadosColumn.IdCentroTrabajo - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdCentroTrabajo - 1)];
				// Discapacidad is read as a required Int32, unlike the nullable integer columns
				// around it.
				c.Discapacidad = (System.Int32)reader[((int)EmpleadosColumn.Discapacidad - 1)];
				c.OtrosCursos = (reader.IsDBNull(((int)EmpleadosColumn.OtrosCursos - 1)))?null:(System.String)reader[((int)EmpleadosColumn.OtrosCursos - 1)];
				c.Carnets = (reader.IsDBNull(((int)EmpleadosColumn.Carnets - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Carnets - 1)];
				c.RecursoPreventivo = (reader.IsDBNull(((int)EmpleadosColumn.RecursoPreventivo - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.RecursoPreventivo - 1)];
				c.ComiteEmpresa = (reader.IsDBNull(((int)EmpleadosColumn.ComiteEmpresa - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.ComiteEmpresa - 1)];
				c.DelegadoPrevencion = (reader.IsDBNull(((int)EmpleadosColumn.DelegadoPrevencion - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.DelegadoPrevencion - 1)];
				c.Sindicato = (reader.IsDBNull(((int)EmpleadosColumn.Sindicato - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.Sindicato - 1)];
				c.IdCliente = (reader.IsDBNull(((int)EmpleadosColumn.IdCliente - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdCliente - 1)];
				c.IdTipoEmpleado = (reader.IsDBNull(((int)EmpleadosColumn.IdTipoEmpleado - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdTipoEmpleado - 1)];
				// Custom fields are copied only when a definition list was found for the Empleados
				// type.
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom columns are found by name through GetOrdinal, not by enum
						// position, so they may sit anywhere in the result set. GetOrdinal throws
						// if the named column is missing. GetValue hands back DBNull.Value, not
						// null, for a database NULL, and that value is stored as is.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// Runs after every property and custom field is set, so the entity's baseline
				// holds the values just loaded rather than an empty object.
				c.AcceptChanges();
				// Events are turned back on only after AcceptChanges, so neither the loading
				// setters nor the baseline reset raise entity events.
				c.SuppressEntityEvents = false;

				// The entity is added after it is fully loaded and accepted. While list
				// notifications are off, adding it raises no list event.
				rows.Add(c);
			} // while
			
			// Restored once, after the last row.
			rows.RaiseListChangedEvents = true;
			
			// Returns the same list instance the caller passed in, now extended with the new
			// entities.
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Empleados"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The Id <see cref="IDataReader"/> to read the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Empleados"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Empleados entity)
		{
			// Only one row is consumed. If the reader has no further row, the method returns with
			// the entity untouched, and the caller gets no signal that nothing was refreshed. Any
			// rows after the first are left unread.
			if (!reader.Read())
				return;
			
			// Uses the same ordinal mapping as Fill (enum value minus one), so the same column
			// order is required.
			entity.IdEmpleado = (System.String)reader[((int)EmpleadosColumn.IdEmpleado - 1)];
			// Unlike Fill, this reads the original key again by column name "IdEmpleado" instead
			// of copying the property. The two match only when the column carries that name.
			entity.OriginalIdEmpleado = (System.String)reader["IdEmpleado"];
			// Entity events are not suppressed here, so each setter runs under whatever event
			// setting the entity already has. Custom fields are not read, so existing CustomFields
			// values stay as they were.
			entity.Nombre = (System.String)reader[((int)EmpleadosColumn.Nombre - 1)];
			entity.Apellidos = (reader.IsDBNull(((int)EmpleadosColumn.Apellidos - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Apellidos - 1)];
			entity.RazonSocial = (reader.IsDBNull(((int)EmpleadosColumn.RazonSocial - 1)))?null:(System.String)reader[((int)EmpleadosColumn.RazonSocial - 1)];
			entity.CIFDNI = (reader.IsDBNull(((int)EmpleadosColumn.CIFDNI - 1)))?null:(System.String)reader[((int)EmpleadosColumn.CIFDNI - 1)];
			entity.IdDepartamento = (reader.IsDBNull(((int)EmpleadosColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdDepartamento - 1)];
			entity.Sexo = (reader.IsDBNull(((int)EmpleadosColumn.Sexo - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Sexo - 1)];
			entity.IdSeguridadSocial = (reader.IsDBNull(((int)EmpleadosColumn.IdSeguridadSocial - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdSeguridadSocial - 1)];
			entity.IdCategoriaProfesional = (reader.IsDBNull(((int)EmpleadosColumn.IdCategoriaProfesional - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdCategoriaProfesional - 1)];
			// Nullable columns follow the same IsDBNull-then-cast pattern as Fill, so a database
			// NULL overwrites any previous value with null.
			entity.FechaNacimiento = (reader.IsDBNull(((int)EmpleadosColumn.FechaNacimiento - 1)))?null:(System.DateTime?)reader[((int)EmpleadosColumn.FechaNacimiento - 1)];
			entity.IdSysObject = (System.Int64)reader[((int)EmpleadosColumn.IdSysObject - 1)];
			entity.IdProveedor = (reader.IsDBNull(((int)EmpleadosColumn.IdProveedor - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdProveedor - 1)];
			entity.IdCalendario = (reader.IsDBNull(((int)EmpleadosColumn.IdCalendario - 1)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdCalendario - 1)];
			entity.EMail = (reader.IsDBNull(((int)EmpleadosColumn.EMail - 1)))?null:(System.String)reader[((int)EmpleadosColumn.EMail - 1)];
			entity.RequiereFichaje = (reader.IsDBNull(((int)EmpleadosColumn.RequiereFichaje - 1)))?null:(System.Boolean?)reader[((int)EmpleadosColumn.RequiereFichaje - 1)];
			entity.Direccion = (reader.IsDBNull(((int)EmpleadosColumn.Direccion - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Direccion - 1)];
			entity.CodigoPostal = (reader.IsDBNull(((int)EmpleadosColumn.CodigoPostal - 1)))?null:(System.String)reader[((int)EmpleadosColumn.CodigoPostal - 1)];
			entity.Municipio = (reader.IsDBNull(((int)EmpleadosColumn.Municipio - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Municipio - 1)];
			entity.Provincia = (reader.IsDBNull(((int)EmpleadosColumn.Provincia - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Provincia - 1)];
			entity.IdPais = (reader.IsDBNull(((int)EmpleadosColumn.IdPais - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdPais - 1)];
			entity.Telefono = (reader.IsDBNull(((int)EmpleadosColumn.Telefono - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Telefono - 1)];
			entity.FAX = (reader.IsDBNull(((int)EmpleadosColumn.FAX - 1)))?null:(System.String)reader[((int)EmpleadosColumn.FAX - 1)];
			entity.IdPuntoTrabajo = (reader.IsDBNull(((int)EmpleadosColumn.IdPuntoTrabajo - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdPuntoTrabajo - 1)];
			entity.IdMoneda = (reader.IsDBNull(((int)EmpleadosColumn.IdMoneda - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdMoneda - 1)];
			entity.Moneda = (reader.IsDBNull(((int)EmpleadosColumn.Moneda - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Moneda - 1)];
			entity.FechaCosteHora = (reader.IsDBNull(((int)EmpleadosColumn.FechaCosteHora - 1)))?null:(System.DateTime?)reader[((int)EmpleadosColumn.FechaCosteHora - 1)];
			entity.TipoContrato = (reader.IsDBNull(((int)EmpleadosColumn.TipoContrato - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.TipoContrato - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)EmpleadosColumn.Observaciones - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Observaciones - 1)];
			entity.IdTarifa = (reader.IsDBNull(((int)EmpleadosColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdTarifa - 1)];
			entity.Firma = (reader.IsDBNull(((int)EmpleadosColumn.Firma - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Firma - 1)];
			entity.ImagenFirma = (reader.IsDBNull(((int)EmpleadosColumn.ImagenFirma - 1)))?null:(System.Byte[])reader[((int)EmpleadosColumn.ImagenFirma - 1)];
			entity.IdUsuario = (reader.IsDBNull(((int)EmpleadosColumn.IdUsuario - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdUsuario - 1)];
			entity.Movil = (reader.IsDBNull(((int)EmpleadosColumn.Movil - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Movil - 1)];
			entity.EstadoCivil = (reader.IsDBNull(((int)EmpleadosColumn.EstadoCivil - 1)))?null:(System.String)reader[((int)EmpleadosColumn.EstadoCivil - 1)];
			entity.Hijos = (reader.IsDBNull(((int)EmpleadosColumn.Hijos - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.Hijos - 1)];
			entity.IdFichaje = (reader.IsDBNull(((int)EmpleadosColumn.IdFichaje - 1)))?null:(System.Int64?)reader[((int)EmpleadosColumn.IdFichaje - 1)];
			entity.IdCargo = (reader.IsDBNull(((int)EmpleadosColumn.IdCargo - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdCargo - 1)];
			entity.ExtensionTelefono = (reader.IsDBNull(((int)EmpleadosColumn.ExtensionTelefono - 1)))?null:(System.String)reader[((int)EmpleadosColumn.ExtensionTelefono - 1)];
			entity.ExtensionTelefono2 = (reader.IsDBNull(((int)EmpleadosColumn.ExtensionTelefono2 - 1)))?null:(System.String)reader[((int)EmpleadosColumn.ExtensionTelefono2 - 1)];
			// Required numeric and flag columns are unboxed without a null check, just as in Fill.
			// A NULL in any of them throws partway through, leaving the earlier properties already
			// overwritten.
			entity.PrecioHoraNormal = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraNormal - 1)];
			entity.PrecioHoraExtra = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraExtra - 1)];
			entity.PrecioHoraFestivo = (System.Decimal)reader[((int)EmpleadosColumn.PrecioHoraFestivo - 1)];
			entity.SituacionEmpleado = (System.Int32)reader[((int)EmpleadosColumn.SituacionEmpleado - 1)];
			entity.IdTitulacion = (reader.IsDBNull(((int)EmpleadosColumn.IdTitulacion - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdTitulacion - 1)];
			entity.FormacionAcademica = (reader.IsDBNull(((int)EmpleadosColumn.FormacionAcademica - 1)))?null:(System.String)reader[((int)EmpleadosColumn.FormacionAcademica - 1)];
			entity.ExperienciaLaboral = (reader.IsDBNull(((int)EmpleadosColumn.ExperienciaLaboral - 1)))?null:(System.String)reader[((int)EmpleadosColumn.ExperienciaLaboral - 1)];
			entity.Idiomas = (reader.IsDBNull(((int)EmpleadosColumn.Idiomas - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Idiomas - 1)];
			entity.OtrosRequisitos = (reader.IsDBNull(((int)EmpleadosColumn.OtrosRequisitos - 1)))?null:(System.String)reader[((int)EmpleadosColumn.OtrosRequisitos - 1)];
			entity.EmailPersonal = (reader.IsDBNull(((int)EmpleadosColumn.EmailPersonal - 1)))?null:(System.String)reader[((int)EmpleadosColumn.EmailPersonal - 1)];
			entity.Telefono2 = (reader.IsDBNull(((int)EmpleadosColumn.Telefono2 - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Telefono2 - 1)];
			entity.IdCentroCoste = (reader.IsDBNull(((int)EmpleadosColumn.IdCentroCoste - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdCentroCoste - 1)];
			entity.Bloqueado = (System.Boolean)reader[((int)EmpleadosColumn.Bloqueado - 1)];
			entity.Foto = (reader.IsDBNull(((int)EmpleadosColumn.Foto - 1)))?null:(System.Byte[])reader[((int)EmpleadosColumn.Foto - 1)];
			entity.IdCentroTrabajo = (reader.IsDBNull(((int)EmpleadosColumn.IdCentroTrabajo - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdCentroTrabajo - 1)];
			entity.Discapacidad = (System.Int32)reader[((int)EmpleadosColumn.Discapacidad - 1)];
			entity.OtrosCursos = (reader.IsDBNull(((int)EmpleadosColumn.OtrosCursos - 1)))?null:(System.String)reader[((int)EmpleadosColumn.OtrosCursos - 1)];
			entity.Carnets = (reader.IsDBNull(((int)EmpleadosColumn.Carnets - 1)))?null:(System.String)reader[((int)EmpleadosColumn.Carnets - 1)];
			entity.RecursoPreventivo = (reader.IsDBNull(((int)EmpleadosColumn.RecursoPreventivo - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.RecursoPreventivo - 1)];
			entity.ComiteEmpresa = (reader.IsDBNull(((int)EmpleadosColumn.ComiteEmpresa - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.ComiteEmpresa - 1)];
			entity.DelegadoPrevencion = (reader.IsDBNull(((int)EmpleadosColumn.DelegadoPrevencion - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.DelegadoPrevencion - 1)];
			entity.Sindicato = (reader.IsDBNull(((int)EmpleadosColumn.Sindicato - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.Sindicato - 1)];
			entity.IdCliente = (reader.IsDBNull(((int)EmpleadosColumn.IdCliente - 1)))?null:(System.String)reader[((int)EmpleadosColumn.IdCliente - 1)];
			entity.IdTipoEmpleado = (reader.IsDBNull(((int)EmpleadosColumn.IdTipoEmpleado - 1)))?null:(System.Int32?)reader[((int)EmpleadosColumn.IdTipoEmpleado - 1)];
			// Marks the refreshed values as the entity's unchanged baseline. This clears the
			// change state the setters above would otherwise leave.
			entity.AcceptChanges();
		}
		#endregion
	}
}

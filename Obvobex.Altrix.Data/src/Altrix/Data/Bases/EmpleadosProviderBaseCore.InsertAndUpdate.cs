/*
 * Saves an Empleados entity through two stored procedures: Insert creates a row and Update changes
 * one. Each method opens a fresh SqlDatabase on the provider's connection string, gets a command
 * for its procedure, raises OnDataRequesting, and binds every fixed column. It then binds any
 * custom fields registered for the Empleados type. The command runs inside the caller's
 * transaction when one is given, or on its own otherwise. Afterwards both methods copy IdEmpleado
 * into OriginalIdEmpleado, call AcceptChanges, raise OnDataRequested, and turn the execution
 * result into a bool. The two methods bind the same column list, and Update adds only the original
 * key.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region EmpleadosProviderBaseCore
	
	///<summary>
	/// This class is the base class for any <see cref="EmpleadosProviderBase"/> implementation.
	/// </summary>
	public partial class EmpleadosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Empleados, Obvobex.Altrix.Model.EmpleadosKey>
	{
		#region Insert overloads

		///<summary>
		/// Inserts a Obvobex.Altrix.Model.Empleados object using a SqlTransaction
		///</summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Empleados entity)
		{
            // A new SqlDatabase is built on every call from _connectionString, and no connection
            // is opened in this method; execution is left to Utility.ExecuteNonQuery further down.
            SqlDatabase db = new SqlDatabase(_connectionString);
            // The parameters added below are matched to this stored procedure by name, so each "@"
            // name must correspond to a parameter that Empleados_Insert declares.
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "Empleados_Insert");
			
			
				// The requesting event fires before this method adds any parameter, so handlers
				// see the command and the entity but none of the values bound below.
				OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));


            	
			
				// The key is sent as a plain string. Insert sends no original key, because there
				// is no earlier stored value for it to refer to.
				db.AddInParameter(cmd, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			
				db.AddInParameter(cmd, "@Nombre", DbType.String, entity.Nombre);
			
				db.AddInParameter(cmd, "@Apellidos", DbType.String, entity.Apellidos);
			
				db.AddInParameter(cmd, "@RazonSocial", DbType.String, entity.RazonSocial);
			
				db.AddInParameter(cmd, "@CIFDNI", DbType.String, entity.CIFDNI);
			
				db.AddInParameter(cmd, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			
				db.AddInParameter(cmd, "@Sexo", DbType.String, entity.Sexo);
			
				db.AddInParameter(cmd, "@IdSeguridadSocial", DbType.String, entity.IdSeguridadSocial);
			
				db.AddInParameter(cmd, "@IdCategoriaProfesional", DbType.String, entity.IdCategoriaProfesional);
			
				// For nullable columns, the ternary sends DBNull.Value when the property is null.
				// A parameter whose value is CLR null counts as not supplied in SqlClient, so
				// DBNull.Value is what turns it into a SQL NULL. The (object) cast gives both
				// branches one type, so a null FechaNacimiento becomes DBNull.Value and a set date
				// goes in as a boxed DateTime.
				db.AddInParameter(cmd, "@FechaNacimiento", DbType.DateTime, entity.FechaNacimiento == null ? System.DBNull.Value : (object)entity.FechaNacimiento);
			
				// Unlike IdCalendario two parameters below, IdSysObject is passed as it stands,
				// with no DBNull substitution.
				db.AddInParameter(cmd, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			
				db.AddInParameter(cmd, "@IdProveedor", DbType.String, entity.IdProveedor);
			
				db.AddInParameter(cmd, "@IdCalendario", DbType.Int64, entity.IdCalendario == null ? System.DBNull.Value : (object)entity.IdCalendario);
			
				db.AddInParameter(cmd, "@EMail", DbType.String, entity.EMail);
			
				// This follows the same null-to-DBNull rule as FechaNacimiento. A null
				// RequiereFichaje is stored as NULL, not as false.
				db.AddInParameter(cmd, "@RequiereFichaje", DbType.Boolean, entity.RequiereFichaje == null ? System.DBNull.Value : (object)entity.RequiereFichaje);
			
				db.AddInParameter(cmd, "@Direccion", DbType.String, entity.Direccion);
			
				db.AddInParameter(cmd, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			
				db.AddInParameter(cmd, "@Municipio", DbType.String, entity.Municipio);
			
				db.AddInParameter(cmd, "@Provincia", DbType.String, entity.Provincia);
			
				db.AddInParameter(cmd, "@IdPais", DbType.String, entity.IdPais);
			
				db.AddInParameter(cmd, "@Telefono", DbType.String, entity.Telefono);
			
				db.AddInParameter(cmd, "@FAX", DbType.String, entity.FAX);
			
				db.AddInParameter(cmd, "@IdPuntoTrabajo", DbType.String, entity.IdPuntoTrabajo);
			
				db.AddInParameter(cmd, "@IdMoneda", DbType.String, entity.IdMoneda);
			
				db.AddInParameter(cmd, "@Moneda", DbType.String, entity.Moneda);
			
				db.AddInParameter(cmd, "@FechaCosteHora", DbType.DateTime, entity.FechaCosteHora == null ? System.DBNull.Value : (object)entity.FechaCosteHora);
			
				db.AddInParameter(cmd, "@TipoContrato", DbType.Int32, entity.TipoContrato == null ? System.DBNull.Value : (object)entity.TipoContrato);
			
				db.AddInParameter(cmd, "@Observaciones", DbType.String, entity.Observaciones);
			
				db.AddInParameter(cmd, "@IdTarifa", DbType.Int64, entity.IdTarifa == null ? System.DBNull.Value : (object)entity.IdTarifa);
			
				db.AddInParameter(cmd, "@Firma", DbType.String, entity.Firma);
			
				// The image goes in as DbType.Binary, taken directly from the entity property.
				db.AddInParameter(cmd, "@ImagenFirma", DbType.Binary, entity.ImagenFirma);
			
				db.AddInParameter(cmd, "@IdUsuario", DbType.String, entity.IdUsuario);
			
				db.AddInParameter(cmd, "@Movil", DbType.String, entity.Movil);
			
				db.AddInParameter(cmd, "@EstadoCivil", DbType.String, entity.EstadoCivil);
			
				db.AddInParameter(cmd, "@Hijos", DbType.Int32, entity.Hijos == null ? System.DBNull.Value : (object)entity.Hijos);
			
				db.AddInParameter(cmd, "@IdFichaje", DbType.Int64, entity.IdFichaje == null ? System.DBNull.Value : (object)entity.IdFichaje);
			
				db.AddInParameter(cmd, "@IdCargo", DbType.String, entity.IdCargo);
			
				db.AddInParameter(cmd, "@ExtensionTelefono", DbType.String, entity.ExtensionTelefono);
			
				db.AddInParameter(cmd, "@ExtensionTelefono2", DbType.String, entity.ExtensionTelefono2);
			
				// The three hourly prices are bound as DbType.Decimal straight from the entity,
				// with no null substitution.
				db.AddInParameter(cmd, "@PrecioHoraNormal", DbType.Decimal, entity.PrecioHoraNormal);
			
				db.AddInParameter(cmd, "@PrecioHoraExtra", DbType.Decimal, entity.PrecioHoraExtra);
			
				db.AddInParameter(cmd, "@PrecioHoraFestivo", DbType.Decimal, entity.PrecioHoraFestivo);
			
				db.AddInParameter(cmd, "@SituacionEmpleado", DbType.Int32, entity.SituacionEmpleado);
			
				db.AddInParameter(cmd, "@IdTitulacion", DbType.String, entity.IdTitulacion);
			
				db.AddInParameter(cmd, "@FormacionAcademica", DbType.String, entity.FormacionAcademica);
			
				db.AddInParameter(cmd, "@ExperienciaLaboral", DbType.String, entity.ExperienciaLaboral);
			
				db.AddInParameter(cmd, "@Idiomas", DbType.String, entity.Idiomas);
			
				db.AddInParameter(cmd, "@OtrosRequisitos", DbType.String, entity.OtrosRequisitos);
			
				db.AddInParameter(cmd, "@EmailPersonal", DbType.String, entity.EmailPersonal);
			
				db.AddInParameter(cmd, "@Telefono2", DbType.String, entity.Telefono2);
			
				db.AddInParameter(cmd, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste == null ? System.DBNull.Value : (object)entity.IdCentroCoste);
			
				// Bloqueado is passed directly, while RequiereFichaje above goes through the
				// DBNull check.
				db.AddInParameter(cmd, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			
				db.AddInParameter(cmd, "@Foto", DbType.Binary, entity.Foto);
			
				db.AddInParameter(cmd, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo == null ? System.DBNull.Value : (object)entity.IdCentroTrabajo);
			
				db.AddInParameter(cmd, "@Discapacidad", DbType.Int32, entity.Discapacidad);
			
				db.AddInParameter(cmd, "@OtrosCursos", DbType.String, entity.OtrosCursos);
			
				db.AddInParameter(cmd, "@Carnets", DbType.String, entity.Carnets);
			
				db.AddInParameter(cmd, "@RecursoPreventivo", DbType.Int32, entity.RecursoPreventivo == null ? System.DBNull.Value : (object)entity.RecursoPreventivo);
			
				db.AddInParameter(cmd, "@ComiteEmpresa", DbType.Int32, entity.ComiteEmpresa == null ? System.DBNull.Value : (object)entity.ComiteEmpresa);
			
				db.AddInParameter(cmd, "@DelegadoPrevencion", DbType.Int32, entity.DelegadoPrevencion == null ? System.DBNull.Value : (object)entity.DelegadoPrevencion);
			
				db.AddInParameter(cmd, "@Sindicato", DbType.Int32, entity.Sindicato == null ? System.DBNull.Value : (object)entity.Sindicato);
			
				db.AddInParameter(cmd, "@IdCliente", DbType.String, entity.IdCliente);
			
				db.AddInParameter(cmd, "@IdTipoEmpleado", DbType.Int32, entity.IdTipoEmpleado == null ? System.DBNull.Value : (object)entity.IdTipoEmpleado);
			
			    // Custom columns defined for the Empleados type are appended after the fixed ones.
			    // Each is named "@" plus its Campo, gets its DbType from Utility.GetDbType on
			    // IdCampoSource, and takes its value from entity.CustomFields under the same
			    // Campo. For example, a Campo of "Talla" binds "@Talla" from
			    // entity.CustomFields["Talla"].
			    TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Empleados));
			    // When GetCustomFields returns null, only the fixed columns are sent.
			    if (customFields != null)
                    foreach (LineaTabla column in customFields)
                        db.AddInParameter(cmd, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);

			// results keeps the integer from the execution helper and becomes the return value.
			int results = 0;
			// With a TransactionManager, the insert runs on that manager's transaction, so its
			// outcome follows whatever the caller later commits or rolls back.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				// With no TransactionManager, the command runs through db by itself.
				results = Utility.ExecuteNonQuery(db, cmd);
			}
			
			// Once inserted, the stored key equals the current key. Copying it into
			// OriginalIdEmpleado means a later Update binds this value as @OriginalIdEmpleado.
			entity.OriginalIdEmpleado = entity.IdEmpleado;
			// Insert calls AcceptChanges before raising OnDataRequested, so handlers of the event
			// see the entity after the call.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			// Convert.ToBoolean maps any nonzero integer to true and zero to false. A result of 1
			// returns true, and a result of 0 returns false.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods

		///<summary>
		/// Updates a Obvobex.Altrix.Model.Empleados object.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Empleados entity)
		{
            // As in Insert, each call builds its own SqlDatabase from _connectionString.
            SqlDatabase db = new SqlDatabase(_connectionString);
            // Parameter names below must match those declared by Empleados_Update.
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "Empleados_Update");
			
				// The event fires before any parameter is added, as in Insert.
				OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
				// The current key value is bound here. It may differ from the original bound next
				// if the caller has changed IdEmpleado since the last save.
				db.AddInParameter(cmd, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			
				// OriginalIdEmpleado is reset to IdEmpleado after every Insert and Update in this
				// class. If the caller changes IdEmpleado from "A" to "B", this call sends
				// @IdEmpleado "B" and @OriginalIdEmpleado "A".
				db.AddInParameter(cmd, "@OriginalIdEmpleado", DbType.String, entity.OriginalIdEmpleado);
			
				db.AddInParameter(cmd, "@Nombre", DbType.String, entity.Nombre);
			
				db.AddInParameter(cmd, "@Apellidos", DbType.String, entity.Apellidos);
			
				db.AddInParameter(cmd, "@RazonSocial", DbType.String, entity.RazonSocial);
			
				db.AddInParameter(cmd, "@CIFDNI", DbType.String, entity.CIFDNI);
			
				db.AddInParameter(cmd, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			
				db.AddInParameter(cmd, "@Sexo", DbType.String, entity.Sexo);
			
				db.AddInParameter(cmd, "@IdSeguridadSocial", DbType.String, entity.IdSeguridadSocial);
			
				db.AddInParameter(cmd, "@IdCategoriaProfesional", DbType.String, entity.IdCategoriaProfesional);
			
				// Nullable columns use the same DBNull substitution as in Insert. Keeping the two
				// lists identical keeps both procedures receiving the same shape of data.
				db.AddInParameter(cmd, "@FechaNacimiento", DbType.DateTime, entity.FechaNacimiento == null ? System.DBNull.Value : (object)entity.FechaNacimiento);
			
				db.AddInParameter(cmd, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			
				db.AddInParameter(cmd, "@IdProveedor", DbType.String, entity.IdProveedor);
			
				db.AddInParameter(cmd, "@IdCalendario", DbType.Int64, entity.IdCalendario == null ? System.DBNull.Value : (object)entity.IdCalendario);
			
				db.AddInParameter(cmd, "@EMail", DbType.String, entity.EMail);
			
				db.AddInParameter(cmd, "@RequiereFichaje", DbType.Boolean, entity.RequiereFichaje == null ? System.DBNull.Value : (object)entity.RequiereFichaje);
			
				db.AddInParameter(cmd, "@Direccion", DbType.String, entity.Direccion);
			
				db.AddInParameter(cmd, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			
				db.AddInParameter(cmd, "@Municipio", DbType.String, entity.Municipio);
			
				db.AddInParameter(cmd, "@Provincia", DbType.String, entity.Provincia);
			
				db.AddInParameter(cmd, "@IdPais", DbType.String, entity.IdPais);
			
				db.AddInParameter(cmd, "@Telefono", DbType.String, entity.Telefono);
			
				db.AddInParameter(cmd, "@FAX", DbType.String, entity.FAX);
			
				db.AddInParameter(cmd, "@IdPuntoTrabajo", DbType.String, entity.IdPuntoTrabajo);
			
				db.AddInParameter(cmd, "@IdMoneda", DbType.String, entity.IdMoneda);
			
				db.AddInParameter(cmd, "@Moneda", DbType.String, entity.Moneda);
			
				db.AddInParameter(cmd, "@FechaCosteHora", DbType.DateTime, entity.FechaCosteHora == null ? System.DBNull.Value : (object)entity.FechaCosteHora);
			
				db.AddInParameter(cmd, "@TipoContrato", DbType.Int32, entity.TipoContrato == null ? System.DBNull.Value : (object)entity.TipoContrato);
			
				db.AddInParameter(cmd, "@Observaciones", DbType.String, entity.Observaciones);
			
				db.AddInParameter(cmd, "@IdTarifa", DbType.Int64, entity.IdTarifa == null ? System.DBNull.Value : (object)entity.IdTarifa);
			
				db.AddInParameter(cmd, "@Firma", DbType.String, entity.Firma);
			
				db.AddInParameter(cmd, "@ImagenFirma", DbType.Binary, entity.ImagenFirma);
			
				db.AddInParameter(cmd, "@IdUsuario", DbType.String, entity.IdUsuario);
			
				db.AddInParameter(cmd, "@Movil", DbType.String, entity.Movil);
			
				db.AddInParameter(cmd, "@EstadoCivil", DbType.String, entity.EstadoCivil);
			
				db.AddInParameter(cmd, "@Hijos", DbType.Int32, entity.Hijos == null ? System.DBNull.Value : (object)entity.Hijos);
			
				db.AddInParameter(cmd, "@IdFichaje", DbType.Int64, entity.IdFichaje == null ? System.DBNull.Value : (object)entity.IdFichaje);
			
				db.AddInParameter(cmd, "@IdCargo", DbType.String, entity.IdCargo);
			
				db.AddInParameter(cmd, "@ExtensionTelefono", DbType.String, entity.ExtensionTelefono);
			
				db.AddInParameter(cmd, "@ExtensionTelefono2", DbType.String, entity.ExtensionTelefono2);
			
				db.AddInParameter(cmd, "@PrecioHoraNormal", DbType.Decimal, entity.PrecioHoraNormal);
			
				db.AddInParameter(cmd, "@PrecioHoraExtra", DbType.Decimal, entity.PrecioHoraExtra);
			
				db.AddInParameter(cmd, "@PrecioHoraFestivo", DbType.Decimal, entity.PrecioHoraFestivo);
			
				db.AddInParameter(cmd, "@SituacionEmpleado", DbType.Int32, entity.SituacionEmpleado);
			
				db.AddInParameter(cmd, "@IdTitulacion", DbType.String, entity.IdTitulacion);
			
				db.AddInParameter(cmd, "@FormacionAcademica", DbType.String, entity.FormacionAcademica);
			
				db.AddInParameter(cmd, "@ExperienciaLaboral", DbType.String, entity.ExperienciaLaboral);
			
				db.AddInParameter(cmd, "@Idiomas", DbType.String, entity.Idiomas);
			
				db.AddInParameter(cmd, "@OtrosRequisitos", DbType.String, entity.OtrosRequisitos);
			
				db.AddInParameter(cmd, "@EmailPersonal", DbType.String, entity.EmailPersonal);
			
				db.AddInParameter(cmd, "@Telefono2", DbType.String, entity.Telefono2);
			
				db.AddInParameter(cmd, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste == null ? System.DBNull.Value : (object)entity.IdCentroCoste);
			
				db.AddInParameter(cmd, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			
				db.AddInParameter(cmd, "@Foto", DbType.Binary, entity.Foto);
			
				db.AddInParameter(cmd, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo == null ? System.DBNull.Value : (object)entity.IdCentroTrabajo);
			
				db.AddInParameter(cmd, "@Discapacidad", DbType.Int32, entity.Discapacidad);
			
				db.AddInParameter(cmd, "@OtrosCursos", DbType.String, entity.OtrosCursos);
			
				db.AddInParameter(cmd, "@Carnets", DbType.String, entity.Carnets);
			
				db.AddInParameter(cmd, "@RecursoPreventivo", DbType.Int32, entity.RecursoPreventivo == null ? System.DBNull.Value : (object)entity.RecursoPreventivo);
			
				db.AddInParameter(cmd, "@ComiteEmpresa", DbType.Int32, entity.ComiteEmpresa == null ? System.DBNull.Value : (object)entity.ComiteEmpresa);
			
				db.AddInParameter(cmd, "@DelegadoPrevencion", DbType.Int32, entity.DelegadoPrevencion == null ? System.DBNull.Value : (object)entity.DelegadoPrevencion);
			
				db.AddInParameter(cmd, "@Sindicato", DbType.Int32, entity.Sindicato == null ? System.DBNull.Value : (object)entity.Sindicato);
			
				db.AddInParameter(cmd, "@IdCliente", DbType.String, entity.IdCliente);
			
				db.AddInParameter(cmd, "@IdTipoEmpleado", DbType.Int32, entity.IdTipoEmpleado == null ? System.DBNull.Value : (object)entity.IdTipoEmpleado);
			
			// Custom fields are bound exactly as in Insert, after all fixed columns.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Empleados));
			// A null custom-field list leaves only the fixed columns and the two keys on the
			// command.
			if (customFields != null)
            foreach (LineaTabla column in customFields)
                db.AddInParameter(cmd, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);

			int results = 0;
			
			// A non-null TransactionManager puts the update on the caller's transaction, while
			// null runs it through db alone.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, cmd);
			}
			
			// After the update, the key just written becomes the new original. A second Update
			// after another key change then sends this value as @OriginalIdEmpleado.
			entity.OriginalIdEmpleado = entity.IdEmpleado;
			// Update raises OnDataRequested before AcceptChanges, the reverse of Insert. Handlers
			// here see the entity before AcceptChanges runs.
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			entity.AcceptChanges();
			// Nonzero becomes true and zero becomes false, as in Insert.
			return Convert.ToBoolean(results);
		}

		#endregion

    }
		#endregion

}

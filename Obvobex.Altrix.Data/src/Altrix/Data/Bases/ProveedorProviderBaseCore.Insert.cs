/*
 * Writes a new Proveedor entity to the database through the "Proveedor_Insert" stored procedure,
 * as this provider's override of Insert. It binds each entity property to a named parameter, adds
 * one parameter per custom field registered for the Proveedor type, and runs the command either
 * inside the caller's transaction or directly against a database built from the provider's
 * connection string. After execution it copies the output stamp into the entity, records its key
 * as the original key and accepts its changes. Requesting and requested events bracket the work
 * with the same command and entity, and the result reports whether the execution count was
 * nonzero.
 */
#region using

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
//<summary>
///This class is the base class for any ProveedorProviderBase implementation.
///It implements the basic CRUD('Create', 'Read', 'Update', 'Delete') methods.
///</summary>
public partial class ProveedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Proveedor, Obvobex.Altrix.Model.ProveedorKey>
{		
	#region Helper Methods
	
	/// <summary>
	/// Inserts a Altrix.Model.Proveedor object.
	/// </summary>
	/// <param name="entity">Altrix.Model.Proveedor object.</param>
	/// <remarks>After inserting the entity, the <see cref="Altrix.Model.Proveedor.IdSysStamp"/> property will be filled
	/// with the new value.</remarks>
	public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Proveedor entity)
	{
		// A new SqlDatabase is built from the connection string on each call; it supplies
		// parameter binding, output reading and the non-transactional execution path even when a
		// transaction manager is passed.
		SqlDatabase database = new SqlDatabase(this._connectionString);
		// The command is obtained by stored procedure name, so every parameter below must match a
		// parameter that procedure declares.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_Insert");
		
		// The requesting event fires before any parameter is bound, so its handlers receive the
		// command without parameters.
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
		
		// Reference-typed values such as strings are passed as they are, with no DBNull
		// substitution like the nullable value types below.
		database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
		database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
		database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
		database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
		database.AddInParameter(commandWrapper, "@Empresa", DbType.String, entity.Empresa);
		database.AddInParameter(commandWrapper, "@Actividad", DbType.String, entity.Actividad);
		database.AddInParameter(commandWrapper, "@Homologado", DbType.Boolean, entity.Homologado);
		database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
		database.AddInParameter(commandWrapper, "@IdClasificacionProveedor", DbType.String, entity.IdClasificacionProveedor);
		database.AddInParameter(commandWrapper, "@IdClienteDelProveedor", DbType.String, entity.IdClienteDelProveedor);
		database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
		database.AddInParameter(commandWrapper, "@IdSector", DbType.String, entity.IdSector);
		database.AddInParameter(commandWrapper, "@ObservacionesProveedor", DbType.String, entity.ObservacionesProveedor);
		database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
		database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
		// A nullable value type with no value would box to a plain null, so DBNull.Value is passed
		// instead to send SQL NULL; for example DtoProntoPago null gives DBNull.Value, while 2.5
		// gives the boxed 2.5.
		database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, (entity.DtoProntoPago.HasValue ? (object) entity.DtoProntoPago : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, (entity.NumeroPagos.HasValue ? (object) entity.NumeroPagos : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (entity.DiaPago1.HasValue ? (object) entity.DiaPago1 : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (entity.DiaPago2.HasValue ? (object) entity.DiaPago2 : System.DBNull.Value));
		// Date ranges and other optional numbers use the same HasValue test, so an unset date
		// reaches the procedure as NULL rather than a default DateTime.
		database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, (entity.InicioNoPago.HasValue ? (object) entity.InicioNoPago : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, (entity.FinNoPago.HasValue ? (object) entity.FinNoPago : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@MantenerCambioDivisa", DbType.Boolean, entity.MantenerCambioDivisa);
		database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
		database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
		database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
		database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
		database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
		database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
		database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);
		database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm);
		database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, entity.TipoPortes);
		database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm);
		database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
		database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, (entity.CuentaContable.HasValue ? (object) entity.CuentaContable : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
		database.AddInParameter(commandWrapper, "@Telefono2", DbType.String, entity.Telefono2);
		database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
		database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
		database.AddInParameter(commandWrapper, "@Web", DbType.String, entity.Web);
		database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, entity.IdRegion);
		database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
		database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
		database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
		database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
		database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
		database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
		database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
		database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago);
		database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, entity.IdGrupoEmpresarial);
		database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, (entity.ContarPago.HasValue ? (object) entity.ContarPago : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@ExtensionTelefono", DbType.String, entity.ExtensionTelefono);
		database.AddInParameter(commandWrapper, "@RefProveedor", DbType.String, entity.RefProveedor);
		database.AddInParameter(commandWrapper, "@TiempoEntregaPedido", DbType.Int32, (entity.TiempoEntregaPedido.HasValue ? (object) entity.TiempoEntregaPedido : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@EsFabricante", DbType.Boolean, entity.EsFabricante);
		database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, (entity.IdDomicilioEnvio.HasValue ? (object) entity.IdDomicilioEnvio : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdDomicilioFactura", DbType.Int32, (entity.IdDomicilioFactura.HasValue ? (object) entity.IdDomicilioFactura : System.DBNull.Value));
		// Amounts such as ImporteTransporte and FactorComision are bound as DbType.Currency and
		// passed unconverted, unlike the optional decimals bound as DbType.Decimal.
		database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte);
		database.AddInParameter(commandWrapper, "@DtoCompras", DbType.Decimal, (entity.DtoCompras.HasValue ? (object) entity.DtoCompras : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
		database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
		database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
		database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion);
		// The stamp is declared as an 8-byte binary output parameter with no input value; it is
		// read back from the command once execution finishes.
		database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
		database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
		database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, (entity.IdTipoTransaccion.HasValue ? (object) entity.IdTipoTransaccion : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, (entity.IdContinente.HasValue ? (object) entity.IdContinente : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, (entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@EsTrader", DbType.Boolean, entity.EsTrader);
		database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, (entity.IdDomicilioProcedencia.HasValue ? (object) entity.IdDomicilioProcedencia : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@FechaHomologacion", DbType.DateTime, (entity.FechaHomologacion.HasValue ? (object) entity.FechaHomologacion : System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@HomologadoEUDR", DbType.Boolean, entity.HomologadoEUDR);
		database.AddInParameter(commandWrapper, "@FechaHomologacionEUDR", DbType.DateTime, (entity.FechaHomologacionEUDR.HasValue ? (object) entity.FechaHomologacionEUDR : System.DBNull.Value));
		
		// Custom fields are looked up by the entity type, so any extra columns configured for
		// Proveedor are appended after the fixed parameters.
		TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Proveedor));
		// A null list means no custom fields are configured, and the command then carries only the
		// fixed parameters.
		if (customFields != null)
		{
			foreach (LineaTabla field in customFields)
			{
				// Each parameter is named after the field's Campo with an "@" prefix, its DbType
				// comes from IdCampoSource, and its value is read from the entity's CustomFields
				// as a Hashtable, where a missing key yields null.
				database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), ((Hashtable)entity.CustomFields)[field.Campo]);
			}
		}
		
		// Holds the count returned by execution, which becomes the method's boolean result.
		int results = 0;
		
		// A supplied transaction manager makes the insert run in the caller's transaction;
		// otherwise it runs directly on the database built above.
		if (transactionManager != null)
		{
			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		}
		else
		{
			results = Utility.ExecuteNonQuery(database, commandWrapper);
		}
		
		// The stamp is read only after execution, since an output parameter is filled by running
		// the procedure.
		object _idSysStamp = database.GetParameterValue(commandWrapper, "@IdSysStamp");
		entity.IdSysStamp = (byte[])_idSysStamp;
		
		// After insertion the original key equals the current key, so later operations on this
		// entity treat IdProveedor as its unchanged stored key.
		entity.OriginalIdProveedor = entity.IdProveedor;
		
		// Changes are accepted only after the stamp and original key have been written, so those
		// values are in place when AcceptChanges runs.
		entity.AcceptChanges();
		
		// The requested event fires after the entity has been updated, so handlers see the new
		// stamp and the accepted state.
		OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
		
		// Convert.ToBoolean maps zero to false and any nonzero count to true, so 1 affected row
		// returns true and 0 returns false.
		return Convert.ToBoolean(results);
	}
	#endregion		
}
}

/*
 * Saves the changes of one Clientes entity to the data store by running the "Clientes_Update"
 * stored procedure. The Update method builds the command and raises OnDataRequesting. It then
 * binds each entity property as an input parameter, sending DBNull for nullable properties that
 * are null, and adds an output parameter for a new stamp. After those it appends one parameter per
 * configured custom field. It runs the command either through the given transaction manager or
 * directly on the database, and treats zero affected rows as a concurrency failure. On success it
 * copies the returned stamp and the current key back into the entity, raises OnDataRequested,
 * accepts the entity's changes and returns true.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ClientesProviderBase"/> implementation.
	/// It exposes predefined (CRUD) methods that encapsulates access to methods of the Data Access Framework.
	/// and returns objects of type Clientes
	///</summary>
	public partial class ClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Clientes, Obvobex.Altrix.Model.ClientesKey>
	{
		#region Custom Methods

		/// <summary>
		/// Update an existing row in the datasource. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Clientes object must have the primary key set</param>
		/// <remarks>
		/// Update Clientes
		/// </remarks>
		/// <returns>true if operation is suceesful false if not</returns>	
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Clientes entity)
		{
			// A new SqlDatabase is built from _connectionString on every call. It is used to add
			// parameters and read the output value even when a transaction manager is supplied; in
			// that case only execution goes through the transaction manager.
			SqlDatabase database = new SqlDatabase(_connectionString);			
			// The command targets the "Clientes_Update" stored procedure, so every parameter name
			// added below must match a parameter the procedure accepts.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_Update");

			// Fires before this method binds any parameters, passing the command, the operation
			// name "Update" and the entity to subscribers.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));		

			// Each property is read through a cast to ClientesBase, so an entity that is not a
			// ClientesBase throws InvalidCastException here, before anything reaches the database.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdCliente);
			// The current key and the original key are both sent. After a successful update
			// OriginalIdCliente is set equal to IdCliente, so a later update of the same entity
			// sends the same value in both parameters unless the key is edited again.
			database.AddInParameter(commandWrapper, "@OriginalIdCliente", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).OriginalIdCliente);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, ((Obvobex.Altrix.Model.ClientesBase)entity).IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).RazonSocial);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).CIFDNI);
			database.AddInParameter(commandWrapper, "@Empresa", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).Empresa);
			database.AddInParameter(commandWrapper, "@Actividad", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).Actividad);
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdIdioma);
			database.AddInParameter(commandWrapper, "@IdSector", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdSector);
			database.AddInParameter(commandWrapper, "@ObservacionesCliente", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).ObservacionesCliente);
			// Non-nullable value properties such as this int are bound directly, with no null
			// check and no conversion to DBNull.
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).TratamientoIVA);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).Bloqueado);
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, ((Obvobex.Altrix.Model.ClientesBase)entity).DtoProntoPago);
			database.AddInParameter(commandWrapper, "@CopiasAlbaran", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).CopiasAlbaran);
			database.AddInParameter(commandWrapper, "@CopiasFactura", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).CopiasFactura);
			database.AddInParameter(commandWrapper, "@PeriodicidadFacturas", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).PeriodicidadFacturas);
			database.AddInParameter(commandWrapper, "@AgruparAlbaranes", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).AgruparAlbaranes);
			// Nullable properties are mapped by hand: a null value becomes DBNull.Value and
			// anything else is boxed, with the object cast giving both branches of the conditional
			// one type. For example, NumeroPagos null sends DBNull, while NumeroPagos 3 sends 3
			// typed as Int32.
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).NumeroPagos != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).NumeroPagos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).DiasPrimerPago != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).DiasPrimerPago : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).DiasSiguientesPagos != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).DiasSiguientesPagos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).DiaPago1 != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).DiaPago1 : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).DiaPago2 != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).DiaPago2 : DBNull.Value);
			// The same null-to-DBNull mapping applies to the two DateTime values, so an unset
			// InicioNoPago or FinNoPago reaches the procedure as SQL NULL rather than a default
			// date.
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, ((Obvobex.Altrix.Model.ClientesBase)entity).InicioNoPago != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).InicioNoPago : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, ((Obvobex.Altrix.Model.ClientesBase)entity).FinNoPago != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).FinNoPago : DBNull.Value);
			database.AddInParameter(commandWrapper, "@MantenerCambioDivisa", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).MantenerCambioDivisa);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdFormaPago);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).CCC);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdRepresentante);
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdRepresentante2);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdTransportista);
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IBAN);
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdIncoterm);
			database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).TipoPortes);
			database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).MunicipioIncoterm);
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).VencimientoNatural);
			// CuentaContable is a nullable 64-bit value. Null is sent as DBNull; otherwise the
			// value is sent as Int64.
			database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, ((Obvobex.Altrix.Model.ClientesBase)entity).CuentaContable != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).CuentaContable : DBNull.Value);
			// These Currency limits are not null-checked, unlike LimiteCreditoInterno further
			// down, so they are passed exactly as the entity holds them.
			database.AddInParameter(commandWrapper, "@LimiteCESCESolicitado", DbType.Currency, ((Obvobex.Altrix.Model.ClientesBase)entity).LimiteCESCESolicitado);
			database.AddInParameter(commandWrapper, "@LimiteCESCEConcedido", DbType.Currency, ((Obvobex.Altrix.Model.ClientesBase)entity).LimiteCESCEConcedido);
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).Telefono);
			database.AddInParameter(commandWrapper, "@Telefono2", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).Telefono2);
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).FAX);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).EMail);
			database.AddInParameter(commandWrapper, "@Web", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).Web);
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdRegion);
			database.AddInParameter(commandWrapper, "@IdClasificacionCliente", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdClasificacionCliente);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdPais);
			database.AddInParameter(commandWrapper, "@DireccionFactura", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).DireccionFactura);
			database.AddInParameter(commandWrapper, "@CodigoPostalFactura", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).CodigoPostalFactura);
			database.AddInParameter(commandWrapper, "@MunicipioFactura", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).MunicipioFactura);
			database.AddInParameter(commandWrapper, "@ProvinciaFactura", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).ProvinciaFactura);
			database.AddInParameter(commandWrapper, "@IdPaisFactura", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdPaisFactura);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdMoneda);
			database.AddInParameter(commandWrapper, "@AlbaranValorado", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).AlbaranValorado);
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdCuentaBancaria);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).TipoExpedicion);
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).FormaPago);
			database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdGrupoEmpresarial);
			database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).ContarPago);
			database.AddInParameter(commandWrapper, "@RazonSocialFactura", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).RazonSocialFactura);
			database.AddInParameter(commandWrapper, "@ExtensionTelefono", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).ExtensionTelefono);
			database.AddInParameter(commandWrapper, "@RefCliente", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).RefCliente);
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, ((Obvobex.Altrix.Model.ClientesBase)entity).FactorComision);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).TipoComision);
			database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).IdContinente != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).IdContinente : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).IdDomicilioEnvio != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).IdDomicilioEnvio : DBNull.Value);
			// Sends the stamp bytes the entity currently holds. After a successful update, the
			// entity's stamp is replaced with the value returned in @ReturnedIdSysStamp.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, ((Obvobex.Altrix.Model.ClientesBase)entity).IdSysStamp);
			database.AddInParameter(commandWrapper, "@IdAtradius", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdAtradius);
			database.AddInParameter(commandWrapper, "@SujetoAtradius", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).SujetoAtradius);
			database.AddInParameter(commandWrapper, "@OcultarEnPlanning", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).OcultarEnPlanning);
			database.AddInParameter(commandWrapper, "@DestinatariosEnPlanning", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).DestinatariosEnPlanning);
			database.AddInParameter(commandWrapper, "@CriticoPago", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).CriticoPago);
			database.AddInParameter(commandWrapper, "@ReclamacionPara", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).ReclamacionPara);
			database.AddInParameter(commandWrapper, "@ReclamacionCopia", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).ReclamacionCopia);
			database.AddInParameter(commandWrapper, "@SujetoRPA", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).SujetoRPA);
			database.AddInParameter(commandWrapper, "@IdDomicilioConsignado", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).IdDomicilioConsignado != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).IdDomicilioConsignado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, ((Obvobex.Altrix.Model.ClientesBase)entity).IdMonedaComision);
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).IdTipoTransaccion != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).IdTipoTransaccion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@SujetoRPAExport", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).SujetoRPAExport);
			// Decimal discounts also use the nullable pattern: DtoVentas null becomes DBNull,
			// while DtoProntoPago above is bound directly.
			database.AddInParameter(commandWrapper, "@DtoVentas", DbType.Decimal, ((Obvobex.Altrix.Model.ClientesBase)entity).DtoVentas != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).DtoVentas : DBNull.Value);
			database.AddInParameter(commandWrapper, "@LimiteCreditoInterno", DbType.Currency, ((Obvobex.Altrix.Model.ClientesBase)entity).LimiteCreditoInterno != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).LimiteCreditoInterno : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, ((Obvobex.Altrix.Model.ClientesBase)entity).IdTarifa != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).IdTarifa : DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoAgrupacionAlbaran", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).TipoAgrupacionAlbaran);
			database.AddInParameter(commandWrapper, "@ValidarTickets", DbType.Boolean, ((Obvobex.Altrix.Model.ClientesBase)entity).ValidarTickets);
			database.AddInParameter(commandWrapper, "@LimiteCreditoInternoVM", DbType.Currency, ((Obvobex.Altrix.Model.ClientesBase)entity).LimiteCreditoInternoVM != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).LimiteCreditoInternoVM : DBNull.Value);
			database.AddInParameter(commandWrapper, "@LimiteCESCESolicitadoVM", DbType.Currency, ((Obvobex.Altrix.Model.ClientesBase)entity).LimiteCESCESolicitadoVM);
			database.AddInParameter(commandWrapper, "@LimiteCESCEConcedidoVM", DbType.Currency, ((Obvobex.Altrix.Model.ClientesBase)entity).LimiteCESCEConcedidoVM);
			database.AddInParameter(commandWrapper, "@IdTipoPlanificacion", DbType.Int32, ((Obvobex.Altrix.Model.ClientesBase)entity).IdTipoPlanificacion != null ? (object)((Obvobex.Altrix.Model.ClientesBase)entity).IdTipoPlanificacion : DBNull.Value);
			// An output parameter sized to 8 bytes receives the new stamp from the procedure and
			// is read back only after the row count check passes.
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
		
			// custom properties
			TList<Obvobex.Altrix.Model.LineaTabla> fields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Clientes));
			// When GetCustomFields returns null, no extra parameters are added and only the fixed
			// set above is sent.
			if (fields != null)
			{
				// Each custom field adds a parameter named "@" plus its Campo, typed by
				// Utility.GetDbType from IdCampoSource and valued from the entity's CustomFields
				// under the same key. The entity must therefore be a Clientes whose CustomFields
				// holds a value for every configured field name.
				foreach(Obvobex.Altrix.Model.LineaTabla field in fields)	
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), ((Obvobex.Altrix.Model.Clientes) entity).CustomFields[field.Campo]);
			}
		
			// Holds the affected-row count returned by whichever execution path runs below.
			int results = 0;
			// With a transaction manager, the update runs as part of that manager's work.
			// Otherwise it runs directly on the database created above.
			if (transactionManager != null)
			{
				// Execution through the transaction manager; the database object is still used
				// afterwards to read the output parameter.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Without a transaction manager, the command runs directly against the database
				// built from _connectionString.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Zero affected rows means the procedure updated nothing, and this throws
			// DBConcurrencyException. In that case the entity keeps its old stamp, its original
			// key and its pending changes, and OnDataRequested is not raised.
			if (results == 0) throw new DBConcurrencyException("Concurrency exception");

			
			// Get Output parameters
			((Obvobex.Altrix.Model.ClientesBase)entity).IdSysStamp = (byte[]) database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			
			((ClientesBase)entity).OriginalIdCliente = ((ClientesBase)entity).IdCliente;
			
			// Raised after the new stamp and the synchronized original key are written into the
			// entity, but before AcceptChanges is called.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
					
			((Obvobex.Altrix.Model.EntityBaseCore) entity ).AcceptChanges();

			// Convert.ToBoolean returns true for any nonzero count, so a count of 1 or 2 both
			// yield true. Because zero has already thrown, this method only returns true when it
			// returns normally.
			return Convert.ToBoolean(results);
		}
		#endregion
	} // end class
} // end namespace

using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="AlbaranesProviderBase"/> implementation.
	/// It exposes CRUD methods, custom select methods as well as a System.Transactions aware API... </summary>
	public partial class AlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Albaranes, Obvobex.Altrix.Model.AlbaranesKey>
	{

		///<summary>
		/// Saves all property values and any dirty child associations that can be reached through this entity.
		/// This operation is performed within a database transaction by using the supplied transaction,
		/// or create a new transaction if transaction is null.
		/// All child objects are saved by calling their DeepSave method. 
		/// If this object is new then insert, otherwise update.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Albaranes instance</param>
		/// <param name="deepSaveType">Enumeration, One of AllChildren|IncludingChildren|ExcludingChildren</param>
		/// <param name="childTypes">array of Types that is children of Albaranes</param>
		/// <param name="innerList">a collection of already visited objects that prevents infinite recursion</param>
		/// <returns>True if deeopSave succeeded for all child property collections</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Albaranes entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null note saves nothing and reports failure instead of throwing.
			if (entity == null)
			{
				return false;
			}
	
			#region Composite Parent Properties
			// Save Source for IdBancoSource
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) 
				&& entity.IdBancoSource != null)
			{
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				// Each parent record is saved before the note so that its key is known; the key is
				// then copied into the note's foreign key column, which the note's own save
				// writes.
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			// Save Source for IdSysCentroProductivoSource
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) 
				&& entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			// Save Source for IdClienteSource
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) 
				&& entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			// Save Source for IdClienteDestinoSource
			if (CanDeepSave(entity, "Clientes|IdClienteDestinoSource", deepSaveType, innerList) 
				&& entity.IdClienteDestinoSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteDestinoSource);
				// The destination customer is a second reference into the same customer table, so
				// its key comes from IdCliente on the source record.
				entity.IdClienteDestino = entity.IdClienteDestinoSource.IdCliente;
			}
			// Save Source for IdSysContratoSource
			if (CanDeepSave(entity, "Contratos|IdSysContratoSource", deepSaveType, innerList) 
				&& entity.IdSysContratoSource != null)
			{
				DataRepository.ContratosProvider.Save(transactionManager, entity.IdSysContratoSource);
				entity.IdSysContrato = entity.IdSysContratoSource.IdSysContrato;
			}
			// Save Source for IdCuentaBancariaSource
			if (CanDeepSave(entity, "CuentasBancarias|IdCuentaBancariaSource", deepSaveType, innerList) 
				&& entity.IdCuentaBancariaSource != null)
			{
				DataRepository.CuentasBancariasProvider.Save(transactionManager, entity.IdCuentaBancariaSource);
				entity.IdCuentaBancaria = entity.IdCuentaBancariaSource.IdCuentaBancaria;
			}
			// Save Source for IdDomicilioEnvioSource
			if (CanDeepSave(entity, "Domicilios|IdDomicilioEnvioSource", deepSaveType, innerList) 
				&& entity.IdDomicilioEnvioSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioEnvioSource);
				entity.IdDomicilioEnvio = entity.IdDomicilioEnvioSource.IdDomicilio;
			}
			// Save Source for IdSysFacturaSource
			if (CanDeepSave(entity, "Facturas|IdSysFacturaSource", deepSaveType, innerList) 
				&& entity.IdSysFacturaSource != null)
			{
				DataRepository.FacturasProvider.Save(transactionManager, entity.IdSysFacturaSource);
				entity.IdSysFactura = entity.IdSysFacturaSource.IdSysFactura;
			}
			// Save Source for IdFormaPagoSource
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) 
				&& entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			// Save Source for IdIncidenciaSource
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) 
				&& entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			// Save Source for IdIncotermSource
			if (CanDeepSave(entity, "Incoterm|IdIncotermSource", deepSaveType, innerList) 
				&& entity.IdIncotermSource != null)
			{
				DataRepository.IncotermProvider.Save(transactionManager, entity.IdIncotermSource);
				entity.IdIncoterm = entity.IdIncotermSource.IdIncoterm;
			}
			// Save Source for IdMonedaSource
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			// Save Source for IdMonedaComisionSource
			if (CanDeepSave(entity, "Monedas|IdMonedaComisionSource", deepSaveType, innerList) 
				&& entity.IdMonedaComisionSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComisionSource);
				// The commission currency is a second reference into the currency table, stored
				// separately from the note's main currency.
				entity.IdMonedaComision = entity.IdMonedaComisionSource.IdMoneda;
			}
			// Save Source for IdPaisSource
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				&& entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			// Save Source for IdPaisEnvioSource
			if (CanDeepSave(entity, "Paises|IdPaisEnvioSource", deepSaveType, innerList) 
				&& entity.IdPaisEnvioSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisEnvioSource);
				// The shipping country is a second reference into the country table, stored
				// separately from the main country.
				entity.IdPaisEnvio = entity.IdPaisEnvioSource.IdPais;
			}
			// Save Source for IdSysPedidoSource
			if (CanDeepSave(entity, "Pedidos|IdSysPedidoSource", deepSaveType, innerList) 
				&& entity.IdSysPedidoSource != null)
			{
				DataRepository.PedidosProvider.Save(transactionManager, entity.IdSysPedidoSource);
				entity.IdSysPedido = entity.IdSysPedidoSource.IdSysPedido;
			}
			// Save Source for IdProyectoSource
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) 
				&& entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			// Save Source for IdRepresentanteSource
			if (CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList) 
				&& entity.IdRepresentanteSource != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
				entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
			}
			// Save Source for IdRepresentante2Source
			if (CanDeepSave(entity, "Representantes|IdRepresentante2Source", deepSaveType, innerList) 
				&& entity.IdRepresentante2Source != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentante2Source);
				// The second representative is a second reference into the representative table,
				// stored separately from the first.
				entity.IdRepresentante2 = entity.IdRepresentante2Source.IdRepresentante;
			}
			// Save Source for IdRPASource
			if (CanDeepSave(entity, "RPA|IdRPASource", deepSaveType, innerList) 
				&& entity.IdRPASource != null)
			{
				DataRepository.RPAProvider.Save(transactionManager, entity.IdRPASource);
				entity.IdRPA = entity.IdRPASource.IdRPA;
			}
			// Save Source for IdSerieAlbaranesSource
			if (CanDeepSave(entity, "Series|IdSerieAlbaranesSource", deepSaveType, innerList) 
				&& entity.IdSerieAlbaranesSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSerieAlbaranesSource);
				// The series key is held under a different name on the source record, IdSerie,
				// than on the note.
				entity.IdSerieAlbaranes = entity.IdSerieAlbaranesSource.IdSerie;
			}
			// Save Source for IdTarifaSource
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				&& entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			// Save Source for TipoComisionSource
			if (CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList) 
				&& entity.TipoComisionSource != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
				entity.TipoComision = entity.TipoComisionSource.TipoComision;
			}
			// Save Source for IdTipoTransaccionSource
			if (CanDeepSave(entity, "TipoTransaccion|IdTipoTransaccionSource", deepSaveType, innerList) 
				&& entity.IdTipoTransaccionSource != null)
			{
				DataRepository.TipoTransaccionProvider.Save(transactionManager, entity.IdTipoTransaccionSource);
				entity.IdTipoTransaccion = entity.IdTipoTransaccionSource.IdTipoTransaccion;
			}
			// Save Source for IdTipoTratamientoSource
			if (CanDeepSave(entity, "TipoTratamiento|IdTipoTratamientoSource", deepSaveType, innerList) 
				&& entity.IdTipoTratamientoSource != null)
			{
				DataRepository.TipoTratamientoProvider.Save(transactionManager, entity.IdTipoTratamientoSource);
				entity.IdTipoTratamiento = entity.IdTipoTratamientoSource.IdTipoTratamiento;
			}
			// Save Source for IdTransportistaSource
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) 
				&& entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			#region Save Entity
			// Save the entity (deleted entities are already taken care of, so for those this will not do anything)
			// Deleted entities must be saved last as they might be referenced by other entities...
			if (!entity.IsDeleted) 
			{
				this.Save(transactionManager, entity);
			}
			#endregion 

			Dictionary<string, KeyValuePair<Delegate, object>> collectionDictionary = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region RelacionCompraVentaCollection
			// CanDeepSave decides from the save type, the allowed child types and the
			// visited-object session whether this collection takes part in this save.
			if (CanDeepSave(entity.RelacionCompraVentaCollection, "List<RelacionCompraVenta>|RelacionCompraVentaCollection", deepSaveType, innerList)) 
			{
				foreach (RelacionCompraVenta child in entity.RelacionCompraVentaCollection)
				{
					// Update foreign key values
					if (child.IdSysAlbaranVentaSource != null)
					{
					// A child that carries its own reference to a note takes that note's key,
					// which may differ from this one; only children without such a reference are
					// tied to the note being saved.
					child.IdSysAlbaranVenta = child.IdSysAlbaranVentaSource.IdSysAlbaran;
					}
					else
					{
					// For a newly inserted note this value is valid only because the note was
					// saved above; moving this loop before that save would give the children an
					// unassigned key.
					child.IdSysAlbaranVenta = entity.IdSysAlbaran;
					}
				}
	
				// A collection is queued when it still has items or has pending deletions, so a
				// list whose last item was removed still has that removal written; a collection
				// with neither is skipped.
				if (entity.RelacionCompraVentaCollection.Count > 0 || entity.RelacionCompraVentaCollection.DeletedItems.Count > 0)
				{
					// The child save is queued rather than run at once; the arguments are packed
					// in the exact order of the provider's DeepSave parameters, since they are
					// passed positionally through DynamicInvoke.
					collectionDictionary.Add("RelacionCompraVentaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< RelacionCompraVenta >) DataRepository.RelacionCompraVentaProvider.DeepSave, new object[] { transactionManager, entity.RelacionCompraVentaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 

			#region GPPesadaSalidaCollection
			if (CanDeepSave(entity.GPPesadaSalidaCollection, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepSaveType, innerList)) 
			{
				foreach (GPPesadaSalida child in entity.GPPesadaSalidaCollection)
				{
					// Update foreign key values
					if (child.IdSysAlbaranSource != null)
					{
					// Weighing records are linked through IdSysAlbaran, whereas purchase/sale
					// relations and work reports use IdSysAlbaranVenta.
					child.IdSysAlbaran = child.IdSysAlbaranSource.IdSysAlbaran;
					}
					else
					{
					child.IdSysAlbaran = entity.IdSysAlbaran;
					}
				}
	
				if (entity.GPPesadaSalidaCollection.Count > 0 || entity.GPPesadaSalidaCollection.DeletedItems.Count > 0)
				{
					collectionDictionary.Add("GPPesadaSalidaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< GPPesadaSalida >) DataRepository.GPPesadaSalidaProvider.DeepSave, new object[] { transactionManager, entity.GPPesadaSalidaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 

			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList)) 
			{
				foreach (ParteOTM child in entity.ParteOTMCollection)
				{
					// Update foreign key values
					if (child.IdSysAlbaranVentaSource != null)
					{
					child.IdSysAlbaranVenta = child.IdSysAlbaranVentaSource.IdSysAlbaran;
					}
					else
					{
					child.IdSysAlbaranVenta = entity.IdSysAlbaran;
					}
				}
	
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					collectionDictionary.Add("ParteOTMCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepSave, new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 

			#region LineasAlbaranesCollection
			if (CanDeepSave(entity.LineasAlbaranesCollection, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepSaveType, innerList)) 
			{
				foreach (LineasAlbaranes child in entity.LineasAlbaranesCollection)
				{
					// Update foreign key values
					if (child.IdSysAlbaranSource != null)
					{
					// Note lines are linked through IdSysAlbaran, the same column name as on the
					// note itself.
					child.IdSysAlbaran = child.IdSysAlbaranSource.IdSysAlbaran;
					}
					else
					{
					child.IdSysAlbaran = entity.IdSysAlbaran;
					}
				}
	
				if (entity.LineasAlbaranesCollection.Count > 0 || entity.LineasAlbaranesCollection.DeletedItems.Count > 0)
				{
					collectionDictionary.Add("LineasAlbaranesCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepSave, new object[] { transactionManager, entity.LineasAlbaranesCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 

	
			// Deep save the child collections
			foreach (KeyValuePair<Delegate, object> collection in collectionDictionary.Values)
			{
				// Child collections are saved in the order they were added to the dictionary;
				// every queued save shares the same transaction manager and visited-object
				// session, which keeps recursion from revisiting objects already saved.
				collection.Key.DynamicInvoke(collection.Value as object[]);
			}
			
			// A deleted note is removed only after its child collections have been saved, because
			// those children may still reference it; deleting it earlier would leave them pointing
			// at a missing row.
			if (entity.IsDeleted) 
			{
				this.Save(transactionManager, entity);
			}
			// The dictionary holds delegates and argument arrays that reference the transaction
			// manager and collections; it is cleared once all queued saves have run.
			collectionDictionary = null;
			
			
			// True is returned whenever the note is not null; failures in the parent or child
			// saves are not turned into a false result here.
			return true;
		}
	}
} // end namespace

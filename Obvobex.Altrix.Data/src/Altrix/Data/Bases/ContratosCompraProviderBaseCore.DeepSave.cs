/*
 * Saves a purchase contract together with its related records inside one transaction manager.
 * DeepSave works in three phases. First it saves each referenced record that is present and passes
 * CanDeepSave, and copies that record's key into the matching foreign-key field. Next it saves the
 * contract itself unless it is marked deleted. Last it stamps the contract key onto five child
 * collections and deep-saves them. A deleted contract is saved only after its children have been
 * processed. Two builder classes for ContratosCompraColumn only forward their constructor
 * arguments to their generic bases.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Obvobex.Altrix.Model;
using System.Xml.Serialization ;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the Data Access Logic Component base implementation for the <see cref="ContratosCompra"/> business entity.
	///</summary>
	public partial class ContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContratosCompra, Obvobex.Altrix.Model.ContratosCompraKey>
	{		
	
		#region Deep Save Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ContratosCompra object with criteria based of a list of child types.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="entity">Obvobex.Altrix.Model.ContratosCompra object to save.</param>
		/// <param name="deepSaveType">An enumeration value indicating whether to insert or update entities, or to determine automatically.</param>
		/// <param name="childTypes">A list of <see cref="ContratosCompra"/> child types for which child entities will be saved.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that maintains a list of objects that are already processed.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ContratosCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false before anything is saved. Every other path returns true,
			// whatever the nested calls do.
			if (entity == null)
			{
				return false;
			}
			
			// Each reference block follows the same pattern: save the related record through its
			// provider, then copy its key into the contract's own field. Because of the &&
			// short-circuit, CanDeepSave runs first with a "Type|Property" key for every
			// reference, even when the source object is null. The null check only decides whether
			// the save and key copy happen.
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) && entity.IdBancoSource != null)
			{
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				// The key is read after the provider's Save, so the foreign key holds whatever key
				// the source carries once it has been saved. These parent saves come before the
				// contract's own Save so its foreign-key fields are already filled in.
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}			
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) && entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}			
			if (CanDeepSave(entity, "Contactos|IdContactoSource", deepSaveType, innerList) && entity.IdContactoSource != null)
			{
				DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoSource);
				entity.IdContacto = entity.IdContactoSource.IdContacto;
			}			
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) && entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}			
			// Domicilios is used for two different references, envio and procedencia. Both read
			// IdDomicilio from their own source and write it to separate fields.
			if (CanDeepSave(entity, "Domicilios|IdDomicilioEnvioSource", deepSaveType, innerList) && entity.IdDomicilioEnvioSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioEnvioSource);
				entity.IdDomicilioEnvio = entity.IdDomicilioEnvioSource.IdDomicilio;
			}			
			if (CanDeepSave(entity, "Domicilios|IdDomicilioProcedenciaSource", deepSaveType, innerList) && entity.IdDomicilioProcedenciaSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioProcedenciaSource);
				entity.IdDomicilioProcedencia = entity.IdDomicilioProcedenciaSource.IdDomicilio;
			}			
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) && entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}			
			if (CanDeepSave(entity, "Incoterm|IdIncotermSource", deepSaveType, innerList) && entity.IdIncotermSource != null)
			{
				DataRepository.IncotermProvider.Save(transactionManager, entity.IdIncotermSource);
				entity.IdIncoterm = entity.IdIncotermSource.IdIncoterm;
			}			
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}			
			if (CanDeepSave(entity, "Monedas|IdMonedaComisionSource", deepSaveType, innerList) && entity.IdMonedaComisionSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComisionSource);
				entity.IdMonedaComision = entity.IdMonedaComisionSource.IdMoneda;
			}			
			// Paises backs four separate references, and each copies its source's IdPais into its
			// own field. For example, if IdPaisEnvioSource.IdPais is 34 after its save,
			// IdPaisEnvio becomes 34, no matter what the other three hold.
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}			
			if (CanDeepSave(entity, "Paises|IdPaisProcedenciaSource", deepSaveType, innerList) && entity.IdPaisProcedenciaSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisProcedenciaSource);
				entity.IdPaisProcedencia = entity.IdPaisProcedenciaSource.IdPais;
			}			
			if (CanDeepSave(entity, "Paises|IdPaisEnvioSource", deepSaveType, innerList) && entity.IdPaisEnvioSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisEnvioSource);
				entity.IdPaisEnvio = entity.IdPaisEnvioSource.IdPais;
			}			
			if (CanDeepSave(entity, "Paises|IdPaisProcedencia2Source", deepSaveType, innerList) && entity.IdPaisProcedencia2Source != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisProcedencia2Source);
				entity.IdPaisProcedencia2 = entity.IdPaisProcedencia2Source.IdPais;
			}			
			if (CanDeepSave(entity, "Plan|IdPlanSource", deepSaveType, innerList) && entity.IdPlanSource != null)
			{
				DataRepository.PlanProvider.Save(transactionManager, entity.IdPlanSource);
				entity.IdPlan = entity.IdPlanSource.IdPlan;
			}			
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) && entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}			
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) && entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}			
			if (CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList) && entity.IdRepresentanteSource != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
				entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
			}			
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}			
			// Here the key property on the source is named TipoComision, not Id-prefixed. The
			// contract field is TipoComision as well.
			if (CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList) && entity.TipoComisionSource != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
				entity.TipoComision = entity.TipoComisionSource.TipoComision;
			}			
			if (CanDeepSave(entity, "TipoTransaccion|IdTipoTransaccionSource", deepSaveType, innerList) && entity.IdTipoTransaccionSource != null)
			{
				DataRepository.TipoTransaccionProvider.Save(transactionManager, entity.IdTipoTransaccionSource);
				entity.IdTipoTransaccion = entity.IdTipoTransaccionSource.IdTipoTransaccion;
			}			
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) && entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}			
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSolicitaSource", deepSaveType, innerList) && entity.IdUsuarioSolicitaSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSolicitaSource);
				entity.IdUsuarioSolicita = entity.IdUsuarioSolicitaSource.IdUsuario;
			}			
			#region Update
			
			// A contract that is not deleted is written here, before any child collection is
			// touched. The children read entity.IdSysContrato afterwards, so they see the value
			// present after this save.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			#endregion
			
			#region List<T> Properties

			//delayed loading children collections, which are of type list. 
			//If the collection is not null, then and then only we are going to save the elements.
			Dictionary<string, KeyValuePair<Delegate, object>> listProps = new Dictionary<string, KeyValuePair<Delegate, object>>();		
			// For collections, CanDeepSave receives the collection itself rather than the
			// contract, keyed as "List<T>|PropertyName".
			if (CanDeepSave(entity.LineasContratosCompraCollection, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepSaveType, innerList))
			{
				// Each child gets its IdSysContrato filled in before being queued. If the child
				// points at a contract through its own IdSysContratoSource, that contract's key
				// wins. Otherwise the child takes this contract's key.
				foreach(LineasContratosCompra tmpEntity in entity.LineasContratosCompraCollection)
				{
					if (tmpEntity.IdSysContratoSource != null)
					{
						tmpEntity.IdSysContrato = tmpEntity.IdSysContratoSource.IdSysContrato;
					}
					else
					{
						tmpEntity.IdSysContrato = entity.IdSysContrato;
					}
				}
				
				// A collection is queued even when it is empty, as long as it has deleted items.
				// For example, after removing 3 lines, Count is 0 and DeletedItems.Count is 3, so
				// the deep save still runs and can persist those removals. A collection with
				// neither items nor deleted items is skipped.
				if (entity.LineasContratosCompraCollection.Count > 0 || entity.LineasContratosCompraCollection.DeletedItems.Count > 0)
				{
					// The provider's DeepSave is wrapped in a DeepSaveHandle delegate so it can be
					// stored next to its arguments and invoked later.
					DeepSaveHandle<LineasContratosCompra> handle = new DeepSaveHandle<LineasContratosCompra>(DataRepository.LineasContratosCompraProvider.DeepSave);
						
					// The argument array must match the delegate's parameter order: transaction
					// manager, collection, deepSaveType, childTypes, session. The same childTypes
					// and innerList are passed down, so nested saves share one session. Each
					// collection name is added only once, so Add never sees a duplicate key here.
					listProps.Add("LineasContratosCompraCollection", new KeyValuePair<Delegate, object>(handle, new object[]{transactionManager, entity.LineasContratosCompraCollection, deepSaveType, childTypes, innerList}));
				}
			}
			
			// The pattern is the same as for the contract lines: stamp the contract key on each
			// weighing entry, then queue a deep save if there are items or deleted items.
			if (CanDeepSave(entity.GPPesadaEntradaCollection, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepSaveType, innerList))
			{
				foreach(GPPesadaEntrada tmpEntity in entity.GPPesadaEntradaCollection)
				{
					if (tmpEntity.IdSysContratoSource != null)
					{
						tmpEntity.IdSysContrato = tmpEntity.IdSysContratoSource.IdSysContrato;
					}
					else
					{
						tmpEntity.IdSysContrato = entity.IdSysContrato;
					}
				}
				
				if (entity.GPPesadaEntradaCollection.Count > 0 || entity.GPPesadaEntradaCollection.DeletedItems.Count > 0)
				{
					DeepSaveHandle<GPPesadaEntrada> handle = new DeepSaveHandle<GPPesadaEntrada>(DataRepository.GPPesadaEntradaProvider.DeepSave);
						
					listProps.Add("GPPesadaEntradaCollection", new KeyValuePair<Delegate, object>(handle, new object[]{transactionManager, entity.GPPesadaEntradaCollection, deepSaveType, childTypes, innerList}));
				}
			}
			
			// The pattern is the same for purchase delivery notes.
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				foreach(AlbaranCompra tmpEntity in entity.AlbaranCompraCollection)
				{
					if (tmpEntity.IdSysContratoSource != null)
					{
						tmpEntity.IdSysContrato = tmpEntity.IdSysContratoSource.IdSysContrato;
					}
					else
					{
						tmpEntity.IdSysContrato = entity.IdSysContrato;
					}
				}
				
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					DeepSaveHandle<AlbaranCompra> handle = new DeepSaveHandle<AlbaranCompra>(DataRepository.AlbaranCompraProvider.DeepSave);
						
					listProps.Add("AlbaranCompraCollection", new KeyValuePair<Delegate, object>(handle, new object[]{transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList}));
				}
			}
			
			// The pattern is the same for contract invoicing rows.
			if (CanDeepSave(entity.FacturacionContratoCompraCollection, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepSaveType, innerList))
			{
				foreach(FacturacionContratoCompra tmpEntity in entity.FacturacionContratoCompraCollection)
				{
					if (tmpEntity.IdSysContratoSource != null)
					{
						tmpEntity.IdSysContrato = tmpEntity.IdSysContratoSource.IdSysContrato;
					}
					else
					{
						tmpEntity.IdSysContrato = entity.IdSysContrato;
					}
				}
				
				if (entity.FacturacionContratoCompraCollection.Count > 0 || entity.FacturacionContratoCompraCollection.DeletedItems.Count > 0)
				{
					DeepSaveHandle<FacturacionContratoCompra> handle = new DeepSaveHandle<FacturacionContratoCompra>(DataRepository.FacturacionContratoCompraProvider.DeepSave);
						
					listProps.Add("FacturacionContratoCompraCollection", new KeyValuePair<Delegate, object>(handle, new object[]{transactionManager, entity.FacturacionContratoCompraCollection, deepSaveType, childTypes, innerList}));
				}
			}
			
			// The pattern is the same for purchase orders, the last of the five child collections.
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				foreach(PedidosCompra tmpEntity in entity.PedidosCompraCollection)
				{
					if (tmpEntity.IdSysContratoSource != null)
					{
						tmpEntity.IdSysContrato = tmpEntity.IdSysContratoSource.IdSysContrato;
					}
					else
					{
						tmpEntity.IdSysContrato = entity.IdSysContrato;
					}
				}
				
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					DeepSaveHandle<PedidosCompra> handle = new DeepSaveHandle<PedidosCompra>(DataRepository.PedidosCompraProvider.DeepSave);
						
					listProps.Add("PedidosCompraCollection", new KeyValuePair<Delegate, object>(handle, new object[]{transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList}));
				}
			}
			
			// The queued deep saves run only after all five collections have been stamped with
			// keys.
			foreach(KeyValuePair<Delegate, object> handleKey in listProps.Values)
			{						
				// DynamicInvoke binds the stored array to the delegate's parameters at run time. A
				// count or type mismatch therefore surfaces as an exception at this point, not at
				// compile time. Exceptions thrown inside a nested DeepSave arrive wrapped in a
				// TargetInvocationException. The bool each nested call returns is discarded.
				handleKey.Key.DynamicInvoke(handleKey.Value as object[]);
			}
			
			// A deleted contract skipped the earlier Save and is saved only here, after its child
			// collections have been processed. This lets dependent rows be handled before the
			// parent record itself.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			#endregion //End List<T> Properties
			
			//Lets clean up
			listProps = null;			
			// True means the method ran to completion. It does not reflect the results of the
			// provider saves or the nested deep saves.
			return true;			
		}
		#endregion
		
	}//End Class
	
	#region ContratosCompraFilterBuilder
	/// <summary>
	/// Builds filters over ContratosCompraColumn. All three constructors pass their arguments
	/// unchanged to SqlFilterBuilder, which defines how ignoreCase and useAnd are applied.
	/// </summary>
	[CLSCompliant(true)]
	public class ContratosCompraFilterBuilder : SqlFilterBuilder<ContratosCompraColumn>
	{
	
		#region Constructors
		/// <summary>
		/// The parameterless form relies entirely on the base defaults for case handling and for
		/// how clauses are joined.
		/// </summary>
		public ContratosCompraFilterBuilder() : base() { }
		public ContratosCompraFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		public ContratosCompraFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion

	#region ContratosCompraParameterBuilder
	/// <summary>
	/// The parameterized counterpart of ContratosCompraFilterBuilder. It has the same three
	/// constructors, forwarded unchanged to ParameterizedSqlFilterBuilder for
	/// ContratosCompraColumn.
	/// </summary>
	[CLSCompliant(true)]
	public class ContratosCompraParameterBuilder : ParameterizedSqlFilterBuilder<ContratosCompraColumn>
	{
		
		#region Constructors
		/// <summary>
		/// No state is added here, so any builder behaviour comes from the generic base class.
		/// </summary>
		public ContratosCompraParameterBuilder() : base() { }
		public ContratosCompraParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		public ContratosCompraParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion

} // end namespace

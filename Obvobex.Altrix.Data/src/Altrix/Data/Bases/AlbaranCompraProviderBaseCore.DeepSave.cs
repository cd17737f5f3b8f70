/*
 * Persists an AlbaranCompra and its related records inside the caller's transaction, in a fixed
 * order. First, each referenced parent that CanDeepSave allows is saved, and its key is copied
 * into the matching foreign-key field. Next, the root row is saved unless it is flagged deleted.
 * Then every allowed child collection has its foreign key pointed at the root and is handed to
 * that child provider's DeepSave. A root flagged deleted is saved only after the children have
 * been processed, and the transaction manager, deepSaveType, childTypes and innerList go unchanged
 * into every nested call.
 */
using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="AlbaranCompraProviderBase"/> implementation.
	/// It exposes predefined SQL methods.
	///</summary>	
	public abstract partial class AlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlbaranCompra, Obvobex.Altrix.Model.AlbaranCompraKey>
	{

		#region DeepSave

		/// <summary>
		/// Deep Saves the <see cref="IBusinessEntity"/> object from the persistence layer. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.AlbaranCompra"/> to save within a transaction.</param>
		/// <param name="deepSaveType">The type object that contains the deep save child entities that should also be saved when saving the target entity.</param>
		/// <param name="childTypes">An <see cref="Type"/> array of child entity types to include when deep saving the target entities.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that should be null for normal use, but is used by the framework to prevent infinite recursion</param>
		/// <returns>true if deep saved successfully; otherwise, false</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AlbaranCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			// A null root returns false before anything is saved; past this check the only exit is
			// the return true at the end.
			if (entity == null)
				return false;

			#region AlbaranCompra
			// Each parent block follows the same pattern. CanDeepSave decides from the
			// "Type|Property" key, the deep-save mode and the session whether this relation is
			// included, and the referenced object must also be loaded (non-null). If either test
			// fails, the foreign-key value already on the entity is left as it is.
			if (CanDeepSave(entity, "AlbaranCompra|IdSysAlbaranTransporteSource", deepSaveType, innerList) 
				&& entity.IdSysAlbaranTransporteSource != null)
			{
				// The related AlbaranCompra is saved with the shallow Save, not DeepSave, so its
				// own parents and children are not followed from this point.
				DataRepository.AlbaranCompraProvider.Save(transactionManager, entity.IdSysAlbaranTransporteSource);
				// The key is read after Save, so the root points at whatever key the parent holds
				// once persisted. For example, if the referenced note has IdSysAlbaran 42 after
				// saving, IdSysAlbaranTransporte becomes 42 before the root row is written.
				entity.IdSysAlbaranTransporte = entity.IdSysAlbaranTransporteSource.IdSysAlbaran;
			}
			#endregion 
			
			#region BancosIdBancoSource	
			// Every parent block must stay above the root Save further down, because the root row
			// is written with the foreign keys copied in these blocks; a parent handled after it
			// would leave the stored row with the old key.
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) 
				&& entity.IdBancoSource != null)
			{
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			#endregion 
			
			#region CentrosProductivosIdSysCentroProductivoSource	
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) 
				&& entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			#endregion 
			
			#region CheckListIdCheckListSource	
			if (CanDeepSave(entity, "CheckList|IdCheckListSource", deepSaveType, innerList) 
				&& entity.IdCheckListSource != null)
			{
				DataRepository.CheckListProvider.Save(transactionManager, entity.IdCheckListSource);
				entity.IdCheckList = entity.IdCheckListSource.IdCheckList;
			}
			#endregion 
			
			#region ContratosCompraIdSysContratoSource	
			if (CanDeepSave(entity, "ContratosCompra|IdSysContratoSource", deepSaveType, innerList) 
				&& entity.IdSysContratoSource != null)
			{
				DataRepository.ContratosCompraProvider.Save(transactionManager, entity.IdSysContratoSource);
				entity.IdSysContrato = entity.IdSysContratoSource.IdSysContrato;
			}
			#endregion 
			
			#region DepartamentosIdDepartamentoSource	
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			#endregion 
			
			#region DomiciliosIdDomicilioEnvioSource	
			// Two relations share DomiciliosProvider here. The property half of the key string is
			// what lets CanDeepSave tell them apart, and each copies the source's IdDomicilio into
			// its own foreign-key field.
			if (CanDeepSave(entity, "Domicilios|IdDomicilioEnvioSource", deepSaveType, innerList) 
				&& entity.IdDomicilioEnvioSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioEnvioSource);
				entity.IdDomicilioEnvio = entity.IdDomicilioEnvioSource.IdDomicilio;
			}
			#endregion 
			
			#region DomiciliosIdDomicilioProcedenciaSource	
			// Same provider and same key property as the block above, but this one fills
			// IdDomicilioProcedencia, so the two can point at different addresses.
			if (CanDeepSave(entity, "Domicilios|IdDomicilioProcedenciaSource", deepSaveType, innerList) 
				&& entity.IdDomicilioProcedenciaSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioProcedenciaSource);
				entity.IdDomicilioProcedencia = entity.IdDomicilioProcedenciaSource.IdDomicilio;
			}
			#endregion 
			
			#region EmpleadosIdResponsableDescargaSource	
			if (CanDeepSave(entity, "Empleados|IdResponsableDescargaSource", deepSaveType, innerList) 
				&& entity.IdResponsableDescargaSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableDescargaSource);
				entity.IdResponsableDescarga = entity.IdResponsableDescargaSource.IdEmpleado;
			}
			#endregion 
			
			#region FacturaCompraIdSysFacturaSource	
			if (CanDeepSave(entity, "FacturaCompra|IdSysFacturaSource", deepSaveType, innerList) 
				&& entity.IdSysFacturaSource != null)
			{
				DataRepository.FacturaCompraProvider.Save(transactionManager, entity.IdSysFacturaSource);
				entity.IdSysFactura = entity.IdSysFacturaSource.IdSysFactura;
			}
			#endregion 
			
			#region FormaPagosIdFormaPagoSource	
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) 
				&& entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			#endregion 
			
			#region GPConductorIdSysConductorSource	
			if (CanDeepSave(entity, "GPConductor|IdSysConductorSource", deepSaveType, innerList) 
				&& entity.IdSysConductorSource != null)
			{
				DataRepository.GPConductorProvider.Save(transactionManager, entity.IdSysConductorSource);
				entity.IdSysConductor = entity.IdSysConductorSource.IdSysConductor;
			}
			#endregion 
			
			#region ImportacionIdSysImportacionSource	
			if (CanDeepSave(entity, "Importacion|IdSysImportacionSource", deepSaveType, innerList) 
				&& entity.IdSysImportacionSource != null)
			{
				DataRepository.ImportacionProvider.Save(transactionManager, entity.IdSysImportacionSource);
				entity.IdSysImportacion = entity.IdSysImportacionSource.IdSysImportacion;
			}
			#endregion 
			
			#region IncidenciaIdIncidenciaSource	
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) 
				&& entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			#endregion 
			
			#region IncotermIdIncotermSource	
			if (CanDeepSave(entity, "Incoterm|IdIncotermSource", deepSaveType, innerList) 
				&& entity.IdIncotermSource != null)
			{
				DataRepository.IncotermProvider.Save(transactionManager, entity.IdIncotermSource);
				entity.IdIncoterm = entity.IdIncotermSource.IdIncoterm;
			}
			#endregion 
			
			#region MonedasIdMonedaSource	
			// Both Monedas relations use MonedasProvider; IdMoneda and IdMonedaComision each
			// receive the IdMoneda of their own source object.
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region MonedasIdMonedaComisionSource	
			if (CanDeepSave(entity, "Monedas|IdMonedaComisionSource", deepSaveType, innerList) 
				&& entity.IdMonedaComisionSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComisionSource);
				entity.IdMonedaComision = entity.IdMonedaComisionSource.IdMoneda;
			}
			#endregion 
			
			#region PaisesIdPaisSource	
			// Four Paises relations follow, all saved through PaisesProvider and each copying
			// IdPais into a different field (IdPais, IdPaisEnvio, IdPaisProcedencia,
			// IdPaisProcedencia2).
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				&& entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			#region PaisesIdPaisEnvioSource	
			if (CanDeepSave(entity, "Paises|IdPaisEnvioSource", deepSaveType, innerList) 
				&& entity.IdPaisEnvioSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisEnvioSource);
				entity.IdPaisEnvio = entity.IdPaisEnvioSource.IdPais;
			}
			#endregion 
			
			#region PaisesIdPaisProcedenciaSource	
			if (CanDeepSave(entity, "Paises|IdPaisProcedenciaSource", deepSaveType, innerList) 
				&& entity.IdPaisProcedenciaSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisProcedenciaSource);
				entity.IdPaisProcedencia = entity.IdPaisProcedenciaSource.IdPais;
			}
			#endregion 
			
			#region PaisesIdPaisProcedencia2Source	
			if (CanDeepSave(entity, "Paises|IdPaisProcedencia2Source", deepSaveType, innerList) 
				&& entity.IdPaisProcedencia2Source != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisProcedencia2Source);
				entity.IdPaisProcedencia2 = entity.IdPaisProcedencia2Source.IdPais;
			}
			#endregion 
			
			#region PedidosCompraIdSysPedidoSource	
			if (CanDeepSave(entity, "PedidosCompra|IdSysPedidoSource", deepSaveType, innerList) 
				&& entity.IdSysPedidoSource != null)
			{
				DataRepository.PedidosCompraProvider.Save(transactionManager, entity.IdSysPedidoSource);
				entity.IdSysPedido = entity.IdSysPedidoSource.IdSysPedido;
			}
			#endregion 
			
			#region PlanIdPlanSource	
			if (CanDeepSave(entity, "Plan|IdPlanSource", deepSaveType, innerList) 
				&& entity.IdPlanSource != null)
			{
				DataRepository.PlanProvider.Save(transactionManager, entity.IdPlanSource);
				entity.IdPlan = entity.IdPlanSource.IdPlan;
			}
			#endregion 
			
			#region ProveedorIdProveedorSource	
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) 
				&& entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
			#endregion 
			
			#region ProyectoIdProyectoSource	
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) 
				&& entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 
			
			#region RepresentantesIdRepresentanteSource	
			if (CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList) 
				&& entity.IdRepresentanteSource != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
				entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
			}
			#endregion 
			
			#region SeriesIdSerieAlbaranCompraSource	
			if (CanDeepSave(entity, "Series|IdSerieAlbaranCompraSource", deepSaveType, innerList) 
				&& entity.IdSerieAlbaranCompraSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSerieAlbaranCompraSource);
				entity.IdSerieAlbaranCompra = entity.IdSerieAlbaranCompraSource.IdSerie;
			}
			#endregion 
			
			#region TarifaIdTarifaSource	
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				&& entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region TipoComisionTipoComisionSource	
			// Here the foreign-key property and the parent's key property are both named
			// TipoComision, so the value copied is the parent's TipoComision key, not the source
			// object.
			if (CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList) 
				&& entity.TipoComisionSource != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
				entity.TipoComision = entity.TipoComisionSource.TipoComision;
			}
			#endregion 
			
			#region TipoTransaccionIdTipoTransaccionSource	
			if (CanDeepSave(entity, "TipoTransaccion|IdTipoTransaccionSource", deepSaveType, innerList) 
				&& entity.IdTipoTransaccionSource != null)
			{
				DataRepository.TipoTransaccionProvider.Save(transactionManager, entity.IdTipoTransaccionSource);
				entity.IdTipoTransaccion = entity.IdTipoTransaccionSource.IdTipoTransaccion;
			}
			#endregion 
			
			#region TipoTratamientoIdTipoTratamientoSource	
			if (CanDeepSave(entity, "TipoTratamiento|IdTipoTratamientoSource", deepSaveType, innerList) 
				&& entity.IdTipoTratamientoSource != null)
			{
				DataRepository.TipoTratamientoProvider.Save(transactionManager, entity.IdTipoTratamientoSource);
				entity.IdTipoTratamiento = entity.IdTipoTratamientoSource.IdTipoTratamiento;
			}
			#endregion 
			
			#region TransportistasIdTransportistaSource	
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) 
				&& entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			#region UsuariosIdUsuarioSolicitaSource	
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSolicitaSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSolicitaSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSolicitaSource);
				entity.IdUsuarioSolicita = entity.IdUsuarioSolicitaSource.IdUsuario;
			}
			#endregion 
			
			// Save root entity through provider
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			// Maps each child collection name to that provider's DeepSave delegate plus the
			// argument array to call it with. Children are only collected here and run later,
			// after the root save. Add throws on a duplicate name, and each name below is added at
			// most once.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// Recursive Deep Save of <GPPesadaEntradaCollection>
			#region GPPesadaEntradaCollection
			// Deep Save GPPesadaEntradaCollection
			if(CanDeepSave(entity.GPPesadaEntradaCollection, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepSaveType, innerList))
			{
				// Every child in the collection gets its foreign key set again before any child
				// save runs, including children that already held a value.
				foreach(Obvobex.Altrix.Model.GPPesadaEntrada item in entity.GPPesadaEntradaCollection)
				{
					// A child that carries its own loaded parent object keeps that object's key;
					// otherwise it is attached to the root. For example, with a null
					// IdSysAlbaranCompraSource and a root IdSysAlbaran of 42, the item's
					// IdSysAlbaranCompra becomes 42.
					if(item.IdSysAlbaranCompraSource != null)
					{
						item.IdSysAlbaranCompra = item.IdSysAlbaranCompraSource.IdSysAlbaran;
					}
					else
					{
						// entity.IdSysAlbaran is read after the root Save above, so a key set
						// during that save is what the children receive. For a root flagged
						// deleted, that Save has not run, and the current value is used.
						item.IdSysAlbaranCompra = entity.IdSysAlbaran;
					}
					
				}

				// The handler is registered only when there is something to pass on. A collection
				// with no items and no DeletedItems causes no provider call, while DeletedItems
				// alone is enough to register it.
				if (entity.GPPesadaEntradaCollection.Count > 0 || entity.GPPesadaEntradaCollection.DeletedItems.Count > 0)
				{
				// The cast fixes which DeepSave method the delegate binds to. The object array
				// must match that delegate's parameters in count, order and type, because
				// DynamicInvoke checks them only at run time.
				deepHandles.Add("GPPesadaEntradaCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPPesadaEntrada >) DataRepository.GPPesadaEntradaProvider.DeepSave,
					new object[] { transactionManager, entity.GPPesadaEntradaCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			// Deep Save AlbaranCompraCollection
			if(CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				// These are other AlbaranCompra records whose IdSysAlbaranTransporte points at
				// this one, the reverse of the first parent block. They go back through
				// AlbaranCompraProvider.DeepSave, so this same method runs again for them with the
				// same innerList.
				foreach(Obvobex.Altrix.Model.AlbaranCompra item in entity.AlbaranCompraCollection)
				{
					if(item.IdSysAlbaranTransporteSource != null)
					{
						item.IdSysAlbaranTransporte = item.IdSysAlbaranTransporteSource.IdSysAlbaran;
					}
					else
					{
						// A note with no loaded IdSysAlbaranTransporteSource is linked to the root
						// as its transporte note.
						item.IdSysAlbaranTransporte = entity.IdSysAlbaran;
					}
					
				}

				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("AlbaranCompraCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region LineaAlbaranCompraInspeccionCollection
			// Deep Save LineaAlbaranCompraInspeccionCollection
			if(CanDeepSave(entity.LineaAlbaranCompraInspeccionCollection, "List<LineaAlbaranCompraInspeccion>|LineaAlbaranCompraInspeccionCollection", deepSaveType, innerList))
			{
				// Inspection lines and the regular lines further down link through IdSysAlbaran,
				// whereas the other child types use IdSysAlbaranCompra. The property name must
				// match the child type when editing these blocks.
				foreach(Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion item in entity.LineaAlbaranCompraInspeccionCollection)
				{
					if(item.IdSysAlbaranSource != null)
					{
						item.IdSysAlbaran = item.IdSysAlbaranSource.IdSysAlbaran;
					}
					else
					{
						item.IdSysAlbaran = entity.IdSysAlbaran;
					}
					
				}

				if (entity.LineaAlbaranCompraInspeccionCollection.Count > 0 || entity.LineaAlbaranCompraInspeccionCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("LineaAlbaranCompraInspeccionCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion >) DataRepository.LineaAlbaranCompraInspeccionProvider.DeepSave,
					new object[] { transactionManager, entity.LineaAlbaranCompraInspeccionCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region RelacionCompraVentaCollection
			// Deep Save RelacionCompraVentaCollection
			if(CanDeepSave(entity.RelacionCompraVentaCollection, "List<RelacionCompraVenta>|RelacionCompraVentaCollection", deepSaveType, innerList))
			{
				// RelacionCompraVenta items use IdSysAlbaranCompra like GPPesadaEntrada and
				// ParteOTM. Each child type has its own Source property, and the null test must
				// name the one that belongs to the field being set.
				foreach(Obvobex.Altrix.Model.RelacionCompraVenta item in entity.RelacionCompraVentaCollection)
				{
					if(item.IdSysAlbaranCompraSource != null)
					{
						item.IdSysAlbaranCompra = item.IdSysAlbaranCompraSource.IdSysAlbaran;
					}
					else
					{
						item.IdSysAlbaranCompra = entity.IdSysAlbaran;
					}
					
				}

				if (entity.RelacionCompraVentaCollection.Count > 0 || entity.RelacionCompraVentaCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("RelacionCompraVentaCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.RelacionCompraVenta >) DataRepository.RelacionCompraVentaProvider.DeepSave,
					new object[] { transactionManager, entity.RelacionCompraVentaCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region LineaAlbaranCompraCollection
			// Deep Save LineaAlbaranCompraCollection
			if(CanDeepSave(entity.LineaAlbaranCompraCollection, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepSaveType, innerList))
			{
				// Same pattern as the inspection lines, with the root's IdSysAlbaran as the
				// fallback when IdSysAlbaranSource is not loaded.
				foreach(Obvobex.Altrix.Model.LineaAlbaranCompra item in entity.LineaAlbaranCompraCollection)
				{
					if(item.IdSysAlbaranSource != null)
					{
						item.IdSysAlbaran = item.IdSysAlbaranSource.IdSysAlbaran;
					}
					else
					{
						item.IdSysAlbaran = entity.IdSysAlbaran;
					}
					
				}

				if (entity.LineaAlbaranCompraCollection.Count > 0 || entity.LineaAlbaranCompraCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("LineaAlbaranCompraCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			// Deep Save ParteOTMCollection
			if(CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				// Last child collection registered; after this block deepHandles holds at most six
				// entries, one per collection that passed CanDeepSave and had items or deleted
				// items.
				foreach(Obvobex.Altrix.Model.ParteOTM item in entity.ParteOTMCollection)
				{
					if(item.IdSysAlbaranCompraSource != null)
					{
						item.IdSysAlbaranCompra = item.IdSysAlbaranCompraSource.IdSysAlbaran;
					}
					else
					{
						item.IdSysAlbaranCompra = entity.IdSysAlbaran;
					}
					
				}

				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("ParteOTMCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
					new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region Source Collections
	        // The registered child saves run only here, once the root has been saved (when not
	        // deleted) and every child foreign key is set. No ordering between collections is
	        // enforced beyond the order in which the dictionary yields its values.
	        foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
	        {    
	            // Each stored value is the five-element argument array built at registration. The
	            // result of each child DeepSave is not inspected, so this method still ends with
	            // true.
	            pair.Key.DynamicInvoke(pair.Value as Object[]);
	        }

    		// A deleted root is saved only after its child collections have been handed to their
    		// providers, so records that reference it are processed before the root's deleted
    		// state is persisted.
    		if(entity.IsDeleted)	
				this.Save(transactionManager, entity);
	
			#endregion 
			
			// Drops the local reference to the handler map; it has no effect on the result.
			deepHandles = null;
			// Reaching this point means every enabled parent, the root and every registered child
			// collection have been passed to their providers.
			return true;
		}
		#endregion
		
	}
}

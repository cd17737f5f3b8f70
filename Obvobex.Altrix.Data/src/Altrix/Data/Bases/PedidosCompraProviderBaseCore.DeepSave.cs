using System;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PedidosCompraProviderBase"/> implementation.
	/// It exposes methods that utilize the DeepLoad and <see cref="Obvobex.Altrix.Data.ProviderBase"/> implementations.
	/// In order to deep save all of the child collections, make sure the DeepSave flag is enabled.
	///</summary>
	public partial class PedidosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PedidosCompra, Obvobex.Altrix.Model.PedidosCompraKey>
	{			 			
		#region DeepSave Methods

		/// <summary>
		/// Saves all of the child collections for the <see cref="PedidosCompra"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.PedidosCompra"/> instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <param name="innerList">The inner list.</param>
		/// <returns>
		///		<c>true</c> if the <c>PedidosCompra</c> instance has been successfully saved <c>false</c> otherwise.
		/// </returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PedidosCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false before anything is saved, so no referenced records or
			// children are touched.
			if (entity == null)
			{
				return false;
			}

			
			
			// Save source Obvobex.Altrix.Model.Bancos
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) 
				&& entity.IdBancoSource != null)
			{
				// Each referenced record is saved before the order so that its key exists when it
				// is copied into the foreign key field. If the order were saved first, a new
				// referenced record would leave the field stale.
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				// Copying the key after the save picks up any identity assigned by the provider.
				// If the copy came before the save, a new record would give the order a stale key.
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			
			
			// Save source Obvobex.Altrix.Model.CentrosProductivos
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) 
				&& entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			
			
			// Save source Obvobex.Altrix.Model.CheckList
			if (CanDeepSave(entity, "CheckList|IdCheckListSource", deepSaveType, innerList) 
				&& entity.IdCheckListSource != null)
			{
				DataRepository.CheckListProvider.Save(transactionManager, entity.IdCheckListSource);
				entity.IdCheckList = entity.IdCheckListSource.IdCheckList;
			}
			
			
			// Save source Obvobex.Altrix.Model.Contactos
			if (CanDeepSave(entity, "Contactos|IdContactoSource", deepSaveType, innerList) 
				&& entity.IdContactoSource != null)
			{
				DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoSource);
				entity.IdContacto = entity.IdContactoSource.IdContacto;
			}
			
			
			// Save source Obvobex.Altrix.Model.ContratosCompra
			if (CanDeepSave(entity, "ContratosCompra|IdSysContratoSource", deepSaveType, innerList) 
				&& entity.IdSysContratoSource != null)
			{
				DataRepository.ContratosCompraProvider.Save(transactionManager, entity.IdSysContratoSource);
				entity.IdSysContrato = entity.IdSysContratoSource.IdSysContrato;
			}
			
			
			// Save source Obvobex.Altrix.Model.Departamentos
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			
			
			// Save source Obvobex.Altrix.Model.Domicilios
			if (CanDeepSave(entity, "Domicilios|IdDomicilioEnvioSource", deepSaveType, innerList) 
				&& entity.IdDomicilioEnvioSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioEnvioSource);
				// Both address references use the Domicilios provider, so the same Domicilios
				// record may be saved twice when both point to it. Each reference fills its own
				// foreign key field from IdDomicilio.
				entity.IdDomicilioEnvio = entity.IdDomicilioEnvioSource.IdDomicilio;
			}
			
			
			// Save source Obvobex.Altrix.Model.Domicilios
			if (CanDeepSave(entity, "Domicilios|IdDomicilioProcedenciaSource", deepSaveType, innerList) 
				&& entity.IdDomicilioProcedenciaSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioProcedenciaSource);
				// This is the origin address. It is mapped independently of the delivery address
				// above.
				entity.IdDomicilioProcedencia = entity.IdDomicilioProcedenciaSource.IdDomicilio;
			}
			
			
			// Save source Obvobex.Altrix.Model.Empleados
			if (CanDeepSave(entity, "Empleados|IdResponsableAprobacionSource", deepSaveType, innerList) 
				&& entity.IdResponsableAprobacionSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableAprobacionSource);
				// Approval and authorisation (below) are separate Empleados references, and both
				// take their key from IdEmpleado.
				entity.IdResponsableAprobacion = entity.IdResponsableAprobacionSource.IdEmpleado;
			}
			
			
			// Save source Obvobex.Altrix.Model.Empleados
			if (CanDeepSave(entity, "Empleados|IdResponsableAutorizacionSource", deepSaveType, innerList) 
				&& entity.IdResponsableAutorizacionSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableAutorizacionSource);
				entity.IdResponsableAutorizacion = entity.IdResponsableAutorizacionSource.IdEmpleado;
			}
			
			
			// Save source Obvobex.Altrix.Model.FormaPagos
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) 
				&& entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			
			
			// Save source Obvobex.Altrix.Model.Importacion
			if (CanDeepSave(entity, "Importacion|IdSysImportacionSource", deepSaveType, innerList) 
				&& entity.IdSysImportacionSource != null)
			{
				DataRepository.ImportacionProvider.Save(transactionManager, entity.IdSysImportacionSource);
				entity.IdSysImportacion = entity.IdSysImportacionSource.IdSysImportacion;
			}
			
			
			// Save source Obvobex.Altrix.Model.Incidencia
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) 
				&& entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			
			
			// Save source Obvobex.Altrix.Model.Incoterm
			if (CanDeepSave(entity, "Incoterm|IdIncotermSource", deepSaveType, innerList) 
				&& entity.IdIncotermSource != null)
			{
				DataRepository.IncotermProvider.Save(transactionManager, entity.IdIncotermSource);
				entity.IdIncoterm = entity.IdIncotermSource.IdIncoterm;
			}
			
			
			// Save source Obvobex.Altrix.Model.Monedas
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			
			
			// Save source Obvobex.Altrix.Model.Monedas
			if (CanDeepSave(entity, "Monedas|IdMonedaComisionSource", deepSaveType, innerList) 
				&& entity.IdMonedaComisionSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComisionSource);
				// The commission currency is a second Monedas reference that is independent of
				// IdMoneda.
				entity.IdMonedaComision = entity.IdMonedaComisionSource.IdMoneda;
			}
			
			
			// Save source Obvobex.Altrix.Model.Paises
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				&& entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				// Four separate references point to Paises, and all of them read IdPais. Each
				// string in the CanDeepSave call distinguishes its reference for session tracking.
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			
			
			// Save source Obvobex.Altrix.Model.Paises
			if (CanDeepSave(entity, "Paises|IdPaisEnvioSource", deepSaveType, innerList) 
				&& entity.IdPaisEnvioSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisEnvioSource);
				entity.IdPaisEnvio = entity.IdPaisEnvioSource.IdPais;
			}
			
			
			// Save source Obvobex.Altrix.Model.Paises
			if (CanDeepSave(entity, "Paises|IdPaisProcedenciaSource", deepSaveType, innerList) 
				&& entity.IdPaisProcedenciaSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisProcedenciaSource);
				entity.IdPaisProcedencia = entity.IdPaisProcedenciaSource.IdPais;
			}
			
			
			// Save source Obvobex.Altrix.Model.Paises
			if (CanDeepSave(entity, "Paises|IdPaisProcedencia2Source", deepSaveType, innerList) 
				&& entity.IdPaisProcedencia2Source != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisProcedencia2Source);
				entity.IdPaisProcedencia2 = entity.IdPaisProcedencia2Source.IdPais;
			}
			
			
			// Save source Obvobex.Altrix.Model.Plan
			if (CanDeepSave(entity, "Plan|IdPlanSource", deepSaveType, innerList) 
				&& entity.IdPlanSource != null)
			{
				DataRepository.PlanProvider.Save(transactionManager, entity.IdPlanSource);
				entity.IdPlan = entity.IdPlanSource.IdPlan;
			}
			
			
			// Save source Obvobex.Altrix.Model.Proveedor
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) 
				&& entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
			
			
			// Save source Obvobex.Altrix.Model.Proyecto
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) 
				&& entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			
			
			// Save source Obvobex.Altrix.Model.Representantes
			if (CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList) 
				&& entity.IdRepresentanteSource != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
				entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
			}
			
			
			// Save source Obvobex.Altrix.Model.Series
			if (CanDeepSave(entity, "Series|IdSeriePedidosCompraSource", deepSaveType, innerList) 
				&& entity.IdSeriePedidosCompraSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSeriePedidosCompraSource);
				entity.IdSeriePedidosCompra = entity.IdSeriePedidosCompraSource.IdSerie;
			}
			
			
			// Save source Obvobex.Altrix.Model.Tarifa
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				&& entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			
			
			// Save source Obvobex.Altrix.Model.TipoComision
			if (CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList) 
				&& entity.TipoComisionSource != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
				// The foreign key field here is named TipoComision without an Id prefix, and it is
				// filled from the source's TipoComision property.
				entity.TipoComision = entity.TipoComisionSource.TipoComision;
			}
			
			// Save source Obvobex.Altrix.Model.TipoTransaccion
			if (CanDeepSave(entity, "TipoTransaccion|IdTipoTransaccionSource", deepSaveType, innerList) 
				&& entity.IdTipoTransaccionSource != null)
			{
				DataRepository.TipoTransaccionProvider.Save(transactionManager, entity.IdTipoTransaccionSource);
				entity.IdTipoTransaccion = entity.IdTipoTransaccionSource.IdTipoTransaccion;
			}
			
			
			// Save source Obvobex.Altrix.Model.TipoTratamiento
			if (CanDeepSave(entity, "TipoTratamiento|IdTipoTratamientoSource", deepSaveType, innerList) 
				&& entity.IdTipoTratamientoSource != null)
			{
				DataRepository.TipoTratamientoProvider.Save(transactionManager, entity.IdTipoTratamientoSource);
				entity.IdTipoTratamiento = entity.IdTipoTratamientoSource.IdTipoTratamiento;
			}
			
			
			// Save source Obvobex.Altrix.Model.Transportistas
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) 
				&& entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			
			
			// Save source Obvobex.Altrix.Model.Usuarios
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSolicitaSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSolicitaSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSolicitaSource);
				entity.IdUsuarioSolicita = entity.IdUsuarioSolicitaSource.IdUsuario;
			}            

			// Save Root Entity through Provider, if not already saved
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			//used to hold the 'processed' state of each child type.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
			// CanDeepSave is called on the collection itself rather than on the root entity. It
			// also receives the session list, which carries state across nested deep saves.
			if (CanDeepSave(entity.LineasPedidosCompraCollection, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepSaveType, innerList)) 
			{
				// Myriad Hand off to deep saves for LineasPedidosCompraCollection
				foreach (LineasPedidosCompra tmp in entity.LineasPedidosCompraCollection)
				{
				if (tmp.IdSysPedidoSource != null)
				{
					// A line with an attached parent object follows that object's key, even if it
					// is a different order from this entity.
					tmp.IdSysPedido = tmp.IdSysPedidoSource.IdSysPedido;
				}
				else
				{
					// A line without its own parent reference takes the order's key. For a new
					// order this is the value set by the root Save above, which is why this loop
					// must run after that Save.
					tmp.IdSysPedido = entity.IdSysPedido;
				}
				}
				
				// An empty collection still gets a handle when it has deleted items, so removals
				// reach the child provider. A collection with neither pending items nor deletions
				// is skipped.
				if (entity.LineasPedidosCompraCollection.Count > 0 || entity.LineasPedidosCompraCollection.DeletedItems.Count > 0)
				{					
					// Each collection is registered under a fixed key, so it is added once per
					// call; Add throws if the same key is registered twice. The handle runs after
					// all collections have been prepared, not here.
					deepHandles.Add("LineasPedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}





			
			// This is checked the same way as the order lines; this block only prepares the handle
			// and the collection is saved later.
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{
				// Myriad Hand off to deep saves for AlbaranCompraCollection
				foreach (AlbaranCompra tmp in entity.AlbaranCompraCollection)
				{
				if (tmp.IdSysPedidoSource != null)
				{
					// A delivery note with an attached parent object keeps that object's key
					// rather than this order's.
					tmp.IdSysPedido = tmp.IdSysPedidoSource.IdSysPedido;
				}
				else
				{
					// A note without its own parent reference takes this order's key. It relies on
					// the root Save having already run for new orders.
					tmp.IdSysPedido = entity.IdSysPedido;
				}
				}
				
				// A non-empty collection or pending deletions are needed for a handle to be
				// registered, so removed notes are still processed.
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{					
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}





			//Process all collection types that were passed in, ignore any that types that were already saved above.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Children are saved only after the root Save above, so each line and delivery
				// note already carries the order's IdSysPedido. Invocation follows the
				// dictionary's enumeration order, and the arguments are the exact object array
				// captured at registration.
				pair.Key.DynamicInvoke(pair.Value as object[]);	
			}
			
			// Save Root Entity through Provider if it is marked as deleted, once its children have been processed
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);	
			
			//declare local variables to null
			deepHandles = null;
			
			
			
			// True is returned after the whole sequence has been attempted. Exceptions from the
			// provider calls propagate and are not turned into false.
			return true;
		}

		#endregion
	} // end class
	
	#region PedidosCompraFilterBuilder
	
	///<summary>
	///Used to create a strongly-typed <see cref="SqlFilter{Obvobex.Altrix.Model.PedidosCompraColumn}"/> instance.
	///<remarks>Similar to a SQL Query 'Where' clause, but in an Object-Oriented instance.</remarks>
	///</summary>
	[CLSCompliant(true)]
	public class PedidosCompraFilterBuilder : SqlFilterBuilder<PedidosCompraColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosCompraFilterBuilder"/> class.
		/// </summary>
		public PedidosCompraFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosCompraFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PedidosCompraFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosCompraFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public PedidosCompraFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} //End Class	
	#endregion
	
	#region PedidosCompraParameterBuilder	
	
	///<summary>
	///Used to create a strongly-typed <see cref="SqlParameterizedFilter{Obvobex.Altrix.Model.PedidosCompraColumn}"/> instance.
	///
	///<remarks>Similar to a SQL Query 'Where' clause, but in an Object-Oriented instance.</remarks>
	///</summary>
	[CLSCompliant(true)]
	public class PedidosCompraParameterBuilder : ParameterizedSqlFilterBuilder<PedidosCompraColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosCompraParameterBuilder"/> class.
		/// </summary>
		public PedidosCompraParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosCompraParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PedidosCompraParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosCompraParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public PedidosCompraParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} //End Class
	#endregion
	
} // end namespace

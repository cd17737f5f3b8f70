/*
 * Saves a Contratos entity together with the related objects it holds, in a fixed order inside one
 * transaction manager. First, each referenced parent object that CanDeepSave admits and that is
 * set is saved through its own provider, and its key is copied into the matching foreign-key field
 * on the contract. Next the contract itself is saved, unless it is marked deleted. Then each child
 * collection gets the contract key and is queued as a DeepSave delegate with its arguments, and
 * the queued calls are invoked. A deleted contract is saved only after its children. The two
 * builder classes at the end only pass constructor arguments to generic SQL filter bases typed on
 * ContratosColumn.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model;

#region Obvobex.Altrix.Data.Bases - ContratosProviderBaseCore
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContratosProviderBase"/> implementation.
	/// It exposes the various find methods corresponding to unique or foreign keys as well as exposing the base CRUD <i>smart save</i> and <i>deep save</i> methods.
	///</summary>
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{
		#region Deep Save Methods

		///<summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.Contratos"/> entity using <see cref="T:DeepSaveType.IncludeChildren"/> as the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> for the complete object graph below this entity.
		/// That is, nested levels with arrays will also be saved.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.Contratos"/></param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Contratos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false before any provider is touched, so no parent, child or
			// root row is written.
			if (entity == null)
			{
				return false;
			}

			#region IdSysAlmacenSource	- Rel_Contratos_Almacen
			// Each parent block needs two checks. CanDeepSave, given the "Type|Property" key,
			// decides from deepSaveType and the shared innerList whether this relation takes part.
			// The null check skips references that are not loaded, so the existing foreign-key
			// value on the contract is left as it is. Parents are saved before the contract so
			// that any key they get on insert exists before it is copied.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				// The parent is saved with the same transactionManager as the contract, so its
				// write goes through the same transaction object as the rest of the graph.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// Copying the key after Save keeps the contract pointing at the saved parent. For
				// example, if saving a new Almacen assigns it IdSysAlmacen 12, the contract's
				// IdSysAlmacen becomes 12; without this line it would keep its earlier value.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdSysAlmacenDestinoSource	- Rel_Contratos_Almacen_Destino
			// This is a second relation to the same Almacen provider. It has its own key string,
			// so it can be included or skipped apart from the first. The parent's IdSysAlmacen
			// lands in IdSysAlmacenDestino rather than IdSysAlmacen.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenDestinoSource", deepSaveType, innerList) && entity.IdSysAlmacenDestinoSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenDestinoSource);
				entity.IdSysAlmacenDestino = entity.IdSysAlmacenDestinoSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdBancoSource	- Rel_Contratos_Bancos
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) && entity.IdBancoSource != null)
			{
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			#endregion 
			
			#region IdSysCentroProductivoSource	- Rel_LC_SYS_Centro_Productivo
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) && entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			#endregion 
			
			#region IdClienteSource	- Rel_Contratos_Clientes
			// The client relation is handled the same way as the relations above: save the
			// referenced Clientes, then copy its IdCliente into the contract.
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) && entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			
			#region IdClienteDestinoSource	- Rel_Contratos_Clientes_Destino
			// A second Clientes relation. Its IdCliente is written to IdClienteDestino, so the two
			// client references stay independent even if both point to the same client object.
			if (CanDeepSave(entity, "Clientes|IdClienteDestinoSource", deepSaveType, innerList) && entity.IdClienteDestinoSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteDestinoSource);
				entity.IdClienteDestino = entity.IdClienteDestinoSource.IdCliente;
			}
			#endregion 
			
			#region IdContactoSource	- Rel_Contratos_Contactos
			if (CanDeepSave(entity, "Contactos|IdContactoSource", deepSaveType, innerList) && entity.IdContactoSource != null)
			{
				DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoSource);
				entity.IdContacto = entity.IdContactoSource.IdContacto;
			}
			#endregion 
			
			#region IdCuentaBancariaSource	- Rel_Contratos_CuentasBancarias
			if (CanDeepSave(entity, "CuentasBancarias|IdCuentaBancariaSource", deepSaveType, innerList) && entity.IdCuentaBancariaSource != null)
			{
				DataRepository.CuentasBancariasProvider.Save(transactionManager, entity.IdCuentaBancariaSource);
				entity.IdCuentaBancaria = entity.IdCuentaBancariaSource.IdCuentaBancaria;
			}
			#endregion 
			
			#region IdDomicilioEnvioSource	- Rel_LC_SYS_Domicilios
			if (CanDeepSave(entity, "Domicilios|IdDomicilioEnvioSource", deepSaveType, innerList) && entity.IdDomicilioEnvioSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioEnvioSource);
				entity.IdDomicilioEnvio = entity.IdDomicilioEnvioSource.IdDomicilio;
			}
			#endregion 
			
			#region IdDomicilioConsignadoSource	- Rel_LC_SYS_Domicilios_Consignado
			// Both address relations use DomiciliosProvider and read IdDomicilio from the source.
			// Only the target field differs: IdDomicilioEnvio above, IdDomicilioConsignado here.
			if (CanDeepSave(entity, "Domicilios|IdDomicilioConsignadoSource", deepSaveType, innerList) && entity.IdDomicilioConsignadoSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioConsignadoSource);
				entity.IdDomicilioConsignado = entity.IdDomicilioConsignadoSource.IdDomicilio;
			}
			#endregion 
			
			#region IdFormaPagoSource	- Rel_Contratos_FormaPagos
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) && entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			#endregion 
			
			#region IdIncotermSource	- Rel_Contratos_Incoterm
			if (CanDeepSave(entity, "Incoterm|IdIncotermSource", deepSaveType, innerList) && entity.IdIncotermSource != null)
			{
				DataRepository.IncotermProvider.Save(transactionManager, entity.IdIncotermSource);
				entity.IdIncoterm = entity.IdIncotermSource.IdIncoterm;
			}
			#endregion 
			
			#region IdMonedaSource	- Rel_Contratos_Monedas
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region IdMonedaComisionSource	- Rel_LC_SYS_Monedas_Comision
			// MonedasProvider serves three relations: the main currency, this commission currency,
			// and the extra commission currency below. Each reads IdMoneda from its own source
			// object into its own field.
			if (CanDeepSave(entity, "Monedas|IdMonedaComisionSource", deepSaveType, innerList) && entity.IdMonedaComisionSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComisionSource);
				entity.IdMonedaComision = entity.IdMonedaComisionSource.IdMoneda;
			}
			#endregion 
			
			#region IdMonedaComision2Source	- Rel_LC_SYS_Monedas_Comision_Extra
			// If the same Moneda object is set on several of these properties, it passes through
			// MonedasProvider.Save once per relation that CanDeepSave admits.
			if (CanDeepSave(entity, "Monedas|IdMonedaComision2Source", deepSaveType, innerList) && entity.IdMonedaComision2Source != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComision2Source);
				entity.IdMonedaComision2 = entity.IdMonedaComision2Source.IdMoneda;
			}
			#endregion 
			
			#region IdSysOfertaSource	- Rel_Oferta_Contrato
			if (CanDeepSave(entity, "Ofertas|IdSysOfertaSource", deepSaveType, innerList) && entity.IdSysOfertaSource != null)
			{
				DataRepository.OfertasProvider.Save(transactionManager, entity.IdSysOfertaSource);
				entity.IdSysOferta = entity.IdSysOfertaSource.IdSysOferta;
			}
			#endregion 
			
			#region IdPaisSource	- Rel_Contratos_Paises
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			#region IdPaisEnvioSource	- Rel_LC_SYS_Paises_Envio
			if (CanDeepSave(entity, "Paises|IdPaisEnvioSource", deepSaveType, innerList) && entity.IdPaisEnvioSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisEnvioSource);
				entity.IdPaisEnvio = entity.IdPaisEnvioSource.IdPais;
			}
			#endregion 
			
			#region IdProyectoSource	- LC_SYS_Proyectos
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) && entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 
			
			#region IdRepresentanteSource	- Rel_Contratos_Representantes
			if (CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList) && entity.IdRepresentanteSource != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
				entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
			}
			#endregion 
			
			#region IdRepresentante2Source	- Rel_LC_SYS_Representantes2
			// The second representative relation copies IdRepresentante from its source into
			// IdRepresentante2, alongside the first relation's IdRepresentante.
			if (CanDeepSave(entity, "Representantes|IdRepresentante2Source", deepSaveType, innerList) && entity.IdRepresentante2Source != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentante2Source);
				entity.IdRepresentante2 = entity.IdRepresentante2Source.IdRepresentante;
			}
			#endregion 
			
			#region IdSysSeguroDivisaSource	- LC_SYS_SeguroDivisa
			if (CanDeepSave(entity, "SeguroDivisa|IdSysSeguroDivisaSource", deepSaveType, innerList) && entity.IdSysSeguroDivisaSource != null)
			{
				DataRepository.SeguroDivisaProvider.Save(transactionManager, entity.IdSysSeguroDivisaSource);
				entity.IdSysSeguroDivisa = entity.IdSysSeguroDivisaSource.IdSysSeguroDivisa;
			}
			#endregion 
			
			#region IdTarifaSource	- LC_SYS_Tarifas
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region TipoComisionSource	- Rel_Contratos_TipoComision
			// The foreign-key fields here have no Id prefix. TipoComision on the contract takes
			// the TipoComision key of the saved source object.
			if (CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList) && entity.TipoComisionSource != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
				entity.TipoComision = entity.TipoComisionSource.TipoComision;
			}
			#endregion 
			
			#region TipoComision2Source	- Rel_LC_SYS_TipoComision_Extra
			// The extra commission type copies the same TipoComision key from its own source into
			// TipoComision2.
			if (CanDeepSave(entity, "TipoComision|TipoComision2Source", deepSaveType, innerList) && entity.TipoComision2Source != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComision2Source);
				entity.TipoComision2 = entity.TipoComision2Source.TipoComision;
			}
			#endregion 
			
			#region IdTipoTransaccionSource	- Rel_Contratos_TipoTransaccion
			if (CanDeepSave(entity, "TipoTransaccion|IdTipoTransaccionSource", deepSaveType, innerList) && entity.IdTipoTransaccionSource != null)
			{
				DataRepository.TipoTransaccionProvider.Save(transactionManager, entity.IdTipoTransaccionSource);
				entity.IdTipoTransaccion = entity.IdTipoTransaccionSource.IdTipoTransaccion;
			}
			#endregion 
			
			#region IdTransportistaSource	- Rel_Contratos_Transportistas
			// This is the last parent block. By this point every admitted and set parent reference
			// has been saved and its key copied, so the root Save that follows writes complete
			// foreign keys.
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) && entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Child collections are not saved on the spot. Each one is stored under its collection
			// name as a delegate plus an argument array, and all are invoked after the root save.
			// Dictionary.Add throws on a duplicate key, so each name must be added only once.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region AlbaranesCollection
			// Collections are checked with a "List<Type>|Property" key, so the decision is made
			// for the collection as a whole, not for each child.
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList)) 
			{
				
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.Albaranes child in entity.AlbaranesCollection)
				{
					// A child that carries its own contract reference takes the key from that
					// object. Otherwise it takes this contract's key. For example, if the root
					// save just inserted the contract with IdSysContrato 57, every child without a
					// source gets 57.
					if(child.IdSysContratoSource != null)
					{
						child.IdSysContrato = child.IdSysContratoSource.IdSysContrato;
					}
					else
					{
						child.IdSysContrato = entity.IdSysContrato;
					}

				}
				// The collection is queued only when there is something to write: live items, or
				// items removed into DeletedItems. Counting DeletedItems lets removals reach the
				// child provider even when the collection is now empty.
				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					// The method group is cast to DeepSaveHandle<Albaranes> so it can be stored as
					// a plain Delegate. DynamicInvoke binds the array by position, so its order
					// must match the handle's parameters. The same childTypes and innerList go
					// down to the child level.
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturacionContratoCollection
			// Billing records follow the same steps: set each child's IdSysContrato, then queue
			// the collection's DeepSave if it has items or deletions.
			if (CanDeepSave(entity.FacturacionContratoCollection, "List<FacturacionContrato>|FacturacionContratoCollection", deepSaveType, innerList)) 
			{
				
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.FacturacionContrato child in entity.FacturacionContratoCollection)
				{
					// The child's own contract reference wins over this contract's key, as in the
					// Albaranes loop.
					if(child.IdSysContratoSource != null)
					{
						child.IdSysContrato = child.IdSysContratoSource.IdSysContrato;
					}
					else
					{
						child.IdSysContrato = entity.IdSysContrato;
					}

				}
				if (entity.FacturacionContratoCollection.Count > 0 || entity.FacturacionContratoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.FacturacionContrato >) DataRepository.FacturacionContratoProvider.DeepSave,
						new object[] { transactionManager, entity.FacturacionContratoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCollection
			// Orders are linked to the contract and queued the same way, under the key
			// "PedidosCollection".
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList)) 
			{
				
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.Pedidos child in entity.PedidosCollection)
				{
					// Each order takes its contract key from its own source when one is set,
					// otherwise from this entity.
					if(child.IdSysContratoSource != null)
					{
						child.IdSysContrato = child.IdSysContratoSource.IdSysContrato;
					}
					else
					{
						child.IdSysContrato = entity.IdSysContrato;
					}

				}
				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineasContratosCollection
			// Contract lines are the last collection to be linked and queued before the queued
			// calls run.
			if (CanDeepSave(entity.LineasContratosCollection, "List<LineasContratos>|LineasContratosCollection", deepSaveType, innerList)) 
			{
				
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.LineasContratos child in entity.LineasContratosCollection)
				{
					if(child.IdSysContratoSource != null)
					{
						child.IdSysContrato = child.IdSysContratoSource.IdSysContrato;
					}
					else
					{
						child.IdSysContrato = entity.IdSysContrato;
					}

				}
				// When the lines collection is empty and has no pending deletions, it is not
				// queued, and no DeepSave call is made for it.
				if (entity.LineasContratosCollection.Count > 0 || entity.LineasContratosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasContratosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineasContratos >) DataRepository.LineasContratosProvider.DeepSave,
						new object[] { transactionManager, entity.LineasContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
	
			// The queued saves run only after the root is written, so the children's contract keys
			// refer to a saved row. The order in which Dictionary.Values enumerates is not
			// specified by Dictionary, so no collection should depend on another being saved
			// first. For a deleted contract the root is not saved before this loop but after it,
			// so child rows and deletions are processed before the contract row.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke wraps any exception thrown by a child save in a
				// TargetInvocationException. The bool each child DeepSave returns is discarded, so
				// a false from a child does not change this method's result.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}


			// Delete Root Entity through Provider after its children
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Clearing the local only drops the reference to the queue. All queued calls have
			// already run.
			deepHandles = null;

			// True is returned whenever the steps finish without an exception, whether the
			// contract was saved or deleted and whatever the child calls returned.
			return true;
		}
		#endregion
	} // end class
	#region Obvobex.Altrix.Data.ContratosFilterBuilder
	
	///<summary>
	///Strongly-Typed BaseContratosFilterBuilder for Contratos
	/// This class adds additional where clause functionality to the
	/// base FilterBuilder class.
	///</summary>
	[CLSCompliant(true)]
	public class ContratosFilterBuilder : SqlFilterBuilder<ContratosColumn>
	{
		#region Constructors
		///<summary>
		/// Create a new instance of the BaseContratosFilterBuilder class for Contratos
		///</summary>
		public ContratosFilterBuilder() : base() { }

		///<summary>
		/// Create a new instance of the BaseContratosFilterBuilder class for Contratos
		///</summary>
		public ContratosFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Create a new instance of the BaseContratosFilterBuilder class for Contratos
		///</summary>
		public ContratosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
	#endregion ContratosFilterBuilder

	#region Obvobex.Altrix.Data.ContratosParameterBuilder
	
	///<summary>
	///Strongly-Typed BaseContratosParameterBuilder for Contratos
	/// This class adds additional Parameterized Queries functionality to the
	/// class FilterBuilder which implements strongly typed clause
	/// filtering and sorting capabilities.
	///</summary>
	[CLSCompliant(true)]
	public class ContratosParameterBuilder : ParameterizedSqlFilterBuilder<ContratosColumn>
	{
		#region Constructors
		///<summary>
		/// Create a new instance of the BaseContratosParameterBuilder class for Contratos
		///</summary>
		public ContratosParameterBuilder() : base() { }

		///<summary>
		/// Create a new instance of the BaseContratosParameterBuilder class for Contratos
		///</summary>
		public ContratosParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Create a new instance of the BaseContratosParameterBuilder class for Contratos
		///</summary>
		public ContratosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class

	#endregion ContratosParameterBuilder
} // end namespace
#endregion

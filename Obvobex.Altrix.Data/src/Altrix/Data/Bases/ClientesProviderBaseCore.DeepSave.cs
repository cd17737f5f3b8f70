/*
 * Saves a customer together with the records it points to and the record lists that point back to
 * it, all through one transaction manager. Each referenced record is saved first and its key is
 * copied into the customer's matching field. Then the customer row is saved, unless it is marked
 * deleted. For each child list that passes the CanDeepSave gate, the children get their customer
 * key and a deferred DeepSave call is queued. The queue is run only after every list has been
 * prepared. A deleted customer is saved only at the very end, after the queued child saves.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///This class is the base class for any <see cref="ClientesProviderBase"/> implementation.
	/// It exposes predefined methods (insert, update, delete and get methods) as well as related enums, 
	/// and also transactions management.
	/// </summary>
	/// <remarks>	
	/// This class provides methods to interact with the database, by instance, inserting, updating and deleting records 
	/// over the Clientes entity.
	/// </remarks>
	public partial class ClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Clientes, Obvobex.Altrix.Model.ClientesKey>
	{
		#region Deep Save Methods

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.Clientes"/> instance and all of it's related child objects such as Foreign Key and One To One relationships. 
		/// </summary>
		/// <remarks>
		///	<para>Internally, it invokes given <c>IProviderBase.</c>Save() method.</para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance to use for deep save logic.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Clientes"/> instance.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">Type of child property to save, for example: typeof(TList&lt;Order&gt;).</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that contains child types dictionary already visited while traversing the object graph. Specify null for this parameter initially.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Clientes entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null customer returns false at once: nothing is saved and no child handle is
			// queued. This is the only path that returns false.
			if(entity == null)
				return false;


			#region Bancos
			// Each referenced record follows the same two-part gate. CanDeepSave decides, from the
			// "Type|Property" key, the deepSaveType and the session, whether this relation takes
			// part. The Source object must also be loaded, because a null Source leaves the stored
			// key field untouched. These blocks run before the customer's own Save, so the key
			// fields hold their final values by the time the customer row is written.
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) && entity.IdBancoSource != null)
			{
				// The referenced record is saved before its key is read. Whatever key the
				// provider's Save leaves on the object is then the value written into the
				// customer.
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				// The key is copied from the Source object, not kept from the customer's old
				// field. For example, if IdBanco held 5 but IdBancoSource now carries IdBanco 9,
				// the customer is written with 9.
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			#endregion 
			
			#region ClasificacionCliente
			// Same pattern as the Bancos block: save the classification, then copy its key into
			// IdClasificacionCliente.
			if (CanDeepSave(entity, "ClasificacionCliente|IdClasificacionClienteSource", deepSaveType, innerList) && entity.IdClasificacionClienteSource != null)
			{
				DataRepository.ClasificacionClienteProvider.Save(transactionManager, entity.IdClasificacionClienteSource);
				entity.IdClasificacionCliente = entity.IdClasificacionClienteSource.IdClasificacionCliente;
			}
			#endregion 
			
			#region Continente
			// The continent record is saved and its key is mirrored into IdContinente only when
			// the gate passes and the Source is set.
			if (CanDeepSave(entity, "Continente|IdContinenteSource", deepSaveType, innerList) && entity.IdContinenteSource != null)
			{
				DataRepository.ContinenteProvider.Save(transactionManager, entity.IdContinenteSource);
				entity.IdContinente = entity.IdContinenteSource.IdContinente;
			}
			#endregion 
			
			#region CuentasBancarias
			// The bank account Source, once saved, supplies IdCuentaBancaria.
			if (CanDeepSave(entity, "CuentasBancarias|IdCuentaBancariaSource", deepSaveType, innerList) && entity.IdCuentaBancariaSource != null)
			{
				DataRepository.CuentasBancariasProvider.Save(transactionManager, entity.IdCuentaBancariaSource);
				entity.IdCuentaBancaria = entity.IdCuentaBancariaSource.IdCuentaBancaria;
			}
			#endregion 
			
			#region Domicilios
			// Domicilios is referenced twice, once as the shipping address and once as the
			// consignee address. The gate key carries the property name, so the two roles are
			// checked separately. Both roles read IdDomicilio from their own Source object.
			if (CanDeepSave(entity, "Domicilios|IdDomicilioEnvioSource", deepSaveType, innerList) && entity.IdDomicilioEnvioSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioEnvioSource);
				entity.IdDomicilioEnvio = entity.IdDomicilioEnvioSource.IdDomicilio;
			}
			#endregion 
			
			#region Domicilios
			// Second address role. The same DomiciliosProvider saves it, but its IdDomicilio goes
			// into IdDomicilioConsignado. Both address Sources may point to the same object; it is
			// then saved twice within the transaction.
			if (CanDeepSave(entity, "Domicilios|IdDomicilioConsignadoSource", deepSaveType, innerList) && entity.IdDomicilioConsignadoSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioConsignadoSource);
				entity.IdDomicilioConsignado = entity.IdDomicilioConsignadoSource.IdDomicilio;
			}
			#endregion 
			
			#region FormaPagos
			// The payment method Source is saved, then IdFormaPago takes its key.
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) && entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			#endregion 
			
			#region GrupoEmpresarial
			// The business group Source supplies IdGrupoEmpresarial after being saved.
			if (CanDeepSave(entity, "GrupoEmpresarial|IdGrupoEmpresarialSource", deepSaveType, innerList) && entity.IdGrupoEmpresarialSource != null)
			{
				DataRepository.GrupoEmpresarialProvider.Save(transactionManager, entity.IdGrupoEmpresarialSource);
				entity.IdGrupoEmpresarial = entity.IdGrupoEmpresarialSource.IdGrupoEmpresarial;
			}
			#endregion 
			
			#region Idiomas
			// The language Source is saved and its IdIdioma is copied across.
			if (CanDeepSave(entity, "Idiomas|IdIdiomaSource", deepSaveType, innerList) && entity.IdIdiomaSource != null)
			{
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaSource);
				entity.IdIdioma = entity.IdIdiomaSource.IdIdioma;
			}
			#endregion 
			
			#region Incoterm
			// The Incoterm Source is saved and its IdIncoterm becomes the customer's IdIncoterm.
			if (CanDeepSave(entity, "Incoterm|IdIncotermSource", deepSaveType, innerList) && entity.IdIncotermSource != null)
			{
				DataRepository.IncotermProvider.Save(transactionManager, entity.IdIncotermSource);
				entity.IdIncoterm = entity.IdIncotermSource.IdIncoterm;
			}
			#endregion 
			
			#region Monedas
			// First of two currency roles. This one fills IdMoneda from IdMonedaSource.
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region Monedas
			// The commission currency uses the same provider and reads IdMoneda from its Source,
			// but writes it into IdMonedaComision. The two currency fields can therefore hold
			// different keys.
			if (CanDeepSave(entity, "Monedas|IdMonedaComisionSource", deepSaveType, innerList) && entity.IdMonedaComisionSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComisionSource);
				entity.IdMonedaComision = entity.IdMonedaComisionSource.IdMoneda;
			}
			#endregion 
			
			#region Paises
			// First of two country roles. IdPaisSource's IdPais goes into IdPais.
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			#region Paises
			// The invoicing country is saved through PaisesProvider as well, and its IdPais lands
			// in IdPaisFactura.
			if (CanDeepSave(entity, "Paises|IdPaisFacturaSource", deepSaveType, innerList) && entity.IdPaisFacturaSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisFacturaSource);
				entity.IdPaisFactura = entity.IdPaisFacturaSource.IdPais;
			}
			#endregion 
			
			#region Regiones
			// The region Source is saved and supplies IdRegion.
			if (CanDeepSave(entity, "Regiones|IdRegionSource", deepSaveType, innerList) && entity.IdRegionSource != null)
			{
				DataRepository.RegionesProvider.Save(transactionManager, entity.IdRegionSource);
				entity.IdRegion = entity.IdRegionSource.IdRegion;
			}
			#endregion 
			
			#region Representantes
			// First representative role. It fills IdRepresentante from IdRepresentanteSource.
			if (CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList) && entity.IdRepresentanteSource != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
				entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
			}
			#endregion 
			
			#region Representantes
			// The second representative is a separate relation under its own gate key. Its
			// Source's IdRepresentante is written into IdRepresentante2.
			if (CanDeepSave(entity, "Representantes|IdRepresentante2Source", deepSaveType, innerList) && entity.IdRepresentante2Source != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentante2Source);
				entity.IdRepresentante2 = entity.IdRepresentante2Source.IdRepresentante;
			}
			#endregion 
			
			#region Sectores
			// The sector Source is saved before IdSector takes its key.
			if (CanDeepSave(entity, "Sectores|IdSectorSource", deepSaveType, innerList) && entity.IdSectorSource != null)
			{
				DataRepository.SectoresProvider.Save(transactionManager, entity.IdSectorSource);
				entity.IdSector = entity.IdSectorSource.IdSector;
			}
			#endregion 
			
			#region Tarifa
			// The tariff Source is saved and IdTarifa mirrors its key.
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region TipoComision
			// In this relation the property names carry no Id prefix: TipoComisionSource feeds the
			// TipoComision field with its own TipoComision value.
			if (CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList) && entity.TipoComisionSource != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
				entity.TipoComision = entity.TipoComisionSource.TipoComision;
			}
			#endregion 
			
			#region TipoTransaccion
			// The transaction type Source is saved, then IdTipoTransaccion is copied from it.
			if (CanDeepSave(entity, "TipoTransaccion|IdTipoTransaccionSource", deepSaveType, innerList) && entity.IdTipoTransaccionSource != null)
			{
				DataRepository.TipoTransaccionProvider.Save(transactionManager, entity.IdTipoTransaccionSource);
				entity.IdTipoTransaccion = entity.IdTipoTransaccionSource.IdTipoTransaccion;
			}
			#endregion 
			
			#region Transportistas
			// Last referenced record. After this point every key field that had a gated, loaded
			// Source has been refreshed.
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) && entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			// A live customer is written here, after its referenced records and before any child
			// list. The child loops below copy entity.IdCliente and entity.IdSysEmpresa, so they
			// see the values present after this Save. A customer marked deleted is skipped here
			// and handled after the children.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); 
		
			// deep save handlers of the child collections, run after the parent is saved
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
	
			#region IdSysFormulaFormulaCollection_From_FormulaEmpresa
			// The first three lists reach related records through a link table. Unlike the
			// one-to-many lists further down, their items get no key assignment. The list itself
			// is saved straight away and then also queued for a deep save.
			if (CanDeepSave(entity.IdSysFormulaFormulaCollection_From_FormulaEmpresa, "List<Formula>|IdSysFormulaFormulaCollection_From_FormulaEmpresa", deepSaveType, innerList)) 
			{
				// An empty list is still processed when it has pending deletions. For example,
				// Count 0 with DeletedItems.Count 2 passes, so the two removals reach
				// FormulaProvider.Save. Count 0 with no deletions skips the block entirely.
				if (entity.IdSysFormulaFormulaCollection_From_FormulaEmpresa.Count > 0 || entity.IdSysFormulaFormulaCollection_From_FormulaEmpresa.DeletedItems.Count > 0)
				{
					// This immediate save runs before the link-table loops below. A FormulaEmpresa
					// row whose IdSysFormulaSource is one of these objects will therefore read the
					// key as it stands after this save.
					DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaFormulaCollection_From_FormulaEmpresa); 
					
					// The deferred call stores the DeepSaveHandle delegate with its five arguments
					// in the order DeepSave expects. Dictionary.Add throws ArgumentException on a
					// repeated key, so every handle name must be unique within this method.
					deepHandles.Add("IdSysFormulaFormulaCollection_From_FormulaEmpresa",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Formula>(DataRepository.FormulaProvider.DeepSave),
						new object[] { transactionManager, entity.IdSysFormulaFormulaCollection_From_FormulaEmpresa, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region IdFamiliaFamiliasCollection_From_PotencialClienteFamilia
			// Same link-table pattern for families. The Familias list is saved now, so
			// PotencialClienteFamilia rows processed later can copy IdFamilia from their saved
			// sources.
			if (CanDeepSave(entity.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia, "List<Familias>|IdFamiliaFamiliasCollection_From_PotencialClienteFamilia", deepSaveType, innerList)) 
			{
				if (entity.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia.Count > 0 || entity.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia.DeletedItems.Count > 0)
				{
					DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia); 
					
					deepHandles.Add("IdFamiliaFamiliasCollection_From_PotencialClienteFamilia",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Familias>(DataRepository.FamiliasProvider.DeepSave),
						new object[] { transactionManager, entity.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente
			// The commercial groups are saved immediately. GrupoComercialClienteCollection,
			// handled further down, then reads IdGrupoComercial from their Source objects.
			if (CanDeepSave(entity.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente, "List<GrupoComercial>|IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente", deepSaveType, innerList)) 
			{
				if (entity.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente.Count > 0 || entity.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente.DeletedItems.Count > 0)
				{
					DataRepository.GrupoComercialProvider.Save(transactionManager, entity.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente); 
					
					deepHandles.Add("IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.GrupoComercial>(DataRepository.GrupoComercialProvider.DeepSave),
						new object[] { transactionManager, entity.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region MuestraCollection
			// The one-to-many lists follow one pattern. First, each child's foreign key to this
			// customer is set. Then, if there is anything to save or delete, a deferred DeepSave
			// is queued. The children themselves are not saved inside this block.
			if(CanDeepSave(entity.MuestraCollection, "List<Muestra>|MuestraCollection", deepSaveType, innerList)) 
			{
				// Only the live items are visited. Entries in DeletedItems keep whatever key they
				// already had.
				foreach(Obvobex.Altrix.Model.Muestra child in entity.MuestraCollection)
				{
					// A child whose IdClienteSource is loaded takes that object's IdCliente. This
					// lets a child point at a different customer than the one being saved.
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						// Without a Source, the child is tied to this customer. For example, after
						// the parent save leaves IdCliente at 42, every such Muestra gets
						// IdCliente 42.
						child.IdCliente = entity.IdCliente;
					}

				}
				
				// The check comes after the key loop, so the keys are assigned even when nothing
				// ends up queued.
				if (entity.MuestraCollection.Count > 0 || entity.MuestraCollection.DeletedItems.Count > 0)
				{
					// Only a handle is stored here. MuestraProvider.DeepSave runs later, in the
					// loop at the end, with the same transaction manager and session.
					deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Muestra>(DataRepository.MuestraProvider.DeepSave),
						new object[] { transactionManager, entity.MuestraCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region ExclusionesPaletCollection
			// Pallet exclusions get IdCliente from their own Source if loaded, otherwise from this
			// customer.
			if(CanDeepSave(entity.ExclusionesPaletCollection, "List<ExclusionesPalet>|ExclusionesPaletCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.ExclusionesPalet child in entity.ExclusionesPaletCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				// A list with no live items and no deletions is not queued.
				if (entity.ExclusionesPaletCollection.Count > 0 || entity.ExclusionesPaletCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ExclusionesPaletCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.ExclusionesPalet>(DataRepository.ExclusionesPaletProvider.DeepSave),
						new object[] { transactionManager, entity.ExclusionesPaletCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region FacturasCollection
			// Invoices follow the same customer-key rule before being queued.
			if(CanDeepSave(entity.FacturasCollection, "List<Facturas>|FacturasCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Facturas child in entity.FacturasCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.FacturasCollection.Count > 0 || entity.FacturasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Facturas>(DataRepository.FacturasProvider.DeepSave),
						new object[] { transactionManager, entity.FacturasCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region GPGranjaCollection
			// The GP lists use a different key pair. IdSysCliente is filled from the Source's
			// IdSysEmpresa, or from this customer's IdSysEmpresa, not from IdCliente.
			if(CanDeepSave(entity.GPGranjaCollection, "List<GPGranja>|GPGranjaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GPGranja child in entity.GPGranjaCollection)
				{
					if(child.IdSysClienteSource != null)
					{
						child.IdSysCliente = child.IdSysClienteSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysCliente = entity.IdSysEmpresa;
					}

				}
				
				if (entity.GPGranjaCollection.Count > 0 || entity.GPGranjaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPGranjaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.GPGranja>(DataRepository.GPGranjaProvider.DeepSave),
						new object[] { transactionManager, entity.GPGranjaCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region PotencialClienteFamiliaCollection
			// Link rows between this customer and families. This block relies on
			// FamiliasProvider.Save having already run for the families list above.
			if(CanDeepSave(entity.PotencialClienteFamiliaCollection, "List<PotencialClienteFamilia>|PotencialClienteFamiliaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.PotencialClienteFamilia child in entity.PotencialClienteFamiliaCollection)
				{
					// For link-table rows the keys are copied from source objects; a row with no
					// customer source is given this customer's key.
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

					// The family key is refreshed only when a Source is loaded. Otherwise the row
					// keeps the IdFamilia it already had; there is no fallback value.
					if(child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}

				}
				
				if (entity.PotencialClienteFamiliaCollection.Count > 0 || entity.PotencialClienteFamiliaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PotencialClienteFamiliaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.PotencialClienteFamilia>(DataRepository.PotencialClienteFamiliaProvider.DeepSave),
						new object[] { transactionManager, entity.PotencialClienteFamiliaCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region GPPesadaSalidaCollection
			// Like the other GP lists, outgoing weighings get IdSysCliente from IdSysEmpresa.
			if(CanDeepSave(entity.GPPesadaSalidaCollection, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GPPesadaSalida child in entity.GPPesadaSalidaCollection)
				{
					if(child.IdSysClienteSource != null)
					{
						child.IdSysCliente = child.IdSysClienteSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysCliente = entity.IdSysEmpresa;
					}

				}
				
				if (entity.GPPesadaSalidaCollection.Count > 0 || entity.GPPesadaSalidaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPPesadaSalidaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.GPPesadaSalida>(DataRepository.GPPesadaSalidaProvider.DeepSave),
						new object[] { transactionManager, entity.GPPesadaSalidaCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region ContratosCollectionGetByIdCliente
			// Contracts are reachable through two relations. This one sets IdCliente; the next one
			// sets IdClienteDestino.
			if(CanDeepSave(entity.ContratosCollectionGetByIdCliente, "List<Contratos>|ContratosCollectionGetByIdCliente", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Contratos child in entity.ContratosCollectionGetByIdCliente)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.ContratosCollectionGetByIdCliente.Count > 0 || entity.ContratosCollectionGetByIdCliente.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdCliente",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Contratos>(DataRepository.ContratosProvider.DeepSave),
						new object[] { transactionManager, entity.ContratosCollectionGetByIdCliente, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region ContratosCollectionGetByIdClienteDestino
			// The destination relation writes this customer's IdCliente into IdClienteDestino, or
			// the destination Source's IdCliente when that Source is loaded. A contract sitting in
			// both lists is queued twice, once under each handle name.
			if(CanDeepSave(entity.ContratosCollectionGetByIdClienteDestino, "List<Contratos>|ContratosCollectionGetByIdClienteDestino", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Contratos child in entity.ContratosCollectionGetByIdClienteDestino)
				{
					if(child.IdClienteDestinoSource != null)
					{
						child.IdClienteDestino = child.IdClienteDestinoSource.IdCliente;
					}
					else
					{
						child.IdClienteDestino = entity.IdCliente;
					}

				}
				
				if (entity.ContratosCollectionGetByIdClienteDestino.Count > 0 || entity.ContratosCollectionGetByIdClienteDestino.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdClienteDestino",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Contratos>(DataRepository.ContratosProvider.DeepSave),
						new object[] { transactionManager, entity.ContratosCollectionGetByIdClienteDestino, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region GrupoComercialClienteCollection
			// Link rows to commercial groups. The customer side always gets a value, falling back
			// to this customer; the group side only changes when its Source is loaded.
			if(CanDeepSave(entity.GrupoComercialClienteCollection, "List<GrupoComercialCliente>|GrupoComercialClienteCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GrupoComercialCliente child in entity.GrupoComercialClienteCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

					// This reads the key of a group that may have been saved in the GrupoComercial
					// block above.
					if(child.IdGrupoComercialSource != null)
					{
						child.IdGrupoComercial = child.IdGrupoComercialSource.IdGrupoComercial;
					}

				}
				
				if (entity.GrupoComercialClienteCollection.Count > 0 || entity.GrupoComercialClienteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GrupoComercialClienteCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.GrupoComercialCliente>(DataRepository.GrupoComercialClienteProvider.DeepSave),
						new object[] { transactionManager, entity.GrupoComercialClienteCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region OfertasCollectionGetByIdCliente
			// Offers where this customer is the buyer take IdCliente by the usual rule.
			if (CanDeepSave(entity.OfertasCollectionGetByIdCliente, "List<Ofertas>|OfertasCollectionGetByIdCliente", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Ofertas child in entity.OfertasCollectionGetByIdCliente)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.OfertasCollectionGetByIdCliente.Count > 0 || entity.OfertasCollectionGetByIdCliente.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdCliente",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Ofertas>(DataRepository.OfertasProvider.DeepSave),
						new object[] { transactionManager, entity.OfertasCollectionGetByIdCliente, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region OFCollection
			// OF rows get IdCliente from their Source or from this customer.
			if(CanDeepSave(entity.OFCollection, "List<OF>|OFCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.OF child in entity.OFCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.OFCollection.Count > 0 || entity.OFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OFCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.OF>(DataRepository.OFProvider.DeepSave),
						new object[] { transactionManager, entity.OFCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region GPRecetaCollection
			// Recipes are a GP list, so they use the IdSysCliente and IdSysEmpresa pair.
			if(CanDeepSave(entity.GPRecetaCollection, "List<GPReceta>|GPRecetaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GPReceta child in entity.GPRecetaCollection)
				{
					if(child.IdSysClienteSource != null)
					{
						child.IdSysCliente = child.IdSysClienteSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysCliente = entity.IdSysEmpresa;
					}

				}
				
				if (entity.GPRecetaCollection.Count > 0 || entity.GPRecetaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPRecetaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.GPReceta>(DataRepository.GPRecetaProvider.DeepSave),
						new object[] { transactionManager, entity.GPRecetaCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region AlbaranesCollectionGetByIdClienteDestino
			// Delivery notes in the destination role. Only IdClienteDestino is set here; IdCliente
			// is handled in the last block.
			if(CanDeepSave(entity.AlbaranesCollectionGetByIdClienteDestino, "List<Albaranes>|AlbaranesCollectionGetByIdClienteDestino", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Albaranes child in entity.AlbaranesCollectionGetByIdClienteDestino)
				{
					if(child.IdClienteDestinoSource != null)
					{
						child.IdClienteDestino = child.IdClienteDestinoSource.IdCliente;
					}
					else
					{
						child.IdClienteDestino = entity.IdCliente;
					}

				}
				
				if (entity.AlbaranesCollectionGetByIdClienteDestino.Count > 0 || entity.AlbaranesCollectionGetByIdClienteDestino.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdClienteDestino",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Albaranes>(DataRepository.AlbaranesProvider.DeepSave),
						new object[] { transactionManager, entity.AlbaranesCollectionGetByIdClienteDestino, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region SGAPedidoSalidaCollection
			// Outgoing warehouse orders get IdCliente by the usual rule.
			if(CanDeepSave(entity.SGAPedidoSalidaCollection, "List<SGAPedidoSalida>|SGAPedidoSalidaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.SGAPedidoSalida child in entity.SGAPedidoSalidaCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.SGAPedidoSalidaCollection.Count > 0 || entity.SGAPedidoSalidaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAPedidoSalidaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.SGAPedidoSalida>(DataRepository.SGAPedidoSalidaProvider.DeepSave),
						new object[] { transactionManager, entity.SGAPedidoSalidaCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region PedidosCollectionGetByIdCliente
			// Orders where this customer is the buyer. The destination role is handled in a
			// separate block further down.
			if(CanDeepSave(entity.PedidosCollectionGetByIdCliente, "List<Pedidos>|PedidosCollectionGetByIdCliente", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Pedidos child in entity.PedidosCollectionGetByIdCliente)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.PedidosCollectionGetByIdCliente.Count > 0 || entity.PedidosCollectionGetByIdCliente.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdCliente",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Pedidos>(DataRepository.PedidosProvider.DeepSave),
						new object[] { transactionManager, entity.PedidosCollectionGetByIdCliente, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region ParamEspecArticulosClientesCollection
			// Article parameter rows get IdCliente from their Source or fall back to this
			// customer.
			if(CanDeepSave(entity.ParamEspecArticulosClientesCollection, "List<ParamEspecArticulosClientes>|ParamEspecArticulosClientesCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.ParamEspecArticulosClientes child in entity.ParamEspecArticulosClientesCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.ParamEspecArticulosClientesCollection.Count > 0 || entity.ParamEspecArticulosClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParamEspecArticulosClientesCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.ParamEspecArticulosClientes>(DataRepository.ParamEspecArticulosClientesProvider.DeepSave),
						new object[] { transactionManager, entity.ParamEspecArticulosClientesCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region OfertasCollectionGetByIdClienteDestino
			// Offers where this customer is the destination fill IdClienteDestino, under a handle
			// name distinct from the buyer-side offers.
			if(CanDeepSave(entity.OfertasCollectionGetByIdClienteDestino, "List<Ofertas>|OfertasCollectionGetByIdClienteDestino", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Ofertas child in entity.OfertasCollectionGetByIdClienteDestino)
				{
					if(child.IdClienteDestinoSource != null)
					{
						child.IdClienteDestino = child.IdClienteDestinoSource.IdCliente;
					}
					else
					{
						child.IdClienteDestino = entity.IdCliente;
					}

				}
				
				if (entity.OfertasCollectionGetByIdClienteDestino.Count > 0 || entity.OfertasCollectionGetByIdClienteDestino.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdClienteDestino",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Ofertas>(DataRepository.OfertasProvider.DeepSave),
						new object[] { transactionManager, entity.OfertasCollectionGetByIdClienteDestino, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region OTMCollection
			// OTM rows take IdCliente by the usual rule.
			if(CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.OTM child in entity.OTMCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.OTM>(DataRepository.OTMProvider.DeepSave),
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region PedidosCollectionGetByIdClienteDestino
			// Orders in the destination role write into IdClienteDestino.
			if(CanDeepSave(entity.PedidosCollectionGetByIdClienteDestino, "List<Pedidos>|PedidosCollectionGetByIdClienteDestino", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Pedidos child in entity.PedidosCollectionGetByIdClienteDestino)
				{
					if(child.IdClienteDestinoSource != null)
					{
						child.IdClienteDestino = child.IdClienteDestinoSource.IdCliente;
					}
					else
					{
						child.IdClienteDestino = entity.IdCliente;
					}

				}
				
				if (entity.PedidosCollectionGetByIdClienteDestino.Count > 0 || entity.PedidosCollectionGetByIdClienteDestino.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdClienteDestino",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Pedidos>(DataRepository.PedidosProvider.DeepSave),
						new object[] { transactionManager, entity.PedidosCollectionGetByIdClienteDestino, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region ProcedimientoClienteCollection
			// Procedure rows take IdCliente from their Source or from this customer.
			if(CanDeepSave(entity.ProcedimientoClienteCollection, "List<ProcedimientoCliente>|ProcedimientoClienteCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.ProcedimientoCliente child in entity.ProcedimientoClienteCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.ProcedimientoClienteCollection.Count > 0 || entity.ProcedimientoClienteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProcedimientoClienteCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.ProcedimientoCliente>(DataRepository.ProcedimientoClienteProvider.DeepSave),
						new object[] { transactionManager, entity.ProcedimientoClienteCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region FormulaEmpresaCollection
			// Link rows to formulas. IdCliente always receives a value; IdSysFormula changes only
			// when a Source is loaded.
			if(CanDeepSave(entity.FormulaEmpresaCollection, "List<FormulaEmpresa>|FormulaEmpresaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.FormulaEmpresa child in entity.FormulaEmpresaCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

					// When loaded, the Source may be one of the formulas saved in the first
					// link-table block, so its IdSysFormula already reflects that save.
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}

				}
				
				if (entity.FormulaEmpresaCollection.Count > 0 || entity.FormulaEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormulaEmpresaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.FormulaEmpresa>(DataRepository.FormulaEmpresaProvider.DeepSave),
						new object[] { transactionManager, entity.FormulaEmpresaCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region LineaOperacionOFCollection
			// Operation line rows take IdCliente by the usual rule.
			if(CanDeepSave(entity.LineaOperacionOFCollection, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.LineaOperacionOF child in entity.LineaOperacionOFCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.LineaOperacionOFCollection.Count > 0 || entity.LineaOperacionOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOperacionOFCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.LineaOperacionOF>(DataRepository.LineaOperacionOFProvider.DeepSave),
						new object[] { transactionManager, entity.LineaOperacionOFCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region ParametroProduccionClienteCollection
			// Production parameter rows are keyed through IdSysCliente and IdSysEmpresa, like the
			// GP lists.
			if(CanDeepSave(entity.ParametroProduccionClienteCollection, "List<ParametroProduccionCliente>|ParametroProduccionClienteCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.ParametroProduccionCliente child in entity.ParametroProduccionClienteCollection)
				{
					if(child.IdSysClienteSource != null)
					{
						child.IdSysCliente = child.IdSysClienteSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysCliente = entity.IdSysEmpresa;
					}

				}
				
				if (entity.ParametroProduccionClienteCollection.Count > 0 || entity.ParametroProduccionClienteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroProduccionClienteCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.ParametroProduccionCliente>(DataRepository.ParametroProduccionClienteProvider.DeepSave),
						new object[] { transactionManager, entity.ParametroProduccionClienteCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region GPPesadaPublicaCollection
			// Public weighings follow the IdSysCliente and IdSysEmpresa rule.
			if(CanDeepSave(entity.GPPesadaPublicaCollection, "List<GPPesadaPublica>|GPPesadaPublicaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GPPesadaPublica child in entity.GPPesadaPublicaCollection)
				{
					if(child.IdSysClienteSource != null)
					{
						child.IdSysCliente = child.IdSysClienteSource.IdSysEmpresa;
					}
					else
					{
						child.IdSysCliente = entity.IdSysEmpresa;
					}

				}
				
				if (entity.GPPesadaPublicaCollection.Count > 0 || entity.GPPesadaPublicaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPPesadaPublicaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.GPPesadaPublica>(DataRepository.GPPesadaPublicaProvider.DeepSave),
						new object[] { transactionManager, entity.GPPesadaPublicaCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region ProyectoCollection
			// Projects get IdCliente from their Source or from this customer.
			if(CanDeepSave(entity.ProyectoCollection, "List<Proyecto>|ProyectoCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Proyecto child in entity.ProyectoCollection)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.ProyectoCollection.Count > 0 || entity.ProyectoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Proyecto>(DataRepository.ProyectoProvider.DeepSave),
						new object[] { transactionManager, entity.ProyectoCollection, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			#region AlbaranesCollectionGetByIdCliente
			// Delivery notes where this customer is the buyer. This is the last list whose handle
			// is queued.
			if(CanDeepSave(entity.AlbaranesCollectionGetByIdCliente, "List<Albaranes>|AlbaranesCollectionGetByIdCliente", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Albaranes child in entity.AlbaranesCollectionGetByIdCliente)
				{
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
					else
					{
						child.IdCliente = entity.IdCliente;
					}

				}
				
				if (entity.AlbaranesCollectionGetByIdCliente.Count > 0 || entity.AlbaranesCollectionGetByIdCliente.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdCliente",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Albaranes>(DataRepository.AlbaranesProvider.DeepSave),
						new object[] { transactionManager, entity.AlbaranesCollectionGetByIdCliente, deepSaveType, childTypes, innerList }));
				}
				
			}
			#endregion 
			
			// run the deep save of every child collection
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored handle is invoked late-bound, with its argument array passed
				// straight through as DeepSave's parameters. If the target throws, DynamicInvoke
				// wraps the exception in a TargetInvocationException. Queued calls do not change
				// this method's result.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted customer is saved only here, after every queued child DeepSave has run, so
			// the child changes are processed before the parent row is saved.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			// The local reference to the handle table is cleared before returning.
			deepHandles = null;

			// true is returned for any non-null customer. The return values of the individual Save
			// and DeepSave calls do not affect it.
			return true;
		}
		#endregion
	} // end class
} // end namespace

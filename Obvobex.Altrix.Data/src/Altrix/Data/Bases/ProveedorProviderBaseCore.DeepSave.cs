/*
 * Saves a Proveedor together with the records it points to and the collections that point to it,
 * all through one TransactionManager. First, each referenced parent record whose relation
 * CanDeepSave approves is saved through its own provider. Its key is then copied into the matching
 * foreign-key field of the Proveedor. The Proveedor is saved next, unless it is marked deleted.
 * After that, each approved child collection gets its foreign key filled in, and its provider's
 * DeepSave is queued as a delegate. The queued saves run once every collection is ready, and a
 * deleted Proveedor is saved last, after its children.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ProveedorProviderBase"/> implementation.
	/// It exposes public methods to manage (<see cref="EntityProviderBase{Proveedor, ProveedorKey}.DeepSave)"/>).
	///</summary>	
	/// <remarks>
	///	<see cref="EntityProviderBase{Proveedor, ProveedorKey}.DeepSave"/>(<see cref="TransactionManager"/> transactionManager, Proveedor entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
	/// </remarks>
	public partial class ProveedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Proveedor, Obvobex.Altrix.Model.ProveedorKey>
	{
		#region Custom Methods

		/// <summary>
		/// Saves an entity deeply.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entity">The Entity to save.</param>
		/// <param name="deepSaveType">Enumerator to determine what to save.</param>
		/// <param name="childTypes">List of child types to drill down and save.</param>
		/// <param name="innerList"></param>
		/// <returns>boolean true for success, false for failure.</returns>
		public override bool DeepSave
		(
			TransactionManager transactionManager,
			Obvobex.Altrix.Model.Proveedor entity, 
			DeepSaveType deepSaveType, 
			System.Type[] childTypes,
			DeepSession innerList
		)
		{
			// A null entity is the only case that returns false; nothing is saved and no provider
			// is called.
			if(entity == null)
			{ 
				// Every other path reaches the final return true, because the results of the
				// nested Save and DeepSave calls are not checked.
				return false;
			}

			// Each parent relation is named by a "TypeName|PropertyName" string. CanDeepSave gets
			// that string with deepSaveType and innerList and decides whether the relation is
			// processed; when it returns false, the foreign key on the entity is left as it is.
			if (this.CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList))
			{
				// A null Source object means no parent object is attached, so the existing IdBanco
				// value is kept and nothing is saved for this relation.
				if(entity.IdBancoSource != null)
				{
					// The parent is saved inside the same transactionManager as the root, so both
					// are part of one unit of work.
					DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
					// The key is read only after the parent's Save call, so any key value that the
					// save sets on the parent reaches the Proveedor before the Proveedor itself is
					// saved.
					entity.IdBanco = entity.IdBancoSource.IdBanco;
				}
			}

			// Same pattern as the bank relation: save the attached parent, then copy its key into
			// the matching foreign-key field.
			if (this.CanDeepSave(entity, "ClasificacionProveedor|IdClasificacionProveedorSource", deepSaveType, innerList))
			{
				if(entity.IdClasificacionProveedorSource != null)
				{
					DataRepository.ClasificacionProveedorProvider.Save(transactionManager, entity.IdClasificacionProveedorSource);
					entity.IdClasificacionProveedor = entity.IdClasificacionProveedorSource.IdClasificacionProveedor;
				}
			}

			if (this.CanDeepSave(entity, "Continente|IdContinenteSource", deepSaveType, innerList))
			{
				if(entity.IdContinenteSource != null)
				{
					DataRepository.ContinenteProvider.Save(transactionManager, entity.IdContinenteSource);
					entity.IdContinente = entity.IdContinenteSource.IdContinente;
				}
			}

			if (this.CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList))
			{
				if(entity.IdDepartamentoSource != null)
				{
					DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
					entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
				}
			}

			// Domicilios is handled three times, for the billing, shipping and origin relations.
			// Each has its own Source property and its own path string, so CanDeepSave can approve
			// them one by one. All three read IdDomicilio from the saved parent but write it into
			// different fields.
			if (this.CanDeepSave(entity, "Domicilios|IdDomicilioFacturaSource", deepSaveType, innerList))
			{
				if(entity.IdDomicilioFacturaSource != null)
				{
					DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioFacturaSource);
					entity.IdDomicilioFactura = entity.IdDomicilioFacturaSource.IdDomicilio;
				}
			}

			// If the same Domicilios object is attached as both billing and shipping source,
			// DomiciliosProvider.Save is called for it twice. Both foreign keys then receive the
			// same IdDomicilio.
			if (this.CanDeepSave(entity, "Domicilios|IdDomicilioEnvioSource", deepSaveType, innerList))
			{
				if(entity.IdDomicilioEnvioSource != null)
				{
					DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioEnvioSource);
					entity.IdDomicilioEnvio = entity.IdDomicilioEnvioSource.IdDomicilio;
				}
			}

			// Third Domicilios relation. Its key goes into IdDomicilioProcedencia.
			if (this.CanDeepSave(entity, "Domicilios|IdDomicilioProcedenciaSource", deepSaveType, innerList))
			{
				if(entity.IdDomicilioProcedenciaSource != null)
				{
					DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdDomicilioProcedenciaSource);
					entity.IdDomicilioProcedencia = entity.IdDomicilioProcedenciaSource.IdDomicilio;
				}
			}

			if (this.CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList))
			{
				if(entity.IdFormaPagoSource != null)
				{
					DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
					entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
				}
			}

			if (this.CanDeepSave(entity, "GrupoEmpresarial|IdGrupoEmpresarialSource", deepSaveType, innerList))
			{
				if(entity.IdGrupoEmpresarialSource != null)
				{
					DataRepository.GrupoEmpresarialProvider.Save(transactionManager, entity.IdGrupoEmpresarialSource);
					entity.IdGrupoEmpresarial = entity.IdGrupoEmpresarialSource.IdGrupoEmpresarial;
				}
			}

			if (this.CanDeepSave(entity, "Idiomas|IdIdiomaSource", deepSaveType, innerList))
			{
				if(entity.IdIdiomaSource != null)
				{
					DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaSource);
					entity.IdIdioma = entity.IdIdiomaSource.IdIdioma;
				}
			}

			if (this.CanDeepSave(entity, "Incoterm|IdIncotermSource", deepSaveType, innerList))
			{
				if(entity.IdIncotermSource != null)
				{
					DataRepository.IncotermProvider.Save(transactionManager, entity.IdIncotermSource);
					entity.IdIncoterm = entity.IdIncotermSource.IdIncoterm;
				}
			}

			// Monedas is handled twice. This pass fills IdMoneda; the next one fills
			// IdMonedaComision from a separate Source object.
			if (this.CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList))
			{
				if(entity.IdMonedaSource != null)
				{
					DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
					entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
				}
			}

			// The parent's key property is still named IdMoneda. Only the field written on the
			// Proveedor differs from the previous block.
			if (this.CanDeepSave(entity, "Monedas|IdMonedaComisionSource", deepSaveType, innerList))
			{
				if(entity.IdMonedaComisionSource != null)
				{
					DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComisionSource);
					entity.IdMonedaComision = entity.IdMonedaComisionSource.IdMoneda;
				}
			}

			if (this.CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList))
			{
				if(entity.IdPaisSource != null)
				{
					DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
					entity.IdPais = entity.IdPaisSource.IdPais;
				}
			}

			if (this.CanDeepSave(entity, "Regiones|IdRegionSource", deepSaveType, innerList))
			{
				if(entity.IdRegionSource != null)
				{
					DataRepository.RegionesProvider.Save(transactionManager, entity.IdRegionSource);
					entity.IdRegion = entity.IdRegionSource.IdRegion;
				}
			}

			if (this.CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList))
			{
				if(entity.IdRepresentanteSource != null)
				{
					DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
					entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
				}
			}

			if (this.CanDeepSave(entity, "Sectores|IdSectorSource", deepSaveType, innerList))
			{
				if(entity.IdSectorSource != null)
				{
					DataRepository.SectoresProvider.Save(transactionManager, entity.IdSectorSource);
					entity.IdSector = entity.IdSectorSource.IdSector;
				}
			}

			if (this.CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList))
			{
				if(entity.IdTarifaSource != null)
				{
					DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
					entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
				}
			}

			// Unlike the other relations, this foreign key carries no Id prefix. Its path string
			// and Source property are both named TipoComision.
			if (this.CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList))
			{
				if(entity.TipoComisionSource != null)
				{
					DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
					entity.TipoComision = entity.TipoComisionSource.TipoComision;
				}
			}

			if (this.CanDeepSave(entity, "TipoTransaccion|IdTipoTransaccionSource", deepSaveType, innerList))
			{
				if(entity.IdTipoTransaccionSource != null)
				{
					DataRepository.TipoTransaccionProvider.Save(transactionManager, entity.IdTipoTransaccionSource);
					entity.IdTipoTransaccion = entity.IdTipoTransaccionSource.IdTipoTransaccion;
				}
			}

			// Last parent relation. After this block, every approved foreign key on the entity
			// reflects its saved parent.
			if (this.CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList))
			{
				if(entity.IdTransportistaSource != null)
				{
					DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
					entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
				}
			}


			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary< string, KeyValuePair < Delegate, object > > deepHandles = new Dictionary< string, KeyValuePair < Delegate, object > >();
		 


			// Child collections pass the collection itself to CanDeepSave with a
			// "List<Type>|Property" path. A collection that is not approved is neither updated nor
			// saved.
			if (CanDeepSave(entity.ArticulosCollectionGetByIdProveedor, "List<Articulos>|ArticulosCollectionGetByIdProveedor", deepSaveType, innerList)) 
			{
				// Only the live items are visited. Items in DeletedItems keep their current
				// foreign key and are passed on unchanged in the collection.
				foreach(Articulos tmpEntity in entity.ArticulosCollectionGetByIdProveedor)
				{
						// A child that has its own Proveedor object attached takes that object's
						// IdProveedor. The child may therefore be linked to a different Proveedor
						// than the one being saved.
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							// Without an attached Source, the child is linked to this Proveedor.
							// IdProveedor is read after the root Save above, so it holds whatever
							// value that save left on the entity.
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				// The DeepSave is queued only if there is work to do. A collection with 0 live
				// items and 2 deleted items is queued, so the deletions reach the provider. A
				// collection with 0 of each is skipped.
				if (entity.ArticulosCollectionGetByIdProveedor.Count > 0 || entity.ArticulosCollectionGetByIdProveedor.DeletedItems.Count > 0) 
				{
					// The key is the collection's property name. Each name is added at most once
					// in this method, so Dictionary.Add does not meet a duplicate key. The five
					// arguments match the DeepSaveHandle signature, and the same
					// transactionManager, deepSaveType, childTypes and innerList are passed on, so
					// the child provider continues the same deep-save session.
					deepHandles.Add("ArticulosCollectionGetByIdProveedor",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollectionGetByIdProveedor, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList)) 
			{
				foreach(LineaOTM tmpEntity in entity.LineaOTMCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.LineaOTM >) DataRepository.LineaOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			// For this collection, the link to the Proveedor is held in IdFabricante rather than
			// IdProveedor.
			if (CanDeepSave(entity.MuestraCalidadCollection, "List<MuestraCalidad>|MuestraCalidadCollection", deepSaveType, innerList)) 
			{
				foreach(MuestraCalidad tmpEntity in entity.MuestraCalidadCollection)
				{
						// The attached Fabricante source is itself a Proveedor, so its IdProveedor
						// is what fills IdFabricante.
						if(tmpEntity.IdFabricanteSource != null)
						{
							tmpEntity.IdFabricante = tmpEntity.IdFabricanteSource.IdProveedor;
						}
						else
						{
							// Without an attached Fabricante, this Proveedor's IdProveedor becomes
							// the child's IdFabricante.
							tmpEntity.IdFabricante = entity.IdProveedor;
						}
				}

				if (entity.MuestraCalidadCollection.Count > 0 || entity.MuestraCalidadCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("MuestraCalidadCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.MuestraCalidad >) DataRepository.MuestraCalidadProvider.DeepSave,
						new object[] { transactionManager, entity.MuestraCalidadCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList)) 
			{
				foreach(PedidosCompra tmpEntity in entity.PedidosCompraCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.SGAPedidoEntradaCollection, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollection", deepSaveType, innerList)) 
			{
				foreach(SGAPedidoEntrada tmpEntity in entity.SGAPedidoEntradaCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.SGAPedidoEntradaCollection.Count > 0 || entity.SGAPedidoEntradaCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("SGAPedidoEntradaCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.SGAPedidoEntrada >) DataRepository.SGAPedidoEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList)) 
			{
				foreach(LineaParteOTM tmpEntity in entity.LineaParteOTMCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			// Same IdFabricante mapping as MuestraCalidad: the Source's IdProveedor, otherwise
			// this entity's IdProveedor.
			if (CanDeepSave(entity.LoteMuestraCollection, "List<LoteMuestra>|LoteMuestraCollection", deepSaveType, innerList)) 
			{
				foreach(LoteMuestra tmpEntity in entity.LoteMuestraCollection)
				{
						if(tmpEntity.IdFabricanteSource != null)
						{
							tmpEntity.IdFabricante = tmpEntity.IdFabricanteSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdFabricante = entity.IdProveedor;
						}
				}

				if (entity.LoteMuestraCollection.Count > 0 || entity.LoteMuestraCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("LoteMuestraCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.LoteMuestra >) DataRepository.LoteMuestraProvider.DeepSave,
						new object[] { transactionManager, entity.LoteMuestraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{
				foreach(AlbaranCompra tmpEntity in entity.AlbaranCompraCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList)) 
			{
				foreach(OTM tmpEntity in entity.OTMCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.OTM >) DataRepository.OTMProvider.DeepSave,
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.ProyectoCollection, "List<Proyecto>|ProyectoCollection", deepSaveType, innerList)) 
			{
				foreach(Proyecto tmpEntity in entity.ProyectoCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.ProyectoCollection.Count > 0 || entity.ProyectoCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("ProyectoCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.Proyecto >) DataRepository.ProyectoProvider.DeepSave,
						new object[] { transactionManager, entity.ProyectoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			// Articulos appears a second time, through the Fabricante relation. It is queued under
			// its own key, ArticulosCollectionGetByIdFabricante, so both Articulos collections can
			// be handed to ArticulosProvider.DeepSave.
			if (CanDeepSave(entity.ArticulosCollectionGetByIdFabricante, "List<Articulos>|ArticulosCollectionGetByIdFabricante", deepSaveType, innerList)) 
			{
				foreach(Articulos tmpEntity in entity.ArticulosCollectionGetByIdFabricante)
				{
						// These Articulos get IdFabricante, while those in
						// ArticulosCollectionGetByIdProveedor get IdProveedor. An Articulos object
						// in both collections has each field set by its own pass.
						if(tmpEntity.IdFabricanteSource != null)
						{
							tmpEntity.IdFabricante = tmpEntity.IdFabricanteSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdFabricante = entity.IdProveedor;
						}
				}

				if (entity.ArticulosCollectionGetByIdFabricante.Count > 0 || entity.ArticulosCollectionGetByIdFabricante.DeletedItems.Count > 0) 
				{
					deepHandles.Add("ArticulosCollectionGetByIdFabricante",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollectionGetByIdFabricante, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.AnaliticaCollection, "List<Analitica>|AnaliticaCollection", deepSaveType, innerList)) 
			{
				foreach(Analitica tmpEntity in entity.AnaliticaCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.AnaliticaCollection.Count > 0 || entity.AnaliticaCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("AnaliticaCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.Analitica >) DataRepository.AnaliticaProvider.DeepSave,
						new object[] { transactionManager, entity.AnaliticaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			// Representantes is also a parent relation above, through IdRepresentanteSource. Here
			// it is handled as a child collection whose items point back to this Proveedor.
			if (CanDeepSave(entity.RepresentantesCollection, "List<Representantes>|RepresentantesCollection", deepSaveType, innerList)) 
			{
				foreach(Representantes tmpEntity in entity.RepresentantesCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.RepresentantesCollection.Count > 0 || entity.RepresentantesCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("RepresentantesCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.Representantes >) DataRepository.RepresentantesProvider.DeepSave,
						new object[] { transactionManager, entity.RepresentantesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.FacturaCompraCollection, "List<FacturaCompra>|FacturaCompraCollection", deepSaveType, innerList)) 
			{
				foreach(FacturaCompra tmpEntity in entity.FacturaCompraCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.FacturaCompraCollection.Count > 0 || entity.FacturaCompraCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("FacturaCompraCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.FacturaCompra >) DataRepository.FacturaCompraProvider.DeepSave,
						new object[] { transactionManager, entity.FacturaCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			// Transportistas is likewise both a parent above, through IdTransportistaSource, and a
			// child collection here. The parent is saved before the root, and the child collection
			// is saved by the deferred calls after it.
			if (CanDeepSave(entity.TransportistasCollection, "List<Transportistas>|TransportistasCollection", deepSaveType, innerList)) 
			{
				foreach(Transportistas tmpEntity in entity.TransportistasCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.TransportistasCollection.Count > 0 || entity.TransportistasCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("TransportistasCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.Transportistas >) DataRepository.TransportistasProvider.DeepSave,
						new object[] { transactionManager, entity.TransportistasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList)) 
			{
				foreach(ContratosCompra tmpEntity in entity.ContratosCompraCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.AsistenteFormacionCollection, "List<AsistenteFormacion>|AsistenteFormacionCollection", deepSaveType, innerList)) 
			{
				foreach(AsistenteFormacion tmpEntity in entity.AsistenteFormacionCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.AsistenteFormacionCollection.Count > 0 || entity.AsistenteFormacionCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("AsistenteFormacionCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.AsistenteFormacion >) DataRepository.AsistenteFormacionProvider.DeepSave,
						new object[] { transactionManager, entity.AsistenteFormacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList)) 
			{
				foreach(Empleados tmpEntity in entity.EmpleadosCollection)
				{
						if(tmpEntity.IdProveedorSource != null)
						{
							tmpEntity.IdProveedor = tmpEntity.IdProveedorSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdProveedor = entity.IdProveedor;
						}
				}

				if (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("EmpleadosCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.Empleados >) DataRepository.EmpleadosProvider.DeepSave,
						new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			// Fourth collection linked through IdFabricante, with the same fallback to this
			// entity's IdProveedor.
			if (CanDeepSave(entity.LineasContratosCompraCollection, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepSaveType, innerList)) 
			{
				foreach(LineasContratosCompra tmpEntity in entity.LineasContratosCompraCollection)
				{
						if(tmpEntity.IdFabricanteSource != null)
						{
							tmpEntity.IdFabricante = tmpEntity.IdFabricanteSource.IdProveedor;
						}
						else
						{
							tmpEntity.IdFabricante = entity.IdProveedor;
						}
				}

				if (entity.LineasContratosCompraCollection.Count > 0 || entity.LineasContratosCompraCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("LineasContratosCompraCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineasContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			// GPPesadaEntrada is linked through IdSysProveedor, and its values come from
			// IdSysEmpresa rather than IdProveedor.
			if (CanDeepSave(entity.GPPesadaEntradaCollection, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepSaveType, innerList)) 
			{
				foreach(GPPesadaEntrada tmpEntity in entity.GPPesadaEntradaCollection)
				{
						// When a Proveedor object is attached as IdSysProveedorSource, its
						// IdSysEmpresa is copied into IdSysProveedor.
						if(tmpEntity.IdSysProveedorSource != null)
						{
							tmpEntity.IdSysProveedor = tmpEntity.IdSysProveedorSource.IdSysEmpresa;
						}
						else
						{
							// Without an attached source, the child takes this entity's
							// IdSysEmpresa. That field is not set anywhere in this method, so it
							// holds whatever the entity already carried.
							tmpEntity.IdSysProveedor = entity.IdSysEmpresa;
						}
				}

				if (entity.GPPesadaEntradaCollection.Count > 0 || entity.GPPesadaEntradaCollection.DeletedItems.Count > 0) 
				{
					deepHandles.Add("GPPesadaEntradaCollection",
						new KeyValuePair< Delegate, object >((DeepSaveHandle< Obvobex.Altrix.Model.GPPesadaEntrada >) DataRepository.GPPesadaEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.GPPesadaEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			//all local children have been saved, let's do this
			foreach( KeyValuePair< Delegate, object > pair in deepHandles.Values)
			{
				// Each queued child DeepSave runs only now, after every collection's foreign keys
				// have been set. The stored object[] supplies the arguments, and the bool each
				// call returns is discarded. Because DynamicInvoke is used, an exception thrown
				// inside a child DeepSave reaches the caller wrapped in a
				// TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}				
			
			
			// A deleted Proveedor is saved only after its child collections, and their deleted
			// items, have gone through their providers. This reverses the order used for inserts
			// and updates, where the root is saved before its children.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			//all said and done, let's get out of here
			deepHandles = null;
			// Reaching this point means every approved relation was processed. The outcome of each
			// nested save is not reflected in this value.
			return true;
		}
		
		#endregion
	} // end class
} // end namespace

/*
 * Saves an article along with the records it refers to and the records that refer back to it, all
 * through the caller's TransactionManager. DeepSave runs in three phases. First it saves each
 * allowed referenced record and copies that record's key into the article. Then it saves the
 * article itself unless the article is marked deleted. Then it writes this article's key into each
 * allowed child collection and queues that collection's provider DeepSave in a dictionary. The
 * queued handles all run at the end, and only after that is a deleted article saved, so its
 * removal follows its dependents. The same deepSaveType, childTypes and DeepSession are passed
 * into every nested deep save.
 */
#region Using directives

using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ArticulosProviderCore"/> implementation.
	/// It exposes methods to retrieve items from the Articulos table. Use this class to encapsulate all data access related methods.
	/// It is an abstract class and cannot be instantiated, which allows you to create a flexible custom data access layer.
	///</summary>
	///<remarks>
	///  To manage transactions, please use the transactionManager class.
	///</remarks>
	///<seealso cref="ArticulosProviderCore"/>
	public partial class ArticulosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Articulos, Obvobex.Altrix.Model.ArticulosKey>
	{					
		#region Custom Methods

		/// <summary>
		/// 	Deep Saves the <see cref="Articulos"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Articulos"/> object to be saved.</param>
		/// <param name="deepSaveType">An item of the <see cref="DeepSaveType"/> enumeration that indicates how complex object graphs are saved recursively.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects that specify which children types to include when saving. If null, all children types are included.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance used to save an object graph. You should not pass in a value for this parameter.</param>
		/// <returns>Returns true if the method call succeeds; otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Articulos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			    
			// A null article saves nothing and reports failure; callers get false, not an
			// exception.
			if(entity == null)
			{
				// Returning here means no provider call is made at all. A null article causes no
				// write to its referenced records or its child collections.
				return false;
			}
			
			// Each referenced record is saved before the article so that its key exists when the
			// article row is written. The saved key is then copied back into the article's foreign
			// key. The pattern string "Type|Property" names the relation passed to CanDeepSave.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				// The warehouse goes through a plain Save with the caller's transactionManager, so
				// its row is written in the same transaction as the article. This method does not
				// itself walk into the warehouse's own references or children.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// The foreign key is nullable, so the saved warehouse's key is wrapped in a
				// Nullable<int> before it is assigned.
				entity.IdSysAlmacen = new System.Nullable<System.Int32>(((Obvobex.Altrix.Model.AlmacenBase)entity.IdSysAlmacenSource).IdSysAlmacen);
			}
			// A reference is saved only when CanDeepSave allows it and the Source object is set.
			// If Source is null, the foreign key already on the article is left as it is.
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) && entity.IdDepartamentoSource != null)
			{
				// IdDepartamento is assigned without the explicit Nullable constructor used for
				// the warehouse key. Example: a department whose IdDepartamento is 12 sets
				// entity.IdDepartamento to 12 before the article row is written.
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = ((Obvobex.Altrix.Model.DepartamentosBase)entity.IdDepartamentoSource).IdDepartamento;
			}
			// As in every block here, CanDeepSave is evaluated first, and the null check on the
			// Source runs only if CanDeepSave returns true, because && short-circuits. A refused
			// relation leaves both the referenced record and the foreign key untouched.
			if (CanDeepSave(entity, "Envase|IdEnvaseSource", deepSaveType, innerList) && entity.IdEnvaseSource != null)
			{
				// Both container relations call EnvaseProvider.Save. When IdEnvaseSource and
				// IdEnvasePaletSource are the same object, that object is passed to Save once here
				// and once again in the next block.
				DataRepository.EnvaseProvider.Save(transactionManager, entity.IdEnvaseSource);
				// This block writes only IdEnvase. The container's IdEnvase property is the key in
				// both container relations: it is read here into one article column and in the
				// next block into another.
				entity.IdEnvase = ((Obvobex.Altrix.Model.EnvaseBase)entity.IdEnvaseSource).IdEnvase;
			}
			// The pallet container also comes from the Envase table, so it goes through the same
			// provider as IdEnvaseSource. Its key is written to the separate IdEnvasePalet column.
			if (CanDeepSave(entity, "Envase|IdEnvasePaletSource", deepSaveType, innerList) && entity.IdEnvasePaletSource != null)
			{
				DataRepository.EnvaseProvider.Save(transactionManager, entity.IdEnvasePaletSource);
				// Example: a pallet container whose IdEnvase is 8 sets entity.IdEnvasePalet to 8.
				// IdEnvase keeps whatever the previous block, or the caller, left in it.
				entity.IdEnvasePalet = ((Obvobex.Altrix.Model.EnvaseBase)entity.IdEnvasePaletSource).IdEnvase;
			}
			if (CanDeepSave(entity, "Familias|IdFamiliaSource", deepSaveType, innerList) && entity.IdFamiliaSource != null)
			{
				// Family and subfamily are saved in separate blocks, each from its own Source
				// object. This block writes IdFamilia only; IdSubFamilia is set further down by
				// its own block.
				DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaSource);
				entity.IdFamilia = ((Obvobex.Altrix.Model.FamiliasBase)entity.IdFamiliaSource).IdFamilia;
			}
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
				// This referenced formula is the one the article points to through IdSysFormula.
				// The Formula collections handled after the article save go the other way: they
				// are records that point back at this article.
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				// The formula key is a 64-bit value and is wrapped into a Nullable<long>.
				entity.IdSysFormula = new System.Nullable<System.Int64>(((Obvobex.Altrix.Model.FormulaBase)entity.IdSysFormulaSource).IdSysFormula);
			}
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				// The currency is saved, and its IdMoneda is copied into the article without an
				// explicit Nullable constructor. The article's column therefore takes the value
				// exactly as the currency object holds it at this moment.
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = ((Obvobex.Altrix.Model.MonedasBase)entity.IdMonedaSource).IdMoneda;
			}
			if (CanDeepSave(entity, "Origen|IdOrigenTortaSource", deepSaveType, innerList) && entity.IdOrigenTortaSource != null)
			{
				DataRepository.OrigenProvider.Save(transactionManager, entity.IdOrigenTortaSource);
				// The value copied is the saved Origen object's IdOrigenTorta. If the caller set
				// IdOrigenTorta by hand and also supplied a Source, the Source's key replaces the
				// hand-set value.
				entity.IdOrigenTorta = ((Obvobex.Altrix.Model.OrigenBase)entity.IdOrigenTortaSource).IdOrigenTorta;
			}
			// The manufacturer is stored as a Proveedor record. Its IdProveedor therefore fills
			// IdFabricante.
			if (CanDeepSave(entity, "Proveedor|IdFabricanteSource", deepSaveType, innerList) && entity.IdFabricanteSource != null)
			{
				// The manufacturer goes through ProveedorProvider.Save, the same call used for the
				// supplier in the next block. Only the article column that receives the key
				// differs between the two.
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdFabricanteSource);
				// Example: a manufacturer whose IdProveedor is 15 leaves entity.IdFabricante at
				// 15. If the supplier block then runs with a different Proveedor, IdProveedor gets
				// that other record's key independently.
				entity.IdFabricante = ((Obvobex.Altrix.Model.ProveedorBase)entity.IdFabricanteSource).IdProveedor;
			}
			// The supplier uses the same provider as the manufacturer. Both references may point
			// to the same record, which is then saved twice in the same transaction.
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) && entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				// IdProveedor on the article takes the supplier's IdProveedor. The manufacturer
				// block above has already finished and does not touch this column.
				entity.IdProveedor = ((Obvobex.Altrix.Model.ProveedorBase)entity.IdProveedorSource).IdProveedor;
			}
			if (CanDeepSave(entity, "Series|IdSerieLoteRecepcionSource", deepSaveType, innerList) && entity.IdSerieLoteRecepcionSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSerieLoteRecepcionSource);
				// The key property on Series is IdSerie, and it goes into the article's
				// IdSerieLoteRecepcion column. Example: a series with IdSerie 4 sets
				// IdSerieLoteRecepcion to 4.
				entity.IdSerieLoteRecepcion = ((Obvobex.Altrix.Model.SeriesBase)entity.IdSerieLoteRecepcionSource).IdSerie;
			}
			if (CanDeepSave(entity, "Subfamilias|IdSubFamiliaSource", deepSaveType, innerList) && entity.IdSubFamiliaSource != null)
			{
				DataRepository.SubfamiliasProvider.Save(transactionManager, entity.IdSubFamiliaSource);
				// IdSubFamilia is copied from the saved subfamily. If no subfamily Source is set,
				// the article keeps the subfamily key it already had, even when the family was
				// changed above.
				entity.IdSubFamilia = ((Obvobex.Altrix.Model.SubfamiliasBase)entity.IdSubFamiliaSource).IdSubFamilia;
			}
			// Tariffs are reached three ways in this method: this single reference, the
			// many-to-many list and TarifaCollection. All three use TarifaProvider, but only this
			// block writes the article's IdTarifa column.
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				// The tariff key is 64-bit and is wrapped into a Nullable<long>, like the formula
				// key.
				entity.IdTarifa = new System.Nullable<System.Int64>(((Obvobex.Altrix.Model.TarifaBase)entity.IdTarifaSource).IdTarifa);
			}
			if (CanDeepSave(entity, "TipoControlCalidad|IdTipoControlCalidadSource", deepSaveType, innerList) && entity.IdTipoControlCalidadSource != null)
			{
				DataRepository.TipoControlCalidadProvider.Save(transactionManager, entity.IdTipoControlCalidadSource);
				// The quality-control type key is wrapped in Nullable<int>, like the warehouse
				// key. Example: a type with IdTipoControlCalidad 2 gives the article
				// IdTipoControlCalidad 2.
				entity.IdTipoControlCalidad = new System.Nullable<System.Int32>(((Obvobex.Altrix.Model.TipoControlCalidadBase)entity.IdTipoControlCalidadSource).IdTipoControlCalidad);
			}
			if (CanDeepSave(entity, "TipoIVA|IdTipoIVASource", deepSaveType, innerList) && entity.IdTipoIVASource != null)
			{
				DataRepository.TipoIVAProvider.Save(transactionManager, entity.IdTipoIVASource);
				// The VAT type's key is copied directly after its save. This is the last reference
				// that is not a unit.
				entity.IdTipoIVA = ((Obvobex.Altrix.Model.TipoIVABase)entity.IdTipoIVASource).IdTipoIVA;
			}
			// All five unit references below are Unidades records. Each takes that record's
			// IdUnidadBase, whatever the name of the target column.
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				// The five unit blocks are independent of one another. Each checks its own
				// relation pattern and its own Source, so any subset of them can run in a single
				// call.
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = ((Obvobex.Altrix.Model.UnidadesBase)entity.IdUnidadBaseSource).IdUnidadBase;
			}
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) && entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// Example: a Unidades object with IdUnidadBase 3 given as IdUnidadPrecioSource
				// sets IdUnidadPrecio to 3. The same object given as the base unit would also set
				// IdUnidadBase to 3.
				entity.IdUnidadPrecio = ((Obvobex.Altrix.Model.UnidadesBase)entity.IdUnidadPrecioSource).IdUnidadBase;
			}
			if (CanDeepSave(entity, "Unidades|IdUnidadCCSource", deepSaveType, innerList) && entity.IdUnidadCCSource != null)
			{
				// When one Unidades object is the Source of several unit relations,
				// UnidadesProvider.Save is called once per relation on that same object.
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadCCSource);
				entity.IdUnidadCC = ((Obvobex.Altrix.Model.UnidadesBase)entity.IdUnidadCCSource).IdUnidadBase;
			}
			if (CanDeepSave(entity, "Unidades|IdUnidadCaducidadSource", deepSaveType, innerList) && entity.IdUnidadCaducidadSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadCaducidadSource);
				entity.IdUnidadCaducidad = ((Obvobex.Altrix.Model.UnidadesBase)entity.IdUnidadCaducidadSource).IdUnidadBase;
			}
			if (CanDeepSave(entity, "Unidades|IdUnidadPeriodoVidaSource", deepSaveType, innerList) && entity.IdUnidadPeriodoVidaSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPeriodoVidaSource);
				// After this block, every foreign key the article carries has been refreshed from
				// whichever Source objects were present and allowed. The other keys keep the
				// values already on the entity.
				entity.IdUnidadPeriodoVida = ((Obvobex.Altrix.Model.UnidadesBase)entity.IdUnidadPeriodoVidaSource).IdUnidadBase;
			}
			// A live article is written before any dependent record. This gives its keys
			// (IdArticulo, IdSysObject) their values before they are copied into the children
			// below. If this moved after the children, they would get stale or unset keys.
			if (!entity.IsDeleted)
			{
				// The same Save call appears again near the end for a deleted article. The
				// IsDeleted check picks which of the two positions runs, so while the flag stays
				// the same, the article is saved once per call.
				this.Save(transactionManager, entity);			
			}
			
			#region GPArticulo
			// RelationshipType.OneToOne
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<System.Delegate, object>>();
			// This is a one-to-one relation. The dependent record is linked through the article's
			// IdSysObject rather than IdArticulo. The link is set before its DeepSave is queued.
			if (CanDeepSave(entity.GPArticulo, "GPArticulo|GPArticulo", deepSaveType, innerList) 
				&& entity.GPArticulo != null)
			{
									
				// update the foreign key value to match the primary key
				entity.GPArticulo.IdSysArticulo = entity.IdSysObject;
				// The deep save is only queued here and runs later with the other queued handles.
				// Each dictionary key must be unique: Add throws on a repeated key.
				deepHandles.Add("GPArticulo",
				new KeyValuePair<System.Delegate, object>((DeepSaveSingleHandle<Obvobex.Altrix.Model.GPArticulo>) DataRepository.GPArticuloProvider.DeepSave,
				new object[] { transactionManager, entity.GPArticulo, deepSaveType, childTypes, innerList }
				));
			}
			#endregion 
			
			#region IdTarifaTarifaCollection_From_TarifaArticulo
			// RelationshipType.ManyToMany
			if (CanDeepSave(entity.IdTarifaTarifaCollection_From_TarifaArticulo, "List<Tarifa>|IdTarifaTarifaCollection_From_TarifaArticulo", deepSaveType, innerList)) 
			{
				// This is a many-to-many relation. The related tariffs are saved right away and
				// their deep save is then queued. The check also passes when the list is empty but
				// has pending removals, so deletions still reach the database.
				if (entity.IdTarifaTarifaCollection_From_TarifaArticulo.Count > 0 || entity.IdTarifaTarifaCollection_From_TarifaArticulo.DeletedItems.Count > 0)
				{
					// The plain save writes the related records themselves. The queued DeepSave
					// then handles their own graphs.
					DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaTarifaCollection_From_TarifaArticulo);
					
					// The handle's key is the collection's property name, the same text that
					// follows the bar in its CanDeepSave pattern. It differs from the later
					// TarifaCollection key, so both tariff handles can be queued in one call.
					deepHandles.Add("IdTarifaTarifaCollection_From_TarifaArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Tarifa>) DataRepository.TarifaProvider.DeepSave,
					new object[] { transactionManager, entity.IdTarifaTarifaCollection_From_TarifaArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo
			// RelationshipType.ManyToMany
			if (CanDeepSave(entity.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo, "List<PlantillaAnalitica>|IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo", deepSaveType, innerList)) 
			{
				// Example: a list with 0 current templates and 2 in DeletedItems still passes, so
				// it goes to PlantillaAnaliticaProvider.Save and its handle is queued. A list with
				// 0 and 0 skips both the save and the handle.
				if (entity.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo.Count > 0 || entity.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo.DeletedItems.Count > 0)
				{
					// This follows the same two-step many-to-many handling as the tariffs above:
					// save now, deep save later.
					DataRepository.PlantillaAnaliticaProvider.Save(transactionManager, entity.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo);
					
					// The cast to DeepSaveHandle<PlantillaAnalitica> binds the provider's DeepSave
					// to the delegate type that takes a collection. The one-to-one GPArticulo uses
					// DeepSaveSingleHandle instead, which takes a single entity.
					deepHandles.Add("IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.PlantillaAnalitica>) DataRepository.PlantillaAnaliticaProvider.DeepSave,
					new object[] { transactionManager, entity.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region IdNodeOrganizacionActivoCollection_From_PrioridadNodo
			// RelationshipType.ManyToMany
			if (CanDeepSave(entity.IdNodeOrganizacionActivoCollection_From_PrioridadNodo, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_PrioridadNodo", deepSaveType, innerList)) 
			{
				// The related OrganizacionActivo list is saved right away, before any one-to-many
				// key below is assigned. The PrioridadNodo join rows that connect them are only
				// deep saved later, when the queued handles run.
				if (entity.IdNodeOrganizacionActivoCollection_From_PrioridadNodo.Count > 0 || entity.IdNodeOrganizacionActivoCollection_From_PrioridadNodo.DeletedItems.Count > 0)
				{
					// This is another many-to-many relation, reached through PrioridadNodo, and it
					// uses the same two-step save.
					DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeOrganizacionActivoCollection_From_PrioridadNodo);
					
					// The object array holds references, not copies. The collection, the
					// transaction manager and the session seen later by the handle are the same
					// instances stored here.
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_PrioridadNodo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OrganizacionActivo>) DataRepository.OrganizacionActivoProvider.DeepSave,
					new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_PrioridadNodo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region IdEPIEPICollection_From_ArticuloEPI
			// RelationshipType.ManyToMany
			if (CanDeepSave(entity.IdEPIEPICollection_From_ArticuloEPI, "List<EPI>|IdEPIEPICollection_From_ArticuloEPI", deepSaveType, innerList)) 
			{
				// EPI records are reached both as this many-to-many list and through the
				// ArticuloEPI join rows handled later. This block saves the EPI records
				// themselves, not the join rows.
				if (entity.IdEPIEPICollection_From_ArticuloEPI.Count > 0 || entity.IdEPIEPICollection_From_ArticuloEPI.DeletedItems.Count > 0)
				{
					// This is the many-to-many relation to EPI through ArticuloEPI, with the same
					// two-step save.
					DataRepository.EPIProvider.Save(transactionManager, entity.IdEPIEPICollection_From_ArticuloEPI);
					
					deepHandles.Add("IdEPIEPICollection_From_ArticuloEPI",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.EPI>) DataRepository.EPIProvider.DeepSave,
					new object[] { transactionManager, entity.IdEPIEPICollection_From_ArticuloEPI, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ReglaParametroCollection
			// This starts the one-to-many collections. Each child's foreign key is set before its
			// deep save is queued. A child whose own Source reference is set takes the key from
			// that object. Any other child is tied to this article.
			if (CanDeepSave(entity.ReglaParametroCollection, "List<ReglaParametro>|ReglaParametroCollection", deepSaveType, innerList)) 
			{
				// Only the collection's live items are visited. Entries in DeletedItems get no key
				// assignment; they reach the queued DeepSave inside the same collection object.
				foreach(ReglaParametro tmpEntity in entity.ReglaParametroCollection)
				{
					// Example: with this article at IdArticulo 40, a rule whose IdArticuloSource
					// has IdArticulo 41 gets 41, while a rule with no Source gets 40.
					if(tmpEntity.IdArticuloSource != null)
					{
						// The child's own Source has priority. A child that refers to a different
						// article keeps that link and is not pulled over to this one.
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						// With no Source set, the child is attached to this article's IdArticulo.
						// That value is only reliable after the article save above.
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				// The collection is queued when it has live items or pending deletions. An empty
				// list with nothing deleted adds no handle.
				if (entity.ReglaParametroCollection.Count > 0 || entity.ReglaParametroCollection.DeletedItems.Count > 0)
				{
					// The argument order must match the DeepSaveHandle signature: transaction,
					// collection, save type, child types, session. DynamicInvoke checks this only
					// at run time and throws if the count or the types differ.
					deepHandles.Add("ReglaParametroCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ReglaParametro>) DataRepository.ReglaParametroProvider.DeepSave,
					new object[] { transactionManager, entity.ReglaParametroCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal
			// The original-article link of relabel orders is filled from IdArticuloOriginalSource,
			// or else from this article.
			if (CanDeepSave(entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal, "List<SGAOrdenReetiquetado>|SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal", deepSaveType, innerList)) 
			{
				foreach(SGAOrdenReetiquetado tmpEntity in entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal)
				{
					// This block writes only IdArticuloOriginal. The second relabel collection
					// near the end writes IdArticuloReetiquetado, so an order in both lists has
					// each column set by its own block.
					if(tmpEntity.IdArticuloOriginalSource != null)
					{
						tmpEntity.IdArticuloOriginal = tmpEntity.IdArticuloOriginalSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloOriginal = entity.IdArticulo;
					}
				}
								
				if (entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal.Count > 0 || entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal.DeletedItems.Count > 0)
				{
					// Both relabel collections queue SGAOrdenReetiquetadoProvider.DeepSave under
					// different keys. An order listed in both is therefore passed to two deep
					// saves.
					deepHandles.Add("SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SGAOrdenReetiquetado>) DataRepository.SGAOrdenReetiquetadoProvider.DeepSave,
					new object[] { transactionManager, entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaInventarioCollection
			// From here on, the one-to-many regions repeat one pattern. Each checks CanDeepSave,
			// stamps the link column on each live child, and then queues a handle if there are
			// live or deleted items.
			if (CanDeepSave(entity.LineaInventarioCollection, "List<LineaInventario>|LineaInventarioCollection", deepSaveType, innerList)) 
			{
				foreach(LineaInventario tmpEntity in entity.LineaInventarioCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						// Inventory lines that already name an article through IdArticuloSource
						// keep that article's key, even while they sit in this article's
						// collection.
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaInventarioCollection.Count > 0 || entity.LineaInventarioCollection.DeletedItems.Count > 0)
				{
					// Queuing writes nothing to the database yet. The inventory lines are written
					// only when the loop over deepHandles.Values invokes this handle.
					deepHandles.Add("LineaInventarioCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaInventario>) DataRepository.LineaInventarioProvider.DeepSave,
					new object[] { transactionManager, entity.LineaInventarioCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region SGAEtiquetasCollection
			if (CanDeepSave(entity.SGAEtiquetasCollection, "List<SGAEtiquetas>|SGAEtiquetasCollection", deepSaveType, innerList)) 
			{
				foreach(SGAEtiquetas tmpEntity in entity.SGAEtiquetasCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				// Example: an empty SGAEtiquetasCollection with one removed label has Count 0 and
				// DeletedItems.Count 1. The foreach above did nothing, but the handle is still
				// queued.
				if (entity.SGAEtiquetasCollection.Count > 0 || entity.SGAEtiquetasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAEtiquetasCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SGAEtiquetas>) DataRepository.SGAEtiquetasProvider.DeepSave,
					new object[] { transactionManager, entity.SGAEtiquetasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region FormulaCollectionGetByIdSysArticulo
			// This collection links through IdSysArticulo, so its fallback is the article's
			// IdSysObject, not IdArticulo.
			if (CanDeepSave(entity.FormulaCollectionGetByIdSysArticulo, "List<Formula>|FormulaCollectionGetByIdSysArticulo", deepSaveType, innerList)) 
			{
				// Formula rows here are linked through IdSysArticulo, which holds the article's
				// IdSysObject rather than its IdArticulo. When a Source article is set,
				// IdSysObject is read from that Source.
				foreach(Formula tmpEntity in entity.FormulaCollectionGetByIdSysArticulo)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysObject;
					}
					else
					{
						// Example: for an article whose IdSysObject is 900 and IdArticulo is 40, a
						// formula with no Source gets IdSysArticulo 900, not 40.
						tmpEntity.IdSysArticulo = entity.IdSysObject;
					}
				}
								
				// FormulaCollectionGetByIdSysArticulo and FormulaCollectionGetByIdArticulo both
				// queue FormulaProvider.DeepSave. They stay separate only because their dictionary
				// keys differ.
				if (entity.FormulaCollectionGetByIdSysArticulo.Count > 0 || entity.FormulaCollectionGetByIdSysArticulo.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormulaCollectionGetByIdSysArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Formula>) DataRepository.FormulaProvider.DeepSave,
					new object[] { transactionManager, entity.FormulaCollectionGetByIdSysArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ParametrosEspecificacionesArticulosCollection
			if (CanDeepSave(entity.ParametrosEspecificacionesArticulosCollection, "List<ParametrosEspecificacionesArticulos>|ParametrosEspecificacionesArticulosCollection", deepSaveType, innerList)) 
			{
				// Each specification parameter is stamped the same way as the rule parameters
				// above. No field other than IdArticulo is changed on it.
				foreach(ParametrosEspecificacionesArticulos tmpEntity in entity.ParametrosEspecificacionesArticulosCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.ParametrosEspecificacionesArticulosCollection.Count > 0 || entity.ParametrosEspecificacionesArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametrosEspecificacionesArticulosCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametrosEspecificacionesArticulos>) DataRepository.ParametrosEspecificacionesArticulosProvider.DeepSave,
					new object[] { transactionManager, entity.ParametrosEspecificacionesArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region GastoEmpleadoCollection
			if (CanDeepSave(entity.GastoEmpleadoCollection, "List<GastoEmpleado>|GastoEmpleadoCollection", deepSaveType, innerList)) 
			{
				foreach(GastoEmpleado tmpEntity in entity.GastoEmpleadoCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				// If CanDeepSave allowed the collection but it has no items and no deletions, the
				// key loop has run over nothing and no handle is added.
				if (entity.GastoEmpleadoCollection.Count > 0 || entity.GastoEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<GastoEmpleado>) DataRepository.GastoEmpleadoProvider.DeepSave,
					new object[] { transactionManager, entity.GastoEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region FacturacionContratoCompraCollection
			// The estimated-invoice article of a purchase contract is filled from its Source, or
			// else from this article.
			if (CanDeepSave(entity.FacturacionContratoCompraCollection, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepSaveType, innerList)) 
			{
				// Purchase-contract invoicing rows are tied to the article by
				// IdArticuloFacturaEstimada. FacturacionOferta and FacturacionContrato further
				// down use the same column and the same fallback.
				foreach(FacturacionContratoCompra tmpEntity in entity.FacturacionContratoCompraCollection)
				{
					if(tmpEntity.IdArticuloFacturaEstimadaSource != null)
					{
						tmpEntity.IdArticuloFacturaEstimada = tmpEntity.IdArticuloFacturaEstimadaSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloFacturaEstimada = entity.IdArticulo;
					}
				}
								
				if (entity.FacturacionContratoCompraCollection.Count > 0 || entity.FacturacionContratoCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCompraCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<FacturacionContratoCompra>) DataRepository.FacturacionContratoCompraProvider.DeepSave,
					new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ArticuloComposicionSCRAPCollectionGetByIdSysArticulo
			// The composition links through IdSysArticulo and falls back to IdSysObject. A second
			// collection further down uses the IdSysArticuloSCRAP column of the same table.
			if (CanDeepSave(entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo, "List<ArticuloComposicionSCRAP>|ArticuloComposicionSCRAPCollectionGetByIdSysArticulo", deepSaveType, innerList)) 
			{
				// Each composition row has two article columns, IdSysArticulo and
				// IdSysArticuloSCRAP. This pass sets only the first and leaves the SCRAP column to
				// the later region.
				foreach(ArticuloComposicionSCRAP tmpEntity in entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysObject;
					}
					else
					{
						// The fallback is entity.IdSysObject, so with IdSysObject 900 an unlinked
						// row gets IdSysArticulo 900.
						tmpEntity.IdSysArticulo = entity.IdSysObject;
					}
				}
								
				if (entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo.Count > 0 || entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo.DeletedItems.Count > 0)
				{
					// Both composition regions queue ArticuloComposicionSCRAPProvider.DeepSave
					// under different keys. A row listed in both regions is passed to both deep
					// saves.
					deepHandles.Add("ArticuloComposicionSCRAPCollectionGetByIdSysArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ArticuloComposicionSCRAP>) DataRepository.ArticuloComposicionSCRAPProvider.DeepSave,
					new object[] { transactionManager, entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region CuentasContablesArticulosCollection
			if (CanDeepSave(entity.CuentasContablesArticulosCollection, "List<CuentasContablesArticulos>|CuentasContablesArticulosCollection", deepSaveType, innerList)) 
			{
				foreach(CuentasContablesArticulos tmpEntity in entity.CuentasContablesArticulosCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				// The handle is queued after the loop, so the collection given to the deep save
				// already carries the keys stamped above.
				if (entity.CuentasContablesArticulosCollection.Count > 0 || entity.CuentasContablesArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CuentasContablesArticulosCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<CuentasContablesArticulos>) DataRepository.CuentasContablesArticulosProvider.DeepSave,
					new object[] { transactionManager, entity.CuentasContablesArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ArticuloEmpresaCollection
			if (CanDeepSave(entity.ArticuloEmpresaCollection, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepSaveType, innerList)) 
			{
				// Company-level article rows take this article's IdArticulo unless their own
				// IdArticuloSource names another article.
				foreach(ArticuloEmpresa tmpEntity in entity.ArticuloEmpresaCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.ArticuloEmpresaCollection.Count > 0 || entity.ArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ArticuloEmpresa>) DataRepository.ArticuloEmpresaProvider.DeepSave,
					new object[] { transactionManager, entity.ArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaPaletCollection
			if (CanDeepSave(entity.LineaPaletCollection, "List<LineaPalet>|LineaPaletCollection", deepSaveType, innerList)) 
			{
				// Pallet lines are linked by IdArticulo. The Palet records themselves are handled
				// in two later regions, one by IdArticulo and one by IdArticuloSoporte.
				foreach(LineaPalet tmpEntity in entity.LineaPaletCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaPaletCollection.Count > 0 || entity.LineaPaletCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaPaletCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaPalet>) DataRepository.LineaPaletProvider.DeepSave,
					new object[] { transactionManager, entity.LineaPaletCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region MuestraCalidadCollection
			if (CanDeepSave(entity.MuestraCalidadCollection, "List<MuestraCalidad>|MuestraCalidadCollection", deepSaveType, innerList)) 
			{
				// Quality samples follow the same IdArticulo pattern. LoteMuestra, near the end,
				// is a separate collection handled the same way.
				foreach(MuestraCalidad tmpEntity in entity.MuestraCalidadCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.MuestraCalidadCollection.Count > 0 || entity.MuestraCalidadCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuestraCalidadCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<MuestraCalidad>) DataRepository.MuestraCalidadProvider.DeepSave,
					new object[] { transactionManager, entity.MuestraCalidadCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ConfiguracionCollectionGetByIdArticuloOperacion
			// Configuracion appears in four collections, each on a different article column:
			// Operacion, FacturaEstimada, Comision and Transporte. Each one fills only its own
			// column.
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdArticuloOperacion, "List<Configuracion>|ConfiguracionCollectionGetByIdArticuloOperacion", deepSaveType, innerList)) 
			{
				// Example: a configuration in this list with no IdArticuloOperacionSource gets
				// IdArticuloOperacion 40. Its IdArticuloComision is untouched unless it also sits
				// in the commission list.
				foreach(Configuracion tmpEntity in entity.ConfiguracionCollectionGetByIdArticuloOperacion)
				{
					if(tmpEntity.IdArticuloOperacionSource != null)
					{
						tmpEntity.IdArticuloOperacion = tmpEntity.IdArticuloOperacionSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloOperacion = entity.IdArticulo;
					}
				}
								
				if (entity.ConfiguracionCollectionGetByIdArticuloOperacion.Count > 0 || entity.ConfiguracionCollectionGetByIdArticuloOperacion.DeletedItems.Count > 0)
				{
					// All four Configuracion regions queue ConfiguracionProvider.DeepSave, each
					// under its own key. One configuration listed in two of them is deep saved
					// twice.
					deepHandles.Add("ConfiguracionCollectionGetByIdArticuloOperacion",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Configuracion>) DataRepository.ConfiguracionProvider.DeepSave,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdArticuloOperacion, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region HistoricoLineaFormulaCollection
			if (CanDeepSave(entity.HistoricoLineaFormulaCollection, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepSaveType, innerList)) 
			{
				foreach(HistoricoLineaFormula tmpEntity in entity.HistoricoLineaFormulaCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						// Historic formula lines take IdArticulo. They are separate from
						// LineaFormulaCollection, which is handled later with the same pattern.
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.HistoricoLineaFormulaCollection.Count > 0 || entity.HistoricoLineaFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<HistoricoLineaFormula>) DataRepository.HistoricoLineaFormulaProvider.DeepSave,
					new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region OrganizacionArticuloCollection
			// Organization-article rows are one-to-many here and are stamped by IdArticulo, like
			// most regions.
			if (CanDeepSave(entity.OrganizacionArticuloCollection, "List<OrganizacionArticulo>|OrganizacionArticuloCollection", deepSaveType, innerList)) 
			{
				foreach(OrganizacionArticulo tmpEntity in entity.OrganizacionArticuloCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.OrganizacionArticuloCollection.Count > 0 || entity.OrganizacionArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OrganizacionArticuloCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<OrganizacionArticulo>) DataRepository.OrganizacionArticuloProvider.DeepSave,
					new object[] { transactionManager, entity.OrganizacionArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineasContratosCollectionGetByIdArticulo
			if (CanDeepSave(entity.LineasContratosCollectionGetByIdArticulo, "List<LineasContratos>|LineasContratosCollectionGetByIdArticulo", deepSaveType, innerList)) 
			{
				foreach(LineasContratos tmpEntity in entity.LineasContratosCollectionGetByIdArticulo)
				{
					// This is the IdArticulo side of contract lines. The same LineasContratos type
					// has a second region further down that sets IdArticuloOriginal.
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineasContratosCollectionGetByIdArticulo.Count > 0 || entity.LineasContratosCollectionGetByIdArticulo.DeletedItems.Count > 0)
				{
					// The key LineasContratosCollectionGetByIdArticulo differs from the
					// IdArticuloOriginal region's key. That difference is what lets both
					// LineasContratos handles sit in the dictionary at once.
					deepHandles.Add("LineasContratosCollectionGetByIdArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineasContratos>) DataRepository.LineasContratosProvider.DeepSave,
					new object[] { transactionManager, entity.LineasContratosCollectionGetByIdArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaContenedorCollection
			if (CanDeepSave(entity.LineaContenedorCollection, "List<LineaContenedor>|LineaContenedorCollection", deepSaveType, innerList)) 
			{
				foreach(LineaContenedor tmpEntity in entity.LineaContenedorCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				// The check reads Count and DeletedItems.Count after the key loop. The loop only
				// assigns keys and adds or removes no items, so the counts are the same as before
				// it.
				if (entity.LineaContenedorCollection.Count > 0 || entity.LineaContenedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaContenedorCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaContenedor>) DataRepository.LineaContenedorProvider.DeepSave,
					new object[] { transactionManager, entity.LineaContenedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region PrioridadNodoCollection
			// PrioridadNodo is the join record behind a many-to-many relation. Both ends are
			// copied from their Source objects; a row without IdArticuloSource is given this
			// article's IdArticulo.
			if (CanDeepSave(entity.PrioridadNodoCollection, "List<PrioridadNodo>|PrioridadNodoCollection", deepSaveType, innerList)) 
			{
				// Example: a row with no IdArticuloSource and an IdNodeSource whose IdNode is 6
				// ends with IdArticulo 40 and IdNode 6. With no IdNodeSource, IdNode keeps its
				// previous value.
				foreach(PrioridadNodo tmpEntity in entity.PrioridadNodoCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
					// The node end of the join is refreshed from IdNodeSource when that is set,
					// and left unchanged otherwise.
					if(tmpEntity.IdNodeSource != null)
					{
						tmpEntity.IdNode = tmpEntity.IdNodeSource.IdNode;
					}
				}
								
				if (entity.PrioridadNodoCollection.Count > 0 || entity.PrioridadNodoCollection.DeletedItems.Count > 0)
				{
					// These join rows are deep saved after the related OrganizacionActivo records.
					// Those records were saved directly in the many-to-many region above, while
					// this handle waits for the final loop.
					deepHandles.Add("PrioridadNodoCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<PrioridadNodo>) DataRepository.PrioridadNodoProvider.DeepSave,
					new object[] { transactionManager, entity.PrioridadNodoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region FormulaCollectionGetByIdArticulo
			// This is the second Formula collection, keyed by IdArticulo. See the IdSysArticulo
			// variant above.
			if (CanDeepSave(entity.FormulaCollectionGetByIdArticulo, "List<Formula>|FormulaCollectionGetByIdArticulo", deepSaveType, innerList)) 
			{
				// Formula rows here are matched by IdArticulo and stamped with entity.IdArticulo.
				// A formula that also sits in the earlier Formula list can therefore hold this key
				// and the IdSysObject at the same time.
				foreach(Formula tmpEntity in entity.FormulaCollectionGetByIdArticulo)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.FormulaCollectionGetByIdArticulo.Count > 0 || entity.FormulaCollectionGetByIdArticulo.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormulaCollectionGetByIdArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Formula>) DataRepository.FormulaProvider.DeepSave,
					new object[] { transactionManager, entity.FormulaCollectionGetByIdArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaParteOTMCollection
			// LineaParteOTM rows follow the plain IdArticulo pattern. ParteOTM and LineaOTM
			// further down are separate regions of the same shape.
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList)) 
			{
				foreach(LineaParteOTM tmpEntity in entity.LineaParteOTMCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaParteOTM>) DataRepository.LineaParteOTMProvider.DeepSave,
					new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ParametroArticuloSCRAPCollection
			if (CanDeepSave(entity.ParametroArticuloSCRAPCollection, "List<ParametroArticuloSCRAP>|ParametroArticuloSCRAPCollection", deepSaveType, innerList)) 
			{
				// These parameter rows are linked by IdArticulo, although the SCRAP composition
				// rows above link through IdSysObject.
				foreach(ParametroArticuloSCRAP tmpEntity in entity.ParametroArticuloSCRAPCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.ParametroArticuloSCRAPCollection.Count > 0 || entity.ParametroArticuloSCRAPCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroArticuloSCRAPCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroArticuloSCRAP>) DataRepository.ParametroArticuloSCRAPProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroArticuloSCRAPCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region PaletCollectionGetByIdArticulo
			// Palet appears in two collections: by IdArticulo here, and by IdArticuloSoporte
			// further down. Each assigns only its own column.
			if (CanDeepSave(entity.PaletCollectionGetByIdArticulo, "List<Palet>|PaletCollectionGetByIdArticulo", deepSaveType, innerList)) 
			{
				// This is the IdArticulo side of Palet. The support-article region near the end
				// sets IdArticuloSoporte on the same type.
				foreach(Palet tmpEntity in entity.PaletCollectionGetByIdArticulo)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.PaletCollectionGetByIdArticulo.Count > 0 || entity.PaletCollectionGetByIdArticulo.DeletedItems.Count > 0)
				{
					// Both Palet regions queue PaletProvider.DeepSave under separate keys, one for
					// each link column.
					deepHandles.Add("PaletCollectionGetByIdArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Palet>) DataRepository.PaletProvider.DeepSave,
					new object[] { transactionManager, entity.PaletCollectionGetByIdArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region StockUTCollection
			// Stock unit rows take IdArticulo. The later StockCollection region handles the Stock
			// type in the same way.
			if (CanDeepSave(entity.StockUTCollection, "List<StockUT>|StockUTCollection", deepSaveType, innerList)) 
			{
				foreach(StockUT tmpEntity in entity.StockUTCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.StockUTCollection.Count > 0 || entity.StockUTCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("StockUTCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<StockUT>) DataRepository.StockUTProvider.DeepSave,
					new object[] { transactionManager, entity.StockUTCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region SGAReglasCollection
			if (CanDeepSave(entity.SGAReglasCollection, "List<SGAReglas>|SGAReglasCollection", deepSaveType, innerList)) 
			{
				foreach(SGAReglas tmpEntity in entity.SGAReglasCollection)
				{
					// A rule with its own IdArticuloSource keeps pointing at that article, even
					// though it is listed under this one.
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.SGAReglasCollection.Count > 0 || entity.SGAReglasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAReglasCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SGAReglas>) DataRepository.SGAReglasProvider.DeepSave,
					new object[] { transactionManager, entity.SGAReglasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList)) 
			{
				foreach(LineaOTM tmpEntity in entity.LineaOTMCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				// The live count and the deleted count are both checked, so a list whose only
				// change is removals is still handed to LineaOTMProvider.
				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaOTM>) DataRepository.LineaOTMProvider.DeepSave,
					new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region MovimientoStockCollection
			// Stock movements are stamped the same way. Because the else branch assigns
			// unconditionally, a value set by hand on a movement without a Source is replaced by
			// this article's key on every deep save.
			if (CanDeepSave(entity.MovimientoStockCollection, "List<MovimientoStock>|MovimientoStockCollection", deepSaveType, innerList)) 
			{
				foreach(MovimientoStock tmpEntity in entity.MovimientoStockCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.MovimientoStockCollection.Count > 0 || entity.MovimientoStockCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<MovimientoStock>) DataRepository.MovimientoStockProvider.DeepSave,
					new object[] { transactionManager, entity.MovimientoStockCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region PlantillaAnaliticaArticuloCollection
			// This is a join record for the analytic-template relation. As with PrioridadNodo,
			// keys come from Source objects, and IdArticulo falls back to this article.
			if (CanDeepSave(entity.PlantillaAnaliticaArticuloCollection, "List<PlantillaAnaliticaArticulo>|PlantillaAnaliticaArticuloCollection", deepSaveType, innerList)) 
			{
				// As with PrioridadNodo, the article end is always assigned, and the template end
				// only when IdPlantillaAnaliticaSource is set. Example: a row with a template
				// Source whose IdPlantillaAnalitica is 5 gets IdPlantillaAnalitica 5.
				foreach(PlantillaAnaliticaArticulo tmpEntity in entity.PlantillaAnaliticaArticuloCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
					if(tmpEntity.IdPlantillaAnaliticaSource != null)
					{
						tmpEntity.IdPlantillaAnalitica = tmpEntity.IdPlantillaAnaliticaSource.IdPlantillaAnalitica;
					}
				}
								
				if (entity.PlantillaAnaliticaArticuloCollection.Count > 0 || entity.PlantillaAnaliticaArticuloCollection.DeletedItems.Count > 0)
				{
					// The join rows are queued here. The templates themselves were already saved
					// by the many-to-many region near the top of this method.
					deepHandles.Add("PlantillaAnaliticaArticuloCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<PlantillaAnaliticaArticulo>) DataRepository.PlantillaAnaliticaArticuloProvider.DeepSave,
					new object[] { transactionManager, entity.PlantillaAnaliticaArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineasAlbaranesCollection
			// LineasAlbaranes rows follow the plain IdArticulo pattern. LineaAlbaranCompra below
			// is a separate type with its own provider.
			if (CanDeepSave(entity.LineasAlbaranesCollection, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepSaveType, innerList)) 
			{
				foreach(LineasAlbaranes tmpEntity in entity.LineasAlbaranesCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineasAlbaranesCollection.Count > 0 || entity.LineasAlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasAlbaranesCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineasAlbaranes>) DataRepository.LineasAlbaranesProvider.DeepSave,
					new object[] { transactionManager, entity.LineasAlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaAlbaranCompraCollection
			if (CanDeepSave(entity.LineaAlbaranCompraCollection, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepSaveType, innerList)) 
			{
				foreach(LineaAlbaranCompra tmpEntity in entity.LineaAlbaranCompraCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaAlbaranCompraCollection.Count > 0 || entity.LineaAlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaAlbaranCompraCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaAlbaranCompra>) DataRepository.LineaAlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ExtraPalletWeightSCRAPCollection
			// The scrap pallet weight links through IdSysArticuloSCRAP, so it falls back to
			// IdSysObject.
			if (CanDeepSave(entity.ExtraPalletWeightSCRAPCollection, "List<ExtraPalletWeightSCRAP>|ExtraPalletWeightSCRAPCollection", deepSaveType, innerList)) 
			{
				// ExtraPalletWeightSCRAP rows read IdSysObject from the Source article, not
				// IdArticulo. Example: a Source with IdSysObject 901 sets IdSysArticuloSCRAP to
				// 901.
				foreach(ExtraPalletWeightSCRAP tmpEntity in entity.ExtraPalletWeightSCRAPCollection)
				{
					if(tmpEntity.IdSysArticuloSCRAPSource != null)
					{
						tmpEntity.IdSysArticuloSCRAP = tmpEntity.IdSysArticuloSCRAPSource.IdSysObject;
					}
					else
					{
						tmpEntity.IdSysArticuloSCRAP = entity.IdSysObject;
					}
				}
								
				if (entity.ExtraPalletWeightSCRAPCollection.Count > 0 || entity.ExtraPalletWeightSCRAPCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ExtraPalletWeightSCRAPCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ExtraPalletWeightSCRAP>) DataRepository.ExtraPalletWeightSCRAPProvider.DeepSave,
					new object[] { transactionManager, entity.ExtraPalletWeightSCRAPCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaCosteIncidenciaCollection
			// Cost-line rows get IdArticulo from their own Source or from this article. For a
			// deleted article, the first save was skipped, so the fallback is whatever IdArticulo
			// the entity already held.
			if (CanDeepSave(entity.LineaCosteIncidenciaCollection, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepSaveType, innerList)) 
			{
				foreach(LineaCosteIncidencia tmpEntity in entity.LineaCosteIncidenciaCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaCosteIncidenciaCollection.Count > 0 || entity.LineaCosteIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaCosteIncidenciaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaCosteIncidencia>) DataRepository.LineaCosteIncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region HistoricoFormulaCollectionGetByIdArticulo
			// This HistoricoFormula region uses IdArticulo. The IdSysArticulo region later queues
			// the same provider under another key, so a history row in both lists has both columns
			// stamped.
			if (CanDeepSave(entity.HistoricoFormulaCollectionGetByIdArticulo, "List<HistoricoFormula>|HistoricoFormulaCollectionGetByIdArticulo", deepSaveType, innerList)) 
			{
				foreach(HistoricoFormula tmpEntity in entity.HistoricoFormulaCollectionGetByIdArticulo)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.HistoricoFormulaCollectionGetByIdArticulo.Count > 0 || entity.HistoricoFormulaCollectionGetByIdArticulo.DeletedItems.Count > 0)
				{
					deepHandles.Add("HistoricoFormulaCollectionGetByIdArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<HistoricoFormula>) DataRepository.HistoricoFormulaProvider.DeepSave,
					new object[] { transactionManager, entity.HistoricoFormulaCollectionGetByIdArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineasOfertasCollection
			// Offer lines follow the plain pattern. Each one is handed to the deep save with the
			// same deepSaveType and childTypes this method received, so the nested call uses the
			// same filter.
			if (CanDeepSave(entity.LineasOfertasCollection, "List<LineasOfertas>|LineasOfertasCollection", deepSaveType, innerList)) 
			{
				foreach(LineasOfertas tmpEntity in entity.LineasOfertasCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineasOfertasCollection.Count > 0 || entity.LineasOfertasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasOfertasCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineasOfertas>) DataRepository.LineasOfertasProvider.DeepSave,
					new object[] { transactionManager, entity.LineasOfertasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region EnvaseCollection
			// Envase appears twice in this method. At the top it is a referenced record whose key
			// went into IdEnvase and IdEnvasePalet; here it is a set of children whose IdArticulo
			// points back at this article.
			if (CanDeepSave(entity.EnvaseCollection, "List<Envase>|EnvaseCollection", deepSaveType, innerList)) 
			{
				foreach(Envase tmpEntity in entity.EnvaseCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.EnvaseCollection.Count > 0 || entity.EnvaseCollection.DeletedItems.Count > 0)
				{
					// EnvaseProvider.DeepSave is queued for these children after the top blocks
					// already called EnvaseProvider.Save for the referenced containers. A
					// container that is both referenced and a child goes through both calls.
					deepHandles.Add("EnvaseCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Envase>) DataRepository.EnvaseProvider.DeepSave,
					new object[] { transactionManager, entity.EnvaseCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ConfiguracionCollectionGetByIdArticuloFacturaEstimada
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdArticuloFacturaEstimada, "List<Configuracion>|ConfiguracionCollectionGetByIdArticuloFacturaEstimada", deepSaveType, innerList)) 
			{
				foreach(Configuracion tmpEntity in entity.ConfiguracionCollectionGetByIdArticuloFacturaEstimada)
				{
					if(tmpEntity.IdArticuloFacturaEstimadaSource != null)
					{
						// This Configuracion region writes IdArticuloFacturaEstimada only. Its
						// fallback is entity.IdArticulo, like the other three Configuracion
						// regions.
						tmpEntity.IdArticuloFacturaEstimada = tmpEntity.IdArticuloFacturaEstimadaSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloFacturaEstimada = entity.IdArticulo;
					}
				}
								
				if (entity.ConfiguracionCollectionGetByIdArticuloFacturaEstimada.Count > 0 || entity.ConfiguracionCollectionGetByIdArticuloFacturaEstimada.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdArticuloFacturaEstimada",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Configuracion>) DataRepository.ConfiguracionProvider.DeepSave,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdArticuloFacturaEstimada, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region HistoricoFormulaCollectionGetByIdSysArticulo
			// This is the IdSysArticulo variant of HistoricoFormula and falls back to IdSysObject.
			// The IdArticulo variant above uses IdArticulo.
			if (CanDeepSave(entity.HistoricoFormulaCollectionGetByIdSysArticulo, "List<HistoricoFormula>|HistoricoFormulaCollectionGetByIdSysArticulo", deepSaveType, innerList)) 
			{
				// Example: with IdSysObject 900, a history row with no IdSysArticuloSource gets
				// IdSysArticulo 900.
				foreach(HistoricoFormula tmpEntity in entity.HistoricoFormulaCollectionGetByIdSysArticulo)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysObject;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysObject;
					}
				}
								
				if (entity.HistoricoFormulaCollectionGetByIdSysArticulo.Count > 0 || entity.HistoricoFormulaCollectionGetByIdSysArticulo.DeletedItems.Count > 0)
				{
					deepHandles.Add("HistoricoFormulaCollectionGetByIdSysArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<HistoricoFormula>) DataRepository.HistoricoFormulaProvider.DeepSave,
					new object[] { transactionManager, entity.HistoricoFormulaCollectionGetByIdSysArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region OrigenesTortaArticulosCollection
			// Cake origins link by IdSysArticulo and fall back to IdSysObject.
			if (CanDeepSave(entity.OrigenesTortaArticulosCollection, "List<OrigenesTortaArticulos>|OrigenesTortaArticulosCollection", deepSaveType, innerList)) 
			{
				foreach(OrigenesTortaArticulos tmpEntity in entity.OrigenesTortaArticulosCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysObject;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysObject;
					}
				}
								
				if (entity.OrigenesTortaArticulosCollection.Count > 0 || entity.OrigenesTortaArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OrigenesTortaArticulosCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<OrigenesTortaArticulos>) DataRepository.OrigenesTortaArticulosProvider.DeepSave,
					new object[] { transactionManager, entity.OrigenesTortaArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaParteOFCollection
			// LineaParteOF rows are stamped by IdArticulo. ParteOF and LineaOF are separate
			// regions with their own providers.
			if (CanDeepSave(entity.LineaParteOFCollection, "List<LineaParteOF>|LineaParteOFCollection", deepSaveType, innerList)) 
			{
				foreach(LineaParteOF tmpEntity in entity.LineaParteOFCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaParteOFCollection.Count > 0 || entity.LineaParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOFCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaParteOF>) DataRepository.LineaParteOFProvider.DeepSave,
					new object[] { transactionManager, entity.LineaParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ParametroProduccionClienteCollection
			// Client production parameters follow the plain pattern. The DeepSession passed here
			// is the same innerList object given to every other handle.
			if (CanDeepSave(entity.ParametroProduccionClienteCollection, "List<ParametroProduccionCliente>|ParametroProduccionClienteCollection", deepSaveType, innerList)) 
			{
				foreach(ParametroProduccionCliente tmpEntity in entity.ParametroProduccionClienteCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.ParametroProduccionClienteCollection.Count > 0 || entity.ParametroProduccionClienteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroProduccionClienteCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroProduccionCliente>) DataRepository.ParametroProduccionClienteProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroProduccionClienteCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region FacturacionOfertaCollection
			// Offer invoicing uses IdArticuloFacturaEstimada, the same column name and fallback as
			// FacturacionContratoCompra above.
			if (CanDeepSave(entity.FacturacionOfertaCollection, "List<FacturacionOferta>|FacturacionOfertaCollection", deepSaveType, innerList)) 
			{
				foreach(FacturacionOferta tmpEntity in entity.FacturacionOfertaCollection)
				{
					if(tmpEntity.IdArticuloFacturaEstimadaSource != null)
					{
						tmpEntity.IdArticuloFacturaEstimada = tmpEntity.IdArticuloFacturaEstimadaSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloFacturaEstimada = entity.IdArticulo;
					}
				}
								
				if (entity.FacturacionOfertaCollection.Count > 0 || entity.FacturacionOfertaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturacionOfertaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<FacturacionOferta>) DataRepository.FacturacionOfertaProvider.DeepSave,
					new object[] { transactionManager, entity.FacturacionOfertaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region SGALineaOrdenReetiquetadoCollection
			// Lines of relabel orders link by plain IdArticulo. The orders themselves use
			// IdArticuloOriginal and IdArticuloReetiquetado instead.
			if (CanDeepSave(entity.SGALineaOrdenReetiquetadoCollection, "List<SGALineaOrdenReetiquetado>|SGALineaOrdenReetiquetadoCollection", deepSaveType, innerList)) 
			{
				foreach(SGALineaOrdenReetiquetado tmpEntity in entity.SGALineaOrdenReetiquetadoCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.SGALineaOrdenReetiquetadoCollection.Count > 0 || entity.SGALineaOrdenReetiquetadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGALineaOrdenReetiquetadoCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SGALineaOrdenReetiquetado>) DataRepository.SGALineaOrdenReetiquetadoProvider.DeepSave,
					new object[] { transactionManager, entity.SGALineaOrdenReetiquetadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region FacturacionContratoCollection
			// Contract invoicing is the third region that writes IdArticuloFacturaEstimada,
			// falling back to this article's IdArticulo.
			if (CanDeepSave(entity.FacturacionContratoCollection, "List<FacturacionContrato>|FacturacionContratoCollection", deepSaveType, innerList)) 
			{
				foreach(FacturacionContrato tmpEntity in entity.FacturacionContratoCollection)
				{
					if(tmpEntity.IdArticuloFacturaEstimadaSource != null)
					{
						tmpEntity.IdArticuloFacturaEstimada = tmpEntity.IdArticuloFacturaEstimadaSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloFacturaEstimada = entity.IdArticulo;
					}
				}
								
				if (entity.FacturacionContratoCollection.Count > 0 || entity.FacturacionContratoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<FacturacionContrato>) DataRepository.FacturacionContratoProvider.DeepSave,
					new object[] { transactionManager, entity.FacturacionContratoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ParteOTMCollection
			// ParteOTM rows take IdArticulo the same way as their lines in
			// LineaParteOTMCollection, but through a separate provider and handle.
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList)) 
			{
				foreach(ParteOTM tmpEntity in entity.ParteOTMCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParteOTM>) DataRepository.ParteOTMProvider.DeepSave,
					new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ArticuloEPICollection
			// This is the join record behind the EPI many-to-many. Both ends are copied from
			// Source objects, and IdArticulo falls back to this article.
			if (CanDeepSave(entity.ArticuloEPICollection, "List<ArticuloEPI>|ArticuloEPICollection", deepSaveType, innerList)) 
			{
				// Example: a row with an IdEPISource whose IdEPI is 11 and no article Source gets
				// IdArticulo 40 and IdEPI 11.
				foreach(ArticuloEPI tmpEntity in entity.ArticuloEPICollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
					if(tmpEntity.IdEPISource != null)
					{
						tmpEntity.IdEPI = tmpEntity.IdEPISource.IdEPI;
					}
				}
								
				if (entity.ArticuloEPICollection.Count > 0 || entity.ArticuloEPICollection.DeletedItems.Count > 0)
				{
					// The EPI records themselves were saved by the many-to-many region near the
					// top. This handle covers the join rows.
					deepHandles.Add("ArticuloEPICollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ArticuloEPI>) DataRepository.ArticuloEPIProvider.DeepSave,
					new object[] { transactionManager, entity.ArticuloEPICollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaFormulaCollection
			// Formula lines are stamped by IdArticulo. HistoricoLineaFormula, handled earlier, is
			// a different type with its own handle.
			if (CanDeepSave(entity.LineaFormulaCollection, "List<LineaFormula>|LineaFormulaCollection", deepSaveType, innerList)) 
			{
				foreach(LineaFormula tmpEntity in entity.LineaFormulaCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaFormulaCollection.Count > 0 || entity.LineaFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaFormula>) DataRepository.LineaFormulaProvider.DeepSave,
					new object[] { transactionManager, entity.LineaFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ParteOFCollection
			// ParteOF rows follow the plain pattern. Their handle is invoked in the final loop
			// like every other one.
			if (CanDeepSave(entity.ParteOFCollection, "List<ParteOF>|ParteOFCollection", deepSaveType, innerList)) 
			{
				foreach(ParteOF tmpEntity in entity.ParteOFCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.ParteOFCollection.Count > 0 || entity.ParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParteOF>) DataRepository.ParteOFProvider.DeepSave,
					new object[] { transactionManager, entity.ParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region CosteArticuloCollection
			// Article cost rows take IdArticulo. A cost row that names another article through
			// IdArticuloSource keeps that article's key.
			if (CanDeepSave(entity.CosteArticuloCollection, "List<CosteArticulo>|CosteArticuloCollection", deepSaveType, innerList)) 
			{
				foreach(CosteArticulo tmpEntity in entity.CosteArticuloCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.CosteArticuloCollection.Count > 0 || entity.CosteArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CosteArticuloCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<CosteArticulo>) DataRepository.CosteArticuloProvider.DeepSave,
					new object[] { transactionManager, entity.CosteArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineasContratosCollectionGetByIdArticuloOriginal
			// This is the second LineasContratos collection and sets only IdArticuloOriginal. The
			// one above sets IdArticulo.
			if (CanDeepSave(entity.LineasContratosCollectionGetByIdArticuloOriginal, "List<LineasContratos>|LineasContratosCollectionGetByIdArticuloOriginal", deepSaveType, innerList)) 
			{
				// Example: a contract line present in both LineasContratos lists with no Sources
				// ends with IdArticulo 40 from the earlier region and IdArticuloOriginal 40 from
				// this one.
				foreach(LineasContratos tmpEntity in entity.LineasContratosCollectionGetByIdArticuloOriginal)
				{
					if(tmpEntity.IdArticuloOriginalSource != null)
					{
						tmpEntity.IdArticuloOriginal = tmpEntity.IdArticuloOriginalSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloOriginal = entity.IdArticulo;
					}
				}
								
				if (entity.LineasContratosCollectionGetByIdArticuloOriginal.Count > 0 || entity.LineasContratosCollectionGetByIdArticuloOriginal.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasContratosCollectionGetByIdArticuloOriginal",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineasContratos>) DataRepository.LineasContratosProvider.DeepSave,
					new object[] { transactionManager, entity.LineasContratosCollectionGetByIdArticuloOriginal, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region SGALineaPedidoEntradaCollection
			// Inbound order lines follow the plain pattern. Their queued deep save receives the
			// childTypes array unchanged, including when it is null.
			if (CanDeepSave(entity.SGALineaPedidoEntradaCollection, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepSaveType, innerList)) 
			{
				foreach(SGALineaPedidoEntrada tmpEntity in entity.SGALineaPedidoEntradaCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.SGALineaPedidoEntradaCollection.Count > 0 || entity.SGALineaPedidoEntradaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoEntradaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SGALineaPedidoEntrada>) DataRepository.SGALineaPedidoEntradaProvider.DeepSave,
					new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaDUACollection
			// LineaDUA rows take IdArticulo from their Source when present, and otherwise from
			// this article.
			if (CanDeepSave(entity.LineaDUACollection, "List<LineaDUA>|LineaDUACollection", deepSaveType, innerList)) 
			{
				foreach(LineaDUA tmpEntity in entity.LineaDUACollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaDUACollection.Count > 0 || entity.LineaDUACollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaDUACollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaDUA>) DataRepository.LineaDUAProvider.DeepSave,
					new object[] { transactionManager, entity.LineaDUACollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region PaletCollectionGetByIdArticuloSoporte
			// A pallet's support article is filled from IdArticuloSoporteSource, or else from this
			// article.
			if (CanDeepSave(entity.PaletCollectionGetByIdArticuloSoporte, "List<Palet>|PaletCollectionGetByIdArticuloSoporte", deepSaveType, innerList)) 
			{
				// Example: a pallet whose IdArticuloSoporteSource has IdArticulo 70 keeps
				// IdArticuloSoporte 70, regardless of this article's IdArticulo 40.
				foreach(Palet tmpEntity in entity.PaletCollectionGetByIdArticuloSoporte)
				{
					if(tmpEntity.IdArticuloSoporteSource != null)
					{
						tmpEntity.IdArticuloSoporte = tmpEntity.IdArticuloSoporteSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloSoporte = entity.IdArticulo;
					}
				}
								
				if (entity.PaletCollectionGetByIdArticuloSoporte.Count > 0 || entity.PaletCollectionGetByIdArticuloSoporte.DeletedItems.Count > 0)
				{
					deepHandles.Add("PaletCollectionGetByIdArticuloSoporte",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Palet>) DataRepository.PaletProvider.DeepSave,
					new object[] { transactionManager, entity.PaletCollectionGetByIdArticuloSoporte, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region SGALineaPedidoSalidaCollection
			// Outbound order lines follow the plain IdArticulo pattern, the counterpart of the
			// inbound lines above.
			if (CanDeepSave(entity.SGALineaPedidoSalidaCollection, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollection", deepSaveType, innerList)) 
			{
				foreach(SGALineaPedidoSalida tmpEntity in entity.SGALineaPedidoSalidaCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.SGALineaPedidoSalidaCollection.Count > 0 || entity.SGALineaPedidoSalidaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoSalidaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SGALineaPedidoSalida>) DataRepository.SGALineaPedidoSalidaProvider.DeepSave,
					new object[] { transactionManager, entity.SGALineaPedidoSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaTransporteCollection
			// Transport lines are stamped by IdArticulo. The transport Configuracion region
			// further down is a different type and a different column.
			if (CanDeepSave(entity.LineaTransporteCollection, "List<LineaTransporte>|LineaTransporteCollection", deepSaveType, innerList)) 
			{
				foreach(LineaTransporte tmpEntity in entity.LineaTransporteCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaTransporteCollection.Count > 0 || entity.LineaTransporteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaTransporteCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaTransporte>) DataRepository.LineaTransporteProvider.DeepSave,
					new object[] { transactionManager, entity.LineaTransporteCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region SGAOrdenMovimientoCollection
			// Movement orders take IdArticulo. The loop assigns the key on each live order before
			// the handle is even considered.
			if (CanDeepSave(entity.SGAOrdenMovimientoCollection, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepSaveType, innerList)) 
			{
				foreach(SGAOrdenMovimiento tmpEntity in entity.SGAOrdenMovimientoCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.SGAOrdenMovimientoCollection.Count > 0 || entity.SGAOrdenMovimientoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAOrdenMovimientoCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SGAOrdenMovimiento>) DataRepository.SGAOrdenMovimientoProvider.DeepSave,
					new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region SGARecepcionPedidoCollection
			// Reception rows follow the plain pattern. The handle key matches the property name,
			// so no other region can reuse it.
			if (CanDeepSave(entity.SGARecepcionPedidoCollection, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepSaveType, innerList)) 
			{
				foreach(SGARecepcionPedido tmpEntity in entity.SGARecepcionPedidoCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.SGARecepcionPedidoCollection.Count > 0 || entity.SGARecepcionPedidoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGARecepcionPedidoCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SGARecepcionPedido>) DataRepository.SGARecepcionPedidoProvider.DeepSave,
					new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaOFCollection
			// LineaOF rows take IdArticulo. They are separate from the OF records, which have
			// their own region later.
			if (CanDeepSave(entity.LineaOFCollection, "List<LineaOF>|LineaOFCollection", deepSaveType, innerList)) 
			{
				foreach(LineaOF tmpEntity in entity.LineaOFCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaOFCollection.Count > 0 || entity.LineaOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOFCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaOF>) DataRepository.LineaOFProvider.DeepSave,
					new object[] { transactionManager, entity.LineaOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region SGAExpedicionPedidoCollection
			// Expedition rows follow the plain pattern and are queued only when there are live or
			// deleted items.
			if (CanDeepSave(entity.SGAExpedicionPedidoCollection, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepSaveType, innerList)) 
			{
				foreach(SGAExpedicionPedido tmpEntity in entity.SGAExpedicionPedidoCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.SGAExpedicionPedidoCollection.Count > 0 || entity.SGAExpedicionPedidoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAExpedicionPedidoCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SGAExpedicionPedido>) DataRepository.SGAExpedicionPedidoProvider.DeepSave,
					new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ParametroArticuloCollection
			// Article parameter rows take IdArticulo. ParametroArticuloSCRAP, handled earlier, is
			// a different type with the same column.
			if (CanDeepSave(entity.ParametroArticuloCollection, "List<ParametroArticulo>|ParametroArticuloCollection", deepSaveType, innerList)) 
			{
				foreach(ParametroArticulo tmpEntity in entity.ParametroArticuloCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.ParametroArticuloCollection.Count > 0 || entity.ParametroArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroArticuloCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroArticulo>) DataRepository.ParametroArticuloProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ConfiguracionCollectionGetByIdArticuloComision
			// The commission Configuracion region writes IdArticuloComision only. Its fallback is
			// entity.IdArticulo, like the other three.
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdArticuloComision, "List<Configuracion>|ConfiguracionCollectionGetByIdArticuloComision", deepSaveType, innerList)) 
			{
				foreach(Configuracion tmpEntity in entity.ConfiguracionCollectionGetByIdArticuloComision)
				{
					if(tmpEntity.IdArticuloComisionSource != null)
					{
						tmpEntity.IdArticuloComision = tmpEntity.IdArticuloComisionSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloComision = entity.IdArticulo;
					}
				}
								
				if (entity.ConfiguracionCollectionGetByIdArticuloComision.Count > 0 || entity.ConfiguracionCollectionGetByIdArticuloComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdArticuloComision",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Configuracion>) DataRepository.ConfiguracionProvider.DeepSave,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdArticuloComision, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region TarifaArticuloCollection
			// This is the join record for tariffs. Both keys come from Source objects, and
			// IdArticulo falls back to this article.
			if (CanDeepSave(entity.TarifaArticuloCollection, "List<TarifaArticulo>|TarifaArticuloCollection", deepSaveType, innerList)) 
			{
				// The tariff join rows are stamped here. The related tariffs were saved directly
				// in the many-to-many region near the top, and TarifaCollection below queues
				// another TarifaProvider handle.
				foreach(TarifaArticulo tmpEntity in entity.TarifaArticuloCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
					// IdTarifa on the join row is refreshed only when IdTarifaSource is set.
					// Example: a Source with IdTarifa 1000 gives the row IdTarifa 1000; without
					// one, the row keeps its previous IdTarifa.
					if(tmpEntity.IdTarifaSource != null)
					{
						tmpEntity.IdTarifa = tmpEntity.IdTarifaSource.IdTarifa;
					}
				}
								
				if (entity.TarifaArticuloCollection.Count > 0 || entity.TarifaArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TarifaArticuloCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<TarifaArticulo>) DataRepository.TarifaArticuloProvider.DeepSave,
					new object[] { transactionManager, entity.TarifaArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region RestriccionArticuloEmpresaCollection
			// Company restriction rows take IdArticulo the same way as the ArticuloEmpresa rows
			// above, through their own provider.
			if (CanDeepSave(entity.RestriccionArticuloEmpresaCollection, "List<RestriccionArticuloEmpresa>|RestriccionArticuloEmpresaCollection", deepSaveType, innerList)) 
			{
				foreach(RestriccionArticuloEmpresa tmpEntity in entity.RestriccionArticuloEmpresaCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.RestriccionArticuloEmpresaCollection.Count > 0 || entity.RestriccionArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RestriccionArticuloEmpresaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<RestriccionArticuloEmpresa>) DataRepository.RestriccionArticuloEmpresaProvider.DeepSave,
					new object[] { transactionManager, entity.RestriccionArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineasContratosCompraCollectionGetByIdArticuloComercial
			// LineasContratosCompra appears twice. This collection sets IdArticuloComercial, and
			// the later one sets IdArticulo.
			if (CanDeepSave(entity.LineasContratosCompraCollectionGetByIdArticuloComercial, "List<LineasContratosCompra>|LineasContratosCompraCollectionGetByIdArticuloComercial", deepSaveType, innerList)) 
			{
				// Example: a purchase-contract line with no IdArticuloComercialSource gets
				// IdArticuloComercial 40. Its IdArticulo is set only if it also appears in the
				// later LineasContratosCompra region.
				foreach(LineasContratosCompra tmpEntity in entity.LineasContratosCompraCollectionGetByIdArticuloComercial)
				{
					if(tmpEntity.IdArticuloComercialSource != null)
					{
						tmpEntity.IdArticuloComercial = tmpEntity.IdArticuloComercialSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloComercial = entity.IdArticulo;
					}
				}
								
				if (entity.LineasContratosCompraCollectionGetByIdArticuloComercial.Count > 0 || entity.LineasContratosCompraCollectionGetByIdArticuloComercial.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollectionGetByIdArticuloComercial",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineasContratosCompra>) DataRepository.LineasContratosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineasContratosCompraCollectionGetByIdArticuloComercial, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region TarifaCollection
			// This is the one-to-many tariff collection, linked by IdArticulo. It is distinct from
			// the many-to-many tariffs that were already saved through TarifaArticulo.
			if (CanDeepSave(entity.TarifaCollection, "List<Tarifa>|TarifaCollection", deepSaveType, innerList)) 
			{
				// These tariffs point back at the article by IdArticulo. They are stamped even if
				// they also appeared in the many-to-many list, whose Save ran before any of these
				// keys were set.
				foreach(Tarifa tmpEntity in entity.TarifaCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.TarifaCollection.Count > 0 || entity.TarifaCollection.DeletedItems.Count > 0)
				{
					// The key TarifaCollection keeps this handle apart from
					// IdTarifaTarifaCollection_From_TarifaArticulo, so both
					// TarifaProvider.DeepSave handles can be queued together.
					deepHandles.Add("TarifaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Tarifa>) DataRepository.TarifaProvider.DeepSave,
					new object[] { transactionManager, entity.TarifaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region OFCollection
			// OF rows follow the plain IdArticulo pattern. LineaOF and ParteOF are separate
			// regions.
			if (CanDeepSave(entity.OFCollection, "List<OF>|OFCollection", deepSaveType, innerList)) 
			{
				foreach(OF tmpEntity in entity.OFCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.OFCollection.Count > 0 || entity.OFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OFCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<OF>) DataRepository.OFProvider.DeepSave,
					new object[] { transactionManager, entity.OFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineasContratosCompraCollectionGetByIdArticulo
			if (CanDeepSave(entity.LineasContratosCompraCollectionGetByIdArticulo, "List<LineasContratosCompra>|LineasContratosCompraCollectionGetByIdArticulo", deepSaveType, innerList)) 
			{
				foreach(LineasContratosCompra tmpEntity in entity.LineasContratosCompraCollectionGetByIdArticulo)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineasContratosCompraCollectionGetByIdArticulo.Count > 0 || entity.LineasContratosCompraCollectionGetByIdArticulo.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollectionGetByIdArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineasContratosCompra>) DataRepository.LineasContratosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineasContratosCompraCollectionGetByIdArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado
			// This is the second relabel-order collection, setting IdArticuloReetiquetado. The
			// earlier one sets IdArticuloOriginal.
			if (CanDeepSave(entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado, "List<SGAOrdenReetiquetado>|SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado", deepSaveType, innerList)) 
			{
				foreach(SGAOrdenReetiquetado tmpEntity in entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado)
				{
					if(tmpEntity.IdArticuloReetiquetadoSource != null)
					{
						tmpEntity.IdArticuloReetiquetado = tmpEntity.IdArticuloReetiquetadoSource.IdArticulo;
					}
					else
					{
						// Example: an order with no IdArticuloReetiquetadoSource gets
						// IdArticuloReetiquetado 40. IdArticuloOriginal keeps whatever the first
						// relabel region or the caller set.
						tmpEntity.IdArticuloReetiquetado = entity.IdArticulo;
					}
				}
								
				if (entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado.Count > 0 || entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<SGAOrdenReetiquetado>) DataRepository.SGAOrdenReetiquetadoProvider.DeepSave,
					new object[] { transactionManager, entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region PrecioArticuloEmpresaCollection
			// Company price rows take IdArticulo. As in every region, a refused CanDeepSave skips
			// both the key loop and the handle.
			if (CanDeepSave(entity.PrecioArticuloEmpresaCollection, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepSaveType, innerList)) 
			{
				foreach(PrecioArticuloEmpresa tmpEntity in entity.PrecioArticuloEmpresaCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.PrecioArticuloEmpresaCollection.Count > 0 || entity.PrecioArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PrecioArticuloEmpresaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<PrecioArticuloEmpresa>) DataRepository.PrecioArticuloEmpresaProvider.DeepSave,
					new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaEPICollection
			if (CanDeepSave(entity.LineaEPICollection, "List<LineaEPI>|LineaEPICollection", deepSaveType, innerList)) 
			{
				foreach(LineaEPI tmpEntity in entity.LineaEPICollection)
				{
					// EPI lines link through IdArticuloEPI, which falls back to this article's
					// IdArticulo.
					if(tmpEntity.IdArticuloEPISource != null)
					{
						tmpEntity.IdArticuloEPI = tmpEntity.IdArticuloEPISource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloEPI = entity.IdArticulo;
					}
				}
								
				if (entity.LineaEPICollection.Count > 0 || entity.LineaEPICollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaEPICollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaEPI>) DataRepository.LineaEPIProvider.DeepSave,
					new object[] { transactionManager, entity.LineaEPICollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP
			// The scrap composition on the IdSysArticuloSCRAP side falls back to the article's
			// IdSysObject.
			if (CanDeepSave(entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP, "List<ArticuloComposicionSCRAP>|ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP", deepSaveType, innerList)) 
			{
				// Example: with IdSysObject 900, an unlinked composition row here gets
				// IdSysArticuloSCRAP 900. Its IdSysArticulo is set only by the first composition
				// region.
				foreach(ArticuloComposicionSCRAP tmpEntity in entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP)
				{
					if(tmpEntity.IdSysArticuloSCRAPSource != null)
					{
						tmpEntity.IdSysArticuloSCRAP = tmpEntity.IdSysArticuloSCRAPSource.IdSysObject;
					}
					else
					{
						tmpEntity.IdSysArticuloSCRAP = entity.IdSysObject;
					}
				}
								
				if (entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP.Count > 0 || entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ArticuloComposicionSCRAP>) DataRepository.ArticuloComposicionSCRAPProvider.DeepSave,
					new object[] { transactionManager, entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaCompuestoCollectionGetByIdArticuloComponente
			// LineaCompuesto is listed twice: here as the component (IdArticuloComponente), and
			// next as the compound (IdArticulo).
			if (CanDeepSave(entity.LineaCompuestoCollectionGetByIdArticuloComponente, "List<LineaCompuesto>|LineaCompuestoCollectionGetByIdArticuloComponente", deepSaveType, innerList)) 
			{
				// Example: a compound line with no IdArticuloComponenteSource gets
				// IdArticuloComponente 40. The same row in the next region would also get
				// IdArticulo 40.
				foreach(LineaCompuesto tmpEntity in entity.LineaCompuestoCollectionGetByIdArticuloComponente)
				{
					if(tmpEntity.IdArticuloComponenteSource != null)
					{
						tmpEntity.IdArticuloComponente = tmpEntity.IdArticuloComponenteSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloComponente = entity.IdArticulo;
					}
				}
								
				if (entity.LineaCompuestoCollectionGetByIdArticuloComponente.Count > 0 || entity.LineaCompuestoCollectionGetByIdArticuloComponente.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaCompuestoCollectionGetByIdArticuloComponente",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaCompuesto>) DataRepository.LineaCompuestoProvider.DeepSave,
					new object[] { transactionManager, entity.LineaCompuestoCollectionGetByIdArticuloComponente, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineaCompuestoCollectionGetByIdArticulo
			// This region fills IdArticulo on compound lines, the counterpart of the component
			// region just above.
			if (CanDeepSave(entity.LineaCompuestoCollectionGetByIdArticulo, "List<LineaCompuesto>|LineaCompuestoCollectionGetByIdArticulo", deepSaveType, innerList)) 
			{
				foreach(LineaCompuesto tmpEntity in entity.LineaCompuestoCollectionGetByIdArticulo)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineaCompuestoCollectionGetByIdArticulo.Count > 0 || entity.LineaCompuestoCollectionGetByIdArticulo.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaCompuestoCollectionGetByIdArticulo",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaCompuesto>) DataRepository.LineaCompuestoProvider.DeepSave,
					new object[] { transactionManager, entity.LineaCompuestoCollectionGetByIdArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineasPedidosCompraCollection
			// Purchase order lines follow the plain pattern. LineasPedidos, a few regions down, is
			// a separate type handled the same way.
			if (CanDeepSave(entity.LineasPedidosCompraCollection, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepSaveType, innerList)) 
			{
				foreach(LineasPedidosCompra tmpEntity in entity.LineasPedidosCompraCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineasPedidosCompraCollection.Count > 0 || entity.LineasPedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineasPedidosCompra>) DataRepository.LineasPedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineasPedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ActivoCollection
			// Asset rows take IdArticulo from their Source or from this article, and are deep
			// saved through ActivoProvider.
			if (CanDeepSave(entity.ActivoCollection, "List<Activo>|ActivoCollection", deepSaveType, innerList)) 
			{
				foreach(Activo tmpEntity in entity.ActivoCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.ActivoCollection.Count > 0 || entity.ActivoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ActivoCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Activo>) DataRepository.ActivoProvider.DeepSave,
					new object[] { transactionManager, entity.ActivoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region DocumentoOfficeEmpresaCollection
			// Document rows follow the plain pattern. Their handle receives the same
			// transactionManager as the article's own saves.
			if (CanDeepSave(entity.DocumentoOfficeEmpresaCollection, "List<DocumentoOfficeEmpresa>|DocumentoOfficeEmpresaCollection", deepSaveType, innerList)) 
			{
				foreach(DocumentoOfficeEmpresa tmpEntity in entity.DocumentoOfficeEmpresaCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.DocumentoOfficeEmpresaCollection.Count > 0 || entity.DocumentoOfficeEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DocumentoOfficeEmpresaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<DocumentoOfficeEmpresa>) DataRepository.DocumentoOfficeEmpresaProvider.DeepSave,
					new object[] { transactionManager, entity.DocumentoOfficeEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LoteCollection
			// Lot rows take IdArticulo. LoteMuestra, next, is a separate collection with its own
			// provider.
			if (CanDeepSave(entity.LoteCollection, "List<Lote>|LoteCollection", deepSaveType, innerList)) 
			{
				foreach(Lote tmpEntity in entity.LoteCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LoteCollection.Count > 0 || entity.LoteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LoteCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Lote>) DataRepository.LoteProvider.DeepSave,
					new object[] { transactionManager, entity.LoteCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LoteMuestraCollection
			// Lot samples follow the plain pattern and are queued under the key
			// LoteMuestraCollection.
			if (CanDeepSave(entity.LoteMuestraCollection, "List<LoteMuestra>|LoteMuestraCollection", deepSaveType, innerList)) 
			{
				foreach(LoteMuestra tmpEntity in entity.LoteMuestraCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LoteMuestraCollection.Count > 0 || entity.LoteMuestraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LoteMuestraCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LoteMuestra>) DataRepository.LoteMuestraProvider.DeepSave,
					new object[] { transactionManager, entity.LoteMuestraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region LineasPedidosCollection
			// Order lines take IdArticulo the same way as the purchase order lines above.
			if (CanDeepSave(entity.LineasPedidosCollection, "List<LineasPedidos>|LineasPedidosCollection", deepSaveType, innerList)) 
			{
				foreach(LineasPedidos tmpEntity in entity.LineasPedidosCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.LineasPedidosCollection.Count > 0 || entity.LineasPedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineasPedidos>) DataRepository.LineasPedidosProvider.DeepSave,
					new object[] { transactionManager, entity.LineasPedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region ConfiguracionCollectionGetByIdArticuloTransporte
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdArticuloTransporte, "List<Configuracion>|ConfiguracionCollectionGetByIdArticuloTransporte", deepSaveType, innerList)) 
			{
				foreach(Configuracion tmpEntity in entity.ConfiguracionCollectionGetByIdArticuloTransporte)
				{
					// The transport Configuracion region is the fourth. It writes
					// IdArticuloTransporte only.
					if(tmpEntity.IdArticuloTransporteSource != null)
					{
						tmpEntity.IdArticuloTransporte = tmpEntity.IdArticuloTransporteSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticuloTransporte = entity.IdArticulo;
					}
				}
								
				if (entity.ConfiguracionCollectionGetByIdArticuloTransporte.Count > 0 || entity.ConfiguracionCollectionGetByIdArticuloTransporte.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdArticuloTransporte",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Configuracion>) DataRepository.ConfiguracionProvider.DeepSave,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdArticuloTransporte, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region StockCollection
			// StockCollection is the last region. Once it has been visited, every allowed child
			// collection has its link column stamped, and the dictionary holds every handle that
			// will run.
			if (CanDeepSave(entity.StockCollection, "List<Stock>|StockCollection", deepSaveType, innerList)) 
			{
				foreach(Stock tmpEntity in entity.StockCollection)
				{
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
					else
					{
						tmpEntity.IdArticulo = entity.IdArticulo;
					}
				}
								
				if (entity.StockCollection.Count > 0 || entity.StockCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("StockCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Stock>) DataRepository.StockProvider.DeepSave,
					new object[] { transactionManager, entity.StockCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			// The queued deep saves run only after every foreign key above has been assigned.
			// Dictionary enumeration order is not guaranteed by the framework, so no child
			// collection should depend on another being saved first.
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Each handle is invoked by reflection with its stored argument array. An
				// exception thrown inside it arrives wrapped in a TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
				
			// A deleted article is removed only after its dependents have been processed. Doing it
			// first could leave rows still pointing at it while it is deleted.
			if (entity.IsDeleted)
			{
				// The reference blocks at the top do not check IsDeleted, so a deleted article
				// still has its allowed referenced records saved before it is saved here. If any
				// queued handle throws, the loop is left early and this save does not run.
				this.Save(transactionManager, entity);			
			}
			
			deepHandles = null;
			
			// The result is true whenever the article was not null. Child results are not
			// inspected.
			return true;
		}
		#endregion	
	} // end class
} // end namespace

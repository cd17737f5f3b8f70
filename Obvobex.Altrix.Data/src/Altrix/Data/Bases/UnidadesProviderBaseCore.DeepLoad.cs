/*
 * Fills a Unidades record's related data from the database. It first loads the single
 * DominioUnidad parent found through IdDominioUnidad, then about ninety child lists, each fetched
 * by handing the unit's IdUnidadBase to a GetBy lookup on another entity's provider. Every
 * relation is gated by CanDeepLoad with a key made of the list type, a bar and the property name,
 * and all calls share one TransactionManager and one DeepSession. With deep set, the parent is
 * descended into at once, while recursion into each list is queued and runs after all lists are
 * assigned. A metadata class maps the same property names to their list types.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the provider base class that is inherited by the sub classes that represents a database Table.
	///</summary>
	public partial class UnidadesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Unidades, Obvobex.Altrix.Model.UnidadesKey>
	{	
		#region Custom Methods
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child <see cref="T:List<IEntity>"/> property collections
		/// N Levels Deep for this <see cref="IEntity"/> instance.
		/// <para>The amount of nested IEntity is based on the deepLoadType.</para><para>This
		/// type of load is production used and mainly intended for applications that need optimized loading
		/// of many <see cref="IEntity"/> instances in a page request.</para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="IEntity"/> instance</param>
		/// <param name="deep">Boolean.<br/>
		/// True = Recursively DeepLoads the <see cref="IEntity"/> instance
		/// with all child property collections <see cref="T:List<IEntity>"/> applying the deepLoadType rules.
		/// <br/>False = Loads this <see cref="IEntity"/> instance and loads the first level of child 
		/// property collections <see cref="T:List<IEntity>"/> only.
		/// </param>
		/// <param name="deepLoadType">Type of deepload method to use, either Exclude or Include collection property types</param>
		/// <param name="childTypes">Custom Collection Type Property to load</param>
		/// <param name="innerList">A collection of child types used for exclusion or loading based of OR logic.</param>
		/// <seealso cref="Obvobex.Altrix.Data.DeepLoadType"/>
		/// <seealso cref="Obvobex.Altrix.Data.DeepSession"/>
		/// <seealso cref="Obvobex.Altrix.Model.Unidades"/>
		/// <seealso cref="Obvobex.Altrix.Model.Unidades"/>
		/// <seealso cref="TransactionManager"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Unidades entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and nothing is loaded or changed.
			if (entity == null)
			{
				// The return comes before innerList or transactionManager is touched, so a null
				// entity returns quietly even when the session passed in is also null.
				return;
			}
		
			#region DominioUnidadIdDominioUnidadSource
			// The parent record is fetched only when the caller allows it and the property is
			// still null. A value the caller already set is kept as is and is never replaced by a
			// fresh read.
			if (CanDeepLoad(entity, "DominioUnidad|IdDominioUnidadSource", deepLoadType, innerList) && entity.IdDominioUnidadSource == null)
			{
				// A null IdDominioUnidad is looked up as 0. If no record matches, the property
				// stays null, and the deep-load step below is skipped.
				entity.IdDominioUnidadSource = DataRepository.DominioUnidadProvider.GetByIdDominioUnidad(transactionManager, entity.IdDominioUnidad ?? 0);
				
				// The parent record is loaded recursively only when deep is true and the lookup
				// returned a record.
				if (deep && entity.IdDominioUnidadSource != null)
				{
					// SkipChildren is raised only for the nested load of the single parent record
					// and lowered again right after. This keeps that nested load from pulling in
					// the parent's own child lists, while the lists loaded below for this record
					// are unaffected.
					innerList.SkipChildren = true;
					// The nested call gets the same deep, deepLoadType and childTypes as this one,
					// so the parent is filtered by the same rules. It runs inline, before any
					// child list of this unit is fetched. It uses the single-entity overload, not
					// the list overload that the queued handles use.
					DataRepository.DominioUnidadProvider.DeepLoad(transactionManager, entity.IdDominioUnidadSource, deep, deepLoadType, childTypes, innerList);
					// The flag is lowered before any list below is checked, so the CanDeepLoad
					// calls that follow see the session as it was on entry.
					innerList.SkipChildren = false;
				}
			}
			#endregion
		
			// The recursive loads for child lists are queued here instead of run inline, so that
			// all lists are fetched first and descended into afterwards. Each key is the property
			// name. Dictionary.Add throws on a repeated key, so no property name may be registered
			// twice.
			Dictionary<string,KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
		
			#region List<Contenedor>
			// The key passed to CanDeepLoad is made of the list type, a bar, and then the property
			// name. The part after the bar must match the property name used in the metadata
			// switch and in the enum below.
			if (CanDeepLoad(entity, "List<Contenedor>|ContenedorCollection", deepLoadType, innerList)) 
			{
				// Every child query in this method is given entity.IdUnidadBase, whatever column
				// the provider method is named after. Each assignment replaces any list already
				// held in the property.
				entity.ContenedorCollection = DataRepository.ContenedorProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				// An empty list registers no recursion, so deep loading costs nothing extra for
				// relations with no rows.
				if (deep && entity.ContenedorCollection.Count > 0)
				{
					// The cast to DeepLoadHandle<Contenedor> picks the list overload of the
					// provider's DeepLoad. The same transaction manager and DeepSession are shared
					// with every child load, so they all run in one transaction and track what has
					// already been visited.
					deepHandles.Add("ContenedorCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Contenedor >) DataRepository.ContenedorProvider.DeepLoad,	new object[] { transactionManager, entity.ContenedorCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Estimacion>
			if (CanDeepLoad(entity, "List<Estimacion>|EstimacionCollection", deepLoadType, innerList)) 
			{
				// The list is assigned before deep is tested, so with deep false this call still
				// fills EstimacionCollection. Deep decides only whether each Estimacion is then
				// loaded further.
				entity.EstimacionCollection = DataRepository.EstimacionProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				// Example: deep true with 4 Estimacion rows queues one handle under
				// EstimacionCollection. Deep true with 0 rows, or deep false with any count,
				// queues nothing for this key.
				if (deep && entity.EstimacionCollection.Count > 0)
				{
					// The object array is matched to the delegate's parameters by position:
					// transactionManager, the list, deep, deepLoadType, childTypes, innerList. An
					// entry of the wrong type still compiles here, but it makes DynamicInvoke
					// throw when the loop reaches this handle.
					deepHandles.Add("EstimacionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Estimacion >) DataRepository.EstimacionProvider.DeepLoad,	new object[] { transactionManager, entity.EstimacionCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaCosteIncidencia>
			// This list is filled by querying on the unit price column with this unit's
			// IdUnidadBase. Its sibling that queries on the base column is loaded further down
			// under a different property.
			if (CanDeepLoad(entity, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				// This list and LineaCosteIncidenciaCollectionGetByIdUnidadBase further down come
				// from two separate provider calls. They are distinct list objects, and each is
				// recursed into on its own.
				entity.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio = DataRepository.LineaCosteIncidenciaProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				// Count is read straight off the returned list, so this test relies on
				// GetByIdUnidadPrecio returning a list, even an empty one, rather than null. The
				// two conversion-derived Unidades lists are the only ones tested for null instead
				// of by count.
				if (deep && entity.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio.Count > 0)
				{
					// The Precio and Base handles for LineaCosteIncidencia are both
					// DeepLoadHandle<LineaCosteIncidencia>. Only the key string and the list
					// placed in the array tell the two queued loads apart.
					deepHandles.Add("LineaCosteIncidenciaCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaCosteIncidencia >) DataRepository.LineaCosteIncidenciaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Almacen>
			// Almacen has a single relation in this method, so its property and key carry no GetBy
			// suffix. A second Almacen relation would need its own suffixed property name, as the
			// paired lists here have.
			if (CanDeepLoad(entity, "List<Almacen>|AlmacenCollection", deepLoadType, innerList)) 
			{
				entity.AlmacenCollection = DataRepository.AlmacenProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				// The test reads the property just assigned, so the count checked is that of the
				// very list the queued load will receive.
				if (deep && entity.AlmacenCollection.Count > 0)
				{
					// The array holds the list object itself, not the property. If
					// AlmacenCollection were reassigned before the loop runs, the queued load
					// would still work on this list, and the new one would not be descended into.
					deepHandles.Add("AlmacenCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Almacen >) DataRepository.AlmacenProvider.DeepLoad,	new object[] { transactionManager, entity.AlmacenCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaInventario>
			// The LineaInventario rows are loaded twice, into two properties: this one queried on
			// the base column and a second one queried on the price column. The same row can
			// appear in both lists.
			if (CanDeepLoad(entity, "List<LineaInventario>|LineaInventarioCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				entity.LineaInventarioCollectionGetByIdUnidadBase = DataRepository.LineaInventarioProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				// Example: 2 rows here and 0 in the price twin queue one LineaInventario handle,
				// not two. Each twin makes its own count test.
				if (deep && entity.LineaInventarioCollectionGetByIdUnidadBase.Count > 0)
				{
					// Both LineaInventario keys carry the full property name with its GetBy
					// suffix, which keeps the two entries from colliding in the dictionary.
					deepHandles.Add("LineaInventarioCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaInventario >) DataRepository.LineaInventarioProvider.DeepLoad,	new object[] { transactionManager, entity.LineaInventarioCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Programacion>
			if (CanDeepLoad(entity, "List<Programacion>|ProgramacionCollection", deepLoadType, innerList)) 
			{
				// If this query throws, the exception leaves the method before the final loop.
				// None of the handles queued so far are run, while the lists already assigned to
				// the entity stay assigned.
				entity.ProgramacionCollection = DataRepository.ProgramacionProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ProgramacionCollection.Count > 0)
				{
					// DataRepository.ProgramacionProvider is read here, when the handle is built.
					// The delegate is therefore bound to the provider instance returned at this
					// moment, not to one looked up when the loop invokes it.
					deepHandles.Add("ProgramacionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Programacion >) DataRepository.ProgramacionProvider.DeepLoad,	new object[] { transactionManager, entity.ProgramacionCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<AccionFormativa>
			if (CanDeepLoad(entity, "List<AccionFormativa>|AccionFormativaCollection", deepLoadType, innerList)) 
			{
				// AccionFormativa rows are queried on the periodicity unit column, again using
				// IdUnidadBase as the value.
				entity.AccionFormativaCollection = DataRepository.AccionFormativaProvider.GetByIdUnidadPeriodicidadAccionFormativa(transactionManager, entity.IdUnidadBase);

				// Any count above zero is enough: a single AccionFormativa row with deep true
				// queues the handle, and the whole list then goes to one list-level DeepLoad call.
				if (deep && entity.AccionFormativaCollection.Count > 0)
				{
					// The dictionary key is the bare property name, without the List<...>| prefix
					// used in the CanDeepLoad key. Each naming scheme has to stay consistent on
					// its own.
					deepHandles.Add("AccionFormativaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< AccionFormativa >) DataRepository.AccionFormativaProvider.DeepLoad,	new object[] { transactionManager, entity.AccionFormativaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Formula>
			if (CanDeepLoad(entity, "List<Formula>|FormulaCollection", deepLoadType, innerList)) 
			{
				// Assignment swaps in the provider's new list. Code still holding the previous
				// FormulaCollection list keeps its old contents and does not see the fresh rows.
				entity.FormulaCollection = DataRepository.FormulaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				// Deep is tested before Count, so with deep false the size of the fetched list is
				// not consulted at all.
				if (deep && entity.FormulaCollection.Count > 0)
				{
					deepHandles.Add("FormulaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Formula >) DataRepository.FormulaProvider.DeepLoad,	new object[] { transactionManager, entity.FormulaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaOperacionOF>
			if (CanDeepLoad(entity, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepLoadType, innerList)) 
			{
				// LineaOperacionOF rows are queried on the time unit column.
				entity.LineaOperacionOFCollection = DataRepository.LineaOperacionOFProvider.GetByIdUnidadTiempo(transactionManager, entity.IdUnidadBase);

				// Example: with deep true and 3 LineaOperacionOF rows, one handle is queued. The
				// loop later passes all 3 rows in a single list call, not one call per row.
				if (deep && entity.LineaOperacionOFCollection.Count > 0)
				{
					// Queuing only stores the delegate and its arguments. No LineaOperacionOF is
					// touched until the loop after the last relation runs this entry.
					deepHandles.Add("LineaOperacionOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOperacionOF >) DataRepository.LineaOperacionOFProvider.DeepLoad,	new object[] { transactionManager, entity.LineaOperacionOFCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GastoEmpleado>
			// GastoEmpleado has two relations: this Base one, and a Precio one much further down.
			// The two CanDeepLoad keys are distinct strings, so CanDeepLoad can answer them
			// differently.
			if (CanDeepLoad(entity, "List<GastoEmpleado>|GastoEmpleadoCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				entity.GastoEmpleadoCollectionGetByIdUnidadBase = DataRepository.GastoEmpleadoProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				// Example: with deep true, 0 GastoEmpleado rows here and 1 in the Precio twin,
				// only the Precio key enters the dictionary.
				if (deep && entity.GastoEmpleadoCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepLoad,	new object[] { transactionManager, entity.GastoEmpleadoCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaCompuesto>
			// LineaCompuesto is paired the same way. This Base list is here and
			// LineaCompuestoCollectionGetByIdUnidadPrecio is near the end, each with its own key,
			// property and queued handle.
			if (CanDeepLoad(entity, "List<LineaCompuesto>|LineaCompuestoCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				entity.LineaCompuestoCollectionGetByIdUnidadBase = DataRepository.LineaCompuestoProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaCompuestoCollectionGetByIdUnidadBase.Count > 0)
				{
					// The dictionary key is LineaCompuestoCollectionGetByIdUnidadBase, the same
					// text that follows the bar in the CanDeepLoad key above.
					deepHandles.Add("LineaCompuestoCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaCompuesto >) DataRepository.LineaCompuestoProvider.DeepLoad,	new object[] { transactionManager, entity.LineaCompuestoCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaIncidencia>
			if (CanDeepLoad(entity, "List<LineaIncidencia>|LineaIncidenciaCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				// The Precio list is fetched here and its Base twin
				// LineaIncidenciaCollectionGetByIdUnidadBase much later. Other lists are queried
				// between the two fetches, but no recursion has run yet.
				entity.LineaIncidenciaCollectionGetByIdUnidadPrecio = DataRepository.LineaIncidenciaProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaIncidenciaCollectionGetByIdUnidadPrecio.Count > 0)
				{
					// The array passes the same innerList object the CanDeepLoad checks used.
					// Whatever this child load records in the session is present for the loads
					// that run after it in the loop.
					deepHandles.Add("LineaIncidenciaCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaIncidencia >) DataRepository.LineaIncidenciaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaIncidenciaCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<DominioUnidad>
			if (CanDeepLoad(entity, "List<DominioUnidad>|DominioUnidadCollectionGetByIdUnidadReferenciaBase", deepLoadType, innerList)) 
			{
				// These DominioUnidad rows are unrelated to the single IdDominioUnidadSource
				// loaded above. They reference this unit as their base reference.
				entity.DominioUnidadCollectionGetByIdUnidadReferenciaBase = DataRepository.DominioUnidadProvider.GetByIdUnidadReferenciaBase(transactionManager, entity.IdUnidadBase);

				// DominioUnidad records can reach the deep loader by two paths in one call. The
				// single parent above is loaded inline with SkipChildren set to true, and the
				// members of this list are loaded from the queue with SkipChildren false.
				if (deep && entity.DominioUnidadCollectionGetByIdUnidadReferenciaBase.Count > 0)
				{
					deepHandles.Add("DominioUnidadCollectionGetByIdUnidadReferenciaBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< DominioUnidad >) DataRepository.DominioUnidadProvider.DeepLoad,	new object[] { transactionManager, entity.DominioUnidadCollectionGetByIdUnidadReferenciaBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaInventario>
			if (CanDeepLoad(entity, "List<LineaInventario>|LineaInventarioCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				// Example: if CanDeepLoad allows the Base key but refuses this one, the call fills
				// LineaInventarioCollectionGetByIdUnidadBase and leaves this property exactly as
				// it was on entry.
				entity.LineaInventarioCollectionGetByIdUnidadPrecio = DataRepository.LineaInventarioProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaInventarioCollectionGetByIdUnidadPrecio.Count > 0)
				{
					// Renaming either LineaInventario property means changing its CanDeepLoad key,
					// its dictionary key and its metadata case together. Otherwise the three no
					// longer refer to the same relation.
					deepHandles.Add("LineaInventarioCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaInventario >) DataRepository.LineaInventarioProvider.DeepLoad,	new object[] { transactionManager, entity.LineaInventarioCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaOTM>
			// LineaOTM is loaded twice, through the Precio lookup here and the Base lookup further
			// down, into two properties that are recursed into separately.
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				entity.LineaOTMCollectionGetByIdUnidadPrecio = DataRepository.LineaOTMProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaOTMCollectionGetByIdUnidadPrecio.Count > 0)
				{
					// Every queued array holds the same deep value received here. A handle cannot
					// be queued with deep false, because queuing itself requires deep to be true.
					deepHandles.Add("LineaOTMCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,	new object[] { transactionManager, entity.LineaOTMCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaEmpleadoOF>
			// LineaEmpleadoOF follows the same Precio and Base split, with the Base list loaded
			// near the end of the method under its own key.
			if (CanDeepLoad(entity, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				entity.LineaEmpleadoOFCollectionGetByIdUnidadPrecio = DataRepository.LineaEmpleadoOFProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaEmpleadoOFCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoOFCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaEmpleadoOF >) DataRepository.LineaEmpleadoOFProvider.DeepLoad,	new object[] { transactionManager, entity.LineaEmpleadoOFCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ArticuloEmpresa>
			// ArticuloEmpresa has two relations here, Precio and PeriodoVida, each with its own
			// CanDeepLoad key, property and queued handle.
			if (CanDeepLoad(entity, "List<ArticuloEmpresa>|ArticuloEmpresaCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				entity.ArticuloEmpresaCollectionGetByIdUnidadPrecio = DataRepository.ArticuloEmpresaProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ArticuloEmpresaCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepLoad,	new object[] { transactionManager, entity.ArticuloEmpresaCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaPalet>
			if (CanDeepLoad(entity, "List<LineaPalet>|LineaPaletCollection", deepLoadType, innerList)) 
			{
				// LineaPalet and Palet are separate relations with separate properties. This one
				// is filled from LineaPaletProvider, and Palet's list comes from PaletProvider
				// further down.
				entity.LineaPaletCollection = DataRepository.LineaPaletProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaPaletCollection.Count > 0)
				{
					// Each queued array holds this call's transactionManager, so the child loads
					// receive the caller's transaction manager unchanged.
					deepHandles.Add("LineaPaletCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaPalet >) DataRepository.LineaPaletProvider.DeepLoad,	new object[] { transactionManager, entity.LineaPaletCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ParteOF>
			// ParteOF is loaded into three separate properties, one each for the base, time and
			// price columns. Each has its own queue key, so recursion runs once per list.
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				entity.ParteOFCollectionGetByIdUnidadBase = DataRepository.ParteOFProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				// Example: with 5 ParteOF rows here, 0 in the Tiempo list and 2 in the Precio
				// list, two ParteOF handles are queued, and the loop makes two list loads for
				// ParteOF.
				if (deep && entity.ParteOFCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("ParteOFCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOF >) DataRepository.ParteOFProvider.DeepLoad,	new object[] { transactionManager, entity.ParteOFCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<HistoricoLineaFormula>
			if (CanDeepLoad(entity, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepLoadType, innerList)) 
			{
				// HistoricoLineaFormula is fetched here and HistoricoFormula further down. They
				// are unrelated properties with their own providers, despite the shared prefix.
				entity.HistoricoLineaFormulaCollection = DataRepository.HistoricoLineaFormulaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.HistoricoLineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepLoad,	new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ParteOF>
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollectionGetByIdUnidadTiempo", deepLoadType, innerList)) 
			{
				// The Tiempo lookup is still handed IdUnidadBase, like every other lookup here, so
				// the same unit key selects rows through a different relation.
				entity.ParteOFCollectionGetByIdUnidadTiempo = DataRepository.ParteOFProvider.GetByIdUnidadTiempo(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ParteOFCollectionGetByIdUnidadTiempo.Count > 0)
				{
					// The three ParteOF keys differ only in their final word: Base, Tiempo or
					// Precio. That suffix is what keeps Add from throwing on the second and third
					// entries.
					deepHandles.Add("ParteOFCollectionGetByIdUnidadTiempo", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOF >) DataRepository.ParteOFProvider.DeepLoad,	new object[] { transactionManager, entity.ParteOFCollectionGetByIdUnidadTiempo, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ParteOTM>
			// ParteOTM has a Precio list here and a Base list further down. This mirrors the
			// ParteOF split, but with two relations instead of three.
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				entity.ParteOTMCollectionGetByIdUnidadPrecio = DataRepository.ParteOTMProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ParteOTMCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("ParteOTMCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,	new object[] { transactionManager, entity.ParteOTMCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineasContratos>
			if (CanDeepLoad(entity, "List<LineasContratos>|LineasContratosCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// This Base list has a second LineasContratos partner,
				// LineasContratosCollectionGetByIdUnidadOriginal, which is loaded last in the
				// method under its own property.
				entity.LineasContratosCollectionGetByIdUnidadBase = DataRepository.LineasContratosProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineasContratosCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("LineasContratosCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasContratos >) DataRepository.LineasContratosProvider.DeepLoad,	new object[] { transactionManager, entity.LineasContratosCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaContenedor>
			if (CanDeepLoad(entity, "List<LineaContenedor>|LineaContenedorCollection", deepLoadType, innerList)) 
			{
				// LineaContenedor is separate from ContenedorCollection, which is loaded first.
				// Each has its own provider and is gated by its own CanDeepLoad check.
				entity.LineaContenedorCollection = DataRepository.LineaContenedorProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaContenedorCollection.Count > 0)
				{
					deepHandles.Add("LineaContenedorCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaContenedor >) DataRepository.LineaContenedorProvider.DeepLoad,	new object[] { transactionManager, entity.LineaContenedorCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaParteOTM>
			// LineaParteOTM is loaded by Precio here and by Base right after, back to back, into
			// two properties with two distinct keys.
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				entity.LineaParteOTMCollectionGetByIdUnidadPrecio = DataRepository.LineaParteOTMProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaParteOTMCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,	new object[] { transactionManager, entity.LineaParteOTMCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaParteOTM>
			// Example: if both LineaParteOTM lists come back non-empty, two entries are added, the
			// Precio one and the Base one, and both run in the final loop.
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				entity.LineaParteOTMCollectionGetByIdUnidadBase = DataRepository.LineaParteOTMProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaParteOTMCollectionGetByIdUnidadBase.Count > 0)
				{
					// Both LineaParteOTM handles are bound to the same provider's DeepLoad. They
					// are queued one after the other, but they still run as separate calls in the
					// final loop.
					deepHandles.Add("LineaParteOTMCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,	new object[] { transactionManager, entity.LineaParteOTMCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Palet>
			if (CanDeepLoad(entity, "List<Palet>|PaletCollection", deepLoadType, innerList)) 
			{
				entity.PaletCollection = DataRepository.PaletProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				// The count is taken after the assignment, so it reflects the rows just fetched
				// for PaletCollection, not any list the property held before the call.
				if (deep && entity.PaletCollection.Count > 0)
				{
					deepHandles.Add("PaletCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Palet >) DataRepository.PaletProvider.DeepLoad,	new object[] { transactionManager, entity.PaletCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Articulos>
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollectionGetByIdUnidadCC", deepLoadType, innerList)) 
			{
				// Articulos is loaded into five properties: CC, base, price, lifetime period and
				// expiry. Every key and property name must stay distinct, or Add throws.
				entity.ArticulosCollectionGetByIdUnidadCC = DataRepository.ArticulosProvider.GetByIdUnidadCC(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ArticulosCollectionGetByIdUnidadCC.Count > 0)
				{
					// With all five Articulos lists non-empty, five DeepLoadHandle<Articulos>
					// entries are queued. An Articulos row that appears in several lists is passed
					// to the Articulos provider once for each list it is in.
					deepHandles.Add("ArticulosCollectionGetByIdUnidadCC", new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,	new object[] { transactionManager, entity.ArticulosCollectionGetByIdUnidadCC, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaAnalitica>
			if (CanDeepLoad(entity, "List<LineaAnalitica>|LineaAnaliticaCollection", deepLoadType, innerList)) 
			{
				// LineaAnalitica and LineaPlantillaAnalitica, near the end, are different
				// relations with different providers, and each is filled only under its own key.
				entity.LineaAnaliticaCollection = DataRepository.LineaAnaliticaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaAnaliticaCollection.Count > 0)
				{
					// Example: deep true with 10 LineaAnalitica rows produces one dictionary entry
					// that holds all 10, not ten entries.
					deepHandles.Add("LineaAnaliticaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaAnalitica >) DataRepository.LineaAnaliticaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaAnaliticaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<HistoricoFormula>
			if (CanDeepLoad(entity, "List<HistoricoFormula>|HistoricoFormulaCollection", deepLoadType, innerList)) 
			{
				// HistoricoFormula rows go into a property separate from FormulaCollection, and
				// the two lists come from different providers.
				entity.HistoricoFormulaCollection = DataRepository.HistoricoFormulaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.HistoricoFormulaCollection.Count > 0)
				{
					deepHandles.Add("HistoricoFormulaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< HistoricoFormula >) DataRepository.HistoricoFormulaProvider.DeepLoad,	new object[] { transactionManager, entity.HistoricoFormulaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<CosteProyecto>
			// CosteProyecto is split into a Precio list here and a Base list near the end, each
			// assigned and queued independently.
			if (CanDeepLoad(entity, "List<CosteProyecto>|CosteProyectoCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				entity.CosteProyectoCollectionGetByIdUnidadPrecio = DataRepository.CosteProyectoProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.CosteProyectoCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("CosteProyectoCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< CosteProyecto >) DataRepository.CosteProyectoProvider.DeepLoad,	new object[] { transactionManager, entity.CosteProyectoCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaOTM>
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// This is the Base half of the LineaOTM pair. Its Precio half was fetched earlier,
				// and both are descended into only after every relation has been fetched.
				entity.LineaOTMCollectionGetByIdUnidadBase = DataRepository.LineaOTMProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaOTMCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("LineaOTMCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,	new object[] { transactionManager, entity.LineaOTMCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<MovimientoStock>
			if (CanDeepLoad(entity, "List<MovimientoStock>|MovimientoStockCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// MovimientoStock is fetched here through GetByIdUnidadBase and again much later
				// through GetByIdUnidadBase2. These are two different provider methods, not one
				// query run twice.
				entity.MovimientoStockCollectionGetByIdUnidadBase = DataRepository.MovimientoStockProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.MovimientoStockCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< MovimientoStock >) DataRepository.MovimientoStockProvider.DeepLoad,	new object[] { transactionManager, entity.MovimientoStockCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<PaletLineaOF>
			if (CanDeepLoad(entity, "List<PaletLineaOF>|PaletLineaOFCollection", deepLoadType, innerList)) 
			{
				// PaletLineaOF is distinct from both PaletCollection and LineaOFCollection. Each
				// of the three is gated, fetched and queued on its own.
				entity.PaletLineaOFCollection = DataRepository.PaletLineaOFProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.PaletLineaOFCollection.Count > 0)
				{
					deepHandles.Add("PaletLineaOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< PaletLineaOF >) DataRepository.PaletLineaOFProvider.DeepLoad,	new object[] { transactionManager, entity.PaletLineaOFCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineasAlbaranes>
			if (CanDeepLoad(entity, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepLoadType, innerList)) 
			{
				// LineasAlbaranes and LineaAlbaranCompra just below are separate relations with
				// separate providers, even though both take this unit's IdUnidadBase.
				entity.LineasAlbaranesCollection = DataRepository.LineasAlbaranesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineasAlbaranesCollection.Count > 0)
				{
					deepHandles.Add("LineasAlbaranesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepLoad,	new object[] { transactionManager, entity.LineasAlbaranesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaAlbaranCompra>
			if (CanDeepLoad(entity, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepLoadType, innerList)) 
			{
				// Example: with deep false, this line still runs whenever the key is allowed, so
				// LineaAlbaranCompraCollection is filled even though nothing is queued for it in
				// that call.
				entity.LineaAlbaranCompraCollection = DataRepository.LineaAlbaranCompraProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaAlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("LineaAlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepLoad,	new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPArticulo>
			if (CanDeepLoad(entity, "List<GPArticulo>|GPArticuloCollection", deepLoadType, innerList)) 
			{
				// GPArticulo, GPParametro and GPOperacionEnsaque are three unrelated relations
				// that share a prefix. Each has its own key and provider here.
				entity.GPArticuloCollection = DataRepository.GPArticuloProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.GPArticuloCollection.Count > 0)
				{
					deepHandles.Add("GPArticuloCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPArticulo >) DataRepository.GPArticuloProvider.DeepLoad,	new object[] { transactionManager, entity.GPArticuloCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ExtraPalletWeightSCRAP>
			if (CanDeepLoad(entity, "List<ExtraPalletWeightSCRAP>|ExtraPalletWeightSCRAPCollection", deepLoadType, innerList)) 
			{
				// ExtraPalletWeightSCRAP rows are queried on the column for the base unit of the
				// SCRAP article weight.
				entity.ExtraPalletWeightSCRAPCollection = DataRepository.ExtraPalletWeightSCRAPProvider.GetByIdUnidadBasePesoArticuloSCRAP(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ExtraPalletWeightSCRAPCollection.Count > 0)
				{
					// The handle carries the same childTypes array instance that was passed in, so
					// the ExtraPalletWeightSCRAP load gets the same child type argument as this
					// unit.
					deepHandles.Add("ExtraPalletWeightSCRAPCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ExtraPalletWeightSCRAP >) DataRepository.ExtraPalletWeightSCRAPProvider.DeepLoad,	new object[] { transactionManager, entity.ExtraPalletWeightSCRAPCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaCosteIncidencia>
			if (CanDeepLoad(entity, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// This Base list is the second half of the LineaCosteIncidencia pair. Its Precio
				// half was one of the first relations fetched in this method.
				entity.LineaCosteIncidenciaCollectionGetByIdUnidadBase = DataRepository.LineaCosteIncidenciaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaCosteIncidenciaCollectionGetByIdUnidadBase.Count > 0)
				{
					// It is queued as LineaCosteIncidenciaCollectionGetByIdUnidadBase, so it sits
					// alongside the Precio entry added near the start without a key clash.
					deepHandles.Add("LineaCosteIncidenciaCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaCosteIncidencia >) DataRepository.LineaCosteIncidenciaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaCosteIncidenciaCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineasOfertas>
			if (CanDeepLoad(entity, "List<LineasOfertas>|LineasOfertasCollection", deepLoadType, innerList)) 
			{
				// LineasOfertas has a single relation here, so its key and property name carry no
				// GetBy suffix.
				entity.LineasOfertasCollection = DataRepository.LineasOfertasProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineasOfertasCollection.Count > 0)
				{
					deepHandles.Add("LineasOfertasCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasOfertas >) DataRepository.LineasOfertasProvider.DeepLoad,	new object[] { transactionManager, entity.LineasOfertasCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaEmpleadoParteOF>
			// LineaEmpleadoParteOF is fetched by Precio here and by Base further down. The two
			// properties must keep their distinct suffixes so the dictionary keys stay unique.
			if (CanDeepLoad(entity, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				entity.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio = DataRepository.LineaEmpleadoParteOFProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaEmpleadoParteOF >) DataRepository.LineaEmpleadoParteOFProvider.DeepLoad,	new object[] { transactionManager, entity.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaParteOF>
			// LineaParteOF is fetched by Base here and by Precio near the end, the reverse of the
			// order most other pairs use.
			if (CanDeepLoad(entity, "List<LineaParteOF>|LineaParteOFCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				entity.LineaParteOFCollectionGetByIdUnidadBase = DataRepository.LineaParteOFProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaParteOFCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("LineaParteOFCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOF >) DataRepository.LineaParteOFProvider.DeepLoad,	new object[] { transactionManager, entity.LineaParteOFCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ParteOF>
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				// This is the third ParteOF relation. With all three allowed and non-empty, the
				// ParteOF provider receives three separate list calls from this one unit.
				entity.ParteOFCollectionGetByIdUnidadPrecio = DataRepository.ParteOFProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ParteOFCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("ParteOFCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOF >) DataRepository.ParteOFProvider.DeepLoad,	new object[] { transactionManager, entity.ParteOFCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaPlantillaIncidencia>
			// LineaPlantillaIncidencia is split into Precio here and Base further down, each gated
			// by its own key and queued under its own name.
			if (CanDeepLoad(entity, "List<LineaPlantillaIncidencia>|LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio = DataRepository.LineaPlantillaIncidenciaProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaPlantillaIncidencia >) DataRepository.LineaPlantillaIncidenciaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPParametro>
			if (CanDeepLoad(entity, "List<GPParametro>|GPParametroCollection", deepLoadType, innerList)) 
			{
				// As elsewhere, the GPParametroCollection handle is added only when deep is true.
				// A shallow call leaves it out of the dictionary, and the final loop has nothing
				// to run for this relation.
				entity.GPParametroCollection = DataRepository.GPParametroProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.GPParametroCollection.Count > 0)
				{
					deepHandles.Add("GPParametroCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPParametro >) DataRepository.GPParametroProvider.DeepLoad,	new object[] { transactionManager, entity.GPParametroCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<SGALineaOrdenReetiquetado>
			if (CanDeepLoad(entity, "List<SGALineaOrdenReetiquetado>|SGALineaOrdenReetiquetadoCollection", deepLoadType, innerList)) 
			{
				// SGALineaOrdenReetiquetado is one of several SGA-prefixed relations loaded here.
				// They share nothing in this method beyond the transaction manager and session
				// passed to each.
				entity.SGALineaOrdenReetiquetadoCollection = DataRepository.SGALineaOrdenReetiquetadoProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.SGALineaOrdenReetiquetadoCollection.Count > 0)
				{
					deepHandles.Add("SGALineaOrdenReetiquetadoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< SGALineaOrdenReetiquetado >) DataRepository.SGALineaOrdenReetiquetadoProvider.DeepLoad,	new object[] { transactionManager, entity.SGALineaOrdenReetiquetadoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ArticuloEmpresa>
			if (CanDeepLoad(entity, "List<ArticuloEmpresa>|ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida", deepLoadType, innerList)) 
			{
				// This PeriodoVida list completes the ArticuloEmpresa pair begun with the Precio
				// list. A row in both lists is handed to the provider once through each queued
				// handle.
				entity.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida = DataRepository.ArticuloEmpresaProvider.GetByIdUnidadPeriodoVida(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida", new KeyValuePair<Delegate, object>((DeepLoadHandle< ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepLoad,	new object[] { transactionManager, entity.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ParteOTM>
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// This is the Base half of the ParteOTM pair. The Precio half was fetched earlier
				// and is queued under ParteOTMCollectionGetByIdUnidadPrecio.
				entity.ParteOTMCollectionGetByIdUnidadBase = DataRepository.ParteOTMProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ParteOTMCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("ParteOTMCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,	new object[] { transactionManager, entity.ParteOTMCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Articulos>
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// The Base lookup is the second of five Articulos relations. The others use the
				// CC, Precio, PeriodoVida and Caducidad lookups.
				entity.ArticulosCollectionGetByIdUnidadBase = DataRepository.ArticulosProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ArticulosCollectionGetByIdUnidadBase.Count > 0)
				{
					// Example: if CanDeepLoad allows this key but the lookup returns no rows,
					// ArticulosCollectionGetByIdUnidadBase becomes an empty list and no handle is
					// added.
					deepHandles.Add("ArticulosCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,	new object[] { transactionManager, entity.ArticulosCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GastoEmpleado>
			// This is the second half of the GastoEmpleado pair. If CanDeepLoad refuses it,
			// GastoEmpleadoCollectionGetByIdUnidadPrecio keeps whatever value it had before the
			// call.
			if (CanDeepLoad(entity, "List<GastoEmpleado>|GastoEmpleadoCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				entity.GastoEmpleadoCollectionGetByIdUnidadPrecio = DataRepository.GastoEmpleadoProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.GastoEmpleadoCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepLoad,	new object[] { transactionManager, entity.GastoEmpleadoCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaEmpleadoParteOF>
			if (CanDeepLoad(entity, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// Example: 0 rows here and 6 in the Precio twin leave only
				// LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio in the dictionary.
				entity.LineaEmpleadoParteOFCollectionGetByIdUnidadBase = DataRepository.LineaEmpleadoParteOFProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaEmpleadoParteOFCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoParteOFCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaEmpleadoParteOF >) DataRepository.LineaEmpleadoParteOFProvider.DeepLoad,	new object[] { transactionManager, entity.LineaEmpleadoParteOFCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ConversionUnidades>
			if (CanDeepLoad(entity, "List<ConversionUnidades>|ConversionUnidadesCollectionGetByIdUnidadDestino", deepLoadType, innerList)) 
			{
				// ConversionUnidades rows are fetched by the destination lookup here and by the
				// origin lookup further down, into two properties with different dictionary keys.
				entity.ConversionUnidadesCollectionGetByIdUnidadDestino = DataRepository.ConversionUnidadesProvider.GetByIdUnidadDestino(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ConversionUnidadesCollectionGetByIdUnidadDestino.Count > 0)
				{
					// Both ConversionUnidades keys end in their lookup name, Destino here and
					// Origen later, which keeps the two handles apart in the dictionary.
					deepHandles.Add("ConversionUnidadesCollectionGetByIdUnidadDestino", new KeyValuePair<Delegate, object>((DeepLoadHandle< ConversionUnidades >) DataRepository.ConversionUnidadesProvider.DeepLoad,	new object[] { transactionManager, entity.ConversionUnidadesCollectionGetByIdUnidadDestino, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPOperacionEnsaque>
			if (CanDeepLoad(entity, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollection", deepLoadType, innerList)) 
			{
				// GPOperacionEnsaque rows are queried on the expiry unit column.
				entity.GPOperacionEnsaqueCollection = DataRepository.GPOperacionEnsaqueProvider.GetByIdUnidadCaducidad(transactionManager, entity.IdUnidadBase);

				// A count of zero skips queuing, so an empty GPOperacionEnsaqueCollection stays
				// assigned as an empty list and no child load runs for it.
				if (deep && entity.GPOperacionEnsaqueCollection.Count > 0)
				{
					deepHandles.Add("GPOperacionEnsaqueCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOperacionEnsaque >) DataRepository.GPOperacionEnsaqueProvider.DeepLoad,	new object[] { transactionManager, entity.GPOperacionEnsaqueCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<SGALineaPedidoEntrada>
			if (CanDeepLoad(entity, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepLoadType, innerList)) 
			{
				// SGALineaPedidoEntrada and SGALineaPedidoSalida further down are separate
				// relations, each filled only under its own key.
				entity.SGALineaPedidoEntradaCollection = DataRepository.SGALineaPedidoEntradaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.SGALineaPedidoEntradaCollection.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoEntradaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< SGALineaPedidoEntrada >) DataRepository.SGALineaPedidoEntradaProvider.DeepLoad,	new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Articulos>
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				// This is the third of the five Articulos relations, reached through the Precio
				// lookup.
				entity.ArticulosCollectionGetByIdUnidadPrecio = DataRepository.ArticulosProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ArticulosCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("ArticulosCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,	new object[] { transactionManager, entity.ArticulosCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaPlantillaIncidencia>
			if (CanDeepLoad(entity, "List<LineaPlantillaIncidencia>|LineaPlantillaIncidenciaCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// This is the Base half of the LineaPlantillaIncidencia pair. The Precio half was
				// fetched earlier.
				entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase = DataRepository.LineaPlantillaIncidenciaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("LineaPlantillaIncidenciaCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaPlantillaIncidencia >) DataRepository.LineaPlantillaIncidenciaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<UT>
			if (CanDeepLoad(entity, "List<UT>|UTCollection", deepLoadType, innerList)) 
			{
				// UT and StockUT further down are different relations, and UTCollection is filled
				// from UTProvider alone.
				entity.UTCollection = DataRepository.UTProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.UTCollection.Count > 0)
				{
					deepHandles.Add("UTCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< UT >) DataRepository.UTProvider.DeepLoad,	new object[] { transactionManager, entity.UTCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<PotencialClienteFamilia>
			if (CanDeepLoad(entity, "List<PotencialClienteFamilia>|PotencialClienteFamiliaCollection", deepLoadType, innerList)) 
			{
				// PotencialClienteFamilia is the last single relation fetched before the first
				// conversion-derived Unidades list.
				entity.PotencialClienteFamiliaCollection = DataRepository.PotencialClienteFamiliaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.PotencialClienteFamiliaCollection.Count > 0)
				{
					deepHandles.Add("PotencialClienteFamiliaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< PotencialClienteFamilia >) DataRepository.PotencialClienteFamiliaProvider.DeepLoad,	new object[] { transactionManager, entity.PotencialClienteFamiliaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Unidades>
			// This key names List<Unidades>, the type of the record being loaded. This CanDeepLoad
			// check is therefore one of the two places where a chain of units linked through
			// conversions can be stopped.
			if (CanDeepLoad(entity, "List<Unidades>|IdUnidadOrigenUnidadesCollection_From_ConversionUnidades", deepLoadType, innerList)) 
			{
				// This fills the origin-side property from the destination-side query, passing
				// this unit's IdUnidadBase.
				entity.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades = DataRepository.UnidadesProvider.GetByIdUnidadDestinoFromConversionUnidades(transactionManager, entity.IdUnidadBase);

				// This list is queued whenever it is non-null, even when it holds no items, unlike
				// the other lists here, which are queued only when they hold at least one item.
				// The queued load is a Unidades load, so it recurses back into this same method
				// for each unit in the list.
				if (deep && entity.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades != null)
				{
					// Nothing in this method limits how deep this recursion goes. Each Unidades in
					// the list reruns the whole method, with its own parent lookup and list
					// queries, so whether the chain stops is left to CanDeepLoad and the shared
					// session.
					deepHandles.Add("IdUnidadOrigenUnidadesCollection_From_ConversionUnidades", new KeyValuePair<Delegate, object>((DeepLoadHandle< Unidades >) DataRepository.UnidadesProvider.DeepLoad,	new object[] { transactionManager, entity.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<SGALineaPedidoSalida>
			if (CanDeepLoad(entity, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollection", deepLoadType, innerList)) 
			{
				// SGALineaPedidoSalida is fetched through the Base lookup, separately from the
				// SGALineaPedidoEntrada list fetched earlier.
				entity.SGALineaPedidoSalidaCollection = DataRepository.SGALineaPedidoSalidaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.SGALineaPedidoSalidaCollection.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoSalidaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< SGALineaPedidoSalida >) DataRepository.SGALineaPedidoSalidaProvider.DeepLoad,	new object[] { transactionManager, entity.SGALineaPedidoSalidaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaTransporte>
			if (CanDeepLoad(entity, "List<LineaTransporte>|LineaTransporteCollection", deepLoadType, innerList)) 
			{
				entity.LineaTransporteCollection = DataRepository.LineaTransporteProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				// Example: deep true with 2 LineaTransporte rows queues a handle. Deep true with 0
				// rows queues none, but the empty list is still assigned.
				if (deep && entity.LineaTransporteCollection.Count > 0)
				{
					deepHandles.Add("LineaTransporteCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaTransporte >) DataRepository.LineaTransporteProvider.DeepLoad,	new object[] { transactionManager, entity.LineaTransporteCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaOperacionFormula>
			if (CanDeepLoad(entity, "List<LineaOperacionFormula>|LineaOperacionFormulaCollection", deepLoadType, innerList)) 
			{
				// LineaOperacionFormula rows are queried on the time unit column.
				entity.LineaOperacionFormulaCollection = DataRepository.LineaOperacionFormulaProvider.GetByIdUnidadTiempo(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaOperacionFormulaCollection.Count > 0)
				{
					// This is queued under LineaOperacionFormulaCollection, separate from
					// LineaOperacionOFCollection queued earlier, though both were fetched through
					// a Tiempo lookup.
					deepHandles.Add("LineaOperacionFormulaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOperacionFormula >) DataRepository.LineaOperacionFormulaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaOperacionFormulaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<SGAOrdenMovimiento>
			if (CanDeepLoad(entity, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepLoadType, innerList)) 
			{
				// SGAOrdenMovimiento rows are fetched through the Base lookup and recursed into
				// from the queue, like the other SGA lists.
				entity.SGAOrdenMovimientoCollection = DataRepository.SGAOrdenMovimientoProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.SGAOrdenMovimientoCollection.Count > 0)
				{
					deepHandles.Add("SGAOrdenMovimientoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAOrdenMovimiento >) DataRepository.SGAOrdenMovimientoProvider.DeepLoad,	new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<StockUT>
			if (CanDeepLoad(entity, "List<StockUT>|StockUTCollection", deepLoadType, innerList)) 
			{
				// StockUT is fetched here and Stock further down, through separate providers and
				// under separate keys.
				entity.StockUTCollection = DataRepository.StockUTProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.StockUTCollection.Count > 0)
				{
					deepHandles.Add("StockUTCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< StockUT >) DataRepository.StockUTProvider.DeepLoad,	new object[] { transactionManager, entity.StockUTCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<SGARecepcionPedido>
			if (CanDeepLoad(entity, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepLoadType, innerList)) 
			{
				// SGARecepcionPedido and SGAExpedicionPedido further down are independent
				// relations, each with its own key.
				entity.SGARecepcionPedidoCollection = DataRepository.SGARecepcionPedidoProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.SGARecepcionPedidoCollection.Count > 0)
				{
					deepHandles.Add("SGARecepcionPedidoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< SGARecepcionPedido >) DataRepository.SGARecepcionPedidoProvider.DeepLoad,	new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaOF>
			if (CanDeepLoad(entity, "List<LineaOF>|LineaOFCollection", deepLoadType, innerList)) 
			{
				// LineaOF is a different relation from OFCollection, PaletLineaOFCollection and
				// the ParteOF lists, and each is fetched by its own provider.
				entity.LineaOFCollection = DataRepository.LineaOFProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOF >) DataRepository.LineaOFProvider.DeepLoad,	new object[] { transactionManager, entity.LineaOFCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<PrecioArticuloEmpresa>
			if (CanDeepLoad(entity, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepLoadType, innerList)) 
			{
				// PrecioArticuloEmpresa, TarifaArticulo, Tarifa and ObjetoNoConformidad are
				// queried on the price unit column, even though their property names carry no
				// suffix.
				entity.PrecioArticuloEmpresaCollection = DataRepository.PrecioArticuloEmpresaProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.PrecioArticuloEmpresaCollection.Count > 0)
				{
					// Example: 3 PrecioArticuloEmpresa rows with deep true queue one handle, and
					// the PrecioArticuloEmpresa provider later receives all 3 in one call.
					deepHandles.Add("PrecioArticuloEmpresaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< PrecioArticuloEmpresa >) DataRepository.PrecioArticuloEmpresaProvider.DeepLoad,	new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<MovimientoStock>
			if (CanDeepLoad(entity, "List<MovimientoStock>|MovimientoStockCollectionGetByIdUnidadBase2", deepLoadType, innerList)) 
			{
				// This is a second MovimientoStock relation, held under its own property and queue
				// key, separate from the base one above.
				entity.MovimientoStockCollectionGetByIdUnidadBase2 = DataRepository.MovimientoStockProvider.GetByIdUnidadBase2(transactionManager, entity.IdUnidadBase);

				// The key ends in Base2, so it cannot clash with
				// MovimientoStockCollectionGetByIdUnidadBase queued earlier. Dropping the 2 would
				// make Add throw.
				if (deep && entity.MovimientoStockCollectionGetByIdUnidadBase2.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollectionGetByIdUnidadBase2", new KeyValuePair<Delegate, object>((DeepLoadHandle< MovimientoStock >) DataRepository.MovimientoStockProvider.DeepLoad,	new object[] { transactionManager, entity.MovimientoStockCollectionGetByIdUnidadBase2, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<SGAExpedicionPedido>
			if (CanDeepLoad(entity, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepLoadType, innerList)) 
			{
				// SGAExpedicionPedido follows the standard pattern: fetch the list, then queue it
				// only if deep is true and at least one row came back.
				entity.SGAExpedicionPedidoCollection = DataRepository.SGAExpedicionPedidoProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.SGAExpedicionPedidoCollection.Count > 0)
				{
					deepHandles.Add("SGAExpedicionPedidoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAExpedicionPedido >) DataRepository.SGAExpedicionPedidoProvider.DeepLoad,	new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaIncidencia>
			if (CanDeepLoad(entity, "List<LineaIncidencia>|LineaIncidenciaCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// This is the Base half of the LineaIncidencia pair, whose Precio half was fetched
				// earlier.
				entity.LineaIncidenciaCollectionGetByIdUnidadBase = DataRepository.LineaIncidenciaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaIncidenciaCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("LineaIncidenciaCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaIncidencia >) DataRepository.LineaIncidenciaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaIncidenciaCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ConversionUnidades>
			if (CanDeepLoad(entity, "List<ConversionUnidades>|ConversionUnidadesCollectionGetByIdUnidadOrigen", deepLoadType, innerList)) 
			{
				// This is the origin half of the ConversionUnidades pair. Its destination half was
				// fetched earlier and is queued under a different key.
				entity.ConversionUnidadesCollectionGetByIdUnidadOrigen = DataRepository.ConversionUnidadesProvider.GetByIdUnidadOrigen(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ConversionUnidadesCollectionGetByIdUnidadOrigen.Count > 0)
				{
					deepHandles.Add("ConversionUnidadesCollectionGetByIdUnidadOrigen", new KeyValuePair<Delegate, object>((DeepLoadHandle< ConversionUnidades >) DataRepository.ConversionUnidadesProvider.DeepLoad,	new object[] { transactionManager, entity.ConversionUnidadesCollectionGetByIdUnidadOrigen, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaEmpleadoOF>
			if (CanDeepLoad(entity, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// This is the Base half of the LineaEmpleadoOF pair begun with the Precio list
				// earlier.
				entity.LineaEmpleadoOFCollectionGetByIdUnidadBase = DataRepository.LineaEmpleadoOFProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaEmpleadoOFCollectionGetByIdUnidadBase.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoOFCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaEmpleadoOF >) DataRepository.LineaEmpleadoOFProvider.DeepLoad,	new object[] { transactionManager, entity.LineaEmpleadoOFCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<TarifaArticulo>
			if (CanDeepLoad(entity, "List<TarifaArticulo>|TarifaArticuloCollection", deepLoadType, innerList)) 
			{
				// Example: if CanDeepLoad refuses this key, TarifaArticuloCollection is left
				// untouched, while TarifaCollection just below is settled by its own separate
				// check.
				entity.TarifaArticuloCollection = DataRepository.TarifaArticuloProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.TarifaArticuloCollection.Count > 0)
				{
					deepHandles.Add("TarifaArticuloCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< TarifaArticulo >) DataRepository.TarifaArticuloProvider.DeepLoad,	new object[] { transactionManager, entity.TarifaArticuloCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Articulos>
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollectionGetByIdUnidadPeriodoVida", deepLoadType, innerList)) 
			{
				// This is the fourth of the five Articulos relations, reached through the
				// PeriodoVida lookup, which mirrors the ArticuloEmpresa PeriodoVida list.
				entity.ArticulosCollectionGetByIdUnidadPeriodoVida = DataRepository.ArticulosProvider.GetByIdUnidadPeriodoVida(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ArticulosCollectionGetByIdUnidadPeriodoVida.Count > 0)
				{
					deepHandles.Add("ArticulosCollectionGetByIdUnidadPeriodoVida", new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,	new object[] { transactionManager, entity.ArticulosCollectionGetByIdUnidadPeriodoVida, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Tarifa>
			if (CanDeepLoad(entity, "List<Tarifa>|TarifaCollection", deepLoadType, innerList)) 
			{
				// Tarifa is a different relation from TarifaArticulo above. Both use the Precio
				// lookup, but they go to different providers and properties.
				entity.TarifaCollection = DataRepository.TarifaProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.TarifaCollection.Count > 0)
				{
					// Example: deep true with 2 Tarifa rows adds the TarifaCollection entry. When
					// the loop reaches it, DynamicInvoke unpacks the six array entries into the
					// list overload of TarifaProvider.DeepLoad.
					deepHandles.Add("TarifaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Tarifa >) DataRepository.TarifaProvider.DeepLoad,	new object[] { transactionManager, entity.TarifaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<OF>
			if (CanDeepLoad(entity, "List<OF>|OFCollection", deepLoadType, innerList)) 
			{
				// OFCollection is fetched through the Base lookup and is distinct from
				// LineaOFCollection and the ParteOF lists.
				entity.OFCollection = DataRepository.OFProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.OFCollection.Count > 0)
				{
					deepHandles.Add("OFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< OF >) DataRepository.OFProvider.DeepLoad,	new object[] { transactionManager, entity.OFCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineasContratosCompra>
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepLoadType, innerList)) 
			{
				// LineasContratosCompra is separate from both LineasContratos relations, and its
				// own key and provider decide it.
				entity.LineasContratosCompraCollection = DataRepository.LineasContratosCompraProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineasContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepLoad,	new object[] { transactionManager, entity.LineasContratosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Stock>
			if (CanDeepLoad(entity, "List<Stock>|StockCollection", deepLoadType, innerList)) 
			{
				// StockCollection is fetched here, separately from StockUTCollection earlier.
				entity.StockCollection = DataRepository.StockProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.StockCollection.Count > 0)
				{
					deepHandles.Add("StockCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Stock >) DataRepository.StockProvider.DeepLoad,	new object[] { transactionManager, entity.StockCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<DominioUnidad>
			if (CanDeepLoad(entity, "List<DominioUnidad>|DominioUnidadCollectionGetByIdUnidadReferenciaPrecio", deepLoadType, innerList)) 
			{
				// This is the second DominioUnidad list, paired with the ReferenciaBase list. Both
				// are queued, while the single parent record was loaded inline at the start.
				entity.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio = DataRepository.DominioUnidadProvider.GetByIdUnidadReferenciaPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio.Count > 0)
				{
					deepHandles.Add("DominioUnidadCollectionGetByIdUnidadReferenciaPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< DominioUnidad >) DataRepository.DominioUnidadProvider.DeepLoad,	new object[] { transactionManager, entity.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Articulos>
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollectionGetByIdUnidadCaducidad", deepLoadType, innerList)) 
			{
				// This is the last of the five Articulos relations, reached through the Caducidad
				// lookup. Its key ends in GetByIdUnidadCaducidad to stay distinct from the other
				// four.
				entity.ArticulosCollectionGetByIdUnidadCaducidad = DataRepository.ArticulosProvider.GetByIdUnidadCaducidad(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ArticulosCollectionGetByIdUnidadCaducidad.Count > 0)
				{
					deepHandles.Add("ArticulosCollectionGetByIdUnidadCaducidad", new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,	new object[] { transactionManager, entity.ArticulosCollectionGetByIdUnidadCaducidad, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaFormula>
			if (CanDeepLoad(entity, "List<LineaFormula>|LineaFormulaCollection", deepLoadType, innerList)) 
			{
				// LineaFormula is separate from FormulaCollection and
				// HistoricoLineaFormulaCollection, and each is fetched and queued on its own.
				entity.LineaFormulaCollection = DataRepository.LineaFormulaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaFormula >) DataRepository.LineaFormulaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaFormulaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaParteOF>
			if (CanDeepLoad(entity, "List<LineaParteOF>|LineaParteOFCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				// This is the Precio half of the LineaParteOF pair, whose Base half was fetched
				// earlier.
				entity.LineaParteOFCollectionGetByIdUnidadPrecio = DataRepository.LineaParteOFProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaParteOFCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("LineaParteOFCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOF >) DataRepository.LineaParteOFProvider.DeepLoad,	new object[] { transactionManager, entity.LineaParteOFCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaDUA>
			if (CanDeepLoad(entity, "List<LineaDUA>|LineaDUACollection", deepLoadType, innerList)) 
			{
				// LineaDUA has a single relation here and follows the standard fetch-then-queue
				// pattern.
				entity.LineaDUACollection = DataRepository.LineaDUAProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaDUACollection.Count > 0)
				{
					deepHandles.Add("LineaDUACollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaDUA >) DataRepository.LineaDUAProvider.DeepLoad,	new object[] { transactionManager, entity.LineaDUACollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineasPedidosCompra>
			if (CanDeepLoad(entity, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepLoadType, innerList)) 
			{
				// LineasPedidosCompra is separate from LineasPedidos further down, with its own
				// provider and key.
				entity.LineasPedidosCompraCollection = DataRepository.LineasPedidosCompraProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineasPedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepLoad,	new object[] { transactionManager, entity.LineasPedidosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ObjetoNoConformidad>
			if (CanDeepLoad(entity, "List<ObjetoNoConformidad>|ObjetoNoConformidadCollection", deepLoadType, innerList)) 
			{
				// ObjetoNoConformidad is filled from the Precio lookup. With deep true and any
				// rows, its whole list is queued as one handle.
				entity.ObjetoNoConformidadCollection = DataRepository.ObjetoNoConformidadProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.ObjetoNoConformidadCollection.Count > 0)
				{
					deepHandles.Add("ObjetoNoConformidadCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ObjetoNoConformidad >) DataRepository.ObjetoNoConformidadProvider.DeepLoad,	new object[] { transactionManager, entity.ObjetoNoConformidadCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaCompuesto>
			if (CanDeepLoad(entity, "List<LineaCompuesto>|LineaCompuestoCollectionGetByIdUnidadPrecio", deepLoadType, innerList)) 
			{
				// This is the Precio half of the LineaCompuesto pair. The Base half was fetched
				// earlier.
				entity.LineaCompuestoCollectionGetByIdUnidadPrecio = DataRepository.LineaCompuestoProvider.GetByIdUnidadPrecio(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaCompuestoCollectionGetByIdUnidadPrecio.Count > 0)
				{
					deepHandles.Add("LineaCompuestoCollectionGetByIdUnidadPrecio", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaCompuesto >) DataRepository.LineaCompuestoProvider.DeepLoad,	new object[] { transactionManager, entity.LineaCompuestoCollectionGetByIdUnidadPrecio, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineaPlantillaAnalitica>
			if (CanDeepLoad(entity, "List<LineaPlantillaAnalitica>|LineaPlantillaAnaliticaCollection", deepLoadType, innerList)) 
			{
				// LineaPlantillaAnalitica is a separate relation from LineaAnaliticaCollection and
				// is fetched through its own provider.
				entity.LineaPlantillaAnaliticaCollection = DataRepository.LineaPlantillaAnaliticaProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineaPlantillaAnaliticaCollection.Count > 0)
				{
					deepHandles.Add("LineaPlantillaAnaliticaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaPlantillaAnalitica >) DataRepository.LineaPlantillaAnaliticaProvider.DeepLoad,	new object[] { transactionManager, entity.LineaPlantillaAnaliticaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Unidades>
			if (CanDeepLoad(entity, "List<Unidades>|IdUnidadDestinoUnidadesCollection_From_ConversionUnidades", deepLoadType, innerList)) 
			{
				// This fills the destination-side property from the origin-side query, passing
				// this unit's IdUnidadBase.
				entity.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades = DataRepository.UnidadesProvider.GetByIdUnidadOrigenFromConversionUnidades(transactionManager, entity.IdUnidadBase);

				// As above, this list is queued when it is non-null, even if empty, and it
				// recurses into Unidades records through this same method.
				if (deep && entity.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades != null)
				{
					// Example of a cycle: unit A's destination list holds B, and B's origin list
					// holds A. Loading A queues B, and B's load can queue A again. This method
					// puts no limit on that, so stopping it is left to CanDeepLoad and the
					// session.
					deepHandles.Add("IdUnidadDestinoUnidadesCollection_From_ConversionUnidades", new KeyValuePair<Delegate, object>((DeepLoadHandle< Unidades >) DataRepository.UnidadesProvider.DeepLoad,	new object[] { transactionManager, entity.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineasPedidos>
			if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollection", deepLoadType, innerList)) 
			{
				// LineasPedidos follows the standard pattern and is separate from
				// LineasPedidosCompra above.
				entity.LineasPedidosCollection = DataRepository.LineasPedidosProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineasPedidosCollection.Count > 0)
				{
					// Dictionary does not document an enumeration order. Where an Add appears in
					// this method is therefore no firm guide to when its load runs, and no queued
					// load should depend on another having run first.
					deepHandles.Add("LineasPedidosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepLoad,	new object[] { transactionManager, entity.LineasPedidosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<CosteProyecto>
			if (CanDeepLoad(entity, "List<CosteProyecto>|CosteProyectoCollectionGetByIdUnidadBase", deepLoadType, innerList)) 
			{
				// This is the Base half of the CosteProyecto pair. The Precio half was fetched
				// much earlier.
				entity.CosteProyectoCollectionGetByIdUnidadBase = DataRepository.CosteProyectoProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.CosteProyectoCollectionGetByIdUnidadBase.Count > 0)
				{
					// In the final loop, a child load that throws stops the loop there. The
					// handles after it are not invoked, although every list on this unit has
					// already been assigned.
					deepHandles.Add("CosteProyectoCollectionGetByIdUnidadBase", new KeyValuePair<Delegate, object>((DeepLoadHandle< CosteProyecto >) DataRepository.CosteProyectoProvider.DeepLoad,	new object[] { transactionManager, entity.CosteProyectoCollectionGetByIdUnidadBase, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<LineasContratos>
			if (CanDeepLoad(entity, "List<LineasContratos>|LineasContratosCollectionGetByIdUnidadOriginal", deepLoadType, innerList)) 
			{
				// LineasContratos rows are queried on the original unit column, separately from
				// the base-column list loaded earlier.
				entity.LineasContratosCollectionGetByIdUnidadOriginal = DataRepository.LineasContratosProvider.GetByIdUnidadOriginal(transactionManager, entity.IdUnidadBase);

				if (deep && entity.LineasContratosCollectionGetByIdUnidadOriginal.Count > 0)
				{
					// This is the last handle that can be queued. The loop right after runs every
					// entry, so a new relation must be added above that loop to take part in
					// recursion.
					deepHandles.Add("LineasContratosCollectionGetByIdUnidadOriginal", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasContratos >) DataRepository.LineasContratosProvider.DeepLoad,	new object[] { transactionManager, entity.LineasContratosCollectionGetByIdUnidadOriginal, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			
			//Loop through collections deepHandles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each recursive load runs only here, after every requested list on this record
				// has been assigned. A child that points back to this record therefore already
				// sees the lists filled in. DynamicInvoke binds the object array by position, so
				// each array must follow the parameter order of DeepLoadHandle. An exception
				// thrown inside a child load reaches the caller wrapped in a
				// TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// Clearing the local dictionary after the queued loads has no effect on the loaded
			// record.
			deepHandles = null;
		}	
		#endregion
		
		#endregion
	}
	
	
	#region UnidadesChildEntityTypesMetadata
	
	///<summary>
	/// This class is a static metadata for accessing the different child entity types
	/// for child properties in <c>UnidadesChildEntityTypes</c> for type‐safe access.
	///</summary>
	public class UnidadesChildEntityTypesMetadata
	{
		/// <summary>
		/// Static metadata lookup for accessing type information
		/// </summary>
		/// <param name="entityForName">Type of entity</param>
		/// <param name="propertyName">Name of the property</param>
		/// <returns><see cref="ChildEntityTypeAttribute"/></returns>
		public static ChildEntityTypeAttribute GetTypeForChildProperty (System.Type entityForName, string propertyName)
		{
			// The lookup matches on the property name alone, with an exact, case-sensitive string
			// comparison. Each case must stay in step with the enum member and with the
			// CanDeepLoad key of the same name.
			switch (propertyName)
			{
				// Each case returns directly, so no break is needed between cases. C# rejects
				// duplicate case labels, so no two properties can share one name in this switch.
				case "ContenedorCollection":
					// A new attribute instance is built on every call, so no instance is shared
					// between callers.
					return new ChildEntityTypeAttribute(typeof( TList<Contenedor>));
				// Every case builds its attribute from a typeof expression, so the Type each name
				// maps to is fixed at compile time.
				case "EstimacionCollection":
					return new ChildEntityTypeAttribute(typeof( TList<Estimacion>));
				// The pairs of names ending in Precio and Base map to the same list type. Only the
				// name tells the two relations apart.
				case "LineaCosteIncidenciaCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<LineaCosteIncidencia>));
				case "AlmacenCollection":
					return new ChildEntityTypeAttribute(typeof( TList<Almacen>));
				case "LineaInventarioCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineaInventario>));
				// Example: GetTypeForChildProperty(anyType, "ProgramacionCollection") returns a
				// fresh attribute built from typeof(TList<Programacion>). The same call with
				// "programacioncollection" matches no case and returns null.
				case "ProgramacionCollection":
					return new ChildEntityTypeAttribute(typeof( TList<Programacion>));
				case "AccionFormativaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<AccionFormativa>));
				// The switch compares whole strings. "HistoricoFormulaCollection" has its own case
				// further down and does not match this one, even though it ends with
				// FormulaCollection.
				case "FormulaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<Formula>));
				case "LineaOperacionOFCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaOperacionOF>));
				case "GastoEmpleadoCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<GastoEmpleado>));
				case "LineaCompuestoCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineaCompuesto>));
				case "LineaIncidenciaCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<LineaIncidencia>));
				// Both DominioUnidad list properties map here. The single parent record
				// IdDominioUnidadSource has no case in this switch.
				case "DominioUnidadCollectionGetByIdUnidadReferenciaBase":
					return new ChildEntityTypeAttribute(typeof( TList<DominioUnidad>));
				case "LineaInventarioCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<LineaInventario>));
				case "LineaOTMCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<LineaOTM>));
				case "LineaEmpleadoOFCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<LineaEmpleadoOF>));
				// This ArticuloEmpresa case and the PeriodoVida case further down cover the two
				// ArticuloEmpresa relations. A third relation would need a third case with its
				// exact property name.
				case "ArticuloEmpresaCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<ArticuloEmpresa>));
				case "LineaPaletCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaPalet>));
				// All three ParteOF properties return TList<ParteOF>, one for each of the base,
				// time and price relations.
				case "ParteOFCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<ParteOF>));
				case "HistoricoLineaFormulaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<HistoricoLineaFormula>));
				case "ParteOFCollectionGetByIdUnidadTiempo":
					return new ChildEntityTypeAttribute(typeof( TList<ParteOF>));
				case "ParteOTMCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<ParteOTM>));
				// LineasContratos has a Base case here and an Original case at the very end.
				// Original is not a Precio and Base pair, but it also maps to
				// TList<LineasContratos>.
				case "LineasContratosCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineasContratos>));
				case "LineaContenedorCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaContenedor>));
				case "LineaParteOTMCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<LineaParteOTM>));
				case "LineaParteOTMCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineaParteOTM>));
				case "PaletCollection":
					return new ChildEntityTypeAttribute(typeof( TList<Palet>));
				// All five Articulos properties return TList<Articulos>.
				case "ArticulosCollectionGetByIdUnidadCC":
					return new ChildEntityTypeAttribute(typeof( TList<Articulos>));
				case "LineaAnaliticaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaAnalitica>));
				case "HistoricoFormulaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<HistoricoFormula>));
				case "CosteProyectoCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<CosteProyecto>));
				case "LineaOTMCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineaOTM>));
				// Both MovimientoStock properties, base and base2, return the same list type.
				case "MovimientoStockCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<MovimientoStock>));
				case "PaletLineaOFCollection":
					return new ChildEntityTypeAttribute(typeof( TList<PaletLineaOF>));
				case "LineasAlbaranesCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineasAlbaranes>));
				case "LineaAlbaranCompraCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaAlbaranCompra>));
				case "GPArticuloCollection":
					return new ChildEntityTypeAttribute(typeof( TList<GPArticulo>));
				// The label keeps the exact letter case of the property name, with SCRAP in
				// capitals. Because string switches use an ordinal comparison, a name spelled with
				// Scrap would not match.
				case "ExtraPalletWeightSCRAPCollection":
					return new ChildEntityTypeAttribute(typeof( TList<ExtraPalletWeightSCRAP>));
				case "LineaCosteIncidenciaCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineaCosteIncidencia>));
				case "LineasOfertasCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineasOfertas>));
				case "LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<LineaEmpleadoParteOF>));
				case "LineaParteOFCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineaParteOF>));
				case "ParteOFCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<ParteOF>));
				case "LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<LineaPlantillaIncidencia>));
				case "GPParametroCollection":
					return new ChildEntityTypeAttribute(typeof( TList<GPParametro>));
				case "SGALineaOrdenReetiquetadoCollection":
					return new ChildEntityTypeAttribute(typeof( TList<SGALineaOrdenReetiquetado>));
				case "ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida":
					return new ChildEntityTypeAttribute(typeof( TList<ArticuloEmpresa>));
				case "ParteOTMCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<ParteOTM>));
				case "ArticulosCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<Articulos>));
				case "GastoEmpleadoCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<GastoEmpleado>));
				case "LineaEmpleadoParteOFCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineaEmpleadoParteOF>));
				// Both ConversionUnidades properties, destination and origin, return
				// TList<ConversionUnidades>. They are distinct from the two Unidades lists reached
				// through the same conversion table.
				case "ConversionUnidadesCollectionGetByIdUnidadDestino":
					return new ChildEntityTypeAttribute(typeof( TList<ConversionUnidades>));
				case "GPOperacionEnsaqueCollection":
					return new ChildEntityTypeAttribute(typeof( TList<GPOperacionEnsaque>));
				case "SGALineaPedidoEntradaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<SGALineaPedidoEntrada>));
				case "ArticulosCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<Articulos>));
				case "LineaPlantillaIncidenciaCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineaPlantillaIncidencia>));
				case "UTCollection":
					return new ChildEntityTypeAttribute(typeof( TList<UT>));
				case "PotencialClienteFamiliaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<PotencialClienteFamilia>));
				// Both conversion-derived Unidades properties map to TList<Unidades>, so a lookup
				// by type alone cannot tell them apart. Only the property name does.
				case "IdUnidadOrigenUnidadesCollection_From_ConversionUnidades":
					// Example: the origin and destination Unidades names both return attributes
					// whose types compare equal. Code that groups properties by the returned type
					// sees these two as one group.
					return new ChildEntityTypeAttribute(typeof( TList<Unidades>));
				case "SGALineaPedidoSalidaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<SGALineaPedidoSalida>));
				case "LineaTransporteCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaTransporte>));
				case "LineaOperacionFormulaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaOperacionFormula>));
				case "SGAOrdenMovimientoCollection":
					return new ChildEntityTypeAttribute(typeof( TList<SGAOrdenMovimiento>));
				// StockUTCollection and StockCollection map to different list types,
				// TList<StockUT> and TList<Stock>. The exact string comparison keeps the two names
				// apart.
				case "StockUTCollection":
					return new ChildEntityTypeAttribute(typeof( TList<StockUT>));
				case "SGARecepcionPedidoCollection":
					return new ChildEntityTypeAttribute(typeof( TList<SGARecepcionPedido>));
				// LineaOFCollection and OFCollection are matched in full, so neither reaches the
				// other's case even though one name ends with the other.
				case "LineaOFCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaOF>));
				// PrecioArticuloEmpresaCollection maps to TList<PrecioArticuloEmpresa>, not to the
				// ArticuloEmpresa list type, although both names contain ArticuloEmpresa.
				case "PrecioArticuloEmpresaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<PrecioArticuloEmpresa>));
				case "MovimientoStockCollectionGetByIdUnidadBase2":
					return new ChildEntityTypeAttribute(typeof( TList<MovimientoStock>));
				case "SGAExpedicionPedidoCollection":
					return new ChildEntityTypeAttribute(typeof( TList<SGAExpedicionPedido>));
				case "LineaIncidenciaCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineaIncidencia>));
				case "ConversionUnidadesCollectionGetByIdUnidadOrigen":
					return new ChildEntityTypeAttribute(typeof( TList<ConversionUnidades>));
				case "LineaEmpleadoOFCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<LineaEmpleadoOF>));
				case "TarifaArticuloCollection":
					return new ChildEntityTypeAttribute(typeof( TList<TarifaArticulo>));
				case "ArticulosCollectionGetByIdUnidadPeriodoVida":
					return new ChildEntityTypeAttribute(typeof( TList<Articulos>));
				case "TarifaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<Tarifa>));
				case "OFCollection":
					return new ChildEntityTypeAttribute(typeof( TList<OF>));
				case "LineasContratosCompraCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineasContratosCompra>));
				case "StockCollection":
					return new ChildEntityTypeAttribute(typeof( TList<Stock>));
				case "DominioUnidadCollectionGetByIdUnidadReferenciaPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<DominioUnidad>));
				case "ArticulosCollectionGetByIdUnidadCaducidad":
					return new ChildEntityTypeAttribute(typeof( TList<Articulos>));
				case "LineaFormulaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaFormula>));
				case "LineaParteOFCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<LineaParteOF>));
				case "LineaDUACollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaDUA>));
				case "LineasPedidosCompraCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineasPedidosCompra>));
				case "ObjetoNoConformidadCollection":
					return new ChildEntityTypeAttribute(typeof( TList<ObjetoNoConformidad>));
				case "LineaCompuestoCollectionGetByIdUnidadPrecio":
					return new ChildEntityTypeAttribute(typeof( TList<LineaCompuesto>));
				case "LineaPlantillaAnaliticaCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineaPlantillaAnalitica>));
				// Example: GetTypeForChildProperty(typeof(Unidades),
				// "IdUnidadDestinoUnidadesCollection_From_ConversionUnidades") returns an
				// attribute for typeof(TList<Unidades>), the list type of the entity being loaded
				// itself.
				case "IdUnidadDestinoUnidadesCollection_From_ConversionUnidades":
					return new ChildEntityTypeAttribute(typeof( TList<Unidades>));
				case "LineasPedidosCollection":
					return new ChildEntityTypeAttribute(typeof( TList<LineasPedidos>));
				case "CosteProyectoCollectionGetByIdUnidadBase":
					return new ChildEntityTypeAttribute(typeof( TList<CosteProyecto>));
				// The cases follow the same order as the list loads in DeepLoad, so a missing or
				// misspelled name shows up when the two are compared side by side.
				case "LineasContratosCollectionGetByIdUnidadOriginal":
					return new ChildEntityTypeAttribute(typeof( TList<LineasContratos>));
				// A name that matches no case leaves the switch here and goes on to the null
				// return below.
				default:
					break;
			}
			// An unknown or null property name falls through to here and gets null, never an
			// exception. Callers must check for null.
			return null;
		}
		
	}
	
	#endregion
}

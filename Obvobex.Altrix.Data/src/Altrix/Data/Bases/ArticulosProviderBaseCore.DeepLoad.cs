/*
 * Fills an Articulos entity's related data from the repositories in one pass, using the caller's
 * TransactionManager for every query. It first resolves each single-valued reference whose
 * ...Source property is still null (Almacen, Familias, the Unidades references and the rest). When
 * deep is true, it recurses into that reference's own provider at once, wrapping the call in
 * innerList.SkipChildren. It then assigns each child collection that CanDeepLoad permits, plus the
 * single GPArticulo object, but only queues their recursive DeepLoad calls as delegates with
 * prepared argument arrays. Those queued calls run last, after the entity is populated, and every
 * one receives the same DeepSession.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ArticulosProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the data source and store in <see cref="Articulos"/> objects.
	/// The Insert, Update and Delete methods are also available.
	///</summary>
	public partial class ArticulosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Articulos, Obvobex.Altrix.Model.ArticulosKey>
	{	
		#region DeepLoad
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to get all the child property collections (<see cref="IEntity"/>) to a certain level (<c>deepLoadLevel</c>)
		/// for the entity. <br/>
		/// Deep Loads are different than Eager loads because Eager loads are 1 level deep.
		/// Deep Loads will keep getting child items to the level specified.<br/>
		/// For example, if you have Department entity which has a collection of Employees, and each <c>Employee</c> has a collection
		/// of Orders, then if you call the DeepLoad(false, 1, DeepLoadType.IncludeChildren, typeof(TList&lt;Employee&t;)) method, you
		/// are telling the Provider to go 2 levels deep and get all the Property Collections for the two levels. In this case,
		/// Level 0 would be Department, Level 1 would be the Employees. If you were to set the <c>deepLoadLevel</c> to 2, you would get the
		/// Orders for each Employee.<br/>
		/// The <c>deep</c> parameter description has information on how many items you will have deep loaded and the memory impact.<br/>
		/// You can have fine-grain control over which child properties you want to deep load, and have fine-grain control over the
		/// levels for each of them. You can use the other overloads to specify this type of criteria.<br/>
		/// </remarks>
		/// 
		/// <param name="transactionManager"><see cref="Transaction"/> object</param>
		/// <param name="entity"> <see cref="IEntity"/> object you want to load</param>
		/// <param name="deep">Recursive Deep Load? (true | false). <br/>True  = Recursive, all levels Deep. <br/>False = Single level.
		///	<para>Informational only. Do NOT spend a lot of time on the calculations because it's completely dependent on your data.
		///  As you go deeper into the child class levels, the memory requirement goes up exponentially.		
		/// You can help alleviate the memory consumption by setting a few of your foreign keys to null. A good example is
		/// to set Order.OrderDetails to NULL, set OrderDetail.Order to NULL, etc.
		/// <br/>
		/// This will significantly reduce the memory strain.
		/// </para>
		/// </param>
		/// <param name="deepLoadType">
		/// Type of deep load method we're using: DeepLoadType.IncludeChildren or DeepLoadType.ExcludeChildren.
		/// </param>
        /// <param name="childTypes">
		/// Type array which contains the types you want to Deep Load. This should not be null, if it is null, consider yourself warned.
		/// </param>
        /// <param name="innerList">
        /// A <see cref="DeepSession"/> instance that is passed into every pairing deepload method, to maintain a list of all entities that were already loaded during the cycle of the deepload initiation.
        /// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Articulos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not treated as an error. The method returns before any lookup, so
			// nothing is queried, no property is touched and innerList is left as the caller
			// passed it.
			if (entity == null)
			{
				return;
			}

									
			#region Almacen

			// Every parent-reference section has this shape. CanDeepLoad is asked with a
			// "TypeName|PropertyName" string, the load type and the session, and the lookup runs
			// only if that returns true and the Source property is still null. A reference the
			// caller already set is kept as is and not re-queried. Its own nested DeepLoad is
			// skipped as well, because that call sits inside this block.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// IdSysAlmacen is nullable, so a missing key is replaced by 0 before the lookup.
				// Whatever the provider returns, including null, is stored in IdSysAlmacenSource.
				// For example, IdSysAlmacen = 7 queries key 7, while a null IdSysAlmacen queries
				// key 0.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);
				
				// Recursion into a parent happens immediately, unlike the child collections
				// further down, which are queued. It needs both deep = true and a non-null lookup
				// result. With deep = false, only the one referenced row is fetched and its own
				// references stay unloaded.
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is raised only for the span of the nested parent load. The same
					// DeepSession instance is handed down, so the nested provider works with the
					// session this call and its callers have been filling.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					// Setting the flag back to false here means the sections after this one run
					// with SkipChildren false, whatever value it had when this method was entered.
					innerList.SkipChildren = false;
				}
			}

			#endregion Almacen

			#region Departamentos

			// Same pattern for the Departamentos reference. The check string pairs the type with
			// the property IdDepartamentoSource. Sections that load the same type, such as the two
			// Envase, two Proveedor and five Unidades references below, differ only in the
			// property part of that string.
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) && entity.IdDepartamentoSource == null)
			{
				// String keys fall back to string.Empty rather than null, so the lookup always
				// receives a non-null argument. If the lookup returns null, IdDepartamentoSource
				// stays null and the recursion below is skipped.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? string.Empty);
				
				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					// The nested load gets the same deep, deepLoadType and childTypes as this
					// call, so the whole traversal, parents and children alike, is governed by one
					// set of options.
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Departamentos

			#region Envase

			// Articulos carries two Envase references. This one is keyed by IdEnvase and stored in
			// IdEnvaseSource. The next region resolves IdEnvasePaletSource with the same provider
			// method.
			if (CanDeepLoad(entity, "Envase|IdEnvaseSource", deepLoadType, innerList) && entity.IdEnvaseSource == null)
			{
				// GetByIdEnvase is given IdEnvase, or string.Empty when it is null, and its result
				// is assigned even if null.
				entity.IdEnvaseSource = DataRepository.EnvaseProvider.GetByIdEnvase(transactionManager, entity.IdEnvase ?? string.Empty);
				
				if (deep && entity.IdEnvaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EnvaseProvider.DeepLoad(transactionManager, entity.IdEnvaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Envase

			#region Envase

			// Second Envase reference: same provider and lookup method as the previous section,
			// but keyed by IdEnvasePalet and stored in IdEnvasePaletSource. It is gated by its own
			// CanDeepLoad string, checked separately from the first.
			if (CanDeepLoad(entity, "Envase|IdEnvasePaletSource", deepLoadType, innerList) && entity.IdEnvasePaletSource == null)
			{
				// If IdEnvasePalet holds the same value as IdEnvase, this code still issues a
				// second lookup and stores its own result; nothing here reuses the object loaded
				// just above.
				entity.IdEnvasePaletSource = DataRepository.EnvaseProvider.GetByIdEnvase(transactionManager, entity.IdEnvasePalet ?? string.Empty);
				
				if (deep && entity.IdEnvasePaletSource != null)
				{
					innerList.SkipChildren = true;
					// Both Envase recursions pass the same innerList, so the two nested loads run
					// against one session rather than separate ones.
					DataRepository.EnvaseProvider.DeepLoad(transactionManager, entity.IdEnvasePaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Envase

			#region Familias

			// Familias reference, keyed by IdFamilia with the empty-string fallback, gated and
			// recursed exactly like the sections above.
			if (CanDeepLoad(entity, "Familias|IdFamiliaSource", deepLoadType, innerList) && entity.IdFamiliaSource == null)
			{
				entity.IdFamiliaSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia ?? string.Empty);
				
				if (deep && entity.IdFamiliaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Familias

			#region Formula

			// The Formula reference uses the numeric nullable key IdSysFormula, falling back to 0
			// as IdSysAlmacen does. This single Formula is separate from the two Formula child
			// collections loaded later by IdSysObject and by IdArticulo.
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				// For example, IdSysFormula = 12 fetches Formula 12 into IdSysFormulaSource, while
				// a null IdSysFormula fetches with key 0.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula ?? 0);
				
				if (deep && entity.IdSysFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Formula

			#region Monedas

			// Monedas reference, keyed by the string IdMoneda; the guard, fallback and recursion
			// follow the same rules as the Departamentos section.
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) && entity.IdMonedaSource == null)
			{
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda ?? string.Empty);
				
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Monedas

			#region OrigenTorta

			// The check string names the type Origen while the region and property say
			// OrigenTorta. The type part matches the provider actually used, OrigenProvider, so a
			// childTypes list has to name Origen to affect this section.
			if (CanDeepLoad(entity, "Origen|IdOrigenTortaSource", deepLoadType, innerList) && entity.IdOrigenTortaSource == null)
			{
				// GetByIdOrigenTorta receives IdOrigenTorta, or string.Empty when it is null, and
				// the result goes to IdOrigenTortaSource.
				entity.IdOrigenTortaSource = DataRepository.OrigenProvider.GetByIdOrigenTorta(transactionManager, entity.IdOrigenTorta ?? string.Empty);
				
				if (deep && entity.IdOrigenTortaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrigenProvider.DeepLoad(transactionManager, entity.IdOrigenTortaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion OrigenTorta

			#region Proveedor

			// IdFabricante is resolved through ProveedorProvider.GetByIdProveedor, so
			// IdFabricanteSource holds a Proveedor row. The next region loads IdProveedorSource
			// with the same lookup from a different key.
			if (CanDeepLoad(entity, "Proveedor|IdFabricanteSource", deepLoadType, innerList) && entity.IdFabricanteSource == null)
			{
				entity.IdFabricanteSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdFabricante ?? string.Empty);
				
				if (deep && entity.IdFabricanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdFabricanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Proveedor

			#region Proveedor

			// Second Proveedor reference. Its check string differs from the previous one only in
			// the property part, IdProveedorSource.
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) && entity.IdProveedorSource == null)
			{
				// Even when IdProveedor and IdFabricante carry the same value, the two properties
				// are filled by two separate lookups.
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor ?? string.Empty);
				
				if (deep && entity.IdProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Proveedor

			#region Series

			// Series reference: GetByIdSerie is passed IdSerieLoteRecepcion, and the row is stored
			// in IdSerieLoteRecepcionSource.
			if (CanDeepLoad(entity, "Series|IdSerieLoteRecepcionSource", deepLoadType, innerList) && entity.IdSerieLoteRecepcionSource == null)
			{
				entity.IdSerieLoteRecepcionSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSerieLoteRecepcion ?? string.Empty);
				
				if (deep && entity.IdSerieLoteRecepcionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSerieLoteRecepcionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Series

			#region Subfamilias

			// Subfamilias reference, keyed by IdSubFamilia with the empty-string fallback.
			if (CanDeepLoad(entity, "Subfamilias|IdSubFamiliaSource", deepLoadType, innerList) && entity.IdSubFamiliaSource == null)
			{
				entity.IdSubFamiliaSource = DataRepository.SubfamiliasProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia ?? string.Empty);
				
				if (deep && entity.IdSubFamiliaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SubfamiliasProvider.DeepLoad(transactionManager, entity.IdSubFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Subfamilias

			#region Tarifa

			// Tarifa reference with the numeric key IdTarifa, defaulting to 0. This single object
			// is separate from TarifaCollection and from
			// IdTarifaTarifaCollection_From_TarifaArticulo, both loaded later with different
			// lookups.
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				// For example, IdTarifa = 3 stores Tarifa 3 in IdTarifaSource; a null IdTarifa
				// queries key 0 and stores whatever that lookup returns.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? 0);
				
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Tarifa

			#region TipoControlCalidad

			// TipoControlCalidad reference, another numeric key that falls back to 0 when null.
			if (CanDeepLoad(entity, "TipoControlCalidad|IdTipoControlCalidadSource", deepLoadType, innerList) && entity.IdTipoControlCalidadSource == null)
			{
				entity.IdTipoControlCalidadSource = DataRepository.TipoControlCalidadProvider.GetByIdTipoControlCalidad(transactionManager, entity.IdTipoControlCalidad ?? 0);
				
				if (deep && entity.IdTipoControlCalidadSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoControlCalidadProvider.DeepLoad(transactionManager, entity.IdTipoControlCalidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion TipoControlCalidad

			#region TipoIVA

			// TipoIVA reference, a string key that falls back to string.Empty when null.
			if (CanDeepLoad(entity, "TipoIVA|IdTipoIVASource", deepLoadType, innerList) && entity.IdTipoIVASource == null)
			{
				entity.IdTipoIVASource = DataRepository.TipoIVAProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA ?? string.Empty);
				
				if (deep && entity.IdTipoIVASource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoIVAProvider.DeepLoad(transactionManager, entity.IdTipoIVASource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion TipoIVA

			#region Unidades

			// Five Unidades references follow, all resolved with
			// UnidadesProvider.GetByIdUnidadBase. They differ only in which key property is read
			// and which Source property receives the row. This first one uses IdUnidadBase.
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Unidades

			#region Unidades

			// IdUnidadPrecio is also passed to GetByIdUnidadBase. The method name does not limit
			// which property of Articulos supplies the key; the argument alone decides the row.
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) && entity.IdUnidadPrecioSource == null)
			{
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? string.Empty);
				
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Unidades

			#region Unidades

			// Third Unidades reference: IdUnidadCC feeds the same lookup and fills
			// IdUnidadCCSource under its own CanDeepLoad string.
			if (CanDeepLoad(entity, "Unidades|IdUnidadCCSource", deepLoadType, innerList) && entity.IdUnidadCCSource == null)
			{
				entity.IdUnidadCCSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadCC ?? string.Empty);
				
				if (deep && entity.IdUnidadCCSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadCCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Unidades

			#region Unidades

			// Fourth Unidades reference: IdUnidadCaducidad into IdUnidadCaducidadSource, following
			// the same guard and recursion.
			if (CanDeepLoad(entity, "Unidades|IdUnidadCaducidadSource", deepLoadType, innerList) && entity.IdUnidadCaducidadSource == null)
			{
				entity.IdUnidadCaducidadSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadCaducidad ?? string.Empty);
				
				if (deep && entity.IdUnidadCaducidadSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadCaducidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Unidades

			#region Unidades

			// Fifth and last parent reference: IdUnidadPeriodoVida into IdUnidadPeriodoVidaSource.
			// After this section, every parent permitted by CanDeepLoad and still null on entry
			// has been looked up, and recursed into when deep is true.
			if (CanDeepLoad(entity, "Unidades|IdUnidadPeriodoVidaSource", deepLoadType, innerList) && entity.IdUnidadPeriodoVidaSource == null)
			{
				entity.IdUnidadPeriodoVidaSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPeriodoVida ?? string.Empty);
				
				if (deep && entity.IdUnidadPeriodoVidaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPeriodoVidaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion Unidades

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();			

			#region List<ReglaParametro>
			// Child-collection sections work differently from the parent ones. The collection is
			// fetched and assigned whenever CanDeepLoad allows it, with no check of the current
			// property, so a collection already on the entity is replaced by a fresh query result.
			if (CanDeepLoad(entity, "List<ReglaParametro>|ReglaParametroCollection", deepLoadType, innerList)) 
			{
				// Most children are found by the entity's IdArticulo. GPArticulo and a handful of
				// later sections pass IdSysObject instead, so confirm which key a child table
				// refers to before changing a lookup.
				entity.ReglaParametroCollection = DataRepository.ReglaParametroProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				// Count is read without a null check, so this relies on the provider returning a
				// collection, empty when no rows match. An empty collection queues nothing, and
				// with deep = false nothing is queued either.
				if (deep && entity.ReglaParametroCollection.Count > 0)
				{
					// The queued value pairs a DeepLoadHandle delegate, bound to the child
					// provider's collection overload of DeepLoad, with the six arguments it will
					// receive, in signature order. DynamicInvoke at the end matches them by
					// position, so a misordered or missing argument fails only at run time. The
					// key must be unique within this call, because Dictionary.Add throws
					// ArgumentException on a repeat.
					deepHandles.Add("ReglaParametroCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ReglaParametro >) DataRepository.ReglaParametroProvider.DeepLoad,
					new object[] { transactionManager, entity.ReglaParametroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region GPArticulo
			// GPArticulo is a single object rather than a list, fetched by IdSysObject with
			// GetByIdSysArticulo.
			if (CanDeepLoad(entity, "GPArticulo|GPArticulo", deepLoadType, innerList)) 
			{
				entity.GPArticulo = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysObject);

				// For a single object, the test is null rather than Count. The delegate type is
				// DeepLoadSingleHandle, so the entity overload of DeepLoad is bound instead of the
				// collection overload, and the entity itself sits second in the argument array.
				if (deep && entity.GPArticulo != null)
				{
					deepHandles.Add("GPArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadSingleHandle< Obvobex.Altrix.Model.GPArticulo >) DataRepository.GPArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.GPArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Tarifa>
				// PageLengthIgnored on this provider is set to false before the CanDeepLoad check,
				// so the assignment happens even when the section is then skipped. The same
				// assignment comes before each of the four ...From... lookups in this method.
				PageLengthIgnored = false;
				// This Tarifa list comes from GetByIdArticuloFromTarifaArticulo rather than
				// GetByIdArticulo. It has its own property, distinct from TarifaCollection and
				// TarifaArticuloCollection, which are loaded further down.
				if (CanDeepLoad(entity, "List<Tarifa>|IdTarifaTarifaCollection_From_TarifaArticulo", deepLoadType, innerList)) 
				{
					entity.IdTarifaTarifaCollection_From_TarifaArticulo = DataRepository.TarifaProvider.GetByIdArticuloFromTarifaArticulo(transactionManager, entity.IdArticulo);

				// The ...From... sections test the collection for null, not Count. An empty list
				// is therefore still queued, and its DeepLoad is invoked with no items.
				if (deep && entity.IdTarifaTarifaCollection_From_TarifaArticulo != null)
				{
					// Both this entry and the later TarifaCollection entry queue
					// TarifaProvider.DeepLoad. Their keys differ, so both survive in the
					// dictionary and run as separate calls.
					deepHandles.Add("IdTarifaTarifaCollection_From_TarifaArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Tarifa >) DataRepository.TarifaProvider.DeepLoad,
					new object[] { transactionManager, entity.IdTarifaTarifaCollection_From_TarifaArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
				}				
			#endregion 

		
			#region List<SGAOrdenReetiquetado>
			// SGAOrdenReetiquetado appears twice among the children. This list uses
			// GetByIdArticuloOriginal, and a later one uses GetByIdArticuloReetiquetado, each
			// stored and queued under its own property name.
			if (CanDeepLoad(entity, "List<SGAOrdenReetiquetado>|SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal", deepLoadType, innerList)) 
			{
				entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal = DataRepository.SGAOrdenReetiquetadoProvider.GetByIdArticuloOriginal(transactionManager, entity.IdArticulo);

				if (deep && entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal.Count > 0)
				{
					deepHandles.Add("SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGAOrdenReetiquetado >) DataRepository.SGAOrdenReetiquetadoProvider.DeepLoad,
					new object[] { transactionManager, entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region List<LineaInventario>
			// LineaInventario children by IdArticulo. Like the other direct-key sections, they are
			// queued only when the fetched list is non-empty.
			if (CanDeepLoad(entity, "List<LineaInventario>|LineaInventarioCollection", deepLoadType, innerList)) 
			{
				entity.LineaInventarioCollection = DataRepository.LineaInventarioProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaInventarioCollection.Count > 0)
				{
					deepHandles.Add("LineaInventarioCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaInventario >) DataRepository.LineaInventarioProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaInventarioCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<SGAEtiquetas>
			// SGAEtiquetas children by IdArticulo. The recursion waits in deepHandles until every
			// child collection and GPArticulo have been assigned.
			if (CanDeepLoad(entity, "List<SGAEtiquetas>|SGAEtiquetasCollection", deepLoadType, innerList)) 
			{
				entity.SGAEtiquetasCollection = DataRepository.SGAEtiquetasProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.SGAEtiquetasCollection.Count > 0)
				{
					deepHandles.Add("SGAEtiquetasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGAEtiquetas >) DataRepository.SGAEtiquetasProvider.DeepLoad,
					new object[] { transactionManager, entity.SGAEtiquetasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region List<Formula>
			// First of two Formula lists. This one is looked up by IdSysObject through
			// GetByIdSysArticulo, while FormulaCollectionGetByIdArticulo, further down, uses
			// IdArticulo. Both queue FormulaProvider.DeepLoad under distinct keys.
			if (CanDeepLoad(entity, "List<Formula>|FormulaCollectionGetByIdSysArticulo", deepLoadType, innerList)) 
			{
				entity.FormulaCollectionGetByIdSysArticulo = DataRepository.FormulaProvider.GetByIdSysArticulo(transactionManager, entity.IdSysObject);

				if (deep && entity.FormulaCollectionGetByIdSysArticulo.Count > 0)
				{
					deepHandles.Add("FormulaCollectionGetByIdSysArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Formula >) DataRepository.FormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.FormulaCollectionGetByIdSysArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<ParametrosEspecificacionesArticulos>
			// ParametrosEspecificacionesArticulos children. The check string and dictionary key
			// both use the property name, so renaming the property means changing both strings.
			if (CanDeepLoad(entity, "List<ParametrosEspecificacionesArticulos>|ParametrosEspecificacionesArticulosCollection", deepLoadType, innerList)) 
			{
				entity.ParametrosEspecificacionesArticulosCollection = DataRepository.ParametrosEspecificacionesArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.ParametrosEspecificacionesArticulosCollection.Count > 0)
				{
					deepHandles.Add("ParametrosEspecificacionesArticulosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos >) DataRepository.ParametrosEspecificacionesArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametrosEspecificacionesArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<GastoEmpleado>
			// GastoEmpleado children by IdArticulo, queued only when at least one row came back.
			if (CanDeepLoad(entity, "List<GastoEmpleado>|GastoEmpleadoCollection", deepLoadType, innerList)) 
			{
				entity.GastoEmpleadoCollection = DataRepository.GastoEmpleadoProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.GastoEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepLoad,
					new object[] { transactionManager, entity.GastoEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<FacturacionContratoCompra>
			// FacturacionContratoCompraCollection is fetched with GetByIdArticuloFacturaEstimada,
			// though the property name has no suffix. FacturacionOferta and FacturacionContrato
			// are loaded the same way further down.
			if (CanDeepLoad(entity, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepLoadType, innerList)) 
			{
				entity.FacturacionContratoCompraCollection = DataRepository.FacturacionContratoCompraProvider.GetByIdArticuloFacturaEstimada(transactionManager, entity.IdArticulo);

				if (deep && entity.FacturacionContratoCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.FacturacionContratoCompra >) DataRepository.FacturacionContratoCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<ArticuloComposicionSCRAP>
			// First of two ArticuloComposicionSCRAP lists, keyed by IdSysObject. The second, near
			// the end, uses GetByIdSysArticuloSCRAP with the same key value.
			if (CanDeepLoad(entity, "List<ArticuloComposicionSCRAP>|ArticuloComposicionSCRAPCollectionGetByIdSysArticulo", deepLoadType, innerList)) 
			{
				entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo = DataRepository.ArticuloComposicionSCRAPProvider.GetByIdSysArticulo(transactionManager, entity.IdSysObject);

				if (deep && entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo.Count > 0)
				{
					deepHandles.Add("ArticuloComposicionSCRAPCollectionGetByIdSysArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ArticuloComposicionSCRAP >) DataRepository.ArticuloComposicionSCRAPProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<CuentasContablesArticulos>
			// CuentasContablesArticulos children by IdArticulo.
			if (CanDeepLoad(entity, "List<CuentasContablesArticulos>|CuentasContablesArticulosCollection", deepLoadType, innerList)) 
			{
				entity.CuentasContablesArticulosCollection = DataRepository.CuentasContablesArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.CuentasContablesArticulosCollection.Count > 0)
				{
					deepHandles.Add("CuentasContablesArticulosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.CuentasContablesArticulos >) DataRepository.CuentasContablesArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.CuentasContablesArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<ArticuloEmpresa>
			// ArticuloEmpresa children by IdArticulo. RestriccionArticuloEmpresa and
			// PrecioArticuloEmpresa are separate lists loaded later.
			if (CanDeepLoad(entity, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepLoadType, innerList)) 
			{
				entity.ArticuloEmpresaCollection = DataRepository.ArticuloEmpresaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.ArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaPalet>
			// LineaPalet children by IdArticulo, distinct from the two Palet lists.
			if (CanDeepLoad(entity, "List<LineaPalet>|LineaPaletCollection", deepLoadType, innerList)) 
			{
				entity.LineaPaletCollection = DataRepository.LineaPaletProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaPaletCollection.Count > 0)
				{
					deepHandles.Add("LineaPaletCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaPalet >) DataRepository.LineaPaletProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaPaletCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<MuestraCalidad>
			// MuestraCalidad children by IdArticulo.
			if (CanDeepLoad(entity, "List<MuestraCalidad>|MuestraCalidadCollection", deepLoadType, innerList)) 
			{
				entity.MuestraCalidadCollection = DataRepository.MuestraCalidadProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.MuestraCalidadCollection.Count > 0)
				{
					deepHandles.Add("MuestraCalidadCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.MuestraCalidad >) DataRepository.MuestraCalidadProvider.DeepLoad,
					new object[] { transactionManager, entity.MuestraCalidadCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Configuracion>
			// Configuracion is reached four times, through GetByIdArticuloOperacion,
			// GetByIdArticuloFacturaEstimada, GetByIdArticuloComision and
			// GetByIdArticuloTransporte. Each is passed the same IdArticulo and fills its own
			// property. This is the Operacion one.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdArticuloOperacion", deepLoadType, innerList)) 
			{
				entity.ConfiguracionCollectionGetByIdArticuloOperacion = DataRepository.ConfiguracionProvider.GetByIdArticuloOperacion(transactionManager, entity.IdArticulo);

				if (deep && entity.ConfiguracionCollectionGetByIdArticuloOperacion.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdArticuloOperacion",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdArticuloOperacion, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<HistoricoLineaFormula>
			// HistoricoLineaFormula children by IdArticulo.
			if (CanDeepLoad(entity, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepLoadType, innerList)) 
			{
				entity.HistoricoLineaFormulaCollection = DataRepository.HistoricoLineaFormulaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.HistoricoLineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<OrganizacionArticulo>
			// OrganizacionArticulo children by IdArticulo.
			if (CanDeepLoad(entity, "List<OrganizacionArticulo>|OrganizacionArticuloCollection", deepLoadType, innerList)) 
			{
				entity.OrganizacionArticuloCollection = DataRepository.OrganizacionArticuloProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.OrganizacionArticuloCollection.Count > 0)
				{
					deepHandles.Add("OrganizacionArticuloCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.OrganizacionArticulo >) DataRepository.OrganizacionArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.OrganizacionArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineasContratos>
			// First of two LineasContratos lists, fetched by GetByIdArticulo. The second, further
			// down, uses GetByIdArticuloOriginal with the same IdArticulo value.
			if (CanDeepLoad(entity, "List<LineasContratos>|LineasContratosCollectionGetByIdArticulo", deepLoadType, innerList)) 
			{
				entity.LineasContratosCollectionGetByIdArticulo = DataRepository.LineasContratosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineasContratosCollectionGetByIdArticulo.Count > 0)
				{
					deepHandles.Add("LineasContratosCollectionGetByIdArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasContratos >) DataRepository.LineasContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasContratosCollectionGetByIdArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaContenedor>
			// LineaContenedor children by IdArticulo.
			if (CanDeepLoad(entity, "List<LineaContenedor>|LineaContenedorCollection", deepLoadType, innerList)) 
			{
				entity.LineaContenedorCollection = DataRepository.LineaContenedorProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaContenedorCollection.Count > 0)
				{
					deepHandles.Add("LineaContenedorCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaContenedor >) DataRepository.LineaContenedorProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaContenedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<PrioridadNodo>
			// PrioridadNodo rows by IdArticulo. A later section fetches OrganizacionActivo with a
			// ...FromPrioridadNodo lookup, but the two properties are filled independently.
			if (CanDeepLoad(entity, "List<PrioridadNodo>|PrioridadNodoCollection", deepLoadType, innerList)) 
			{
				entity.PrioridadNodoCollection = DataRepository.PrioridadNodoProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.PrioridadNodoCollection.Count > 0)
				{
					deepHandles.Add("PrioridadNodoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PrioridadNodo >) DataRepository.PrioridadNodoProvider.DeepLoad,
					new object[] { transactionManager, entity.PrioridadNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Formula>
			// Second Formula list, by IdArticulo. It is queued under
			// FormulaCollectionGetByIdArticulo, so it does not collide with the IdSysObject-based
			// list.
			if (CanDeepLoad(entity, "List<Formula>|FormulaCollectionGetByIdArticulo", deepLoadType, innerList)) 
			{
				entity.FormulaCollectionGetByIdArticulo = DataRepository.FormulaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.FormulaCollectionGetByIdArticulo.Count > 0)
				{
					deepHandles.Add("FormulaCollectionGetByIdArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Formula >) DataRepository.FormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.FormulaCollectionGetByIdArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaParteOTM>
			// LineaParteOTM children by IdArticulo; ParteOTMCollection is a separate list further
			// down.
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<ParametroArticuloSCRAP>
			// ParametroArticuloSCRAP children by IdArticulo.
			if (CanDeepLoad(entity, "List<ParametroArticuloSCRAP>|ParametroArticuloSCRAPCollection", deepLoadType, innerList)) 
			{
				entity.ParametroArticuloSCRAPCollection = DataRepository.ParametroArticuloSCRAPProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.ParametroArticuloSCRAPCollection.Count > 0)
				{
					deepHandles.Add("ParametroArticuloSCRAPCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroArticuloSCRAP >) DataRepository.ParametroArticuloSCRAPProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroArticuloSCRAPCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Palet>
			// First of two Palet lists, by GetByIdArticulo. The one keyed through
			// GetByIdArticuloSoporte follows later, under its own dictionary key.
			if (CanDeepLoad(entity, "List<Palet>|PaletCollectionGetByIdArticulo", deepLoadType, innerList)) 
			{
				entity.PaletCollectionGetByIdArticulo = DataRepository.PaletProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.PaletCollectionGetByIdArticulo.Count > 0)
				{
					deepHandles.Add("PaletCollectionGetByIdArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Palet >) DataRepository.PaletProvider.DeepLoad,
					new object[] { transactionManager, entity.PaletCollectionGetByIdArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<StockUT>
			// StockUT children by IdArticulo, separate from StockCollection at the end.
			if (CanDeepLoad(entity, "List<StockUT>|StockUTCollection", deepLoadType, innerList)) 
			{
				entity.StockUTCollection = DataRepository.StockUTProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.StockUTCollection.Count > 0)
				{
					deepHandles.Add("StockUTCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.StockUT >) DataRepository.StockUTProvider.DeepLoad,
					new object[] { transactionManager, entity.StockUTCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<SGAReglas>
			// SGAReglas children by IdArticulo.
			if (CanDeepLoad(entity, "List<SGAReglas>|SGAReglasCollection", deepLoadType, innerList)) 
			{
				entity.SGAReglasCollection = DataRepository.SGAReglasProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.SGAReglasCollection.Count > 0)
				{
					deepHandles.Add("SGAReglasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGAReglas >) DataRepository.SGAReglasProvider.DeepLoad,
					new object[] { transactionManager, entity.SGAReglasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaOTM>
			// LineaOTM children by IdArticulo.
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList)) 
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<MovimientoStock>
			// MovimientoStock children by IdArticulo.
			if (CanDeepLoad(entity, "List<MovimientoStock>|MovimientoStockCollection", deepLoadType, innerList)) 
			{
				entity.MovimientoStockCollection = DataRepository.MovimientoStockProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.MovimientoStockCollection.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.MovimientoStock >) DataRepository.MovimientoStockProvider.DeepLoad,
					new object[] { transactionManager, entity.MovimientoStockCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<PlantillaAnaliticaArticulo>
			// PlantillaAnaliticaArticulo rows by IdArticulo. The PlantillaAnalitica list through
			// the ...From... lookup below is a separate property.
			if (CanDeepLoad(entity, "List<PlantillaAnaliticaArticulo>|PlantillaAnaliticaArticuloCollection", deepLoadType, innerList)) 
			{
				entity.PlantillaAnaliticaArticuloCollection = DataRepository.PlantillaAnaliticaArticuloProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.PlantillaAnaliticaArticuloCollection.Count > 0)
				{
					deepHandles.Add("PlantillaAnaliticaArticuloCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PlantillaAnaliticaArticulo >) DataRepository.PlantillaAnaliticaArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.PlantillaAnaliticaArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineasAlbaranes>
			// LineasAlbaranes children by IdArticulo; LineaAlbaranCompra follows as a different
			// list.
			if (CanDeepLoad(entity, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepLoadType, innerList)) 
			{
				entity.LineasAlbaranesCollection = DataRepository.LineasAlbaranesProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineasAlbaranesCollection.Count > 0)
				{
					deepHandles.Add("LineasAlbaranesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasAlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaAlbaranCompra>
			// LineaAlbaranCompra children by IdArticulo.
			if (CanDeepLoad(entity, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepLoadType, innerList)) 
			{
				entity.LineaAlbaranCompraCollection = DataRepository.LineaAlbaranCompraProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaAlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("LineaAlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<PlantillaAnalitica>
				// Second PageLengthIgnored reset, placed before the ...From... section just as for
				// the Tarifa list above.
				PageLengthIgnored = false;
				if (CanDeepLoad(entity, "List<PlantillaAnalitica>|IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo", deepLoadType, innerList)) 
				{
					// PlantillaAnalitica list from GetByIdArticuloFromPlantillaAnaliticaArticulo,
					// assigned whether or not it is empty.
					entity.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo = DataRepository.PlantillaAnaliticaProvider.GetByIdArticuloFromPlantillaAnaliticaArticulo(transactionManager, entity.IdArticulo);

				// Null test instead of Count: a non-null empty result still queues
				// PlantillaAnaliticaProvider.DeepLoad.
				if (deep && entity.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo != null)
				{
					deepHandles.Add("IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PlantillaAnalitica >) DataRepository.PlantillaAnaliticaProvider.DeepLoad,
					new object[] { transactionManager, entity.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
				}				
			#endregion 

		
			#region List<ExtraPalletWeightSCRAP>
			// ExtraPalletWeightSCRAP uses IdSysObject with GetByIdSysArticuloSCRAP, not
			// IdArticulo.
			if (CanDeepLoad(entity, "List<ExtraPalletWeightSCRAP>|ExtraPalletWeightSCRAPCollection", deepLoadType, innerList)) 
			{
				entity.ExtraPalletWeightSCRAPCollection = DataRepository.ExtraPalletWeightSCRAPProvider.GetByIdSysArticuloSCRAP(transactionManager, entity.IdSysObject);

				if (deep && entity.ExtraPalletWeightSCRAPCollection.Count > 0)
				{
					deepHandles.Add("ExtraPalletWeightSCRAPCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ExtraPalletWeightSCRAP >) DataRepository.ExtraPalletWeightSCRAPProvider.DeepLoad,
					new object[] { transactionManager, entity.ExtraPalletWeightSCRAPCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaCosteIncidencia>
			// LineaCosteIncidencia children by IdArticulo.
			if (CanDeepLoad(entity, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepLoadType, innerList)) 
			{
				entity.LineaCosteIncidenciaCollection = DataRepository.LineaCosteIncidenciaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaCosteIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaCosteIncidenciaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaCosteIncidencia >) DataRepository.LineaCosteIncidenciaProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<HistoricoFormula>
			// First of two HistoricoFormula lists, by IdArticulo. The second uses
			// GetByIdSysArticulo with IdSysObject, mirroring the two Formula lists.
			if (CanDeepLoad(entity, "List<HistoricoFormula>|HistoricoFormulaCollectionGetByIdArticulo", deepLoadType, innerList)) 
			{
				entity.HistoricoFormulaCollectionGetByIdArticulo = DataRepository.HistoricoFormulaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.HistoricoFormulaCollectionGetByIdArticulo.Count > 0)
				{
					deepHandles.Add("HistoricoFormulaCollectionGetByIdArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.HistoricoFormula >) DataRepository.HistoricoFormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.HistoricoFormulaCollectionGetByIdArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineasOfertas>
			// LineasOfertas children by IdArticulo.
			if (CanDeepLoad(entity, "List<LineasOfertas>|LineasOfertasCollection", deepLoadType, innerList)) 
			{
				entity.LineasOfertasCollection = DataRepository.LineasOfertasProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineasOfertasCollection.Count > 0)
				{
					deepHandles.Add("LineasOfertasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasOfertas >) DataRepository.LineasOfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasOfertasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Envase>
			// EnvaseCollection holds Envase rows found by IdArticulo. It is separate from the two
			// Envase parent references resolved at the top, and its recursion is deferred rather
			// than immediate.
			if (CanDeepLoad(entity, "List<Envase>|EnvaseCollection", deepLoadType, innerList)) 
			{
				entity.EnvaseCollection = DataRepository.EnvaseProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.EnvaseCollection.Count > 0)
				{
					deepHandles.Add("EnvaseCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Envase >) DataRepository.EnvaseProvider.DeepLoad,
					new object[] { transactionManager, entity.EnvaseCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Configuracion>
			// Second Configuracion list, from GetByIdArticuloFacturaEstimada.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdArticuloFacturaEstimada", deepLoadType, innerList)) 
			{
				entity.ConfiguracionCollectionGetByIdArticuloFacturaEstimada = DataRepository.ConfiguracionProvider.GetByIdArticuloFacturaEstimada(transactionManager, entity.IdArticulo);

				if (deep && entity.ConfiguracionCollectionGetByIdArticuloFacturaEstimada.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdArticuloFacturaEstimada",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdArticuloFacturaEstimada, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<HistoricoFormula>
			// Second HistoricoFormula list, keyed by IdSysObject.
			if (CanDeepLoad(entity, "List<HistoricoFormula>|HistoricoFormulaCollectionGetByIdSysArticulo", deepLoadType, innerList)) 
			{
				entity.HistoricoFormulaCollectionGetByIdSysArticulo = DataRepository.HistoricoFormulaProvider.GetByIdSysArticulo(transactionManager, entity.IdSysObject);

				if (deep && entity.HistoricoFormulaCollectionGetByIdSysArticulo.Count > 0)
				{
					deepHandles.Add("HistoricoFormulaCollectionGetByIdSysArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.HistoricoFormula >) DataRepository.HistoricoFormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.HistoricoFormulaCollectionGetByIdSysArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<OrigenesTortaArticulos>
			// OrigenesTortaArticulos by IdSysObject through GetByIdSysArticulo, unrelated in this
			// code to the single IdOrigenTortaSource reference.
			if (CanDeepLoad(entity, "List<OrigenesTortaArticulos>|OrigenesTortaArticulosCollection", deepLoadType, innerList)) 
			{
				entity.OrigenesTortaArticulosCollection = DataRepository.OrigenesTortaArticulosProvider.GetByIdSysArticulo(transactionManager, entity.IdSysObject);

				if (deep && entity.OrigenesTortaArticulosCollection.Count > 0)
				{
					deepHandles.Add("OrigenesTortaArticulosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.OrigenesTortaArticulos >) DataRepository.OrigenesTortaArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.OrigenesTortaArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaParteOF>
			// LineaParteOF children by IdArticulo; ParteOFCollection is loaded separately below.
			if (CanDeepLoad(entity, "List<LineaParteOF>|LineaParteOFCollection", deepLoadType, innerList)) 
			{
				entity.LineaParteOFCollection = DataRepository.LineaParteOFProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaParteOFCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaParteOF >) DataRepository.LineaParteOFProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<ParametroProduccionCliente>
			// ParametroProduccionCliente children by IdArticulo.
			if (CanDeepLoad(entity, "List<ParametroProduccionCliente>|ParametroProduccionClienteCollection", deepLoadType, innerList)) 
			{
				entity.ParametroProduccionClienteCollection = DataRepository.ParametroProduccionClienteProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.ParametroProduccionClienteCollection.Count > 0)
				{
					deepHandles.Add("ParametroProduccionClienteCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroProduccionCliente >) DataRepository.ParametroProduccionClienteProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroProduccionClienteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<FacturacionOferta>
			// FacturacionOferta through GetByIdArticuloFacturaEstimada, like
			// FacturacionContratoCompra.
			if (CanDeepLoad(entity, "List<FacturacionOferta>|FacturacionOfertaCollection", deepLoadType, innerList)) 
			{
				entity.FacturacionOfertaCollection = DataRepository.FacturacionOfertaProvider.GetByIdArticuloFacturaEstimada(transactionManager, entity.IdArticulo);

				if (deep && entity.FacturacionOfertaCollection.Count > 0)
				{
					deepHandles.Add("FacturacionOfertaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.FacturacionOferta >) DataRepository.FacturacionOfertaProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturacionOfertaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<SGALineaOrdenReetiquetado>
			// SGALineaOrdenReetiquetado children by IdArticulo.
			if (CanDeepLoad(entity, "List<SGALineaOrdenReetiquetado>|SGALineaOrdenReetiquetadoCollection", deepLoadType, innerList)) 
			{
				entity.SGALineaOrdenReetiquetadoCollection = DataRepository.SGALineaOrdenReetiquetadoProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.SGALineaOrdenReetiquetadoCollection.Count > 0)
				{
					deepHandles.Add("SGALineaOrdenReetiquetadoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGALineaOrdenReetiquetado >) DataRepository.SGALineaOrdenReetiquetadoProvider.DeepLoad,
					new object[] { transactionManager, entity.SGALineaOrdenReetiquetadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<FacturacionContrato>
			// FacturacionContrato, the third list fetched through a GetByIdArticuloFacturaEstimada
			// method.
			if (CanDeepLoad(entity, "List<FacturacionContrato>|FacturacionContratoCollection", deepLoadType, innerList)) 
			{
				entity.FacturacionContratoCollection = DataRepository.FacturacionContratoProvider.GetByIdArticuloFacturaEstimada(transactionManager, entity.IdArticulo);

				if (deep && entity.FacturacionContratoCollection.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.FacturacionContrato >) DataRepository.FacturacionContratoProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturacionContratoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<ParteOTM>
			// ParteOTM children by IdArticulo.
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
					new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<ArticuloEPI>
			// ArticuloEPI children by IdArticulo. The EPI list loaded later through a
			// ...FromArticuloEPI lookup is a separate property.
			if (CanDeepLoad(entity, "List<ArticuloEPI>|ArticuloEPICollection", deepLoadType, innerList)) 
			{
				entity.ArticuloEPICollection = DataRepository.ArticuloEPIProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.ArticuloEPICollection.Count > 0)
				{
					deepHandles.Add("ArticuloEPICollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ArticuloEPI >) DataRepository.ArticuloEPIProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticuloEPICollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaFormula>
			// LineaFormula children by IdArticulo.
			if (CanDeepLoad(entity, "List<LineaFormula>|LineaFormulaCollection", deepLoadType, innerList)) 
			{
				entity.LineaFormulaCollection = DataRepository.LineaFormulaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaFormula >) DataRepository.LineaFormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<ParteOF>
			// ParteOF children by IdArticulo.
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollection", deepLoadType, innerList)) 
			{
				entity.ParteOFCollection = DataRepository.ParteOFProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.ParteOFCollection.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOF >) DataRepository.ParteOFProvider.DeepLoad,
					new object[] { transactionManager, entity.ParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<CosteArticulo>
			// CosteArticulo children by IdArticulo.
			if (CanDeepLoad(entity, "List<CosteArticulo>|CosteArticuloCollection", deepLoadType, innerList)) 
			{
				entity.CosteArticuloCollection = DataRepository.CosteArticuloProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.CosteArticuloCollection.Count > 0)
				{
					deepHandles.Add("CosteArticuloCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.CosteArticulo >) DataRepository.CosteArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.CosteArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineasContratos>
			// Second LineasContratos list, from GetByIdArticuloOriginal, queued under its own key.
			if (CanDeepLoad(entity, "List<LineasContratos>|LineasContratosCollectionGetByIdArticuloOriginal", deepLoadType, innerList)) 
			{
				entity.LineasContratosCollectionGetByIdArticuloOriginal = DataRepository.LineasContratosProvider.GetByIdArticuloOriginal(transactionManager, entity.IdArticulo);

				if (deep && entity.LineasContratosCollectionGetByIdArticuloOriginal.Count > 0)
				{
					deepHandles.Add("LineasContratosCollectionGetByIdArticuloOriginal",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasContratos >) DataRepository.LineasContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasContratosCollectionGetByIdArticuloOriginal, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<SGALineaPedidoEntrada>
			// SGALineaPedidoEntrada children by IdArticulo.
			if (CanDeepLoad(entity, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepLoadType, innerList)) 
			{
				entity.SGALineaPedidoEntradaCollection = DataRepository.SGALineaPedidoEntradaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.SGALineaPedidoEntradaCollection.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoEntradaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGALineaPedidoEntrada >) DataRepository.SGALineaPedidoEntradaProvider.DeepLoad,
					new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaDUA>
			// LineaDUA children by IdArticulo.
			if (CanDeepLoad(entity, "List<LineaDUA>|LineaDUACollection", deepLoadType, innerList)) 
			{
				entity.LineaDUACollection = DataRepository.LineaDUAProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaDUACollection.Count > 0)
				{
					deepHandles.Add("LineaDUACollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaDUA >) DataRepository.LineaDUAProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaDUACollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Palet>
			// Second Palet list, from GetByIdArticuloSoporte with IdArticulo.
			if (CanDeepLoad(entity, "List<Palet>|PaletCollectionGetByIdArticuloSoporte", deepLoadType, innerList)) 
			{
				entity.PaletCollectionGetByIdArticuloSoporte = DataRepository.PaletProvider.GetByIdArticuloSoporte(transactionManager, entity.IdArticulo);

				if (deep && entity.PaletCollectionGetByIdArticuloSoporte.Count > 0)
				{
					deepHandles.Add("PaletCollectionGetByIdArticuloSoporte",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Palet >) DataRepository.PaletProvider.DeepLoad,
					new object[] { transactionManager, entity.PaletCollectionGetByIdArticuloSoporte, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<SGALineaPedidoSalida>
			// SGALineaPedidoSalida children by IdArticulo.
			if (CanDeepLoad(entity, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollection", deepLoadType, innerList)) 
			{
				entity.SGALineaPedidoSalidaCollection = DataRepository.SGALineaPedidoSalidaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.SGALineaPedidoSalidaCollection.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoSalidaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGALineaPedidoSalida >) DataRepository.SGALineaPedidoSalidaProvider.DeepLoad,
					new object[] { transactionManager, entity.SGALineaPedidoSalidaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaTransporte>
			// LineaTransporte children by IdArticulo.
			if (CanDeepLoad(entity, "List<LineaTransporte>|LineaTransporteCollection", deepLoadType, innerList)) 
			{
				entity.LineaTransporteCollection = DataRepository.LineaTransporteProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaTransporteCollection.Count > 0)
				{
					deepHandles.Add("LineaTransporteCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaTransporte >) DataRepository.LineaTransporteProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaTransporteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<SGAOrdenMovimiento>
			// SGAOrdenMovimiento children by IdArticulo.
			if (CanDeepLoad(entity, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepLoadType, innerList)) 
			{
				entity.SGAOrdenMovimientoCollection = DataRepository.SGAOrdenMovimientoProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.SGAOrdenMovimientoCollection.Count > 0)
				{
					deepHandles.Add("SGAOrdenMovimientoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGAOrdenMovimiento >) DataRepository.SGAOrdenMovimientoProvider.DeepLoad,
					new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<SGARecepcionPedido>
			// SGARecepcionPedido children by IdArticulo.
			if (CanDeepLoad(entity, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepLoadType, innerList)) 
			{
				entity.SGARecepcionPedidoCollection = DataRepository.SGARecepcionPedidoProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.SGARecepcionPedidoCollection.Count > 0)
				{
					deepHandles.Add("SGARecepcionPedidoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGARecepcionPedido >) DataRepository.SGARecepcionPedidoProvider.DeepLoad,
					new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaOF>
			// LineaOF children by IdArticulo; OFCollection is a separate list below.
			if (CanDeepLoad(entity, "List<LineaOF>|LineaOFCollection", deepLoadType, innerList)) 
			{
				entity.LineaOFCollection = DataRepository.LineaOFProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaOF >) DataRepository.LineaOFProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<SGAExpedicionPedido>
			// SGAExpedicionPedido children by IdArticulo.
			if (CanDeepLoad(entity, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepLoadType, innerList)) 
			{
				entity.SGAExpedicionPedidoCollection = DataRepository.SGAExpedicionPedidoProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.SGAExpedicionPedidoCollection.Count > 0)
				{
					deepHandles.Add("SGAExpedicionPedidoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGAExpedicionPedido >) DataRepository.SGAExpedicionPedidoProvider.DeepLoad,
					new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<ParametroArticulo>
			// ParametroArticulo children by IdArticulo.
			if (CanDeepLoad(entity, "List<ParametroArticulo>|ParametroArticuloCollection", deepLoadType, innerList)) 
			{
				entity.ParametroArticuloCollection = DataRepository.ParametroArticuloProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.ParametroArticuloCollection.Count > 0)
				{
					deepHandles.Add("ParametroArticuloCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroArticulo >) DataRepository.ParametroArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Configuracion>
			// Third Configuracion list, from GetByIdArticuloComision.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdArticuloComision", deepLoadType, innerList)) 
			{
				entity.ConfiguracionCollectionGetByIdArticuloComision = DataRepository.ConfiguracionProvider.GetByIdArticuloComision(transactionManager, entity.IdArticulo);

				if (deep && entity.ConfiguracionCollectionGetByIdArticuloComision.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdArticuloComision",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdArticuloComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<TarifaArticulo>
			// TarifaArticulo rows by IdArticulo, a different property from the Tarifa list reached
			// through the ...FromTarifaArticulo lookup.
			if (CanDeepLoad(entity, "List<TarifaArticulo>|TarifaArticuloCollection", deepLoadType, innerList)) 
			{
				entity.TarifaArticuloCollection = DataRepository.TarifaArticuloProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.TarifaArticuloCollection.Count > 0)
				{
					deepHandles.Add("TarifaArticuloCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.TarifaArticulo >) DataRepository.TarifaArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.TarifaArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<RestriccionArticuloEmpresa>
			if (CanDeepLoad(entity, "List<RestriccionArticuloEmpresa>|RestriccionArticuloEmpresaCollection", deepLoadType, innerList)) 
			{
				entity.RestriccionArticuloEmpresaCollection = DataRepository.RestriccionArticuloEmpresaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.RestriccionArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("RestriccionArticuloEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.RestriccionArticuloEmpresa >) DataRepository.RestriccionArticuloEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.RestriccionArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineasContratosCompra>
			// First of two LineasContratosCompra lists, from GetByIdArticuloComercial. The other
			// uses GetByIdArticulo further down.
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollectionGetByIdArticuloComercial", deepLoadType, innerList)) 
			{
				entity.LineasContratosCompraCollectionGetByIdArticuloComercial = DataRepository.LineasContratosCompraProvider.GetByIdArticuloComercial(transactionManager, entity.IdArticulo);

				if (deep && entity.LineasContratosCompraCollectionGetByIdArticuloComercial.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollectionGetByIdArticuloComercial",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasContratosCompraCollectionGetByIdArticuloComercial, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Tarifa>
			// TarifaCollection from TarifaProvider.GetByIdArticulo. This is the second place where
			// Tarifa rows are queued for deep load, under a different dictionary key.
			if (CanDeepLoad(entity, "List<Tarifa>|TarifaCollection", deepLoadType, innerList)) 
			{
				entity.TarifaCollection = DataRepository.TarifaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.TarifaCollection.Count > 0)
				{
					deepHandles.Add("TarifaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Tarifa >) DataRepository.TarifaProvider.DeepLoad,
					new object[] { transactionManager, entity.TarifaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<OF>
			// OF children by IdArticulo.
			if (CanDeepLoad(entity, "List<OF>|OFCollection", deepLoadType, innerList)) 
			{
				entity.OFCollection = DataRepository.OFProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.OFCollection.Count > 0)
				{
					deepHandles.Add("OFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.OF >) DataRepository.OFProvider.DeepLoad,
					new object[] { transactionManager, entity.OFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineasContratosCompra>
			// Second LineasContratosCompra list, by GetByIdArticulo.
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollectionGetByIdArticulo", deepLoadType, innerList)) 
			{
				entity.LineasContratosCompraCollectionGetByIdArticulo = DataRepository.LineasContratosCompraProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineasContratosCompraCollectionGetByIdArticulo.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollectionGetByIdArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasContratosCompraCollectionGetByIdArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<SGAOrdenReetiquetado>
			// Second SGAOrdenReetiquetado list, from GetByIdArticuloReetiquetado.
			if (CanDeepLoad(entity, "List<SGAOrdenReetiquetado>|SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado", deepLoadType, innerList)) 
			{
				entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado = DataRepository.SGAOrdenReetiquetadoProvider.GetByIdArticuloReetiquetado(transactionManager, entity.IdArticulo);

				if (deep && entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado.Count > 0)
				{
					deepHandles.Add("SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGAOrdenReetiquetado >) DataRepository.SGAOrdenReetiquetadoProvider.DeepLoad,
					new object[] { transactionManager, entity.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<PrecioArticuloEmpresa>
			// PrecioArticuloEmpresa children by IdArticulo.
			if (CanDeepLoad(entity, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepLoadType, innerList)) 
			{
				entity.PrecioArticuloEmpresaCollection = DataRepository.PrecioArticuloEmpresaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.PrecioArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("PrecioArticuloEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PrecioArticuloEmpresa >) DataRepository.PrecioArticuloEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaEPI>
			if (CanDeepLoad(entity, "List<LineaEPI>|LineaEPICollection", deepLoadType, innerList)) 
			{
				// The LineaEPI lookup method is GetByIdArticuloEPI, but the value passed is this
				// entity's IdArticulo.
				entity.LineaEPICollection = DataRepository.LineaEPIProvider.GetByIdArticuloEPI(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaEPICollection.Count > 0)
				{
					deepHandles.Add("LineaEPICollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaEPI >) DataRepository.LineaEPIProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaEPICollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<ArticuloComposicionSCRAP>
			// Second ArticuloComposicionSCRAP list, from GetByIdSysArticuloSCRAP with IdSysObject.
			if (CanDeepLoad(entity, "List<ArticuloComposicionSCRAP>|ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP", deepLoadType, innerList)) 
			{
				entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP = DataRepository.ArticuloComposicionSCRAPProvider.GetByIdSysArticuloSCRAP(transactionManager, entity.IdSysObject);

				if (deep && entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP.Count > 0)
				{
					deepHandles.Add("ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ArticuloComposicionSCRAP >) DataRepository.ArticuloComposicionSCRAPProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaCompuesto>
			// LineaCompuesto is fetched twice. This list uses GetByIdArticuloComponente, and the
			// next section uses GetByIdArticulo, both with IdArticulo.
			if (CanDeepLoad(entity, "List<LineaCompuesto>|LineaCompuestoCollectionGetByIdArticuloComponente", deepLoadType, innerList)) 
			{
				entity.LineaCompuestoCollectionGetByIdArticuloComponente = DataRepository.LineaCompuestoProvider.GetByIdArticuloComponente(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaCompuestoCollectionGetByIdArticuloComponente.Count > 0)
				{
					deepHandles.Add("LineaCompuestoCollectionGetByIdArticuloComponente",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaCompuesto >) DataRepository.LineaCompuestoProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaCompuestoCollectionGetByIdArticuloComponente, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineaCompuesto>
			// Second LineaCompuesto list, by GetByIdArticulo.
			if (CanDeepLoad(entity, "List<LineaCompuesto>|LineaCompuestoCollectionGetByIdArticulo", deepLoadType, innerList)) 
			{
				entity.LineaCompuestoCollectionGetByIdArticulo = DataRepository.LineaCompuestoProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineaCompuestoCollectionGetByIdArticulo.Count > 0)
				{
					deepHandles.Add("LineaCompuestoCollectionGetByIdArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaCompuesto >) DataRepository.LineaCompuestoProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaCompuestoCollectionGetByIdArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LineasPedidosCompra>
			// LineasPedidosCompra children by IdArticulo.
			if (CanDeepLoad(entity, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepLoadType, innerList)) 
			{
				entity.LineasPedidosCompraCollection = DataRepository.LineasPedidosCompraProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineasPedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<OrganizacionActivo>
				// Third PageLengthIgnored reset, again done before the check and so whether or not
				// the section then runs.
				PageLengthIgnored = false;
				if (CanDeepLoad(entity, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_PrioridadNodo", deepLoadType, innerList)) 
				{
					// OrganizacionActivo list from GetByIdArticuloFromPrioridadNodo, assigned even
					// when empty.
					entity.IdNodeOrganizacionActivoCollection_From_PrioridadNodo = DataRepository.OrganizacionActivoProvider.GetByIdArticuloFromPrioridadNodo(transactionManager, entity.IdArticulo);

				// As with the other ...From... sections, only null stops the queueing; an empty
				// list still leads to an OrganizacionActivoProvider.DeepLoad call.
				if (deep && entity.IdNodeOrganizacionActivoCollection_From_PrioridadNodo != null)
				{
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_PrioridadNodo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepLoad,
					new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_PrioridadNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
				}				
			#endregion 

		
			#region List<Activo>
			// Activo children by IdArticulo.
			if (CanDeepLoad(entity, "List<Activo>|ActivoCollection", deepLoadType, innerList)) 
			{
				entity.ActivoCollection = DataRepository.ActivoProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.ActivoCollection.Count > 0)
				{
					deepHandles.Add("ActivoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Activo >) DataRepository.ActivoProvider.DeepLoad,
					new object[] { transactionManager, entity.ActivoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<DocumentoOfficeEmpresa>
			// DocumentoOfficeEmpresa children by IdArticulo.
			if (CanDeepLoad(entity, "List<DocumentoOfficeEmpresa>|DocumentoOfficeEmpresaCollection", deepLoadType, innerList)) 
			{
				entity.DocumentoOfficeEmpresaCollection = DataRepository.DocumentoOfficeEmpresaProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.DocumentoOfficeEmpresaCollection.Count > 0)
				{
					deepHandles.Add("DocumentoOfficeEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.DocumentoOfficeEmpresa >) DataRepository.DocumentoOfficeEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.DocumentoOfficeEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Lote>
			// Lote children by IdArticulo; LoteMuestra follows as its own list.
			if (CanDeepLoad(entity, "List<Lote>|LoteCollection", deepLoadType, innerList)) 
			{
				entity.LoteCollection = DataRepository.LoteProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LoteCollection.Count > 0)
				{
					deepHandles.Add("LoteCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Lote >) DataRepository.LoteProvider.DeepLoad,
					new object[] { transactionManager, entity.LoteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<LoteMuestra>
			// LoteMuestra children by IdArticulo.
			if (CanDeepLoad(entity, "List<LoteMuestra>|LoteMuestraCollection", deepLoadType, innerList)) 
			{
				entity.LoteMuestraCollection = DataRepository.LoteMuestraProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LoteMuestraCollection.Count > 0)
				{
					deepHandles.Add("LoteMuestraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LoteMuestra >) DataRepository.LoteMuestraProvider.DeepLoad,
					new object[] { transactionManager, entity.LoteMuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<EPI>
				// Fourth and last PageLengthIgnored reset before a ...From... lookup.
				PageLengthIgnored = false;
				if (CanDeepLoad(entity, "List<EPI>|IdEPIEPICollection_From_ArticuloEPI", deepLoadType, innerList)) 
				{
					// EPI list from GetByIdArticuloFromArticuloEPI, assigned regardless of size.
					entity.IdEPIEPICollection_From_ArticuloEPI = DataRepository.EPIProvider.GetByIdArticuloFromArticuloEPI(transactionManager, entity.IdArticulo);

				// A non-null result, even an empty one, queues EPIProvider.DeepLoad.
				if (deep && entity.IdEPIEPICollection_From_ArticuloEPI != null)
				{
					deepHandles.Add("IdEPIEPICollection_From_ArticuloEPI",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.EPI >) DataRepository.EPIProvider.DeepLoad,
					new object[] { transactionManager, entity.IdEPIEPICollection_From_ArticuloEPI, deep, deepLoadType, childTypes, innerList }
					));
				}
				}				
			#endregion 

		
			#region List<LineasPedidos>
			// LineasPedidos children by IdArticulo.
			if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollection", deepLoadType, innerList)) 
			{
				entity.LineasPedidosCollection = DataRepository.LineasPedidosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.LineasPedidosCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasPedidos >) DataRepository.LineasPedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Configuracion>
			// Fourth Configuracion list, from GetByIdArticuloTransporte.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdArticuloTransporte", deepLoadType, innerList)) 
			{
				entity.ConfiguracionCollectionGetByIdArticuloTransporte = DataRepository.ConfiguracionProvider.GetByIdArticuloTransporte(transactionManager, entity.IdArticulo);

				if (deep && entity.ConfiguracionCollectionGetByIdArticuloTransporte.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdArticuloTransporte",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdArticuloTransporte, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

		
			#region List<Stock>
			// StockCollection by IdArticulo, the last section before the queued loads run.
			if (CanDeepLoad(entity, "List<Stock>|StockCollection", deepLoadType, innerList)) 
			{
				entity.StockCollection = DataRepository.StockProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.StockCollection.Count > 0)
				{
					deepHandles.Add("StockCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Stock >) DataRepository.StockProvider.DeepLoad,
					new object[] { transactionManager, entity.StockCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

					
			// call all DeepLoad Method that we've spooled up.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued call runs only here, after every permitted collection and GPArticulo
				// have been assigned, so a nested load starts with this entity already populated.
				// DynamicInvoke spreads the stored object array as positional arguments, so a
				// count or type mismatch raises a reflection exception. An exception thrown inside
				// a nested DeepLoad surfaces wrapped in TargetInvocationException and stops the
				// loop, so the remaining queued loads do not run.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// This is the method's last statement. It drops the local reference to the queued
			// delegates and argument arrays, and nothing reads the dictionary afterwards.
			deepHandles = null;
			
		}
		#endregion
		
	}
}

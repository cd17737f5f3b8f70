/*
 * Loads an Almacen entity's related records through the DataRepository providers in a single call,
 * as this partial class's override of the generic entity provider's DeepLoad. Parent references
 * are handled first: each is fetched only while still null, and when deep is set it is deep-loaded
 * at once with the shared session's SkipChildren flag raised around the nested call. Child
 * collections and the single GPSilo record are then fetched one after another. Their recursive
 * loads are not run on the spot but queued as a delegate plus argument array in a local
 * dictionary, and run only once every fetch has finished. The same transaction manager, exclusion
 * types and DeepSession instance are handed unchanged to every nested call, so the whole traversal
 * shares one session.
 */
#region Using Directives
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Transactions;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlmacenProviderBase"/> implementation.
	/// </summary>
	public partial class AlmacenProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Almacen, Obvobex.Altrix.Model.AlmacenKey>
	{
		#region Deep Load Methods

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		///</summary>
		///<remarks>
		///	Use this method to load entire entitiess from the child up to the parent in one method call. For example,
		///	this method can retrieve an Employee and then retrieve the Employee's Property collection which
		///	then each Property could be retrieved and set to it's corresponding Parent (polulates the parent).
		///	Then each Parent's property could be retrieved, and so on to the depth of the First parameter
		///  <see cref="DeepLoadType"/> enum.
		///	<br/>
		///	You can exclude certain child collections and/or parent properties by specifying <see cref="Type"/> (s)
		///	when calling this method.
		/// </remarks>
		///<example>Specifiying what to exclude...
		///<code>
		///	AklDataSource ds = new AklDataSource();
		///	ds.Employee.DeepLoad(DeepLoadType.IncludeChildren, typeof(Property), typeof(Property));
		///</code>
		///</example>
		///<param name="transactionManager">Current Transaction Manager to Perform Transaction or Null</param>
		///<param name="entity">Entity needed to Get Properties From</param>
		///<param name="deep">Whether to retrieve the lazy loaded properties as well</param>
		///<param name="deepLoadType">Type of Deep Load</param>
		///<param name="childTypes">Types of Property Collections to Exclude</param>
		///<param name="innerList">Dictionary of already visited objects that is passed in recursively to avoid circular reference infinite loops</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Almacen entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is accepted rather than rejected, so callers can pass the result of a
			// lookup that found nothing without checking it first.
			if (entity == null)
			{
				// Returning here skips every query and every nested load, and leaves the session
				// object untouched.
				return;
			}

			#region Composite Parent Properties

			#region IdSysParentAlmacenSource
			// Each gate passes a key made of the related type name and the property name joined by
			// a bar. The extra null test means a parent that is already set, whether by an earlier
			// pass or by the caller, is kept as is and not fetched again.
			if (CanDeepLoad(entity, "Almacen|IdSysParentAlmacenSource", deepLoadType, innerList) && entity.IdSysParentAlmacenSource == null)
			{
				// The parent is looked up through the same Almacen provider by its primary key. A
				// null IdSysParentAlmacen is turned into 0 by the coalesce, so the lookup still
				// runs: for example, a top-level Almacen with no parent queries GetByIdSysAlmacen
				// with 0, and the property is then set to whatever that call returns.
				entity.IdSysParentAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysParentAlmacen ?? 0);
				
				// The nested load is tied to the parent lookup having returned an object. If the
				// lookup returns null, the property stays null and no recursion follows.
				if (deep && entity.IdSysParentAlmacenSource != null)
				{
					// The session flag is raised just for the nested parent load and lowered right
					// after it, so the flag's effect covers only that one call. Every parent
					// section follows this same raise, call, lower pattern.
					innerList.SkipChildren = true;
					// The call goes back into this same provider's DeepLoad for the parent
					// Almacen. The same innerList is passed down, so every level of the walk up
					// the parent chain shares one DeepSession.
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysParentAlmacenSource, deep, deepLoadType, childTypes, innerList);
					// The flag is set back to false before the next parent section runs. It is set
					// to false outright rather than restored to any earlier value.
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdSysCentroProductivoSource
			// Same pattern as the parent Almacen, here for the CentrosProductivos record, using
			// its own type|property key.
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) && entity.IdSysCentroProductivoSource == null)
			{
				// A null IdSysCentroProductivo is coalesced to 0 before
				// GetByIdSysCentroProductivo, so the query still runs with 0 as its key.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? 0);
				
				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					// The flag wraps the nested CentrosProductivos load exactly as it does for the
					// parent Almacen.
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdPaisSource
			// The Paises parent uses a string key, unlike the two integer-keyed parents above.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				// Because the key is a string, a null IdPais is replaced by string.Empty, not 0,
				// before GetByIdPais is called.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);
				
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdTipoAlmacenSource
			// The TipoAlmacen parent follows the same gate and is fetched only while
			// IdTipoAlmacenSource is still null.
			if (CanDeepLoad(entity, "TipoAlmacen|IdTipoAlmacenSource", deepLoadType, innerList) && entity.IdTipoAlmacenSource == null)
			{
				// IdTipoAlmacen is passed without a coalesce, unlike the other foreign keys in
				// this method, so whatever value it holds goes straight to GetByIdTipoAlmacen.
				entity.IdTipoAlmacenSource = DataRepository.TipoAlmacenProvider.GetByIdTipoAlmacen(transactionManager, entity.IdTipoAlmacen);
				
				if (deep && entity.IdTipoAlmacenSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoAlmacenProvider.DeepLoad(transactionManager, entity.IdTipoAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdUnidadBaseSource
			// This is the last parent section. Once it finishes, every parent the gates allowed
			// has been filled, and deep-loaded when deep is set, before any child collection is
			// touched.
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// A null IdUnidadBase is coalesced to string.Empty, just as IdPais is, because the
				// Unidades lookup takes a string key.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#endregion Composite Parent Properties

			// Deep load child collections  - Call GetByIdSysAlmacen methods taking 2 params
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region StockUTCollection
			// This starts the child sections. Unlike the parent sections there is no check on the
			// current value, so when the gate passes, the collection property is always replaced
			// by a fresh query result keyed on this entity's IdSysAlmacen.
			if (CanDeepLoad(entity, "List<StockUT>|StockUTCollection", deepLoadType, innerList)) 
			{
				// The query runs right away, whatever deep is set to. With deep false the
				// collection is still loaded, just one level deep.
				entity.StockUTCollection = DataRepository.StockUTProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				// The nested load is only queued when deep is set and the list has rows. For
				// example, 3 StockUT rows with deep true produce one queued entry; 0 rows produce
				// none, and the property keeps the empty list.
				if (deep && entity.StockUTCollection.Count > 0)
				{
					// The dictionary key is the property name, and each key used in this method is
					// a distinct literal, which Dictionary.Add needs because it throws on a
					// duplicate key. The cast turns the provider's DeepLoad method group into a
					// concrete delegate so it can be stored as Delegate. The argument array must
					// match that delegate's parameter order exactly, because it is only checked
					// when DynamicInvoke runs, not when the code compiles.
					deepHandles.Add("StockUTCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< StockUT >) DataRepository.StockUTProvider.DeepLoad,
						new object[] { transactionManager, entity.StockUTCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region TransporteCollectionGetByIdSysAlmacen
			// Transporte is fetched twice under different property names, once here by
			// GetByIdSysAlmacen and once further down by GetByIdSysAlmacenDestino. Both use this
			// entity's IdSysAlmacen and get separate gate keys and dictionary keys.
			if (CanDeepLoad(entity, "List<Transporte>|TransporteCollectionGetByIdSysAlmacen", deepLoadType, innerList)) 
			{
				entity.TransporteCollectionGetByIdSysAlmacen = DataRepository.TransporteProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.TransporteCollectionGetByIdSysAlmacen.Count > 0)
				{
					// The key matches the property name, so the two Transporte lists queue two
					// independent nested loads.
					deepHandles.Add("TransporteCollectionGetByIdSysAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Transporte >) DataRepository.TransporteProvider.DeepLoad,
						new object[] { transactionManager, entity.TransporteCollectionGetByIdSysAlmacen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region IdReglaSGAReglasCollection_From_SGAReglasAlmacen
			// The property name marks a many-to-many reach through SGAReglasAlmacen. The provider
			// call GetByIdSysAlmacenFromSGAReglasAlmacen returns SGAReglas rows linked to this
			// Almacen rather than rows holding its key directly.
			if (CanDeepLoad(entity, "List<SGAReglas>|IdReglaSGAReglasCollection_From_SGAReglasAlmacen", deepLoadType, innerList)) 
			{
				entity.IdReglaSGAReglasCollection_From_SGAReglasAlmacen = DataRepository.SGAReglasProvider.GetByIdSysAlmacenFromSGAReglasAlmacen(transactionManager, entity.IdSysAlmacen);
				
				// This section tests for non-null instead of Count > 0, so the load is queued even
				// when the returned list is empty. The OrganizacionActivo sections further down
				// use the same test.
				if (deep && entity.IdReglaSGAReglasCollection_From_SGAReglasAlmacen != null)
				{
					// The argument array is the same six-value shape as the other sections, even
					// though the list comes from a junction query.
					deepHandles.Add("IdReglaSGAReglasCollection_From_SGAReglasAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAReglas >) DataRepository.SGAReglasProvider.DeepLoad,
					new object[] { transactionManager, entity.IdReglaSGAReglasCollection_From_SGAReglasAlmacen, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region LineaFormulaCollection
			// The LineaFormula collection follows the standard shape: fetch always, queue only
			// when deep and non-empty.
			if (CanDeepLoad(entity, "List<LineaFormula>|LineaFormulaCollection", deepLoadType, innerList)) 
			{
				entity.LineaFormulaCollection = DataRepository.LineaFormulaProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaFormula >) DataRepository.LineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaFormulaCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGAExpedicionPedidoCollection
			// SGAExpedicionPedido rows are fetched by this Almacen's id and queued under their own
			// key when non-empty.
			if (CanDeepLoad(entity, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepLoadType, innerList)) 
			{
				entity.SGAExpedicionPedidoCollection = DataRepository.SGAExpedicionPedidoProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGAExpedicionPedidoCollection.Count > 0)
				{
					deepHandles.Add("SGAExpedicionPedidoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAExpedicionPedido >) DataRepository.SGAExpedicionPedidoProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineaDUACollectionGetByIdSysAlmacen
			// LineaDUA is fetched twice, here by GetByIdSysAlmacen and later by
			// GetByIdSysAlmacenDestino. Both results go into separate properties and may hold the
			// same row if it references this Almacen through both columns.
			if (CanDeepLoad(entity, "List<LineaDUA>|LineaDUACollectionGetByIdSysAlmacen", deepLoadType, innerList)) 
			{
				entity.LineaDUACollectionGetByIdSysAlmacen = DataRepository.LineaDUAProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaDUACollectionGetByIdSysAlmacen.Count > 0)
				{
					deepHandles.Add("LineaDUACollectionGetByIdSysAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaDUA >) DataRepository.LineaDUAProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaDUACollectionGetByIdSysAlmacen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga
			// The property and method names use MuelleDescarga, yet the value passed is this
			// entity's IdSysAlmacen. The SGAPedidoEntrada rows fetched are those whose
			// MuelleDescarga column equals this Almacen's id.
			if (CanDeepLoad(entity, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga", deepLoadType, innerList)) 
			{
				// The same id is used for all three SGAPedidoEntrada relations in this method:
				// MuelleDescarga here, then AlmacenMuestreo and plain IdSysAlmacen further down.
				entity.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga = DataRepository.SGAPedidoEntradaProvider.GetByIdSysMuelleDescarga(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga.Count > 0)
				{
					deepHandles.Add("SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAPedidoEntrada >) DataRepository.SGAPedidoEntradaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineaDUACollectionGetByIdSysAlmacenDestino
			// This is the second LineaDUA relation. The separate gate key lets callers allow or
			// exclude it apart from the GetByIdSysAlmacen one.
			if (CanDeepLoad(entity, "List<LineaDUA>|LineaDUACollectionGetByIdSysAlmacenDestino", deepLoadType, innerList)) 
			{
				entity.LineaDUACollectionGetByIdSysAlmacenDestino = DataRepository.LineaDUAProvider.GetByIdSysAlmacenDestino(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaDUACollectionGetByIdSysAlmacenDestino.Count > 0)
				{
					deepHandles.Add("LineaDUACollectionGetByIdSysAlmacenDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaDUA >) DataRepository.LineaDUAProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaDUACollectionGetByIdSysAlmacenDestino, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region AlmacenNodoCollection
			// AlmacenNodo rows keyed by this Almacen are loaded and queued like the other standard
			// collections.
			if (CanDeepLoad(entity, "List<AlmacenNodo>|AlmacenNodoCollection", deepLoadType, innerList)) 
			{
				entity.AlmacenNodoCollection = DataRepository.AlmacenNodoProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.AlmacenNodoCollection.Count > 0)
				{
					deepHandles.Add("AlmacenNodoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< AlmacenNodo >) DataRepository.AlmacenNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.AlmacenNodoCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo
			// This is the AlmacenMuestreo relation of SGAPedidoEntrada, another column holding an
			// Almacen id.
			if (CanDeepLoad(entity, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo", deepLoadType, innerList)) 
			{
				entity.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo = DataRepository.SGAPedidoEntradaProvider.GetByIdSysAlmacenMuestreo(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo.Count > 0)
				{
					deepHandles.Add("SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAPedidoEntrada >) DataRepository.SGAPedidoEntradaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region ArticuloEmpresaCollection
			// ArticuloEmpresa rows referencing this Almacen follow the standard fetch-then-queue
			// pattern.
			if (CanDeepLoad(entity, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepLoadType, innerList)) 
			{
				entity.ArticuloEmpresaCollection = DataRepository.ArticuloEmpresaProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.ArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepLoad,
						new object[] { transactionManager, entity.ArticuloEmpresaCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region ContratosCollectionGetByIdSysAlmacen
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdSysAlmacen", deepLoadType, innerList)) 
			{
				entity.ContratosCollectionGetByIdSysAlmacen = DataRepository.ContratosProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.ContratosCollectionGetByIdSysAlmacen.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdSysAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Contratos >) DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdSysAlmacen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region PedidosCollectionGetByIdSysAlmacen
			// Pedidos is also reached twice, here and by GetByIdSysAlmacenDestino further down,
			// with two separate properties and queue entries.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdSysAlmacen", deepLoadType, innerList)) 
			{
				entity.PedidosCollectionGetByIdSysAlmacen = DataRepository.PedidosProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.PedidosCollectionGetByIdSysAlmacen.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdSysAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdSysAlmacen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineasAlbaranesCollectionGetByIdSysAlmacen
			if (CanDeepLoad(entity, "List<LineasAlbaranes>|LineasAlbaranesCollectionGetByIdSysAlmacen", deepLoadType, innerList)) 
			{
				entity.LineasAlbaranesCollectionGetByIdSysAlmacen = DataRepository.LineasAlbaranesProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineasAlbaranesCollectionGetByIdSysAlmacen.Count > 0)
				{
					deepHandles.Add("LineasAlbaranesCollectionGetByIdSysAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasAlbaranesCollectionGetByIdSysAlmacen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region PedidosCollectionGetByIdSysAlmacenDestino
			// Destino relation of Pedidos. If deep is set and both Pedidos lists have rows, two
			// separate nested loads are queued for the same provider.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdSysAlmacenDestino", deepLoadType, innerList)) 
			{
				entity.PedidosCollectionGetByIdSysAlmacenDestino = DataRepository.PedidosProvider.GetByIdSysAlmacenDestino(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.PedidosCollectionGetByIdSysAlmacenDestino.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdSysAlmacenDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdSysAlmacenDestino, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region ConfiguracionCollectionGetByIdSysAlmacenTransito
			// Configuracion points at Almacen through several columns. This section covers
			// AlmacenTransito; Defecto and Importacion follow further down, each filling its own
			// property.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdSysAlmacenTransito", deepLoadType, innerList)) 
			{
				entity.ConfiguracionCollectionGetByIdSysAlmacenTransito = DataRepository.ConfiguracionProvider.GetByIdSysAlmacenTransito(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.ConfiguracionCollectionGetByIdSysAlmacenTransito.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSysAlmacenTransito",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSysAlmacenTransito, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region GPSilo
			// GPSilo is the only child here stored as a single object rather than a list, so the
			// gate key has no List<> prefix.
			if (CanDeepLoad(entity, "GPSilo|GPSilo", deepLoadType, innerList)) 
			{
				// The silo is looked up by GetByIdSysSilo with this Almacen's IdSysAlmacen, so the
				// silo and the Almacen share the same id value.
				entity.GPSilo = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysAlmacen);

				// A single object has no Count, so the queue test here is non-null instead.
				if (deep && entity.GPSilo != null)
				{
					// This entry uses DeepLoadSingleHandle rather than DeepLoadHandle, because the
					// second argument is one GPSilo and not a list. A mismatch between the handle
					// type and the argument would only show up when DynamicInvoke runs.
					deepHandles.Add("GPSilo",
					new KeyValuePair<Delegate, object>((DeepLoadSingleHandle< GPSilo >) DataRepository.GPSiloProvider.DeepLoad,
						new object[] { transactionManager, entity.GPSilo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region SGALineaPedidoEntradaCollection
			if (CanDeepLoad(entity, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepLoadType, innerList)) 
			{
				entity.SGALineaPedidoEntradaCollection = DataRepository.SGALineaPedidoEntradaProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGALineaPedidoEntradaCollection.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoEntradaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGALineaPedidoEntrada >) DataRepository.SGALineaPedidoEntradaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino
			// SGAOrdenMovimiento is loaded by both its Destino column here and its Origen column
			// further down.
			if (CanDeepLoad(entity, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino", deepLoadType, innerList)) 
			{
				entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino = DataRepository.SGAOrdenMovimientoProvider.GetByIdSysAlmacenDestino(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino.Count > 0)
				{
					deepHandles.Add("SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAOrdenMovimiento >) DataRepository.SGAOrdenMovimientoProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region UbicacionCollection
			// Ubicacion rows referencing this Almacen are fetched and queued under the
			// UbicacionCollection key.
			if (CanDeepLoad(entity, "List<Ubicacion>|UbicacionCollection", deepLoadType, innerList)) 
			{
				entity.UbicacionCollection = DataRepository.UbicacionProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.UbicacionCollection.Count > 0)
				{
					deepHandles.Add("UbicacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Ubicacion >) DataRepository.UbicacionProvider.DeepLoad,
						new object[] { transactionManager, entity.UbicacionCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineasPedidosCollectionGetByIdSysAlmacen
			if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollectionGetByIdSysAlmacen", deepLoadType, innerList)) 
			{
				entity.LineasPedidosCollectionGetByIdSysAlmacen = DataRepository.LineasPedidosProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineasPedidosCollectionGetByIdSysAlmacen.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollectionGetByIdSysAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasPedidosCollectionGetByIdSysAlmacen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineasAlbaranesCollectionGetByIdSysAlmacenDestino
			if (CanDeepLoad(entity, "List<LineasAlbaranes>|LineasAlbaranesCollectionGetByIdSysAlmacenDestino", deepLoadType, innerList)) 
			{
				entity.LineasAlbaranesCollectionGetByIdSysAlmacenDestino = DataRepository.LineasAlbaranesProvider.GetByIdSysAlmacenDestino(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineasAlbaranesCollectionGetByIdSysAlmacenDestino.Count > 0)
				{
					deepHandles.Add("LineasAlbaranesCollectionGetByIdSysAlmacenDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasAlbaranesCollectionGetByIdSysAlmacenDestino, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineaAlbaranCompraCollection
			if (CanDeepLoad(entity, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepLoadType, innerList)) 
			{
				entity.LineaAlbaranCompraCollection = DataRepository.LineaAlbaranCompraProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaAlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("LineaAlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen
			// Origen relation of SGAOrdenMovimiento. It is independent of the Destino list above,
			// and the same movement row could appear in both.
			if (CanDeepLoad(entity, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen", deepLoadType, innerList)) 
			{
				entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen = DataRepository.SGAOrdenMovimientoProvider.GetByIdSysAlmacenOrigen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen.Count > 0)
				{
					deepHandles.Add("SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAOrdenMovimiento >) DataRepository.SGAOrdenMovimientoProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SiloNodoCollection
			// SiloNodo rows are fetched directly here. A separate section further down reaches
			// OrganizacionActivo through SiloNodo.
			if (CanDeepLoad(entity, "List<SiloNodo>|SiloNodoCollection", deepLoadType, innerList)) 
			{
				entity.SiloNodoCollection = DataRepository.SiloNodoProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SiloNodoCollection.Count > 0)
				{
					deepHandles.Add("SiloNodoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SiloNodo >) DataRepository.SiloNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.SiloNodoCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineasContratosCompraCollection
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepLoadType, innerList)) 
			{
				entity.LineasContratosCompraCollection = DataRepository.LineasContratosCompraProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineasContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasContratosCompraCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region IdNodeOrganizacionActivoCollection_From_SiloNodo
			// Like the SGAReglas section, this goes through a junction:
			// GetByIdSysAlmacenFromSiloNodo returns OrganizacionActivo rows linked to this Almacen
			// via SiloNodo.
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_SiloNodo", deepLoadType, innerList)) 
			{
				entity.IdNodeOrganizacionActivoCollection_From_SiloNodo = DataRepository.OrganizacionActivoProvider.GetByIdSysAlmacenFromSiloNodo(transactionManager, entity.IdSysAlmacen);
				
				// Non-null test rather than Count, so an empty OrganizacionActivo list is still
				// queued for a nested load.
				if (deep && entity.IdNodeOrganizacionActivoCollection_From_SiloNodo != null)
				{
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_SiloNodo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepLoad,
					new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_SiloNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito
			// SGAPedidoSalida is reached through three columns in this method: Transito here, then
			// Destino and plain IdSysAlmacen further down.
			if (CanDeepLoad(entity, "List<SGAPedidoSalida>|SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito", deepLoadType, innerList)) 
			{
				entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito = DataRepository.SGAPedidoSalidaProvider.GetByIdSysAlmacenTransito(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito.Count > 0)
				{
					deepHandles.Add("SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAPedidoSalida >) DataRepository.SGAPedidoSalidaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region PaletCollection
			// Palet rows referencing this Almacen follow the standard fetch-then-queue pattern.
			if (CanDeepLoad(entity, "List<Palet>|PaletCollection", deepLoadType, innerList)) 
			{
				entity.PaletCollection = DataRepository.PaletProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.PaletCollection.Count > 0)
				{
					deepHandles.Add("PaletCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Palet >) DataRepository.PaletProvider.DeepLoad,
						new object[] { transactionManager, entity.PaletCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineaInventarioCollection
			if (CanDeepLoad(entity, "List<LineaInventario>|LineaInventarioCollection", deepLoadType, innerList)) 
			{
				entity.LineaInventarioCollection = DataRepository.LineaInventarioProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaInventarioCollection.Count > 0)
				{
					deepHandles.Add("LineaInventarioCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaInventario >) DataRepository.LineaInventarioProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaInventarioCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGAReglasAlmacenCollection
			if (CanDeepLoad(entity, "List<SGAReglasAlmacen>|SGAReglasAlmacenCollection", deepLoadType, innerList)) 
			{
				entity.SGAReglasAlmacenCollection = DataRepository.SGAReglasAlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGAReglasAlmacenCollection.Count > 0)
				{
					deepHandles.Add("SGAReglasAlmacenCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAReglasAlmacen >) DataRepository.SGAReglasAlmacenProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAReglasAlmacenCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineaOTMCollection
			// LineaOTM rows referencing this Almacen follow the standard pattern.
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList)) 
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineaParteOFCollection
			if (CanDeepLoad(entity, "List<LineaParteOF>|LineaParteOFCollection", deepLoadType, innerList)) 
			{
				entity.LineaParteOFCollection = DataRepository.LineaParteOFProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaParteOFCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOF >) DataRepository.LineaParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOFCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region UTCollection
			// UT rows are fetched separately from the StockUT rows loaded earlier, under their own
			// gate and dictionary key.
			if (CanDeepLoad(entity, "List<UT>|UTCollection", deepLoadType, innerList)) 
			{
				entity.UTCollection = DataRepository.UTProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.UTCollection.Count > 0)
				{
					deepHandles.Add("UTCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< UT >) DataRepository.UTProvider.DeepLoad,
						new object[] { transactionManager, entity.UTCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino
			// SGALineaPedidoSalida is loaded here by its Destino column and again later by plain
			// IdSysAlmacen.
			if (CanDeepLoad(entity, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino", deepLoadType, innerList)) 
			{
				entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino = DataRepository.SGALineaPedidoSalidaProvider.GetByIdSysAlmacenDestino(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGALineaPedidoSalida >) DataRepository.SGALineaPedidoSalidaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region ContratosCollectionGetByIdSysAlmacenDestino
			// Destino relation of Contratos, separate from the GetByIdSysAlmacen list loaded
			// earlier.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdSysAlmacenDestino", deepLoadType, innerList)) 
			{
				entity.ContratosCollectionGetByIdSysAlmacenDestino = DataRepository.ContratosProvider.GetByIdSysAlmacenDestino(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.ContratosCollectionGetByIdSysAlmacenDestino.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdSysAlmacenDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Contratos >) DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdSysAlmacenDestino, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region StockCollection
			// Stock rows referencing this Almacen, separate from the StockUT collection.
			if (CanDeepLoad(entity, "List<Stock>|StockCollection", deepLoadType, innerList)) 
			{
				entity.StockCollection = DataRepository.StockProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.StockCollection.Count > 0)
				{
					deepHandles.Add("StockCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Stock >) DataRepository.StockProvider.DeepLoad,
						new object[] { transactionManager, entity.StockCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region ArticulosCollection
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList)) 
			{
				entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.ArticulosCollection.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,
						new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region AlmacenCollection
			// This is the self-referencing child relation: other Almacen rows whose parent column
			// holds this entity's id. It mirrors the parent lookup at the top of the method.
			if (CanDeepLoad(entity, "List<Almacen>|AlmacenCollection", deepLoadType, innerList)) 
			{
				// GetByIdSysParentAlmacen is queried with this entity's IdSysAlmacen. For example,
				// an Almacen with id 5 gets every Almacen whose IdSysParentAlmacen is 5.
				entity.AlmacenCollection = DataRepository.AlmacenProvider.GetByIdSysParentAlmacen(transactionManager, entity.IdSysAlmacen);

				// Child Almacen loads are queued like the other collections, so they run only
				// after every sibling collection of this Almacen has been fetched.
				if (deep && entity.AlmacenCollection.Count > 0)
				{
					// The queued delegate is the Almacen provider's list overload of DeepLoad, so
					// each child Almacen goes through its own deep load, sharing the same
					// innerList.
					deepHandles.Add("AlmacenCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Almacen >) DataRepository.AlmacenProvider.DeepLoad,
						new object[] { transactionManager, entity.AlmacenCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region ConfiguracionCollectionGetByIdSysAlmacenDefecto
			// Defecto relation of Configuracion, the second of its three Almacen columns.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdSysAlmacenDefecto", deepLoadType, innerList)) 
			{
				entity.ConfiguracionCollectionGetByIdSysAlmacenDefecto = DataRepository.ConfiguracionProvider.GetByIdSysAlmacenDefecto(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.ConfiguracionCollectionGetByIdSysAlmacenDefecto.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSysAlmacenDefecto",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSysAlmacenDefecto, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineaOFCollection
			if (CanDeepLoad(entity, "List<LineaOF>|LineaOFCollection", deepLoadType, innerList)) 
			{
				entity.LineaOFCollection = DataRepository.LineaOFProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOF >) DataRepository.LineaOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOFCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LoteLineaAlbaranCollection
			if (CanDeepLoad(entity, "List<LoteLineaAlbaran>|LoteLineaAlbaranCollection", deepLoadType, innerList)) 
			{
				entity.LoteLineaAlbaranCollection = DataRepository.LoteLineaAlbaranProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LoteLineaAlbaranCollection.Count > 0)
				{
					deepHandles.Add("LoteLineaAlbaranCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LoteLineaAlbaran >) DataRepository.LoteLineaAlbaranProvider.DeepLoad,
						new object[] { transactionManager, entity.LoteLineaAlbaranCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region ActivoCollection
			// Activo rows referencing this Almacen follow the standard fetch-then-queue pattern.
			if (CanDeepLoad(entity, "List<Activo>|ActivoCollection", deepLoadType, innerList)) 
			{
				entity.ActivoCollection = DataRepository.ActivoProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.ActivoCollection.Count > 0)
				{
					deepHandles.Add("ActivoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Activo >) DataRepository.ActivoProvider.DeepLoad,
						new object[] { transactionManager, entity.ActivoCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region InventarioCollection
			if (CanDeepLoad(entity, "List<Inventario>|InventarioCollection", deepLoadType, innerList)) 
			{
				entity.InventarioCollection = DataRepository.InventarioProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.InventarioCollection.Count > 0)
				{
					deepHandles.Add("InventarioCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Inventario >) DataRepository.InventarioProvider.DeepLoad,
						new object[] { transactionManager, entity.InventarioCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino
			if (CanDeepLoad(entity, "List<SGAPedidoSalida>|SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino", deepLoadType, innerList)) 
			{
				entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino = DataRepository.SGAPedidoSalidaProvider.GetByIdSysAlmacenDestino(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino.Count > 0)
				{
					deepHandles.Add("SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAPedidoSalida >) DataRepository.SGAPedidoSalidaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGAPedidoEntradaCollectionGetByIdSysAlmacen
			if (CanDeepLoad(entity, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollectionGetByIdSysAlmacen", deepLoadType, innerList)) 
			{
				entity.SGAPedidoEntradaCollectionGetByIdSysAlmacen = DataRepository.SGAPedidoEntradaProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGAPedidoEntradaCollectionGetByIdSysAlmacen.Count > 0)
				{
					deepHandles.Add("SGAPedidoEntradaCollectionGetByIdSysAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAPedidoEntrada >) DataRepository.SGAPedidoEntradaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollectionGetByIdSysAlmacen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineaTransporteCollectionGetByIdSysAlmacenDestino
			// LineaTransporte is loaded here by its Destino column and again later by
			// IdSysAlmacen.
			if (CanDeepLoad(entity, "List<LineaTransporte>|LineaTransporteCollectionGetByIdSysAlmacenDestino", deepLoadType, innerList)) 
			{
				entity.LineaTransporteCollectionGetByIdSysAlmacenDestino = DataRepository.LineaTransporteProvider.GetByIdSysAlmacenDestino(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaTransporteCollectionGetByIdSysAlmacenDestino.Count > 0)
				{
					deepHandles.Add("LineaTransporteCollectionGetByIdSysAlmacenDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaTransporte >) DataRepository.LineaTransporteProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaTransporteCollectionGetByIdSysAlmacenDestino, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineasPedidosCompraCollection
			if (CanDeepLoad(entity, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepLoadType, innerList)) 
			{
				entity.LineasPedidosCompraCollection = DataRepository.LineasPedidosCompraProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineasPedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasPedidosCompraCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region AlmacenCommandCollection
			// AlmacenCommand rows keyed by this Almacen are loaded and queued like the others.
			if (CanDeepLoad(entity, "List<AlmacenCommand>|AlmacenCommandCollection", deepLoadType, innerList)) 
			{
				entity.AlmacenCommandCollection = DataRepository.AlmacenCommandProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.AlmacenCommandCollection.Count > 0)
				{
					deepHandles.Add("AlmacenCommandCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< AlmacenCommand >) DataRepository.AlmacenCommandProvider.DeepLoad,
						new object[] { transactionManager, entity.AlmacenCommandCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region MovimientoStockCollection
			if (CanDeepLoad(entity, "List<MovimientoStock>|MovimientoStockCollection", deepLoadType, innerList)) 
			{
				entity.MovimientoStockCollection = DataRepository.MovimientoStockProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.MovimientoStockCollection.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< MovimientoStock >) DataRepository.MovimientoStockProvider.DeepLoad,
						new object[] { transactionManager, entity.MovimientoStockCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region HistoricoLineaFormulaCollection
			if (CanDeepLoad(entity, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepLoadType, innerList)) 
			{
				entity.HistoricoLineaFormulaCollection = DataRepository.HistoricoLineaFormulaProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.HistoricoLineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineaTransporteCollectionGetByIdSysAlmacen
			if (CanDeepLoad(entity, "List<LineaTransporte>|LineaTransporteCollectionGetByIdSysAlmacen", deepLoadType, innerList)) 
			{
				entity.LineaTransporteCollectionGetByIdSysAlmacen = DataRepository.LineaTransporteProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaTransporteCollectionGetByIdSysAlmacen.Count > 0)
				{
					deepHandles.Add("LineaTransporteCollectionGetByIdSysAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaTransporte >) DataRepository.LineaTransporteProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaTransporteCollectionGetByIdSysAlmacen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineaParteOTMCollection
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGALineaPedidoSalidaCollectionGetByIdSysAlmacen
			if (CanDeepLoad(entity, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollectionGetByIdSysAlmacen", deepLoadType, innerList)) 
			{
				entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen = DataRepository.SGALineaPedidoSalidaProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoSalidaCollectionGetByIdSysAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGALineaPedidoSalida >) DataRepository.SGALineaPedidoSalidaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region ConfiguracionCollectionGetByIdSysAlmacenImportacion
			// Importacion relation of Configuracion, the third column through which Configuracion
			// points at an Almacen.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdSysAlmacenImportacion", deepLoadType, innerList)) 
			{
				entity.ConfiguracionCollectionGetByIdSysAlmacenImportacion = DataRepository.ConfiguracionProvider.GetByIdSysAlmacenImportacion(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.ConfiguracionCollectionGetByIdSysAlmacenImportacion.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdSysAlmacenImportacion",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdSysAlmacenImportacion, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region SGARecepcionPedidoCollection
			// SGARecepcionPedido rows referencing this Almacen follow the standard pattern.
			if (CanDeepLoad(entity, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepLoadType, innerList)) 
			{
				entity.SGARecepcionPedidoCollection = DataRepository.SGARecepcionPedidoProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGARecepcionPedidoCollection.Count > 0)
				{
					deepHandles.Add("SGARecepcionPedidoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGARecepcionPedido >) DataRepository.SGARecepcionPedidoProvider.DeepLoad,
						new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region LineasPedidosCollectionGetByIdSysAlmacenDestino
			if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollectionGetByIdSysAlmacenDestino", deepLoadType, innerList)) 
			{
				entity.LineasPedidosCollectionGetByIdSysAlmacenDestino = DataRepository.LineasPedidosProvider.GetByIdSysAlmacenDestino(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.LineasPedidosCollectionGetByIdSysAlmacenDestino.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollectionGetByIdSysAlmacenDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasPedidosCollectionGetByIdSysAlmacenDestino, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region TransporteCollectionGetByIdSysAlmacenDestino
			// Destino relation of Transporte. It pairs with the GetByIdSysAlmacen section near the
			// start of the child list.
			if (CanDeepLoad(entity, "List<Transporte>|TransporteCollectionGetByIdSysAlmacenDestino", deepLoadType, innerList)) 
			{
				entity.TransporteCollectionGetByIdSysAlmacenDestino = DataRepository.TransporteProvider.GetByIdSysAlmacenDestino(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.TransporteCollectionGetByIdSysAlmacenDestino.Count > 0)
				{
					deepHandles.Add("TransporteCollectionGetByIdSysAlmacenDestino",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Transporte >) DataRepository.TransporteProvider.DeepLoad,
						new object[] { transactionManager, entity.TransporteCollectionGetByIdSysAlmacenDestino, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 

			#region IdNodeOrganizacionActivoCollection_From_AlmacenNodo
			// This is the second junction path to OrganizacionActivo, this time via AlmacenNodo.
			// It fills a separate property from the SiloNodo path.
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_AlmacenNodo", deepLoadType, innerList)) 
			{
				// GetByIdSysAlmacenFromAlmacenNodo uses this entity's IdSysAlmacen, like all the
				// other child lookups.
				entity.IdNodeOrganizacionActivoCollection_From_AlmacenNodo = DataRepository.OrganizacionActivoProvider.GetByIdSysAlmacenFromAlmacenNodo(transactionManager, entity.IdSysAlmacen);
				
				// Like the SiloNodo path, this one is queued whenever the result is non-null, even
				// if it is empty.
				if (deep && entity.IdNodeOrganizacionActivoCollection_From_AlmacenNodo != null)
				{
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_AlmacenNodo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepLoad,
					new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_AlmacenNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region SGAPedidoSalidaCollectionGetByIdSysAlmacen
			// This is the last child section. After it, the dictionary holds one entry for each
			// section whose gate passed with deep set and a result that met its test.
			if (CanDeepLoad(entity, "List<SGAPedidoSalida>|SGAPedidoSalidaCollectionGetByIdSysAlmacen", deepLoadType, innerList)) 
			{
				entity.SGAPedidoSalidaCollectionGetByIdSysAlmacen = DataRepository.SGAPedidoSalidaProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.SGAPedidoSalidaCollectionGetByIdSysAlmacen.Count > 0)
				{
					deepHandles.Add("SGAPedidoSalidaCollectionGetByIdSysAlmacen",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAPedidoSalida >) DataRepository.SGAPedidoSalidaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAPedidoSalidaCollectionGetByIdSysAlmacen, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 
			
			
			// Execute all collected DeepLoad operations.
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				// Each queued load runs here, only after all child queries above have finished.
				// Dictionary does not document its enumeration order, so no nested load should
				// rely on another having run first. DynamicInvoke binds the object[] to the
				// delegate's parameters at run time, and any exception thrown inside a nested
				// DeepLoad reaches the caller wrapped in a TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// Clearing the local drops the references to the delegates and argument arrays once
			// every queued load has returned.
			deepHandles = null;
		}
		#endregion
	}
	
}

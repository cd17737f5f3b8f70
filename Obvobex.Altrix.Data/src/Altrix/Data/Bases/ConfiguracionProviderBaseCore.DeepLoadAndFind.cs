/*
 * Fills in the related objects of a Configuracion record and runs filtered queries over
 * Configuracion rows, as one partial piece of its data provider. DeepLoad walks the record's
 * foreign-key columns one at a time. For each one it fetches the referenced row through the
 * matching provider on DataRepository and stores it in the corresponding Source property. When
 * asked, it then recurses into that object with the same transaction manager, load type, child
 * types and session, and because every nested call shares that one DeepSession instance, its state
 * carries across the whole object graph of a single load. Find turns filter parameters into a call
 * to a dynamic stored procedure, reads the rows into a list and raises events before and after the
 * query.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="ConfiguracionProviderBase"/> implementation.
	/// It exposes methods to retrieve and manage <see cref="Obvobex.Altrix.Model.Configuracion"/> objects from a database.
	///</summary>
	public partial class ConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Configuracion, Obvobex.Altrix.Model.ConfiguracionKey>
	{
		#region Custom DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// The <see cref="transactionManager"/> object passed in as a parameter to the DataProvider 
		/// to enable transaction support and minimize database connections.
		///</summary>
		///<param name="transactionManager">The <see cref="TransactionManager"/> object passed in as a parameter to enable transaction support and minimize database connections using an existing and managed connection.</param>
		/// <param name="entity">IEntity object to load.</param>
		/// <param name="deep">Boolean. A flag that indicates whether to recursively load the related entities of this entity. When <c>True</c> we do a deep load, otherwise we only load the current Entity's related entities.</param>
		/// <param name="deepLoadType">Type of deep load operation to perform. <see cref="DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, Type[], DeepSession)"/> </param>
		/// <param name="childTypes">Type array representing what are the only property collection type that is loaded while deep loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Configuracion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity ends the call at once: no lookup is issued and the session is left as
			// it was.
			if(entity == null)
			{
				return;
			}
			
			#region Almacen|IdSysAlmacenDefectoSource
			// Each relation below follows the same pattern. The key string names the related type
			// and the Source property, separated by a pipe, and CanDeepLoad decides from it, the
			// load type and the session whether this relation is wanted. The extra null check on
			// the Source property means a relation that is already populated is neither fetched
			// again nor recursed into, so repeated DeepLoad calls on one entity keep earlier
			// results.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenDefectoSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenDefectoSource == null)
			{
				// The key column is nullable here; when it holds no value the lookup is still
				// made, with default(int) in its place, and whatever the Almacen provider returns
				// for that key is stored, so the Source property can still be null after this
				// step.
				entity.IdSysAlmacenDefectoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenDefecto ?? default(int));
				// Recursion happens only when deep is true and the lookup found a row; with deep
				// false just this first level of related objects is loaded and their own relations
				// are left alone.
				if (deep && entity.IdSysAlmacenDefectoSource != null)
				{
					// SkipChildren is set on the shared session only for the nested call and
					// cleared right after it, so the next relation of this entity is checked with
					// the flag back to false; nested calls at every depth see the same session
					// object.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenDefectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Almacen|IdSysAlmacenDefectoSource
			
			#region Almacen|IdSysAlmacenImportacionSource
			// The import warehouse repeats the default warehouse steps against its own key column
			// and Source property.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenImportacionSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenImportacionSource == null)
			{
				// Default, import and transit warehouse ids all point at Almacen rows, so the same
				// provider method serves all three; each result lands in its own Source property
				// and gets its own query and nested load, even when two of the ids are equal.
				entity.IdSysAlmacenImportacionSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenImportacion ?? default(int));
				if (deep && entity.IdSysAlmacenImportacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenImportacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Almacen|IdSysAlmacenImportacionSource
			
			#region Almacen|IdSysAlmacenTransitoSource
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenTransitoSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenTransitoSource == null)
			{
				entity.IdSysAlmacenTransitoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenTransito ?? default(int));
				if (deep && entity.IdSysAlmacenTransitoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenTransitoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Almacen|IdSysAlmacenTransitoSource
			
			#region Articulos|IdArticuloFacturaEstimadaSource
			// Article references start here; four blocks in this method resolve through the
			// Articulos provider, each with its own key column.
			if (CanDeepLoad(entity, "Articulos|IdArticuloFacturaEstimadaSource", deepLoadType, innerList) 
				&& entity.IdArticuloFacturaEstimadaSource == null)
			{
				// Articulos keys are strings, so a null id is replaced with string.Empty rather
				// than a numeric default before the lookup.
				entity.IdArticuloFacturaEstimadaSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, (entity.IdArticuloFacturaEstimada ?? string.Empty));
				if (deep && entity.IdArticuloFacturaEstimadaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloFacturaEstimadaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Articulos|IdArticuloFacturaEstimadaSource
			
			#region Calendario|IdCalendarioSource
			if (CanDeepLoad(entity, "Calendario|IdCalendarioSource", deepLoadType, innerList) 
				&& entity.IdCalendarioSource == null)
			{
				// Calendario uses a long key, so the null substitution here is default(long)
				// rather than default(int); the substitute has to match the parameter type of
				// GetByIdCalendario.
				entity.IdCalendarioSource = DataRepository.CalendarioProvider.GetByIdCalendario(transactionManager, entity.IdCalendario ?? default(long));
				if (deep && entity.IdCalendarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CalendarioProvider.DeepLoad(transactionManager, entity.IdCalendarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Calendario|IdCalendarioSource
			
			#region Familias|IdFamiliaGastosSource
			// Gastos and Envase families both come from the Familias provider; as with the
			// warehouses, each reference triggers its own query and its own nested load.
			if (CanDeepLoad(entity, "Familias|IdFamiliaGastosSource", deepLoadType, innerList) 
				&& entity.IdFamiliaGastosSource == null)
			{
				entity.IdFamiliaGastosSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, (entity.IdFamiliaGastos ?? string.Empty));
				if (deep && entity.IdFamiliaGastosSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaGastosSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Familias|IdFamiliaGastosSource
			
			#region Familias|IdFamiliaEnvaseSource
			if (CanDeepLoad(entity, "Familias|IdFamiliaEnvaseSource", deepLoadType, innerList) 
				&& entity.IdFamiliaEnvaseSource == null)
			{
				entity.IdFamiliaEnvaseSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, (entity.IdFamiliaEnvase ?? string.Empty));
				if (deep && entity.IdFamiliaEnvaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaEnvaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Familias|IdFamiliaEnvaseSource
			
			#region Articulos|IdArticuloComisionSource
			if (CanDeepLoad(entity, "Articulos|IdArticuloComisionSource", deepLoadType, innerList) 
				&& entity.IdArticuloComisionSource == null)
			{
				// The commission, operation and transport articles repeat the lookup done for the
				// estimated-invoice article, each against its own key column and Source property.
				entity.IdArticuloComisionSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, (entity.IdArticuloComision ?? string.Empty));
				if (deep && entity.IdArticuloComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Articulos|IdArticuloComisionSource
			
			#region Articulos|IdArticuloOperacionSource
			if (CanDeepLoad(entity, "Articulos|IdArticuloOperacionSource", deepLoadType, innerList) 
				&& entity.IdArticuloOperacionSource == null)
			{
				entity.IdArticuloOperacionSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, (entity.IdArticuloOperacion ?? string.Empty));
				if (deep && entity.IdArticuloOperacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Articulos|IdArticuloOperacionSource
			
			#region Articulos|IdArticuloTransporteSource
			if (CanDeepLoad(entity, "Articulos|IdArticuloTransporteSource", deepLoadType, innerList) 
				&& entity.IdArticuloTransporteSource == null)
			{
				entity.IdArticuloTransporteSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, (entity.IdArticuloTransporte ?? string.Empty));
				if (deep && entity.IdArticuloTransporteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloTransporteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Articulos|IdArticuloTransporteSource
			
			#region Idiomas|IdIdiomaDefectoSource
			// Four language references, default, EsES, CaES and EnUS, resolve through the Idiomas
			// provider in this order; each nested load finishes before the next relation is
			// checked, so the order of these blocks is the order in which CanDeepLoad sees the
			// session.
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaDefectoSource", deepLoadType, innerList) 
				&& entity.IdIdiomaDefectoSource == null)
			{
				entity.IdIdiomaDefectoSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, (entity.IdIdiomaDefecto ?? string.Empty));
				if (deep && entity.IdIdiomaDefectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaDefectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Idiomas|IdIdiomaDefectoSource
			
			#region Idiomas|IdIdiomaEsESSource
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaEsESSource", deepLoadType, innerList) 
				&& entity.IdIdiomaEsESSource == null)
			{
				entity.IdIdiomaEsESSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, (entity.IdIdiomaEsES ?? string.Empty));
				if (deep && entity.IdIdiomaEsESSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaEsESSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Idiomas|IdIdiomaEsESSource
			
			#region Idiomas|IdIdiomaCaESSource
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaCaESSource", deepLoadType, innerList) 
				&& entity.IdIdiomaCaESSource == null)
			{
				entity.IdIdiomaCaESSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, (entity.IdIdiomaCaES ?? string.Empty));
				if (deep && entity.IdIdiomaCaESSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaCaESSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Idiomas|IdIdiomaCaESSource
			
			#region Idiomas|IdIdiomaEnUSSource
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaEnUSSource", deepLoadType, innerList) 
				&& entity.IdIdiomaEnUSSource == null)
			{
				entity.IdIdiomaEnUSSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, (entity.IdIdiomaEnUS ?? string.Empty));
				if (deep && entity.IdIdiomaEnUSSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaEnUSSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Idiomas|IdIdiomaEnUSSource
			
			#region Monedas|IdMonedaSource
			// The currency reference uses a string key with the same string.Empty substitution as
			// the other text keys.
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, (entity.IdMoneda ?? string.Empty));
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Monedas|IdMonedaSource
			
			#region Operacion|IdOperacionAtencionTelefonicaSource
			if (CanDeepLoad(entity, "Operacion|IdOperacionAtencionTelefonicaSource", deepLoadType, innerList) 
				&& entity.IdOperacionAtencionTelefonicaSource == null)
			{
				// Operacion takes an int key, so a null IdOperacionAtencionTelefonica becomes
				// default(int) for the query.
				entity.IdOperacionAtencionTelefonicaSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacionAtencionTelefonica ?? default(int));
				if (deep && entity.IdOperacionAtencionTelefonicaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionAtencionTelefonicaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Operacion|IdOperacionAtencionTelefonicaSource
			
			#region Series|IdSerieRecepcionSource
			// Seven series references follow, all resolved through the Series provider and each
			// stored in its own Source property.
			if (CanDeepLoad(entity, "Series|IdSerieRecepcionSource", deepLoadType, innerList) 
				&& entity.IdSerieRecepcionSource == null)
			{
				// Only the reception series coalesces its key to string.Empty; the other series
				// blocks below pass their key columns to GetByIdSerie unchanged.
				entity.IdSerieRecepcionSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, (entity.IdSerieRecepcion ?? string.Empty));
				if (deep && entity.IdSerieRecepcionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSerieRecepcionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Series|IdSerieRecepcionSource
			
			#region Series|IdSerieAlbaranCompraSource
			if (CanDeepLoad(entity, "Series|IdSerieAlbaranCompraSource", deepLoadType, innerList) 
				&& entity.IdSerieAlbaranCompraSource == null)
			{
				// The key is handed over as the entity holds it, with no substitution step before
				// the call.
				entity.IdSerieAlbaranCompraSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSerieAlbaranCompra);
				if (deep && entity.IdSerieAlbaranCompraSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSerieAlbaranCompraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Series|IdSerieAlbaranCompraSource
			
			#region Series|IdSerieAlbaranesSource
			if (CanDeepLoad(entity, "Series|IdSerieAlbaranesSource", deepLoadType, innerList) 
				&& entity.IdSerieAlbaranesSource == null)
			{
				entity.IdSerieAlbaranesSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSerieAlbaranes);
				if (deep && entity.IdSerieAlbaranesSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSerieAlbaranesSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Series|IdSerieAlbaranesSource
			
			#region Series|IdSerieFacturacionSource
			if (CanDeepLoad(entity, "Series|IdSerieFacturacionSource", deepLoadType, innerList) 
				&& entity.IdSerieFacturacionSource == null)
			{
				entity.IdSerieFacturacionSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSerieFacturacion);
				if (deep && entity.IdSerieFacturacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSerieFacturacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Series|IdSerieFacturacionSource
			
			#region Series|IdSerieFacturacionCompraSource
			if (CanDeepLoad(entity, "Series|IdSerieFacturacionCompraSource", deepLoadType, innerList) 
				&& entity.IdSerieFacturacionCompraSource == null)
			{
				entity.IdSerieFacturacionCompraSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSerieFacturacionCompra);
				if (deep && entity.IdSerieFacturacionCompraSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSerieFacturacionCompraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Series|IdSerieFacturacionCompraSource
			
			#region Series|IdSeriePedidosSource
			if (CanDeepLoad(entity, "Series|IdSeriePedidosSource", deepLoadType, innerList) 
				&& entity.IdSeriePedidosSource == null)
			{
				entity.IdSeriePedidosSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSeriePedidos);
				if (deep && entity.IdSeriePedidosSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSeriePedidosSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Series|IdSeriePedidosSource
			
			#region Series|IdSeriePedidosCompraSource
			if (CanDeepLoad(entity, "Series|IdSeriePedidosCompraSource", deepLoadType, innerList) 
				&& entity.IdSeriePedidosCompraSource == null)
			{
				entity.IdSeriePedidosCompraSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSeriePedidosCompra);
				if (deep && entity.IdSeriePedidosCompraSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSeriePedidosCompraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Series|IdSeriePedidosCompraSource
			
			#region TipoAlmacen|IdTipoAlmacenDAPSource
			// The DAP warehouse type reference uses an int key, with default(int) in place of a
			// missing value.
			if (CanDeepLoad(entity, "TipoAlmacen|IdTipoAlmacenDAPSource", deepLoadType, innerList) 
				&& entity.IdTipoAlmacenDAPSource == null)
			{
				entity.IdTipoAlmacenDAPSource = DataRepository.TipoAlmacenProvider.GetByIdTipoAlmacen(transactionManager, entity.IdTipoAlmacenDAP ?? default(int));
				if (deep && entity.IdTipoAlmacenDAPSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoAlmacenProvider.DeepLoad(transactionManager, entity.IdTipoAlmacenDAPSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion TipoAlmacen|IdTipoAlmacenDAPSource
			
			#region TipoIVA|IdTipoIVAPortesVentaSource
			if (CanDeepLoad(entity, "TipoIVA|IdTipoIVAPortesVentaSource", deepLoadType, innerList) 
				&& entity.IdTipoIVAPortesVentaSource == null)
			{
				// Sales and purchase freight VAT types both resolve through the TipoIVA provider
				// with string keys; they are the last relations loaded, so every nested load above
				// has finished and reset SkipChildren before these run.
				entity.IdTipoIVAPortesVentaSource = DataRepository.TipoIVAProvider.GetByIdTipoIVA(transactionManager, (entity.IdTipoIVAPortesVenta ?? string.Empty));
				if (deep && entity.IdTipoIVAPortesVentaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoIVAProvider.DeepLoad(transactionManager, entity.IdTipoIVAPortesVentaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion TipoIVA|IdTipoIVAPortesVentaSource
			
			#region TipoIVA|IdTipoIVAPortesCompraSource
			if (CanDeepLoad(entity, "TipoIVA|IdTipoIVAPortesCompraSource", deepLoadType, innerList) 
				&& entity.IdTipoIVAPortesCompraSource == null)
			{
				entity.IdTipoIVAPortesCompraSource = DataRepository.TipoIVAProvider.GetByIdTipoIVA(transactionManager, (entity.IdTipoIVAPortesCompra ?? string.Empty));
				if (deep && entity.IdTipoIVAPortesCompraSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoIVAProvider.DeepLoad(transactionManager, entity.IdTipoIVAPortesCompraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion TipoIVA|IdTipoIVAPortesCompraSource
			
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Gets a list of <see cref="Obvobex.Altrix.Model.Configuracion"/> objects from the database.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used.</param>
		/// <param name="parameters">Collection of <see cref="IFilterParameter"/> objects used to build the filter's WHERE clause.</param>
		/// <param name="orderBy">A string containing the ORDER BY SQL clause, or string.Empty if not order by is required.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.Configuracion"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Params is non-null after this branch: a missing filter collection becomes an empty
			// one, so the command is built with no filter parameters instead of failing on a null
			// collection.
			SqlFilterParameterCollection Params = null;
			if(parameters == null)
			{
				Params = new SqlFilterParameterCollection();
			}
			else
			{
				// GetParameters yields the SqlFilterParameterCollection used both by the command
				// builder and by the parameter loop below, so both see the same parameters in the
				// same order.
				Params = parameters.GetParameters();
			}
			// A new SqlDatabase is built from the provider's connection string on every call; it
			// supplies the command and, when no transaction manager is given, the connection the
			// reader runs on.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command targets the Configuracion_Find_Dynamic stored procedure; the
			// Configuracion column type, the parameters and the ORDER BY text are handed to
			// GetCommandWrapper to shape it.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_Find_Dynamic", typeof(Obvobex.Altrix.Model.ConfiguracionColumn), Params, orderBy);
			// Each filter parameter is then added as an input parameter by name, type and value,
			// in collection order; with an empty collection the loop does nothing. For example,
			// two filters give two AddInParameter calls, the first using Params[0] and the second
			// Params[1].
			for(int i = 0; i < Params.Count; i++)
			{									
                SqlFilterParameter param = Params[i];
                database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			}


			// The result list is created before the events fire, so the same instance is passed to
			// listeners and later returned.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>();
			// OnDataRequesting is raised before any database work, with the command, the operation
			// name and the still empty list.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
			IDataReader reader = null;
			try
			{
				// With a transaction manager the reader runs through it, so the query joins the
				// caller's managed connection and transaction; without one it runs against the
				// database built above.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Fill reads the rows from the reader into the list; when the query returns no
				// rows the list stays empty rather than null.
				Fill(reader, rows);
				// OnDataRequested is raised only after Fill returns; if the query or Fill throws,
				// the exception leaves the method and this event is not raised.
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", rows));
			}
			finally
			{
				// The finally block closes the reader whether or not an exception occurred; the
				// null check covers a failure in ExecuteReader before any reader exists.
				if(reader != null)
					reader.Close();
				dbCommand = null;
			}			
			// The caller receives the filled list, the same instance both events were given.
			return rows;
		}
		#endregion
		
	} // end class
	
} // end namespace

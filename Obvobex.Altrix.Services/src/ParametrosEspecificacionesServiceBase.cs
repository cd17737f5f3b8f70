using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is used to provide services for working with
	/// the ParametrosEspecificaciones entity.
	/// It provides access to data as well as business logic in the database.
	///</summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class ParametrosEspecificacionesServiceBase : ServiceBase<ParametrosEspecificaciones, ParametrosEspecificacionesKey>, IEntityServiceModel
	{	
	
		#region Constructors
		/// <summary>
		/// 	Initializes the <see cref="ParametrosEspecificacionesServiceBase"/> class.
		/// </summary>
		public ParametrosEspecificacionesServiceBase(): base()
		{ }
		#endregion Constructors

		
		/// <summary> 
		/// 	Deep Loads the <see cref="ParametrosEspecificaciones"/> object.
		/// </summary>
		/// <param name="_idParametroEspecificacion">. Primary Key.</param>
		/// <param name="deep">A value indicating whether to recursively load all <see cref="EntityBase"/> properties of the <see cref="ParametrosEspecificaciones"/> object.</param>
		/// <param name="deepLoadType">
		/// A value of type <see cref="DeepLoadType"/> indicating
		/// whether to Shallow or Include loading child properties of the type specified.
		/// <remarks>If this parameter is set to <c>DeepLoadType.IncludeChildren</c> then 
		/// the list of Type specified (to load), are included. All other types will be shallow loaded.
		/// If this parameter is set to <c>DeepLoadType.ExcludeChildren</c> then 
		/// the list of Type specified are excluded from loading (aka Shallow Loaded). All other Types will be deep loaded.</remarks>.
		/// </param>
		/// <param name="childTypes">
		/// <remarks>Type[] childTypes is a params array, which means that you can pass in as many Types as you like. </remarks>
		/// <para>
		/// This list of types represents the child properties that should be either loaded or excluded.
		/// </para>
		/// <para>
		///  1. If the <c>deepLoadType</c> parameter is set to <c>DeepLoadType.IncludeChildren</c> then the type
		///  represents the types to <c>load</c>. 
		///  All other properties not specified in this list will be <c>shallow loaded</c>. 
		///  </para>
		/// <para>
		///  2. If the <c>deepLoadType</c> parameter is set to <c>DeepLoadType.ExcludeChildren</c> then the type
		///  represents the types to <c>exclude</c> from loading. All other properties WILL BE <c>deep loaded</c>.
		///  </para>
		///  <code>
		///  // This will make sure that the Report and MasterAppointment properties are not loaded
		///  entity.DeepLoad(false, DeepLoadType.ExcludeChildren, typeof(ReportCollection), typeof(MasterAppointment));
		/// 
		///  // This will deep load child collection all property.
		///  entity.DeepLoad(false, DeepLoadType.IncludeChildren, typeof(TList[Report]), typeof(MasterAppointment[]));
		/// 
		///  // This will load the ParametrosEspecificaciones object, but will load only the
		///  // SpiensdToSelf1 and SpiensdToSelf2 child properties and shallow load all others
		///  entity.DeepLoad(DeepLoadType.IncludeChildren, SplitDoc_SpiSplitDoc_FkSWhBaseSelfTwo);
		///
		///  // This will load the ParametrosEspecificaciones object, but will not load the
		///  // SpiensdToSelf1 and SpiensdToSelf2 child properties (all others will be deep loaded).
		///  entity.DeepLoad(DeepLoadType.ExcludeChildren, SplitDoc_SpiSplitDoc_FkSWhBaseSelfOne);
		///  </code>
		/// </param>
		/// <returns><see cref="ParametrosEspecificaciones"/></returns>
		public virtual ParametrosEspecificaciones DeepLoadByIdParametroEspecificacion(int _idParametroEspecificacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The flag is read and never used afterwards, so this line has no effect on the load;
			// removing it changes nothing but the access to ConnectionScope.Current.
			bool retval = ConnectionScope.Current.HasTransaction;
			
			// The lookup runs in its own setup and rollback handling, separate from the deep load
			// that follows, so the two reads are not tied to one transaction by this method.
			ParametrosEspecificaciones entity = GetByIdParametroEspecificacion(_idParametroEspecificacion);
			// A missing key yields null here, or a swallowed error does, and then no deep load is
			// attempted and null goes back to the caller.
			if ( entity != null )
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		
		/// <summary>
		/// 	Creates a new <see cref="ParametrosEspecificaciones"/> instance.
		/// </summary>
		/// <returns>A new <see cref="ParametrosEspecificaciones"/> instance that is mapped to the underlying datasource.</returns>
		public static ParametrosEspecificaciones CreateParametrosEspecificaciones(int _idParametroEspecificacion, string _parametroEspecificacion, string _parametroEspecificacionEspanol, string _parametroEspecificacionIngles, string _parametroEspecificacionFrances, string _idParametroCC, System.Nullable<int> _orden, System.Nullable<int> _idCategoriaParametroEspecificacion)
		{
			// This only builds the object in memory; nothing is written to the data source until
			// Insert or Save is called with it.
			ParametrosEspecificaciones entity = new ParametrosEspecificaciones();
			// The key is set from the argument as given, so the caller decides whether it matches
			// an existing row, which later decides how Save treats the entity.
			entity.IdParametroEspecificacion = _idParametroEspecificacion;
			entity.ParametroEspecificacion = _parametroEspecificacion;
			entity.ParametroEspecificacionEspanol = _parametroEspecificacionEspanol;
			entity.ParametroEspecificacionIngles = _parametroEspecificacionIngles;
			entity.ParametroEspecificacionFrances = _parametroEspecificacionFrances;
			entity.IdParametroCC = _idParametroCC;
			entity.Orden = _orden;
			entity.IdCategoriaParametroEspecificacion = _idCategoriaParametroEspecificacion;
			return entity;
		}
		
		/// <summary>
		/// 	Returns the <see cref="ParametrosEspecificaciones"/> instances that are mapped with the underlying data source 
		///		by the given IdCategoriaParametroEspecificacion.	
		/// </summary>
		/// <returns><see cref="ParametrosEspecificaciones"/> instances that are mapped with the underlying data source 
		///		by the given IdCategoriaParametroEspecificacion.</returns>
		public virtual TList<ParametrosEspecificaciones> GetByIdCategoriaParametroEspecificacion(System.Nullable<int> _idCategoriaParametroEspecificacion)
		{
			// Stays null if the provider call fails and the exception policy swallows the error,
			// so callers must handle a null list as well as an empty one.
			TList<ParametrosEspecificaciones> entity = null;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider); 
				// The provider result is wrapped in a new TList, so later changes to the returned
				// list's membership do not touch the list the provider returned.
				entity = new TList<ParametrosEspecificaciones>(Provider.ParametrosEspecificacionesProvider.GetByIdCategoriaParametroEspecificacion(transactionManager, _idCategoriaParametroEspecificacion));
			}
			catch (Exception ex) 
			{
		        // Rolls back only when a transaction exists; on a plain read this keeps a failed
		        // query from leaving an open transaction behind.
		        HandleTransactionRollback(transactionManager);

                // HandleException decides from layerExceptionPolicy whether to rethrow; when it
                // returns false the error is dropped and the method returns its default result.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return entity;
		}
		
		/// <summary>
		/// 	Returns the <see cref="ParametrosEspecificaciones"/> instances that are mapped with the underlying data source 
		///		by the given IdParametroCC.	
		/// </summary>
		/// <returns><see cref="ParametrosEspecificaciones"/> instances that are mapped with the underlying data source 
		///		by the given IdParametroCC.</returns>
		public virtual TList<ParametrosEspecificaciones> GetByIdParametroCC(string _idParametroCC)
		{
			// Same contract as the category lookup: null on a swallowed error, otherwise a copied
			// list of matches for the given code.
			TList<ParametrosEspecificaciones> entity = null;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider); 
				// The string code is passed straight to the provider, so a null argument is
				// handled however the provider's query handles it.
				entity = new TList<ParametrosEspecificaciones>(Provider.ParametrosEspecificacionesProvider.GetByIdParametroCC(transactionManager, _idParametroCC));
			}
			catch (Exception ex) 
			{
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return entity;
		}
		#region Methods

		
		#region GetByIdParametroEspecificacion		
		
		/// <summary>
		/// 	Returns a ParametrosEspecificaciones object based on the given key. 
		/// 	The hierarchy tree will be lazy loaded based on the meta data in the table.
		/// </summary>
		/// <remarks>
		/// </remarks>	
		/// <returns>Returns an instance of the <see cref="ParametrosEspecificaciones"/> class.</returns>
        public override ParametrosEspecificaciones Get(ParametrosEspecificacionesKey key)
        {
            // The composite key carries a single int, so lookup by key is the same as lookup by
            // that id.
            return GetByIdParametroEspecificacion(key.IdParametroEspecificacion);
        }
        
			
		/// <summary>
		/// 	Returns the <see cref="ParametrosEspecificaciones"/> instance that is mapped with the underlying data source 
		///		by it's sequenced primary key.	
		/// </summary>
		/// <returns><see cref="ParametrosEspecificaciones"/> instance that is mapped with the underlying data source 
		///		by it's sequenced primary key.</returns>
		public virtual ParametrosEspecificaciones GetByIdParametroEspecificacion(int _idParametroEspecificacion)
		{
			// Stays null both when no row has this id and when a swallowed error occurred; the two
			// cases cannot be told apart from the return value.
			ParametrosEspecificaciones entity = null;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider); 
				// Read operations use the overload without shouldCloseTransaction, so they never
				// commit; they only join whatever transaction the setup provides.
				entity = Provider.ParametrosEspecificacionesProvider.GetByIdParametroEspecificacion(transactionManager, _idParametroEspecificacion);
			}
			catch (Exception ex) 
			{
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return entity;
		}

		/// <summary>
		/// 	Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// Recursive deep loading not supported when useEntityFactory property set to false.
		///</remarks>
		/// <param name="entity">ParametrosEspecificaciones object to load.</param>
		public virtual void DeepLoad(ParametrosEspecificaciones entity)
		{
			// Type.EmptyTypes with IncludeChildren means no child type is named for loading, and
			// deep is false, so only the direct relations are touched.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load the entity with the specified <see cref="DeepLoadType"/> and a walk of all properties.
		/// </summary>
		/// <remarks>
		/// Recursive deep loading not supported when useEntityFactory property set to false.
		///</remarks>
		/// <param name="entity">ParametrosEspecificaciones object.</param>
		public virtual void DeepLoad(ParametrosEspecificaciones entity, bool deep)
		{
			// Same empty include list as the single-argument overload; only the deep flag is
			// passed through.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ParametrosEspecificaciones"/> object.
		/// </summary>
		/// <param name="entity">. Primary Key.</param>
		/// <param name="deep">A value indicating whether to recursively load all <see cref="EntityBase"/> properties of the <see cref="ParametrosEspecificaciones"/> object.</param>
		/// <param name="deepLoadType">
		/// A value of type <see cref="DeepLoadType"/> indicating
		/// whether to Shallow or Include loading child properties of the type specified.
		/// <remarks>If this parameter is set to <c>DeepLoadType.IncludeChildren</c> then 
		/// the list of Type specified (to load), are included. All other types will be shallow loaded.
		/// If this parameter is set to <c>DeepLoadType.ExcludeChildren</c> then 
		/// the list of Type specified are excluded from loading (aka Shallow Loaded). All other Types will be deep loaded.</remarks>.
		/// </param>
		/// <param name="childTypes">
		/// <remarks>Type[] childTypes is a params array, which means that you can pass in as many Types as you like. </remarks>
		/// <para>
		/// This list of types represents the child properties that should be either loaded or excluded.
		/// </para>
		/// <para>
		///  1. If the <c>deepLoadType</c> parameter is set to <c>DeepLoadType.IncludeChildren</c> then the type
		///  represents the types to <c>load</c>. 
		///  All other properties not specified in this list will be <c>shallow loaded</c>. 
		///  </para>
		/// <para>
		///  2. If the <c>deepLoadType</c> parameter is set to <c>DeepLoadType.ExcludeChildren</c> then the type
		///  represents the types to <c>exclude</c> from loading. All other properties WILL BE <c>deep loaded</c>.
		///  </para>
		///  <code>
		///  // This will make sure that the Report and MasterAppointment properties are not loaded
		///  entity.DeepLoad(false, DeepLoadType.ExcludeChildren, typeof(ReportCollection), typeof(MasterAppointment));
		/// 
		///  // This will deep load child collection all property.
		///  entity.DeepLoad(false, DeepLoadType.IncludeChildren, typeof(TList[Report]), typeof(MasterAppointment[]));
		/// 
		///  // This will load the ParametrosEspecificaciones object, but will load only the
		///  // SpiensdToSelf1 and SpiensdToSelf2 child properties and shallow load all others
		///  entity.DeepLoad(DeepLoadType.IncludeChildren, SplitDoc_SpiSplitDoc_FkSWhBaseSelfTwo);
		///
		///  // This will load the ParametrosEspecificaciones object, but will not load the
		///  // SpiensdToSelf1 and SpiensdToSelf2 child properties (all others will be deep loaded).
		///  entity.DeepLoad(DeepLoadType.ExcludeChildren, SplitDoc_SpiSplitDoc_FkSWhBaseSelfOne);
		///  </code>
		/// </param>
		public virtual void DeepLoad(ParametrosEspecificaciones entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider); 
				// A null entity is passed on as is; this method does not check it before calling
				// the provider.
				Provider.ParametrosEspecificacionesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);				
			}
			catch (Exception ex) 
			{
		        // On failure the entity may be partly loaded, since children filled before the
		        // exception are not cleared.
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		}

		/// <summary>
		/// 	Deep Load the entity collection.
		/// </summary>
		/// <param name="entityCollection">ParametrosEspecificaciones collection to load.</param>
		public virtual void DeepLoad(TList<ParametrosEspecificaciones> entityCollection)
		{
			// Delegates with the same defaults as the single-entity overload so both paths load
			// the same set of children.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Load the entity collection with a walk of all properties.
		/// </summary>
		/// <param name="entityCollection">ParametrosEspecificaciones collection to load.</param>
		/// <param name="deep">The bool deep flag indicates whether we want to walk the tree and lazy load all the properties.</param>
		public virtual void DeepLoad(TList<ParametrosEspecificaciones> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;ParametrosEspecificaciones&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">ParametrosEspecificaciones collection to load.</param>
		/// <param name="deep">A value indicating whether to recursively load all properties.</param>
		/// <param name="deepLoadType">Whether to include or exclude the child types specified.</param>
		/// <param name="childTypes">The child types to include or exclude.</param>
		public override void DeepLoad(TList<ParametrosEspecificaciones> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider); 
				// The whole collection is loaded inside one setup, so one failure abandons the
				// remaining items and rolls back together.
				Provider.ParametrosEspecificacionesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex) 
			{
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		}

		#endregion 

		#endregion	
		
		#region GetAll

		/// <summary>
		/// 	Gets All ParametrosEspecificaciones objects.
		/// </summary>
		/// <returns>An instance of the <see cref="TList&lt;ParametrosEspecificaciones&gt;"/> class.</returns>
        public override TList<ParametrosEspecificaciones> GetAll() {
			// Null means a swallowed error; a table with no rows gives an empty list from the
			// provider instead.
			TList<ParametrosEspecificaciones> entity = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider); 
				entity = Provider.ParametrosEspecificacionesProvider.GetAll(transactionManager); 
			}
			catch (Exception ex) 
			{
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return entity;
		}
		


		#endregion
		
		#region Find
		
		/// <summary>
		/// 	Finds ParametrosEspecificaciones objects by the given filter.
		/// </summary>
		/// <param name="whereClause">The filter clause.</param>
		/// <returns>Returns an instance of the <see cref="TList&lt;ParametrosEspecificaciones&gt;"/> class.</returns>
		public virtual TList<ParametrosEspecificaciones> Find(string whereClause)
		{
            // The cast relies on Search returning the TList produced by Find(parameters, orderBy);
            // changing Search's return to another IList type would break this cast at run time.
            return (TList<ParametrosEspecificaciones>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds ParametrosEspecificaciones objects by the given parameters.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> parameters.</param>
		/// <returns>Returns an instance of the <see cref="TList&lt;ParametrosEspecificaciones&gt;"/> class.</returns>
        public virtual TList<ParametrosEspecificaciones> Find(IFilterParameterCollection parameters)
        {
            // A null order clause leaves the ordering to the provider's default.
            return Find(parameters, null);
        }

        /// <summary>
        /// 	Finds ParametrosEspecificaciones objects by the given filter and order by clause.
        /// </summary>
        /// <param name="parameters"><see cref="IFilterParameterCollection"/> parameters.</param>
        /// <param name="orderBy">The order by clause.</param>
        /// <returns>Returns an instance of the <see cref="TList&lt;ParametrosEspecificaciones&gt;"/> class.</returns>
        public virtual TList<ParametrosEspecificaciones> Find(IFilterParameterCollection parameters, string orderBy)
        {
			TransactionManager transactionManager = null;
			TList<ParametrosEspecificaciones> entity = null;
			SqlNetTiersProvider Provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				// The doubled semicolon is an empty statement and has no effect.
				entity = Provider.ParametrosEspecificacionesProvider.Find(transactionManager, parameters, orderBy);;
			}
			catch (Exception ex) 
			{
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return entity;
        }

		
		/// <summary>
		/// 	Finds ParametrosEspecificaciones objects by the given filter.
		/// </summary>
		/// <param name="whereClause">The filter clause.</param>
		/// <param name="orderBy">The order by clause.</param>
		public IList Search(string whereClause, string orderBy)
		{
			// The raw where clause becomes the filter expression unchanged, so its text is passed
			// on to the provider as written.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
		}
		#endregion

		#region Insert
	
		/// <summary>
		///   Inserts the <c>ParametrosEspecificaciones</c> entity into the data source.
        ///   <remarks>
        ///     If any of the properties are <see cref="System.Nullable"/> and have not been set, 
        ///     they will be assigned the value of <see cref="DBNull.Value"/> before saving; otherwise 
        ///     their <see cref="System.Nullable.Value"/> property will be assigned to the previous value.
        ///   </remarks>
		/// </summary>
		/// <param name="entity">An instance of <see cref="ParametrosEspecificaciones"/> object to save to the datasource.</param>
		public override bool Insert(ParametrosEspecificaciones entity)
		{
			// Stays false if the insert fails and the error is swallowed, so the result alone
			// shows whether the row was written.
			bool result=false;
			bool shouldCloseTransaction=false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider Provider = null;
                // This overload reports through shouldCloseTransaction whether this call opened
                // the transaction; only then does the later commit close it, so an outer caller's
                // transaction stays open.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider);
				result = Provider.ParametrosEspecificacionesProvider.Insert(transactionManager, entity);

				// The sync call runs before the commit and inside the try block, so a sync failure
				// rolls back the insert and the two stay consistent.
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync is optional; with no service registered the insert still commits without
				// notification.
				syncService?.Sync(entity, "Insert");

				// Commit comes last so that both the database write and the sync notification must
				// succeed before changes are kept.
				HandleTransactionCommit(transactionManager, shouldCloseTransaction);	
				
			}
			catch (Exception ex) 
			{
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return result;
		}
		
		/// <summary>
		///   Inserts a <c>ParametrosEspecificaciones</c> collection to the data source.
		/// </summary>
        /// <remarks>
        ///     If any of the properties are <see cref="System.Nullable"/> and have not been set, 
        ///     they will be assigned the value of <see cref="DBNull.Value"/> before saving; otherwise 
        ///     their <see cref="System.Nullable.Value"/> property will be assigned to the previous value.
        ///   </remarks>
		/// <param name="entityCollection">A collection of ParametrosEspecificaciones entities to be inserted.</param>		
        public virtual TList<ParametrosEspecificaciones> Insert(TList<ParametrosEspecificaciones> entityCollection)
		{
		    bool shouldCloseTransaction=false;		
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider Provider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider);
				// The entities are copied to a list of the base type before the provider call
				// because the sync service takes EntityBase items rather than the typed
				// collection.
				var entities = new System.Collections.Generic.List<Model.EntityBase>();
				foreach (var e in entityCollection) {
					entities.Add(e);
				}
				// The provider's return value is ignored; the same collection object is returned
				// to the caller, with whatever state the provider left on its items.
				Provider.ParametrosEspecificacionesProvider.Insert(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// One sync call covers the whole batch; an empty collection still triggers the
				// call with an empty list.
				syncService?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, shouldCloseTransaction);
			}
			catch (Exception ex) 
			{
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return entityCollection;
		}
		
		#endregion Insert

		#region Update
		
		/// <summary>
		///   Updates an existing <c>ParametrosEspecificaciones</c> object in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="ParametrosEspecificaciones"/> object to update.</param>
		public override bool Update(ParametrosEspecificaciones entity)
		{
		    bool result=false;   		

            bool shouldCloseTransaction=false;   		
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider Provider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider);
				// The provider's result decides the return value; false can mean no row was
				// changed as well as a swallowed error.
				result = Provider.ParametrosEspecificacionesProvider.Update(transactionManager, entity);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync happens before commit, so a failure in the notification undoes the update
				// too.
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, shouldCloseTransaction);
			}
			catch (Exception ex) 
			{
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return result;
		}
		
		/// <summary>
		///   Update a collection of <c>ParametrosEspecificaciones</c> to the data source.
		/// </summary>
		/// <param name="entityCollection">A collection of ParametrosEspecificaciones entities to be updated.</param>
		public virtual TList<ParametrosEspecificaciones> Update(TList<ParametrosEspecificaciones> entityCollection)
		{
		    bool shouldCloseTransaction=false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider Provider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider);
				// Same copy to EntityBase items as in the batch insert, needed for the sync
				// signature.
				var entities = new System.Collections.Generic.List<Model.EntityBase>();
				foreach (var e in entityCollection) {
					entities.Add(e);
				}
				Provider.ParametrosEspecificacionesProvider.Update(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				syncService?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, shouldCloseTransaction);
			}
			catch (Exception ex) 
			{
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return entityCollection;
		}

		#endregion Update		

		#region Save
		/// <summary>
		/// This method wrap the 'Insert' or 'Update' methods.
		/// This method will call the 'Update()' method if the PrimaryKey exist (the Update() method being capable to auto-detects modified properties)
		/// otherwise, it will call the 'Insert()' method.
		/// </summary>
        public override ParametrosEspecificaciones Save(ParametrosEspecificaciones entity)
        {
		    bool shouldCloseTransaction=false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider Provider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider);
				// The provider decides between insert and update, but sync is always told
				// "Update", even when a new row was inserted.
				Provider.ParametrosEspecificacionesProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// A sync service that treats "Update" strictly must therefore accept entities that
				// did not exist before this call.
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, shouldCloseTransaction);
			}
			catch (Exception ex) 
			{
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }	
			return entity;	
		}
		
		/// <summary>
		/// Saves a collection.
		/// </summary>
        public virtual TList<ParametrosEspecificaciones> Save(TList<ParametrosEspecificaciones> entityCollection)
        {
		    bool shouldCloseTransaction=false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider Provider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider);
				var entities = new System.Collections.Generic.List<Model.EntityBase>();
				foreach (var e in entityCollection) {
					entities.Add(e);
				}
				// As with single Save, every item is reported to sync as "Update" whatever the
				// provider did with it.
				Provider.ParametrosEspecificacionesProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				syncService?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, shouldCloseTransaction);
			}
			catch (Exception ex) 
			{
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		///    Deletes an existing <c>ParametrosEspecificaciones</c> object from the data source.
		/// </summary>
		/// <param name="entity">The <see cref="ParametrosEspecificaciones"/> object to delete.</param>
		public override bool Delete(ParametrosEspecificaciones entity)
		{
		    bool result=false;   		
		    bool shouldCloseTransaction=false;		
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider Provider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider);
				// Sync receives the entity object after the row is removed, so the notification
				// carries the caller's in-memory values.
				result = Provider.ParametrosEspecificacionesProvider.Delete(transactionManager, entity);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				syncService?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, shouldCloseTransaction);
			}
			catch (Exception ex) 
			{
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return result;
		}

		/// <summary>
		///    Deletes a collection of <c>ParametrosEspecificaciones</c> objects from the data source.
		/// </summary>
		/// <param name="entityCollection">A collection of ParametrosEspecificaciones entities to be deleted.</param>
		public virtual TList<ParametrosEspecificaciones> Delete(TList<ParametrosEspecificaciones> entityCollection)
		{
		    bool shouldCloseTransaction=false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider Provider = null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider);
				// The list is built before the delete call, capturing the items as passed in for
				// the "Delete" notification.
				var entities = new System.Collections.Generic.List<Model.EntityBase>();
				foreach (var e in entityCollection) {
					entities.Add(e);
				}
				// All deletions share one transaction, so if any one fails the whole batch is
				// rolled back when this call owns the transaction.
				Provider.ParametrosEspecificacionesProvider.Delete(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				syncService?.Sync(entities, "Delete");

                HandleTransactionCommit(transactionManager, shouldCloseTransaction);
			}
			catch (Exception ex) 
			{
		        HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			return entityCollection;
		}
		
		#endregion 
		#region DeleteBy Methods
		
		#region DeleteByIdParametroEspecificacion
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on the _idParametroEspecificacion index.</remarks>
		public virtual bool Delete(int _idParametroEspecificacion)
		{
			bool result=false;
			bool shouldCloseTransaction=false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider); 
				// Unlike the entity overloads, deleting by id sends no sync notification, so a
				// sync consumer will not learn of rows removed this way.
				result = Provider.ParametrosEspecificacionesProvider.Delete(transactionManager, _idParametroEspecificacion);
				HandleTransactionCommit(transactionManager, shouldCloseTransaction);
			}
			catch(Exception ex) 
			{
				HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			return result;
		}
		

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on the _idParametroEspecificacion index.</remarks>
        public bool Delete(ParametrosEspecificacionesKey key)
        {
            // Routes through the id overload, so deleting by key also skips the sync notification.
            return Delete(key.IdParametroEspecificacion);
        }
		#endregion DeleteByIdParametroEspecificacion
		#endregion

		#region Custom Methods
		
		/// <summary>
		/// 	Inserts, Updates, or Deletes this instance.
		/// 	<remarks>This method performs a hybrid insert update, meaning the following: save nested collections, save this instance to the datasource, and save the key properties into other nested collection objects (if still neccessary).</remarks>
		/// 	<remarks>If a DataSet is passed in, the Process boolean flag is set to true.</remarks>
		/// </summary>
		/// <returns><c>true</c> if the instance is saved to the datasource; <c>false</c> otherwise.</returns>
		/// <remarks>This method internally opens a database connection and closes it upon termination.</remarks>
		/// <remarks>This method contains only properties from the entity's Table. It does not walk the object graph to save other related objects.</remarks>
		public override bool DeepSave(ParametrosEspecificaciones entity) 
        {
			// IncludeChildren with an empty type list saves no named child types, only this
			// entity.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Inserts, Updates, or Deletes this instance.
		/// 	<remarks>This method performs a hybrid insert update, meaning the following: save nested collections, save this instance to the datasource, and save the key properties into other nested collection objects (if still neccessary).</remarks>
		/// 	<remarks>If a DataSet is passed in, the Process boolean flag is set to true.</remarks>
		/// </summary>
		/// <returns><c>true</c> if the instance is saved to the datasource; <c>false</c> otherwise.</returns>
		/// <remarks>This method internally opens a database connection and closes it upon termination.</remarks>
		/// <remarks>This method contains only properties from the entity's Table. It does not walk the object graph to save other related objects.</remarks>
		public override bool DeepSave(ParametrosEspecificaciones entity, DeepSaveType deepSaveType, params Type[] childTypes) 
        {
            bool result = false;
            bool shouldCloseTransaction=false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider);
				// Deep saves commit without calling the sync service, so changes made through them
				// are not notified.
				result = Provider.ParametrosEspecificacionesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, shouldCloseTransaction);	
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Inserts, Updates, or Deletes the <see cref="TList&lt;ParametrosEspecificaciones&gt;"/> instance.
		/// 	<remarks>This method performs a hybrid insert update, meaning the following: save nested collections, save this instance to the datasource, and save the key properties into other nested collection objects (if still neccessary).</remarks>
		/// 	<remarks>If a DataSet is passed in, the Process boolean flag is set to true.</remarks>
		/// </summary>
		/// <returns><c>true</c> if the instance is saved to the datasource; <c>false</c> otherwise.</returns>
		/// <remarks>This method internally opens a database connection and closes it upon termination.</remarks>
		/// <remarks>This method walks the object graph and saves all ParametrosEspecificaciones children of the Type specified in the childTypes parameter.</remarks>		
		public virtual bool DeepSave(TList<ParametrosEspecificaciones> entityCollection) 
        {
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Inserts, Updates, or Deletes the <see cref="TList&lt;ParametrosEspecificaciones&gt;"/> instance.
		/// 	<remarks>This method performs a hybrid insert update, meaning the following: save nested collections, save this instance to the datasource, and save the key properties into other nested collection objects (if still neccessary).</remarks>
		/// 	<remarks>If a DataSet is passed in, the Process boolean flag is set to true.</remarks>
		/// </summary>
		/// <returns><c>true</c> if the instance is saved to the datasource; <c>false</c> otherwise.</returns>
		/// <remarks>This method internally opens a database connection and closes it upon termination.</remarks>
		/// <remarks>This method walks the object graph and saves all ParametrosEspecificaciones children of the Type specified in the childTypes parameter.</remarks>		
		public override bool DeepSave(TList<ParametrosEspecificaciones> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes) 
        {
            bool result = false;
            bool shouldCloseTransaction=false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider Provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out shouldCloseTransaction, out Provider);
				// The whole graph for the collection is saved in one transaction; a failure
				// partway rolls back the items already saved when this call owns it.
				result = Provider.ParametrosEspecificacionesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, shouldCloseTransaction);	
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
			}
			return result;
		}
		#endregion		

        /// <summary>
        /// Accepts a boxed int or anything whose text parses as an int; for example the string "42"
        /// loads id 42, while "abc" or null returns null without a query.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            if (key == null) return null;
            // The direct int check avoids a string round trip for the common case.
            if (key is int) return GetByIdParametroEspecificacion((int)key);
            int value;
            // Parsing uses the current culture's integer rules, so text with a decimal point such
            // as "4.0" is rejected and yields null.
            if (int.TryParse(key.ToString(), out value)) return GetByIdParametroEspecificacion(value);
            return null;
        }
        
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any other type; a null argument is passed
            // through to Save.
            Save((ParametrosEspecificaciones)entity);
        }

        public virtual object Add()
        {
            // Creation goes through AppService rather than the constructor, so the new entity
            // comes from AppService instead of being built here.
            return AppService.Create<ParametrosEspecificaciones>();
        }
        /// <summary>
        /// Cancels the instance
        /// </summary>
        public virtual void Cancel(object entity)
        {
            // Cancelling is handed to AppService unchanged; this service keeps no state of its own
            // about the instance.
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// 	Gets All ParametrosEspecificaciones objects.
        /// </summary>
        /// <returns>An instance of the <see cref="TList&lt;ParametrosEspecificaciones&gt;"/> class.</returns>
        public IList Get()
        {
            // Returns null when GetAll swallowed an error, as well as the list otherwise.
            return GetAll();
        }

        public bool DeleteEntity(object entity)
        {
            // The cast throws for any other type, and the delete goes through the entity overload,
            // so sync is notified.
            return Delete((ParametrosEspecificaciones)entity);
        }

        public Type GetEntityType()
        {
            // Callers use this to match objects to this service, so it must stay equal to the type
            // handled by the casts above.
            return typeof(ParametrosEspecificaciones);
        }
	} // end class
} // end namespace

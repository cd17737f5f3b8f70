namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;

	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;

	#region CampoServiceBase
	
	///<summary>
	/// A class that provides methods for managing Business Layer logic for the Campo related business entities.
	///</summary>
	[CLSCompliant(true)]
	[DataObjectAttribute()]
	public class CampoServiceBase : ServiceBase<Campo, CampoKey>, IEntityServiceModel
	{
		public CampoServiceBase()
		{

		}
		
		///<summary>
		/// Create a new Campo object using the specified values.
		///</summary>
		/// <param name="_idCampo">The <c>IdCampo</c> value.</param>
		/// <param name="_campo">The <c>Campo</c> value.</param>
		/// <param name="_tipoDato">The <c>TipoDato</c> value.</param>
		/// <param name="_descripcion">The <c>Descripcion</c> value.</param>
		/// <param name="_longitud">The <c>Longitud</c> value.</param>
		/// <param name="_decimales">The <c>Decimales</c> value.</param>
		/// <param name="_valorPorDefecto">The <c>ValorPorDefecto</c> value.</param>
		/// <param name="_sinonimo">The <c>Sinonimo</c> value.</param>
		/// <param name="_idModulo">The <c>IdModulo</c> value.</param>
		/// <param name="_version">The <c>Version</c> value.</param>
		/// <param name="_tipoCampo">The <c>TipoCampo</c> value.</param>
		/// <param name="_esPersonalizado">The <c>EsPersonalizado</c> value.</param>
		/// <returns>A new <see cref="Campo"/> object.</returns>
		public static Campo CreateCampo(int _idCampo, string _campo, int _tipoDato, string _descripcion, int _longitud, int _decimales, string _valorPorDefecto, string _sinonimo, Nullable<int> _idModulo, string _version, int _tipoCampo, bool _esPersonalizado)
		{
			Campo newCampo = new Campo();
			newCampo.IdCampo = _idCampo;
			newCampo.Campo = _campo;
			newCampo.TipoDato = _tipoDato;
			newCampo.Descripcion = _descripcion;
			newCampo.Longitud = _longitud;
			newCampo.Decimales = _decimales;
			newCampo.ValorPorDefecto = _valorPorDefecto;
			newCampo.Sinonimo = _sinonimo;
			newCampo.IdModulo = _idModulo;
			newCampo.Version = _version;
			newCampo.TipoCampo = _tipoCampo;
			newCampo.EsPersonalizado = _esPersonalizado;
			return newCampo;
		}
		
		#region Helper Methods

		///<summary>
		/// Returns the <see cref="Campo"/> object for the given key.
		///</summary>
		public override Campo Get(CampoKey key)
		{
			return GetByIdCampo(key.IdCampo);
		}

		///<summary>
		/// Returns an <see cref="Campo"/> object based on the given parameters.
		/// </summary>
		/// <param name="_campo"> A <see cref="System.String"/> instance.</param>
		/// <returns> A <see cref="Campo"/> instance.</returns>
		public virtual Campo GetByCampo(string _campo)
		{
			Campo entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read-only methods set up the provider but never commit, so a rollback on failure
				// only undoes a transaction the caller may already hold.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.CampoProvider.GetByCampo(transactionManager, _campo);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// When the exception policy says not to rethrow, the exception is swallowed and
				// the method returns null, so callers cannot tell a missing row from a failed
				// read.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		///<summary>
		/// Returns an <see cref="Campo"/> object based on the given parameters.
		/// </summary>
		/// <param name="_idCampo"> A <see cref="System.Int32"/> instance.</param>
		/// <returns> A <see cref="Campo"/> instance.</returns>
		public virtual Campo GetByIdCampo(int _idCampo)
		{
			Campo entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row has this id, and null is also what a swallowed
				// exception yields.
				entity = provider.CampoProvider.GetByIdCampo(transactionManager, _idCampo);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		#endregion Helper Methods
		
		#region IEntityServiceModel implementation

		///<summary>
		/// Returns an <see cref="IList"/> of <see cref="Campo"/> objects.
		///</summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		///<summary>
		/// Create a new instance of a <see cref="Campo"/> object.
		///</summary>
		public virtual object Add()
		{
			return AppService.Create<Campo>();
		}

		///<summary>
		/// Saves changes in the passed in <see cref="Campo"/> object to the datasource.
		///</summary>		
		/// <param name="entity">An instance of type <see cref="Campo"/> containing the state changes.</param>
		public void SaveEntity(object entity)
		{
			Save((Campo)entity);
		}

		///<summary>
		/// Deletes a given instance of type <see cref="Campo"/> from the data source.
		///</summary>		
		/// <param name="entity">An instance of type <see cref="Campo"/> to delete. This instance must exists in the data source.</param>
		/// <returns> true if the delete is successful, otherwise false.</returns>
		public bool DeleteEntity(object entity)
		{
			return Delete((Campo)entity);
		}

		///<summary>
		/// Cancel pending changes made on a given instance of type <see cref="Campo"/>.
		///</summary>		
		/// <param name="entity">An instance of type <see cref="Campo"/> whose pending changes are cancelled.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		///<summary>
		/// Gets an instance of type <see cref="Campo"/> by it's primary key.
		///</summary>		
		public object GetByPrimaryKey(object key)
		{
			#region Verify key
			// A null key yields null rather than an exception, matching the not-found result.
			if (key == null)
			{
				return null;
			}

			// A boxed Int32 goes straight to the id lookup without string conversion.
			if(key is System.Int32)
			{
				return GetByIdCampo((System.Int32)key);
			}

			int val;
			// Any other key type is tried through its string form, so "42" or a long 42 both
			// resolve to id 42, while "4.2" or "abc" fail to parse and return null.
			if (int.TryParse(key.ToString(), out val)) 
			{ 
				return GetByIdCampo(val);
			}
			#endregion Verify key

			return null;
		}

		///<summary>
		/// Search for objects that matches the given parametes.
		///</summary>		
		/// <param name="whereClause">An sql format where clause.</param>
		/// <param name="orderBy">An sql format order by clause.</param>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// SqlFilterParameters is used to create the where statement
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as raw SQL text with no parameter values, so its
			// contents go into the query as written.
			parameters.FilterExpression = whereClause;               
			return Find(parameters, orderBy);
		}

		///<summary>
		/// Gets the Type of the Campo. It is used by the AppService create instances of the specified type.
		///</summary>
		///<returns>The Type of the Campo.</returns>
		public Type GetEntityType()
		{
			return typeof(Campo);
		}
		
		#endregion IEntityServiceModel implementation
		
		#region GetAll

		///<summary>
		/// Returns all rows from the Campo table.
		///</summary>
		/// <returns>Returns a typed collection of <see cref="Campo"/> objects.</returns>
		public override TList<Campo> GetAll()
		{
			TList<Campo> entities = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entities = provider.CampoProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entities;
		}

		///<summary>
		/// Returns all rows from the Campo table.
		///</summary>
		/// <param name="whereClause">SQL WHERE clause</param>
		/// <returns>Returns a typed collection of <see cref="Campo"/> objects.</returns>
		public virtual TList<Campo> Find(string whereClause)
		{
			// The cast uses "as", so if Search ever returned a list of another type this would
			// yield null rather than throw.
			return Search(whereClause, null) as TList<Campo>; 
		}

		///<summary>
		/// Returns all rows from the Campo table.
		///</summary>
		/// <param name="parameters">Query parameters that indicates what kind of entities to return.</param>
		/// <returns>Returns a typed collection of <see cref="Campo"/> objects.</returns>
		public virtual TList<Campo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		///<summary>
		/// Returns all rows from the Campo table.
		///</summary>
		/// <param name="parameters">Query parameters that indicates what kind of entities to return.</param>
		/// <param name="orderBy">SQL ORDER BY clause</param>
		/// <returns>Returns a typed collection of <see cref="Campo"/> objects.</returns>
		public virtual TList<Campo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Campo> entities = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entities = provider.CampoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entities;
		}
		#endregion GetAll
		
		#region Insert Methods

		///<summary>
		///	Inserts a <see cref="Campo"/> object.
		///</summary>
		///<param name="entity">the <see cref="Campo"/> object to insert.</param>
		///<returns>true on successfull insert, otherwise false.</returns>
		public override bool Insert(Campo entity)
		{
			bool retval = false;
			TransactionManager transactionManager = null;
			bool isLocalTransaction;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// This overload reports whether the transaction was opened here; only then does
				// the commit below actually commit, otherwise the caller's outer transaction stays
				// open.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				retval = provider.CampoProvider.Insert(transactionManager,entity);
				// Sync runs inside the transaction and before the commit, so a failing sync rolls
				// back the insert too; when no sync service is registered the call is skipped.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Insert");
				// Commit comes last so the insert and the sync notice succeed or fail together.
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}
		
		///<summary>
		/// Inserts a collection of <see cref="Campo"/> objects.
		///</summary>
		///<param name="entityCollection"><see cref="TList&lt;Campo&gt;"/> collection of <see cref="Campo"/> objects to insert.</param>
		/// <returns>The inserted collection of <see cref="Campo"/> objects.</returns>
		public virtual TList<Campo> Insert(TList<Campo> entityCollection) 
		{
			
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// The typed list is copied into a List of EntityBase because the sync service
				// takes the base type; an empty collection still reaches the provider and sync
				// with no items.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
					entities.Add(e);

				provider.CampoProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, whether or not the insert succeeded.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates a <see cref="Campo"/> object.
		///</summary>
		///<param name="entity">the <see cref="Campo"/> object to update.</param>
		///<returns>true on successful update, otherwise false.</returns>
		public override bool Update(Campo entity)
		{
			bool retval = false;
			TransactionManager transactionManager = null;
			bool isLocalTransaction;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				retval = provider.CampoProvider.Update(transactionManager, entity);

				// Sync sees the entity after the provider update, inside the same transaction, so
				// a sync failure undoes the update.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		///<summary>
		/// Updates a collection of <see cref="Campo"/> objects.
		///</summary>
		///<param name="entityCollection">the collection of <see cref="Campo"/> objects to update.</param>
		/// <returns>The updated collection of <see cref="Campo"/> objects.</returns>
		public virtual TList<Campo> Update(TList<Campo> entityCollection)
		{
			
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
					entities.Add(e);

				provider.CampoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Save Methods

		///<summary>
		///	Saves a <see cref="Campo"/> object.
		///</summary>
		///<remarks>Tries to insert the specified <see cref="Campo"/>, but will update it if it already exists in the data source.</remarks>
		///<param name="entity">the <see cref="Campo"/> object to insert or update.</param>
		///<returns>The saved <see cref="Campo"/> object.</returns>
		public override Campo Save(Campo entity)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				// Save inserts or updates depending on the entity state, but sync is always told
				// "Update", even when a new row was inserted.
				provider.CampoProvider.Save(transactionManager,entity);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		///<summary>
		/// Saves a collection of <see cref="Campo"/> objects.
		///</summary>
		///<param name="entityCollection"><see cref="TList&lt;Campo&gt;"/> collection of <see cref="Campo"/> objects to save.</param>
		/// <returns>Returns a typed collection of saved <see cref="Campo"/> objects.</returns>
		public virtual TList<Campo> Save(TList<Campo> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
					entities.Add(e);

				provider.CampoProvider.Save(transactionManager, entityCollection);
				// Every item in a saved collection is reported as "Update", including any that
				// were inserted or deleted by the save.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
				#endregion
		
		#region Delete Methods

		///<summary>
		///	Deletes a <see cref="Campo"/> object.
		///</summary>
		///<param name="entity">The <see cref="Campo"/> object to delete.</param>
		///<returns>
		/// true if deleted, false if not deleted, otherwise it will throw an exception.
		/// If child rows exists, then a foreign key constraint violation will occur which will throw a real exception to the caller.
		/// To properly delete the specified <see cref="Campo"/> object it might be necessary to construct using the dynamic enabled DeepDeleteEntityType() of a <see cref="EntityDescriptor"/>
		/// describing the full object graph. But ONLY if you are certain that your intention is to delete everything from that specific row.
		/// </returns>
		public override bool Delete(Campo entity)
		{
			bool retval = false;
			TransactionManager transactionManager = null;
			bool isLocalTransaction;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				retval = provider.CampoProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The provider result is returned as is; a false result still leaves the sync notice
			// sent and the transaction committed.
			return retval;
		}
		
		///<summary>
		/// Deletes a collection of <see cref="Campo"/> objects.
		///</summary>
		///<param name="entityCollection"><see cref="TList&lt;Campo&gt;"/> collection of <see cref="Campo"/> objects to delete.</param>
		///<returns>The deleted collection of <see cref="Campo"/> objects.</returns>
		public virtual TList<Campo> Delete(TList<Campo> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
					entities.Add(e);

				provider.CampoProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
				
		///<summary>
		/// Deletes an instance of <see cref="Campo"/> objects based on the given key.
		///</summary>
		/// <param name="key">A <see cref="CampoKey"/> instance.</param>
		/// <returns>true if a row was successfully deleted, otherwise false.</returns>
		public bool Delete(CampoKey key)
		{
			// Without a loaded entity on the key, an empty stamp array is passed as the
			// concurrency value for the delete.
			return Delete(key.IdCampo, key.Entity != null ? ((Campo)key.Entity).IdSysStamp : new byte[] {});
		}

		///<summary>
		/// Deletes a row from the Campo table through a <see cref="Campo"/> object.
		///</summary>
		///<param name="_idCampo">. Primary Key.</param>
		///<param name="_idSysStamp">. Concurrency Property</param>
		/// <returns>true if a row was successfully deleted, otherwise false.</returns>
		public virtual bool Delete(int _idCampo, byte[] _idSysStamp)
		{
			bool retval = false;
			TransactionManager transactionManager = null;
			bool isLocalTransaction;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				// This overload deletes by id and stamp only and sends no sync notice, unlike the
				// entity-based delete.
				retval = provider.CampoProvider.Delete(transactionManager,_idCampo, _idSysStamp);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}
		
		#endregion
		
		#region Deep Load/Save Methods
	
		#region DeepLoad By - Campo
   
	    ///<summary>
		/// Gets a <see cref="Campo"/> object from the Campo table based on the given parameters.
		/// DeepLoads the <see cref="Campo"/> object based on the given deepLoadType, using the <see cref="DeepLoadMethod"/> specified.
		///</summary>
		///<param name="_campo"></param>
		/// <param name="deepLoadType">One of the <see cref="DeepLoadType"/> enumeration values used to determine how to deep load the child property types, either <c>IncludeChildren</c> or <c>ExcludeChildren</c>.</param>
		/// <param name="childTypes">An array of the types of child objects to load if <c>DeepLoadType</c> is set to <c>DeepLoadType.IncludeChildren</c>.</param>
		/// <remarks>
		/// <para>
		///	The <c>childTypes</c> may be necessary to specify if the parent table has more than one child table relation and you only need a subset of those child table types.
		/// </para>
		/// </remarks>
		/// <returns>A <see cref="Campo"/> object.</returns>
    
		public virtual Campo DeepLoadByCampo(string _campo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			// The transaction flag is read but not used by the rest of this method.
			bool transactionTracking = ConnectionScope.Current.HasTransaction;
			// Deep load runs only when the lookup finds a row; otherwise null is returned with no
			// deep load attempted.
			Campo retval = GetByCampo(_campo);
			if (retval != null)
			{
				DeepLoad(retval, deep, deepLoadType, childTypes);
			}
			return retval;
		}
		#endregion

		#region DeepLoad By - Campo
   
	    ///<summary>
		/// Gets a <see cref="Campo"/> object from the Campo table based on the given parameters.
		/// DeepLoads the <see cref="Campo"/> object based on the given deepLoadType, using the <see cref="DeepLoadMethod"/> specified.
		///</summary>
		///<param name="_idCampo"></param>
		/// <param name="deepLoadType">One of the <see cref="DeepLoadType"/> enumeration values used to determine how to deep load the child property types, either <c>IncludeChildren</c> or <c>ExcludeChildren</c>.</param>
		/// <param name="childTypes">An array of the types of child objects to load if <c>DeepLoadType</c> is set to <c>DeepLoadType.IncludeChildren</c>.</param>
		/// <remarks>
		/// <para>
		///	The <c>childTypes</c> may be necessary to specify if the parent table has more than one child table relation and you only need a subset of those child table types.
		/// </para>
		/// </remarks>
		/// <returns>A <see cref="Campo"/> object.</returns>
    
		public virtual Campo DeepLoadByIdCampo(int _idCampo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			bool transactionTracking = ConnectionScope.Current.HasTransaction;
			Campo retval = GetByIdCampo(_idCampo);
			if (retval != null)
			{
				DeepLoad(retval, deep, deepLoadType, childTypes);
			}
			return retval;
		}
		#endregion
		
				#region Campo - DeepLoad Custom Properties

		///<summary>
		/// Deep Loads the <see cref="Campo"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Campo"/> instance</param>
		public virtual void DeepLoad(Campo entity)
		{
			// An empty child-type array with IncludeChildren, and deep set to false, loads only
			// the direct relations of this entity.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="Campo"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Campo"/> instance</param>
		/// <param name="deep">Boolean. True to deep load children; otherwise False.</param>
		public virtual void DeepLoad(Campo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="Campo"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Campo"/> instance</param>
		/// <param name="deepLoadType">One of the <see cref="DeepLoadType"/> enumeration values used to determine how to deep load the child property types, either <c>IncludeChildren</c> or <c>ExcludeChildren</c>.</param>
		/// <param name="childTypes">An array of the types of child objects to load.</param>
		/// <remarks>
		/// <para>
		///	The <c>childTypes</c> may be necessary to specify if the parent table has more than one child table relation and you only need a subset of those child table types.
		/// </para>
		/// </remarks>
		public virtual void DeepLoad(Campo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Deep loading runs in the ambient transaction if one exists and never commits on
				// its own.
				provider.CampoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		#endregion Campo - DeepLoad Custom Properties

		#region CollectionDeepLoad
					#region Campo - DeepLoad by TList<Campo> 

		///<summary>
		/// Deep Loads the <see cref="IEnumerable&lt;Campo&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Campo&gt;"/> instance</param>
		public virtual void DeepLoad(TList<Campo> entityCollection) 
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="IEnumerable&lt;Campo&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Campo&gt;"/> instance</param>
		/// <param name="deep">Boolean. True to deep load children; otherwise False.</param>
		public virtual void DeepLoad(TList<Campo> entityCollection, bool deep) 
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="IEnumerable&lt;Campo&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Campo&gt;"/> instance</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enum.</param>
		/// <param name="childTypes"><see cref="System.Type"/> instance.</param>
		public override void DeepLoad(TList<Campo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;
            
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.CampoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		#endregion
		
		#region DeepSave Methods

		///<summary>
		/// Deep Save <see cref="Campo"/> object, including its children.
		/// </summary>
		/// <remarks>
		/// To determine if the object is new or existing this method evaluates the primary key for values. If the primary key is assigned a (non-zero) value the method 
		/// checks the data source to determine if it truly exists or not. If it does not exist, it performs an Insert, otherwise Update of the current <see cref="Campo"/> object.
		/// i.e. Performs a <c>INSERT</c> or <c>UPDATE</c> based on the existence of the object within the data source.
		/// Please use with caution, as it updates the entire object graph recursively.
		/// </remarks>
		/// <param name="entity"><see cref="Campo"/> object to save</param>
		/// <returns>
		/// true if DeepSave succeeds, false if it fails.</returns>
		/// <exception cref="Exception">thrown if the entities failed to save in the database.</exception>
		public override bool DeepSave(Campo entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Save <see cref="Campo"/> object using one of the <see cref="DeepSaveType"/> enumeration values
		/// to specify how to walk/save the object graph, including or excluding the children.
		/// </summary>
		/// <remarks>
		/// To determine if the object is new or existing this method evaluates the primary key for values. If the primary key is assigned a (non-zero) value the method 
		/// checks the data source to determine if it truly exists or not. If it does not exist, it performs an Insert, otherwise Update of the current <see cref="Campo"/> object.
		/// i.e. Performs a <c>INSERT</c> or <c>UPDATE</c> based on the existence of the object within the data source.
		/// Please use with caution, as it updates the entire object graph recursively.
		/// </remarks>
		/// <param name="entity"><see cref="Campo"/> object to save</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">An array of child types to save.</param>
		/// <returns>
		/// true if DeepSave succeeds, false if it fails.</returns>
		/// <exception cref="Exception">thrown if the entities failed to save in the database.</exception>
		public override bool DeepSave(Campo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null; 			
			SqlNetTiersProvider provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				// The deep save covers the whole object graph in one transaction, but no sync
				// notice is sent for it.
				retval = provider.CampoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}
		
		///<summary>
		/// Deep Save <see cref="TList&lt;Campo&gt;"/> collection, including the children.
		/// </summary>
		/// <remarks>
		///	To determine if the object is new or existing this method evaluates the primary key for values. If the primary key is assigned a (non-zero) value the method 
		/// checks the data source to determine if it truly exists or not. If it does not exist, it performs an Insert, otherwise Update of the current <see cref="Campo"/> object.
		/// i.e. Performs a <c>INSERT</c> or <c>UPDATE</c> based on the existence of the object within the data source.
		/// Please use with caution, as it updates the entire object graph recursively.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;Campo&gt;"/> collection of <see cref="Campo"/> objects to save.</param>
		/// <returns>
		/// true if DeepSave succeeds, false if it fails.</returns>
		/// <exception cref="Exception">thrown if the entities failed to save in the database.</exception>
		public virtual bool DeepSave(TList<Campo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
		}
		
		///<summary>
		/// Deep Save <see cref="TList&lt;Campo&gt;"/> collection using using one of the <see cref="DeepSaveType"/> enumeration values
		/// to specify how to walk/save the object graph, including or excluding the children.
		/// </summary>
		/// <remarks>
		/// To determine if the object is new or existing this method evaluates the primary key for values. If the primary key is assigned a (non-zero) value the method 
		/// checks the data source to determine if it truly exists or not. If it does not exist, it performs an Insert, otherwise Update of the current <see cref="Campo"/> object.
		/// i.e. Performs a <c>INSERT</c> or <c>UPDATE</c> based on the existence of the object within the data source.
		/// Please use with caution, as it updates the entire object graph recursively.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;Campo&gt;"/> collection of <see cref="Campo"/> objects to save.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values used to determine how to save the child property types, either <c>IncludeChildren</c> or <c>ExcludeChildren</c>.</param>
		/// <param name="childTypes">An array of child types to save.</param>
		/// <returns>
		/// true if DeepSave succeeds, false if it fails.</returns>
		/// <exception cref="Exception">thrown if the entities failed to save in the database.</exception>
		public override bool DeepSave(TList<Campo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null; 			
			SqlNetTiersProvider provider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                // Like the single-entity deep save, this commits only a transaction it opened and
                // sends no sync notice.
                retval = provider.CampoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}
	
		#endregion
		#endregion
	}
	#endregion
} // end namespace

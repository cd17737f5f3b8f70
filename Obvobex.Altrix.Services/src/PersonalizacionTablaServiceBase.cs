namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	using Obvobex.Altrix.Model;

	/// <summary>
	///	The <c>PersonalizacionTablaServiceBase</c> class provides base services for objects in the Obvobex.Altrix.Model.PersonalizacionTabla type by adding additional services and behavior to the (intentionally) limited entity-level services provided by the object.
	/// </summary>
	[DataObject]
	[System.CLSCompliant(true)]
	public class PersonalizacionTablaServiceBase : ServiceBase<PersonalizacionTabla, PersonalizacionTablaKey>, IEntityServiceModel
	{
		public PersonalizacionTablaServiceBase()
		{
			// Intentionally blank.  Method stub only.
		}
		
		/// <summary>
		/// Builds an entity in memory only. No datasource access and no sync happen until it is
		/// inserted or saved.
		/// </summary>
		public static PersonalizacionTabla CreatePersonalizacionTabla(Int32 _idPersonalizacionTabla, Int32 _idTabla, System.Nullable<Int32> _idLineaTabla, String _campoPorDefecto, String _listaCamposPorDefecto, System.Nullable<Boolean> _admiteIncidencias, String _nombre, String _idFormulario, String _valorPorDefecto)
		{
			PersonalizacionTabla entity = new PersonalizacionTabla();
			entity.IdPersonalizacionTabla = _idPersonalizacionTabla;
			entity.IdTabla = _idTabla;
			entity.IdLineaTabla = _idLineaTabla;
			entity.CampoPorDefecto = _campoPorDefecto;
			entity.ListaCamposPorDefecto = _listaCamposPorDefecto;
			entity.AdmiteIncidencias = _admiteIncidencias;
			entity.Nombre = _nombre;
			entity.IdFormulario = _idFormulario;
			entity.ValorPorDefecto = _valorPorDefecto;
			return entity;
		}
		
		#region With Method
		
		///<summary>
		/// Search for records filtering by an 'Index' key.
		///</summary>
		///<param name="_idFormulario">Not Null, String (50). clave índice: IX_PersonalizacionTablaFormulario</param>
		///<returns>List of Obvobex.Altrix.Model.PersonalizacionTabla objects.</returns>
		public virtual TList<PersonalizacionTabla> GetByIdFormulario(System.String _idFormulario)
		{
			TList<PersonalizacionTabla> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Reads pass no transaction manager and never commit. Only the write methods call
				// HandleTransactionCommit.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);	
				list = new TList<PersonalizacionTabla>(provider.PersonalizacionTablaProvider.GetByIdFormulario(transactionManager, _idFormulario));
			}
			catch (Exception ex)
			{
				// The rollback runs first so that a transaction left open by setup is never held
				// while the exception policy decides. When HandleException returns false the error
				// is swallowed and the method returns null.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// This is null when the query failed and the exception policy chose not to rethrow, so
			// callers must handle null as well as an empty list.
			return list;
		}
		
		///<summary>
		/// Search for records filtering by an 'Index' key.
		///</summary>
		///<param name="_idLineaTabla">Null, Int32. clave índice: IX_PersonalizacionTablaLineaTabla</param>
		///<returns>List of Obvobex.Altrix.Model.PersonalizacionTabla objects.</returns>
		public virtual TList<PersonalizacionTabla> GetByIdLineaTabla(System.Nullable<Int32> _idLineaTabla)
		{
			TList<PersonalizacionTabla> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);	
				list = new TList<PersonalizacionTabla>(provider.PersonalizacionTablaProvider.GetByIdLineaTabla(transactionManager, _idLineaTabla));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		
		///<summary>
		/// Search for records filtering by an 'Index' key.
		///</summary>
		///<param name="_idTabla">Not Null, Int32. clave índice: IX_PersonalizacionTablaTabla</param>
		///<returns>List of Obvobex.Altrix.Model.PersonalizacionTabla objects.</returns>
		public virtual TList<PersonalizacionTabla> GetByIdTabla(System.Int32 _idTabla)
		{
			TList<PersonalizacionTabla> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);	
				list = new TList<PersonalizacionTabla>(provider.PersonalizacionTablaProvider.GetByIdTabla(transactionManager, _idTabla));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		
		///<summary>
		/// 	 Gets an Obvobex.Altrix.Model.PersonalizacionTabla object from the datasource.
		///</summary>
		///<remarks>Returns an instance of a Obvobex.Altrix.Model.PersonalizacionTabla class.</remarks>
		public override PersonalizacionTabla Get(PersonalizacionTablaKey key)
		{
			// Only IdPersonalizacionTabla is read from the key.
			return GetByIdPersonalizacionTabla(key.IdPersonalizacionTabla);
		}
		
		///<summary>
		/// 	 Gets a PersonalizacionTabla object from the DataSource by its primary key.
		///</summary>
		///<returns>
		///	 A Obvobex.Altrix.Model.PersonalizacionTabla object.
		///</returns>
		///<remarks>
		///  Select records from the underlying datasource via the PersonalizacionTablaProvider.
		///</remarks>
		public virtual PersonalizacionTabla GetByIdPersonalizacionTabla(Int32 _idPersonalizacionTabla)
		{
			PersonalizacionTabla entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);    
				entity = provider.PersonalizacionTablaProvider.GetByIdPersonalizacionTabla(transactionManager, _idPersonalizacionTabla);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		///<summary>
		/// 	 Gets a PersonalizacionTabla object from the DataSource by its unique pattern.
		///</summary>
		///<returns>
		///	 A Obvobex.Altrix.Model.PersonalizacionTabla object.
		///</returns>
		///<remarks>
		///  Select records from the underlying datasource via the PersonalizacionTablaProvider.
		///</remarks>
		public virtual PersonalizacionTabla GetByIdTablaIdLineaTabla(Int32 _idTabla, System.Nullable<Int32> _idLineaTabla)
		{
			PersonalizacionTabla entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);    
				// This is a lookup on the unique pair. A null _idLineaTabla is passed on as-is to
				// the provider.
				entity = provider.PersonalizacionTablaProvider.GetByIdTablaIdLineaTabla(transactionManager, _idTabla,_idLineaTabla);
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
		
		#region Implementacion de IEntityService

		public IList Get()
		{
			// A failed GetAll whose exception was swallowed comes back here as null.
			return (IList)GetAll();
		}

		public virtual object Add()
		{
			// The new instance is created through AppService, not with new, and is not saved until
			// SaveEntity is called.
			return AppService.Create<PersonalizacionTabla>();
		}

		public void SaveEntity(object entity)
		{
			this.Save((PersonalizacionTabla)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete((PersonalizacionTabla)entity);
		}

		public virtual void Cancel(object entity)
		{
			// Cancel hands the instance back to AppService. Nothing is written to the datasource
			// here.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts an Int32 key or anything whose ToString parses as one. For example, the string
		/// "42" loads record 42. A null key or text that does not parse returns null rather than
		/// throwing.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;
			
			if (key is Int32)
				return this.GetByIdPersonalizacionTabla((Int32)key);

			Int32 idKey;
			// TryParse uses the current culture's integer rules. Values outside the Int32 range
			// fail the parse and give null.
			if (Int32.TryParse(key.ToString(), out idKey))
				return this.GetByIdPersonalizacionTabla(idKey);

			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is used as the raw filter expression, with no parameters built from
			// it.
			parameters.FilterExpression = whereClause;

			return (IList)this.Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(PersonalizacionTabla);
		}
		#endregion

		#region Custom Methods
		
		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="T:Obvobex.Altrix.Model.PersonalizacionTabla"/> objects.</returns>
		public override TList<PersonalizacionTabla> GetAll()
		{
			TList<PersonalizacionTabla> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
            try
			{	
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				list = provider.PersonalizacionTablaProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		
		/// <summary>
		///	Search for rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="T:Obvobex.Altrix.Model.PersonalizacionTabla"/> objects.</returns>
		public virtual TList<PersonalizacionTabla> Find(string whereClause)
		{
			// The cast uses "as", so a non-TList result or a swallowed failure in Find gives null
			// here.
			return Search(whereClause, null) as TList<PersonalizacionTabla>;
		}
		
		///<summary>
		///	Gets rows from the datasource based on the parameters defined by the IFilterParameterCollection.
		///</summary>
		///<param name="parameters">A collection of <see cref="T:Obvobex.Altrix.Data.IFilterParameterCollection"/> objects which will be used to dynamically build the WHERE and/or ORDER BY clauses of the SQL select statement.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.PersonalizacionTabla objects.</returns>
		public virtual TList<PersonalizacionTabla> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload with orderBy, so no ORDER BY is applied.
			return Find(parameters, null as string);
		}

		///<summary>
		///	Gets rows from the datasource based on the parameters defined by the IFilterParameterCollection parameters.
		///</summary>
		///<param name="parameters">A collection of <see cref="T:Obvobex.Altrix.Data.IFilterParameterCollection"/> objects which will be used to dynamically build the WHERE and/or ORDER BY clauses of the SQL select statement.</param>
		///<param name="orderBy">An string representing a SQL Server ORDER BY statement or null (empty).  (Exclude the words ORDER BY from the expression.)</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.PersonalizacionTabla objects.</returns>
		public virtual TList<PersonalizacionTabla> Find(IFilterParameterCollection parameters, System.String orderBy)
		{
			TransactionManager transactionManager = null;
			TList<PersonalizacionTabla> list = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);	
				list = provider.PersonalizacionTablaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		
		#endregion
		
		#region insert methods

		///<summary>
		/// Inserts a Obvobex.Altrix.Model.PersonalizacionTabla object into the datasource.
		///</summary>
		public override bool Insert(PersonalizacionTabla entity)
		{
			bool result = false;			
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// The change is reported to the sync service before the commit. If Sync throws,
				// the catch block rolls back the insert, so a row is never committed without its
				// sync call having run.
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);	
				result = provider.PersonalizacionTablaProvider.Insert(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The sync service is optional: when none is registered, the insert still commits
				// with no change reported.
				syncService?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, hasConnection);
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
		///	Inserts a Obvobex.Altrix.Model.PersonalizacionTabla object into the datasource using a transaction.
		/// </summary>
		public virtual TList<PersonalizacionTabla> Insert(TList<PersonalizacionTabla> entityCollection)
		{
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);	
				// The members are copied into a List<EntityBase> so the batch can be handed to the
				// sync service as base entities. The copy holds the same instances, so values set
				// by the provider insert are visible in it.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}

				provider.PersonalizacionTablaProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// One Sync call covers the whole batch, still inside the transaction, so a sync
				// failure rolls back every row inserted here.
				syncService?.Sync(entityList, "Insert");
				HandleTransactionCommit(transactionManager, hasConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection that was passed in is returned, even when the insert failed and
			// the exception was swallowed. Callers cannot use the return value to detect failure.
			return entityCollection;
		}
		
		#endregion
		
		#region update methods
	
		/// <summary>
		///	Updates an existing <see cref="T:Obvobex.Altrix.Model.PersonalizacionTabla"/> object into datasurce using transaction.
		/// </summary>
		public override bool Update(PersonalizacionTabla entity)
		{
			bool result = false;			
			bool hasConnection = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);	
				result = provider.PersonalizacionTablaProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
				// The commit comes last, after both the provider call and sync have succeeded.
				HandleTransactionCommit(transactionManager, hasConnection);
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
		///	Updates an existing <see cref="T:Obvobex.Altrix.Model.PersonalizacionTabla"/> object into datasurce using transaction.
		/// </summary>
		public virtual TList<PersonalizacionTabla> Update(TList<PersonalizacionTabla> entityCollection)
		{
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}

				provider.PersonalizacionTablaProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entityList, "Update");
				HandleTransactionCommit(transactionManager, hasConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		///<summary>
		/// Saves a Obvobex.Altrix.Model.PersonalizacionTabla object into the datasource.
		///</summary>
		public override PersonalizacionTabla Save(PersonalizacionTabla entity)
		{
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);	
				provider.PersonalizacionTablaProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Save always reports "Update" to the sync service, even when the provider inserts
				// a new row.
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasConnection);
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
		///	Saves a <see cref="T:Obvobex.Altrix.Model.PersonalizacionTabla"/> object collection into the datasource using a transaction.
		/// </summary>
		public virtual TList<PersonalizacionTabla> Save(TList<PersonalizacionTabla> entityCollection)
		{
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}

				provider.PersonalizacionTablaProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// As in the single-entity Save, the whole batch is reported as "Update" whatever
				// the provider did per row.
				syncService?.Sync(entityList, "Update");
				HandleTransactionCommit(transactionManager, hasConnection);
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
		
		#region delete methods
		
		/// <summary>
		///	Deletes a <see cref="T:Obvobex.Altrix.Model.PersonalizacionTabla"/> object from the datasource.
		/// </summary>
		public override bool Delete(PersonalizacionTabla entity)
		{
			bool result = false;			
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);	
				result = provider.PersonalizacionTablaProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Reported as "Delete" before the commit, so a sync failure undoes the delete.
				syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, hasConnection);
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
		///	Deletes a <see cref="T:Obvobex.Altrix.Model.PersonalizacionTabla"/> object collection from the datasource using a transaction.
		/// </summary>
		public virtual TList<PersonalizacionTabla> Delete(TList<PersonalizacionTabla> entityCollection)
		{
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);	
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}

				provider.PersonalizacionTablaProvider.Delete(transactionManager, entityCollection);				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// One Sync call for the whole batch. A failure rolls back every delete in the
				// collection.
				syncService?.Sync(entityList, "Delete");
				HandleTransactionCommit(transactionManager, hasConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		///<summary>
		/// 	Deletes a Obvobex.Altrix.Model.PersonalizacionTabla object from the datasource.
		///</summary>
		///<remarks>Returns true if operation suceeded.</remarks>
		public bool Delete(PersonalizacionTablaKey key)
		{
			// Goes through the id overload, so this path also makes no sync call.
			return Delete(key.IdPersonalizacionTabla);
		}
		
		///<summary>
		/// 	Deletes a Obvobex.Altrix.Model.PersonalizacionTabla object from the datasource by its primary key.
		///</summary>
		///<param name="_idPersonalizacionTabla"> Primary Key.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idPersonalizacionTabla)
		{
			bool result = false;
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);
				// Deleting by key passes only the id to the provider, so the sync service is not
				// called here.
				result = provider.PersonalizacionTablaProvider.Delete(transactionManager, _idPersonalizacionTabla);
				HandleTransactionCommit(transactionManager, hasConnection);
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

		#region Deep Load Methods

		/// <summary>
		///	Gets an <see cref="Obvobex.Altrix.Model.PersonalizacionTabla"/> object from the datasource through a member variable by its primary key.
		/// </summary>
		public virtual PersonalizacionTabla DeepLoadByIdPersonalizacionTabla(System.Int32 _idPersonalizacionTabla, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasConnection = ConnectionScope.Current.HasTransaction;
			
			// The entity is read first, and the deep load runs only if it was found, so a missing
			// id returns null without touching children.
			PersonalizacionTabla entity = GetByIdPersonalizacionTabla(_idPersonalizacionTabla);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
				
		/// <summary>
		///	Gets an <see cref="Obvobex.Altrix.Model.PersonalizacionTabla"/> object from the datasource through a member variable by its unique key.
		/// </summary>
		public virtual PersonalizacionTabla DeepLoadByIdTablaIdLineaTabla(System.Int32 _idTabla, System.Nullable<Int32> _idLineaTabla, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasConnection = ConnectionScope.Current.HasTransaction;
			
			PersonalizacionTabla entity = GetByIdTablaIdLineaTabla(_idTabla, _idLineaTabla);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
        
		/// <summary>
		///	Gets an <see cref="T:Obvobex.Altrix.Model.PersonalizacionTabla"/> object from the datasource by its primary key.
		/// </summary>
		/// <remarks>
		///	The current object will be populated with the data returned.
		/// </remarks>
		public virtual void DeepLoad(PersonalizacionTabla entity)
		{
			// Defaults are: not recursive, include children, no restriction on child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Gets an <see cref="T:Obvobex.Altrix.Model.PersonalizacionTabla"/> object from the datasource by its primary key.
		/// </summary>
		/// <remarks>The current object will be populated with the data returned.</remarks>
		public virtual void DeepLoad(PersonalizacionTabla entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Gets an <see cref="T:Obvobex.Altrix.Model.PersonalizacionTabla"/> object from the datasource by its primary key.
		/// </summary>
		/// <remarks>The current object will be populated with the data returned.</remarks>
		public virtual void DeepLoad(PersonalizacionTabla entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
						
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);	
				// The entity passed in is filled in place. On a swallowed failure it may be left
				// only partly loaded.
				provider.PersonalizacionTablaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		///	Deep Loads a collection of Obvobex.Altrix.Model.PersonalizacionTabla objects from the datasource.
		///</summary>
		public virtual void DeepLoad(TList<PersonalizacionTabla> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads a collection of Obvobex.Altrix.Model.PersonalizacionTabla objects from the datasource.
		///</summary>
		public virtual void DeepLoad(TList<PersonalizacionTabla> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Deep Loads a collection of Obvobex.Altrix.Model.PersonalizacionTabla objects from the datasource.
		///</summary>
		/// <remarks>
		/// The returned rows will be put into the current list
		/// </remarks>
		public override void DeepLoad(TList<PersonalizacionTabla> entityCollection,  bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);	
				// The loaded child rows are attached to the entities already in this list, not
				// returned as a new list.
				provider.PersonalizacionTablaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.PersonalizacionTabla object
		///</summary>
        /// <param name="entity">Obvobex.Altrix.Model.PersonalizacionTabla instance.</param>
		public override bool DeepSave(PersonalizacionTabla entity)
		{
			// Defaults to including children with no child type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.PersonalizacionTabla object with criteria based of a DeepSaveType
		///</summary>
        /// <param name="entity">Obvobex.Altrix.Model.PersonalizacionTabla instance.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">array of <see cref="System.Type"/> objects.</param>
		public override bool DeepSave(PersonalizacionTabla entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);
				// Deep saves commit without calling the sync service, unlike Insert, Update, Save
				// and Delete.
				result = provider.PersonalizacionTablaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasConnection);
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
		/// Deep Save the collection of Obvobex.Altrix.Model.PersonalizacionTabla objects
		/// </summary>
		/// <param name="entityCollection"> List of <c>Obvobex.Altrix.Model.PersonalizacionTabla</c> instances.</param>
		public virtual bool DeepSave(TList<PersonalizacionTabla> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the collection of Obvobex.Altrix.Model.PersonalizacionTabla objects with criteria based of a DeepSaveType
		/// </summary>
		/// <param name="entityCollection"> List of <c>Obvobex.Altrix.Model.PersonalizacionTabla</c> instances.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">array of <see cref="System.Type"/> objects.</param>
		public override bool DeepSave(TList<PersonalizacionTabla> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out hasConnection, out provider);
				result = provider.PersonalizacionTablaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasConnection);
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
	}	
}

namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.DirectoryServices;
	using System.Configuration;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	#endregion

	/// <summary>
	///	The base service class to expose the methods associated with the entity <see cref="Obvobex.Altrix.Model.Setting"/>.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SettingServiceBase : ServiceBase<Obvobex.Altrix.Model.Setting, Obvobex.Altrix.Model.SettingKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="SettingServiceBase"/> class.
		/// </summary>
		public SettingServiceBase() : base()
		{
		}
		
		#endregion Constructors
		
		/// <summary> 
		/// CreateSetting
		/// </summary>		
		/// <remarks>
		/// Use this overloaded method if there are more than one constructors with similar type and only the property names are different
		/// </remarks>
		public static Setting CreateSetting(string _nombre, string _descripcion, string _idUsuario, string _typeName, System.Byte[] _settingsValue)
		{
			// Builds an unsaved entity in memory only; no database call is made until it is passed
			// to Insert or Save.
			Setting entity = new Setting();
			entity.Nombre = _nombre;
			entity.Descripcion = _descripcion;
			entity.IdUsuario = _idUsuario;
			entity.TypeName = _typeName;
			entity.SettingsValue = _settingsValue;
			return entity;
		}
		
		#region Get By Index Functions
		/// <summary>
		/// 	Gets the all items from the database.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a <see cref="Setting"/> instance if found, otherwise, <c>null</c>.</returns>
		public virtual TList<Setting> GetByIdUsuario(System.String _idUsuario)
		{
			TList<Setting> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// This read uses the overload without the hasTransaction flag and never commits;
				// the transaction manager only gives the provider its connection context.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is passed to the TList constructor through a non-generic
				// IList cast.
				returnValue = new TList<Setting>((System.Collections.IList) provider.SettingProvider.GetByIdUsuario( transactionManager, _idUsuario ) );
			}
			catch(System.Exception exc)
			{
				// The rollback runs for any failure, including one raised during setup, before
				// transactionManager has been assigned.
				HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception, the method returns null, so callers must
				// handle a null list as well as an empty one.
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
			}

	
			return returnValue;
		}
		
		#endregion "Get By Index Functions"
		
		#region Get By FK Functions


		#endregion "Get By FK Functions"

		#region Get By Pk Functions
		/// <summary>
		/// 	Gets the all items from the database.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <param name="_nombre"></param>
		/// <returns>Returns a <see cref="Setting"/> instance if found, otherwise, <c>null</c>.</returns>
		public virtual TList<Setting> GetByNombreIdUsuario(System.String _nombre, System.String _idUsuario)
		{
			TList<Setting> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.SettingProvider.GetByNombreIdUsuario(transactionManager, _nombre, _idUsuario);
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets the all items from the database.
		/// </summary>
		/// <param name="_idSetting"></param>
		/// <returns>Returns a <see cref="Setting"/> instance if found, otherwise, <c>null</c>.</returns>
		public virtual Setting GetByIdSetting(System.Int64 _idSetting)
		{
			Setting returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.SettingProvider.GetByIdSetting(transactionManager, _idSetting);
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		#endregion "Get By Nombre, IdUsuario"

		#region Service Interface - Pk Methods

		/// <summary>
		/// 	Gets an entity from the database using the primary key
		/// </summary>
		/// <param name="key">The key identifying the entity to fetch from the database</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Setting"/> class</returns>
		public override Obvobex.Altrix.Model.Setting Get(Obvobex.Altrix.Model.SettingKey key)
		{
			// The primary key lookup uses only IdSetting, the single field read from the key.
			return GetByIdSetting(key.IdSetting);
		}
		
		#endregion
		
		#region IEntityServiceModel methods
		
		public IList Get()
		{
			// The as cast yields null when GetAll returns null after a swallowed exception.
			return GetAll() as System.Collections.IList;
		}
		
		public virtual object Add()
		{
			// The new instance comes from AppService and is not written to the database until
			// SaveEntity is called.
			return AppService.Create<Setting>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a Setting.
			this.Save((Setting) entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Setting) entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// Cancelling is handed to AppService; nothing here touches the database.
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without querying the database.
			if (key == null)
			{
				return null;
			}
			
			// A boxed Int64 is used directly. Any other type, such as a boxed int 42 or the string
			// "42", goes through ToString and parsing instead.
			if (key is Int64)
			{
				return GetByIdSetting((Int64)key);
			}
			long valKey;
			// Text that does not parse as Int64, such as "abc", returns null instead of throwing.
			if (Int64.TryParse(key.ToString(), out valKey))
			{
				return GetByIdSetting(valKey);
			}
			
			return null;
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause becomes the filter expression as given. It must follow the "field =
			// #value#" form described on Find(string).
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// orderBy is passed to the provider unchanged, so it must hold valid column names with
			// optional ASC or DESC.
			return Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(Setting);
		}
		
		#endregion
		
		#region Find Methods
		/// <summary>
		/// 	Gets all items from the database.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Setting}"/> instance if found, otherwise, <c>null</c>.</returns>
		public override Obvobex.Altrix.Model.TList<Setting> GetAll()
		{
			Obvobex.Altrix.Model.TList<Setting> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// GetAll uses the transaction manager only for the read, with no commit step.
				returnValue = provider.SettingProvider.GetAll(transactionManager);
				
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		///  The whereClause Can only contains the name of the fields as follow : "field1 = #value1# and field2 = #value2#"
		/// </summary>
		/// <param name="whereClause">contains the name of the fields as follow : "field1 = #value1# and field2 = #value2#"</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Setting}"/> with the matching items.</returns>
		public virtual Obvobex.Altrix.Model.TList<Setting> Find(string whereClause)
		{
			// The cast relies on Search returning the TList<Setting> produced by Find. A null
			// result passes through the cast as null.
			return (Obvobex.Altrix.Model.TList<Setting>) Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets all items from the database.
		/// </summary>
		/// <param name="parameters">
		/// </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Setting}"/> instance if found, otherwise, <c>null</c>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Setting> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// Passing null as orderBy applies no explicit ordering.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Gets all items from the database.
		/// </summary>
		/// <param name="parameters">
		/// </param>
		/// <param name="orderBy">Specifies a List of properties and direction by which to order the results.
		///		This should consist of valid, database column names, as well as the ASC or DESC qualifiers,
		///		in the same fashion as a SQL Order By clause.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Setting}"/> instance if found, otherwise, <c>null</c>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Setting> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Model.TList<Setting> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A failed query rolls back and, when the policy swallows the error, returns null
				// rather than an empty list.
				returnValue = provider.SettingProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnValue;
		}
		#endregion
		

		#region Insert methods

		///<summary>
		///	Inserts a <see cref="Setting"/> instance into the database.
		///</summary>
		public override bool Insert(Obvobex.Altrix.Model.Setting entity)
		{
			bool returnValue = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				returnValue = provider.SettingProvider.Insert(transactionManager, entity);
				// The sync notification is sent after the provider insert but before the commit.
				// An exception thrown by Sync reaches the catch below and rolls the insert back.
				var syncservice = AltrixApp.Services.Get<ISyncService>();
				// The sync service is optional. When none is registered, the null-conditional call
				// skips the notification and the insert still commits.
				syncservice?.Sync((EntityBase)entity, "Insert");
				
				// The commit comes last, so a failure in either the write or the notification ends
				// in the rollback instead.
				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException applies the layer's exception policy. When it does not ask for a
				// rethrow, the method returns false rather than throwing.
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnValue;
		}
		
		///<summary>
		///	Inserts a list of Setting instances into the database.
		///</summary>
		/// <param name="entityCollection">entityCollection is of type <see cref="Obvobex.Altrix.Model.TList&lt;Setting&gt;"/></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Setting&gt;"/> instance.</returns>
		public virtual TList<Setting> Insert(Obvobex.Altrix.Model.TList<Setting> entityCollection)
		{
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Sync's list overload takes EntityBase items, so the settings are gathered into a
				// List<EntityBase> before the provider call.
				var lst = new System.Collections.Generic.List<EntityBase>();
				foreach(Setting entity in entityCollection)
				{
					lst.Add(entity);
				}
				provider.SettingProvider.Insert(transactionManager, entityCollection);
				var syncservice = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported in one notification, only after every row has been
				// written. A failure in any row skips the notification.
				syncservice?.Sync(lst, "Insert");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// The same collection passed in is returned. If the exception policy swallowed an
			// error, the caller gets it back with no sign of failure.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods

		///<summary>
		///	Updates an existing <see cref="Setting"/> instance into database.
		///</summary>
		public override bool Update(Obvobex.Altrix.Model.Setting entity)
		{
			bool returnValue = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The "Update" notification is sent even when the provider reports no row changed;
				// the provider's result is only returned.
				returnValue = provider.SettingProvider.Update(transactionManager, entity);
				var syncservice = AltrixApp.Services.Get<ISyncService>();
				syncservice?.Sync((EntityBase)entity, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnValue;
		}
		
		///<summary>
		///	Updates a list of Setting instances into the database.
		///</summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList&lt;Setting&gt;"/> instance.</param>
		public virtual TList<Setting> Update(Obvobex.Altrix.Model.TList<Setting> entityCollection)
		{
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				var lst = new System.Collections.Generic.List<EntityBase>();
				foreach(Setting entity in entityCollection)
				{
					lst.Add(entity);
				}
				// The batch update runs inside one transaction, so a failure in any row rolls back
				// all rows.
				provider.SettingProvider.Update(transactionManager, entityCollection);
				var syncservice = AltrixApp.Services.Get<ISyncService>();
				syncservice?.Sync(lst, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return entityCollection;
		}
		#endregion UpdateMethods

        #region Save Methods

		///<summary>
		///	Saves a <see cref="Setting"/> instance that is either updated or inserted into the database.
		///</summary>
		public override Setting Save(Obvobex.Altrix.Model.Setting entity)
		{
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The provider decides between insert and update. This method reports the entity
				// it was given, changed in place by the provider.
				provider.SettingProvider.Save(transactionManager, entity);
				var syncservice = AltrixApp.Services.Get<ISyncService>();
				// Save reports "Update" to the sync service whether the provider inserted or
				// updated the row.
				syncservice?.Sync((EntityBase)entity, "Update");

				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return entity;
		}
		
		///<summary>
		///	Saves a list of Setting instances that are either updated or inserted into the database.
		///</summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList&lt;Setting&gt;"/> instance.</param>
		public virtual TList<Setting> Save(Obvobex.Altrix.Model.TList<Setting> entityCollection)
		{
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				var lst = new System.Collections.Generic.List<EntityBase>();
				foreach(Setting entity in entityCollection)
				{
					lst.Add(entity);
				}
				provider.SettingProvider.Save(transactionManager, entityCollection);
				var syncservice = AltrixApp.Services.Get<ISyncService>();
				// Batch saves are also reported as "Update", regardless of which rows were new.
				syncservice?.Sync(lst, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		
		///<summary>
		///	Deletes a <see cref="Setting"/> instance from the database.
		///</summary>
		/// <param name="entity">A <see cref="Setting"/> instance to be deleted from the database.</param>
		public override bool Delete(Obvobex.Altrix.Model.Setting entity)
		{
			bool returnValue = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				returnValue = provider.SettingProvider.Delete(transactionManager, entity);
				var syncservice = AltrixApp.Services.Get<ISyncService>();
				// The entity is deleted before the notification, so the notification describes a
				// row that is already gone in this transaction. The rollback in the catch undoes
				// both together.
				syncservice?.Sync((EntityBase)entity, "Delete");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnValue;

		}

		///<summary>
		///	Deletes a list of <see cref="Setting"/> instances from the database.
		///</summary>
		/// <param name="entityCollection">A list of <see cref="Setting"/> instance to be deleted from the database.</param>
		public virtual TList<Setting> Delete(Obvobex.Altrix.Model.TList<Setting> entityCollection)
		{
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				
				var lst = new System.Collections.Generic.List<EntityBase>();
				foreach(Setting entity in entityCollection)
				{
					lst.Add(entity);
				}
				provider.SettingProvider.Delete(transactionManager, entityCollection);
				var syncservice = AltrixApp.Services.Get<ISyncService>();
				// The delete notification lists every entity in the batch, whether or not the
				// provider actually found each row.
				syncservice?.Sync(lst, "Delete");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return entityCollection;

		}
		#endregion

		#region DataTable Methods
		#endregion
		
		#region Delete By Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeds.</returns>
		public bool Delete(Obvobex.Altrix.Model.SettingKey key)
		{
			// Only IdSetting from the key is used.
			return Delete(key.IdSetting);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSetting"></param>		/// <returns>Returns true if operation suceeds.</returns>
		public virtual bool Delete(System.Int64 _idSetting)
		{
			bool returnValue = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// Deleting by key sends no sync notification, unlike the overloads that take an
				// entity.
				returnValue = provider.SettingProvider.Delete(transactionManager, _idSetting);
				
				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnValue;
		}
		
		#endregion DeleteBy methods

		#region DeepLoad Methods
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.Setting"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Setting}"/>.</returns>
		public virtual TList<Setting> DeepLoadByNombreIdUsuario(System.String _nombre, System.String _idUsuario, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The read goes through GetByNombreIdUsuario, so its failures follow the same
			// exception policy. A null result skips the deep load.
			bool innerTransaction = ConnectionScope.Current.HasTransaction;
			TList<Setting> returnValue = null;
			
			// This loads all settings matching the name and user pair as a list, even though the
			// name suggests a single match.
			returnValue = GetByNombreIdUsuario(_nombre, _idUsuario);
			
			if ( returnValue != null) 
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			
			return returnValue;
		}
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.Setting"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	</summary>
		/// <returns>An instance of the Setting Class.</returns>
		public virtual Setting DeepLoadByIdSetting(System.Int64 _idSetting, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool innerTransaction = ConnectionScope.Current.HasTransaction;
			Setting returnValue = null;
			
			// A missing id yields null, and no deep load is attempted.
			returnValue = GetByIdSetting(_idSetting);
			
			if ( returnValue != null) 
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			
			return returnValue;
		}
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.Setting"/> object 4 levels deep
		///	</summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Setting entity)
		{
			// With deep false, ExcludeChildren and no child types, only the default loading
			// applies.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.Setting"/> object with criteria based 
		/// 	of the child property collections only N Levels Deep based on the Obvobex.Altrix.Data.DeepLoadType.
		/// </summary>
		/// <param name="deep">Optional boolean used to cherry pick deep load items.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Setting entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.Setting"/> object with criteria based 
		///  of the child property collections only N Levels Deep based on the <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		/// </summary>
		/// <param name="deepLoadType">Type used to define how to deep load.</param>
		/// <param name="childTypes">Optional Type array used when deep load type set to DeepLoadType.IncludeChildren.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Setting entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A deep load reads only, so the transaction is never committed here; a failure
				// only triggers the rollback.
				provider.SettingProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception
			 exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.TList&lt;Setting&gt;"/> object 4 levels deep.
		///	</summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Setting> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TList&lt;Setting&gt;"/> object with criteria based 
		/// 	of the child property collections only N Levels Deep based on the Obvobex.Altrix.Data.DeepLoadType.
		/// </summary>
		/// <param name="deep">Optional boolean used to cherry pick deep load items.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Setting> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TList&lt;Setting&gt;"/> object with criteria based 
		///  of the child property collections only N Levels Deep based on the <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		/// </summary>
		/// <param name="deepLoadType">Type used to define how to deep load.</param>
		/// <param name="childTypes">Optional Type array used when deep load type set to DeepLoadType.IncludeChildren.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Setting> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The collection is loaded in place; nothing is returned, and a swallowed failure
				// leaves it partly loaded.
				provider.SettingProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception
			 exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.Setting object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="Obvobex.Altrix.Data.DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Setting"/> instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.Setting entity)
		{
			// The default deep save excludes children, so only the setting itself is written.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.Setting"/> object with criteria based 
		///  of the child property collections only N Levels Deep based on the Obvobex.Altrix.Data.DeepLoadType.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Setting"/> instance</param>
		/// <param name="deepSaveType">Type used to define how to deep load.</param>
		/// <param name="childTypes">Optional Type array used when deep load type set to DeepLoadType.IncludeChildren.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.Setting entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// Deep saves send no sync notification, unlike Insert, Update, Save and Delete.
				returnResult = provider.SettingProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit follows the deep save directly, so a failure in any part of the graph
				// rolls back the whole graph.
				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.Setting object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="Obvobex.Altrix.Data.DeepSaveType"/>.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Setting&gt;"/> instance.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Setting> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.TList&lt;Setting&gt;"/> object with criteria based 
		///  of the child property collections only N Levels Deep based on the Obvobex.Altrix.Data.DeepLoadType.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;Setting&gt;"/> instance</param>
		/// <param name="deepSaveType">Type used to define how to deep load.</param>
		/// <param name="childTypes">Optional Type array used when deep load type set to DeepLoadType.IncludeChildren.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Setting> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool hasTransaction = false;
			
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The collection's graphs are saved in one transaction, so one failing item rolls
				// back every item in the batch.
				returnResult = provider.SettingProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasTransaction);
						
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc,layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnResult;
		}
		
		#endregion
	}
}

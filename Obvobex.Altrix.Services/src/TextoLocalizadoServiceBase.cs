#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime;
using System.Runtime.Remoting;
using System.Text;
using System.Xml.Serialization;
using System.DirectoryServices;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;

using Obvobex.Altrix.Core.Services;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		The base service implementation for <see cref="Obvobex.Altrix.Model.TextoLocalizado"/> entity. 
	///		Use this class to execute direct queries against this table 
	///		by any layer using .NET Tiers architecture.	
	///	</summary>
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class TextoLocalizadoServiceBase : ServiceBase<TextoLocalizado, TextoLocalizadoKey>, 
		Obvobex.Altrix.Model.IEntityServiceModel
	{		
		/// <summary>
		/// Initializes a new instance of the <see cref="TextoLocalizadoServiceBase"/> class.
		/// </summary>
		public TextoLocalizadoServiceBase() : base()
		{
		}
		
		/// <summary>
		///		Create an Instance of the Entity.
		///	</summary>
		/// <param name="_idSysObject"></param>
		/// <param name="_campo"></param>
		/// <param name="_idIdioma"></param>
		/// <param name="_texto"></param>
		/// <param name="_idSysKey"></param>
		/// <returns>An Instance of <see cref="Obvobex.Altrix.Model.TextoLocalizado "/> class</returns>
		public static Obvobex.Altrix.Model.TextoLocalizado CreateTextoLocalizado(System.Int64 _idSysObject, System.String _campo, System.String _idIdioma, System.String _texto, System.String _idSysKey)
		{
			// The properties are set through the TextoLocalizadoBase type, so any setters
			// redefined on the derived entity are bypassed.
			Obvobex.Altrix.Model.TextoLocalizado newEntity = new Obvobex.Altrix.Model.TextoLocalizado();
			((Obvobex.Altrix.Model.TextoLocalizadoBase)newEntity).IdSysObject = _idSysObject;
			((Obvobex.Altrix.Model.TextoLocalizadoBase)newEntity).Campo = _campo;
			((Obvobex.Altrix.Model.TextoLocalizadoBase)newEntity).IdIdioma = _idIdioma;
			((Obvobex.Altrix.Model.TextoLocalizadoBase)newEntity).Texto = _texto;
			((Obvobex.Altrix.Model.TextoLocalizadoBase)newEntity).IdSysKey = _idSysKey;
			
			return newEntity;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_TextoLocalizado_IdIdioma index.
		/// </summary>
		/// <param name="_idIdioma"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TextoLocalizado objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> GetByIdIdioma(System.String _idIdioma)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> _Result = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is copied into a new TList here, while the other lookups
				// cast the provider result directly.
				_Result = new TList<TextoLocalizado>(currentProvider.TextoLocalizadoProvider.GetByIdIdioma(transactionManager, _idIdioma));
				return _Result;						
			}
			catch(Exception _identifier)
			{
				// Any failure rolls back the transaction from setup. The exception is then
				// rethrown only when the layer policy says so; otherwise it is swallowed and the
				// method falls through to the return below.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			// This is reached only when a swallowed exception occurs, and then _Result is still
			// null. Callers must treat null as "failed or not found".
			return _Result;	
		}


		/// <summary>
		/// 	Gets rows from the datasource based on the PK_mTextoLocalizado index.
		/// </summary>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.TextoLocalizadoKey"/> key</param>
		///<returns>Returns an instance of <see cref="Obvobex.Altrix.Model.TextoLocalizado"/> class</returns>
		public override Obvobex.Altrix.Model.TextoLocalizado Get(Obvobex.Altrix.Model.TextoLocalizadoKey key)
		{
			// A null key throws NullReferenceException here, outside any try block, so the layer
			// exception policy never sees it.
			return GetByIdSysKeyCampoIdIdioma(key.IdSysKey, key.Campo, key.IdIdioma);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_mTextoLocalizado_idSysObject_idIdioma index.
		/// </summary>
		/// <param name="_idSysObject"></param>
		/// <param name="_idIdioma"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TextoLocalizado objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> GetByIdSysObjectIdIdioma(System.Int64 _idSysObject, System.String _idIdioma)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> _Result = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// This is a direct cast, so the caller gets the provider's own list instance and
				// not a copy.
				_Result = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado>)currentProvider.TextoLocalizadoProvider.GetByIdSysObjectIdIdioma(transactionManager, _idSysObject, _idIdioma);
				return _Result;						
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return _Result;	
		}


		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_mTextoLocalizado_idSysObject_idIdioma_campo index.
		/// </summary>
		/// <param name="_idSysObject"></param>
		/// <param name="_idIdioma"></param>
		/// <param name="_campo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TextoLocalizado objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> GetByIdSysObjectIdIdiomaCampo(System.Int64 _idSysObject, System.String _idIdioma, System.String _campo)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> _Result = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				_Result = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado>)currentProvider.TextoLocalizadoProvider.GetByIdSysObjectIdIdiomaCampo(transactionManager, _idSysObject, _idIdioma, _campo);
				return _Result;						
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return _Result;	
		}


		/// <summary>
		/// 	Gets rows from the datasource based on the PK_mTextoLocalizado index.
		/// </summary>
		/// <param name="_idSysKey"></param>
		/// <param name="_campo"></param>
		/// <param name="_idIdioma"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TextoLocalizado class.</returns>
		public virtual Obvobex.Altrix.Model.TextoLocalizado GetByIdSysKeyCampoIdIdioma(System.String _idSysKey, System.String _campo, System.String _idIdioma)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			Obvobex.Altrix.Model.TextoLocalizado _Result = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				_Result = (Obvobex.Altrix.Model.TextoLocalizado)currentProvider.TextoLocalizadoProvider.GetByIdSysKeyCampoIdIdioma(transactionManager, _idSysKey, _campo, _idIdioma);
				return _Result;						
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return _Result;	
		}

		#region IEntityServiceModel Members

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a collection of the Model.Entity</returns>
		public System.Collections.IList Get()
		{
			// The `as` cast yields null instead of throwing if GetAll returns null or a type that
			// is not an IList.
			return this.GetAll() as System.Collections.IList;
		}

		/// <summary>
		/// 	Creates a new instance of the TextoLocalizado Entity.
		/// </summary>
		/// <returns>A new instance of the TextoLocalizado Entity.</returns>
		public virtual object Add()
		{
			// The instance comes from AppService, so it is created the way AppService creates
			// entities, not by a plain constructor.
			return AppService.Create<TextoLocalizado>();
		}

        public void SaveEntity(object entity)
        {
            // Any object that is not a TextoLocalizado throws InvalidCastException before a
            // transaction is opened.
            this.Save((TextoLocalizado)entity);
        }

		public bool DeleteEntity(object entity)
        {
            // As with SaveEntity, the cast fails before any data access for objects of another
            // type.
            return this.Delete((TextoLocalizado)entity);
        }

        /// <summary>
        /// Pending changes are dropped through AppService. The data source is not touched.
        /// </summary>
        public virtual void Cancel(object entity)
		{
			// cancels any pending changes
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets the item by the primary key or default.
		/// </summary>
		/// <param name="key">The primary key for the row to return.</param>
		/// <returns>A TextoLocalizado instance if a match is found, otherwise null</returns>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;

			// The key must be an object array holding IdSysKey, Campo and IdIdioma in that order,
			// since it becomes the argument list for GetByIdSysKeyCampoIdIdioma. A key of any
			// other type, a wrong count or order, or an exception thrown by the lookup all end in
			// null, the same as a row that is not found.
			try { return this.GetType().InvokeMember("GetByIdSysKeyCampoIdIdioma", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, this, (object[])key); }
			catch { return null; }
		}

		/// <summary>
		/// Searches the entity the whereClause parameter filter.
		/// </summary>
		/// <param name="whereClause">The where clause to use.</param>
		/// <param name="orderBy">The order by clause to use.</param>
		/// <returns>A collection of TextoLocalizado instances</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		
			// The where clause is placed into the filter expression as given and handed to Find
			// without change.
			SqlFilterParameterCollection sqlFilter = new SqlFilterParameterCollection();
			sqlFilter.FilterExpression = whereClause;
			// The cast selects the Find overload that takes a filter collection and an order. A
			// null orderBy is passed on unchanged.
			return this.Find((IFilterParameterCollection)sqlFilter, orderBy);		
		}

		/// <summary>
		/// Gets the type of the element.
		/// </summary>
		/// <returns>TextoLocalizado entity type</returns>
		public Type GetEntityType()
		{
			// This is the concrete model type that generic callers use for binding and creating
			// entities.
			return typeof(Obvobex.Altrix.Model.TextoLocalizado);
		}
		#endregion

		#region Custom Methods

		#endregion 
		
		///<summary>
		/// This is just an strongly-typed wrapper around <see cref="Obvobex.Altrix.Data.Bases.EntityProviderBaseCore.GetAll(Int32,Int32,StringBuilder)"/>
		///</summary>
		///<remarks>Gets all records.</remarks>
		///<returns>Returns a typed collection of <see cref="T:Obvobex.Altrix.Model.TextoLocalizado "/> objects.</returns>
		public override TList<TextoLocalizado> GetAll()
		{
            TList<TextoLocalizado> _Result = null;

			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Unlike GetByIdIdioma, the provider list is returned as is, without a copy.
				_Result = currentProvider.TextoLocalizadoProvider.GetAll(transactionManager);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			// This is null only when an exception was swallowed.
			return _Result;  
		}

		#region Finders Methods

		/// <summary>
		/// 	Finds rows in the datasource that match the parameters passed to the method.
		/// </summary>
		/// <param name="whereClause">the where clause.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TextoLocalizado objects.</returns>
		public virtual TList<TextoLocalizado> Find(string whereClause)
		{
			// A null result from a swallowed exception still casts cleanly, so callers receive
			// null.
			return (TList<TextoLocalizado>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds rows in the datasource that match the parameters passed to the method.
		///		This method creates the WHERE clause using the SqlFilterParameters collection.
		/// </summary>
		/// <param name="parameters">A collection of SqlFilterParameter objects to use for the query.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TextoLocalizado objects.</returns>
		public virtual TList<TextoLocalizado> Find(IFilterParameterCollection parameters)
		{
			// A null order lets the provider apply its own ordering.
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Finds rows in the datasource that match the parameters passed to the method.
		///		This method creates the WHERE clause using the SqlFilterParameters collection with the sort returned by GetDefaultSort().
		/// </summary>
		/// <param name="parameters">A collection of SqlFilterParameter objects to use for the query.</param>
		/// <param name="orderBy">A string that represents the order by clause</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TextoLocalizado objects.</returns>
		public virtual TList<TextoLocalizado> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;

			TList<TextoLocalizado> _Result = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out  currentProvider);
				_Result = currentProvider.TextoLocalizadoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return _Result;
		}
		#endregion Finders Methods

		#region Insert Methods

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.TextoLocalizado record. 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TextoLocalizado Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TextoLocalizado entity)
		{
			bool _Result = false;
			bool _provider_strategy = false;
			TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				_Result = currentProvider.TextoLocalizadoProvider.Insert(transactionManager, entity);
				// The sync call runs inside the try and before the commit. If it throws, the
				// insert is rolled back with it. If no ISyncService is registered, the
				// null-conditional call skips notification and the insert still commits.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The strategy flag from setup is handed back here, so the commit follows the same
				// transaction decision that setup made.
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
  				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return _Result;
		}
		
		/// <summary>
		///	Inserts multiple rows into the datasource in one method call.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.TextoLocalizado objects.</param>
		public virtual TList<TextoLocalizado> Insert(TList<TextoLocalizado> entityCollection)
		{
			bool _provider_strategy = false;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				// The entities are copied into a List<EntityBase> for the sync call. Each element
				// is cast to EntityBase, so an element of another type throws
				// InvalidCastException, which rolls the batch back.
				var entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				currentProvider.TextoLocalizadoProvider.Insert(transactionManager, entityCollection);
				// One sync call covers the whole batch and is made only after the provider insert
				// succeeds. A sync failure rolls back every row in the batch.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Insert");
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			// The caller's own collection is always returned, even when an exception was
			// swallowed. A non-null return therefore does not show that the rows were stored.
			return entityCollection;
		}
		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		///	Updates a Obvobex.Altrix.Model.TextoLocalizado record. 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TextoLocalizado Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TextoLocalizado entity)
		{
			bool _Result = false;
			bool _provider_strategy = false;
			TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				_Result = currentProvider.TextoLocalizadoProvider.Update(transactionManager, entity);
				// As with Insert, the notification comes before the commit, so a throwing sync
				// service undoes the update.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return _Result;
		}

		/// <summary>
		///	Updates multiples rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.TextoLocalizado objects.</param>
		public virtual TList<TextoLocalizado> Update(TList<TextoLocalizado> entityCollection)
		{
			bool _provider_strategy = false;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				var entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				currentProvider.TextoLocalizadoProvider.Update(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return entityCollection;
		}
		#endregion Update Methods

		#region Save Methods

		/// <summary>
		///	Saves a Obvobex.Altrix.Model.TextoLocalizado record. 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TextoLocalizado Entity</param>
		/// <returns>Returns the saved entity.</returns>
		public override TextoLocalizado Save(TextoLocalizado entity)
		{
			bool _provider_strategy = false;
			TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				currentProvider.TextoLocalizadoProvider.Save(transactionManager, entity);
				// Save announces every entity as "Update", whether the provider inserted it or
				// updated it.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///	Saves multiples rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.TextoLocalizado objects.</param>
		public virtual TList<TextoLocalizado> Save(TList<TextoLocalizado> entityCollection)
		{
			bool _provider_strategy = false;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				var entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				currentProvider.TextoLocalizadoProvider.Save(transactionManager, entityCollection);
				// The batch Save also announces "Update" for every entity in the collection.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return entityCollection;
		}
		#endregion Save Methods

		#region Delete Methods

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.TextoLocalizado record. 
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.TextoLocalizado object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TextoLocalizado entity)
		{
			bool _Result = false;
			bool _provider_strategy = false;
			TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				_Result = currentProvider.TextoLocalizadoProvider.Delete(transactionManager, entity);
				// The delete is announced only after the provider delete returns, and before the
				// commit.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return _Result;
		}

		/// <summary>
		///	Deletes multiples rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.TextoLocalizado objects.</param>
		public virtual TList<TextoLocalizado> Delete(TList<TextoLocalizado> entityCollection)
		{
			bool _provider_strategy = false;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				var entityList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityList.Add(entity);
				}
				currentProvider.TextoLocalizadoProvider.Delete(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Delete");
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}	
			
			return entityCollection;
		}

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.TextoLocalizado record. 
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(Obvobex.Altrix.Model.TextoLocalizadoKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is set up.
			return Delete(key.IdSysKey, key.Campo, key.IdIdioma);
		}

		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idSysKey"></param>
		/// <param name="_campo"></param>
		/// <param name="_idIdioma"></param>
		/// <returns>Returns a true value if the method succeeds otherwise false.</returns>
		public virtual bool Delete(System.String _idSysKey, System.String _campo, System.String _idIdioma)
		{
			bool _Result = false;
			bool _provider_strategy = false;
			TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				// Unlike the overloads that take entities, this delete by key values sends no sync
				// notification.
				_Result = currentProvider.TextoLocalizadoProvider.Delete(transactionManager, _idSysKey, _campo, _idIdioma);
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return _Result;	
		}
		#endregion Delete Methods

		#region DeepLoad Methods

		#region GetByIdSysObjectIdIdioma

		/// <summary>
		/// Deep Loads to the next level an entity based the IDX_mTextoLocalizado_idSysObject_idIdioma index.
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively walk and load all composite properties (one-to-one, one-to-many, many-to-many) 
		/// in this entity. The amount of time this method takes is relative to how large of a network you have defined
		///	in your Entity Definition XML file.
		///	
		/// You can permanently change the definition for all instances of this service in the XML file by changing the order of
		/// the depth elements.
		///	
		/// The order attribute of the location element can also effect load performance. It loads by the order specified.
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> DeepLoadByIdSysObjectIdIdioma(Int64 _idSysObject, System.String _idIdioma, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool started = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load run as two separate calls, each with its own
			// transaction setup.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> er =  GetByIdSysObjectIdIdioma(_idSysObject, _idIdioma);
			// A null lookup result, from a swallowed exception, skips the deep load and is
			// returned as null.
			if (er != null)
				DeepLoad(er, deep, deepLoadType, childTypes);

			return er;		
		}		

		#endregion

		#region GetByIdSysObjectIdIdiomaCampo

		/// <summary>
		/// Deep Loads to the next level an entity based the IDX_mTextoLocalizado_idSysObject_idIdioma_campo index.
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively walk and load all composite properties (one-to-one, one-to-many, many-to-many) 
		/// in this entity. The amount of time this method takes is relative to how large of a network you have defined
		///	in your Entity Definition XML file.
		///	
		/// You can permanently change the definition for all instances of this service in the XML file by changing the order of
		/// the depth elements.
		///	
		/// The order attribute of the location element can also effect load performance. It loads by the order specified.
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> DeepLoadByIdSysObjectIdIdiomaCampo(Int64 _idSysObject, System.String _idIdioma, System.String _campo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool started = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> er =  GetByIdSysObjectIdIdiomaCampo(_idSysObject, _idIdioma, _campo);
			if (er != null)
				DeepLoad(er, deep, deepLoadType, childTypes);

			return er;		
		}		

		#endregion

		#region GetByIdSysKeyCampoIdIdioma

		/// <summary>
		/// Deep Loads to the next level an entity based the PK_mTextoLocalizado index.
		/// </summary>
		/// <remarks>
		/// DeepLoad will recursively walk and load all composite properties (one-to-one, one-to-many, many-to-many) 
		/// in this entity. The amount of time this method takes is relative to how large of a network you have defined
		///	in your Entity Definition XML file.
		///	
		/// You can permanently change the definition for all instances of this service in the XML file by changing the order of
		/// the depth elements.
		///	
		/// The order attribute of the location element can also effect load performance. It loads by the order specified.
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TextoLocalizado DeepLoadByIdSysKeyCampoIdIdioma(System.String _idSysKey, System.String _campo, System.String _idIdioma, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool started = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.TextoLocalizado tmp 
				=  GetByIdSysKeyCampoIdIdioma(_idSysKey, _campo, _idIdioma);
			
			// A missing row skips the deep load, so null means either "not found" or "failed".
			if (tmp != null)
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			
			return tmp;		
		}		

		#endregion

		#region DeepLoad
		
		/// <summary>
		/// DeepLoad an entity.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TextoLocalizado instance.</param>
		/// <remarks>
		/// DeepLoad will recursively walk and load all composite properties (one-to-one, one-to-many, many-to-many) 
		/// in this entity. The amount of time this method takes is relative to how large of a network you have defined
		///	in your Entity Definition XML file.
		///	
		/// You can permanently change the definition for all instances of this service in the XML file by changing the order of
		/// the depth elements.
		///	
		/// The order attribute of the location element can also effect load performance. It loads by the order specified.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TextoLocalizado entity)
		{
			// This loads only the first level (deep is false), includes children, and has no child
			// type filter.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// DeepLoad an entity.
		/// </summary>
		/// <remarks>	
		/// You can permanently change the definition for all instances of this service in the XML file by changing the order of
		/// the depth elements.
		///	
		/// The order attribute of the location element can also effect load performance. It loads by the order specified.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TextoLocalizado entity, bool deep)
		{
			// An empty type list means no child types are singled out, so the deep load type alone
			// governs what loads.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// DeepLoad an entity.
		/// </summary>
		/// <remarks>	
		/// You can permanently change the definition for all instances of this service in the XML file by changing the order of
		/// the depth elements.
		///	
		/// The order attribute of the location element can also effect load performance. It loads by the order specified.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TextoLocalizado entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Deep loads are read operations, so no commit follows. A failure only rolls back.
				currentProvider.TextoLocalizadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
		}

		/// <summary>
		/// DeepLoad an entity.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TextoLocalizado collection.</param>
		/// <remarks>DeepLoad will recursively walk and load all composite properties (one-to-one, one-to-many, many-to-many) 
		/// in this entity. The amount of time this method takes is relative to how large of a network you have defined
		///	in your Entity Definition XML file.
		///	
		/// You can permanently change the definition for all instances of this service in the XML file by changing the order of
		/// the depth elements.
		///	
		/// The order attribute of the location element can also effect load performance. It loads by the order specified.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> entityCollection)
		{
			// This uses the same defaults as the single-entity overload: a shallow load that
			// includes children.
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// DeepLoad an entity.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TextoLocalizado collection.</param>
		/// <remarks>
		/// You can permanently change the definition for all instances of this service in the XML file by changing the order of
		/// the depth elements.
		///	
		/// The order attribute of the location element can also effect load performance. It loads by the order specified.
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// DeepLoad an entity.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TextoLocalizado collection.</param>
		/// <remarks>
		/// You can permanently change the definition for all instances of this service in the XML file by changing the order of
		/// the depth elements.
		///	
		/// The order attribute of the location element can also effect load performance. It loads by the order specified.
		/// </remarks>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// The whole collection is loaded under one transaction setup.
				currentProvider.TextoLocalizadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
		}
		
		#endregion
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save a <see cref="Obvobex.Altrix.Model.TextoLocalizado"/>
		///	This will save the object and all related objects
		///	(only those objects that were already marked for saving).
		///	Use Save to load an entity and it's relations.
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.TextoLocalizado instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TextoLocalizado entity)
		{
			// The default is IncludeChildren with no child type filter.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		

		/// <summary>
		/// Deep Save a <see cref="Obvobex.Altrix.Model.TextoLocalizado"/>
		///	This will save the object and all related objects
		///	(only those objects that were marked as Dirty).
		///	Use Save to load an entity and it's relations.
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.TextoLocalizado instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">List of child type to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TextoLocalizado entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			TransactionManager transactionManager = null;
			bool _provider_strategy = false;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;

			try
			{
				// Deep saves send no sync notification, unlike Save, Insert, Update and Delete.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				retVal = currentProvider.TextoLocalizadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit is reached only when the provider deep save returns. A false retVal
				// is still committed.
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			// This is false either when the provider reported failure or when an exception was
			// swallowed.
			return retVal;
		}


		/// <summary>
		/// Deep Save a collection of <c>TextoLocalizado</c>
		///	This will save the object and all related objects
		///	(only those objects that were already marked for saving).
		///	Use Save to load an entity and it's relations.
		/// </summary>
		/// <param name="entityCollection">A TextoLocalizado collection to Save.</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> entityCollection)
		{
			// The collection form uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Save a collection of <c>TextoLocalizado</c>
		///	This will save the object and all related objects
		///	(only those objects that were marked as Dirty).
		///	Use Save to load an entity and it's relations.
		/// </summary>
		/// <param name="entityCollection">A TextoLocalizado collection to Save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">List of child type to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextoLocalizado> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			TransactionManager transactionManager = null;
			bool _provider_strategy = false;
			Obvobex.Altrix.Data.SqlNetTiersProvider currentProvider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider_strategy, out currentProvider);
				retVal = currentProvider.TextoLocalizadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// The collection is saved under a single transaction, so a failure part way
				// through rolls back all entities.
				HandleTransactionCommit(transactionManager, _provider_strategy);
			}
			catch(Exception _identifier)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_identifier, layerExceptionPolicy)) 
					throw;
			}
			
			return retVal;
		}

		#endregion
	} // end class
} // end namespace

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.XPath;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the base class for any service implementation.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class AuditSchemaServiceBase : ServiceBase<AuditSchema, AuditSchemaKey>, IEntityServiceModel
	{
		
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the AuditSchemaServiceBase class.
		/// </summary>
		public AuditSchemaServiceBase()
		{
		}
		
		#endregion
		
		#region CreateAuditSchema
		
		/// <summary>
		/// Create a new AuditSchema instance.
		/// </summary>
		/// <param name="_idAuditSchema"></param>
		/// <param name="_fecha"></param>
		/// <param name="_idUsuario"></param>
		/// <param name="_idTabla"></param>
		/// <param name="_querySql"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_version"></param>
		/// <returns></returns>
		public static AuditSchema CreateAuditSchema(long _idAuditSchema, DateTime _fecha, string _idUsuario, System.Nullable<int> _idTabla, string _querySql, string _descripcion, string _version)
		{
			// Only copies the given values onto a new entity; nothing is validated or saved here,
			// so the caller must still insert it.
			AuditSchema _auditSchema = new AuditSchema();
			_auditSchema.IdAuditSchema = _idAuditSchema;
			_auditSchema.Fecha = _fecha;
			_auditSchema.IdUsuario = _idUsuario;
			_auditSchema.IdTabla = _idTabla;
			_auditSchema.QuerySql = _querySql;
			_auditSchema.Descripcion = _descripcion;
			_auditSchema.Version = _version;
			return _auditSchema;
		}

		#endregion CreateAuditSchema
		
		#region GetByIdTabla
		
		/// <summary>
		///  Get all AuditSchema objects by IdTabla column.
		/// </summary>
		public virtual TList<AuditSchema> GetByIdTabla(System.Nullable<int> _idTabla)
		{
			// Stays null when the lookup throws and the exception policy swallows the error, so
			// callers must allow a null list.
			TList<AuditSchema> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Passing null lets the base decide whether to join an ambient transaction or open
				// its own; reads take no local-commit flag because they never commit.
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				
				// Wrapped in a new TList so the caller gets its own list rather than the
				// provider's returned collection.
				returnValue = new TList<AuditSchema>(_provider.AuditSchemaProvider.GetByIdTabla(transactionManager, _idTabla));
	
				
			}
			catch(Exception ex)
			{				
				// Rolled back before the policy runs, so any enclosing transaction is abandoned
				// even when the error is then swallowed.
				HandleTransactionRollback(transactionManager);
				// Rethrows only when the layer policy asks for it; otherwise the method falls
				// through and returns null.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
				
			}
			
			return returnValue;
		} // end method 
		
		#endregion IdTabla
		
		#region GetByIdUsuario
		
		/// <summary>
		///  Get all AuditSchema objects by IdUsuario column.
		/// </summary>
		public virtual TList<AuditSchema> GetByIdUsuario(string _idUsuario)
		{
			TList<AuditSchema> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				
				// Same pattern as GetByIdTabla: a new list on success, null if a swallowed error
				// occurred.
				returnValue = new TList<AuditSchema>(_provider.AuditSchemaProvider.GetByIdUsuario(transactionManager, _idUsuario));
	
				
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
				
			}
			
			return returnValue;
		} // end method 
		
		#endregion IdUsuario
		
		#region GetByIdAuditSchema
		
		public override AuditSchema Get(AuditSchemaKey key)
		{
            // Only the IdAuditSchema part of the key is used.
            return GetByIdAuditSchema(key.IdAuditSchema);
		}
		
		
		/// <summary>
		///  Get a AuditSchema object by IdAuditSchema column.
		/// </summary>
		public virtual AuditSchema GetByIdAuditSchema(long _idAuditSchema)
		{
			AuditSchema returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				
				// Returns null both when no row has this id and when an error is swallowed by the
				// exception policy.
				returnValue = _provider.AuditSchemaProvider.GetByIdAuditSchema(transactionManager, _idAuditSchema);
	
				
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
				
			}
			return returnValue;
		} // end method 
		
		#endregion IdAuditSchema

        #region IEntityService Members

        /// <summary>
        /// Get entities, general purpose, for use with Entity Base described methods
        /// </summary>
        /// <returns></returns>
        public IList Get()
        {
            return GetAll();
        }
	    /// <summary>
	    /// Added Create support and covariance
	    /// </summary>
	    /// <returns></returns>
	    public virtual object Add()
	    {
	        // Built through AppService rather than CreateAuditSchema, so no field is set by this
	        // service.
	        return AppService.Create<AuditSchema>();
	    }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="entity"></param>
	    public void SaveEntity(object entity)
	    {
	        // Throws InvalidCastException for anything that is not an AuditSchema.
	        Save((AuditSchema) entity);
	    }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
	    public bool DeleteEntity(object entity)
	    {
            // Same cast rule as SaveEntity: a non-AuditSchema argument throws instead of returning
            // false.
            return Delete((AuditSchema)entity);
	    }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="entity"></param>
	    public virtual void Cancel(object entity)
	    {
	        AppService.CancelInstance(entity);
	    }
	    
        /// <summary>
	    /// Get by your primary key
	    /// </summary>
	    /// <param name="key"></param>
	    /// <returns></returns>
	    public object GetByPrimaryKey(object key)
	    {
	        // A null key returns null rather than throwing, as a key of the wrong shape also does.
	        if (key == null)
	            return null;
	        if (key is Int64)
	        {
	            // A boxed long is used directly; other numeric types such as int fail this check
	            // and fall through to the string parse.
	            return GetByIdAuditSchema((Int64) key);
	        }
	        else
	        {
	            Int64 _long;
	            // Any key whose text parses as a long is accepted, e.g. the string "42" or a boxed
	            // int 42 both load id 42.
	            if (Int64.TryParse(key.ToString(), out _long))
	            {
	                return GetByIdAuditSchema(_long);
	            }
	        }
	        // Keys that do not parse, e.g. "abc" or a Guid, give null instead of an error.
	        return null;
	    }
	
	    /// <summary>
	    /// Search
	    /// </summary>
	    /// <param name="whereClause"></param>
	    /// <param name="orderBy"></param>
	    /// <returns></returns>
	    public IList Search(string whereClause, string orderBy)
	    {
	        // The where clause goes in unchanged as a filter expression; it is not split into
	        // typed parameters here.
	        SqlFilterParameterCollection parms  = new SqlFilterParameterCollection();
	        parms.FilterExpression = whereClause;
	        // Calls the typed Find overload, so the IList returned is really a TList of
	        // AuditSchema.
	        return Find(parms, orderBy);
	    }

	    /// <summary>
	    /// EntityType
	    /// </summary>
	    /// <returns>Type</returns>
	    public Type GetEntityType()
	    {
	        return typeof (AuditSchema);
	    }
    
        #endregion
        
        #region GetAll

		/// <summary>
		/// Gets All AuditSchema objects.
		/// </summary>
        /// <returns>TList&lt;AuditSchema&gt;</returns>
		public override TList<AuditSchema> GetAll()
		{
			TList<AuditSchema> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
            try
            {
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				
                // Unlike the by-column lookups, the provider's list is returned as is, not copied
                // into a new TList.
                returnValue = _provider.AuditSchemaProvider.GetAll(transactionManager);
            }
            catch(Exception ex)
            {
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
            }

			return returnValue;
		} 
		
		#endregion
		
		#region Find

		/// <summary>
		/// Find By Expression
		/// </summary>
		/// <param name="whereClause"></param>
        /// <returns>TList&lt;AuditSchema&gt;</returns>
		public virtual TList<AuditSchema> Find(string whereClause)
		{	
			// The as-cast gives null when Search returns null after a swallowed error, not an
			// empty list.
			return Search(whereClause, null) as TList<AuditSchema>;
		}
		
		/// <summary>
		/// Finds and returns all objects that match the parameters passed in.
		/// </summary>
		/// <param name="parameters">The where clause parameters.</param>
		/// <returns></returns>
		public virtual TList<AuditSchema> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Finds and returns all objects that match the parameters passed in.
		/// </summary>
		/// <param name="parameters">The where clause parameters for the filter search, including operators.</param>
		/// <param name="orderBy">A list of T-SQL column names or View Column Names for the ORDER BY clause WITHOUT the underlying ORDER BY keywords.  Examples:
		/// Valid input:  "CustomerID DESC, EmployeeID ASC, OrderDate"
		/// Invalid input: "ORDER BY CustomerID DESC, EmployeeID ASC, OrderDate"
		/// </param>
		/// <returns></returns>
		/// <remarks>It is not recommended that you supply the ORDER BY keywords into this method, as there may be unexpected results if you do so.</remarks>
		public virtual TList<AuditSchema> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<AuditSchema> returnValue = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				
				// orderBy must be column names only; the provider supplies the ORDER BY keywords
				// itself.
				returnValue = _provider.AuditSchemaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
			
			return returnValue;
		}
		#endregion
		
		#region Insert

		/// <summary>
		///	Inserts a AuditSchema object into the datasource.
		/// </summary>
		/// <param name="entity"></param>
		public override bool Insert(AuditSchema entity)
		{
			bool retval = false;
			bool localTrans = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider localProvider;
				// localTrans is true only when this call began the transaction, and only then does
				// the later commit take effect.
				transactionManager = HandleTransactionAndProviderSetup(null, out localTrans, out localProvider);
				// retval is the provider's result; when an error is swallowed it stays false.
				retval = localProvider.AuditSchemaProvider.Insert(transactionManager, entity);
		
				// Sync runs inside the same transaction before commit, so a sync failure rolls
				// back the insert; when no ISyncService is registered, sync is skipped.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// Commits only a transaction opened here; inside a caller's transaction the caller
				// still owns the commit.
				HandleTransactionCommit(transactionManager, localTrans);
			}
			catch(Exception ex)
			{	
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
	        return retval;
		}
		
		/// <summary>
		///	Inserts a collection of AuditSchema objects into the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<AuditSchema> Insert(TList<AuditSchema> entityCollection)
		{
			bool localTrans = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out localTrans, out _provider);

				// The entities are copied into an EntityBase list because Sync takes that type
				// rather than a TList of AuditSchema.
				List<EntityBase> changes = new List<EntityBase>();
				foreach (AuditSchema e in entityCollection)
				{
				    changes.Add(e);
				}

				_provider.AuditSchemaProvider.Insert(transactionManager, entityCollection);
			    
			    // One Sync call covers the whole batch; an empty collection still calls Sync with
			    // an empty list.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(changes, "Insert");
				
				HandleTransactionCommit(transactionManager, localTrans);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
			
			// The same collection is always returned, even after a swallowed failure, so the
			// return value does not show success.
			return entityCollection;
		}
		
		#endregion
		
		#region Update

		/// <summary>
		///	Updates a AuditSchema object in the datasource.
		/// </summary>
		/// <param name="entity"></param>
		public override bool Update(AuditSchema entity)
		{
			bool retval = false;
			bool localTrans = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider localProvider ;
				transactionManager = HandleTransactionAndProviderSetup(null, out localTrans, out localProvider);			
				
				retval = localProvider.AuditSchemaProvider.Update(transactionManager, entity);
			    
			    // The sync runs before commit, so a throwing sync undoes the update as well.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, localTrans);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
			
			return retval;
		}
		
		/// <summary>
		///	Updates a collection of AuditSchema objects in the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<AuditSchema> Update(TList<AuditSchema> entityCollection)
		{
			bool localTrans = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out localTrans, out _provider);				
				
				List<EntityBase> changes = new List<EntityBase>();
				foreach (AuditSchema e in entityCollection)
				{
				    changes.Add(e);
				}

				_provider.AuditSchemaProvider.Update(transactionManager, entityCollection);
				
			    // Sync runs after the provider update but inside the transaction, so a failure in
			    // either rolls back both.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(changes, "Update");
				HandleTransactionCommit(transactionManager, localTrans);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save

		/// <summary>
		///	Saves a AuditSchema object to the datasource.
		/// </summary>
		/// <param name="entity"></param>
		public override AuditSchema Save(AuditSchema entity)
		{
			bool localTrans = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider localProvider ;
				transactionManager = HandleTransactionAndProviderSetup(null, out localTrans, out localProvider);			
				
				// The provider's Save result is discarded; the entity passed in is returned
				// whatever happened.
				localProvider.AuditSchemaProvider.Save(transactionManager, entity);
			
			    // Save is reported to sync as "Update" even when the entity was new and got
			    // inserted.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, localTrans);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
			
			return entity;
		}
		
		/// <summary>
		///	Saves a collection of AuditSchema objects to the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<AuditSchema> Save(TList<AuditSchema> entityCollection)
		{
			bool localTrans = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out localTrans, out _provider);				

				List<EntityBase> changes = new List<EntityBase>();
				foreach (AuditSchema e in entityCollection)
				{
				    changes.Add(e);
				}

				_provider.AuditSchemaProvider.Save(transactionManager, entityCollection);
				
			    // As with single Save, the whole batch is labelled "Update" for sync whatever the
			    // row states were.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(changes, "Update");
				HandleTransactionCommit(transactionManager, localTrans);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete

		/// <summary>
		///	Deletes a AuditSchema object from the datasource.
		/// </summary>
		/// <param name="entity"></param>
		public override bool Delete(AuditSchema entity)
		{
			bool retval = false;
			bool localTrans = false;
			TransactionManager transactionManager = null;			
			
			try
			{
				SqlNetTiersProvider localProvider ;
				transactionManager = HandleTransactionAndProviderSetup(null, out localTrans, out localProvider);			
				
				// retval is the provider's delete result; false can mean no row was deleted or
				// that an error was swallowed.
				retval = localProvider.AuditSchemaProvider.Delete(transactionManager, entity);
				
			    // Delete is synced only after the provider call succeeds, and rolled back together
			    // with it on failure.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, localTrans);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
			
			return retval;
		}
		
		/// <summary>
		///	Deletes a collection of AuditSchema objects from the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual TList<AuditSchema> Delete(TList<AuditSchema> entityCollection)
		{
			bool localTrans = false;
			
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out localTrans, out _provider);			

				// The list is built before the provider delete runs, so sync still gets every
				// entity that was passed in.
				List<EntityBase> changes = new List<EntityBase>();
				foreach (AuditSchema e in entityCollection)
				{
				    changes.Add(e);
				}

				_provider.AuditSchemaProvider.Delete(transactionManager, entityCollection);

			    AltrixApp.Services.Get<ISyncService>()?.Sync(changes, "Delete");
				HandleTransactionCommit(transactionManager, localTrans);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///  Deletes a AuditSchema object from the database using its key.
		/// </summary>
		/// <param name="key"></param>
		public bool Delete(AuditSchemaKey key)
		{
			// Only IdAuditSchema is taken from the key, as in Get.
			return Delete(key.IdAuditSchema);
		}


		/// <summary>
		///  Deletes a row from the 'audit.AuditSchema' table.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idAuditSchema"></param>
		/// <returns>Returns true if operation suceeded otherwise, false</returns>
		public virtual bool Delete(long _idAuditSchema)
		{
			// Unlike the entity-based Delete, deleting by id sends no ISyncService notification.
			bool returnValue = false;
			
			TransactionManager transactionManager = null;
			bool _localCommit = false;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(null, out _localCommit, out _provider);	
			
				returnValue = _provider.AuditSchemaProvider.Delete(transactionManager, _idAuditSchema);
				
				HandleTransactionCommit(transactionManager, _localCommit);
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
				
			}
			return returnValue;
		} // end method 
		#endregion
		#region DeepLoad

        /// <summary>
        /// Deep Loads the specified <c>AuditSchema</c> object.
        /// </summary>
		/// <param name="_idAuditSchema">Primary key.</param>
        /// <param name="deep">If true, the referenced <c>AuditSchema</c> object's properties will be set (recursively, if references exists on referenced objects). If false then all columns are loaded passively, i.e. the primary table columns only.</param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">Type[] of child types to exclude or include in load.</param>
        /// <returns>Returns the <c>AuditSchema</c> Type.</returns>
		/// <remarks>Deep Loads the specified <c>AuditSchema</c> object.</remarks>
        public virtual AuditSchema DeepLoadByIdAuditSchema(long _idAuditSchema, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is never read again; the method goes on without using it.
			bool _logicalTransaction = ConnectionScope.Current.HasTransaction;			
			// The row is read first; an unknown id returns null without any deep load.
			AuditSchema entity = GetByIdAuditSchema(_idAuditSchema);
            if(entity != null)
                this.DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}

        /// <summary>
        /// Deep Load the entity.
        /// </summary>
        public virtual void DeepLoad(AuditSchema entity)
        {
            // A shallow load with the default type and no child-type filter.
            this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load the entity.
        /// </summary>
        /// <param name="deep">If true, the referenced <c>AuditSchema</c> object's properties will be set (recursively, if references exists on referenced objects). If false then all columns are loaded passively, i.e. the primary table columns only.</param>
        public virtual void DeepLoad(AuditSchema entity, bool deep)
        {
         	this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
        		
        /// <summary>
        /// Deep Load the entity.
        /// </summary>
        /// <param name="entity">AuditSchema object to load.</param>
        /// <param name="deep">If true, the referenced <c>AuditSchema</c> object's properties will be set (recursively, if references exists on referenced objects). If false then all columns are loaded passively, i.e. the primary table columns only.</param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">Type[] of child types to exclude or include in load.</param>
        public virtual void DeepLoad(AuditSchema entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
            try
            {
				// Loads use no local-commit flag, so no commit happens on this path.
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				
				Debug.Assert(_provider != null);
				_provider.AuditSchemaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

				
            }
            catch (Exception ex)
            {
				HandleTransactionRollback(transactionManager);				
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				} // if exception is not handled...
            }
        }
	        
        #region DeepLoad By TList        
        /// <summary>
        /// Deep Loads the specified <c>TList&lt;AuditSchema&gt;</c> collection.
        /// </summary>
        /// <param name="entityCollection">TList&lt;AuditSchema&gt; collection to load.</param>
        public virtual void DeepLoad(TList<AuditSchema> entityCollection)
        {
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the specified <c>TList&lt;AuditSchema&gt;</c> collection.
        /// </summary>
        /// <param name="entityCollection">TList&lt;AuditSchema&gt; collection to load.</param>
        /// <param name="deep">If true, the referenced <c>AuditSchema</c> object's properties will be set (recursively, if references exists on referenced objects). If false then all columns are loaded passively, i.e. the primary table columns only.</param>
        public virtual void DeepLoad(TList<AuditSchema> entityCollection, bool deep)
        {
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);        
        }
        #endregion
        
		/// <summary>
		/// Deep Loads the specified <c>AuditSchema</c> collection.
		/// </summary>
		/// <param name="entityCollection">AuditSchema collection to load.</param>
        /// <param name="deep">If true, the referenced <c>AuditSchema</c> object's properties will be set (recursively, if references exists on referenced objects). If false then all columns are loaded passively, i.e. the primary table columns only.</param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">Type[] of child types to exclude or include in load.</param>
        public override void DeepLoad(TList<AuditSchema> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// Loads the whole collection in one provider call inside the same transaction
				// scope.
				transactionManager = HandleTransactionAndProviderSetup(null, out _provider);
				
				_provider.AuditSchemaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

				
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
        }
		

		#endregion

        #region DeepSave
		
		/// <summary>
		/// Deep Save the entire object graph of the <c>AuditSchema</c> object.
		/// </summary>
		/// <param name="entity">The <c>AuditSchema</c> object to save.</param>
		/// <returns>Success or failure</returns>
        public override bool DeepSave(AuditSchema entity)
		{
			// Saves with the default mode and no child-type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <c>AuditSchema</c> object.
		/// </summary>
		/// <param name="entity">The <c>AuditSchema</c> to save.</param>
        /// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">Type[] of child types to exclude or include in deep save.</param>
		/// <returns>Success or failure</returns>
        public override bool DeepSave(AuditSchema entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool localTrans = false;
			TransactionManager transactionManager = null;						
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// Deep save uses its own transaction when none is ambient, so the whole graph
				// commits or rolls back together.
				transactionManager = HandleTransactionAndProviderSetup(null, out localTrans, out _provider);			
				
				// No sync call is made here, unlike Insert, Update, Save and Delete.
				returnValue = _provider.AuditSchemaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, localTrans);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
			return returnValue;
		}
		
		#region DeepSaveTList
		
		/// <summary>
		/// Deep Save the entire object graph of the <c>TList&lt;AuditSchema&gt;</c> collection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;AuditSchema&gt; collection to save.</param>
		/// <returns>Success or failure</returns>
		public virtual bool DeepSave(TList<AuditSchema> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <c>TList&lt;AuditSchema&gt;</c> collection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;AuditSchema&gt; collection to save.</param>
        /// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">Type[] of child types to exclude or include in deep save.</param>
		/// <returns>Success or failure</returns>
        public override bool DeepSave(TList<AuditSchema> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool localTrans = false;
			TransactionManager transactionManager = null;						
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out localTrans, out _provider);			
				
				// The whole collection is saved in one provider call, so a failure rolls back
				// every entity in the batch.
				returnValue = _provider.AuditSchemaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, localTrans);
				
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{					
					throw;
                } // if exception is not handled...
			}
			
			return returnValue;
		}
		
		#endregion
        #endregion
	} // end class
}

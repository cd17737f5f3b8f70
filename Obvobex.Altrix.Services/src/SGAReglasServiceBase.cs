using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;

using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#region Obvobex.Altrix.Services

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'SGAReglas' table.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class SGAReglasServiceBase : ServiceBase<SGAReglas, SGAReglasKey>, IEntityServiceModel
	{
		#region Consrtuctor

		///<summary>
		///</summary>
		public SGAReglasServiceBase()
		{
		}
		#endregion
		
		
		#region Convenience Method
        /// <summary>
		/// Creates a new <see cref="SGAReglas"/> instance and sets the default values.
		/// </summary>
		/// <param name="_idRegla"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_idFamilia"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_permitir"></param>
		/// <param name="_prioridad"></param>
		/// <param name="_activa"></param>
		/// <param name="_idSubFamilia"></param>
		/// <returns>An instance of the <see cref="SGAReglas"/> class.</returns>
		public static SGAReglas CreateSGAReglas(long _idRegla, string _descripcion, String _idFamilia, String _idArticulo, bool _permitir, int? _prioridad, bool? _activa, String _idSubFamilia)
		{
			// Only fills the fields from the arguments; nothing is read from or written to the
			// data store here.
			SGAReglas entity = new SGAReglas();
			
			entity.IdRegla = _idRegla;
			entity.Descripcion = _descripcion;
			entity.IdFamilia = _idFamilia;
			entity.IdArticulo = _idArticulo;
			entity.Permitir = _permitir;
			entity.Prioridad = _prioridad;
			entity.Activa = _activa;
			entity.IdSubFamilia = _idSubFamilia;
			
			return entity;		
		}
		#endregion Convenience Method
		
		#region Generated Custom Service Methods
		
		///<summary>
		/// Gets Records By IdArticulo
		///</summary>
		///<param name="_idArticulo"></param>
		///<returns></returns>
		public virtual TList<SGAReglas> GetByIdArticulo(string _idArticulo)
		{
			TList<SGAReglas> _tmpList = null;
		
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _provider);
				
				// The provider result is wrapped in a new TList, so callers get their own list
				// rather than the provider's.
				_tmpList = new TList<SGAReglas>(_provider.SGAReglasProvider.GetByIdArticulo(_tm, _idArticulo));
			
				return _tmpList;
			}
			catch(Exception _ex)
			{
				// On failure the transaction is rolled back first. If the exception policy then
				// reports it as handled, nothing is rethrown and the caller gets null rather than
				// an empty list.
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return null;
		} 
		
		///<summary>
		/// Gets Records By IdFamilia
		///</summary>
		///<param name="_idFamilia"></param>
		///<returns></returns>
		public virtual TList<SGAReglas> GetByIdFamilia(string _idFamilia)
		{
			TList<SGAReglas> _tmpList = null;
		
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _provider);
				
				// Same pattern as GetByIdArticulo: a new TList wraps the provider rows, and a
				// handled failure returns null.
				_tmpList = new TList<SGAReglas>(_provider.SGAReglasProvider.GetByIdFamilia(_tm, _idFamilia));
			
				return _tmpList;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return null;
		} 
		
		///<summary>
		/// Gets Records By IdSubFamilia
		///</summary>
		///<param name="_idSubFamilia"></param>
		///<returns></returns>
		public virtual TList<SGAReglas> GetByIdSubFamilia(string _idSubFamilia)
		{
			TList<SGAReglas> _tmpList = null;
		
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _provider);
				
				// Same pattern as GetByIdArticulo: a new TList wraps the provider rows, and a
				// handled failure returns null.
				_tmpList = new TList<SGAReglas>(_provider.SGAReglasProvider.GetByIdSubFamilia(_tm, _idSubFamilia));
			
				return _tmpList;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return null;
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		
		#endregion
		
		#region Shared Collection handling functions
		#endregion
		
		#region Get By Index Functions
		
		///<summary>
		/// Gets a row item by a 'IdRegla' key.
		///</summary>
		///<param name="key"></param>
		///<returns></returns>
		public override SGAReglas Get(SGAReglasKey key)
		{
			// The key only carries IdRegla, so this simply forwards to the primary-key lookup.
			return GetByIdRegla(key.IdRegla);
		}
		
			
		/// <summary>
		///	Gets a record from the SGAReglasProvider based on its primary key.
		///</summary>					
		///<param name="_idRegla"></param>
		///<returns></returns>
		///<remarks></remarks>
		public virtual SGAReglas GetByIdRegla(long _idRegla)
		{
			SGAReglas _tmp = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _provider);
				
				// Yields whatever the provider returns for a missing row. A failure that the
				// policy absorbs also ends in null, so null can mean either case.
				_tmp = _provider.SGAReglasProvider.GetByIdRegla(_tm, _idRegla);
			
				return _tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return null;	
		}
			
		#endregion
		#region IComponet Members
		/// <summary>
		/// IEntityServiceModel members let generic UI or host code work with this service through
		/// object and IList, without knowing SGAReglas.
		/// </summary>
		public IList Get()
        {
            return this.GetAll();
        }
        public virtual object Add()
        {
            return AppService.Create<SGAReglas>();
        }
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException if the object is not an SGAReglas; that
            // exception is raised before Save opens any transaction.
            this.Save((SGAReglas)entity);
        }
        public bool DeleteEntity(object entity)
        {
            return this.Delete((SGAReglas)entity);
        }
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        public object GetByPrimaryKey(object key)
        {
        	// Accepts a boxed long directly. Any other key goes through its text form, so a boxed
        	// int 42 becomes "42" and then 42L. Text that does not parse, such as "abc", gives
        	// null instead of an exception.
        	if (key == null) return null;
			if (key is long) return this.GetByIdRegla((long) key );
			
			long keyOut;
			if (long.TryParse(key.ToString(), out keyOut) ) return this.GetByIdRegla(keyOut);
			return null;
        }
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed through as raw filter text and is not parsed here; its
            // syntax is whatever the provider's Find accepts.
            Obvobex.Altrix.Data.SqlFilterParameterCollection sqlParams = new  Obvobex.Altrix.Data.SqlFilterParameterCollection();
            sqlParams.FilterExpression = whereClause;
            return this.Find(sqlParams, orderBy);
        }
        public Type GetEntityType()
        {
            return typeof(SGAReglas);
        }

        #endregion

        #region Custom Methods
        /// <summary>
		///	Gets all rows from the data store.
		///</summary>
		/// <returns>Returns a typed collection of SGAReglasInfo objects.</returns>
		public override TList<SGAReglas> GetAll()
		{
			// Unlike the GetBy lookups, the provider list is returned as is, without being wrapped
			// in a new TList.
			TList<SGAReglas> _tmpList = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _provider);
				
				_tmpList = _provider.SGAReglasProvider.GetAll(_tm);
			
				return _tmpList;
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return null;
		}
		
        /// <summary>
		///	Gets rows from the datasource based on the WHERE clause.
		///</summary>
		///<param name="whereClause"> A <see cref="SGAReglasInfo"/> instance that contains the parameter values.
		///This is typically the .ToString() value of the <see cref="WhereClause"/> property of a custom <see cref="SGAReglasQuery"/> instance.
		///</param>
		////// <returns>Typed collection of type class SGAReglasInfo objects</returns>
		public virtual TList<SGAReglas> Find(string whereClause)
		{
			// Goes through Search, which returns IList, and casts back with as. The result is null
			// if Find returned null after a handled failure.
			return Search(whereClause, null) as TList<SGAReglas>;
		}

        /// <summary>
		///	Gets a row from the data source using a formatted where clause.
		///</summary>
		///<param name="parameters"> A <see cref="SGAReglasInfo"/> instance that contains the parameter values.
		/// This is typically the .ToString() value of the <see cref="WhereClause"/> property of a custom <see cref="object"/> instance.
		///</param>
		/// <returns>Returns a typed collection of SGAReglasInfo objects.</returns>
		public virtual TList<SGAReglas> Find(IFilterParameterCollection parameters)
		{
		    return Find(parameters, null);	
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the WHERE clause.
		///</summary>
		///<param name="parameters"> A <see cref="SGAReglasInfo"/> instance that contains the parameter values.
		/// This is typically the .ToString() value of the <see cref="WhereClause"/> property of a custom <see cref="object"/> instance.
		///</param>
		///<param name="orderBy">A <see cref="SGAReglasInfo"/> instance that contains the parameter values.
		/// This is typically the .ToString() value of the <see cref="OrderBy"/> property of a custom <see cref="object"/> instance.
		///</param>
		////// <returns>Typed collection of type class SGAReglasInfo objects</returns>
		public virtual TList<SGAReglas> Find(IFilterParameterCollection parameters, string orderBy)
		{			
			TransactionManager _tm = null;
			TList<SGAReglas> _tmpList = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _provider);
				// There is no return inside the try, so a failure absorbed by the policy leaves
				// _tmpList null and null is returned.
				_tmpList = _provider.SGAReglasProvider.Find(_tm, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return _tmpList;
		}
		
		/// <summary>
		/// Method to insert a typed instance into the primary datasource.
		/// </summary>
		/// <param name="entity"> A <see cref="SGAReglasInfo"/> instance that is the basis for the insert
		/// values.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		public override bool Insert(SGAReglas entity)
		{		
			bool _result = false;
			bool _bizTalkExceptionRaised = false;							
			TransactionManager _tm = null;
			try
			{
				SqlNetTiersProvider _provider;
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _bizTalkExceptionRaised, out _provider);
				_result = _provider.SGAReglasProvider.Insert(_tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The sync call runs before the commit and inside the try. If it throws, the
				// insert is rolled back. When no ISyncService is registered, the ?. skips the call
				// and the insert is still committed.
				syncService?.Sync(entity, "Insert");
				this.HandleTransactionCommit(_tm, _bizTalkExceptionRaised);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			// Stays false if the provider reported failure or if the exception policy absorbed an
			// error.
			return _result;
		}
		
		/// <summary>
		/// Method to insert a collection of typed instance into the primary datasource.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList<T>"/> instance that this method will insert
		///els into the database..</param>
		/// <returns>Returns the entityCollectionbool indicating if the operation succeeded.</returns>
		public virtual TList<SGAReglas> Insert(TList<SGAReglas> entityCollection)
		{
			bool _result = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _result, out _provider);

				// The rows are copied into a List<EntityBase> because Sync takes that list type;
				// the copy is made before the insert so it holds the same entity references.
				List<EntityBase> validationRequest = new List<EntityBase>();

				foreach (EntityBase row in entityCollection)
				{
					validationRequest.Add(row);
				}

				// The provider's return value is ignored, so the caller cannot tell success from
				// failure through this overload.
				_provider.SGAReglasProvider.Insert(_tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(validationRequest, "Insert");
				this.HandleTransactionCommit(_tm, _result);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			// The same collection instance is returned even when the insert failed and the policy
			// absorbed the error.
			return entityCollection;
		}
		
		/// <summary>
		/// Method to Update a typed instance into the primary datasource.
		/// </summary>
		/// <param name="entity"> A <see cref="SGAReglasInfo"/> instance that is the basis for the insert
		///values.</param>
		///<returns>Returns a boolean indicating if the operation succeeded.</returns>
		public override bool Update(SGAReglas entity)
		{
			bool _result = false;
		    
		    bool _bizTalkExceptionRaised = false;					
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _bizTalkExceptionRaised, out _provider);
				_result = _provider.SGAReglasProvider.Update(_tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync runs before the commit, so an exception thrown by the sync service rolls
				// back the update.
				syncService?.Sync(entity, "Update");
				this.HandleTransactionCommit(_tm, _bizTalkExceptionRaised);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return _result;
		}		

		/// <summary>
		/// Method .
		/// </summary>
		/// <param name="entity">A <see cref="TList<T>"/> instance that this method will insert/update
		///els into the database.</param>
		/// <returns>.</returns>
		public virtual TList<SGAReglas> Update(TList<SGAReglas> entityCollection)
		{
			bool _result = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _result, out _provider);

				List<EntityBase> validationRequest = new List<EntityBase>();

				// The rows are copied into EntityBase form for Sync before the provider call; the
				// list holds the same objects.
				foreach (EntityBase row in entityCollection)
				{
					validationRequest.Add(row);
				}

				_provider.SGAReglasProvider.Update(_tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(validationRequest, "Update");
				this.HandleTransactionCommit(_tm, _result);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			// The caller's collection is returned unchanged as an instance, whatever the outcome
			// of the update.
			return entityCollection;
		}
		
		// <summary>
		/// Method save a typed instance into the primary datasource.
		/// </summary>
		/// <param name="entity"> A <see cref="SGAReglas"/> instance that is the basis for the insert
		///values.</param>
		///<returns>Returns true if the operation is successful.</returns>
		public override SGAReglas Save(SGAReglas entity)
		{
			bool _result = false;
			    							
			TransactionManager _tm = null;
			try
			{
				SqlNetTiersProvider _provider;
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _result, out _provider);
				// Save may insert or update, but the sync service is always told "Update" for it.
				_provider.SGAReglasProvider.Save(_tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
				this.HandleTransactionCommit(_tm, _result);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			// The argument itself is returned, not a reloaded copy, and it is returned even after
			// a handled failure.
			return entity;
		}
		
		///<summary>
		/// Method to insert or update a Collection within a single transaction.
		///</summary>
		///<remarks>The lists are reconciled against the database based on the primary key values.</remarks>
		///<param name="entityCollection"></param>
		///<returns></returns>
		public virtual TList<SGAReglas> Save(TList<SGAReglas> entityCollection)
		{
			bool _result = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _result, out _provider);

				List<EntityBase> validationRequest = new List<EntityBase>();

				// The rows are copied for Sync before Save; any keys the provider assigns show up
				// on these same objects.
				foreach (EntityBase row in entityCollection)
				{
					validationRequest.Add(row);
				}

				_provider.SGAReglasProvider.Save(_tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported once as "Update", even if Save inserted or deleted
				// some rows.
				syncService?.Sync(validationRequest, "Update");
				this.HandleTransactionCommit(_tm, _result);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return entityCollection;
		}
				
		// <summary>
		/// Method to Delete a typed instance into the primary datasource.
		/// </summary>
		/// <param name="entity"> A <see cref="SGAReglasInfo"/> instance that is the basis for the insert
		///values.</param>
		///<returns>Returns a Boolean indicating if the transaction succeeded.</returns>
		public override bool Delete(SGAReglas entity)
		{
			bool _result = false;
			bool _bizTalkExceptionRaised = false;
			
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _bizTalkExceptionRaised, out _provider);
				// The provider works from the entity's key. Sync receives the entity only after
				// the delete call has returned.
				_result = _provider.SGAReglasProvider.Delete(_tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Delete");
				this.HandleTransactionCommit(_tm, _bizTalkExceptionRaised);

			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return _result;
		}
		
		/// <summary>
		/// 	Method to delete an item based on a key collection.
		/// </summary>
		/// <param name="Item"/> <see cref="TList{SGAReglas}"/> of <see cref="SGAReglas"/> instance that is the basis for the delete values.
		/// <returns>Returns a Boolean indicating if the transaction succeeded.</returns>
		public virtual TList<SGAReglas> Delete(TList<SGAReglas> entityCollection)
		{
			bool _result = false;
				
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _result, out _provider);

                // The rows are copied before the delete, so Sync still gets the deleted entities
                // as objects.
                List<EntityBase> validationRequest = new List<EntityBase>();

                foreach (EntityBase row in entityCollection)
                {
                    validationRequest.Add(row);
                }

                _provider.SGAReglasProvider.Delete(_tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(validationRequest, "Delete");
				this.HandleTransactionCommit(_tm, _result);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex,layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return entityCollection;
		}
		
		///<summary>
		///	Deletes a row from the datasource by a primary key.
		///</summary>
		///<param name="key"></param>
		///<returns></returns>
		public bool Delete(SGAReglasKey key)
		{
			// Forwards to the long overload, which makes no sync call.
			return Delete(key.IdRegla);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idRegla"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(long _idRegla)
		{
			bool _result = false;
			bool _bizTalkExceptionRaised = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _bizTalkExceptionRaised, out _provider);
				
				// Deletes by key only, with no entity loaded and no ISyncService notification,
				// unlike Delete(SGAReglas).
				_result = _provider.SGAReglasProvider.Delete(_tm, _idRegla);
				this.HandleTransactionCommit(_tm, _bizTalkExceptionRaised);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return _result;
		}
		
		#endregion
		
		#region Enterprise Data Block Generated Methods - Do not modify or delete

		// FK FK_SGAReglas_SGAReglasAlmacen 
		
		///<summary>
		/// Gets a typed collection record based on the FK_SGAReglas_SGAReglasAlmacen
		/// foreign key constraint.
		///</summary>
		///<param name="_idSysAlmacen"></param>
		///<returns>An <see cref="TList{SGAReglas}"/> class.</returns>
		public virtual TList<SGAReglas> GetByIdSysAlmacenFromSGAReglasAlmacen(int _idSysAlmacen)
		{
			SqlNetTiersProvider _provider;
			TransactionManager _tm = null;
			TList<SGAReglas> _tmpList;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _provider);
			
				// A missing warehouse id yields whatever the provider returns for it; a handled
				// failure returns null explicitly below.
				_tmpList = _provider.SGAReglasProvider.GetByIdSysAlmacenFromSGAReglasAlmacen(_tm, _idSysAlmacen);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
				return null;
			}
         
			return _tmpList;
		}
		
		#endregion
		
		#region DeepLoad region

		#region Generated Properties and Methods
		
		///<summary>
		/// Deep Loads By Primary Key - IdRegla (PK)	
		///</summary>
		/// <param name="_idRegla">Key which defines the record you want to return.</param>
        /// <param name="deep">If true, all nested collections will be loaded. If false, just the basic entity will be loaded..</param>
        /// <param name="deepLoadType">Type which defines which child items will be loaded into the complex type returned. Include will only return the explicitly passed in types. Exclude will return all BUT the explicitly passed in types.</param>
		/// <param name="childTypes">Child types to Include/Exclude in the Deep Load.</param>
		/// <returns>SGAReglas</returns>
		public virtual SGAReglas DeepLoadByIdRegla(long _idRegla, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;			
			// Runs the lookup in its own setup. When no row matches, no deep load is attempted and
			// null is returned.
			SGAReglas tmpSGAReglas = GetByIdRegla(_idRegla);
			
			if (tmpSGAReglas != null)
			{
				DeepLoad(tmpSGAReglas, deep, deepLoadType, childTypes);	
			}
					
			return tmpSGAReglas;
		}

		///<summary>
		/// Deep load child collections for SGAReglas object.
		///</summary>	
		public virtual void DeepLoad(SGAReglas entity)
		{
			// With deep false and no child types, only the directly related objects of the entity
			// are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep load child collections for SGAReglas object.
		///</summary>	
		/// <param name="deep"> If true, all nested collections will be loaded. If false, just the basic entity will be loaded.</param>
		public virtual void DeepLoad(SGAReglas entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep load child collections for SGAReglas object.
		///</summary>	
        /// <param name="deep">Boolean flag if all nested collections will be loaded or just the basic entity.</param>
        /// <param name="deepLoadType">Include will only return the explicitly passed in types. Exclude will return all BUT the explicitly passed in types.</param>
        /// <param name="childTypes">Child types to Include/Exclude in the Deep Load.</param>
		public virtual void DeepLoad(SGAReglas entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{					
			TransactionManager _tm = null; 
            SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _provider);
				
				// Loads into the passed entity in place; nothing is returned, so a handled failure
				// is visible only as unloaded children.
				_provider.SGAReglasProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
		}
		
				
		///<summary>
		/// Deep load child collections for a TList<SGAReglas> object.
		///</summary>
		public virtual void DeepLoad(TList<SGAReglas> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to each row in the collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load child collections for a TList<SGAReglas> object.
		///</summary>	
		/// <param name="deep"> If true, all nested collections will be loaded. If false, just the basic entity will be loaded.</param>
		public virtual void DeepLoad(TList<SGAReglas> entityCollection, bool deep) 
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load child collections for a TList<SGAReglas> object.
		///</summary>	
        /// <param name="deep"> If true, all nested collections will be loaded. If false, just the basic entity will be loaded.</param>
        /// <param name="deepLoadType">Include will only return the explicitly passed in types. Exclude will return all BUT the explicitly passed in types.</param>
        /// <param name="childTypes">Child types to Include/Exclude in the Deep Load.</param>
		public override void DeepLoad(TList<SGAReglas> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager _tm = null; 
            SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _provider);
				
				// Fills every entity in the collection in place, in one setup, for all rows
				// together.
				_provider.SGAReglasProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
		}

		#endregion
		
		#endregion
        #region DeepSave Method

        /// <summary>
        /// Saves an entity and all of it's hierarchy to the database.
        /// </summary>
		/// <param name="entity">The <see cref="SGAReglas"/> instance.</param>
		/// <returns> Returns true if operation is successful.</returns>
		/// <exception cref="System.Exception">If any update fails</exception>
		/// <exception cref="System.ArgumentNullException">If the SGAReglas object is null.</exception>
		public override bool DeepSave(SGAReglas entity)
        {
            // With IncludeChildren and no child types, only the entity itself and the children the
            // provider chooses by default are saved.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
	
		/// <summary>
        /// Saves an entity and all of it's hierarchy to the database.
        /// </summary>
		/// <param name="entity">The <see cref="SGAReglas"/> instance.</param>
		/// <param name="deepSaveType">Include will only return the explicitly passed in types. Exclude will return all BUT the explicitly passed in types.</param>
		/// <param name="childTypes">Child types to Include or Exclude in the DeepSave</param>
		/// <returns> Returns true if operation is successful.</returns>
		/// <exception cref="System.Exception">If any update fails.</exception>
		/// <exception cref="System.ArgumentNullException">If the SGAReglas object is null.</exception>
		public override bool DeepSave(SGAReglas entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _result = false;
			bool _bizTalkExceptionRaised = false;

			TransactionManager _tm = null;
            SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _bizTalkExceptionRaised, out _provider);
				
				// DeepSave does not call the sync service, so changes to the hierarchy saved here
				// are not reported.
				_result = _provider.SGAReglasProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
		
				this.HandleTransactionCommit(_tm, _bizTalkExceptionRaised);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return _result;
		}
		
		/// <summary>
        /// Saves a collection of entities and all of their hierarchy to the database.
        /// </summary>
		/// <param name="entityCollection"><see cref="TList<SGAReglas>"/> instance.</param>
		/// <returns> Returns true if operation is successful.</returns>
		/// <exception cref="System.Exception">If any update fails.</exception>
		/// <exception cref="System.ArgumentNullException">If the SGAReglas collection is null.</exception>
		public virtual bool DeepSave(TList<SGAReglas> entityCollection)
        {        
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
        
        /// <summary>
        /// Saves an entity and all of it's hierarchy to the database.
        /// </summary>
		/// <param name="entityCollection">The <see cref="TList<SGAReglas>"/> instance.</param>
		/// <param name="deepSaveType">Include will only return the explicitly passed in types. Exclude will return all BUT the explicitly passed in types.</param>
		/// <param name="childTypes">Child types to Include/Exclude in the Deep Save.</param>
		/// <returns> Returns true if operation is successful.</returns>
		/// <exception cref="System.Exception">If any update fails.</exception>
		/// <exception cref="System.ArgumentNullException">If the SGAReglas collection is null.</exception>
		public override bool DeepSave(TList<SGAReglas> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _result = false;
			bool _bizTalkExceptionRaised = false;
			TransactionManager _tm = null;
            SqlNetTiersProvider _provider;
			try
			{
				// get connection from service layer
				_tm = this.HandleTransactionAndProviderSetup(_tm, out _bizTalkExceptionRaised, out _provider);
				
				// The whole collection is saved in one transaction setup. Any failure rolls back
				// all of it, and the method then returns false if the policy absorbs the error.
				_result = _provider.SGAReglasProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
				
				this.HandleTransactionCommit(_tm, _bizTalkExceptionRaised);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;//rethrow if the exception policy hasn't handled it.
			}
			return _result;
		}
		
		#endregion DeepSave Method
	}
}
#endregion

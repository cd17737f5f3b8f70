#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///		This class is the base class for any <see cref="TipoTareaService"/> implementation.
    ///		It exposes the methods associated with the Table 'dbo.TipoTarea'.
    /// </summary>
    [CLSCompliant(true)]
    [DataObject]
    public class TipoTareaServiceBase : ServiceBase<TipoTarea, TipoTareaKey>, IEntityServiceModel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoTareaServiceBase"/> class.
        /// </summary>
        public TipoTareaServiceBase()
        {
        }

		#endregion Constructors		

        #region Custom Methods

        /// <summary>
		/// Creates a new <see cref="TipoTarea"/> instance.
        /// </summary>
        public static TipoTarea CreateTipoTarea(int _idTipoTarea, string _tipoTarea, string _descripcionTipoTarea)
        {
            // Only the three given fields are set. All other properties keep their constructor
            // defaults.
            TipoTarea entity = new TipoTarea();
            entity.IdTipoTarea = _idTipoTarea;
            entity.TipoTarea = _tipoTarea;
            entity.DescripcionTipoTarea = _descripcionTipoTarea;
            return entity;
        }

        #endregion Custom Methods

        #region GetBy Methods

        /// <summary>
        ///	<para>Gets an instance of <see cref="TipoTarea"/>'s class using the supplied key.</para>
        /// </summary>
        /// <param name="key">The unique identifier of the <see cref="TipoTarea"/> instance.
        /// <see cref="TipoTareaKey.KeyValue"/> returns the value of the unique identifier.</param>
        /// <returns>Returns an instance of the Entity Class or <c>null</c> if not found.</returns>
        public override TipoTarea Get(TipoTareaKey key)
        {
            // Only IdTipoTarea is read from the key.
            return GetByIdTipoTarea(key.IdTipoTarea);
        }


		/// <summary>
		///	<para>Gets an instance of <see cref="TipoTarea"/>'s class using the supplied <see cref="TipoTareaKey"/>.</para>
		/// </summary>
		/// <returns>Returns an instance of the Entity Class or <c>null</c> if not found.</returns>
		public virtual TipoTarea GetByIdTipoTarea(int _idTipoTarea)
		{
			// The result starts as null, so a missing row and a suppressed exception both return
			// null.
			TipoTarea _tipoTarea = null;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				// Read paths take no commit flag and never commit. They only roll back on failure.
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _tmpProvider);

				// Get instance using EntityProvider
				_tipoTarea =  _tmpProvider.TipoTareaProvider.GetByIdTipoTarea(_txmgr, _idTipoTarea);
			}
			catch (Exception _ex)
			{
				// The rollback runs before the policy decides, so the transaction is undone
				// whether or not the exception is rethrown.
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					// if policy execution returns true then meaning the exception can be propagated,
					// allow propagation of exception
					throw;
				}
			}			
			return _tipoTarea;
		}		

        #endregion GetBy Methods

        #region IEntityServiceModel Members

        /// <summary>
        /// This returns the typed TList from GetAll as a non-generic IList for the entity service
        /// model. It is null when the policy suppressed an error.
        /// </summary>
        public IList Get()
        {
			return this.GetAll();
        }

        /// <summary>
        /// Creates a new, unsaved instance of a business object (entity).
        /// </summary>
        /// <returns>TipoTarea</returns>
        public virtual object Add()
        {
            // The instance comes from AppService and is not saved until Save or Insert is called.
            return AppService.Create<TipoTarea>();
        }

        public void SaveEntity(object entity)
        {
            // Entity must be a TipoTarea, or the cast throws InvalidCastException before any
            // transaction starts.
            this.Save((TipoTarea) entity);
        }

        public bool DeleteEntity(object entity)
        {
            return this.Delete((TipoTarea) entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Gets an object by primary key
        /// </summary>
        /// <param name="key">The primary key of the object
        /// if the primary key is a composite key, then the Key object must implement
        /// a properly overriden toString method that can generate a String representing the key values.
        /// Along with a matching KeyConverter whose ConvertFromString method can be used rehydrate a
        /// key instance from the String returned by its ConvertToString method.
        /// </param>
        /// <returns>A entity class instance</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the data source.
            if (key == null)
                return null;

            // A boxed int is used directly. Any other type falls through to string parsing.
            if (key is int)
                return GetByIdTipoTarea((int)key);

            // try to parse the string
            int enumeratedKey;
            // Any key whose text parses as an int is accepted. For example, "42" or a boxed long
            // 42 both fetch id 42. The text "abc", or a long such as 5000000000 that overflows
            // int, returns null.
            if (int.TryParse(key.ToString(), out enumeratedKey))
                return GetByIdTipoTarea(enumeratedKey);

            return null;
        }

		/// <summary>
		/// Finds rows in DataBase and returns TList of results.
		/// </summary>
		/// <param name="whereClause">Optional filter to applie (Please ommit the "WHERE" word)</param>
		/// <param name="orderBy">Optional orderBy clause (Please ommit the "ORDER BY" words)</param>
		public IList Search(String whereClause, String orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression without the WHERE
			// keyword. A null orderBy leaves the results unsorted by this layer.
			parameters.FilterExpression = whereClause;

			return this.Find(parameters, orderBy);
		}

        public Type GetEntityType()
        {
            return typeof (TipoTarea);
        }

        #endregion

        #region Get Methods

		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed <see cref="TList&lt;TipoTarea&gt;"/> instance.</returns>
		public override TList<TipoTarea> GetAll()
		{
			TList<TipoTarea> list = null;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _tmpProvider);

				list = _tmpProvider.TipoTareaProvider.GetAll(_txmgr);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return list;
		}

        #endregion Get Methods

        #region Find Methods

		/// <summary>
		/// Finds rows matching the supplied filter.
		/// </summary>
		/// <param name="whereClause">Filter to apply (Please ommit the "WHERE" word)</param>
		public virtual TList<TipoTarea> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find(parameters,
			// orderBy). After a suppressed error it is null.
			return (TList<TipoTarea>) Search(whereClause, null);
		}

		/// <summary>
		/// Finds rows matching the supplied filter parameters.
		/// </summary>
		public virtual TList<TipoTarea> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// Finds rows matching the supplied filter parameters, sorted by the supplied clause.
		/// </summary>
		public virtual TList<TipoTarea> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _txmgr = null;
			TList<TipoTarea> list = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _tmpProvider);

				list = _tmpProvider.TipoTareaProvider.Find(_txmgr, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return list;
		}

        #endregion Find Methods

        #region Insert Methods

		/// <summary>
		/// Inserts a <see cref="TipoTarea"/> into the DataSource.
		/// </summary>
		public override bool Insert(TipoTarea entity)
		{
			// Both outcomes of the policy apply here. If the policy lets the exception propagate,
			// it is rethrown. If it suppresses it, the method returns false after the rollback, so
			// false means either the provider refused the row or the failure was swallowed.
			bool result = false;
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;

			try
			{
				SqlNetTiersProvider _tmpProvider;
				// The flag out of setup records whether this call opened the provider or
				// transaction. The commit below uses it, so a caller's outer transaction is left
				// for that caller to commit.
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				result = _tmpProvider.TipoTareaProvider.Insert(_txmgr, entity);
				// The sync report runs inside the try, after the provider call. An exception from
				// it rolls back the insert the same way a database error would. When no
				// ISyncService is registered, the null-conditional call skips the report.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		/// <summary>
		/// Inserts a collection of <see cref="TipoTarea"/> into the DataSource.
		/// </summary>
		public virtual TList<TipoTarea> Insert(TList<TipoTarea> entityCollection)
		{
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				// The items are copied into a List<EntityBase> so the whole batch goes to the
				// collection overload of Sync. The copy is made before the provider call and holds
				// the same entity references.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					entities.Add(item);
				}

				_tmpProvider.TipoTareaProvider.Insert(_txmgr, entityCollection);
				// A single sync call covers the whole batch. It runs only after the provider
				// insert returned without throwing.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection instance is always returned, even when the policy suppressed an
			// error. The return value therefore does not show whether the insert succeeded.
			return entityCollection;
		}

        #endregion Insert Methods

        #region Update Methods

		/// <summary>
		/// Updates a <see cref="TipoTarea"/> in the DataSource.
		/// </summary>
		public override bool Update(TipoTarea entity)
		{
			bool result = false;
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;

			try
			{
				SqlNetTiersProvider _tmpProvider;
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				result = _tmpProvider.TipoTareaProvider.Update(_txmgr, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		/// <summary>
		/// Updates a collection of <see cref="TipoTarea"/> in the DataSource.
		/// </summary>
		public virtual TList<TipoTarea> Update(TList<TipoTarea> entityCollection)
		{
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					entities.Add(item);
				}

				_tmpProvider.TipoTareaProvider.Update(_txmgr, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

        #endregion Update Methods

        #region Save Methods

		/// <summary>
		/// Saves a <see cref="TipoTarea"/> to the DataSource.
		/// </summary>
		public override TipoTarea Save(TipoTarea entity)
		{
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;

			try
			{
				SqlNetTiersProvider _tmpProvider;
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				_tmpProvider.TipoTareaProvider.Save(_txmgr, entity);
				// Save reports "Update" to the sync service whatever the provider did with the
				// row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}

		/// <summary>
		/// Saves a collection of <see cref="TipoTarea"/> to the DataSource.
		/// </summary>
		public virtual TList<TipoTarea> Save(TList<TipoTarea> entityCollection)
		{
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					entities.Add(item);
				}

				_tmpProvider.TipoTareaProvider.Save(_txmgr, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

        #endregion Save Methods

        #region Delete Methods

		/// <summary>
		/// Deletes a <see cref="TipoTarea"/> from the DataSource.
		/// </summary>
		public override bool Delete(TipoTarea entity)
		{
			bool result = false;
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;

			try
			{
				SqlNetTiersProvider _tmpProvider;
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				result = _tmpProvider.TipoTareaProvider.Delete(_txmgr, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes a collection of <see cref="TipoTarea"/> from the DataSource.
		/// </summary>
		public virtual TList<TipoTarea> Delete(TList<TipoTarea> entityCollection)
		{
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					entities.Add(item);
				}

				_tmpProvider.TipoTareaProvider.Delete(_txmgr, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		/// <summary>
		/// Deletes the row identified by the supplied key.
		/// </summary>
		public bool Delete(TipoTareaKey key)
		{
			// This routes through the id overload, so it follows the same path as Delete(int).
			return Delete(key.IdTipoTarea);
		}

		/// <summary>
		/// Deletes the row identified by the supplied primary key value.
		/// </summary>
		public virtual bool Delete(int _idTipoTarea)
		{
			bool result = false;
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;

			try
			{
				SqlNetTiersProvider _tmpProvider;
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				// Deleting by id passes only the key to the provider, and no sync report is made
				// on this path.
				result = _tmpProvider.TipoTareaProvider.Delete(_txmgr, _idTipoTarea);

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

        #endregion Delete Methods

        #region DeepLoad Methods

		/// <summary>
		/// Gets a <see cref="TipoTarea"/> by its primary key and deep loads its related objects.
		/// </summary>
		public virtual TipoTarea DeepLoadByIdTipoTarea(int _idTipoTarea, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// The fetch runs in its own setup scope before the deep load. A null result, meaning
			// no row was found or the error was suppressed, skips the deep load and is returned as
			// is.
			TipoTarea _tipoTarea = GetByIdTipoTarea(_idTipoTarea);
			if (_tipoTarea != null)
			{
				DeepLoad(_tipoTarea, deep, deepLoadType, childTypes);
			}
			return _tipoTarea;
		}

		/// <summary>
		/// Deep loads the related objects of a <see cref="TipoTarea"/>.
		/// </summary>
		public virtual void DeepLoad(TipoTarea entity)
		{
			// With deep false, ExcludeChildren and no child types, this loads only the direct
			// relations.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the related objects of a <see cref="TipoTarea"/>.
		/// </summary>
		public virtual void DeepLoad(TipoTarea entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the related objects of a <see cref="TipoTarea"/>.
		/// </summary>
		public virtual void DeepLoad(TipoTarea entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _tmpProvider);

				_tmpProvider.TipoTareaProvider.DeepLoad(_txmgr, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deep loads the related objects of a collection of <see cref="TipoTarea"/>.
		/// </summary>
		public virtual void DeepLoad(TList<TipoTarea> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the related objects of a collection of <see cref="TipoTarea"/>.
		/// </summary>
		public virtual void DeepLoad(TList<TipoTarea> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the related objects of a collection of <see cref="TipoTarea"/>.
		/// </summary>
		public override void DeepLoad(TList<TipoTarea> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _tmpProvider);

				_tmpProvider.TipoTareaProvider.DeepLoad(_txmgr, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

        #endregion DeepLoad Methods

        #region DeepSave Methods

		/// <summary>
		/// Saves a <see cref="TipoTarea"/> together with its related objects.
		/// </summary>
		public override bool DeepSave(TipoTarea entity)
		{
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Saves a <see cref="TipoTarea"/> together with its related objects.
		/// </summary>
		public override bool DeepSave(TipoTarea entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				result = _tmpProvider.TipoTareaProvider.DeepSave(_txmgr, entity, deepSaveType, childTypes);

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		/// <summary>
		/// Saves a collection of <see cref="TipoTarea"/> together with their related objects.
		/// </summary>
		public virtual bool DeepSave(TList<TipoTarea> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Saves a collection of <see cref="TipoTarea"/> together with their related objects.
		/// </summary>
		public override bool DeepSave(TList<TipoTarea> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool _isProviderCreatedLocally = false;
			TransactionManager _txmgr = null;
			SqlNetTiersProvider _tmpProvider = null;

			try
			{
				_txmgr = HandleTransactionAndProviderSetup(_txmgr, out _isProviderCreatedLocally, out _tmpProvider);

				result = _tmpProvider.TipoTareaProvider.DeepSave(_txmgr, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(_txmgr, _isProviderCreatedLocally);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(_txmgr);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

        #endregion DeepSave Methods
    }
}

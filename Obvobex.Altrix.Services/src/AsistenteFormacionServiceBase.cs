#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class provides a Data Abstraction Layer for the 'AsistenteFormacion' table, inheriting all
	/// necessary methods from ServiceBase.
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class AsistenteFormacionServiceBase : ServiceBase<AsistenteFormacion, AsistenteFormacionKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{		
		#region Custom Methods

		/// <summary>
		/// Create new instance of AsistenteFormacion class.
		/// </summary>
		/// <param name="_idAsistenteFormacion"></param>
		/// <param name="_idFormacion"></param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_observacionesEvaluacion"></param>
		/// <param name="_idEvaluacionFormacion"></param>
		/// <param name="_recurso"></param>
		/// <param name="_cIFDNI"></param>
		/// <param name="_idProveedor"></param>
		public static AsistenteFormacion CreateAsistenteFormacion(System.Int64 _idAsistenteFormacion, System.Int32 _idFormacion, System.String _idEmpleado, System.String _observacionesEvaluacion, System.Nullable<System.Int32> _idEvaluacionFormacion, System.String _recurso, System.String _cIFDNI, System.String _idProveedor)
		{
			AsistenteFormacion newAsistenteFormacion = new AsistenteFormacion();
			newAsistenteFormacion.IdAsistenteFormacion = _idAsistenteFormacion;
			newAsistenteFormacion.IdFormacion = _idFormacion;
			newAsistenteFormacion.IdEmpleado = _idEmpleado;
			newAsistenteFormacion.ObservacionesEvaluacion = _observacionesEvaluacion;
			newAsistenteFormacion.IdEvaluacionFormacion = _idEvaluacionFormacion;
			newAsistenteFormacion.Recurso = _recurso;
			newAsistenteFormacion.CIFDNI = _cIFDNI;
			newAsistenteFormacion.IdProveedor = _idProveedor;
			return newAsistenteFormacion;
		}

		/// <summary>
		/// Gets a collection of AsistenteFormacionCollection objects using the value specified for IdEmpleado column.
		/// </summary>
		/// <param name="_idEmpleado">Specifies the value for the IdEmpleado column.</param>
		/// <returns>Returns a collection of <c>AsistenteFormacionCollection</c>.</returns>
		public virtual TList<AsistenteFormacion> GetByIdEmpleado(System.String _idEmpleado)
		{
			TList<AsistenteFormacion> returnValue = null;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider _provider;
			
			try
			{
				// The read-only lookups take only the provider from the setup call, never commit,
				// and touch the transaction only to roll it back on failure.
				_tm = HandleTransactionAndProviderSetup(_tm, out _provider);
				// The provider result is copied into a new TList, so callers get their own list
				// rather than the provider's instance.
				returnValue = new TList<AsistenteFormacion>(_provider.AsistenteFormacionProvider.GetByIdEmpleado(_tm, _idEmpleado));
				
			}
			catch(Exception exc)
			{
				// On failure the transaction is rolled back first. The exception is rethrown only
				// when the exception policy asks for it; otherwise the method returns null.
				HandleTransactionRollback(_tm);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Gets a collection of AsistenteFormacionCollection objects using the value specified for IdProveedor column.
		/// </summary>
		/// <param name="_idProveedor">Specifies the value for the IdProveedor column.</param>
		/// <returns>Returns a collection of <c>AsistenteFormacionCollection</c>.</returns>
		public virtual TList<AsistenteFormacion> GetByIdProveedor(System.String _idProveedor)
		{
			TList<AsistenteFormacion> returnValue = null;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider _provider;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _provider);
				// The list is copied, as in GetByIdEmpleado.
				returnValue = new TList<AsistenteFormacion>(_provider.AsistenteFormacionProvider.GetByIdProveedor(_tm, _idProveedor));
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_tm);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Gets a collection of AsistenteFormacionCollection objects using the value specified for IdEvaluacionFormacion column.
		/// </summary>
		/// <param name="_idEvaluacionFormacion">Specifies the value for the IdEvaluacionFormacion column.</param>
		/// <returns>Returns a collection of <c>AsistenteFormacionCollection</c>.</returns>
		public virtual TList<AsistenteFormacion> GetByIdEvaluacionFormacion(System.Nullable<System.Int32> _idEvaluacionFormacion)
		{
			TList<AsistenteFormacion> returnValue = null;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider _provider;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _provider);
				// A null _idEvaluacionFormacion is passed through to the provider unchanged.
				returnValue = new TList<AsistenteFormacion>(_provider.AsistenteFormacionProvider.GetByIdEvaluacionFormacion(_tm, _idEvaluacionFormacion));
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_tm);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		
		#region Get By Index Functions
		/// <summary>
		/// 	Gets a AsistenteFormacion object from the datasource based on it's key.
		/// </summary>
		/// <param name="key"><see cref="AsistenteFormacionKey"/> instance that points to a AsistenteFormacion object in the datasource.</param>
		/// <returns><see cref="AsistenteFormacion"/> instance object.</returns>
		public override AsistenteFormacion Get(AsistenteFormacionKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is set up.
			return GetByIdAsistenteFormacion(key.IdAsistenteFormacion);
		}
		
		/// <summary>
		/// Gets a collection of AsistenteFormacionCollection objects using the value specified for IdFormacion column.
		/// </summary>
		/// <param name="_idFormacion">Specifies the value for the IdFormacion column.</param>
		/// <returns>Returns a collection of <c>AsistenteFormacionCollection</c>.</returns>
		public virtual TList<AsistenteFormacion> GetByIdFormacion(System.Int32 _idFormacion)
		{
			TList<AsistenteFormacion> returnValue = null;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider _provider;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _provider);
				// Unlike the IdEmpleado, IdProveedor and IdEvaluacionFormacion lookups, this
				// returns the provider's list directly, without copying it.
				returnValue =  _provider.AsistenteFormacionProvider.GetByIdFormacion(_tm, _idFormacion);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_tm);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Gets a AsistenteFormacion object using the value specified for IdAsistenteFormacion column.
		/// </summary>
		/// <param name="_idAsistenteFormacion">Specifies the value for the IdAsistenteFormacion column.</param>
		/// <returns>Returns a <c>AsistenteFormacion</c> object.</returns>
		public virtual AsistenteFormacion GetByIdAsistenteFormacion(System.Int64 _idAsistenteFormacion)
		{
			AsistenteFormacion returnValue = null;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider _provider;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _provider);
				// This returns null when no row matches, and also when an exception is swallowed
				// by the policy.
				returnValue =  _provider.AsistenteFormacionProvider.GetByIdAsistenteFormacion(_tm, _idAsistenteFormacion);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_tm);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		
		#region Entity Service Members
		
		/// <summary>
		/// Creates and returns a new System.Collections.IList object containing all AsistenteFormacion.
		/// </summary>
		/// <returns>The returned collection object is a strong typed IList that can at runtime be set to the Datasource
		/// of any WebForm data bound control. If a System.Exception occurred, null is returned.</returns>
		public System.Collections.IList Get()
		{
			// This returns the TList from GetAll as an IList. It is null if the load failed and
			// the exception was swallowed.
			return GetAll();
		}
		
		/// <summary>
		/// Adds a new AsistenteFormacion object to the datasource. 
		/// </summary>
		/// <returns>The object being added.</returns>
		public virtual Object Add()
		{
			// This only creates an instance in memory. Nothing is written until Save or Insert is
			// called.
			return Obvobex.Altrix.Services.AppService.Create<AsistenteFormacion>();
		}
		
		/// <summary>
		/// Saves the AsistenteFormacion.
		/// </summary>
		/// <param name="entity">AsistenteFormacion object to save</param>
		public void SaveEntity(Object entity)
		{
			// The cast throws InvalidCastException for any object that is not an
			// AsistenteFormacion.
			this.Save((AsistenteFormacion)entity);
		}
		
		/// <summary>
		/// Deletes the AsistenteFormacion.
		/// </summary>
		/// <param name="entity">AsistenteFormacion to delete.</param>
		/// <returns>True if operation is successfull else false.</returns>
		public bool DeleteEntity(Object entity)
		{
			// The cast throws InvalidCastException for any object that is not an
			// AsistenteFormacion.
			return this.Delete((AsistenteFormacion)entity);
		}

		/// <summary>
		/// Cancel changes.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(Object entity)
		{
			Obvobex.Altrix.Services.AppService.CancelInstance(entity);			
		}

        /// <summary>
        /// Gets an entity based on its primary key.
        /// </summary>
        /// <param name="key">The primary key to search for.</param>
        /// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
            // A null key yields null rather than an exception.
            if (key == null) return null;
            // A boxed Int64 is used directly. Any other type, such as an int or the string "42",
            // goes through its ToString text, so "42" looks up id 42.
            if (key is Int64) return this.GetByIdAsistenteFormacion((Int64)key);
            Int64 id;
            if (Int64.TryParse(key.ToString(), out id))
            {
                return this.GetByIdAsistenteFormacion(id);
            }
            // Text that does not parse as an Int64, such as "abc" or "1.5", gives null rather than
            // an error.
            return null;
        }

        /// <summary>
        /// Searches for entities using a clause and an ordering.
        /// </summary>
        /// <param name="whereClause"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = new SqlFilterParameterCollection();
			// whereClause is placed in FilterExpression as given, and the provider turns it into
			// the WHERE text.
			sqlParams.FilterExpression = whereClause;

			// This calls the two-argument Find, so the lookup runs in a transaction.
			return Find(sqlParams, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity handled by the service.
		/// </summary>
		/// <returns></returns>
		public System.Type GetEntityType()
		{
			return typeof(AsistenteFormacion);
		}
		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Gets All AsistenteFormacion objects.
		/// </summary>
        public override TList<AsistenteFormacion> GetAll()
        {
            TList<AsistenteFormacion> returnValue = null;
            TransactionManager _tm = null;

            SqlNetTiersProvider _provider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out _provider);
                returnValue =  _provider.AsistenteFormacionProvider.GetAll(_tm);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }
		
		/// <summary>
		/// Gets rows from the datasource based on the WhereClause property.
		/// </summary>
		/// <param name="whereClause">The WhereClause property is concatenated onto the PagingNetTiersProvider SQL statement when retrieving from the datasource. So for example, setting WhereClause = "WHERE ColumnName = 3"
		///  will result in a SQL statement of "SELECT Columns FROM Table WHERE ColumnName = 3"</param>
		///<returns>The strong typed collection <see cref="TList&lt;AsistenteFormacion&gt;"/> from the datasoure.</returns>
		public virtual TList<AsistenteFormacion> Find(string whereClause)
		{
		    // The cast holds because Search returns the TList from Find. A swallowed failure gives
		    // null.
		    return (TList<AsistenteFormacion>)Search( whereClause, null );
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and page boundaries.
		/// </summary>
		/// <param name="parameters">Search parameters <see cref="IFilterParameterCollection"/>.</param>
		///<returns>The strong typed collection <see cref="TList&lt;AsistenteFormacion&gt;"/> from the datasoure.</returns>
		public virtual TList<AsistenteFormacion> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast selects the orderBy overload. A null orderBy leaves the ordering
			// to the provider.
			return Find( parameters, (string) null);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and page boundaries.
		/// </summary>
		/// <param name="parameters">Search parameters <see cref="IFilterParameterCollection"/>.</param>
		/// <param name="orderBy">The ORDER BY clause.</param>
		///<returns>The strong typed collection <see cref="TList&lt;AsistenteFormacion&gt;"/> from the datasoure.</returns>
		public virtual TList<AsistenteFormacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _tm = null;
			TList<AsistenteFormacion> returnValue = null;
			
			SqlNetTiersProvider _provider;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _provider);
				returnValue = _provider.AsistenteFormacionProvider.Find(_tm, parameters, orderBy);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_tm);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a AsistenteFormacion object.
		/// </summary>
		/// <param name="entity">AsistenteFormacion object.</param>
        public override bool Insert(AsistenteFormacion entity)
        {
            bool ret = false;
            bool shouldCloseConnection;
            TransactionManager _tm = null;

            try
            {
                SqlNetTiersProvider _provider;
                // shouldCloseConnection is set by the setup call and passed back to the commit, so
                // the commit can tell whether this call opened the transaction and must finish it.
                _tm = HandleTransactionAndProviderSetup(_tm, out shouldCloseConnection, out _provider);
                // The result of the provider insert is returned, but the sync and the commit run
                // whatever its value.
                ret = _provider.AsistenteFormacionProvider.Insert(_tm, entity);
                // The sync notice is sent after the provider write and before the commit, inside
                // the same try block. If Sync throws, the insert is rolled back. The ?. makes the
                // notice optional when no ISyncService is registered.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
                HandleTransactionCommit(_tm, shouldCloseConnection);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return ret;
        }

		/// <summary>
		/// Inserts a AsistenteFormacion object using a <see cref="TList&lt;AsistenteFormacion&gt;"/>.
		/// </summary>
        /// <param name="entityCollection"><see cref="TList&lt;AsistenteFormacion&gt;"/> object.</param>
		public virtual TList<AsistenteFormacion> Insert(TList<AsistenteFormacion> entityCollection)
		{
            bool ret;
            TransactionManager _tm = null;

            try
            {
                SqlNetTiersProvider _provider;
                // Here ret holds the should-close flag from the setup call, not a result. The
                // method always returns the collection that was passed in.
                _tm = HandleTransactionAndProviderSetup(_tm, out ret, out _provider);
                // The entities are copied into a List of EntityBase before the provider write,
                // because Sync takes that list type. Each element is cast in the loop.
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }
                 // The provider's return value is discarded. Callers only learn of failure through
                 // an exception, when the policy rethrows it.
                 _provider.AsistenteFormacionProvider.Insert(_tm, entityCollection);
                // One Sync call covers the whole batch. An empty collection still sends a notice,
                // with an empty list.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");
                HandleTransactionCommit(_tm, ret);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

			// If the policy swallows an exception, the caller still gets the collection back even
			// though the insert was rolled back.
			return entityCollection;
		}

		#endregion Insert Methods
		
		#region Update Methods

        /// <summary>
        ///  Updates an existing <see cref="AsistenteFormacion"/> object in the datasource.
        /// </summary>
        /// <param name="entity"><see cref="AsistenteFormacion"/> instance object to update. 
        /// BE SURE to pass a valid <see cref="AsistenteFormacionKey"/>. In this case the primaryKey will be ignored</param>
        public override bool Update(AsistenteFormacion entity)
        {
            bool ret = false;
            bool shouldCloseConnection;
            TransactionManager _tm = null;
            try
            {
                SqlNetTiersProvider _provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out shouldCloseConnection, out _provider);

                // The row to update is chosen by the entity's key, as the provider's Update
                // defines it.
                ret = _provider.AsistenteFormacionProvider.Update(_tm, entity);
                // As with Insert, the notice comes before the commit, so a throwing sync service
                // rolls the update back.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(_tm, shouldCloseConnection);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return ret;
        }

		/// <summary>
        ///  Updates an existing <see cref="AsistenteFormacion"/> object in the datasource.
		/// </summary>
        /// <param name="entityCollection"><see cref="TList&lt;AsistenteFormacion&gt;"/> instance object to update.</param>
		public virtual TList<AsistenteFormacion> Update(TList<AsistenteFormacion> entityCollection)
		{
            bool ret;
            TransactionManager _tm = null;
            try
            {
                SqlNetTiersProvider _provider;
                // ret is the should-close flag, as in the collection Insert.
                _tm = HandleTransactionAndProviderSetup(_tm, out ret, out _provider);
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }
                _provider.AsistenteFormacionProvider.Update(_tm, entityCollection);
                // One "Update" notice is sent for the whole batch, after the provider write and
                // before the commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(_tm, ret);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

			return entityCollection;
		}

        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        /// <remarks>Determines if the object must be updated (performed only if hasBeenModified) or inserted depending on the object state.</remarks>
        public override AsistenteFormacion Save(AsistenteFormacion entity)
        {
            bool returnValue;
            TransactionManager _tm = null;

            try
            {
                SqlNetTiersProvider _provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out returnValue, out _provider);
                // The provider decides from the entity state whether to insert, update or skip.
                _provider.AsistenteFormacionProvider.Save(_tm, entity);
                // The notice is always tagged "Update", even when the provider's Save performed an
                // insert or a delete. Sync consumers therefore cannot tell those cases apart from
                // this tag.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(_tm, returnValue);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            // The same instance that was passed in is returned, so any state the provider changes
            // on it is visible to the caller.
            return entity;
        }


        /// <summary>
        /// 	Saves a entityCollection.
        /// </summary>
        public virtual TList<AsistenteFormacion> Save(TList<AsistenteFormacion> entityCollection)
        {
            bool ret;
            TransactionManager _tm = null;
            try
            {
                SqlNetTiersProvider _provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out ret, out _provider);
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }
                // Each entity is saved according to its own state, but the whole batch shares one
                // transaction and one "Update" notice.
                _provider.AsistenteFormacionProvider.Save(_tm, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(_tm, ret);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            return entityCollection;
        }

		#endregion Update Methods
		
	    #region Delete Methods

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// 	<param name="entity">. A <see cref="AsistenteFormacion"/> object.</param>
        /// <returns>Returns a boolean indicating if the deletion was successful.</returns>
        public override bool Delete(AsistenteFormacion entity)
        {
            bool ret = false;
            bool shouldCloseConnection;
            TransactionManager _tm = null;
            try
            {
                SqlNetTiersProvider _provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out shouldCloseConnection, out _provider);
                // The returned flag is the provider's result. The notice is sent whatever that
                // flag's value is.
                ret = _provider.AsistenteFormacionProvider.Delete(_tm, entity);
                // The notice carries the entity object, so it is sent before the commit, while the
                // deleted row still exists in the open transaction.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(_tm, shouldCloseConnection);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return ret;
        }

		/// <summary>
		/// 	Deletes a list of AsistenteFormacion instances.
		/// </summary>
		/// 	<param name="entityCollection">. <see cref="TList&lt;AsistenteFormacion&gt;"/>List of instance be deleted from the database.</param>
		/// <returns>Returns the collection that was passed in.</returns>
        public virtual TList<AsistenteFormacion> Delete(TList<AsistenteFormacion> entityCollection)
        {
            bool ret;
            TransactionManager _tm = null;
            try
            {
                SqlNetTiersProvider _provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out ret, out _provider);
                var entities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entities.Add(entity);
                }
                // All deletes share one transaction, so a failure rolls back the whole batch.
                _provider.AsistenteFormacionProvider.Delete(_tm, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");
                HandleTransactionCommit(_tm, ret);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

			return entityCollection;
		}

        /// <summary>
        ///  Deletes a data row in the datasource identified by its primary key.
        /// </summary>
        /// <param name="key"> A <see cref="AsistenteFormacionKey"/> instance that point to the record to delete in the datasouce.</param>
        /// <returns>Returns <c>true</c> if operation suceeded.</returns>
        public bool Delete(AsistenteFormacionKey key)
        {
            // A null key throws NullReferenceException here.
            return Delete(key.IdAsistenteFormacion);
        }

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idAsistenteFormacion">. Primary Key.</param>
		/// <returns>Returns a boolean indicating if the deletion was successful.</returns>
		public virtual bool Delete(System.Int64 _idAsistenteFormacion)
		{
			bool returnValue = false;
			bool shouldCloseConnection;
			TransactionManager _tm = null;		
			
			try
			{
				SqlNetTiersProvider _provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out shouldCloseConnection, out _provider);
				// This path deletes by id alone and sends no Sync notice, unlike Delete(entity).
				// Callers that need the notice should delete through the entity overload.
				returnValue = _provider.AsistenteFormacionProvider.Delete(_tm, _idAsistenteFormacion);
				HandleTransactionCommit(_tm, shouldCloseConnection);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;					
			}
			return returnValue;
		}

        #endregion Delete Methods

        #region DeepLoad

        /// <summary>
        /// 	Deep Loads the <see cref="AsistenteFormacion"/> object and retrieves all properties and collections as specified in the types to load.
        /// </summary>
        public virtual TList<AsistenteFormacion> DeepLoadByIdFormacion(System.Int32 _idFormacion, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
        {
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
            // GetByIdFormacion does its own transaction setup before DeepLoad sets one up again.
            TList<AsistenteFormacion> entity = GetByIdFormacion(_idFormacion);
            // DeepLoad is skipped when the lookup returned null, as it does after a swallowed
            // exception. An empty list is still passed to DeepLoad.
            if (!(entity is null))
            {
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
            return entity;
        }

        /// <summary>
        /// 	Deep Loads the <see cref="AsistenteFormacion"/> object and retrieves all properties and collections as specified in the types to load.
        /// </summary>
        public virtual AsistenteFormacion DeepLoadByIdAsistenteFormacion(System.Int64 _idAsistenteFormacion, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
        {
            bool hasTransaction = ConnectionScope.Current.HasTransaction;
            // DeepLoad is skipped when no row matched, and null is returned to the caller.
            AsistenteFormacion entity = GetByIdAsistenteFormacion(_idAsistenteFormacion);
            if (!(entity is null))
            {
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
            return entity;
        }

        /// <summary>
        /// 	Deep Loads the <see cref="AsistenteFormacion"/> object and retrieves all its child properties and collections.
        /// </summary>
		/// <param name="entity">The <see cref="AsistenteFormacion"/> object to load.</param>
        public virtual void DeepLoad(AsistenteFormacion entity)
        {
            // An empty childTypes array combined with IncludeChildren is the default used by these
            // overloads.
            DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep Loads the <see cref="AsistenteFormacion"/> object and retrieves all its child properties and collections.
        /// </summary>
		/// <param name="entity">The <see cref="AsistenteFormacion"/> object to load.</param>
		/// <param name="deep">Recursively load the <see cref="IEntity"/> graph.</param>
        public virtual void DeepLoad(AsistenteFormacion entity, bool deep)
        {
            DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep Loads the <see cref="AsistenteFormacion"/> object using the <see cref="TransactionManager"/> and retrieves all properties and collections as specified in the types to load.
        /// </summary>
		/// <param name="entity">The <see cref="AsistenteFormacion"/> object to load.</param>
		/// <param name="deep">Recursively load the <see cref="IEntity"/> graph.</param>
		/// <param name="deepLoadType">Type of deep load being performed.</param>
		/// <param name="childTypes">Retrieves all properties that are of <see cref="Type"/> listed.
		/// NOTE: This parameter is required.  Please specify at least one <see cref="Type"/>.
		/// </param>		
		public virtual void DeepLoad(AsistenteFormacion entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager _tm = null;
            SqlNetTiersProvider _provider;

            try
            {
                // Deep loading only reads, so no commit follows. The transaction is touched only
                // for rollback on failure.
                _tm = HandleTransactionAndProviderSetup(_tm, out _provider);
                // The entity is filled in place, and nothing is returned.
                _provider.AsistenteFormacionProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
        }

        /// <summary>
        /// 	Deep Loads the <see cref="TList&lt;AsistenteFormacion&gt;"/> object and retrieves all its child properties and collections.
        /// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;AsistenteFormacion&gt;"/> object to load.</param>
        public virtual void DeepLoad(TList<AsistenteFormacion> entityCollection)
        {
            DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep Loads the <see cref="TList&lt;AsistenteFormacion&gt;"/> object and retrieves all its child properties and collections.
        /// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;AsistenteFormacion&gt;"/> object to load.</param>
		/// <param name="deep">Recursively load the <see cref="IEntity"/> graph.</param>
        public virtual void DeepLoad(TList<AsistenteFormacion> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep Loads the <see cref="TList&lt;AsistenteFormacion&gt;"/> object using the <see cref="TransactionManager"/> and retrieves all properties and collections as specified in the types to load.
        /// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;AsistenteFormacion&gt;"/> object to load.</param>
		/// <param name="deep">Recursively load the <see cref="IEntity"/> graph.</param>
		/// <param name="deepLoadType">Type of deep load being performed.</param>
		/// <param name="childTypes">Retrieves all properties that are of <see cref="Type"/> listed.
		/// NOTE: This parameter is required.  Please specify at least one <see cref="Type"/>.
		/// </param>		
        public override void DeepLoad(TList<AsistenteFormacion> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager _tm = null;
            SqlNetTiersProvider _provider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out _provider);
                // The list is filled in place. Failures follow the same rollback and policy rules
                // as a single entity.
                _provider.AsistenteFormacionProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
        }
        #endregion

        #region DeepSave

        /// <summary>
        /// 	Deep Save the <see cref="AsistenteFormacion"/> object and retrieves all properties and collections as specified in the types to load.
        /// </summary>
        public override bool DeepSave(AsistenteFormacion entity)
        {
            // IncludeChildren with an empty Type array is the default, as in DeepLoad.
            return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep Save the <see cref="AsistenteFormacion"/> object using the <see cref="TransactionManager"/> and retrieves all properties and collections as specified in the types to load.
        /// </summary>
		/// <param name="entity">The <see cref="AsistenteFormacion"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep Save being performed.</param>
		/// <param name="childTypes">Type of child property to Save.
		/// NOTE: This parameter is required.  Please specify at least one <see cref="Type"/>.
		/// </param>
		public override bool DeepSave(AsistenteFormacion entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
        {
			
			bool returnResult = false;
			bool hasTransaction = false;
            TransactionManager _tm = null;
            SqlNetTiersProvider _provider;

            try
            {
                // hasTransaction is the flag set by the setup call and handed back to the commit.
                _tm = HandleTransactionAndProviderSetup(_tm, out hasTransaction, out _provider);
                // Deep saves send no Sync notice, unlike Insert, Update, Save and Delete.
                returnResult = _provider.AsistenteFormacionProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
                // The commit runs even when the provider returns false. A false result is passed
                // back to the caller, not treated as a failure.
                HandleTransactionCommit(_tm, hasTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            return returnResult;
        }

        /// <summary>
        /// 	Deep Save the <see cref="TList&lt;AsistenteFormacion&gt;"/> object and retrieves all properties and collections as specified in the types to load.
        /// </summary>
        public virtual bool DeepSave(TList<AsistenteFormacion> entityCollection)
        {
            return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep Save the <see cref="TList&lt;AsistenteFormacion&gt;"/> object using the <see cref="TransactionManager"/> and retrieves all properties and collections as specified in the types to load.
        /// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;AsistenteFormacion&gt;"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep Save being performed.</param>
		/// <param name="childTypes">Type of child property to Save.
		/// NOTE: This parameter is required.  Please specify at least one <see cref="Type"/>.
		/// </param>
        public override bool DeepSave(TList<AsistenteFormacion> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
        {
			
			bool returnResult = false;
			bool hasTransaction = false;
            TransactionManager _tm = null;
            SqlNetTiersProvider _provider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out hasTransaction, out _provider);
                // The whole graph of every entity is saved in one transaction, so a failure rolls
                // back all of them.
                returnResult = _provider.AsistenteFormacionProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(_tm, hasTransaction);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
                    throw;
            }
            return returnResult;
        }
        #endregion
	}	
}

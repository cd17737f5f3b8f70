using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the base class for any service implementation that is mapped to the <see cref="LineaNotificacionIncidencia"/> table.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class LineaNotificacionIncidenciaServiceBase : ServiceBase<LineaNotificacionIncidencia, LineaNotificacionIncidenciaKey>, IEntityServiceModel
	{ 

		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="LineaNotificacionIncidencia"/> instance.
		/// </summary>
		/// <remarks>
		/// The instance is not persisted until the <see cref="ServiceBase{LineaNotificacionIncidencia,LineaNotificacionIncidenciaKey}.Insert(LineaNotificacionIncidencia)"/> method is called.
		/// </remarks>
        /// <param name="_idLineaNotificacionIncidencia"></param>
        /// <param name="_tipoNotificacionIncidencia"></param>
        /// <param name="_notificadoA"></param>
        /// <param name="_estadoNotificacionIncidencia"></param>
        /// <param name="_motivoEstado"></param>
        /// <param name="_idDepartamento"></param>
        /// <param name="_idNotificacionIncidencia"></param>
		/// <returns>An instance of <see cref="LineaNotificacionIncidencia"/> class.</returns>
		public static LineaNotificacionIncidencia CreateLineaNotificacionIncidencia(long _idLineaNotificacionIncidencia, int _tipoNotificacionIncidencia, string _notificadoA, int _estadoNotificacionIncidencia, string _motivoEstado, string _idDepartamento, long _idNotificacionIncidencia)
		{
			// The values are assigned without validation; the primary key is set from the
			// argument, so the caller decides whether it is meaningful before Insert.
			LineaNotificacionIncidencia entity = new LineaNotificacionIncidencia();
			entity.IdLineaNotificacionIncidencia = _idLineaNotificacionIncidencia;
			entity.TipoNotificacionIncidencia = _tipoNotificacionIncidencia;
			entity.NotificadoA = _notificadoA;
			entity.EstadoNotificacionIncidencia = _estadoNotificacionIncidencia;
			entity.MotivoEstado = _motivoEstado;
			entity.IdDepartamento = _idDepartamento;
			entity.IdNotificacionIncidencia = _idNotificacionIncidencia;
			return entity;
		}		
		#endregion Factory Methods

		#region Query Methods
		/// <summary>
		///	Gets the <see cref="TList&lt;LineaNotificacionIncidencia&gt;"/> instances with the given department.
		/// </summary>
		/// <remarks>
		/// Return type is <c>TList&lt;LineaNotificacionIncidencia&gt;</c>.
		/// To navigate in the opposite direction, invoke the <c>GetByIdLineaNotificacionIncidencia</c> method. 
		/// </remarks>
		/// <param name="_idDepartamento"></param>
		/// <returns>TList<LineaNotificacionIncidencia>.</returns>		
		public virtual TList<LineaNotificacionIncidencia> GetByIdDepartamento(String _idDepartamento)
		{
			TList<LineaNotificacionIncidencia> returnEntity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			try 
			{
				// This overload of the setup call has no isTransactionEnabled output and the read
				// methods never commit, so reads rely on whatever transaction state the setup call
				// establishes.
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				returnEntity = new TList<LineaNotificacionIncidencia>(dataProvider.LineaNotificacionIncidenciaProvider.GetByIdDepartamento(tm, _idDepartamento));									
			}
			catch (Exception ex)
			{
				// The rollback is requested even for read operations, because the setup call may
				// have joined or started a transaction that must not be left open after a failure.
				HandleTransactionRollback(tm);
				// When the exception policy returns false the exception is swallowed and the
				// method returns null, so a null result can mean either "not found" or "query
				// failed".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnEntity;
		}


		/// <summary>
		///	Gets the <see cref="TList&lt;LineaNotificacionIncidencia&gt;"/> instances notified to the given recipient.
		/// </summary>
		/// <remarks>
		/// Return type is <c>TList&lt;LineaNotificacionIncidencia&gt;</c>.
		/// To navigate in the opposite direction, invoke the <c>GetByIdLineaNotificacionIncidencia</c> method. 
		/// </remarks>
		/// <param name="_notificadoA"></param>
		/// <returns>TList<LineaNotificacionIncidencia>.</returns>		
		public virtual TList<LineaNotificacionIncidencia> GetByNotificadoA(String _notificadoA)
		{
			TList<LineaNotificacionIncidencia> returnEntity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				returnEntity = new TList<LineaNotificacionIncidencia>(dataProvider.LineaNotificacionIncidenciaProvider.GetByNotificadoA(tm, _notificadoA));									
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnEntity;
		}


		/// <summary>
		///	Gets the <see cref="TList&lt;LineaNotificacionIncidencia&gt;"/> instances belonging to the given notification.
		/// </summary>
		/// <remarks>
		/// Return type is <c>TList&lt;LineaNotificacionIncidencia&gt;</c>.
		/// To navigate in the opposite direction, invoke the <c>GetByIdLineaNotificacionIncidencia</c> method. 
		/// </remarks>
		/// <param name="_idNotificacionIncidencia"></param>
		/// <returns>TList<LineaNotificacionIncidencia>.</returns>		
		public virtual TList<LineaNotificacionIncidencia> GetByIdNotificacionIncidencia(Int64 _idNotificacionIncidencia)
		{
			TList<LineaNotificacionIncidencia> returnEntity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				returnEntity = new TList<LineaNotificacionIncidencia>(dataProvider.LineaNotificacionIncidenciaProvider.GetByIdNotificacionIncidencia(tm, _idNotificacionIncidencia));									
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnEntity;
		}


		/// <summary>
		/// Provides searching capabilities to the underlying repository using the specified primary key.
		/// </summary>
		/// <param name="key">The primary key to find.</param>
		/// <remarks>
		/// Below is a code example showing the proper way to escape the join method.
		/// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
        /// <returns>A LineaNotificacionIncidencia instance.</returns>
		public override LineaNotificacionIncidencia Get(LineaNotificacionIncidenciaKey key)
		{
			// The lookup uses only the IdLineaNotificacionIncidencia field of the key, and a null
			// key throws NullReferenceException before any transaction is set up.
			return GetByIdLineaNotificacionIncidencia(key.IdLineaNotificacionIncidencia);
		}		


		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idLineaNotificacionIncidencia"></param>
		/// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
		/// </remarks>
		/// <returns>
		/// Returns an instance of the Entity class.
		/// </returns>
		public virtual LineaNotificacionIncidencia GetByIdLineaNotificacionIncidencia(long _idLineaNotificacionIncidencia)
		{
			LineaNotificacionIncidencia returnEntity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);

				returnEntity = dataProvider.LineaNotificacionIncidenciaProvider.GetByIdLineaNotificacionIncidencia(tm, _idLineaNotificacionIncidencia);				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnEntity;
		}
		#endregion GetBy Index Functions

        /* Type: System.Collections.IList, Language: CSharp */
    	/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
		/// </remarks>
		/// <returns>Returns a typed collection of LineaNotificacionIncidencia objects.</returns>
		public System.Collections.IList Get()
		{
			// This returns the TList from GetAll typed as IList, which is null when the exception
			// policy swallows a failure.
			return GetAll();
		
        }


        /* Type: System.Object, Language: CSharp */
		/// <summary>
		///    Creates a new instance of the LineaNotificacionIncidencia class.
		/// </summary>
		public virtual object Add()
		{
			// The instance is created through AppService rather than with new, unlike
			// CreateLineaNotificacionIncidencia, so whatever AppService.Create applies to new
			// instances is applied here only.
			return AppService.Create<LineaNotificacionIncidencia>();
		}
        

        #region IEntityServiceModel Members
        /// <summary>
        /// Saves an enitty.
        /// </summary>
		/// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
		/// </remarks>
        /// <returns>Void</returns>
        /// <param name="entity">The .Net object to persist.</param>
        public void SaveEntity(object entity)
        {
			// The cast throws InvalidCastException for any object that is not a
			// LineaNotificacionIncidencia, and this happens before Save's exception handling runs.
			this.Save((LineaNotificacionIncidencia)entity);
        }
        

		/// <summary>
        /// Deletes an entity.
		/// </summary>
		/// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 		/// </remarks>
        /// <returns>bool</returns>
        /// <param name="entity">The .Net object to persist.</param>
        public bool DeleteEntity(object entity)
        {
			// The cast happens before Delete's exception handling, so a wrong type is never passed
			// to the exception policy.
			return this.Delete((LineaNotificacionIncidencia)entity);
        }        
        
        
        /// <summary>
        /// Cancels the current operation.
		/// </summary>
		/// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 		/// </remarks>
        /// <returns>Void</returns>
        /// <param name="entity">The .Net object to persist.</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        
        /// <summary>
        /// Gets the object by its primary key.
        /// </summary>
		/// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 		/// </remarks>
        /// <returns>Void</returns>
        /// <param name="key">The object key.</param>
        public object GetByPrimaryKey(object key)
        {
        	// A null key returns null rather than throwing, which the other lookup paths do not
        	// do.
        	if ( key == null ) 
        		return null;
        	// A boxed Int64 is used directly; any other key type, such as an int or a string,
        	// falls through to parsing its ToString() text.
        	if (key is Int64)
				return GetByIdLineaNotificacionIncidencia(((Int64)key));
        	Int64 id;
        	// A key whose text is not a valid Int64 (for example "abc", or a number beyond Int64
        	// range) yields null instead of an exception, so a malformed key looks the same as a
        	// missing record.
        	if( Int64.TryParse(key.ToString(), out id) )
				return GetByIdLineaNotificacionIncidencia(id);
        	    	
			return null;
        }
        
        /// <summary>
        /// Searches the specified clause.
        /// </summary>
		/// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 		/// </remarks>
        /// <returns>IList</returns>
        /// <param name="whereClause">The where clause.</param>
        /// <param name="orderBy">The order by.</param>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is placed in FilterExpression as raw text with no parameters added,
			// so anything passed in here goes into the query unparameterised.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
        }
        
        /// <summary>
        /// Gets the Entity type.
        /// </summary>
		/// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 		/// </remarks>
        /// <returns>Type</returns>
        public Type GetEntityType()
        {
            return typeof(LineaNotificacionIncidencia);
        }        
        #endregion

		#region Custom Methods

		/// <summary>
        /// 	Gets All LineaNotificacionIncidencia objects.
        /// </summary>
        /// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
        /// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public override TList<LineaNotificacionIncidencia> GetAll()
		{
			TList<LineaNotificacionIncidencia> returnEntity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;		
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				returnEntity = dataProvider.LineaNotificacionIncidenciaProvider.GetAll(tm);	

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnEntity;
        }
        
		/// <summary>
		/// 	Finds rows in the DataSource using custom WHERE expressions.
        /// </summary>
		/// <param name="whereClause">The custom WHERE SQL expressions to use.</param>
        /// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
        /// <returns>Returns a typed collection of LineaNotificacionIncidencia objects.</returns>
		public virtual TList<LineaNotificacionIncidencia> Find(string whereClause)
		{
			// The cast relies on Search returning the TList produced by Find; a null result from a
			// swallowed exception passes through the cast as null.
			return (TList<LineaNotificacionIncidencia>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds rows in the DataSource using a parameterized Filter Condition.
		/// </summary>
        /// <remarks>
		/// Make SURE to use a parasmeterized filter condition with all conditions!
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
        /// <param name="parameters">A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance that contains the parameters used in the filterExpression.</param>
        /// <returns>Returns a typed collection of LineaNotificacionIncidencia objects.</returns>
		public virtual TList<LineaNotificacionIncidencia> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds rows in the DataSource using a parameterized Filter Condition and the specified ORDER BY clause.
		/// </summary>
        /// <remarks>
		/// Make SURE to use a parasmeterized filter condition with all conditions!
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
        /// <param name="parameters">An <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance that contains the parameters used in the filterExpression.</param>
        /// <param name="orderBy">An expression or comma-separated list of column names to sort results.</param>
        /// <returns>Returns a typed collection of LineaNotificacionIncidencia objects.</returns>
		public virtual TList<LineaNotificacionIncidencia> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<LineaNotificacionIncidencia> returnEntity = null;
			SqlNetTiersProvider dataProvider = null;
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				// A null orderBy, as passed by Find(parameters) and Find(whereClause), is handed
				// to the provider unchanged.
				returnEntity = dataProvider.LineaNotificacionIncidenciaProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnEntity;
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a LineaNotificacionIncidencia object using a transactional approach.
		/// </summary>
        /// <remarks>
		/// You must open a <see cref="Obvobex.Altrix.Data.ConnectionScope"/> before you call this method; otherwise, an exception will be thrown.
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
		/// <param name="entity">LineaNotificacionIncidencia object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(LineaNotificacionIncidencia entity)
		{
			bool returnValue = false;
			bool isTransactionEnabled = false;
			TransactionManager tm = null;		
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);
				returnValue = dataProvider.LineaNotificacionIncidenciaProvider.Insert(tm, entity);
				// The sync notification runs after the provider call but before the commit, so a
				// failure in Sync rolls the insert back, and a record the sync service was told
				// about can still be lost if the commit itself fails.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The null-conditional call makes synchronisation optional: when no ISyncService
				// is registered, the insert is committed without any notification.
				syncService?.Sync(entity, "Insert");
				// The commit runs only when the setup call reported that this call owns the
				// transaction; inside a caller's transaction, the caller's scope decides the
				// commit.
				HandleTransactionCommit(tm, isTransactionEnabled);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}

		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.TList`1" /> object using a transactional approach.
		/// </summary>
        /// <remarks>
		/// You must open a <see cref="Obvobex.Altrix.Data.ConnectionScope" /> before you call this method; otherwise, an exception will be thrown.
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList`1" /> object to insert.</param>
		/// <returns>Returns the inserted collection.</returns>
		public virtual TList<LineaNotificacionIncidencia> Insert(TList<LineaNotificacionIncidencia> entityCollection)
		{
			bool isTransactionEnabled = false;
			TransactionManager tm = null;	
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);
				// The entities are copied into a List<EntityBase> before the provider insert
				// because Sync takes base-typed entities, and a TList of the derived type cannot
				// be passed in its place; the copy holds the same instances, so changes the
				// provider makes to them are visible to Sync.
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
				{
					entities.Add(entity);
				}
				dataProvider.LineaNotificacionIncidenciaProvider.Insert(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole collection is handed to Sync in one call after every row is inserted,
				// so the sync service never sees a partly inserted batch inside this transaction.
				syncService?.Sync(entities, "Insert");
				HandleTransactionCommit(tm, isTransactionEnabled);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection instance is returned even when an exception was swallowed by the
			// exception policy, so callers cannot tell from the return value alone whether the
			// insert happened.
			return entityCollection;
		}			
		#endregion 
		
		#region Update Methods
			
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
        /// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
		/// <param name="entity">The <see cref="LineaNotificacionIncidencia"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>		
		public override bool Update(LineaNotificacionIncidencia entity)
		{
			bool returnValue = false;
			bool isTransactionEnabled = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{	
				tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);
				// The provider's result is returned as is; the sync service is notified even when
				// the update reports false.
				returnValue = dataProvider.LineaNotificacionIncidenciaProvider.Update(tm, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(tm, isTransactionEnabled);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// Updates a <see cref="Obvobex.Altrix.Model.TList`1" /> object using a transactional approach.
		/// </summary>
        /// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList`1" /> object to update.</param>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<LineaNotificacionIncidencia> Update(TList<LineaNotificacionIncidencia> entityCollection)
		{
			bool isTransactionEnabled = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
				{
					entities.Add(entity);
				}
				dataProvider.LineaNotificacionIncidenciaProvider.Update(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");
				HandleTransactionCommit(tm, isTransactionEnabled);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        /// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// </remarks>
        /// <param name="entity">The <see cref="LineaNotificacionIncidencia"/> object to save.</param>
        /// <returns>The save entity.</returns>
        public override LineaNotificacionIncidencia Save(LineaNotificacionIncidencia entity)
        {
            var isTransactionEnabled = false;
            TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider dataProvider;
                tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);
                dataProvider.LineaNotificacionIncidenciaProvider.Save(tm, entity);
                // Save reports to the sync service with the "Update" action even when the provider
                // inserts a new row, so the sync side cannot distinguish inserts made through
                // Save.
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");
                HandleTransactionCommit(tm, isTransactionEnabled);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }

            return entity;
		}
        
        
        /// <summary>
        /// Saves the specified entity collection.
        /// </summary>
        /// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// </remarks>
        /// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList`1" /> object to save.</param>
        /// <returns>The save collection.</returns>
        public virtual TList<LineaNotificacionIncidencia> Save(TList<LineaNotificacionIncidencia> entityCollection)
        {
			bool isTransactionEnabled = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
				{
					entities.Add(entity);
				}
				
				dataProvider.LineaNotificacionIncidenciaProvider.Save(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// As with the single-entity Save, the collection is reported as "Update"
				// regardless of whether its members were inserted or updated.
				syncService?.Sync(entities, "Update");
				HandleTransactionCommit(tm, isTransactionEnabled);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
        }
		
		#endregion 
		
		#region Delete Methods
        /// <summary>
		/// Deletes the specified entity.
		/// </summary>
        /// <remarks>
        /// This method is accessed statically or through the instance contraption depending on the methodology used. If using SingleEntry method, static access will be used while MuliEntry method will use the instance access. 
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
		/// <param name="entity">The <see cref="LineaNotificacionIncidencia"/> object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>		
		public override bool Delete(LineaNotificacionIncidencia entity)
		{
			bool returnValue = false;
			bool isTransactionEnabled = false;
			TransactionManager tm = null;		
			SqlNetTiersProvider dataProvider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);
				// The provider's result is returned as is, and Sync is called even when the delete
				// reports false.
				returnValue = dataProvider.LineaNotificacionIncidenciaProvider.Delete(tm, entity);					
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The entity is passed to Sync after the provider delete has run but before the
				// commit, so the sync service receives an object whose row no longer exists within
				// this transaction.
				syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(tm, isTransactionEnabled);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			return returnValue;
		}


		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.TList`1" /> object using a transactional approach.
		/// </summary>
        /// <remarks>
		/// You must open a <see cref="Obvobex.Altrix.Data.ConnectionScope" /> before you call this method; otherwise, an exception will be thrown.
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList`1" /> object to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
		public virtual TList<LineaNotificacionIncidencia> Delete(TList<LineaNotificacionIncidencia> entityCollection)
		{
			bool isTransactionEnabled = false;
			TransactionManager tm = null;	
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);
				var entities = new List<EntityBase>();
				foreach(var entity in entityCollection)
				{
					entities.Add(entity);
				}
				
				dataProvider.LineaNotificacionIncidenciaProvider.Delete(tm, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Delete");
				HandleTransactionCommit(tm, isTransactionEnabled);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaNotificacionIncidencia">. Primary Key.</param>
        /// <remarks>
		/// You must open a <see cref="Obvobex.Altrix.Data.ConnectionScope" /> before you call this method; otherwise, an exception will be thrown.
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
        /// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(Int64 _idLineaNotificacionIncidencia)
		{
			bool returnValue = false;
			bool isTransactionEnabled = false;
			TransactionManager tm = null;		
			SqlNetTiersProvider dataProvider = null;

			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);

				// Deleting by key does not notify the sync service, unlike Delete(entity) and
				// Delete(collection), so deletes made through this overload or through Delete(key)
				// are not synchronised.
				returnValue = dataProvider.LineaNotificacionIncidenciaProvider.Delete(tm, _idLineaNotificacionIncidencia);
				HandleTransactionCommit(tm, isTransactionEnabled);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnValue;
		}
        /// <summary>
		/// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>
		/// You must open a <see cref="Obvobex.Altrix.Data.ConnectionScope" /> before you call this method; otherwise, an exception will be thrown.
        /// </remarks>
        /// <returns>Returns true if operation is successful.</returns>
        public bool Delete(LineaNotificacionIncidenciaKey key)
        {
			// A null key throws NullReferenceException here, outside the try block, so the
			// exception policy does not see it.
			return Delete(key.IdLineaNotificacionIncidencia);
		}
		
		#endregion Delete Methods

		#region DeepLoad Methods
		
		#region DeepLoadByIdLineaNotificacionIncidencia
				
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> object.
		/// </summary>
		/// <remarks>
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
		/// </remarks>
		/// <param name="_idLineaNotificacionIncidencia"></param>
		/// <param name="deep">If true the load is deep. THIS PARAM IS NO LONGER USED.<br/></param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">Custom Collection Type Array.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/>.</returns>
		public virtual LineaNotificacionIncidencia DeepLoadByIdLineaNotificacionIncidencia(long _idLineaNotificacionIncidencia, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// hasTransaction is read but not used; reading ConnectionScope.Current still requires
			// a current connection scope to be available.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			LineaNotificacionIncidencia returnEntity = GetByIdLineaNotificacionIncidencia(_idLineaNotificacionIncidencia);
			// A missing record is returned as null without attempting a deep load.
			if(returnEntity != null)
				DeepLoad(returnEntity, deep, deepLoadType, childTypes);
			return returnEntity;
		}
		#endregion DeepLoadByIdLineaNotificacionIncidencia
		
		#region DeepLoad By Entity

        /// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> object using DeepLoadType.IncludeChildren.
        /// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> instance.</param>
		public virtual void DeepLoad(LineaNotificacionIncidencia entity)
		{
			// The deep flag is passed as false, but the parameter is documented as no longer used,
			// so the load depth is governed only by deepLoadType and childTypes.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> object using DeepLoadType.IncludeChildren.
        /// </summary>
		/// <param name="deep">If true the load is deep. THIS PARAM IS NO LONGER USED.<br/></param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> instance.</param>
		public virtual void DeepLoad(LineaNotificacionIncidencia entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> object.
        /// </summary>
		/// <remarks>
        /// <p>Below is a code example showing the proper way to escape the join method.</p>
        /// <code>
        /// using(TransactionScope txScope = TransactionManager.CreateTransaction())
        /// {
        /// 	// service method call
        /// 	// join, encapsulate, etc
        /// 	txScope.Complete();		
        /// }
        /// a</code>
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> instance.</param>
		/// <param name="deep">If true the load is deep. THIS PARAM IS NO LONGER USED.<br/></param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">Custom Collection Type Array.</param>
		public virtual void DeepLoad( LineaNotificacionIncidencia entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				dataProvider.LineaNotificacionIncidenciaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}		
		
        /// <summary>
		/// Deep Loads the <see cref="TList&lt;LineaNotificacionIncidencia&gt;"/> object using DeepLoadType.IncludeChildren.
        /// </summary>
        /// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> collection to load.</param>
		public virtual void DeepLoad(TList<LineaNotificacionIncidencia> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;LineaNotificacionIncidencia&gt;"/> object using DeepLoadType.IncludeChildren.
        /// </summary>
        /// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> collection to load.</param>
		/// <param name="deep">If true the load is deep. THIS PARAM IS NO LONGER USED.<br/></param>
		public virtual void DeepLoad(TList<LineaNotificacionIncidencia> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;LineaNotificacionIncidencia&gt;"/> object.
        /// </summary>
        /// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> collection to load.</param>
		/// <param name="deep">If true the load is deep. THIS PARAM IS NO LONGER USED.<br/></param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">Custom Collection Type Array.</param>
		public override void DeepLoad(TList<LineaNotificacionIncidencia> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			try 
			{					
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				dataProvider.LineaNotificacionIncidenciaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}		
				
		#endregion
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/>  using DeepSaveType.IncludeChildren.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(LineaNotificacionIncidencia entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
				
		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> using the specific DeepSaveType and Types. 
        /// </summary>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> instance.</param>
        /// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">Custom Collection Type Array.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(LineaNotificacionIncidencia entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransactionEnabled = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);
				// Deep saves do not call the sync service, so child and parent records written
				// this way are persisted without any sync notification.
				returnValue = dataProvider.LineaNotificacionIncidenciaProvider.DeepSave(tm, entity, deepSaveType, childTypes);	
			    HandleTransactionCommit(tm, isTransactionEnabled);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.TList`1"/> object using DeepSaveType.IncludeChildren.
        /// </summary>
        /// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> collection to save.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<LineaNotificacionIncidencia> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.TList`1"/> object.
        /// </summary>
        /// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.LineaNotificacionIncidencia"/> collection to save.</param>
        /// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">Custom Collection Type Array.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<LineaNotificacionIncidencia> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransactionEnabled = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransactionEnabled, out dataProvider);
				// The collection deep save likewise commits without a sync notification.
				returnValue = dataProvider.LineaNotificacionIncidenciaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
			    HandleTransactionCommit(tm, isTransactionEnabled);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}

		#endregion
	} // end class
} // end namespace

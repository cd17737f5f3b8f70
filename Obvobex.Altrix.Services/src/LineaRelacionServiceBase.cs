namespace Obvobex.Altrix.Services
{	
	#region using directives
	
	
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data.Bases;

	using Obvobex.Altrix.Core;

	#endregion
	
	/// <summary>
	///	The <see cref="DataObject"/> support class for <see cref="LineaRelacion"/> objects.
	/// </summary>
	/// <seealso cref="LineaRelacion"/>
	/// <seealso cref="LineaRelacionKey"/>
	///  
	/// <remarks>
	/// This class supports the DataObject technology.
	/// DataObjects are typically intended for user interface development when
	/// using visual designers such as the one provided in Visual Studio .NET.
	/// You drag and drop the actual 'data objects' onto a design surface and configure
	/// their properties within the designer and you are done.  If you are looking for 
	/// more robust mechanism, consider using the <see cref="LineaRelacionService"/> support class.
	/// </remarks>
	[DataObject, CLSCompliant(true)]
	public class LineaRelacionServiceBase : ServiceBase<LineaRelacion, LineaRelacionKey>,  IEntityServiceModel
	{	

		#region Static Create Methods
	
		/// <summary>
		/// 	Creates a new <see cref="LineaRelacion"/> instance.
		/// </summary>
		/// <param name="_idLineaRelacion"></param>
		/// <param name="_idRelacion"></param>
		/// <param name="_idLineaTablaForanea"></param>
		/// <param name="_idLineaTablaPrimaria"></param>
		/// <param name="_esPersonalizado"></param>
		public static LineaRelacion CreateLineaRelacion(Int32 _idLineaRelacion, Int32 _idRelacion, Int32 _idLineaTablaForanea, Int32 _idLineaTablaPrimaria, Boolean _esPersonalizado)
		{
			// This only builds the object in memory; nothing is written until Insert or Save is
			// called.
			LineaRelacion newLineaRelacion = new LineaRelacion();
			newLineaRelacion.IdLineaRelacion = _idLineaRelacion;
			newLineaRelacion.IdRelacion = _idRelacion;
			newLineaRelacion.IdLineaTablaForanea = _idLineaTablaForanea;
			newLineaRelacion.IdLineaTablaPrimaria = _idLineaTablaPrimaria;
			newLineaRelacion.EsPersonalizado = _esPersonalizado;
			return newLineaRelacion;
		}			

		#endregion Static Create Methods

		#region Get By Index Functions
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_LineaRelacion_01 index.
		/// </summary>
		/// <param name="_idLineaTablaPrimaria"></param>
		/// <returns>Returns a typed collection of LineaRelacion objects.</returns>
		public virtual TList<LineaRelacion> GetByIdLineaTablaPrimaria(Int32 _idLineaTablaPrimaria)
		{
			TList<LineaRelacion> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList here, unlike GetByIdRelacion,
				// which returns the provider's list as it is.
				rows = new TList<LineaRelacion>(provider.LineaRelacionProvider.GetByIdLineaTablaPrimaria(transactionManager, _idLineaTablaPrimaria));
			}
			catch (Exception exceptionObj)
			{
				// transactionManager can still be null here if the setup call itself threw, so the
				// rollback helper has to accept null.
				HandleTransactionRollback(transactionManager);
				// The transaction is always rolled back first. HandleException then decides by
				// policy whether to rethrow. If it does not rethrow, the error is swallowed and
				// the method returns null, so callers must check for null as well as for an empty
				// list.
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return rows;
		} // end method
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_LineaRelacion_02 index.
		/// </summary>
		/// <param name="_idLineaTablaForanea"></param>
		/// <returns>Returns a typed collection of LineaRelacion objects.</returns>
		public virtual TList<LineaRelacion> GetByIdLineaTablaForanea(Int32 _idLineaTablaForanea)
		{
			TList<LineaRelacion> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = new TList<LineaRelacion>(provider.LineaRelacionProvider.GetByIdLineaTablaForanea(transactionManager, _idLineaTablaForanea));
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return rows;
		} // end method
				
		/// <summary>
		///		Gets rows from the datasource based on the PK_LineaRelacion_Id index.
		/// </summary>
		/// <param name="key">The unique, primary key of the requested <see cref="LineaRelacion"/> instance.</param>
		/// <returns>Returns an instance of the Entity Class if found; otherwise, a null reference.</returns>
		public override LineaRelacion Get(LineaRelacionKey key)
		{
			// Only IdLineaRelacion from the key is used; a null key throws before any transaction
			// is set up.
			return GetByIdLineaRelacion(key.IdLineaRelacion);
					
		} // end method
		
		#endregion Get By Index Functions
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		///		Get LineaRelacion objects by the Relacion_LineaRelacion_Id index.
		/// </summary>
		/// <param name="_idRelacion"></param>
		/// <returns>Returns a typed collection of LineaRelacion objects.</returns>
		public virtual TList<LineaRelacion> GetByIdRelacion(Int32 _idRelacion)
		{
			TList<LineaRelacion> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider's list is returned directly, without copying.
				rows = provider.LineaRelacionProvider.GetByIdRelacion(transactionManager, _idRelacion);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return rows;
		} // end method
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Primary Key Functions
		
		/// <summary>
		///		Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idLineaRelacion"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual LineaRelacion GetByIdLineaRelacion(Int32 _idLineaRelacion)
		{
			LineaRelacion entity = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.LineaRelacionProvider.GetByIdLineaRelacion(transactionManager, _idLineaRelacion);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}	
			
			return entity;
		} // end method
		
		#endregion Get By Primary Key Functions
		
		#region IEntityServiceModel members
		/// <summary>
		/// 	Gets all <see cref="LineaRelacion"/> rows.
		/// </summary>
		/// <returns>Returns a typed collection of LineaRelacion objects.</returns>
		public IList Get()
		{
			// This returns the typed list from GetAll as a non-generic IList, and null if GetAll
			// swallowed an error.
			return GetAll();
		}

		/// <summary>
		/// 	Creates a new <see cref="LineaRelacion"/> instance that can be added into the collection.
		/// </summary>
		/// <returns>Returns a new instance of LineaRelacion class.</returns>
		public virtual object Add()
		{
			// The new instance is created through AppService and is not inserted by this call.
			return AppService.Create<LineaRelacion>();
		}
 
		/// <summary>
		/// 	Inserts or updates the specified <see cref="LineaRelacion"/> entity.
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a LineaRelacion.
			this.Save((LineaRelacion)entity);
		}

		/// <summary>
		/// 	Removes the specified <see cref="LineaRelacion"/> entity from the data source.
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			// The cast throws for a non-LineaRelacion entity before any transaction is opened.
			return this.Delete((LineaRelacion)entity);
		}

		/// <summary>
		/// 	Cancels current edit on entity.
		/// </summary>
		/// <returns>Cancels current edit on entity.</returns>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			// Cancellation is left to AppService; no data source call is made here.
			Obvobex.Altrix.Services.AppService.CancelInstance(entity);
        }

		/// <summary>
		/// 	Gets LineaRelacion object by its primary key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>A <see cref="LineaRelacion"/> instance.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data source.
			if (key == null) return null;
			
			// A boxed int is used directly. Any other key goes through its string form, so "42"
			// loads id 42, while "4.2", "abc" or an out-of-range number return null without a
			// query.
			if (key is int) return GetByIdLineaRelacion((int) key);
			int id;
			if (Int32.TryParse(key.ToString(), out id))  return GetByIdLineaRelacion(id);
			return null;
		} // end method

		/// <summary>
		/// 	Gets a new <see cref="System.Collections.IList"/> collection based on a given search criteria, filters and sorts.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns>Returns a <see cref="System.Collections.IList"/> collection.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression without changes; a null
			// orderBy leaves the sort to the provider.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// 	Gets the <see cref="System.Type"/> objected identified by this class.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(LineaRelacion);
		}
		
		#endregion

		#region GetAll Methods

		/// <summary>
		/// 	Gets All LineaRelacion objects.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public override TList<LineaRelacion> GetAll()
		{
			TList<LineaRelacion> rows = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = provider.LineaRelacionProvider.GetAll(transactionManager);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		///	Finds rows based on the specified search criteria.
		/// </summary>
		/// <param name="whereClause">Search Criteria.</param>
		/// <returns>Returns a typed collection of LineaRelacion objects.</returns> 
		/// <remarks>
		/// Please refer to the Description of SqlFilterBuilder for more information on how to construct a Where Clause.
		/// </remarks>
		public virtual TList<LineaRelacion> Find(string whereClause)
		{
			// Search returns IList, and as yields null if the provider's result is not a
			// TList<LineaRelacion>. A null from a swallowed error is passed through unchanged.
			return Search(whereClause, null) as TList<LineaRelacion>; 
		}
			
		/// <summary>
		/// 	Finds rows based of the specified search criteria.
		/// </summary>
		/// <param name="parameters">The filter parameters. See <see cref="IFilterParameterCollection"/> instance for more information.</param>
		/// <returns>Returns a typed collection of LineaRelacion objects.</returns> 
		/// <remarks>
		///		Please refer to the NetTiersFilterBuilder for more information.
		/// </remarks>
		public virtual TList<LineaRelacion> Find(IFilterParameterCollection parameters)
		{
			// Call the strongly typed method
			return Find(parameters, null as string);
		}

		/// <summary>
		/// 	Finds rows based on the specified search criteria.
		/// </summary>
		/// <param name="parameters">The filter parameters. See <see cref="IFilterParameterCollection"/> instance for more information.</param>
		/// <param name="orderBy">The order by clause</param>
		/// <returns>Returns a typed collection of LineaRelacion objects.</returns>
		/// <remarks>
		/// Please refer to the NetTiersFilterBuilder for more information.
		/// </remarks>
		public virtual TList<LineaRelacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaRelacion> rows = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = provider.LineaRelacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return rows;
		}
		
		#endregion Find
		
		#region Insert

		/// <summary>
		/// 	Inserts a <see cref="LineaRelacion"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="LineaRelacion"/> instance. The <see cref="LineaRelacion"/> instance must be valid.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="ValidationException">
		///		<para>If the <see cref="LineaRelacion"/> is not valid for any reason</para>
		/// </exception>
		public override bool Insert(LineaRelacion entity)
		{
			bool result = false;
			
			bool can = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// can tells whether this call opened the transaction. The commit below only
				// finalises it in that case, so a caller's ambient transaction stays open for the
				// caller to commit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				result = provider.LineaRelacionProvider.Insert(transactionManager, entity);
				// Notification runs inside the open transaction and before the commit, so a
				// throwing sync service makes this insert roll back. With no sync service
				// registered, the ?. skips the call and the insert still commits.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// The commit is the last step in the try, so a failure in the provider or in the
				// sync call skips it and goes to the rollback instead.
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch(Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		///		Inserts multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">List of <c>LineaRelacion</c> objects.</param>
		/// <remarks>After inserting into the datasource, the <c>TList</c> property can be accessed to get the new identity.</remarks>
		public virtual TList<LineaRelacion> Insert(TList<LineaRelacion> entityCollection)
		{
			bool can = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				// The list holds the same entity references as the collection, only typed as
				// EntityBase for the sync service. It is filled before the provider call, but the
				// sync still sees the values the insert wrote into these entities afterwards, such
				// as new identities.
				List<Obvobex.Altrix.Model.EntityBase> newEntities = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach(LineaRelacion entity in entityCollection) newEntities.Add(entity);
				provider.LineaRelacionProvider.Insert(transactionManager, entityCollection);
				// The whole collection goes to sync as one call, after the bulk insert and before
				// the commit.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(newEntities, "Insert");
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			// The input collection is returned in either case, so success cannot be inferred from
			// the return value.
			return entityCollection;
		}
		
		#endregion
		
		#region Update

		/// <summary>
		/// 	Updates an existing <see cref="LineaRelacion"/> instance in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="LineaRelacion"/> instance. The <see cref="LineaRelacion"/> instance must be valid.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="ValidationException">
		///		<para>If the <see cref="LineaRelacion"/> is not valid for any reason</para>
		/// </exception>
		public override bool Update(LineaRelacion entity)
		{
			bool result = false;
			
			bool can = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				result = provider.LineaRelacionProvider.Update(transactionManager, entity);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		///		Updates multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">List of <c>LineaRelacion</c> objects.</param>
		public virtual TList<LineaRelacion> Update(TList<LineaRelacion> entityCollection)
		{
			bool can = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				List<Obvobex.Altrix.Model.EntityBase> newEntities = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach(LineaRelacion entity in entityCollection) newEntities.Add(entity);
				provider.LineaRelacionProvider.Update(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(newEntities, "Update");
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
					
			}
			
			// The same collection instance is returned even when the update failed and the error
			// was swallowed.
			return entityCollection;
		}
		
		#endregion
		
		#region Save

		/// <summary>
		/// 	Saves a <see cref="LineaRelacion"/> instance into the datasource
		///		(executes either an <c>INSERT</c> or an <c>UPDATE</c> operation).
		/// </summary>
		/// <param name="entity">The <see cref="LineaRelacion"/> instance. The <see cref="LineaRelacion"/> instance must be valid.</param>
		public override LineaRelacion Save(LineaRelacion entity)
		{
			bool can = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				provider.LineaRelacionProvider.Save(transactionManager, entity);
				// Save reports "Update" to the sync service even when the provider performed an
				// insert.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return entity;	
		}
		
		/// <summary>
		///		Saves multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">List of <c>LineaRelacion</c> objects.</param>
		public virtual TList<LineaRelacion> Save(TList<LineaRelacion> entityCollection)
		{
			bool can = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				List<Obvobex.Altrix.Model.EntityBase> newEntities = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach(LineaRelacion entity in entityCollection) newEntities.Add(entity);
				provider.LineaRelacionProvider.Save(transactionManager, entityCollection);
				// The batch is reported as "Update" whatever mix of inserts and updates the
				// provider performed.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(newEntities, "Update");
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>For best results, this function should be wrapped in a Transaction USING block.</remarks>
		public override bool Delete(LineaRelacion entity)
		{
			bool result = false;
			
			bool can = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
	
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				result = provider.LineaRelacionProvider.Delete(transactionManager, entity);
				// Sync gets the entity after the provider delete and before the commit, so a
				// throwing sync service undoes the delete.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return result;
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entityCollection">List of <c>LineaRelacion</c> objects.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>For best results, this function should be wrapped in a Transaction USING block.</remarks>
		public virtual TList<LineaRelacion> Delete(TList<LineaRelacion> entityCollection)
		{
			bool can = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
	
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				List<Obvobex.Altrix.Model.EntityBase> newEntities = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach(LineaRelacion entity in entityCollection) newEntities.Add(entity);
				provider.LineaRelacionProvider.Delete(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(newEntities, "Delete");
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique, primary key of the requested <see cref="LineaRelacion"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(LineaRelacionKey key)
		{
			// When the key carries no entity, an empty stamp array is passed instead of null. The
			// concurrency column is then not taken from any loaded row.
			return Delete(key.IdLineaRelacion, key.Entity != null ? key.Entity.IdSysStamp : new byte[] {});
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaRelacion"></param>
		/// <param name="_idSysStamp"></param>
		/// <remarks>This could potentially be a SqlTimestamp or ConcurrencyCheckAttribute column.</remarks>
		/// <returns>True if operation is successful.</returns>
		public virtual bool Delete(Int32 _idLineaRelacion, byte[] _idSysStamp)
		{
			bool result = false;

			bool can = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				// This overload notifies no sync service; only the entity-based deletes do.
				result = provider.LineaRelacionProvider.Delete(transactionManager, _idLineaRelacion, _idSysStamp);
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		#endregion
		
		#region Deep Load By Foreign Key Functions
		
		/// <summary>
		/// Deep loads rows from the datasource based on the Relacion_LineaRelacion_Id foreign key.
		/// </summary>
		/// <param name="_idRelacion"></param>
		/// <returns>Returns a typed collection of LineaRelacion objects.</returns>
		public virtual TList<LineaRelacion> DeepLoadByIdRelacion(Int32 _idRelacion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isSuccess = ConnectionScope.Current.HasTransaction;
			// rows is null only when GetByIdRelacion swallowed an error. An empty list still goes
			// to DeepLoad.
			TList<LineaRelacion> rows = GetByIdRelacion(_idRelacion);

			// The deep load runs in its own setup, separate from the fetch above, unless an
			// ambient transaction joins them.
			if(rows != null) DeepLoad(rows,deep,deepLoadType,childTypes);
			
			return rows;
		} // end method
		
		#endregion Deep Load By Foreign Key Functions
		
		#region Deep Load By Primary Key Functions
		
		/// <summary>
		/// Deep loads a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idLineaRelacion"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual LineaRelacion DeepLoadByIdLineaRelacion(Int32 _idLineaRelacion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isSuccess = ConnectionScope.Current.HasTransaction;
			// A missing row gives null, and the deep load is then skipped.
			LineaRelacion entity = GetByIdLineaRelacion(_idLineaRelacion);

			if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		} // end method
		
		#endregion Deep Load By Primary Key Functions
		
		#region Custom Deep Loads
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaRelacion entity)		
		{
			// deep is false and no child types are given, so only what the provider loads by
			// default for IncludeChildren is filled.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
        
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaRelacion entity, bool deep)	
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 		Deep Loads the <see cref="IEntity"/> object based of the DeepLoadType setting.
		/// 	</para>
		/// 	<para>When passing in DeepLoadType.IncludeChildren the System.Type[] is the Property System.Type to include.</para>
		/// 	<para>When passing in DeepLoadType.ExcludeChildren the System.Type[] is the Property System.Type to exclude.</para>
		/// </remarks>
		/// <param name="entity"><see cref="IEntity"/> instance</param>
		/// <param name="deep">Boolean. True deep loads the primary key properties along with the properties passed in using the params. 
		///     False it only deep loads the properties that are passed in through the params</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> instance.</param>
		/// <param name="childTypes">A param array of <see cref="System.Type"/> objects.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineaRelacion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Load-only paths use the setup overload without can and never commit. A failure
				// still rolls back whatever transaction is current.
				provider.LineaRelacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaRelacion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
        
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaRelacion> entityCollection, bool deep)	
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 		Deep Loads the <see cref="IEntity"/> object based of the DeepLoadType setting.
		/// 	</para>
		/// 	<para>When passing in DeepLoadType.IncludeChildren the System.Type[] is the Property System.Type to include.</para>
		/// 	<para>When passing in DeepLoadType.ExcludeChildren the System.Type[] is the Property System.Type to exclude.</para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="IEntity"/> instance</param>
		/// <param name="deep">Boolean. True deep loads the primary key properties along with the properties passed in using the params. 
		///     False it only deep loads the properties that are passed in through the params</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> instance.</param>
		/// <param name="childTypes">A param array of <see cref="System.Type"/> objects.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaRelacion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.LineaRelacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
		}

		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// 	Deep Saves the <see cref="LineaRelacion"/> object, performing the specified <c>DeepSaveType</c>.
		/// </summary>
		/// <param name="entity">A <see cref="LineaRelacion"/> object.</param>
		/// <remarks>This method can throw an UnsavedNetTiersEntityException.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.LineaRelacion entity)
		{
			// This uses IncludeChildren with an empty type list; which children that selects is
			// decided by the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Saves the <see cref="LineaRelacion"/> object, performing the specified <c>DeepSaveType</c>.
		/// </summary>
		/// <param name="entity">A <see cref="LineaRelacion"/> object.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance.</param>
		/// <param name="childTypes">A <see cref="System.Type"/> array of child types.</param>
		/// <remarks>
		/// 	<para>When passing in DeepSaveType.IncludeChildren the System.Type[] is the Property System.Type to include.</para>
		/// 	<para>When passing in DeepSaveType.ExcludeChildren the System.Type[] is the Property System.Type to exclude.</para>
		/// </remarks>
		/// <remarks>This method can throw an UnsavedNetTiersEntityException.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.LineaRelacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;

			bool can = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				// The deep save's result is returned as it is, with no sync notification for the
				// entity or its children.
				result = provider.LineaRelacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return result;
		}

		/// <summary>
		/// 	Deep Saves a collection of <see cref="LineaRelacion"/> object, performing the specified <c>DeepSaveType</c>.
		/// </summary>
		/// <param name="entityCollection">A <see cref="System.Collections.Generic.List&lt;LineaRelacion&gt;"/> object.</param>
		/// <remarks>
		/// 	This method can throw an UnsavedNetTiersEntityException.
		/// </remarks>
		public virtual bool DeepSave(TList<LineaRelacion> entityCollection)
		{
			// This is the collection form of the default deep save: IncludeChildren with no child
			// types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Saves a collection of <see cref="LineaRelacion"/> object, performing the specified <c>DeepSaveType</c>.
		/// </summary>
		/// <param name="entityCollection">A <see cref="System.Collections.Generic.List&lt;LineaRelacion&gt;"/> object.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance.</param>
		/// <param name="childTypes">A <see cref="System.Type"/> array of child types.</param>
		/// <remarks>This method can throw an UnsavedNetTiersEntityException.</remarks>
		/// <remarks>
		/// 	<para>When passing in DeepSaveType.IncludeChildren the System.Type[] is the Property System.Type to include.</para>
		/// 	<para>When passing in DeepSaveType.ExcludeChildren the System.Type[] is the Property System.Type to exclude.</para>
		/// </remarks>
		public override bool DeepSave(TList<LineaRelacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;

			bool can = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out can, out provider);
				// The whole collection and its children are saved under one transaction, so a
				// failure rolls back every row saved so far in this call.
				result = provider.LineaRelacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, can);
			}
			catch (Exception exceptionObj)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObj, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		#endregion
	} // end class
} // end namespace

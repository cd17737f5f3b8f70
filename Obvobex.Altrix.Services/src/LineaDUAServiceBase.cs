using System;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
///<summary>
///The base class for service 'LineaDUAServiceBase'.
///Current Class is the base class for all LineaDUA related services.
///</summary>	
	[DataObject]
	[CLSCompliant(true)]
	public class LineaDUAServiceBase : ServiceBase<LineaDUA, LineaDUAKey>, IEntityServiceModel
	{		
		///<summary>
		/// Constructs a new instance of the <see cref="LineaDUAServiceBase"/> class.
		///</summary>		
		public LineaDUAServiceBase()
		{	
		}

   	/// <summary>
		/// Creates a new <see cref="LineaDUA"/> instance.
		/// </summary>
  		/// <param name="_dUA"></param>
  		/// <param name="_idArticulo"></param>
  		/// <param name="_unidades"></param>
  		/// <param name="_idUnidadBase"></param>
  		/// <param name="_idSysContenedor"></param>
  		/// <param name="_idLote"></param>
  		/// <param name="_idSysDUA"></param>
  		/// <param name="_idSysAlmacen"></param>
  		/// <param name="_idSysAlmacenDestino"></param>
		public static LineaDUA CreateLineaDUA(String _dUA, String _idArticulo, System.Decimal _unidades, String _idUnidadBase, System.Nullable<System.Int64> _idSysContenedor, String _idLote, System.Int64 _idSysDUA, System.Nullable<System.Int32> _idSysAlmacen, System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			// Only builds the instance in memory; nothing is written to the database until Insert
			// or Save is called with it.
			LineaDUA newLineaDUA = new LineaDUA();
			newLineaDUA.DUA = _dUA;
			newLineaDUA.IdArticulo = _idArticulo;
			newLineaDUA.Unidades = _unidades;
			newLineaDUA.IdUnidadBase = _idUnidadBase;
			newLineaDUA.IdSysContenedor = _idSysContenedor;
			newLineaDUA.IdLote = _idLote;
			newLineaDUA.IdSysDUA = _idSysDUA;
			newLineaDUA.IdSysAlmacen = _idSysAlmacen;
			newLineaDUA.IdSysAlmacenDestino = _idSysAlmacenDestino;
			return newLineaDUA;
		} //method

	#region GetByIdSysAlmacen
		
		///<summary>
		/// Gets a list of LineaDUA objects matching the search criteria.
		/// </summary>
		/// <param name="idSysAlmacen"></param>
		/// <returns>A list of LineaDUA objects.</returns>
		public virtual TList<LineaDUA> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			
			TList<LineaDUA> lineaDUAList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;
			
			try
			{
				// The two-argument setup is used by the read methods, with no commit afterwards;
				// the reads have no isTransActive flag to pass to a commit step.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				// The provider result is copied into a fresh TList, so the caller gets a list
				// separate from the one the provider returned.
				lineaDUAList = new TList<LineaDUA>(service.LineaDUAProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
				return lineaDUAList;
			}
			catch(Exception exc)
			{
				// The rollback runs before the exception policy is consulted, so whatever the
				// policy decides, the transaction has already been rolled back.
				HandleTransactionRollback(transactionManager);
	
				// The exception is rethrown only when the policy returns true; otherwise execution
				// falls through to the null return below.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Reached only when a failure was absorbed by the exception policy, so callers must
			// treat null as "lookup failed", not as "no matching rows".
			return null;
		} // GetByIdSysAlmacen	
		
		#endregion
		
	#region GetByIdSysAlmacenDestino
		
		///<summary>
		/// Gets a list of LineaDUA objects matching the search criteria.
		/// </summary>
		/// <param name="idSysAlmacenDestino"></param>
		/// <returns>A list of LineaDUA objects.</returns>
		public virtual TList<LineaDUA> GetByIdSysAlmacenDestino(System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			
			TList<LineaDUA> lineaDUAList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				// A null destination warehouse id is passed through as it is; how a null filter
				// matches is up to the provider.
				lineaDUAList = new TList<LineaDUA>(service.LineaDUAProvider.GetByIdSysAlmacenDestino(transactionManager, _idSysAlmacenDestino));
				return lineaDUAList;
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return null;
		} // GetByIdSysAlmacenDestino	
		
		#endregion
		
	#region GetByIdArticulo
		
		///<summary>
		/// Gets a list of LineaDUA objects matching the search criteria.
		/// </summary>
		/// <param name="idArticulo"></param>
		/// <returns>A list of LineaDUA objects.</returns>
		public virtual TList<LineaDUA> GetByIdArticulo(System.String _idArticulo)
		{
			
			TList<LineaDUA> lineaDUAList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				// A null or empty article id is not rejected here and goes straight to the
				// provider.
				lineaDUAList = new TList<LineaDUA>(service.LineaDUAProvider.GetByIdArticulo(transactionManager, _idArticulo));
				return lineaDUAList;
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return null;
		} // GetByIdArticulo	
		
		#endregion
		
	#region GetByIdSysContenedor
		
		///<summary>
		/// Gets a list of LineaDUA objects matching the search criteria.
		/// </summary>
		/// <param name="idSysContenedor"></param>
		/// <returns>A list of LineaDUA objects.</returns>
		public virtual TList<LineaDUA> GetByIdSysContenedor(System.Nullable<System.Int64> _idSysContenedor)
		{
			
			TList<LineaDUA> lineaDUAList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				// The container id is nullable, so a null value is passed through to the provider
				// unchanged.
				lineaDUAList = new TList<LineaDUA>(service.LineaDUAProvider.GetByIdSysContenedor(transactionManager, _idSysContenedor));
				return lineaDUAList;
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return null;
		} // GetByIdSysContenedor	
		
		#endregion
		
	#region GetByIdSysDUA
		
		///<summary>
		/// Gets a list of LineaDUA objects matching the search criteria.
		/// </summary>
		/// <param name="idSysDUA"></param>
		/// <returns>A list of LineaDUA objects.</returns>
		public virtual TList<LineaDUA> GetByIdSysDUA(System.Int64 _idSysDUA)
		{
			
			TList<LineaDUA> lineaDUAList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				// Unlike the warehouse and container lookups, the declaration id is not nullable,
				// so every call filters on a concrete value.
				lineaDUAList = new TList<LineaDUA>(service.LineaDUAProvider.GetByIdSysDUA(transactionManager, _idSysDUA));
				return lineaDUAList;
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return null;
		} // GetByIdSysDUA	
		
		#endregion
		
	#region GetByIdUnidadBase
		
		///<summary>
		/// Gets a list of LineaDUA objects matching the search criteria.
		/// </summary>
		/// <param name="idUnidadBase"></param>
		/// <returns>A list of LineaDUA objects.</returns>
		public virtual TList<LineaDUA> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			
			TList<LineaDUA> lineaDUAList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				lineaDUAList = new TList<LineaDUA>(service.LineaDUAProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
				return lineaDUAList;
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return null;
		} // GetByIdUnidadBase	
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override LineaDUA Get(LineaDUAKey key)
		{
		    // The composite key is unpacked in the order IdLineaDUA, IdSysDUA, which is the
		    // parameter order of GetByIdLineaDUAIdSysDUA; swapping them would look up a different
		    // row.
		    long _idLineaDUA = key.IdLineaDUA;
		    long _idSysDUA = key.IdSysDUA;
		    
		    return GetByIdLineaDUAIdSysDUA(_idLineaDUA, _idSysDUA);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaDUA_01 index.
		/// </summary>
		/// <param name="_idLineaDUA"></param>
		/// <param name="_idSysDUA"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual LineaDUA GetByIdLineaDUAIdSysDUA(System.Int64 _idLineaDUA, System.Int64 _idSysDUA)
		{
			LineaDUA entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				// entity stays null both when no row matches and when the exception policy absorbs
				// a failure.
				entity = service.LineaDUAProvider.GetByIdLineaDUAIdSysDUA(transactionManager, _idLineaDUA, _idSysDUA);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}
		
		#endregion	
		
		#region IEntityServiceModel Members

		/// <summary>
		///     Gets a typed list of all LineaDUA instances.
		/// </summary>
		/// <returns>Returns an <see cref="System.Collections.IList"/> instance.</returns>
		public System.Collections.IList Get()
		{
			// Loads the whole table through GetAll; an absorbed failure makes this return null
			// rather than an empty list.
			return this.GetAll();
		}
		
		/// <summary>
		///     Adds LineaDUA instance to the datasource.
		/// </summary>
		public virtual object Add()
		{
			// Only creates an instance through AppService; it is not inserted until it is saved.
			return AppService.Create<LineaDUA>();
		}
		
		/// <summary>
		///     Saves the specified LineaDUA instance.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="LineaDUA"/> class to save.</param>
		public void SaveEntity(object entity)
		{
			((ServiceBaseCore<LineaDUA, LineaDUAKey>)this).Save((LineaDUA)entity);
		}

		/// <summary>
		///     Deletes a row from the LineaDUA entity.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="LineaDUA"/> class to delete.</param>
		/// <returns>true if found and delete succeeded; otherwise, false.</returns>
		public bool DeleteEntity(object entity)
		{
			return ((ServiceBaseCore<LineaDUA, LineaDUAKey>)this).Delete((LineaDUA)entity);
		}

		/// <summary>
		///     Cancels changes made to the specified instance.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="LineaDUA"/> class.</param>
		public virtual void Cancel(object entity)
		{
			// The object is handed to AppService unchanged; it is not cast or checked for being a
			// LineaDUA.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		///     Gets a row from the EntityModel entity based on its primary key.
		/// </summary>
		/// <param name="key">A <code>key</code> object containing the unique criteria.</param>
		/// <returns>Returns an instance of the <see cref="LineaDUA"/> class.</returns> 
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null at once, before any reflection is attempted.
			if (key == null)
			{
				return null;
			}
            
            // stored procedure key
            try
            {   
                // The key must be an object array of two Int64 values in the order IdLineaDUA,
                // IdSysDUA, for example new object[] { 5L, 12L }. A wrong type, count or order
                // makes the cast or the reflective call throw, and the catch below turns that into
                // a null result.
                object[] keys = (object[])key;
                // The call is made by method name through reflection, so renaming
                // GetByIdLineaDUAIdSysDUA or changing its parameters makes this return null
                // instead of failing to compile.
                return this.GetType().InvokeMember("GetByIdLineaDUAIdSysDUA",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                    null, this, keys);
            }
            catch
            {
                // eat exceptions
            }
			
			// Reached when the cast or invocation failed; such failures are not reported to the
			// exception policy.
			return null;
		}

		/// <summary>
		///     Searches the <see cref="LineaDUA"/> instances.
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		/// <param name="orderBy">Sort expression.</param>
		/// <returns>Returns an <see cref="System.Collections.IList"/> instance.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is placed as the filter expression unchanged; the caller is
			// responsible for its content.
			parameters.FilterExpression = whereClause;
			// The result is typed as IList here; the Find overloads cast it back to TList.
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		///     Gets the type of underlying LineaDUAEntity;
		/// </summary>
		/// <returns>Returns a System.Type object.</returns>
		public System.Type GetEntityType()
		{
			return typeof(LineaDUA);
		}

		#endregion

		#region GetAll

		/// <summary>
		///     Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of LineaDUA objects.</returns>
		/// <remarks>Use this method with caution since it will pull the entire table into memory. Use a where clause or other filtering and paging method to work with smaller data sets.</remarks>
		public override TList<LineaDUA> GetAll()
		{
			TList<LineaDUA> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				// The whole table is read into memory in a single provider call.
				entityList = service.LineaDUAProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityList;
		} // GetAll
		
		#endregion
				
		#region Find
		
		///<summary>
		/// Gets a list of rows from the DataSource based on the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The <see cref="System.String"/> instance representing the WHERE clause of the T-SQL statement.</param>
		/// <returns>Returns a collection of LineaDUA objects.</returns>
		/// <remarks>To paginate the results, use <code>Find(int index, int pageSize, string whereClause)</code>. To sort the results, use <code>Find(string whereClause, string orderBy)</code></remarks>		
		public virtual TList<LineaDUA> Find(string whereClause)
		{
			// The 'as' cast yields null rather than throwing if Search returns null or a list that
			// is not a TList<LineaDUA>.
			return Search(whereClause, null) as TList<LineaDUA>;
		}
		
		///<summary>
		/// Gets a list of rows from the DataSource based on the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">The <see cref="SqlFilterParameterCollection"/> instance containing the parameters for the WHERE clause of the T-SQL statement.</param>
		/// <returns>Returns a collection of LineaDUA objects.</returns>
		/// <remarks>To paginate the results, use <code>Find(int index, int pageSize, SqlFilterParameterCollection parameters)</code>.</remarks>
		public virtual TList<LineaDUA> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the (parameters, orderBy) overload explicitly, so a null
			// order-by argument does not make the call ambiguous.
			return Find(parameters, (string)null);
		}
		
		///<summary>
		/// Gets a list of rows from the DataSource based on the specified WHERE and ORDER BY clauses.
		/// </summary>
		/// <param name="whereClause">The <see cref="System.String"/> instance representing the WHERE clause of the T-SQL statement.</param>
		/// <param name="orderBy">The <see cref="System.String"/> instance representing the ORDER BY clause of the T-SQL statement.</param>
		/// <returns>Returns a collection of LineaDUA objects.</returns>
		/// <remarks>To paginate the results, use <code>Find(int index, int pageSize, string whereClause, string orderBy)</code>.</remarks>
		public virtual TList<LineaDUA> Find(string whereClause, string orderBy)
		{
			// Passing a null orderBy leaves the order to the provider.
			return Search(whereClause, orderBy) as TList<LineaDUA>;
		}
		
		/// <summary>
		///     Gets a collection of rows from the DataSource based on the specified WHERE and ORDER BY clauses.
		/// </summary>
		/// <param name="parameters">The <see cref="SqlFilterParameterCollection"/> instance containing the parameters for the WHERE clause of the T-SQL statement.</param>
		/// <param name="orderBy">The <see cref="System.String"/> instance representing the ORDER BY clause of the T-SQL statement.</param>
		/// <returns>Returns a collection of LineaDUA objects.</returns>
		public virtual TList<LineaDUA> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaDUA> entityList = null;
			SqlNetTiersProvider service = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				// The provider receives the filter parameters and orderBy unchanged; this layer
				// adds no paging.
				entityList = service.LineaDUAProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}
		
		#endregion

		#region Insert
		
		///<summary>
		/// Inserts a LineaDUA object into the database.		
		/// </summary>
		/// <param name="entity">A <c>LineaDUA</c> object to insert. The identity field will be updated for the instance passed. The instance passed will be updated if any other column has a trigger causing it to be modified.</param>
		public override bool Insert(LineaDUA entity)
		{
			bool result = false;
			bool isTransActive = false; 
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider service;
				
				// The three-argument setup also reports through isTransActive, which is handed to
				// the commit step below.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);
				
				// The provider may write back the identity and any trigger-changed columns into
				// the same instance before it is reported to the sync service.
				result = service.LineaDUAProvider.Insert(transactionManager, entity);
				// The sync call runs inside the transaction and before the commit, so if it
				// throws, the catch rolls the insert back. The null-conditional operator skips the
				// call when no ISyncService is registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Commit happens only after both the insert and the sync notification succeed.
				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			// result stays false when a failure was absorbed by the exception policy.
			return result;
		}
		
		/// <summary>
		/// 	Insert a collection of LineaDUA objects into the database.
		/// </summary>
		/// <param name="entityCollection">A <code>LineaDUA</code> collection to insert.</param>
		/// <remarks>
		/// 	After insertion, this method updates the items in the collection object inserted. In other words, this method updates the collection object passed to it. 
		/// 	The instances passed will be updated if any other column has a trigger causing it to be modified.
		///</remarks>
		public virtual TList<LineaDUA> Insert(TList<LineaDUA> entityCollection)
		{
			bool isTransActive = false; 
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider service;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);
				
				// The list of references is built before the provider runs, so the sync service
				// receives the items as they were listed going in, typed as EntityBase as Sync
				// expects.
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					changedEntities.Add(entity);
				}
				
				// The whole collection is inserted in one provider call inside the one
				// transaction; the provider's return value is not used.
				service.LineaDUAProvider.Insert(transactionManager, entityCollection);
				// One sync call covers the whole collection, and it runs before the commit, so a
				// failure here rolls back every insert.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Insert");
				
				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			// The same collection instance that was passed in is returned, including when a
			// failure was absorbed, so its items may not all have been stored.
			return entityCollection;
		}
		
		#endregion
		
		#region Update
		
		///<summary>
		/// Updates an existing LineaDUA object in the database.		
		/// </summary>
		/// <param name="entity">A <c>LineaDUA</c> object to update. The instance passed will be updated if any other column has a trigger causing it to be modified.</param>
		public override bool Update(LineaDUA entity)
		{
			bool result = false;
			bool isTransActive = false; 
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider service;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);
				
				// Trigger-changed columns may be written back into the instance before it is
				// reported.
				result = service.LineaDUAProvider.Update(transactionManager, entity);
				// Reported before the commit, so a sync failure undoes the update through the
				// catch block.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		
		/// <summary>
		/// 	Update a collection of LineaDUA objects within the database.
		/// </summary>
		/// <param name="entityCollection">A <code>LineaDUA</code> collection to update.</param>
		/// <remarks>
		/// 	After updating the database, this method will not refetch the updated items in the collection object passed to it. 
		/// 	Updated instances will be updated if any other column has a trigger causing it to be modified.
		///</remarks>
		public virtual TList<LineaDUA> Update(TList<LineaDUA> entityCollection)
		{
			bool isTransActive = false; 
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider service;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);

				// The references are copied before the provider call, so the sync gets the items
				// as listed when the call started.
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					changedEntities.Add(entity);
				}

				// The provider's return value is ignored; success is not reported to the caller.
				service.LineaDUAProvider.Update(transactionManager, entityCollection);
				// A single notification covers every item, and it runs before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Update");

				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			// The input collection is returned as it is, whether or not the update was committed.
			return entityCollection;
		}
		
		#endregion
		
		#region Save
		
		/// <summary>
		/// Saves the specified LineaDUA instance.
		/// </summary>
		/// <param name="entity">A <see cref="LineaDUA"/> instance to save. This method is an abstraction for Insert and Update. The instance passed will be modified if any other column has a trigger causing it to be modified.</param>
		/// <returns>A save instance of the <see cref="LineaDUA"/> class.</returns>
        public override LineaDUA Save(LineaDUA entity)
		{
			bool isTransActive = false; 
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider service;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);

				// The provider decides whether to insert or update the entity; this layer does not
				// check its state.
				service.LineaDUAProvider.Save(transactionManager, entity);
				// The sync service is given "Update" here no matter which operation the provider
				// carried out.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				// Commit follows the sync notification, so a sync failure rolls the save back.
				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			// The passed instance is returned even when the exception policy absorbed a failure.
			return entity;
		}

		/// <summary>
		/// Saves a collection of LineaDUA instances.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{T}"/> of <see cref="LineaDUA"/> to save.
		/// This method is an abstraction for Insert and Update. The instances passed will be modified if any other column has a trigger causing it to be modified.</param>
		/// <returns>A save collection of <see cref="LineaDUA"/> instances.</returns>
		public virtual TList<LineaDUA> Save(TList<LineaDUA> entityCollection)
		{
			bool isTransActive = false; 
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider service;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);

				// The references are copied before the provider runs, so the sync receives the
				// items as they were listed going in.
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					changedEntities.Add(entity);
				}
				
				// The provider decides insert or update per item inside the one transaction.
				service.LineaDUAProvider.Save(transactionManager, entityCollection);
				// Every item is reported as "Update" in a single call, before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Update");
				
				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			// The input collection is returned whether or not the save succeeded.
			return entityCollection;
		}
		
		#endregion
	
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the LineaDUA entity.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="LineaDUA"/> class to delete.</param>
		/// <returns>true if found and delete succeeded; otherwise, false.</returns>
        public override bool Delete(LineaDUA entity)
		{
			bool result = false;
			bool isTransActive = false; 
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider service;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);

				// result is false when the provider found no row to delete.
				result = service.LineaDUAProvider.Delete(transactionManager, entity);
				// The deleted entity is still reported to the sync service, and this happens
				// before the commit, so a sync failure undoes the delete.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}

		/// <summary>
		/// Deletes a list of LineaDUA entities.
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="LineaDUA"/> class to delete.</param>
		/// <returns>A list of deleted <see cref="LineaDUA"/> instances.</returns>
		public virtual TList<LineaDUA> Delete(TList<LineaDUA> entityCollection)
		{
			bool isTransActive = false; 
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider service;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);

				// The references are copied before the delete call, so the sync gets the items as
				// they were listed going in.
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					changedEntities.Add(entity);
				}
				
				// All deletes share one transaction; a failure partway rolls back every delete.
				service.LineaDUAProvider.Delete(transactionManager, entityCollection);
				// One notification with "Delete" covers all the items, sent before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Delete");

				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the collection that was passed in, not only the rows that were removed.
			return entityCollection;
		}
		
        /// <summary>
        /// Deletes a row from the <see cref="LineaDUA"/> instance.
        /// </summary>
        /// <param name="key">The <see cref="LineaDUAKey"/> instance with the unique criteria.</param>
        /// <returns>true if found and delete succeeded; otherwise, false.</returns>
        public bool Delete(LineaDUAKey key)
		{
			// The key fields are passed in the order IdLineaDUA, IdSysDUA to match the overload
			// below.
			return Delete(key.IdLineaDUA, key.IdSysDUA);
		}

		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Based on the index(es) provided, this method loads the current instance, and deletes it from the datasource.</remarks>
		/// <param name="_idLineaDUA"></param>
		/// <param name="_idSysDUA"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idLineaDUA, System.Int64 _idSysDUA)
		{
			bool result = false;
			bool isTransActive = false; 
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider service;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);

				// The delete goes by key values alone, and no sync notification is sent here,
				// unlike in the entity overloads.
				result = service.LineaDUAProvider.Delete(transactionManager, _idLineaDUA, _idSysDUA);

				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		#endregion Delete Methods

	#region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="LineaDUA"/> object.
		/// </summary>
		/// <param name="_idLineaDUA"></param>
		/// <param name="_idSysDUA"></param>
		/// <param name="deep">If true, all the associated objects will be loaded. Only properties in one dimension are loaded by default</param>
		/// <param name="deepLoadType">Type of deepload method</param>
		/// <param name="childTypes"><see cref="System.Type"/> objects of the referenced properties to be loaded</param> 
		/// <returns>An instance, or null if the <see cref="LineaDUA"/> object was not found.</returns> 
		public virtual LineaDUA DeepLoadByIdLineaDUAIdSysDUA(System.Int64 _idLineaDUA, System.Int64 _idSysDUA, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    bool hasTransaction = ConnectionScope.Current.HasTransaction;
		    
			// The lookup runs in its own call, separate from the deep load below, and any failure
			// it absorbs comes back as null.
			LineaDUA entity = GetByIdLineaDUAIdSysDUA(_idLineaDUA, _idSysDUA);
			
			// When the row is missing or the lookup failed, null is returned and no deep load is
			// attempted.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="LineaDUA"/> instance.
		/// </summary>
		/// <remarks>
		///		It does not load the collection of one-to-many and many-to-many related properties (e.g. LineaDUACollection). 
		///		Use LineaDUAService.DeepLoad() method with appropriate parameters to load the object with all one-to-many, many-to-many related property.
		/// </remarks>
		/// <param name="entity">An instance of the <see cref="LineaDUA"/> object to load.</param>		
		public virtual void DeepLoad(LineaDUA entity)
		{
			// Loads one level only, since deep is false, and includes children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaDUA"/> instance.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="LineaDUA"/> object to load.</param>
		/// <param name="deep">If true, all the associated objects will be loaded. Only properties in one-dimension is loaded by default</param>
		public virtual void DeepLoad(LineaDUA entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// Deep Loads the <see cref="LineaDUA"/> instance.
		/// </summary>
		/// <param name="entity">An instance of the <see cref="LineaDUA"/> object to load.</param>
		/// <param name="deep">If true, all the associated objects will be loaded. Only properties in one-dimension is loaded by default</param>
		/// <param name="deepLoadType">Type of deepload method</param>
		/// <param name="childTypes"><see cref="System.Type"/> objects of the referenced properties to be loaded</param> 
		public virtual void DeepLoad(LineaDUA entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;

			try
			{
				// A deep load is a read, so the two-argument setup is used and no commit follows.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				// childTypes limits which related properties are loaded; an empty array is passed
				// through unchanged.
				service.LineaDUAProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaDUA"/> instance.
		/// </summary>
		/// <remarks>
		/// 	It does not load the collection of one-to-many and many-to-many related properties (e.g. LineaDUACollection). 
		/// 	Use LineaDUAService.DeepLoad() method with appropriate parameters to load the object with all one-to-many, many-to-many related property.
		/// </remarks>
		/// <param name="entityCollection">An instance of the <see cref="LineaDUA"/> collection to load.</param>
		public virtual void DeepLoad(TList<LineaDUA> entityCollection)
		{
			// A one-level load of the collection that includes children.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaDUA"/> instance.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="LineaDUA"/> instance to load.</param>
		/// <param name="deep">If true, all the associated objects will be loaded. Only properties in one-dimension is loaded by default</param>
		public virtual void DeepLoad(TList<LineaDUA> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep Loads a collection of <see cref="LineaDUA"/> instance with
		/// its one-to-many and many-to-many related type properties in one level. 
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="LineaDUA"/> instance to load.</param>
		/// <param name="deep">If true, all the associated objects will be loaded. Only properties in one-dimension is loaded by default</param>
		/// <param name="deepLoadType">DeepLoad Type (includeChildren or Excludechildren).</param>
		/// <param name="childTypes"><see cref="System.Type"/> objects of the referenced properties to be loaded</param> 
		public override void DeepLoad(TList<LineaDUA> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out service);
				
				// All items are loaded in one provider call; an absorbed failure leaves some of
				// them partly loaded.
				service.LineaDUAProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion Deep Load

		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="LineaDUA"/> instance.
		/// </summary>
		/// <remarks>
		/// 	It does not save the child/collection property objects of the referenced type properties in the graph. 
		/// 	Use LineaDUA instance and appropriate method to save the child property objects manually.
		/// </remarks>
		/// <param name="entity">An instance of the <see cref="LineaDUA"/> object to save.</param>
		/// <returns>True if save was successfull</returns>		
		public override bool DeepSave(LineaDUA entity)
		{	
			// Defaults to IncludeChildren with no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save the <see cref="LineaDUA"/> instance.
		/// </summary>
		/// <remarks>
		/// 	It does not save the child/collection property objects of the referenced type properties in the graph. 
		/// 	Use LineaDUA instance and appropriate method to save the child property objects manually.
		/// </remarks>
		/// <param name="entity">An instance of the <see cref="LineaDUA"/> object to save.</param>
		/// <param name="deepSaveType">Flag to pass DeepSaveType.</param>
		/// <param name="childTypes"><see cref="System.Type"/> objects of the referenced properties to be saved</param> 
		/// <returns>True if save was successfull</returns>		
		public override bool DeepSave(LineaDUA entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTransActive = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);

				// No sync notification is sent for deep saves, unlike Save.
				result = service.LineaDUAProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commit runs only after the provider's deep save returns without throwing.
				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			// result is false when the provider reported failure or the exception policy absorbed
			// an error.
			return result;
		}
		
		/// <summary>
		/// Deep Save the <see cref="LineaDUA"/> collection.
		/// </summary>
		/// <remarks>
		/// 	It does not save the child/collection property objects of the referenced type properties in the graph. 
		/// 	Use LineaDUA instance and appropriate method to save the child property objects manually.
		/// </remarks>
		/// <param name="entityCollection">An instance of the <see cref="TList{LineaDUA}"/> object to save.</param>
		/// <returns>True if save was successfull</returns>
		public virtual bool DeepSave(TList<LineaDUA> entityCollection)
		{			
			// Defaults to IncludeChildren with no child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save the <see cref="LineaDUA"/> collection.
		/// </summary>
		/// <remarks>
		/// 	It does not save the child/collection property objects of the referenced type properties in the graph. 
		/// 	Use LineaDUA instance and appropriate method to save the child property objects manually.
		/// </remarks>
		/// <param name="entityCollection">An instance of the <see cref="TList{LineaDUA}"/> object to save.</param>
		/// <param name="deepSaveType">Flag to pass DeepSaveType.</param>
		/// <param name="childTypes"><see cref="System.Type"/> objects of the referenced properties to be saved</param> 
		/// <returns>True if save was successfull</returns>
		public override bool DeepSave(TList<LineaDUA> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTransActive = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider service = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransActive, out service);
				
				// The whole collection's graph is saved within the one transaction; no sync
				// notification is sent.
				result = service.LineaDUAProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTransActive);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
	
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			// result stays false when a failure was absorbed rather than rethrown.
			return result;
		}

		#endregion	
	} // end class
} // end namespace

#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	
	
	/// <summary>
	/// This class is the base class for any service that works on the <see cref="AccionesSAT"/> business entity
	/// which is related to a table named 'AccionesSAT'.
	/// 
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class AccionesSATServiceBase : ServiceBase<AccionesSAT, AccionesSATKey>, IEntityServiceModel
	{

		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="AccionesSAT"/> instance.
		/// </summary>
		public static AccionesSAT CreateAccionesSAT(int _idSAT, string _atendidoPor, System.DateTime _fechaAccion, string _descripcionAccionSAT, decimal _tiempoDedicado)
		{
			// Only the five given fields are set. IdAccionSAT, the second half of the primary key,
			// is left at its default, so the caller or the insert must supply it.
			var entity = new AccionesSAT();
			entity.IdSAT = _idSAT;
			entity.AtendidoPor = _atendidoPor;
			entity.FechaAccion = _fechaAccion;
			entity.DescripcionAccionSAT = _descripcionAccionSAT;
			entity.TiempoDedicado = _tiempoDedicado;
			return entity;
		}

		#endregion Factory Methods

		#region Get By Index Functions
		
			/// <summary>
			/// 	Gets rows from the 'AccionesSAT' table that match the specified IdSAT.
			/// </summary>
			/// <param name="_idSAT"></param>
			public virtual Obvobex.Altrix.Model.TList<AccionesSAT> GetByIdSAT(System.Int32 _idSAT)
			{
				
				Obvobex.Altrix.Model.TList<AccionesSAT> entityList = null;
				
				Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
				SqlNetTiersProvider _provider = null;
				
				try
				{
					// Read methods use the setup overload without mustCommit and never commit.
					// They join an existing transaction if one is open, or run without one.
					_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
					entityList = new Obvobex.Altrix.Model.TList<AccionesSAT>(_provider.AccionesSATProvider.GetByIdSAT(_transactionManager, _idSAT));
				}
				catch (Exception exc)
				{
					// Rollback runs before the exception policy is checked. If HandleException
					// returns false, the exception is swallowed and the method returns null
					// instead of throwing.
					HandleTransactionRollback(_transactionManager);
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
				}
				
				// This is null when the lookup failed and the policy chose not to rethrow. It is a
				// list, possibly empty, when the lookup succeeded.
				return entityList;
			} 

			/// <summary>
			/// 	Gets rows from the datasource based on the 'IX_AccionesSAT_AtendidoPor' index.
			/// </summary>
			/// <param name="_atendidoPor"></param>
			public virtual Obvobex.Altrix.Model.TList<AccionesSAT> GetByAtendidoPor(System.String _atendidoPor)
			{
				
				Obvobex.Altrix.Model.TList<AccionesSAT> entityList = null;
				
				Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
				SqlNetTiersProvider _provider = null;
				
				try
				{
					// This follows the same read pattern as GetByIdSAT: no commit, and rollback
					// only on failure.
					_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
					entityList = new Obvobex.Altrix.Model.TList<AccionesSAT>(_provider.AccionesSATProvider.GetByAtendidoPor(_transactionManager, _atendidoPor));
				}
				catch (Exception exc)
				{
					HandleTransactionRollback(_transactionManager);
					// When the policy swallows the exception, entityList stays null.
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
				}
				
				return entityList;
			} 
			
		#endregion

		#region Get By Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		/// 	Gets a row from the 'AccionesSAT' table that matches the specified primary key. 
		/// </remarks>
		/// <returns>
		/// 	An instance of the <see cref="AccionesSAT"/> class that corresponds to the primary key.
		/// </returns>
		public override Obvobex.Altrix.Model.AccionesSAT Get(AccionesSATKey key)
		{
			// The composite key is split into its two parts in the order the PK_AccionesSAT index
			// uses: IdSAT first, then IdAccionSAT.
			return GetByIdSATIdAccionSAT(key.IdSAT, key.IdAccionSAT);
		}
		
		/// <summary>
		/// 	Gets a row from the 'AccionesSAT' table that matches the specified key
		/// 	using the selected index 'PK_AccionesSAT' method.
		/// </summary>
		/// <remarks>
		/// 	GetByIdSATIdAccionSAT function maps to the UNIQUE INDEX 
		/// 	named 'PK_AccionesSAT' on the AccionesSAT table 
		/// 	using the following index key fields: IdSAT, IdAccionSAT.
		/// </remarks>
		/// <returns>
		/// 	An instance of the <see cref="AccionesSAT"/> class that corresponds to the select parameters.
		/// </returns>
		/// <param name="_idSAT"></param>
		/// <param name="_idAccionSAT"></param>
		public virtual Obvobex.Altrix.Model.AccionesSAT GetByIdSATIdAccionSAT(System.Int32 _idSAT, System.Int32 _idAccionSAT)
		{			
			Obvobex.Altrix.Model.AccionesSAT entity = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// The entity is null when no row matches the pair. It is also null when an
				// exception was swallowed by the policy, so callers cannot tell the two cases
				// apart.
				entity = _provider.AccionesSATProvider.GetByIdSATIdAccionSAT(_transactionManager, _idSAT, _idAccionSAT);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Returns all rows from the 'AccionesSAT' table.
		/// </remarks>
		/// <returns>
		/// A <see cref="System.Collections.IList"/> instance.
		/// </returns>
        public System.Collections.IList Get()
		{
			// GetAll returns a TList, which is cast to the non-generic IList the interface
			// requires. It is null if the load failed and the exception was swallowed.
			return (System.Collections.IList) GetAll();
		}

		/// <summary>
		/// 	Gets an <see cref="System.Object"/> class instance.
		/// </summary>
		/// <remarks>
		/// 	Method added based on IEntityServiceModel interface
		/// </remarks>
		/// <returns>
		/// An <see cref="System.Object"/> instance.
		/// </returns>
        public virtual System.Object Add()
		{
			// The instance comes from AppService rather than from the constructor, so any setup
			// AppService applies to new entities is kept.
			return AppService.Create<Obvobex.Altrix.Model.AccionesSAT>();
		}

		/// <summary>
		/// 	Saves (insert/update) the specified entity instance.
		/// </summary>
		/// <remarks>
		/// 	Method added based on IEntityServiceModel interface
		/// </remarks>
		/// <param name="entity">
		/// 	<see cref="AccionesSAT"/> instance.
		/// </param>
		/// <returns>
		///     None
		/// </returns>
        public void SaveEntity(System.Object entity)
        {
			// The cast throws InvalidCastException for anything that is not an AccionesSAT.
			this.Save((Obvobex.Altrix.Model.AccionesSAT) entity);
		}
		
		/// <summary>
		/// 	Delete the specified entity instance.
		/// </summary>
		/// <remarks>
		/// 	Method added based on IEntityServiceModel interface
		/// </remarks>
		/// <param name="entity">
		/// 	<see cref="System.Object"/> instance.
		/// </param>
		/// <returns>
		///     Returns true or false depending on whether the delete operation succeeded or not.
		/// </returns>
		public bool DeleteEntity(System.Object entity)
		{
			// The cast throws InvalidCastException for anything that is not an AccionesSAT, before
			// any transaction is opened.
			return this.Delete((Obvobex.Altrix.Model.AccionesSAT) entity);
		}

		/// <summary>
		/// 	Cancel the specified entity instance.
		/// </summary>
		/// <remarks>
		/// 	Method added based on IEntityServiceModel interface
		/// </remarks>
		/// <param name="entity">
		/// 	<see cref="System.Object"/> instance.
		/// </param>
		/// <returns>
		///     None
		/// </returns>
		public virtual void Cancel(System.Object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// 	Finds an entity based in its primary key
		/// </summary>
		/// <remarks>
		/// 	Method added based on IEntityServiceModel interface
		/// </remarks>
		/// <param name="key"><see cref="System.Object"/> specifing the entity primary key</param>
		/// <returns>
		/// An <see cref="System.Object"/> instance.
		/// </returns>
		public System.Object GetByPrimaryKey(System.Object key)
		{
			// A null key returns null without touching the database.
			if (key == null) return null;
			
			try
			{
				// The key must be an object array holding two Int32 values, IdSAT then
				// IdAccionSAT, for example new object[] { 12, 3 }. The cast sits inside the try
				// block.
				return this.GetType().InvokeMember("GetByIdSATIdAccionSAT", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, this, (object[]) key);
			}
			catch
			{
				// Every failure ends here as null: a key that is not an object array, a wrong
				// argument count or type, and any database error raised through reflection.
				return (null);
			}
		}

		/// <summary>
		/// 	 Search entities based on WHERE clause with parameters
		/// </summary>
		/// <remarks>
		/// 	Method added based on IEntityServiceModel interface
		/// </remarks>
		/// <param name="whereClause"><see cref="System.String"/> specifing the WHERE clause</param>
		/// <param name="orderBy"><see cref="System.String"/> specifing the ORDER BY clause</param>
		/// <returns>
		/// <see cref="System.Collections.IList"/> instance.
		/// </returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is passed through as the raw filter expression, with no parameters
			// added. The caller controls its whole content.
			parameters.FilterExpression = whereClause;

			// A null orderBy leaves the ordering to the provider.
			return this.Find(parameters, orderBy);
		}

		/// <summary>
		/// 	Gets an <see cref="System.Type"/> class instance that corresponds to the service entity type.
		/// </summary>
		/// <remarks>
		/// 	Method added based on IEntityServiceModel interface
		/// </remarks>
		/// <returns>
		/// An <see cref="System.Type"/> instance.
		/// </returns>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.AccionesSAT);
		}
		
		
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <returns>
		/// A <see cref="TList&lt;AccionesSAT&gt;"/> instance.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<AccionesSAT> GetAll()
		{
			Obvobex.Altrix.Model.TList<AccionesSAT> entityList = null;
			
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				entityList = _provider.AccionesSATProvider.GetAll(_transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}
				
		#endregion

		
		#region Find By Functions
	
		/// <summary>
		/// 	Finds entities based on supplied Where clause.
		/// </summary>
		/// <param name="whereClause">Filter Clause</param>
		/// <returns>
		/// 	A <see cref="Obvobex.Altrix.Model.TList&lt;AccionesSAT&gt;"/> instance.
		/// </returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> Find(string whereClause)
		{
			// Search returns the TList from Find typed as IList, so this cast gets it back. It
			// yields null when the search failed and the exception was swallowed.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT>) Search(whereClause, null);
		}
    
		/// <summary>
		/// 	Finds entities based on supplied Parameters.
		/// </summary>
		/// <param name="parameters">List of parameters used in filter clause</param>
		/// <returns>
		/// 	An <see cref="Obvobex.Altrix.Model.TList&lt;AccionesSAT&gt;"/> instance.
		/// </returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// The cast to string picks the two-argument Find overload instead of being ambiguous
			// with a null literal.
			return Find(parameters, (string) null);
		}
	
		/// <summary>
		/// 	Finds entities based on supplied Parameters.
		/// </summary>
		/// <param name="parameters">List of parameters used in filter clause</param>
		/// <param name="orderBy">OrderBy clause</param>
		/// <returns>
		/// 	An <see cref="Obvobex.Altrix.Model.TList&lt;AccionesSAT&gt;"/> instance.
		/// </returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{			
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			
			Obvobex.Altrix.Model.TList<AccionesSAT> entityList = null;
			SqlNetTiersProvider _provider = null;
        
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				entityList = _provider.AccionesSATProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}
    	
		#endregion
	
		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="AccionesSAT"/> instance into the datasource using a enterprise transaction.
		/// </summary>
		/// <param name="entity">The <see cref="AccionesSAT"/> instance to insert.</param>
		/// <returns>Returns a boolean true or false indicating insert success</returns>
		public override bool Insert(Obvobex.Altrix.Model.AccionesSAT entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
			
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider = null;
				
				// mustCommit is true only when this call started the transaction. When an outer
				// transaction is already open, this method leaves the commit to that owner.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				
				// A false result here does not stop the sync and the commit that follow.
				returnResult = _provider.AccionesSATProvider.Insert(_transactionManager, entity);
				
				
				// Sync with remote node
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");	
				
				
				

				
				// This commits only when this method owns the transaction, as signalled by
				// mustCommit.
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This is false when the insert reported failure or when an exception was swallowed by
			// the policy.
			return returnResult;
		}

		/// <summary>
		/// 	Inserts a list of <see cref="AccionesSAT"/> instances into the datasource using a enterprise transaction.<br/>
		/// 	All instances will be inserted as an atomic operation.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="AccionesSAT"/> instances to insert.</param>
		/// <returns>A <see cref="TList&lt;AccionesSAT&gt;"/> containing the entity list with the primary key computed by the underlying layers.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> entityCollection)
		{
			bool mustCommit = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider = null;
				
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				// The collection is copied into a List of EntityBase because that is the shape
				// Sync accepts. The copy is taken before the provider insert, so it holds the same
				// instances, which then carry any keys the insert assigns.
				List<Obvobex.Altrix.Model.EntityBase> entities = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase e in entityCollection) entities.Add(e);
				
				// The whole collection is inserted under one transaction. A failure on any item
				// rolls back all of them.
				_provider.AccionesSATProvider.Insert(_transactionManager, entityCollection);
				
				
				
				
				
				
				// Sync with remote node
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");

				
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned even when the insert failed and the exception was
			// swallowed, so it does not indicate success.
			return entityCollection;
		}
		#endregion

		#region Update Methods

		/// <summary>
		/// 	Updates an existing <see cref="AccionesSAT"/> instance in the datasource using a enterprise transaction.
		/// </summary>
		/// <param name="entity">The <see cref="AccionesSAT"/> instance to update.</param>
		/// <returns>Returns a boolean true or false indicating update success</returns>
		public override bool Update(Obvobex.Altrix.Model.AccionesSAT entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
			
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider = null;
				
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				
				// A false result here does not stop the sync and the commit that follow.
				returnResult = _provider.AccionesSATProvider.Update(_transactionManager, entity);
				
				
				// Sync with remote node
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				
				
				

				
				
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// 	Updates a list of <see cref="AccionesSAT"/> instances in the datasource using a enterprise transaction.<br/>
		/// 	All instances will be updated as an atomic operation.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="AccionesSAT"/> instances to update.</param>
		/// <returns>A <see cref="TList&lt;AccionesSAT&gt;"/> containing the updated entity list.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> entityCollection)
		{
			bool mustCommit = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider = null;				
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				List<Obvobex.Altrix.Model.EntityBase> entities = new List<Obvobex.Altrix.Model.EntityBase>();
				// The snapshot of the collection is taken before the update so it can be handed to
				// Sync as a List of EntityBase.
				foreach (Obvobex.Altrix.Model.EntityBase e in entityCollection) entities.Add(e);
				
				_provider.AccionesSATProvider.Update(_transactionManager, entityCollection);
				
				
				// Sync with remote node
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");

				
				// This commits only when this method opened the transaction.
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection instance is returned whether or not the update succeeded.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Saves (insert/update) the specified <see cref='AccionesSAT'/> instance.
		/// 	It implements the technique of Optimistic Concurrency checking to ensure that the 
		/// 	database administrator has control on how to deal with scenarios where 
		/// 	stale data is being passed to the update method.
		/// </summary>
		/// <param name="entity">
		/// 	<see cref="AccionesSAT"/> instance.
		/// </param>
		/// <returns>
		///     Returns the instance
		/// </returns>
		public override Obvobex.Altrix.Model.AccionesSAT Save(Obvobex.Altrix.Model.AccionesSAT entity)
		{
			bool mustCommit = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider = null;					
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				
				// The provider decides between insert and update for this entity.
				_provider.AccionesSATProvider.Save(_transactionManager, entity);
				
				// Sync with remote node
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				

				
				// The commit comes after the sync, so a Sync failure rolls back the save.
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}

		/// <summary>
		/// 	Saves (insert/update) a list of <see cref="AccionesSAT"/> instances into the datasource using a enterprise transaction.<br/>
		/// 	All instances will be inserted/updated as an atomic operation using the technique of Optimistic Concurrency checking to ensure that the 
		/// 	database administrator has control on how to deal with scenarios where stale data is being passed to the save method.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="AccionesSAT"/> instances to insert/update.</param>
		/// <returns>Returns a <see cref="TList&lt;AccionesSAT&gt;"/> instance of inserted/updated entities.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> entityCollection)
		{
			bool mustCommit = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider = null;
				
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				List<Obvobex.Altrix.Model.EntityBase> entities = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase e in entityCollection) entities.Add(e);
				
				// The provider picks insert or update for each item, all inside one transaction.
				_provider.AccionesSATProvider.Save(_transactionManager, entityCollection);
				
				
				// Sync with remote node
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");

				
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned, holding any state changes the provider made to the
			// items.
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
    	
		/// <summary>
		/// 	Deletes the specified row in the datasource using a enterprise transaction.<br/>
		/// 	If the row not found, false will be returned.
		/// </summary>
		/// <param name="entity">
		/// 	<see cref="AccionesSAT"/> instance.
		/// </param>
		/// <returns>
		///     Returns true or false depending on whether the delete operation succeeded or not.
		/// </returns>
		public override bool Delete(Obvobex.Altrix.Model.AccionesSAT entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
			
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider = null;
				
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				
				// False means no matching row was found, per the method summary. The sync below
				// still runs with "Delete".
				returnResult = _provider.AccionesSATProvider.Delete(_transactionManager, entity);
				
				// Sync with remote node
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				

				
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// 	Deletes a list of <see cref="AccionesSAT"/> instances from the datasource using a enterprise transaction.<br/>
		/// 	All instances will be deleted as an atomic operation.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="AccionesSAT"/> instances to delete.</param>
		/// <returns>The list of deleted entities</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> entityCollection)
		{
			bool mustCommit = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider = null;
				
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				// The copy is taken before the provider delete, so Sync receives the same
				// instances that were deleted.
				List<Obvobex.Altrix.Model.EntityBase> entities = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase e in entityCollection) entities.Add(e);
				
				// All rows are deleted in one transaction. A failure on any row rolls back every
				// delete.
				_provider.AccionesSATProvider.Delete(_transactionManager, entityCollection);
				
				// Sync with remote node
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");
				
				
				// This commits only when this method owns the transaction.
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		/// <summary>
		/// 	Deletes a row from the 'AccionesSAT' table that matches the specified key
		/// 	using the selected index 'PK_AccionesSAT'
		/// </summary>
		/// <returns>
		///     Returns true or false depending on whether the delete operation succeeded or not.
		/// </returns>
		/// <param name="key"></param>
        public bool Delete(Obvobex.Altrix.Model.AccionesSATKey key)
        {
            // The key is split into IdSAT then IdAccionSAT, matching the parameter order of the
            // overload below.
            return Delete(key.IdSAT, key.IdAccionSAT);
        }
		
		/// <summary>
		/// 	Deletes a row from the 'AccionesSAT' table that matches the specified key
		/// 	using the selected index 'PK_AccionesSAT'
		/// </summary>
		/// <returns>
		///     Returns true or false depending on whether the delete operation succeeded or not.
		/// </returns>
		/// <param name="_idSAT"></param>
		/// <param name="_idAccionSAT"></param>
		public virtual bool Delete(System.Int32 _idSAT, System.Int32 _idAccionSAT)
		{
			bool returnResult = false;
			bool mustCommit = false;
			
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider = null;
				
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				
				// Unlike the entity-based Delete, this overload makes no call to the sync service.
				// Only the local row is removed.
				returnResult = _provider.AccionesSATProvider.Delete(_transactionManager, _idSAT, _idAccionSAT);
				
				
				
				
				// This commits only when this method opened the transaction.
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		#endregion Delete Methods

		#region DeepLoad By Index Methods

		#region PK_AccionesSAT

		/// <summary>
		/// 	Gets a row from the 'AccionesSAT' table that matches the specified key
		/// 	using the selected index 'PK_AccionesSAT' method.
		/// </summary>
 		/// <remarks>
 		/// 	DeepLoad will execute findByPrimaryKey function and this method will override Property lazy loading (IList objects)
		/// 	with data from the datasource.
		/// 	The DeepLoad method also drills down into each <c>Property</c> 'Child' Property and loads it
		/// 	if it needs to. It does this until every child Property in the tree is loaded, generally pulling the entire Tree for for a row.
		/// </remarks>
		///<param name="_idSAT"></param>
		///<param name="_idAccionSAT"></param>
		///<param name="deep">
		/// 	Deep load is an expensive operation to execute, this flag let you control if you want
		/// 	a deep load or not.
		///		Use true to execute DeepLoad else use false.
		/// </param>
		///<param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/>
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="AccionesSAT"/> Type Array Instance.
		/// </param>
		/// <returns>
		/// 	An instance of the <see cref="AccionesSAT"/> class that corresponds to the primary key.
		/// </returns>
		public virtual Obvobex.Altrix.Model.AccionesSAT DeepLoadByIdSATIdAccionSAT(System.Int32 _idSAT, System.Int32 _idAccionSAT, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Model.AccionesSAT entity = null;
	
			// Cache the current state of ConnectionScope.CurrentHasTransaction 
			// in a boolean indicating whether or not a database transaction was already active.
			bool hasTransactionBefore = ConnectionScope.Current.HasTransaction;
	
			// Get entity using its key
			entity = this.GetByIdSATIdAccionSAT(_idSAT, _idAccionSAT);	
			
			// When no row matches, nothing is deep loaded and null is returned.
			if (entity != null)
			{
				// Load properties that are lazy loading enabled
				#region Load lazy loaded properties
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
				#endregion
			}
			
			return entity;
		}


		#endregion

		#endregion
		
		#region DeepLoad Methods
		
		#region  By Save
		/// <summary>
		/// 	Deep Loads the specified instance of <see cref="AccionesSAT"/> Data Transfer Object (DTO).
		/// </summary>
		/// <param name="entity">
		/// 	<see cref="AccionesSAT"/> instance.
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.AccionesSAT entity)
		{
			// This means a shallow load: deep is false, children are included, and no child types
			// are restricted.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the specified collection of <see cref="AccionesSAT"/>.
		/// </summary>
		/// <param name="entityCollection">
		/// 	<see cref="AccionesSAT"/> collection instance.
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<AccionesSAT> entityCollection)
		{
			// The collection is loaded with the same shallow defaults as the single-entity
			// overload.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the specified <see cref="AccionesSAT"/> instance.
		/// </summary>
		/// <remarks>
		/// 	Overloaded method that allows the usage of deep parameter to specify the usage of this method
		/// 	in relationships normaly defined as 1:1 relationships.
		/// 	The DeepLoad method also drills down into each <c>Property</c> 'Child' Property and loads it
		/// 	if it needs to. It does this until every child Property in the tree is loaded, generally pulling the entire Tree for for a row.
		/// </remarks>
		/// <param name="entity"><see cref="AccionesSAT"/> instance</param>
		/// <param name="deep">Allow the full Load?</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.AccionesSAT entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the specified collection of <see cref="AccionesSAT"/> instances.
		/// </summary>
		/// <remarks>
		/// 	Overloaded method that allows the usage of deep parameter to specify the usage of this method
		/// 	in relationships normaly defined as 1:1 relationships.
		/// 	The DeepLoad method also drills down into each <c>Property</c> 'Child' Property and loads it
		/// 	if it needs to. It does this until every child Property in the tree is loaded, generally pulling the entire Tree for for a row.
		/// </remarks>
		/// <param name="entityCollection"><see cref="AccionesSAT"/> collection instance</param>
		/// <param name="deep">Allow the full Load?</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<AccionesSAT> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		#endregion
		
		#region DeepLoad Property Recursive

		/// <summary>
		/// 	Deep Loads the specified <see cref="AccionesSAT"/> instance.
		/// </summary>
		/// <remarks>
		/// 	Overloaded method that allows the usage of deep parameter to specify the usage of this method
		/// 	in relationships normaly defined as 1:1 relationships.
		/// 	The DeepLoad method also drills down into each <c>Property</c> 'Child' Property and loads it
		/// 	if it needs to. It does this until every child Property in the tree is loaded, generally pulling the entire Tree for for a row.
		/// </remarks>
		/// <param name="entity"><see cref="AccionesSAT"/> instance</param>
		/// <param name="deep">Deep Load this DTO object using the DeepLoadType enumeration?</param>
		/// <param name="deepLoadType">DeepLoadType value</param>
		/// <param name="childTypes"><see cref="AccionesSAT"/> Type Array</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.AccionesSAT entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// This is a read path: no commit is made, and a failure rolls back and is then
				// passed to the exception policy.
				_provider.AccionesSATProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// 	Deep Loads all the loaded <see cref="AccionesSAT"/> instances.
		/// </summary>
		/// <remarks>
		/// 	Overloaded method that allows the usage of deep parameter to specify the usage of this method
		/// 	in relationships normaly defined as 1:1 relationships.
		/// </remarks>
		/// <param name="entityCollection"><see cref="AccionesSAT"/> instance</param>
		/// <param name="deep">Deep Load this DTO object using the <see cref="DeepLoadType"/> enumeration?</param>
		/// <param name="deepLoadType">DeepLoadType value</param>
		/// <param name="childTypes"><see cref="AccionesSAT"/> Type Array</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<AccionesSAT> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// All entities in the collection are loaded in a single provider call, with one
				// transaction setup for the whole list.
				_provider.AccionesSATProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save (insert relationship) the specified instance of <see cref="AccionesSAT"/> Data Transfer Object (DTO).
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>
		/// 	Returns true or false depending on whether the deep save operation succeeded or not.
		/// </returns>
		public override bool DeepSave(Obvobex.Altrix.Model.AccionesSAT entity)
		{
			// The defaults are IncludeChildren and no child type filter.
			return this.DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save (insert relationship) the specified instance of <see cref="AccionesSAT"/> Data Transfer Object (DTO) with options to DeepSave property collections.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deepSaveType">DeepSaveType value</param>
		/// <param name="childTypes"><see cref="AccionesSAT"/> Type Array</param>
		/// <returns>
		/// 	Returns true or false depending on whether the deep save operation succeeded or not.
		/// </returns>
		public override bool DeepSave(Obvobex.Altrix.Model.AccionesSAT entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool mustCommit = false;
			
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				
				// The deep save is not handed to the sync service. Only the local database sees
				// these changes.
				returnResult = _provider.AccionesSATProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				
				// This commits only when this method opened the transaction. A failure anywhere in
				// the related saves rolls them all back.
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This is false when the provider reported failure or when an exception was swallowed
			// by the policy.
			return returnResult;
		}
		
		/// <summary>
		/// 	Deep Save (insert relationship) the specified collection of <see cref="AccionesSAT"/> instances.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>
		/// 	Returns true or false depending on whether the deep save operation succeeded or not.
		/// </returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<AccionesSAT> entityCollection)
		{
			return this.DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save (insert relationship) the specified collection of <see cref="AccionesSAT"/> instances
		/// 	with options to Deep Save property collections.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deepSaveType">DeepSaveType value</param>
		/// <param name="childTypes"><see cref="AccionesSAT"/> Type Array</param>
		/// <returns>
		/// 	Returns true or false depending on whether the deep save operation succeeded or not.
		///</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<AccionesSAT> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool mustCommit = false;
			
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				
				// The whole collection and its children are saved in one transaction, with no sync
				// call.
				returnResult = _provider.AccionesSATProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);								
				
				HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		#endregion

		#endregion

	} // end class
} // end namespace

#pragma warning restore 1591

namespace Obvobex.Altrix.Services
{	
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Collections.Generic;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Services;
	using Obvobex.Altrix.Core;
	using System.Collections.ObjectModel;

	/// <summary>
	/// Business Logic Layer Services for TablaParametrizable
	/// </summary>
	
	[DataObject]
	[System.CLSCompliant(true)]
	public class GPParametroServiceBase : ServiceBase<GPParametro, GPParametroKey>, IEntityServiceModel
	{

		#region Custom Methods

		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.GPParametro"/> instance.
		/// </summary>
		public static Obvobex.Altrix.Model.GPParametro CreateGPParametro(System.Int32 _idParametroGP, System.String _parametro, System.Int32 _idNode, System.Decimal _unidades, System.String _descripcionParametro, System.Int32 _pLC, System.String _idUnidadBase, System.Boolean _registrar, System.Nullable<System.Int32> _intervalo, System.Nullable<System.DateTime> _fechaLectura, System.Int32 _idTipoParametroGP)
		{
			// This only builds the object in memory. Nothing is persisted until Insert or Save is
			// called with it.
			Obvobex.Altrix.Model.GPParametro entity = new Obvobex.Altrix.Model.GPParametro();
			entity.IdParametroGP = _idParametroGP;
			entity.Parametro = _parametro;
			entity.IdNode = _idNode;
			entity.Unidades = _unidades;
			entity.DescripcionParametro = _descripcionParametro;
			entity.PLC = _pLC;
			entity.IdUnidadBase = _idUnidadBase;
			entity.Registrar = _registrar;
			entity.Intervalo = _intervalo;
			entity.FechaLectura = _fechaLectura;
			entity.IdTipoParametroGP = _idTipoParametroGP;
			return entity;
		}

		/// <remarks>
		/// This method wraps the '__PROVIDER__.GetByIdNode' method.
		/// </remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPParametro objects.</returns>		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> GetByIdNode(System.Int32 _idNode)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> rows = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				// Read paths use the overload without isNewTransaction, so they never commit. They
				// only roll back when an error occurs.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider); 
				rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro>(provider.GPParametroProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch(System.Exception ex)
			{	
				// rollback transaction if error
				this.HandleTransactionRollback( transactionManager ); 
				// HandleException decides whether the error is rethrown. When it returns false,
				// the error is swallowed and the method falls through to return null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// This is null when the provider call failed and the exception was swallowed. Callers
			// must check for null as well as for an empty list.
			return rows;
		}

		/// <remarks>
		/// This method wraps the '__PROVIDER__.GetByIdUnidadBase' method.
		/// </remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPParametro objects.</returns>		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> rows = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider); 
				rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro>(provider.GPParametroProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(System.Exception ex)
			{	
				// rollback transaction if error
				this.HandleTransactionRollback( transactionManager ); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rows;
		}

		#endregion Custom Methods

		#region GetByPrimaryKey methods

		/// <summary>
		/// Returns an instance of Obvobex.Altrix.Model.GPParametro retrieved using the specified Obvobex.Altrix.Model.GPParametroKey.
		/// </summary>
		public override Obvobex.Altrix.Model.GPParametro Get(Obvobex.Altrix.Model.GPParametroKey key)
		{
			// The key carries only IdParametroGP, so this lookup is the same as a lookup by
			// primary key.
			return this.GetByIdParametroGP(key.IdParametroGP);
		}
		
		/// <remarks>
		/// This method wraps the '__PROVIDER__.GetByPrimaryKey' method.
		/// </remarks>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.GPParametro.</returns>		
		public virtual Obvobex.Altrix.Model.GPParametro GetByIdParametroGP(System.Int32 _idParametroGP)
		{			
			Obvobex.Altrix.Model.GPParametro returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider); 
				returnValue = provider.GPParametroProvider.GetByIdParametroGP(transactionManager, _idParametroGP);
			}
			catch(System.Exception ex)
			{	
				// rollback transaction if error
				this.HandleTransactionRollback( transactionManager ); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// This is null if no row matches or if a swallowed exception occurred.
			return returnValue;
		}
		
		#endregion
		
		/// <summary>
		/// Retrieves all <see cref="Obvobex.Altrix.Model.GPParametro"/> objects.
		/// uses below call to retrieve all items:
		/// <code>
		/// IList list = DataRepository.GetAll();
		/// </code>
		/// </summary>	
		/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.GPParametro""/> objects.</returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}		

		#region IEntityServiceModel Members

		/// <summary>
		/// Create a new, not persisted entity and return it.
		/// </summary>
		/// <returns>Return a new entity, not persisted</returns>
		public virtual object Add()
		{
			// The entity is created through AppService rather than with new, so Cancel can later
			// release it through AppService.CancelInstance.
			return AppService.Create<GPParametro>();
		}

		
		/// <summary>
		/// Save the given entity
		/// </summary>
		/// <param name="entity">The entity to save</param>
		public void SaveEntity(object entity)
		{

			// The cast throws InvalidCastException if the object is not a GPParametro. The call
			// dispatches to the derived Save override when this is a GPParametroService.
			this.Save((GPParametro)entity);
		}

		
		/// <summary>
		/// Delete the given entity
		/// </summary>
		/// <param name="entity">Entity to delete</param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((GPParametro)entity);
		}

		/// <summary>
		/// Cancel the addition of a new entity
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Accepts an Int32, or any object whose ToString parses as an Int32. For example, 42L or
		/// the string "42" both load id 42. A null key, or text such as "abc", returns null without
		/// touching the database.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;
			if (key is Int32)			
				return this.GetByIdParametroGP((Int32)key);
			int tempkey;
			if (Int32.TryParse(key.ToString(), out tempkey))
				return this.GetByIdParametroGP(tempkey);			
			return null;
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			var param = new SqlFilterParameterCollection();
			// The where clause is passed through as a raw filter expression. Its syntax must be
			// whatever the provider's Find accepts, for example "Nombre = 'X'".
			param.FilterExpression = whereClause;
			return this.Find(param, orderBy);
		}
		#endregion
		
		#region Find methods

		/// <summary>
		/// Type type of the entity.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.GPParametro);
		}
	
		/// <summary>
		/// Retrieves all <see cref="Obvobex.Altrix.Model.GPParametro"/> objects.
		/// uses below call to retrieve all items:
		/// <code>
		/// IList list = DataRepository.GetAll();
		/// </code>
		/// </summary>	
		/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.GPParametro""/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> rows = null;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider); 
				
				rows = provider.GPParametroProvider.GetAll(transactionManager);
			}
			catch(System.Exception ex)
			{	
				// rollback transaction if error
				this.HandleTransactionRollback( transactionManager ); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> Find(string whereClause)
		{
			// The cast works because Search returns the TList produced by Find. The result is null
			// if Find swallowed an error.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro>)this.Search(whereClause, null);
		}

		/// <summary>
		/// Devuelve una lista de objetos <see cref="Obvobex.Altrix.Model.GPParametro"/> con filtros opcionales.
		/// </summary>
		/// <remarks>
		/// Use below call to retrieve all items:
		/// <code>
		/// IList list = DataRepository.GetAll();
		/// </code>
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// The cast to string picks the Find overload that takes an order-by argument. With
			// null, no ordering is applied.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Retrieves all <see cref="Obvobex.Altrix.Model.GPParametro"/> objects with optionally using filters.
		/// <code>
		/// IList list = DataRepository.GetAll();
		/// </code>
		/// </summary>	
		/// <returns>A typed list of <see cref="Obvobex.Altrix.Model.GPParametro""/> objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> rows = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider); 
				rows = provider.GPParametroProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(System.Exception ex)
			{
				
				// rollback transaction if error
				this.HandleTransactionRollback( transactionManager ); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
	
			return rows;
		
		}
		#endregion
		
			
		#region Insert Methods

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.GPParametro object using a transaction.
		/// </summary>
		/// <remarks>
		/// Persists a newly Obvobex.Altrix.Model.GPParametro object instance to the database.
		/// </remarks>
		/// <param name="entity">The Obvobex.Altrix.Model.GPParametro instance to persist.</param>
		/// <returns>A boolean indicating success or failure to save the object.</returns>		
		public override bool Insert(Obvobex.Altrix.Model.GPParametro entity)
		{
			bool results = false;
			
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
		
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider; 			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider); 
				
				// The sync call runs after the provider insert and before the commit. If sync
				// throws, the catch rolls back the insert too. If no ISyncService is registered,
				// the null-conditional call is skipped.
				results = provider.GPParametroProvider.Insert(transactionManager, entity);

				// Sync change
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				// The commit only takes effect when this call opened the transaction. Otherwise
				// the caller's transaction is left for the caller to commit.
				this.HandleTransactionCommit(transactionManager, isNewTransaction); 
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error					
				this.HandleTransactionRollback( transactionManager ); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		///	Inserts multiple Obvobex.Altrix.Model.GPParametro objects using a transaction.
		/// </summary>
		/// <remarks>
		/// Persists a collection of new Obvobex.Altrix.Model.GPParametro objects instances to the database.
		/// </remarks>
		/// <param name="entityCollection">The collection of Obvobex.Altrix.Model.GPParametro instances to persist.</param>
		/// <returns>The collection of inserted Obvobex.Altrix.Model.GPParametro objects.</returns>		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> entityCollection)
		{
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
		
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider; 			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider); 
				
				// Convert collection to EntityBase to sync
				var collection2 = new List<Obvobex.Altrix.Model.EntityBase>();
				// This cast requires the TList to be a Collection of GPParametro. A failing cast
				// lands in the catch and rolls back before anything is inserted.
				foreach (var item2 in (Collection<Obvobex.Altrix.Model.GPParametro>)entityCollection)
					collection2.Add((Obvobex.Altrix.Model.EntityBase)item2);

				provider.GPParametroProvider.Insert(transactionManager, entityCollection);
				
				// Sync change
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(collection2, "Insert");

				this.HandleTransactionCommit(transactionManager, isNewTransaction); 
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error	
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned, even when an error was swallowed. Its
			// contents do not show whether the insert succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Saves an existing Obvobex.Altrix.Model.GPParametro instance.
		/// </summary>
		/// <remarks>
		/// Saves changes made to a Obvobex.Altrix.Model.GPParametro instance.
		/// </remarks>
		/// <param name="entity">The instance of Obvobex.Altrix.Model.GPParametro to save.</param>
		/// <returns>A boolean specifying the success or failure of the save operation.</returns>
		public override bool Update(Obvobex.Altrix.Model.GPParametro entity)
		{
			bool results = false;
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider; 			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider); 				
				// Update and its sync share one transaction, so a failing sync also undoes the row
				// update.
				results = provider.GPParametroProvider.Update(transactionManager, entity);

				// Sync change
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, isNewTransaction); 
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error	
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// Saves te collection of existing Obvobex.Altrix.Model.GPParametro instances.
		/// </summary>
		/// <remarks>
		/// Saves changes made to collection of Obvobex.Altrix.Model.GPParametro instances.
		/// </remarks>
		/// <param name="entityCollection">The collection of Obvobex.Altrix.Model.GPParametro objects to save.</param>
		/// <returns>A collection of updated Obvobex.Altrix.Model.GPParametro objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> entityCollection)
		{
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
	
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider; 			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider); 
				
				// Convert collection to EntityBase to sync
				var collection2 = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (var item2 in (Collection<Obvobex.Altrix.Model.GPParametro>)entityCollection)
					collection2.Add((Obvobex.Altrix.Model.EntityBase)item2);

				provider.GPParametroProvider.Update(transactionManager, entityCollection); 

				// Sync change
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(collection2, "Update");

				this.HandleTransactionCommit(transactionManager, isNewTransaction); 
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error	
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned unchanged as an object, whatever the outcome.
			return entityCollection;
		}
		#endregion

		#region Save and Save methods

		/// <summary>
		/// Saves a Obvobex.Altrix.Model.GPParametro instance.
		/// </summary>
		/// <remarks>
		/// This method will determine if a entity is new or existing, depending on 
		/// its state.  For existing entities, the Save() method will delegate to the Update()
		/// method, the insert otherwise. 
		/// </remarks>
		/// <param name="entity">The Obvobex.Altrix.Model.GPParametro instance to save.</param>
		public override Obvobex.Altrix.Model.GPParametro Save(Obvobex.Altrix.Model.GPParametro entity)
		{
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider; 			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider);
						
				// The provider decides between insert and update based on the entity's state.
				provider.GPParametroProvider.Save(transactionManager, entity);

				// Sync change
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, isNewTransaction); 
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error	
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same entity is returned, including after a swallowed error.
			return entity;
		}
		
		/// <summary>
		/// Save changes made in a collection of existing Obvobex.Altrix.Model.GPParametro instances.
		/// </summary>
		/// <remarks>
		/// This method will determine if a entity is new or existing, depending on 
		/// its state.  For existing entities, the Save() method will delegate to the Update()
		/// method, the insert otherwise. 
		/// </remarks>
		/// <param name="entityCollection">Collection of Obvobex.Altrix.Model.GPParametro instances to Save.</param>
		/// <returns>A collection of updated Obvobex.Altrix.Model.GPParametro objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> entityCollection)
		{
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
		
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider; 			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider); 
	
				// Convert collection to EntityBase to sync
				var collection2 = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (var item2 in (Collection<Obvobex.Altrix.Model.GPParametro>)entityCollection)
					collection2.Add((Obvobex.Altrix.Model.EntityBase)item2);

				// The copy for sync is built before saving, so it lists every entity passed in.
				provider.GPParametroProvider.Save(transactionManager, entityCollection);

				// Sync change
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(collection2, "Update");

				this.HandleTransactionCommit(transactionManager, isNewTransaction); 
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a Obvobex.Altrix.Model.GPParametro instance from the data store.
		/// </summary>
		/// <remarks>
		/// Deletes the corresponding row from the Obvobex.Altrix.Model.GPParametro table on the database.
		/// </remarks>
		/// <param name="entity">The Obvobex.Altrix.Model.GPParametro instance to delete</param>
		public override bool Delete(Obvobex.Altrix.Model.GPParametro entity)
		{
			bool results = false;
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
	
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider; 			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider); 
				// The delete and its "Delete" sync commit or roll back together.
				results = provider.GPParametroProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

				this.HandleTransactionCommit(transactionManager, isNewTransaction); 
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error					
				this.HandleTransactionRollback( transactionManager ); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}

		/// <summary>
		/// Deletes a collection of Obvobex.Altrix.Model.GPParametro instances from the data store.
		/// </summary>
		/// <remarks>
		/// Deletes the corresponding row from the Obvobex.Altrix.Model.GPParametro table on the database.
		/// </remarks>
		/// <param name="entityCollection">The collection of Obvobex.Altrix.Model.GPParametro instances to delete to delete</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> entityCollection)
		{
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
		
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider; 			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider); 
				
				// Convert collection to EntityBase to sync
				var collection2 = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (var item2 in (Collection<Obvobex.Altrix.Model.GPParametro>)entityCollection)
					collection2.Add((Obvobex.Altrix.Model.EntityBase)item2);

				// The whole collection is deleted inside one transaction. One failure rolls back
				// every row in it.
				provider.GPParametroProvider.Delete(transactionManager, entityCollection); 
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(collection2, "Delete");

				this.HandleTransactionCommit(transactionManager, isNewTransaction); 

			}
			catch(System.Exception ex)
			{
				// rollback transaction if error	
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		public bool Delete(Obvobex.Altrix.Model.GPParametroKey key)
		{
			// Only IdParametroGP identifies the row, so this forwards to the integer overload.
			return Delete(key.IdParametroGP);
		}
		
		/// <summary>
		/// Deletes a Obvobex.Altrix.Model.GPParametro instance from the data store.
		/// </summary>
		/// <remarks>
		/// Deletes the corresponding row from the Obvobex.Altrix.Model.GPParametro table on the database.
		/// </remarks>
		/// <param name="_idParametroGP">. Primary Key.</param>
		public virtual bool Delete(System.Int32 _idParametroGP)
		{
			bool results = false;
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
	
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider); 
				// This path deletes by id through the provider and issues no sync call.
				results = provider.GPParametroProvider.Delete(transactionManager, _idParametroGP);
				this.HandleTransactionCommit(transactionManager, isNewTransaction); 
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error					
				this.HandleTransactionRollback( transactionManager ); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return results;
		}		
		
		#endregion

		#region Persistence Methods

		/// <summary>
		/// Registers a value read for the given parameter at the given date.
		/// </summary>
		/// <remarks>
		/// This method wraps the '__PROVIDER__.Register' method.
		/// </remarks>
		public virtual void Register(System.Nullable<System.Int32> idParametroGP, System.Nullable<System.DateTime> date, System.Nullable<System.Decimal> value)
		{
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
	
			try
			{
				// Unlike the other methods, this one takes its transaction and provider from the
				// ambient ConnectionScope instead of HandleTransactionAndProviderSetup.
				isNewTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
											
				// All three arguments are nullable and are passed through as given. What a null
				// means is up to the provider's Register.
				provider.GPParametroProvider.Register(transactionManager, idParametroGP, date, value);
				
				this.HandleTransactionCommit(transactionManager, isNewTransaction); 
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <remarks>
		/// This method wraps the '__PROVIDER__.UpdateValorPorDireccion' method.
		/// </remarks>
		public virtual void UpdateValorPorDireccion(System.Nullable<System.Int32> direccion, System.Nullable<System.Decimal> valor)
		{
			bool isNewTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
	
			try
			{
				isNewTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
											
				// The row is addressed by direccion, not by the primary key. The provider decides
				// how many rows match.
				provider.GPParametroProvider.UpdateValorPorDireccion(transactionManager, direccion, valor);
				
				this.HandleTransactionCommit(transactionManager, isNewTransaction); 
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error
				this.HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads by Key.
		/// </summary>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.GPParametro.</returns>		
		public virtual Obvobex.Altrix.Model.GPParametro DeepLoadByIdParametroGP(System.Int32 _idParametroGP, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Model.GPParametro entity = this.GetByIdParametroGP(_idParametroGP);
			// An id with no row returns null without attempting a deep load.
			if (!object.ReferenceEquals(entity, null))
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep loads the <see cref="Obvobex.Altrix.Model.GPParametro"/> object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPParametro object to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPParametro entity)
		{
			// deep is false and no child types are listed, so the provider's default
			// include-children behaviour applies.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		public virtual void DeepLoad(Obvobex.Altrix.Model.GPParametro entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///  Deep Loads the <see cref="Obvobex.Altrix.Model.GPParametro"/> object with criteria based on the child Types.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPParametro object to load.</param>
		/// <param name="deep">Boolean. Indicates if Deep Loading is to occur.</param>
		/// <param name="deepLoadType">Enumerated value indicating if it is an EXCLUSIVE or INCLUSIVE deep load.</param>
		/// <param name="childTypes">Obvobex.Altrix.Model.GPParametro Property Types to include or exclude in load operation.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPParametro entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider); 
				provider.GPParametroProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error
				this.HandleTransactionRollback( transactionManager ); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep loads a collection of <see cref="Obvobex.Altrix.Model.GPParametro"/> object.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.GPParametro collection to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> entityCollection)
		{
			// This uses the same defaults as the single-entity DeepLoad.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///  Deep Loads the <see cref="Obvobex.Altrix.Model.GPParametro"/> collection with criteria based on the child Types.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.GPParametro collection to load.</param>
		/// <param name="deep">Boolean. Indicates if Deep Loading is to occur.</param>
		/// <param name="deepLoadType">Enumerated value indicating if it is an EXCLUSIVE or INCLUSIVE deep load.</param>
		/// <param name="childTypes">Obvobex.Altrix.Model.GPParametro Property Types to include or exclude in load operation.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider); 
				provider.GPParametroProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				// rollback transaction if error
				this.HandleTransactionRollback( transactionManager ); 
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
		
				#region DeepSave Methods

				/// <summary>
				/// Deep Save <see cref="Obvobex.Altrix.Model.GPParametro"/> object using <see cref="Obvobex.Altrix.Data.DbTransaction"/> object.
				/// </summary>
				public override bool DeepSave(Obvobex.Altrix.Model.GPParametro entity)
				{
					return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
				}
				
				/// <summary>
				/// Deep Save <see cref="Obvobex.Altrix.Model.GPParametro"/> object using <see cref="Obvobex.Altrix.Data.DbTransaction"/> Object.
				/// </summary>
				public override bool DeepSave(Obvobex.Altrix.Model.GPParametro entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
				{
					bool results = false;
					bool isNewTransaction = false;
					Obvobex.Altrix.Data.TransactionManager transactionManager = null;
					
					try
					{
						Obvobex.Altrix.Data.SqlNetTiersProvider provider; 						
						transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider); 						
						// The parent and child saves run in one transaction. The result reports
						// the provider's success flag, or false if an error was swallowed.
						results = provider.GPParametroProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
						this.HandleTransactionCommit(transactionManager, isNewTransaction); 
						
					}
					catch(System.Exception ex)
					{
						// rollback transaction if error
						this.HandleTransactionRollback(transactionManager); 
						
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
							throw;
					}
					
					return results;
				}
				
				/// <summary>
				/// Deep Saves a collection of <see cref="Obvobex.Altrix.Model.GPParametro"/> objects using <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.
				/// </summary>
				public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> entityCollection)
				{
					return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
				}

				/// <summary>
				/// Deep Saves a collection <see cref="Obvobex.Altrix.Model.GPParametro"/> objects using <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.
				/// </summary>
				public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
				{
					bool results = false;
					bool isNewTransaction = false;
					Obvobex.Altrix.Data.TransactionManager transactionManager = null;
					
					try
					{
						Obvobex.Altrix.Data.SqlNetTiersProvider provider; 						
						transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out provider); 						
						// The whole collection with its children commits or rolls back as one
						// unit.
						results = provider.GPParametroProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
						this.HandleTransactionCommit(transactionManager, isNewTransaction); 
						
					}
					catch(System.Exception ex)
					{
						// rollback transaction if error
						this.HandleTransactionRollback(transactionManager); 

						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
							throw;
					}
					
					return results;
				}		
				
				#endregion
	}
}

namespace Obvobex.Altrix.Services
{
	#region using directives
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using System.Data;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	
	#endregion
	
	/// <summary>
	/// This class is the base class for any service that works on a <see cref="EstadoNotificacion"/> instance.
	///	The class is DataObject attribute decorated so it can easily be called from
	///	ObjectDataSource Web server control.
	///	
	///	Supporting Stored Procedures are used if they exist in the database. Otherwise a dynamic query
	/// is executed as a fall back methodology. Baseline overloads are overridden if you calling with paging.
	/// Common overloads are also available to aid in passing a transaction to service class.
	///	</summary>
	[System.ComponentModel.DataObject, CLSCompliant(true)]
	public class EstadoNotificacionServiceBase : ServiceBase< Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey >, IEntityServiceModel
	{
		/// <summary>
		/// Creates new <see cref="EstadoNotificacionServiceBase"/> class.
		/// </summary>
		public EstadoNotificacionServiceBase() : base() { }

		/// <summary>
		/// Creates a new object with the specified key.
		/// </summary>
		/// <returns><see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class that was created.</returns>
		public static Obvobex.Altrix.Model.EstadoNotificacion CreateEstadoNotificacion(System.Int64 _idNotificacion, System.String _idUsuario, System.DateTime? _fechaLectura, System.DateTime? _fechaBorrado, System.DateTime _fechaRecepcion)
		{
			// Builds the entity in memory only. Nothing is written until Insert or Save is called.
			Obvobex.Altrix.Model.EstadoNotificacion entity = new Obvobex.Altrix.Model.EstadoNotificacion();
			entity.IdNotificacion = _idNotificacion;
			entity.IdUsuario = _idUsuario;
			entity.FechaLectura = _fechaLectura;
			entity.FechaBorrado = _fechaBorrado;
			entity.FechaRecepcion = _fechaRecepcion;
			return entity;
		}
	
		/// <summary>
		/// Gets rows from the datasource based on the IX_EstadoNotificacion_IdNotificacion index.
		/// </summary>
		/// <param name="_idNotificacion">. Id notificacion</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</returns>
		public virtual TList<Obvobex.Altrix.Model.EstadoNotificacion> GetByIdNotificacion(System.Int64 _idNotificacion)
		{
			TList<Obvobex.Altrix.Model.EstadoNotificacion> tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				// Passing null asks the setup to supply the transaction manager and the provider.
				// Read methods only roll back on failure and never commit.
				tm = HandleTransactionAndProviderSetup(null, out currentProvider);
				// The provider result is copied into a new TList. If the lookup fails and the
				// policy swallows the error, null is returned.
				tmp = new TList<Obvobex.Altrix.Model.EstadoNotificacion>(currentProvider.EstadoNotificacionProvider.GetByIdNotificacion(tm, _idNotificacion));
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				// DomainUtil.HandleException decides whether the error is rethrown. When it
				// returns false the exception is swallowed and the method returns null. Callers of
				// every read method must therefore allow for a null result.
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_EstadoNotificacion_Usuario key.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</returns>
		public virtual TList<Obvobex.Altrix.Model.EstadoNotificacion> GetByIdUsuario(System.String _idUsuario)
		{
			TList<Obvobex.Altrix.Model.EstadoNotificacion> tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out currentProvider);
				// The user id is passed through as given. A null or unknown id is left to the
				// provider.
				tmp = new TList<Obvobex.Altrix.Model.EstadoNotificacion>(currentProvider.EstadoNotificacionProvider.GetByIdUsuario(tm, _idUsuario));
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}

				
		/// <summary>
		/// 	Gets a row from the datasource via key.
		/// </summary>
		/// <remarks>
		/// You must override this method for custom Entity Keys.
		/// </remarks>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</returns>
		public override Obvobex.Altrix.Model.EstadoNotificacion Get(Obvobex.Altrix.Model.EstadoNotificacionKey key)
		{
			// A null key throws NullReferenceException before any database work. A key with no
			// matching row yields null.
			return GetByIdNotificacionIdUsuario(key.IdNotificacion, key.IdUsuario);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_EstadoNotificacion index.
		/// </summary>
		/// <param name="_idNotificacion"></param>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</returns>
		public virtual Obvobex.Altrix.Model.EstadoNotificacion GetByIdNotificacionIdUsuario(System.Int64 _idNotificacion, System.String _idUsuario)
		{
			Obvobex.Altrix.Model.EstadoNotificacion entity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out currentProvider);

				// Returns null when no row matches the composite key.
				entity = currentProvider.EstadoNotificacionProvider.GetByIdNotificacionIdUsuario(tm, _idNotificacion, _idUsuario);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}

		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns an IList of all row in a particular table.</returns>
		public System.Collections.IList Get()	//returns generic list
		{
			// Returns the typed list from GetAll, or null when a swallowed error occurred.
			return GetAll();
		}
		
		/// <summary>
		/// Instantiate an IEntity interface.
		/// </summary>
		/// <returns><see cref="IEntity"/></returns>
		public virtual object Add()
		{
			// Creates the instance through AppService rather than a direct constructor call.
			return AppService.Create<Obvobex.Altrix.Model.EstadoNotificacion>();
		}
		
		/// <summary>
		/// Save the non persistent <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance to the database.
		/// </summary>
		/// <param name="entity">The <see cref="IEntity"/> instance to save.</param>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not an EstadoNotificacion, before any
			// transaction.
			Save((Obvobex.Altrix.Model.EstadoNotificacion) entity);
		}
		
		/// <summary>
		/// Deletes a persistent entity instance by key from the database.
		/// You must override the Delete(<see cref="Obvobex.Altrix.Model.EstadoNotificacionKey"/> key) method 
		/// to implement your custom <see cref="EntityKey"/>.
		/// </summary>
		/// <param name="entity">The key that must be deleted.</param>
		/// <returns>true if operation is successful.</returns>
		public bool DeleteEntity(object entity)
		{
			// The cast fails with InvalidCastException for any other type.
			return Delete((Obvobex.Altrix.Model.EstadoNotificacion) entity);
		}
		
		/// <summary>
		/// Cancel current entity.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			// The cancellation is delegated entirely to AppService.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the PK_EstadoNotificacion index.
		/// </summary>
		/// <param name="key"><see cref="EstadoNotificacionKey"/> instance.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key short-circuits to null without reflection.
			if (key == null)
				return null;

	        // default is invoke the strong type load by primary key method
			try
			{
				// The key must be an object[] holding exactly a long and a string, in that order,
				// to match GetByIdNotificacionIdUsuario. Any other shape, including a key that is
				// not an array, ends in the catch below. So does any error raised by the lookup
				// itself. Every such case comes back as null, the same result as a missing row.
				return this.GetType().InvokeMember("GetByIdNotificacionIdUsuario", 
					System.Reflection.BindingFlags.Instance
					| System.Reflection.BindingFlags.Public
					| System.Reflection.BindingFlags.InvokeMethod,
					null, this, (object[]) key);
			}
			catch
			{
				// Every failure here, whether from reflection, casting or the database, comes back
				// as null with no exception. Callers cannot tell a bad key from an absent row.
				return null;
			}				
		}

		/// <summary>
		/// Searches the datasource using the supplied WHERE clause and ORDER BY clause.
		/// </summary>
		/// <param name="whereClause">The SQL where clause to execute.</param>
		/// <param name="orderBy">The SQL order by clause to execute.</param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is passed through as the raw filter expression. Its text reaches
			// the provider unchanged.
			parameters.FilterExpression = whereClause;
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, orderBy);
		}
				
		/// <summary>
		/// Returns the corresponding Entity Type.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.EstadoNotificacion);
		}
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out currentProvider);

				tmp = currentProvider.EstadoNotificacionProvider.GetAll(tm);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}

		#region Find Methods

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause to search the datasource with.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</returns>
		/// <remarks>
		/// 	<para>Operators must be capitalized (OR, AND).
		/// 		<para>String operator comparison values should be enclosed in single quotes '{0}'</para>
		///		</para>
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. A swallowed error
			// casts null to null.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion>) Search(whereClause, null);
		}

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified parameters.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection that represents the where clause.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</returns>
		/// <seealso cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// A null order leaves the ordering to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified parameters.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection that represents the where clause.</param>
		/// <param name="orderBy">An expression used to sort the rows.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</returns>
		/// <seealso cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> tmp = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out currentProvider);

				// Filtering and ordering are executed by the provider under the current
				// transaction manager.
				tmp = currentProvider.EstadoNotificacionProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}

		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance into the database.
		/// </summary>
		/// <param name="entity">Inserts a Model.EstadoNotificacion Entity.</param>
		/// <returns>True if insert operation is successful.</returns>
		public override bool Insert(Obvobex.Altrix.Model.EstadoNotificacion entity)
		{
			// Stays false if the provider throws and the policy swallows the error.
			bool rowInserted = false;
			bool hasTransaction;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				// The hasTransaction flag set here is handed to HandleTransactionCommit, which
				// decides from it whether this call performs the commit.
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);
				
				rowInserted = currentProvider.EstadoNotificacionProvider.Insert(tm, entity);
				// The sync service is called inside the open transaction and before the commit. If
				// Sync throws, the rollback in the catch undoes the insert as well. When no
				// ISyncService is registered, the null-conditional call skips syncing and the
				// insert still commits.
				var service = AltrixApp.Services.Get<Core.Services.ISyncService>();
				service?.Sync(entity,"Insert");
				
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				// When the policy swallows the error, the method returns false. The rolled-back
				// state then looks like a row that was simply not inserted.
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return rowInserted;
		}		

		/// <summary>
		/// 	Inserts a collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> rows into the database 
		///		as a transaction.
		/// </summary>
		/// <param name="entityCollection">A collection of Model.EstadoNotificacion that has been using the <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</param>
		/// <returns>
		///		If all inserts are successful then a TList{Model.EstadoNotificacion} is returned containing any newly added field values (identity columns, etc). 
		///	</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> entityCollection)
		{
			// Initialized so the flag is defined even if setup throws.
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);
				//Add all entities for tracking
				var syncEntities =  new List<EntityBase>();
				foreach(var entity in entityCollection)
					syncEntities.Add(entity);
				currentProvider.EstadoNotificacionProvider.Insert(tm, entityCollection);
				
				var service = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Sync receives the whole batch in one call, under the single "Insert" action,
				// before the commit. If it throws, the rollback covers every row in the batch.
				service?.Sync(syncEntities,"Insert");
				
				
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection instance is returned whether or not the insert succeeded. A
			// swallowed failure is not visible in the return value.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource with the supplied <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance.
		/// </summary>
		/// <param name="entity">Inserts a Model.EstadoNotificacion Entity.</param>
		/// <returns>True if insert operation is successful.</returns>
		public override bool Update(Obvobex.Altrix.Model.EstadoNotificacion entity)
		{
			// Despite its name, this holds the provider's Update result.
			bool rowInserted = false;
			bool hasTransaction;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);
			
				rowInserted = currentProvider.EstadoNotificacionProvider.Update(tm, entity);
				var service = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The update is passed to the sync service before the commit, so a sync failure
				// rolls the update back.
				service?.Sync(entity,"Update");
				
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return rowInserted;
		}
		
		/// <summary>
		/// Updates existing rows in the database as a transaction based on a custom <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance.
		/// </summary>
		/// <param name="entityCollection">A collection of Model.EstadoNotificacion that has been using the <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> class.</param>
		/// <returns>
		///		If all updates are successful then a TList{Model.EstadoNotificacion} is returned containing any newly added field values (identity columns, etc). 
		///	</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);
				var syncEntities =  new List<EntityBase>();
				foreach(var entity in entityCollection)
					syncEntities.Add(entity);
						
				currentProvider.EstadoNotificacionProvider.Update(tm, entityCollection);
				var service = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The whole batch is synced under "Update" inside the transaction, before the
				// commit.
				service?.Sync(syncEntities,"Update");
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned unchanged whether or not the update succeeded.
			return entityCollection;
		}

		#endregion 
		
		#region Save Methods

		/// <summary>
		/// Saves an <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance into the database.
		/// </summary>
		/// <param name="entity">Saves a Model.EstadoNotificacion Entity.</param>
		/// <returns>Returns the saved row as in instance of the Model.EstadoNotificacion Entity.</returns>
		public override Obvobex.Altrix.Model.EstadoNotificacion Save(Obvobex.Altrix.Model.EstadoNotificacion entity)
		{
			bool hasTransaction;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);

				currentProvider.EstadoNotificacionProvider.Save(tm, entity);

				var service = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Save always reports "Update" to the sync service, including when the provider
				// inserts a new row.
				service?.Sync(entity,"Update");
				
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The entity is returned even when a swallowed error prevented the save.
			return entity;
		}
		
		/// <summary>
		/// Save All rows as a single transaction operation.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instances that needs to be saved.</param>
		/// <returns>Returns the saved row as in instance of the Model.EstadoNotificacion Entity.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);

				var syncEntities =  new List<EntityBase>();
				foreach(var entity in entityCollection)
					syncEntities.Add(entity);
					
				currentProvider.EstadoNotificacionProvider.Save(tm, entityCollection);
				
				var service = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Collection saves are likewise reported as "Update" for every entity.
				service?.Sync(syncEntities,"Update");
				
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned as passed in, whether or not the save was committed.
			return entityCollection;
		}

		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the datasource with a supplied <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance.
		/// </summary>
		/// <param name="entity">Delete a Model.EstadoNotificacion Entity.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(Obvobex.Altrix.Model.EstadoNotificacion entity)
		{
			bool rowsDeleted = false;
			bool hasTransaction;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);
				rowsDeleted = currentProvider.EstadoNotificacionProvider.Delete(tm, entity);
				var service = Core.AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The delete is synced before the commit, so a sync failure leaves the row in
				// place after the rollback.
				service?.Sync(entity,"Delete");
				
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// A false result is returned both when no row was removed and when an error was
			// swallowed.
			return rowsDeleted;
		}
		
		/// <summary>
		/// Deletes a collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instances.
		/// </summary>
		/// <param name="entityCollection">Delete All Model.EstadoNotificacion Entities.</param>
		/// <returns>Returns the <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> collection that was removed from the database. </returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);
				var syncEntities =  new List<EntityBase>();
				foreach(var entity in entityCollection)
					syncEntities.Add(entity);
				
				currentProvider.EstadoNotificacionProvider.Delete(tm, entityCollection);
				var service = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// The whole batch is synced under "Delete" before the commit. Any exception rolls
				// back the entire batch.
				service?.Sync(syncEntities,"Delete");
				
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned as passed, even when a swallowed error prevented the delete.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		public bool Delete(Obvobex.Altrix.Model.EstadoNotificacionKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return Delete(key.IdNotificacion, key.IdUsuario);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idNotificacion"></param>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(System.Int64 _idNotificacion, System.String _idUsuario)
		{
			bool rowsDeleted = false;
			bool hasTransaction;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);

				// Unlike Delete(entity), this key-based path sends nothing to the sync service.
				rowsDeleted = currentProvider.EstadoNotificacionProvider.Delete(tm, _idNotificacion, _idUsuario);

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// A false result means either no such row or a swallowed error.
			return rowsDeleted;
		}
		#endregion

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads a <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance.
		/// </summary>
		/// <param name="_idNotificacion"></param>
		/// <param name="_idUsuario"></param>
		/// <param name="deep">If true, loads the Entity properties.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Types of the child property objects to deep load.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.EstadoNotificacion DeepLoadByIdNotificacionIdUsuario(System.Int64 _idNotificacion, System.String _idUsuario, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// recursive transaction support
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.EstadoNotificacion entity = GetByIdNotificacionIdUsuario(_idNotificacion, _idUsuario);
			
			// With no matching row, null is returned and no deep load is attempted.
			if (entity == null)
				return null;

			// The deep load runs in its own setup and is separate from the lookup above.
			DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance.
		/// 	This load all the first level child properties in the object hierarchy graph only. 
		/// </summary>
		/// <param name="entity">Model.EstadoNotificacion object to deep load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.EstadoNotificacion entity)
		{
			// The defaults are: no recursion, IncludeChildren, and an empty type filter, so only
			// first-level children are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> instance.
		///		Optionally recurse through each child property collection hierarchy.
		///		It also dynamically evaluates the method properties hierarchy.
		/// </summary>
		/// <param name="entity">Model.EstadoNotificacion object to load.</param>
		/// <param name="deep">If set to <c>true</c> deep load all the object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.EstadoNotificacion entity, bool deep)
		{
			// The load recurses only when deep is true. IncludeChildren with an empty type list
			// applies no type filter.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Recursively Deep Loads the <see cref="IEntity"/> instance.
		/// 	Optionally you can choose a deep load method of either
		///		- Include All Child Properties (includes everything)
		///		- Exclude All Child Properties (loads none of the collection properties)
		///		- Exclude Child Properties specified in the filter list (add the child property(s) in the child list you don't want deep loaded from EstadoNotificacion)
		///		- Include Only Child Properties specified in the filter list (only the specified child parameter(s) in the child list will be loaded from EstadoNotificacion).
		///		
		///		It also dynamically evaluates the method properties hierarchy.
		/// </summary>
		/// <param name="entity">Model.EstadoNotificacion object to deep load.</param>
		/// <param name="deep">If set to <c>true</c> deep load all the object.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Types of the child property objects to deep load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.EstadoNotificacion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out currentProvider);

				// The entity is filled in place. Nothing is returned, and a swallowed failure
				// leaves it partly or not at all loaded.
				currentProvider.EstadoNotificacionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance.
		/// This load all the first level child properties in the object hierarchy graph only. 
		/// </summary>
		/// <param name="entityCollection">A collection <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> objects to deep load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> entityCollection)
		{
			// The same defaults apply as in the single-entity overload: first level only, no type
			// filter.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> objects to deep load.</param>
		/// <param name="deep">If set to <c>true</c> deep load all the object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Recursively Deep Loads a collection of <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance.
		/// 	Optionally you can choose a deep load method of either
		///		- Include All Child Properties (includes everything)
		///		- Exclude All Child Properties (loads none of the collection properties)
		///		- Exclude Child Properties specified in the filter list (add the child property(s) in the child list you don't want deep loaded from EstadoNotificacion)
		///		- Include Only Child Properties specified in the filter list (only the specified child parameter(s) in the child list will be loaded from EstadoNotificacion).
		///		It also dynamically evaluates the method properties hierarchy.
		/// </summary>
		/// <param name="entityCollection">A collection of Model.EstadoNotificacion objects to deep load.</param>
		/// <param name="deep">If set to <c>true</c> deep load all the object.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Types of the child property objects to deep load.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out currentProvider);

				// Each entity in the collection is filled in place.
				currentProvider.EstadoNotificacionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#region DeepSaves Methods
		/// <summary>
		/// Deep save the entire object graph of the <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance with a single transaction.
		/// Includes all child collection navigation properties.
		/// </summary>
		/// <remarks>
		/// 	<para>DeepSave will throw an <see cref="System.Exception"/> if a primary parent
		///		management object fails to save after retry operations (if enabled).
		///		The original CallerArgs (the temporary save data) remains available 
		///		in the SqlFileProvider exception callerData parameter for review or for a future save re-attempt. 
		///		</para>
		/// </remarks>
		/// <param name="entity">Instance of Model.EstadoNotificacion to save.</param>
		/// <returns>True if save is successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.EstadoNotificacion entity)
		{
			// IncludeChildren with no types saves every child collection.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep saves the Model.EstadoNotificacion instance with a single transaction.
		/// Only includes child collection navigation properties as specified by the deepSaveType parameter.
		/// </summary>
		/// <remarks>
		/// 	<para>DeepSave will throw an <see cref="System.Exception"/> if a primary parent
		///		management object fails to save after retry operations (if enabled).
		///		The original CallerArgs (the temporary save data) remains available 
		///		in the SqlFileProvider exception callerData parameter for review or for a future save re-attempt. 
		///		</para>
		/// </remarks>
		/// <param name="entity">Instance of Model.EstadoNotificacion to save.</param>
		/// <param name="deepSaveType">Selects the hierarchical method to either include or exclude the child types.</param>
		/// <param name="childTypes">Designated child types to include or exclude from the hierarchical save.</param>
		/// <returns>True if save is successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.EstadoNotificacion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool hasTransaction = false;
			bool rowsAffected = false;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);
				// DeepSave commits without calling the sync service.
				rowsAffected = currentProvider.EstadoNotificacionProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Stays false when the deep save fails and the error is swallowed.
			return rowsAffected;
		}
		
		/// <summary>
		///		Deep saves a collection of Model.EstadoNotificacion instances with a single transaction.
		/// </summary>
		/// <remarks>
		/// 	<para>DeepSave will throw an <see cref="System.Exception"/> if a primary parent
		///		management object fails to save after retry operations (if enabled).
		///		The original CallerArgs (the temporary save data) remains available 
		///		in the SqlFileProvider exception callerData parameter for review or for a future save re-attempt. 
		///		</para>
		/// </remarks>
		/// <param name="entityCollection">Collection of Model.EstadoNotificacion instances to save.</param>
		/// <returns>True if save is successful.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep saves a collection of  Model.EstadoNotificacion instances with a single transaction.
		/// Only includes child collection navigation properties as specified by the deepSaveType parameter.
		/// </summary>
		/// <remarks>
		/// 	<para>DeepSave will throw an <see cref="System.Exception"/> if a primary parent
		///		management object fails to save after retry operations (if enabled).
		///		The original CallerArgs (the temporary save data) remains available 
		///		in the SqlFileProvider exception callerData parameter for review or for a future save re-attempt. 
		///		</para>
		/// </remarks>
		/// <param name="entityCollection">Collection of Model.EstadoNotificacion instances to save.</param>
		/// <param name="deepSaveType">Selects the hierarchical method to either include or exclude the child types.</param>
		/// <param name="childTypes">Designated child types to include or exclude from the hierarchical save.</param>
		/// <returns>True if save is successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EstadoNotificacion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool hasTransaction = false;
			bool rowsAffected = false;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider;
				
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out currentProvider);
				// The whole graph for the collection is written under one transaction and
				// committed once.
				rowsAffected = currentProvider.EstadoNotificacionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch(Exception e)
			{
				
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(e, ServiceBaseCore<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// A false result covers both a failed save and an unaffected graph.
			return rowsAffected;
		}
		#endregion
	} // end class
} // end namespace

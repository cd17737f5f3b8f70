namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.ComponentModel;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	/// This class is the base class for any <see cref="ParametrosEspecificacionesArticulosService"/> implementation.
	/// It exposes methods to manage the life cycle of <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> entities.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ParametrosEspecificacionesArticulosServiceBase : ServiceBase<ParametrosEspecificacionesArticulos, ParametrosEspecificacionesArticulosKey>, IEntityServiceModel 
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="ParametrosEspecificacionesArticulosServiceBase"/> instance.
		/// </summary>
		public ParametrosEspecificacionesArticulosServiceBase()
		{
		}
		#endregion Constructors

		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="ParametrosEspecificacionesArticulos"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> instance.</returns>
		/// <remarks>
		/// This method simply returns a new instance of the <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> class
		/// and initializes it with the given arguments.
		/// </remarks>
		public static ParametrosEspecificacionesArticulos CreateParametrosEspecificacionesArticulos( System.Int32 _idArticuloParametroEspecificacion,
			System.String _idArticulo,
			System.Int32 _idParametroEspecificacion,
			System.String _valorMaximo,
			System.String _valorMinimo,
			System.String _observaciones)
		{
			// The factory sets fields only; nothing is validated or saved, and the entity is not
			// attached to any transaction until Insert or Save is called.
			ParametrosEspecificacionesArticulos entity = new ParametrosEspecificacionesArticulos();
			entity.IdArticuloParametroEspecificacion = _idArticuloParametroEspecificacion;
			entity.IdArticulo = _idArticulo;
			entity.IdParametroEspecificacion = _idParametroEspecificacion;
			entity.ValorMaximo = _valorMaximo;
			entity.ValorMinimo = _valorMinimo;
			entity.Observaciones = _observaciones;
			
			return entity;
		}
		#endregion Factory Methods

		#region Get By Foreign Key Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametrosEspecificacionesArticulos_IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos objects.</returns>
		public virtual TList<ParametrosEspecificacionesArticulos> GetByIdArticulo(System.String _idArticulo)
		{
			TList<ParametrosEspecificacionesArticulos> rows = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// No commit follows a read; the transaction manager is only used to scope the
				// query and is rolled back on failure.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				
				// The provider result is copied into a new TList so callers get their own list
				// rather than the provider's instance.
				rows = new TList<ParametrosEspecificacionesArticulos>(provider.ParametrosEspecificacionesArticulosProvider.GetByIdArticulo(tm, _idArticulo));
			}
			catch (Exception ex)
			{
				// If the exception policy swallows the error, the method falls through and returns
				// null, so callers must check for null as well as for an empty list.
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametrosEspecificacionesArticulos_idParametroEspecificacion index.
		/// </summary>
		/// <param name="_idParametroEspecificacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos objects.</returns>
		public virtual TList<ParametrosEspecificacionesArticulos> GetByIdParametroEspecificacion(System.Int32 _idParametroEspecificacion)
		{
			TList<ParametrosEspecificacionesArticulos> rows = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				
				// Copied into a new TList for the same reason as GetByIdArticulo.
				rows = new TList<ParametrosEspecificacionesArticulos>(provider.ParametrosEspecificacionesArticulosProvider.GetByIdParametroEspecificacion(tm, _idParametroEspecificacion));
			}
			catch (Exception ex)
			{
				// When the policy does not rethrow, rows stays null and that null is returned.
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return rows;
		}
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		/// <summary>
		///  This method wrap the '<c>Get</c>' method.
		/// </summary>
		/// <param name="key">the primary key id</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> instance.</returns>
		public override Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos Get(ParametrosEspecificacionesArticulosKey key)
		{
			// Only the IdArticuloParametroEspecificacion part of the key is used, because it is
			// the sole primary key column.
			return GetByIdArticuloParametroEspecificacion(key.IdArticuloParametroEspecificacion);
		}

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idArticuloParametroEspecificacion">int (<see cref="System.Int32"/>) primary key</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos.</returns>
		public virtual Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos GetByIdArticuloParametroEspecificacion(System.Int32 _idArticuloParametroEspecificacion)
		{
			Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
							
				// A missing row gives null from the provider, and a swallowed exception also
				// leaves null, so the two cases look the same to the caller.
				entity = provider.ParametrosEspecificacionesArticulosProvider.GetByIdArticuloParametroEspecificacion(tm, _idArticuloParametroEspecificacion);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		#endregion Get By Index Functions

		#region IEntityServiceModel Interface Implementation 
		///<inheritDoc/>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		///<inheritDoc/>
		public virtual object Add()
		{
			 // Creation goes through AppService rather than the factory method, so any setup
			 // AppService applies to new instances is kept.
			 return AppService.Create<ParametrosEspecificacionesArticulos>();		
		}
		
		///<inheritDoc/>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any other entity type; callers of the
			// untyped interface must pass this entity.
			this.Save((ParametrosEspecificacionesArticulos)entity);
		}

		///<inheritDoc/>
		public bool DeleteEntity(object entity)
		{
            // Delete by entity reports a Delete sync, unlike Delete by key.
            return this.Delete((ParametrosEspecificacionesArticulos)entity);
		}

		///<inheritDoc/>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		///<inheritDoc/>
		public object GetByPrimaryKey(object key)
		{
		    // A null key returns null instead of throwing, so lookups with no selection simply
		    // find nothing.
		    if (key == null)
		    {
		        return null;
		    }

		    // Boxed int keys are used directly, which avoids the string round trip below.
		    if (key is int)
		    {
                return GetByIdArticuloParametroEspecificacion((int)key);
            }

            int val;
            // Other key types are parsed from their text, so a string "42" or a long 42 both find
            // row 42; text that does not parse, such as "abc" or a value beyond Int32, returns
            // null.
            if (int.TryParse(key.ToString(), out val))
            {
                return GetByIdArticuloParametroEspecificacion(val);

            }

            return null;
		}

		///<inheritDoc/>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed as a raw filter expression, so its text must follow the
			// syntax in the Find remarks below.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
			// Find returns a TList, which is why the cast in Find(string) succeeds.
			return Find(parameters, orderBy);
		}
		
		///<inheritDoc/>
		public Type GetEntityType()
		{
			return typeof(ParametrosEspecificacionesArticulos);
		}


		#endregion IEntityServiceModel Interface Implementation 

		#region GetAll

		/// <summary>
		/// 	Retrieves all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos objects.</returns>
		public override TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> GetAll()
		{
			TList<ParametrosEspecificacionesArticulos> entityList = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				
				// The provider list is returned as is, without the copy the foreign key reads
				// make.
				entityList = provider.ParametrosEspecificacionesArticulosProvider.GetAll(tm);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		#endregion
		#region Find by Expression
		///<summary>
		/// Gets a TList of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos matching the given filter expression.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query.</param>
		///<returns>TList of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos</returns>
		public virtual TList<ParametrosEspecificacionesArticulos> Find(string whereClause)
		{
			// Passing null for orderBy leaves the order to the provider.
			return (TList<ParametrosEspecificacionesArticulos>)Search(whereClause, null);
		}

		/// <summary>
		/// Gets a TList of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos based on the given parameters.
		/// </summary>
		/// <param name="parameters">Specifies the (<see cref="SqlFilterParameter">SqlFilterParameter Collection</see>).</param>
		///<returns>TList of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos</returns>
		public virtual TList<ParametrosEspecificacionesArticulos> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Gets a TList of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos based on the given parameters.
		/// </summary>
		/// <remarks>
		/// 	Operators must be capitalized (OR, AND)
		/// 	Columns names must be wrapped
		/// 	Values must be enclosed by single quotes.
		/// 	Example: "WHERE [Category] = 'Misc' AND [Price] != '1.50"
		/// </remarks>
		/// <param name="parameters">Specifies the condition for the rows returned by a query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the cursor.</param>
		///<returns>TList of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos</returns>
		public virtual TList<ParametrosEspecificacionesArticulos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<ParametrosEspecificacionesArticulos> entityList = null;
			SqlNetTiersProvider provider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				
				// A null orderBy is allowed; Find(IFilterParameterCollection) relies on it.
				entityList = provider.ParametrosEspecificacionesArticulosProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
			
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.</param>
		public override bool Insert(ParametrosEspecificacionesArticulos entity)
		{
            bool b = false;
            bool mustCloseConnection = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
		
            try
            {
                // This overload also reports whether this call opened the connection, so the
                // commit only closes a connection it owns and leaves an outer transaction open.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
                b = provider.ParametrosEspecificacionesArticulosProvider.Insert(transactionManager, entity);
                // Sync runs inside the transaction before commit, so if it throws the insert is
                // rolled back too; with no sync service registered, the null-conditional call
                // skips it.
                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
                // Commit comes after sync so that the row and its sync report succeed or fail
                // together.
                this.HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception ex)
            {
                // After rollback, b stays false if the policy swallows the exception.
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		
            return b;
		}

		/// <summary>
		/// 	Inserts a list of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos objects.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametrosEspecificacionesArticulos></param>
		public virtual TList<ParametrosEspecificacionesArticulos> Insert(TList<ParametrosEspecificacionesArticulos> entityCollection)
		{
            bool mustCloseConnection = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
		
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
                // The entities are copied into a list of EntityBase because Sync takes that type;
                // the copy is made before the insert, but it holds the same objects, so keys
                // filled in by the insert are seen by Sync.
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (var entity in entityCollection)
                { 
                    toSync.Add(entity); 
                }

                // All rows go in one transaction, so a failure on any row rolls back the whole
                // batch and its sync.
                provider.ParametrosEspecificacionesArticulosProvider.Insert(transactionManager, entityCollection);

                // One Sync call reports the whole batch as a single Insert.
                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(toSync, "Insert");
				
                this.HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		
            // The same collection is returned, even when the insert failed and the exception was
            // swallowed.
            return entityCollection;
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.</param>
		public override bool Update(ParametrosEspecificacionesArticulos entity)
		{
		    bool b = false;
            bool mustCloseConnection = false;

		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider;

		    try
		    {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
		        b = provider.ParametrosEspecificacionesArticulosProvider.Update(transactionManager, entity);
                // Sync runs before commit so that a sync failure rolls back the update.
                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, mustCloseConnection);
		    }
		    catch (Exception ex)
		    {
		        this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;

		    }

		    return b;
		}

		/// <summary>
		/// 	Updates a list of existing rows in the datasource.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametrosEspecificacionesArticulos></param>
		public virtual TList<ParametrosEspecificacionesArticulos> Update(TList<ParametrosEspecificacionesArticulos> entityCollection)
		{
            bool mustCloseConnection = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
		
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
                // Same pattern as the batch insert: collect, write, sync, then commit in one
                // transaction.
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    toSync.Add(entity);
                }

                provider.ParametrosEspecificacionesArticulosProvider.Update(transactionManager, entityCollection);

                // The whole batch is reported as one Update.
                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(toSync, "Update");
				
                this.HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
		}
		#endregion

		#region Save Methods

		///<summary>
		/// Saves the specified ParametrosEspecificacionesArticulos
		///</summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.</param>
		///<remarks>
		/// see also <see cref="Insert(ParametrosEspecificacionesArticulos entity)"/> and <see cref="Update(ParametrosEspecificacionesArticulos entity)"/>
		/// </remarks>
		public override ParametrosEspecificacionesArticulos Save(ParametrosEspecificacionesArticulos entity)
		{
            bool mustCloseConnection = false;

		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider provider;

		    try
		    {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
		        // Save may insert or update, but it is always reported to sync as "Update", even
		        // for new rows.
		        provider.ParametrosEspecificacionesArticulosProvider.Save(transactionManager, entity);
                // Sync precedes commit, so a sync error undoes the save.
                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, mustCloseConnection);

		    }
		    catch (Exception ex)
		    {
		        this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;

		    }

		    return entity;
		}

		/// <summary>
		/// Saves the specified list
		/// </summary>
		/// <param name="entityCollection">The Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos list</param>
		public virtual TList<ParametrosEspecificacionesArticulos> Save(TList<ParametrosEspecificacionesArticulos> entityCollection)
		{
            bool mustCloseConnection = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
		
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    toSync.Add(entity);
                }

                // As with single Save, new rows in the batch are also synced under "Update".
                provider.ParametrosEspecificacionesArticulosProvider.Save(transactionManager, entityCollection);

                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(toSync, "Update");
				
                this.HandleTransactionCommit(transactionManager, mustCloseConnection);

            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(ParametrosEspecificacionesArticulos entity)
		{
            bool b = false;
            bool mustCloseConnection = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
		
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
                // The sync report keeps the deleted entity object, so it still has its field
                // values after the row is gone.
                b = provider.ParametrosEspecificacionesArticulosProvider.Delete(transactionManager, entity);
                // Sync before commit keeps the delete and its report atomic.
                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

                this.HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		
            return b;
		}

		/// <summary>
		/// Deletes a list of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos objects.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametrosEspecificacionesArticulos></param>
		public virtual TList<ParametrosEspecificacionesArticulos> Delete(TList<ParametrosEspecificacionesArticulos> entityCollection)
		{
            bool mustCloseConnection = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
		
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
                // Entities are collected before the delete so sync still gets every object that
                // was removed.
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    toSync.Add(entity);
                }

                provider.ParametrosEspecificacionesArticulosProvider.Delete(transactionManager, entityCollection);

                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(toSync, "Delete");
				
                this.HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		
            return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(ParametrosEspecificacionesArticulosKey key)
		{
			// Only the int part of the key is used, matching Get(key).
			return Delete(key.IdArticuloParametroEspecificacion);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idArticuloParametroEspecificacion)
		{
            bool b = false;
            bool mustCloseConnection = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
		
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
                // Deleting by key sends no Sync call, unlike deleting by entity, so these deletes
                // are not reported for synchronisation.
                b = provider.ParametrosEspecificacionesArticulosProvider.Delete(transactionManager, _idArticuloParametroEspecificacion);
               this.HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		
            return b;
		}

		/// <summary>
		/// Gets a row by its primary key and deep loads it.
		/// </summary>
		/// <param name="_idArticuloParametroEspecificacion">int (<see cref="System.Int32"/>) primary key</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos</returns>
		public virtual Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos DeepLoadByIdArticuloParametroEspecificacion(System.Int32 _idArticuloParametroEspecificacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is computed but not read afterwards.
			bool mustCloseConnection = ConnectionScope.Current.HasTransaction;
			// The read and the deep load use separate transaction setups, so the child loads are
			// not part of the read's transaction.
			Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity = GetByIdArticuloParametroEspecificacion(_idArticuloParametroEspecificacion);
			// A missing row skips the deep load and returns null.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep DeepLoads using differents methods depending of not nullable keys from the <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos" /> class.
		/// </summary>
		/// <remarks>This method wrap the <see cref="DeepLoad(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos, bool, DeepLoadType, Type[])"/> method.</remarks>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.</param>
		/// <remarks>NOTE: DeepLoad of all properties that are Lazy Loaded.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity)
		{
			// The defaults are shallow (deep false) with IncludeChildren and no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep DeepLoads using differents methods depending of not nullable keys from the <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos" /> class.
		/// </summary>
		/// <remarks>This method wrap the <see cref="DeepLoad(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos, bool, DeepLoadType, Type[])"/> method.</remarks>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.</param>
		/// <param name="deep">A flag to recursively load nested collection types. Shallow loads do not load any properties that are collection types, just the properties for the type referenced by Type.</param>
		/// <remarks>NOTE: DeepLoad of all properties that are Lazy Loaded, ignores the <paramref name="deep"/> flag. use the other method overloads to specify this flag.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep DeepLoads using differents methods depending of not nullable keys from the <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos" /> class.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.</param>
		/// <param name="deep">A flag to recursively load nested collection types. Shallow loads do not load any properties that are collection types, just the properties for the type referenced by Type.</param>
		/// <param name="childTypes">Child types.</param>
		/// <remarks>NOTE: DeepLoad of all properties that are Lazy Loaded, ignores the <paramref name="deep"/> flag. use the other method overloads to specify this flag.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider provider;
					
			try
			{
				// As with reads, deep load uses the setup overload that does not commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Children are filled into the passed entity in place; nothing is returned.
				provider.ParametrosEspecificacionesArticulosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep DeepLoads using differents methods depending of not nullable keys from the <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos" /> class.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametrosEspecificacionesArticulos> object.</param>
		/// <remarks>NOTE: DeepLoad of all properties that are Lazy Loaded.</remarks>
		public virtual void DeepLoad(TList<ParametrosEspecificacionesArticulos> entityCollection)
		{
			// Same defaults as the single-entity DeepLoad.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep DeepLoads using differents methods depending of not nullable keys from the <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos" /> class.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametrosEspecificacionesArticulos> object.</param>
		/// <param name="deep">A flag to recursively load nested collection types. Shallow loads do not load any properties that are collection types, just the properties for the type referenced by Type.</param>
		/// <remarks>NOTE: DeepLoad of all properties that are Lazy Loaded, ignores the <paramref name="deep"/> flag. use the other method overloads to specify this flag.</remarks>
		public virtual void DeepLoad(TList<ParametrosEspecificacionesArticulos> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep DeepLoads using differents methods depending of not nullable keys from the <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos" /> class.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametrosEspecificacionesArticulos> object.</param>
		/// <param name="deep">A flag to recursively load nested collection types. Shallow loads do not load any properties that are collection types, just the properties for the type referenced by Type.</param>
		/// <param name="childTypes">Child types.</param>
		/// <remarks>NOTE: DeepLoad of all properties that are Lazy Loaded, ignores the <paramref name="deep"/> flag. use the other method overloads to specify this flag.</remarks>
		public override void DeepLoad(TList<ParametrosEspecificacionesArticulos> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider provider;
					
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// All entities in the collection are loaded in place on the same transaction
				// manager.
				provider.ParametrosEspecificacionesArticulosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		

		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> object using the <see cref="DeepSaveType.IncludeChildren"/> method.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos</param>
		public override bool DeepSave(ParametrosEspecificacionesArticulos entity)
		{
			// IncludeChildren with no types is the default depth for DeepSave.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		///<summary>
		/// Deep Save Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos object.
		///</summary>
		/// <returns>Returns true if deep save succeeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool return_bool = false;
            bool mustCloseConnection = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
		
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
                // DeepSave sends no Sync call, so rows it writes are not reported for
                // synchronisation.
                return_bool = provider.ParametrosEspecificacionesArticulosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Parent and child writes commit together, or all roll back on any failure.
                this.HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
		
            return return_bool;		
		}
		
		///<summary>
		/// Deep Save list of <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> using the <see cref="DeepSaveType.IncludeChildren"/> method.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametrosEspecificacionesArticulos> object.</param>
		public virtual bool DeepSave(TList<ParametrosEspecificacionesArticulos> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		///<summary>
		/// DeepSaves a collection of Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos.
		///</summary>
		/// <param name="entityCollection">collection of entityCollection</param>
		/// <param name="deepSaveType">Specifies the depth on child saving.
		///  <see cref="DeepSaveType.IncludeChildren"/> will recursively save all full children.
		///  <see cref="DeepSaveType.ExcludeChildren"/> shallow saves the entity without any related data.
		///  <see cref="DeepSaveType.IncludeChildren"/> will save the entity and its first level children only.
		/// </param>
		/// <param name="childTypes">Including with the <see cref="DeepSaveType"/>, specifies what types should be included on depth saving.<remarks>If <paramref name="deepSaveType"/> is set to <see cref="DeepSaveType.IncludeChildren"/>, this list will be ignored.</remarks></param>
		/// <returns>Returns true if deep save succeeded.</returns>
		public override bool DeepSave(TList<ParametrosEspecificacionesArticulos> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool return_bool = false;
            bool mustCloseConnection = false;

            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
			
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out provider);
                // The whole collection and its children are saved in one transaction, with no sync
                // report.
                return_bool = provider.ParametrosEspecificacionesArticulosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                this.HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }


            return return_bool;		}
		
		#endregion
	} // end class
} // end namespace

using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;


using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Services
{
	#region ReglaParametroService

	/// <summary>
	/// This class is the 'Service' class for the <see cref="ReglaParametro"/> entity.
	/// 
	/// </summary>
	[CLSCompliant(true)]
	public class ReglaParametroService : ReglaParametroServiceBase
	{
		/// <summary>
		/// Holds the shared instance. It is created on the first read of Instance and reused after
		/// that.
		/// </summary>
		private static ReglaParametroService instance;
		
		public ReglaParametroService()
		{
		}
		
		///<summary>
		/// Returns a typed collection of <see cref="ReglaParametro"/> objects, filtered as active.
		///</summary>
		/// <returns>Returns a typed collection of <see cref="ReglaParametro"/> objects.</returns>
		public TList<ReglaParametro> GetActive()
		{
			ReglaParametroQuery query = new ReglaParametroQuery();
			// The active flag is matched against the text "1", so only rules stored as active come
			// back. An empty list means no rule is active.
			query.AppendEquals(ReglaParametroColumn.Activa, "1");
			
			// The query runs through Find, so it gets the same transaction and exception handling
			// as every other read.
			return Find(query);
		}

		#region Singleton Instance

		/// <summary>
		/// Gets an instance of this class.
		/// </summary>
		public static ReglaParametroService Instance
		{
			// Builds the service on first access, then returns the same object on every later
			// call.
			get
			{
				if (instance == null)
				{
					instance = new ReglaParametroService();
				}
				
				return instance;
			}
		}

		#endregion
	} // end class
	#endregion ReglaParametroService
	
	#region ReglaParametroServiceBase
	
	/// <summary>
	/// Provides a base class implementation for entity <see cref="ReglaParametro"/>
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ReglaParametroServiceBase : ServiceBase<ReglaParametro, ReglaParametroKey>, IEntityServiceModel
	{
	
		///<summary>
		/// Creates a new <see cref="ReglaParametroServiceBase"/> instance.
		///</summary>
		public ReglaParametroServiceBase()
		{
		}
		
			
		#region ReglaParametro Static Factory methods
	
		/// <summary>
		/// Creates a new <see cref="ReglaParametro"/> class instance.
		/// </summary>
		/// <param name="_idReglaParametro"></param>
		/// <param name="_nombre"></param>
		/// <param name="_expresion"></param>
		/// <param name="_activa"></param>
		/// <param name="_color"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_puntuacion"></param>
		/// <returns>An instance of the <see cref="ReglaParametro"/> class.</returns>
		public static ReglaParametro CreateReglaParametro(int _idReglaParametro, string _nombre, string _expresion, bool _activa, int _color, string _idArticulo, System.Int64? _idSysEmpresa, System.Decimal? _puntuacion)
		{
			// This only builds the entity in memory. Nothing is written to the database until
			// Insert, Update or Save is called.
			ReglaParametro newReglaParametro = new ReglaParametro();
			newReglaParametro.IdReglaParametro = _idReglaParametro;
			newReglaParametro.Nombre = _nombre;
			newReglaParametro.Expresion = _expresion;
			newReglaParametro.Activa = _activa;
			newReglaParametro.Color = _color;
			newReglaParametro.IdArticulo = _idArticulo;
			newReglaParametro.IdSysEmpresa = _idSysEmpresa;
			newReglaParametro.Puntuacion = _puntuacion;
			return newReglaParametro;
		}
		#endregion ReglaParametro Static Factory methods 

		#region Custom Methods
		
		#region GetByIdArticulo

		/// <summary>
		///	Get <see cref="Obvobex.Altrix.Model.ReglaParametro"/> objects by the specified value: idArticulo
		/// </summary>
		public virtual TList<ReglaParametro> GetByIdArticulo(System.String _idArticulo)
		{
			TList<ReglaParametro> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// Reads use the setup overload that does not report an open transaction, and they
				// never commit. They join whatever connection scope is current.
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _provider );
				rows = new TList<ReglaParametro>(_provider.ReglaParametroProvider.GetByIdArticulo(transactionManager, _idArticulo));
				
			}
			catch(Exception _ex)
			{
				// Rolls back the current transaction, if there is one, before the exception is
				// handled.
				HandleTransactionRollback( transactionManager );
				
				// The exception is rethrown only when the layer policy asks for it. Otherwise it
				// is swallowed and the method returns null.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdSysEmpresa

		/// <summary>
		///	Get <see cref="Obvobex.Altrix.Model.ReglaParametro"/> objects by the specified value: idSysEmpresa
		/// </summary>
		public virtual TList<ReglaParametro> GetByIdSysEmpresa(System.Int64? _idSysEmpresa)
		{
			TList<ReglaParametro> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _provider );
				rows = new TList<ReglaParametro>(_provider.ReglaParametroProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
				
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}

		#endregion
		#endregion Custom Methods

		#region Get By Entity Key
		/// <summary>
		/// Gets an entity using the specified primary key (PK).
		/// </summary>
		/// <param name="key">The primary key (PK).</param>
		/// <returns><see cref="ReglaParametro"/>.</returns>
		public override  ReglaParametro Get(ReglaParametroKey key)
		{
			// A key lookup is just a lookup by the single id column. It returns null when no row
			// matches.
			return GetByIdReglaParametro(key.IdReglaParametro);
		}
		
		#endregion Get By Entity Key
		
		#region From Interface GetByIdReglaParametro
		
		/// <summary>
		/// 	Get <see cref="Obvobex.Altrix.Model.ReglaParametro"/> objects by the specified value:  idReglaParametro
		/// </summary>
		public virtual ReglaParametro GetByIdReglaParametro(System.Int32 _idReglaParametro)
		{
			ReglaParametro returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _provider );
				// The provider returns null when the id has no row, and that null is passed
				// straight back to the caller.
				returnValue = _provider.ReglaParametroProvider.GetByIdReglaParametro(transactionManager, _idReglaParametro);

			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				
				// When the exception is swallowed here, the caller gets null, the same as for a
				// missing row, and cannot tell the two apart.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		#endregion
		
		#region IEntityServiceModel Member

		/// <summary>
		/// Non-generic list for IEntityServiceModel callers. It returns the same rows as GetAll.
		/// </summary>
		public IList Get()
		{
			return this.GetAll();
		}

		/// <summary>
		/// Add a new empty <see cref="ReglaParametro"/> object.
		/// </summary>
		/// <returns><see cref="ReglaParametro"/>.</returns>
		public virtual object Add()
		{
			// Creation goes through AppService instead of new, so the entity comes back set up the
			// way the application expects.
			return AppService.Create<ReglaParametro>();
		}

		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a ReglaParametro.
			this.Save((ReglaParametro)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a ReglaParametro. Otherwise it
			// returns the Delete result.
			return this.Delete((ReglaParametro)entity);
		}

		/// <summary>
		/// Cancel the changes to the <see cref="ReglaParametro"/> object.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null and no database call is made.
			if (key == null) return null;
			// A boxed int is used directly without going through text.
			if (key is int) return this.GetByIdReglaParametro((int)key);
			int id;
			// Any other key is read through its text. For example, the long 42 or the string "42"
			// loads id 42.
			if (int.TryParse(key.ToString(), out id))
			{
				return this.GetByIdReglaParametro(id);
			}

			// A key whose text is not an int, such as "abc", gives null rather than an exception.
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is set as the filter expression exactly as passed in.
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}

		public System.Type GetEntityType()
		{
			return typeof(ReglaParametro);
		}

		#endregion


		#region Find Methods

		#region GetAll
		
		/// <summary>
		/// Retrieves all rows from the underlying database table.
		/// </summary>
		/// <returns>A <see cref="TList{ReglaParametro}"/> instance that contains all rows of data.</returns>
		public override TList<ReglaParametro> GetAll()
		{
			TList<ReglaParametro> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _provider );
				// Loads every row with no filter. The result is null if the exception is
				// swallowed.
				returnValue = _provider.ReglaParametroProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		#endregion GetAll

		#region Find
		/// <summary>
		/// Returns a typed collection of <see cref="ReglaParametro"/> objects.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns must meet in order to be included in the results.
		/// To specify the condition, enter the name of a <see cref="ReglaParametroColumn"/> followed by an SQL operator and then the value you are seeking.</param>
		/// <returns>A <see cref="TList{ReglaParametro}"/> instance.</returns>
		public virtual TList<ReglaParametro> Find(string whereClause)
		{
			// Search already returns a TList, so this cast keeps the list. It is null only when
			// Find swallowed an error.
			return Search(whereClause, null) as TList<ReglaParametro>;
		}

		/// <summary>
		/// Returns a typed collection of <see cref="ReglaParametro"/> objects.
		/// </summary>
		/// <param name="parameters">DAL Specific Legacy Type Safe (Non-Dynamic).</param>
		/// <returns>A <see cref="TList{ReglaParametro}"/> instance.</returns>
		public virtual TList<ReglaParametro> Find(IFilterParameterCollection parameters)
		{
			// The null must be cast to string to select the ordered overload. A bare null could
			// also match another overload.
			return Find(parameters, null as string);
		}

		/// <summary>
		/// Returns a typed collection of <see cref="ReglaParametro"/> objects.
		/// </summary>
		/// <param name="parameters">DAL Specific Legacy Type Safe (Non-Dynamic)</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the collection.</param>
		/// <returns>A <see cref="TList{ReglaParametro}"/> instance.</returns>
		public virtual TList<ReglaParametro> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ReglaParametro> returnValue = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// A null orderBy leaves the row order to the provider.
				returnValue = _provider.ReglaParametroProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		#endregion Find

		#region Insert

		/// <summary>	
		/// Insert a <see cref="ReglaParametro"/> object in the database.
		/// </summary>
		/// <param name="entity"><see cref="ReglaParametro"/></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(ReglaParametro entity)
		{
			bool returnValue = false;
			
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				// This overload reports whether a transaction was already open, so the commit
				// below only finishes a transaction this call started.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _intransaction, out _provider);
				returnValue = _provider.ReglaParametroProvider.Insert(transactionManager, entity);
                // The sync service may not be registered. The ?. operator then skips reporting and
                // the insert still commits.
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Reported after the write and before the commit. If Sync throws, the catch rolls
                // the insert back.
                syncService?.Sync(entity, "Insert");
				
				// Runs only after both the write and the sync report succeeded.
				HandleTransactionCommit( transactionManager, _intransaction);
			}
			catch (Exception _ex)
			{
				// Any failure in the write, in Sync or in the commit ends here, and the result
				// stays false.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		
		/// <summary>
		/// Insert a collection of <see cref="ReglaParametro"/> objects in the database.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="ReglaParametro"/> objects</param>
		/// <returns>Returns the collection inserted if operation suceeded.</returns>
		public virtual TList<ReglaParametro> Insert(TList<ReglaParametro> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _intransaction, out _provider );
                // Sync takes EntityBase items, so the typed collection is copied into a plain list
                // first.
                List<EntityBase> es = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                    es.Add(e);

				// The whole collection is inserted inside one transaction, so a failure rolls back
				// every row.
				_provider.ReglaParametroProvider.Insert(transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // All rows are reported in one call, after the write and before the commit.
                syncService?.Sync(es, "Insert");

				HandleTransactionCommit( transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The same collection is returned even when an error was swallowed, so a return value
			// does not prove success.
			return entityCollection;
		}
		#endregion Insert

		#region Update

		/// <summary>
		/// Update a <see cref="ReglaParametro"/> object in the database.
		/// </summary> 
		/// <param name="entity"><see cref="ReglaParametro"/></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(ReglaParametro entity)
		{
			bool returnValue = false;
			
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _intransaction, out _provider);
				// The returned flag comes from the provider. It is false when the exception is
				// swallowed.
				returnValue = _provider.ReglaParametroProvider.Update(transactionManager, entity);
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Reported before the commit, so a failing Sync undoes the update.
                syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		/// <summary>
		/// Update a collection of <see cref="ReglaParametro"/> objects in the database.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="ReglaParametro"/> objects</param>
		/// <returns>Returns the collection updated if operation suceeded.</returns>
		public virtual TList<ReglaParametro> Update(TList<ReglaParametro> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _intransaction, out _provider );
                // Copied into the EntityBase list that the Sync overload takes.
                List<EntityBase> es = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                    es.Add(e);

				// Every row is written in one transaction, so a failure rolls back all of them.
				_provider.ReglaParametroProvider.Update(transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncService?.Sync(es, "Update");

				HandleTransactionCommit( transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned whether or not the update succeeded.
			return entityCollection;
		}
		#endregion Update
		
		#region Save

		/// <summary>
		/// Save a <see cref="ReglaParametro"/> object in the database.
		/// </summary> 
		/// <param name="entity"><see cref="ReglaParametro"/></param>
		/// <returns>Returns the entity if operation suceeded.</returns>
		public override ReglaParametro Save(ReglaParametro entity)
		{
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _intransaction, out _provider);
				// The provider's Save decides for each entity whether to insert, update or delete
				// it.
				_provider.ReglaParametroProvider.Save(transactionManager, entity);
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Save reports every entity under the "Update" action.
                syncService?.Sync(entity, "Update");

				// The commit comes after the sync report, so a Sync exception rolls the save back.
				HandleTransactionCommit(transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The same entity object is returned, even after a swallowed error.
			return entity;
		}
		/// <summary>
		/// Save a collection of <see cref="ReglaParametro"/> objects in the database.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="ReglaParametro"/> objects</param>
		/// <returns>Returns the collection saved if operation suceeded.</returns>
		public virtual TList<ReglaParametro> Save(TList<ReglaParametro> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _intransaction, out _provider );
                // Copied into the EntityBase list that the Sync overload takes.
                List<EntityBase> es = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                    es.Add(e);

				_provider.ReglaParametroProvider.Save(transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // The whole collection is reported as "Update" in one call, before the commit.
                syncService?.Sync(es, "Update");

				HandleTransactionCommit( transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// Returned unchanged whether or not the save succeeded.
			return entityCollection;
		}
		#endregion Save

		#region Delete

		/// <summary>
		/// Delete a <see cref="ReglaParametro"/> object from the database.
		/// </summary>
		/// <param name="entity"><see cref="ReglaParametro"/></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(ReglaParametro entity)
		{
			bool returnValue = false;
			
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _intransaction, out _provider);
				// The provider's result is kept, so this returns false when the delete fails or
				// the error is swallowed.
				returnValue = _provider.ReglaParametroProvider.Delete(transactionManager, entity);
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Reported before the commit. A Sync exception rolls the delete back.
                syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, _intransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		
		/// <summary>
		/// Delete a collection of <see cref="ReglaParametro"/> objects in the database.
		/// </summary>
		/// <param name="entityCollection">Enumerable collection of <see cref="ReglaParametro"/> objects</param>
		/// <returns>Returns the collection deleted if operation suceeded.</returns>
		public virtual TList<ReglaParametro> Delete(TList<ReglaParametro> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _intransaction, out _provider );
                // Copied into the EntityBase list that the Sync overload takes.
                List<EntityBase> es = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                    es.Add(e);

				_provider.ReglaParametroProvider.Delete(transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Every deleted row is reported in one "Delete" call, before the commit.
                syncService?.Sync(es, "Delete");

				HandleTransactionCommit( transactionManager, _intransaction );
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned even when no row was deleted.
			return entityCollection;
		}
		#endregion Delete
	
		#region DeleteByIdReglaParametro
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		public bool Delete(ReglaParametroKey key)
		{
			// The key wraps the single id column, so this uses the delete by id.
			return Delete(key.IdReglaParametro);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idReglaParametro)
		{
			bool returnValue = false;
			
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _intransaction, out _provider);
				// Deletes by id only. Unlike the entity overloads, it makes no sync call.
				returnValue = _provider.ReglaParametroProvider.Delete(transactionManager, _idReglaParametro);

				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		#endregion
		#endregion
	
		#region DeepLoad

        #region DeepLoadByIdReglaParametro
        /// <summary>
        ///		Deep Loads a single instance of <see cref="Obvobex.Altrix.Model.ReglaParametro"/>.
        ///	</summary>
        ///	<param name="_idReglaParametro"></param>
        ///	<param name="deep">Optional boolean that will load the children to one level deep if passed the value true</param>
        ///	<returns>Returns an instance of Obvobex.Altrix.Model.ReglaParametro</returns>
        public virtual ReglaParametro DeepLoadByIdReglaParametro(System.Int32 _idReglaParametro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            bool _intransaction = ConnectionScope.Current.HasTransaction;			

            // Loads the row first. An unknown id gives null and skips the deep load.
            ReglaParametro returnValue = GetByIdReglaParametro(_idReglaParametro);
	
            if (returnValue != null)
            {
                // Child loading uses the deep flag, the load type and the list of child types
                // passed in.
                DeepLoad(returnValue, deep, deepLoadType, childTypes);
            }

            return returnValue;
        }
        #endregion DeepLoadByIdReglaParametro
		
		#region DeepLoad Entity based
		/// <summary>
		/// Deep Loads the <see cref="ReglaParametro"/> object and it's children one level deep; child <see cref="Obvobex.Altrix.Model.EntityBase"/> entity collections is of Type collection.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ReglaParametro"/> instance</param>	
        public virtual void DeepLoad(ReglaParametro entity)
        {
            // Defaults are no deep load, the IncludeChildren type and an empty child type list.
            DeepLoad(entity as ReglaParametro, false, DeepLoadType.IncludeChildren, new Type[]{});
        }

		/// <summary>
		/// Deep Loads the <see cref="ReglaParametro"/> object and it's children one level deep; child <see cref="Obvobex.Altrix.Model.EntityBase"/> entity collections is of Type collection.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ReglaParametro"/> instance</param>	
		/// <param name="deep">Boolean flag. <b>True to perform deep load (load child and parent associations).</b></param>
        public virtual void DeepLoad(ReglaParametro entity, bool deep)
        {
            // Keeps the caller's deep flag and uses IncludeChildren with no child types.
            DeepLoad(entity as ReglaParametro, deep, DeepLoadType.IncludeChildren, new Type[]{});
        }

		/// <summary>
		/// Deep Loads the <see cref="ReglaParametro"/> object and it's children one level deep; child <see cref="Obvobex.Altrix.Model.EntityBase"/> entity collections is of Type collection.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ReglaParametro"/> instance</param>	
		/// <param name="deep">Boolean flag. <b>True to perform deep load (load child and parent associations).</b></param>
		/// <param name="deepLoadType">Flag to indicate whether to load or exclude the specified child types.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array. Specifies which objects should|shouldn't be deep loaded.</param>
		public virtual void DeepLoad(ReglaParametro entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _provider );
				// Fills the given entity's relations in place and returns nothing.
				_provider.ReglaParametroProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ReglaParametro"/> object and it's children one level deep; child <see cref="Obvobex.Altrix.Model.EntityBase"/> entity collections is of Type collection.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Obvobex.Altrix.Model.ReglaParametro"/> instance</param>
        public virtual void DeepLoad(TList<ReglaParametro> entityCollection)
        {
            // Uses the same defaults as the single-entity overload, applied to every item.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
        }

		/// <summary>
		/// DeepLoad method that takes in a TList&lt;<see cref="ReglaParametro"/>&gt; instance
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ReglaParametro"/> List</param>	
		/// <param name="deep">Boolean flag. <b>True to perform deep load (load child and parent associations).</b></param>
        public virtual void DeepLoad(TList<ReglaParametro> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
        }

		/// <summary>
		/// Deep Loads the <see cref="ReglaParametro"/> object and it's children one level deep; child <see cref="Obvobex.Altrix.Model.EntityBase"/> entity collections is of Type collection.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Obvobex.Altrix.Model.ReglaParametro"/> instance</param>
		/// <param name="deep">Boolean flag. <b>True to perform deep load (load child and parent associations).</b></param>
		/// <param name="deepLoadType">Flag to indicate whether to load or exclude the specified child types.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array. Specifies which objects should|shouldn't be deep loaded.</param>
        public override void DeepLoad(TList<ReglaParametro> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup( transactionManager, out _provider );
				// Loads the relations of every entity in the collection through one provider call.
				_provider.ReglaParametroProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
        }
		

		#endregion
		#endregion DeepLoad
		
		#region DeepSave

		#region DeepSave Entity Based
		/// <summary>
		/// Saves the <see cref="ReglaParametro"/> object and it's children to one level deep; child <see cref="Obvobex.Altrix.Model.EntityBase"/> entity collections is of Type collection.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ReglaParametro"/> instance</param>
		/// <returns>Returns true upon success.</returns>
		public override bool DeepSave(ReglaParametro entity)
		{
			// Saves with IncludeChildren and an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Save the <see cref="ReglaParametro"/> object and it's children to one level deep; child <see cref="Obvobex.Altrix.Model.EntityBase"/> entity collections is of Type collection.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ReglaParametro"/> instance</param>
		/// <param name="deepSaveType">Enumeration to include or exclude certain child objects in the Save.</param>
		/// <param name="childTypes">Array of Types that are to be relavant for the Save</param>
		/// <returns>Returns true upon success.</returns>
		public override bool DeepSave(ReglaParametro entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			bool returnResult = false;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _intransaction, out _provider);
				// The entity and its children are saved in one transaction. This path makes no
				// sync call.
				returnResult = _provider.ReglaParametroProvider.DeepSave(
					transactionManager, 
					entity, 
					deepSaveType, 
					childTypes
					);
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, _intransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
            // False when the provider reports failure or the exception is swallowed.
            return returnResult;
        }
        #endregion DeepSave Entity Based
        
        #region DeepSave Collection Based
        /// <summary>
		/// Saves the <see cref="ReglaParametro"/> collection and it's (<b>one level deep</b>) child's in the collection recursively.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ReglaParametro"/> List</param>
		/// <returns>Returns true upon success, false otherwise.</returns>
        public virtual bool DeepSave(TList<ReglaParametro> entityCollection)
        {
            // Saves with IncludeChildren and an empty child type list.
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
        }

		/// <summary>
		/// Saves the <see cref="Obvobex.Altrix.Model.ReglaParametro"/> collection and it's (<b>one level deep</b>) child's in the collection recursively.
		/// </summary>
        /// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ReglaParametro"/> List</param>
        /// <param name="deepSaveType">Enumeration to include or exclude certain child objects in the Save.</param>
		/// <param name="childTypes">Array of Types that are to be relavant for the Save</param>
		/// <returns>Returns true upon success, false otherwise.</returns>
        public override bool DeepSave(TList<ReglaParametro> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			bool _intransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			bool returnResult = false;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _intransaction, out _provider);
				// The whole collection and its children are written in one transaction, with no
				// sync call.
				returnResult = _provider.ReglaParametroProvider.DeepSave(
					transactionManager, 
					entityCollection, 
					deepSaveType, 
					childTypes
					);
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, _intransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
            return returnResult;
        }
        #endregion DeepSave Collection Based
        #endregion DeepSave
	} // end class
	#endregion ReglaParametroServiceBase
} // end namespace

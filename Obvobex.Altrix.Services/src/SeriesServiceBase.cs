using System;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#region

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SeriesServiceBase : Obvobex.Altrix.Services.ServiceBase<Obvobex.Altrix.Model.Series, Obvobex.Altrix.Model.SeriesKey>, IEntityServiceModel
	{
		#region Constructors

		public SeriesServiceBase()
		{
		}
		#endregion Constructors
		

		#region Convenience Methods Insert
		/// <summary>
		/// Creates a new <see cref="Series"/> instance.
		/// </summary>
		/// <param name="_idSerie"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_numeroSerieInicial"></param>
		/// <param name="_numeroSerieFinal"></param>
		/// <param name="_ultimaFechaUso"></param>
		/// <param name="_ultimoNumeroSerie"></param>
		/// <param name="_incrementoSerie"></param>
		/// <param name="_isNumeric"></param>
		/// <param name="_canRecover"></param>
		/// <param name="_grupoSerie"></param>
		/// <param name="_formatoSerie"></param>
		/// <param name="_idScript"></param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Series"/> class.</returns>
		public static Obvobex.Altrix.Model.Series CreateSeries
		(
			System.String _idSerie, 
			System.String _descripcion, 
			System.String _numeroSerieInicial, 
			System.String _numeroSerieFinal, 
			System.Nullable<System.DateTime> _ultimaFechaUso, 
			System.String _ultimoNumeroSerie, 
			System.Int32 _incrementoSerie, 
			System.Boolean _isNumeric, 
			System.Boolean _canRecover, 
			System.String _grupoSerie, 
			System.String _formatoSerie, 
			System.Nullable<System.Int64> _idScript 
		)
		{
			// Only builds the object in memory; nothing is written until Insert, Save or DeepSave
			// is called with it.
			Obvobex.Altrix.Model.Series value = new Obvobex.Altrix.Model.Series();
			value.IdSerie = _idSerie;
			value.Descripcion = _descripcion;
			value.NumeroSerieInicial = _numeroSerieInicial;
			value.NumeroSerieFinal = _numeroSerieFinal;
			value.UltimaFechaUso = _ultimaFechaUso;
			value.UltimoNumeroSerie = _ultimoNumeroSerie;
			value.IncrementoSerie = _incrementoSerie;
			value.IsNumeric = _isNumeric;
			value.CanRecover = _canRecover;
			value.GrupoSerie = _grupoSerie;
			value.FormatoSerie = _formatoSerie;
			value.IdScript = _idScript;
			return value;
		}
	
		#endregion
			
		#region Convenience Methods Get

		/// <summary>
		/// Gets List<Series> objects from the datasource by IdScript. If the value is not found, an empty list is returned.
		/// </summary>
		/// <param name="_idScript"></param>
		/// <returns>Returns a List<Series> object.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> GetByIdScript(System.Nullable<System.Int64> _idScript)
		{
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			try
			{
				// This overload does not return a connection-scope flag and is never followed by a
				// commit, so reads run in whatever transaction the scope supplies.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider result is wrapped in a new TList, so callers get their own list
				// object rather than the provider's.
				returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series>(dataProvider.SeriesProvider.GetByIdScript(transactionManager, _idScript));
			}
			catch(Exception e)
			{
				// If HandleException returns false the exception is swallowed and the method
				// returns null, not an empty list, so callers should check for null as well as for
				// no items.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <see cref="Get(Obvobex.Altrix.Model.SeriesKey)"/>
		public override Obvobex.Altrix.Model.Series Get(Obvobex.Altrix.Model.SeriesKey key)
        {
			// A null key throws here before any transaction is set up.
			System.String _idSerie = key.IdSerie;
			return GetByIdSerie(_idSerie);
        }
		/// <summary>
		/// Gets a Series object from the datasource by IdSerie. If the value is not found, null is returned.
		/// </summary>
		/// <param name="_idSerie"></param>
		/// <returns>Returns a Series object.</returns>
		public virtual Obvobex.Altrix.Model.Series GetByIdSerie(System.String _idSerie)
		{
			
			Obvobex.Altrix.Model.Series returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Returns null both when no row matches and when an exception is swallowed below.
				returnValue = dataProvider.SeriesProvider.GetByIdSerie(transactionManager, _idSerie);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				// Every method in this class uses this same pattern: roll back first, then let the
				// layer policy decide whether to rethrow.
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		#endregion Convenience Methods
		
		#region Interface Implementation
		public IList Get()
		{
            return GetAll();
		}
		public virtual object Add()
		{
            // New instances come from AppService rather than CreateSeries, so any defaults it
            // applies are kept.
            return AppService.Create<Obvobex.Altrix.Model.Series>();
		}
        public void SaveEntity(object entity)
		{
            // The cast throws InvalidCastException for anything that is not a Series, before any
            // transaction is opened.
            Save((Obvobex.Altrix.Model.Series)entity);
		}
        public bool DeleteEntity(object entity)
		{
            return Delete((Obvobex.Altrix.Model.Series)entity);
        }
        public virtual void Cancel(object entity)
		{
            // Cancel does not touch the data provider or a transaction; it only hands the instance
            // back to AppService.
            AppService.CancelInstance(entity);
        }
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without a query; a key that is not a string throws
            // InvalidCastException.
            return key == null ? null : GetByIdSerie((String)key);
        }
        public IList Search(string whereClause, string orderBy)
        {
             Obvobex.Altrix.Data.SqlFilterParameterCollection sqlFilterParameterCollection = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
             // The where clause is passed on as a raw filter expression, not as parameters, so it
             // must already be valid for the provider.
             sqlFilterParameterCollection.FilterExpression = whereClause;
             // With a null orderBy the provider's default ordering applies.
             return Find(sqlFilterParameterCollection, orderBy);
        }
        public Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.Series);
        }
        #endregion
		#region Find Methods
		
		/// <summary>
		/// Returns all rows from the Series table.
		/// </summary>
		/// <returns>A TList of Series objects.</returns>
        public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> GetAll()
        {
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
                // Returns null rather than an empty list when an exception is swallowed.
                returnValue = dataProvider.SeriesProvider.GetAll(transactionManager);
            }
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return returnValue;
        }

		/// <summary>
		/// Gets a TList of Series objects from the database using a parameter filter.
		/// </summary>
		/// <param name="whereClause">The parameter filter.</param>
		/// <returns>A TList of Series objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> Find(string whereClause)
		{
			// Search always returns this type's TList, so the "as" cast yields null only when Find
			// itself returned null.
			return Search(whereClause, null) as Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series>; 
		}
		
		/// <summary>
		/// Gets a TList of Series objects from the datasource using a parameter filter.
		/// </summary>
		/// <param name="parameters">The parameter filter. A SqlFilterParameterCollection might be a good choice.</param>
		/// <returns>A TList of Series objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{

			// A null order clause leaves the sort to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// Gets a TList of Series objects from the datasource using a parameter filter and an Order By Clause.
		/// </summary>
		/// <param name="orderBy">Specify an Order By clause. Specify the SQL Order By predicate without the ORDER BY keywords. For example: "LastName DESC, FirstName ASC".</param>
		/// <param name="parameters">The parameter filter. A SqlFilterParameterCollection might be a good choice.</param>
		/// <returns>A TList of Series objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> returnValue = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider); 
				returnValue = dataProvider.SeriesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// Inserts a Series object.
		/// </summary>
		/// <remarks>After inserting the entity, the Key property will be filled with the new primary key value.</remarks>
		/// <param name="entity">Series object to insert. The Key property will be set to th enew identity key value.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(Obvobex.Altrix.Model.Series entity)
		{
			bool results = false;
			bool isConnectionScope = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				// Enter Connection Scope.
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				// isConnectionScope records whether the caller already owned a transaction, so the
				// commit below ends only one that was started here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
                results = dataProvider.SeriesProvider.Insert(transactionManager, entity);
                // Sync runs before the commit, so an exception thrown by Sync rolls back the
                // insert; if no ISyncService is registered the call is skipped.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit comes after Sync, so Sync sees the entity before its transaction is
				// committed.
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// Stays false when the provider reports failure or an exception is swallowed.
			return results;
		}
		
		/// <summary>
		/// Inserts a TList of Series objects.
		/// </summary>
		/// <remarks>This method is transactional. If one insert fails, the transaction is aborted.</remarks>
		/// <param name="entityCollection">A TList of Series objects to insert.</param>
		/// <returns>Returns a typed collection of objects in which the PK field is updated as the recipient of the Identity property value.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> entityCollection)
		{
			//define a boolean that indicates if we are already inside a transaction scope
			bool isConnectionScope = false;
			//declare a transaction manager, we use this to determine if we have to use a local one, or a transaction already exists
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				//start the transaction. We have to do this so that if we fail inserting one record, all records are rollback automatically
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
                // The copy is taken before the provider call, so Sync receives the entities as
                // they were passed in, whatever the provider does to the collection.
                var entityList = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entityBase in entityCollection)
                {
                    // Every item must be an EntityBase; otherwise the cast in the loop throws and
                    // the transaction is rolled back.
                    entityList.Add(entityBase);
                }
                dataProvider.SeriesProvider.Insert(transactionManager, entityCollection);
                // The whole batch is reported in one Sync call, inside the same transaction as the
                // inserts.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Insert");
				//commit things and return the good stuff
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				//if anything goes wrong, rollback the transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned; on a swallowed exception it may hold some
			// entities whose insert was rolled back.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates an existing Series object.
		/// </summary>
		/// <param name="entity">Series object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(Obvobex.Altrix.Model.Series entity)
		{
			bool results = false;
			bool isConnectionScope = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				// Enter Connection Scope.
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
                results = dataProvider.SeriesProvider.Update(transactionManager, entity);
                // Reported as "Update" only after the provider call returns; a Sync exception
                // rolls the update back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// False when the provider reports no update or an exception is swallowed.
			return results;
		}
		
		/// <summary>
		/// Updates a list of Series objects.
		/// </summary>
		/// <remarks>This method is transactional. If one update fails, the transaction is aborted.</remarks>
		/// <param name="entityCollection">A TList<T> of Series objects to update.</param>
		/// <returns>Returns a typed collection of objects. The recipient of the update should refresh the list with this return value.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> entityCollection)
		{
			//define a boolean that indicates if we are already inside a transaction scope
			bool isConnectionScope = false;
			//declare a transaction manager, we use this to determine if we have to use a local one, or a transaction already exists
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				//start the transaction. We have to do this so that if we fail inserting one record, all records are rollback automatically
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
                // Snapshot taken before the provider call so Sync always gets the entities as
                // passed in.
                var entityList = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entityBase in entityCollection)
                {
                    entityList.Add(entityBase);
                }
				dataProvider.SeriesProvider.Update(transactionManager, entityCollection);
                // One Sync call for the whole batch, inside the transaction.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				//commit things and return the good stuff
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				//if anything goes wrong, rollback the transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// Returned even if the transaction was rolled back and the exception swallowed.
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		/// <summary>
		/// Saves an existing Series object.
		/// </summary>
		/// <param name="entity">Series object to save.</param>
		/// <returns>The saved Series object.</returns>
		public override Obvobex.Altrix.Model.Series Save(Obvobex.Altrix.Model.Series entity)
		{
			bool isConnectionScope = false;
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;
            try
			{
				// Enter Connection Scope.
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
                // Save may insert or update depending on the entity's state.
                dataProvider.SeriesProvider.Save(transactionManager, entity);
                // Save always reports "Update" to Sync, even when the provider inserted a new row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// The entity passed in is returned even when the save was rolled back and the
			// exception swallowed.
			return entity;
		}
		
		/// <summary>
		/// Updates a list of Series objects.
		/// </summary>
		/// <remarks>This method is transactional. If one update fails, the transaction is aborted.</remarks>
		/// <param name="entityCollection">A TList<T> of Series objects to save.</param>
		/// <returns>The saved collection of objects. The recipient of the update should refresh the list with this return value.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> entityCollection)
		{
			//define a boolean that indicates if we are already inside a transaction scope
			bool isConnectionScope = false;
			//declare a transaction manager, we use this to determine if we have to use a local one, or a transaction already exists
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				//start the transaction. We have to do this so that if we fail inserting one record, all records are rollback automatically
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
                // Copy made before the provider call so Sync gets every entity passed in.
                var entityList = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entityBase in entityCollection)
                {
                    entityList.Add(entityBase);
                }
				dataProvider.SeriesProvider.Save(transactionManager, entityCollection);
                // The whole batch is reported as "Update", whatever mix of inserts and updates
                // Save performed.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");
				//commit things and return the good stuff
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				//if anything goes wrong, rollback the transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// Returned unchanged in identity even after a swallowed failure.
			return entityCollection;
		}
		#endregion

		#region Delete Methods
		/// <summary>
		/// Deletes a Series object.
		/// </summary>
		/// <param name="entity">Series object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(Obvobex.Altrix.Model.Series entity)
		{
            bool results = false;
			bool isConnectionScope = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
            
			try
			{
				// Enter Connection Scope.
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
                // Sync is reported only after the provider has run the delete, and before the
                // commit.
                results = dataProvider.SeriesProvider.Delete(transactionManager, entity);
                // If Sync throws, the delete is rolled back with the rest of the transaction.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			return results;
		}

		/// <summary>
		/// Deletes a list of Series objects.
		/// </summary>
		/// <remarks>This method is transactional. If one delete fails, the transaction is aborted.</remarks>
		/// <param name="entityCollection">A TList<T> of Series objects to save.</param>
		/// <returns>The saved collection of objects. The recipient of the update should refresh the list with this return value.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> entityCollection)
		{
			//define a boolean that indicates if we are already inside a transaction scope
			bool isConnectionScope = false;
			//declare a transaction manager, we use this to determine if we have to use a local one, or a transaction already exists
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				//start the transaction. We have to do this so that if we fail inserting one record, all records are rollback automatically
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
                // The copy is made before the delete so Sync still receives every entity passed
                // in.
                var entityList = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase entityBase in entityCollection)
                {
                    entityList.Add(entityBase);
                }
                // Call delete on entity.
				dataProvider.SeriesProvider.Delete(transactionManager, entityCollection);
                // Sent after the provider delete and before the commit, so a Sync failure undoes
                // the whole batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Delete");
				//commit things and return the good stuff
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				//if anything goes wrong, rollback the transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// Returns the collection passed in, whatever the provider did to it.
			return entityCollection;
		}
		

		/// <summary>
		/// Deletes a row from the Series table.
		/// </summary>
		/// <remarks>This method is transactional. If one delete fails, the transaction is aborted.</remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(Obvobex.Altrix.Model.SeriesKey key)
		{

			// A null key throws here before any transaction is started.
			return Delete(key.IdSerie);
		}

		/// <summary>
		/// Deletes a row from the Series table. 
		/// </summary>
		/// <param name="_idSerie"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>This method is transactional. If one delete fails, the transaction is aborted.</remarks>
		public virtual bool Delete(System.String _idSerie)
		{
			bool results = false;
			bool isConnectionScope = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			

			// Start the transaction. We have to do this so that if we fail after deleting multiple records, 
			// all records are rollback automatically.
			try
			{
				// Enter Connection Scope.
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
				// Deleting by id sends nothing to the sync service, unlike the overloads that take
				// an entity.
				results = dataProvider.SeriesProvider.Delete(transactionManager, _idSerie);
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
                //if anything goes wrong, rollback the transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			// False when no row was deleted or an exception was swallowed.
			return results;
		}

		#endregion

		#region FS Methods
		
		/// <summary>
		/// Increments the numeric value sotred in a Series record gived its PK.
		/// </summary>
		/// <param name="idSerie" type="System.String">Pass in the Series Id.</param>
		/// <param name="value" type="System.String">Pass in the incremented seed.</param>
		public virtual void Increment(System.String idSerie, ref System.String value)
		{
			// Unlike the other writers, this method reads the scope and creates the transaction
			// itself instead of calling HandleTransactionAndProviderSetup.
			bool isConnectionScope = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
	
			// Start the transaction. We have to do this so that if we fail after inserting multiple records, 
			// all records are rollback automatically.
			try
			{
				// Enter Connection Scope;
				isConnectionScope = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
				

				// HasTransaction is read first, so the flag tells whether the caller already owned
				// a transaction before one is validated or created here.
				transactionManager = Obvobex.Altrix.Data.ConnectionScope.ValidateOrCreateTransaction();
				
				// The provider is taken from the same connection scope that owns the transaction
				// above.
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = Obvobex.Altrix.Data.ConnectionScope.Current.DataProvider;

				// The counter is advanced and read back through the ref parameter inside the
				// transaction, so concurrent callers serialize on the database row.
				dataProvider.SeriesProvider.Increment(transactionManager, idSerie, ref value);
				// When the caller owns the transaction, the increment stays uncommitted until the
				// caller commits.
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				//if anything goes wrong, rollback the transaction
				HandleTransactionRollback(transactionManager);
				// If the exception is swallowed, value may still hold whatever the provider wrote
				// before the rollback, which the database no longer reflects.
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="Series"/> object.
		/// Use this method to load the child data at the same time.
		/// </summary>
		/// <param name="_idSerie"></param>
		/// <param name="deep">Boolean flag. If true, all child objects are loaded if the specified child types are to be loaded. If false, only first level child types are loaded.</param>
		/// <param name="deepLoadType">Deep loading method.</param>
		/// <param name="childTypes">Array of child types to load. If DeepLoadType.IncludeChildren, only those child types will be loaded. If DeepLoadType.ExcludeChildren, all child types except the specified child types will be loaded.</param>
		/// <returns>Returns the loaded Series object.</returns>
		public virtual Obvobex.Altrix.Model.Series DeepLoadByIdSerie(System.String _idSerie, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The flag is read but not passed on; the transaction handling is left to GetByIdSerie
			// and DeepLoad.
			bool isConnectionScope = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			
			// Get the Series object from Key columns.
			Obvobex.Altrix.Model.Series entity = GetByIdSerie(_idSerie);
			// An unknown id returns null without attempting the deep load.
			if (entity == null)
				return null;
		
			// Enter Connection Scope;
    		DeepLoad(entity, deep, deepLoadType, childTypes);
			// We don't need to leave Connection Scope. Let the client do it.
			return entity;
		}
		
		#region DeepLoad By Batch
		/// <summary>
		/// Deep Loads the <see cref="Series"/> object.
		/// Use this method to load the child data at the same time.
		/// </summary>
		/// <remarks>By default, all the available first level child properties are loaded.</remarks>
		/// <param name="entity">A <see cref="Series"/> object.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.Series entity)
		{
			// ExcludeChildren with no types means every first-level child type is loaded,
			// non-recursively.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}		

		/// <summary>
		/// Deep Loads the <see cref="Series"/> object.
		/// Use this method to load the child data at the same time.
		/// </summary>
		/// <remarks>By default, all the available first level child properties are loaded.</remarks>
		/// <param name="entity">A <see cref="Series"/> object.</param>
		/// <param name="deep">Boolean flag. If true, all child objects are loaded recursively.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.Series entity, bool deep)
		{
			// ExcludeChildren with an empty list excludes nothing, so every child type is loaded.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Loads the <see cref="Series"/> object.
		/// Use this method to load the child data at the same time.
		/// </summary>
		/// <remarks>By default, all the available first level child properties are loaded.</remarks>
		/// <param name="entity">A <see cref="Series"/> object.</param>
		/// <param name="deep">Boolean flag. If true, all child objects are loaded if the specified child types are to be loaded. If false, only first level child types are loaded.</param>
		/// <param name="deepLoadType">Deep loading method.</param>
		/// <param name="childTypes">Array of child types to load. If DeepLoadType.IncludeChildren, only those child types will be loaded. If DeepLoadType.ExcludeChildren, all child types except the specified child types will be loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Series entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			// Enter Connection Scope.
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
			
			try
			{
				// No commit follows, so any transaction created here is left to the connection
				// scope.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				dataProvider.SeriesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				// A swallowed exception leaves the entity partly loaded.
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;	

			}
		}		
		
		
		/// <summary>
		/// Deep Loads a collection of <see cref="Series"/> objects.
		/// Use this method to load the child data at the same time.
		/// </summary>
		/// <remarks>By default, all the available first level child properties are loaded.</remarks>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<Series> "/> of Series objects.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> entityCollection)
		{
			// Same defaults as the single-entity overload: all child types, first level only.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);					
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="Series"/> objects.
		/// Use this method to load the child data at the same time.
		/// </summary>
		/// <remarks>By default, all the available first level child properties are loaded.</remarks>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<Series> "/> of Series objects.</param>
		/// <param name="deep">Boolean flag. If true, all child objects are loaded recursively.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> entityCollection, bool deep)
		{
			// deep controls recursion; the child type filter excludes nothing.
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);					
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="Series"/> objects.
		/// Use this method to load the child data at the same time.
		/// </summary>
		/// <remarks>By default, all the available first level child properties are loaded.</remarks>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<Series> "/> of Series objects.</param>
		/// <param name="deep">Boolean flag. If true, all child objects are loaded if the specified child types are to be loaded. If false, only first level child types are loaded.</param>
		/// <param name="deepLoadType">Deep loading method.</param>
		/// <param name="childTypes">Array of child types to load. If DeepLoadType.IncludeChildren, only those child types will be loaded. If DeepLoadType.ExcludeChildren, all child types except the specified child types will be loaded.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			// Enter Connection Scope.
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
			
			try
			{
				// Loading only; no commit is issued, matching the single-entity DeepLoad.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				dataProvider.SeriesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception e)
			{
				HandleTransactionRollback(transactionManager);
				// A swallowed exception leaves some entities in the collection partly loaded.
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
		}		
		#endregion
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Series object with criteria based of the child 
		/// Type property array.
		/// </summary>
		/// <param name="entity"><see cref="Series"/> instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.Series entity)
		{
			// An empty exclusion list means the whole graph of child types is saved.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Save the entire object graph of the Series object with criteria based of the child 
		/// Type property array.
		/// </summary>
		/// <param name="entity"><see cref="Series"/> instance</param>
		/// <param name="deepSaveType">Specifies the in deepLoad operation should exlude or include the child types.</param>
		/// <param name="childTypes">Array of Types that should be included or excluded from the save.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.Series entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool results = false;
			bool isConnectionScope = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// DeepSave does not report to the sync service, unlike Insert, Update, Save and
				// Delete.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
				
				results = dataProvider.SeriesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Parent and children are committed together; a failure anywhere rolls back all of
				// them.
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				//if anything goes wrong, rollback the transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reports failure or an exception is swallowed.
			return results;
		}					

		/// <summary>
		/// Deep Saves a collection of <see cref="Series"/> objects.
		/// Use this method to save the child data at the same time.
		/// </summary>
		/// <remarks>By default, all the available first level child properties are loaded.</remarks>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<Series> "/> of Series objects.</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> entityCollection)
		{
			// Saves every child type, since nothing is excluded.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);					
		}
		
		/// <summary>
		/// Deep Saves a collection of <see cref="Series"/> objects.
		/// Use this method to save the child data at the same time.
		/// </summary>
		/// <remarks>By default, all the available first level child properties are loaded.</remarks>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList<Series> "/> of Series objects.</param>
		/// <param name="deepSaveType">Specifies the in deepLoad operation should exlude or include the child types.</param>
		/// <param name="childTypes">Array of Types that should be included or excluded from the save.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Series> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool results = false;
			bool isConnectionScope = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out dataProvider);
				
				// One transaction covers every entity in the collection and their children.
				results = dataProvider.SeriesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception e)
			{
				//if anything goes wrong, rollback the transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			// False when any part failed and the exception was swallowed, after everything was
			// rolled back.
			return results;
		}		
		#endregion	
	} // end class
} // end namespace

using System;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using TransactionManager = Obvobex.Altrix.Data.TransactionManager;
using IFilterParameterCollection = Obvobex.Altrix.Data.IFilterParameterCollection;
using DeepLoadType = Obvobex.Altrix.Data.DeepLoadType;
using DeepSaveType = Obvobex.Altrix.Data.DeepSaveType;
using ConnectionScope = Obvobex.Altrix.Data.ConnectionScope;
using SqlFilterParameterCollection = Obvobex.Altrix.Data.SqlFilterParameterCollection;
using DomainUtil = Obvobex.Altrix.Services.DomainUtil;
using IEntityServiceModel = Obvobex.Altrix.Model.IEntityServiceModel;
using SqlNetTiersProvider = Obvobex.Altrix.Data.SqlNetTiersProvider;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides a layered approach to the 'ParametroLineaOperacionOF' table.
	/// </summary>
	/// <remarks>
	/// The <see cref="Obvobex.Altrix.Services.ParametroLineaOperacionOFServiceBase"/> class is an implementation of
	/// the 'Service Layer' pattern.  It exposes methods to raise events, enforces business logic, and accesses
	/// the underlying data source through the data provider.
	/// </remarks>	
	[DataObject, CLSCompliant(true)]
	public class ParametroLineaOperacionOFServiceBase 
		: ServiceBase< Obvobex.Altrix.Model.ParametroLineaOperacionOF, Obvobex.Altrix.Model.ParametroLineaOperacionOFKey >, IEntityServiceModel
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="Obvobex.Altrix.Services.ParametroLineaOperacionOFServiceBase"/> class.
		/// </summary>
		public ParametroLineaOperacionOFServiceBase()
		{
		}
		
		#endregion Constructors

		#region General query methods
		 		
		/// <summary>
		///  This method creates a new Obvobex.Altrix.Model.ParametroLineaOperacionOF object.
		/// </summary>
		/// <param name="_idParametroLineaOperacionOF">. Primary Key.</param>
		/// <param name="_idParametroProduccion">Código del parámetro de producción.</param>
		/// <param name="_nombreParametro">Nombre/descripción del parámetro.</param>
		/// <param name="_idLineaOperacionOF">Código de la línea de operación de orden de fabricación.</param>
		/// <param name="_valorParametro">Valor o resultado del parámetro.</param>
		/// <param name="_observacionesProduccion">Observaciones del parámetro.</param>
		/// <param name="_idNode">Código del punto de monitorización.</param>
		public static Obvobex.Altrix.Model.ParametroLineaOperacionOF  CreateParametroLineaOperacionOF(
			int _idParametroLineaOperacionOF,
			int _idParametroProduccion,
			string _nombreParametro,
			Int64 _idLineaOperacionOF,
			string _valorParametro,
			string _observacionesProduccion, 
			int? _idNode)
		{

			 var entity = new Obvobex.Altrix.Model.ParametroLineaOperacionOF();
			
			 entity.IdParametroLineaOperacionOF = _idParametroLineaOperacionOF;
			 entity.IdParametroProduccion = _idParametroProduccion;
			 entity.NombreParametro = _nombreParametro;
			 entity.IdLineaOperacionOF = _idLineaOperacionOF;
			 entity.ValorParametro = _valorParametro;
			 entity.ObservacionesProduccion = _observacionesProduccion;
			 entity.IdNode = _idNode;
		 
			 return entity;
		}

        /// <summary>
        ///  This method creates a filtered list of Obvobex.Altrix.Model.ParametroLineaOperacionOF objects.
        /// </summary>
        /// <param name="_idLineaOperacionOF">Código de la línea de operación de orden de fabricación.</param>
        public virtual TList<ParametroLineaOperacionOF> GetByIdLineaOperacionOF(Int64 _idLineaOperacionOF)
        {
	        TList<ParametroLineaOperacionOF> _list = null;
    
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentSqlProvider = null;
            try
            {
                // The setup returns the transaction manager and fills the provider through the out
                // parameter; every later provider call in this method must be given this same
                // transaction manager.
                transactionManager = HandleTransactionAndProviderSetup(null, out currentSqlProvider);

                // The provider result is copied into a new TList, so callers may change the
                // returned list without affecting whatever the provider handed back.
                _list = new TList<ParametroLineaOperacionOF>(currentSqlProvider.ParametroLineaOperacionOFProvider.GetByIdLineaOperacionOF(transactionManager, _idLineaOperacionOF));
            }
            catch(Exception ex)
            {
                    // Rollback runs before the exception policy is consulted, so any work done
                    // under this transaction is undone whether or not the exception is rethrown.
                    HandleTransactionRollback(transactionManager);
                    // When the policy returns false the exception is swallowed and the method
                    // falls through to return null, so callers must treat a null list as a failed
                    // read and not as an empty result.
                    if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;

            }

            // This is null when the lookup failed and the exception was swallowed; it is a list,
            // possibly empty, in every other case.
            return _list;
        } 
			
        /// <summary>
        ///  This method creates a filtered list of Obvobex.Altrix.Model.ParametroLineaOperacionOF objects.
        /// </summary>
        /// <param name="_idNode">Código del punto de monitorización.</param>
        public virtual TList<ParametroLineaOperacionOF> GetByIdNode(System.Nullable<System.Int32> _idNode)
        {
	        TList<ParametroLineaOperacionOF> _list = null;
    
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentSqlProvider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentSqlProvider);

                // A null node id is passed straight to the provider; the provider decides how a
                // null node is matched.
                _list = new TList<ParametroLineaOperacionOF>(currentSqlProvider.ParametroLineaOperacionOFProvider.GetByIdNode(transactionManager, _idNode));
            }
            catch(Exception ex)
            {
                    HandleTransactionRollback(transactionManager);
                    // A swallowed exception leaves the result null, as in the other lookups.
                    if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;

            }

            return _list;
        } 
			
        /// <summary>
        ///  This method creates a filtered list of Obvobex.Altrix.Model.ParametroLineaOperacionOF objects.
        /// </summary>
        /// <param name="_idParametroProduccion">Código del parámetro de producción.</param>
        public virtual TList<ParametroLineaOperacionOF> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
        {
	        TList<ParametroLineaOperacionOF> _list = null;
    
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentSqlProvider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentSqlProvider);

                // Copied into a new TList for the same reason as the lookup by operation line.
                _list = new TList<ParametroLineaOperacionOF>(currentSqlProvider.ParametroLineaOperacionOFProvider.GetByIdParametroProduccion(transactionManager, _idParametroProduccion));
            }
            catch(Exception ex)
            {
                    HandleTransactionRollback(transactionManager);
                    // A swallowed exception leaves the result null.
                    if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;

            }

            return _list;
        } 
     
		#endregion Query methods

		#region Get By Index Methods

		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> class that corresponds to the specified key, or a null reference if not found.</returns>
		public override Obvobex.Altrix.Model.ParametroLineaOperacionOF Get(Obvobex.Altrix.Model.ParametroLineaOperacionOFKey key)
		{
			// Delegates to the primary-key lookup, so a null key throws here before any
			// transaction is opened.
			return GetByIdParametroLineaOperacionOF(key.IdParametroLineaOperacionOF);
		}
					

				
		/// <param name="_idParametroLineaOperacionOF">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> class.</returns>
		public virtual Obvobex.Altrix.Model.ParametroLineaOperacionOF GetByIdParametroLineaOperacionOF(System.Int32 _idParametroLineaOperacionOF)
		{
			Obvobex.Altrix.Model.ParametroLineaOperacionOF _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlProvider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentSqlProvider);

				// Returns null when no row has this key, so a missing row and a swallowed failure
				// both reach the caller as null.
				_entity = currentSqlProvider.ParametroLineaOperacionOFProvider.GetByIdParametroLineaOperacionOF(transactionManager, _idParametroLineaOperacionOF);
			}
			catch(Exception ex)
			{                            
				HandleTransactionRollback(transactionManager);                            
				// If the policy swallows the exception, null is returned as if the row did not
				// exist.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return _entity;
		} 
		
		/// <param name="_idLineaOperacionOF">Código de la línea de operación de orden de fabricación.</param>
		/// <param name="_idParametroProduccion">Código del parámetro de producción.</param>
		/// <param name="_nombreParametro">Nombre/descripción del parámetro.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> class.</returns>
		public virtual Obvobex.Altrix.Model.ParametroLineaOperacionOF GetByIdLineaOperacionOFIdParametroProduccionNombreParametro(Int64 _idLineaOperacionOF, System.Int32 _idParametroProduccion, System.String _nombreParametro)
		{
			Obvobex.Altrix.Model.ParametroLineaOperacionOF _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlProvider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentSqlProvider);

				// This looks up by the triple of operation line, production parameter and
				// parameter name; at most one entity is returned.
				_entity = currentSqlProvider.ParametroLineaOperacionOFProvider.GetByIdLineaOperacionOFIdParametroProduccionNombreParametro(transactionManager, _idLineaOperacionOF, _idParametroProduccion, _nombreParametro);
			}
			catch(Exception ex)
			{                            
				HandleTransactionRollback(transactionManager);                            
				// A swallowed failure is returned as null, the same value as "not found".
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return _entity;
		} 
		
		/// <param name="_idLineaOperacionOF">Código de la línea de operación de orden de fabricación.</param>
		/// <param name="_idParametroProduccion">Código del parámetro de producción.</param>
		/// <param name="_nombreParametro">Nombre/descripción del parámetro.</param>
		/// <param name="_idNode">Código del punto de monitorización.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> class.</returns>
		public virtual Obvobex.Altrix.Model.ParametroLineaOperacionOF GetByIdLineaOperacionOFIdParametroProduccionNombreParametroIdNode(Int64 _idLineaOperacionOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Nullable<System.Int32> _idNode)
		{
			Obvobex.Altrix.Model.ParametroLineaOperacionOF _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlProvider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentSqlProvider);

				// Same as the triple lookup with the monitoring node added; a null node id is
				// forwarded to the provider unchanged.
				_entity = currentSqlProvider.ParametroLineaOperacionOFProvider.GetByIdLineaOperacionOFIdParametroProduccionNombreParametroIdNode(transactionManager, _idLineaOperacionOF, _idParametroProduccion, _nombreParametro, _idNode);
			}
			catch(Exception ex)
			{                            
				HandleTransactionRollback(transactionManager);                            
				// A swallowed failure is returned as null, the same value as "not found".
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return _entity;
		} 
		#endregion Get By Index Methods
		
		#region IEntityServiceModel

		public IList Get()
		{
			// Returns the TList from GetAll typed as IList; this is null when that read failed and
			// the exception was swallowed.
			return GetAll();
		}
        
		public virtual object Add()
		{
			// The new instance is only created here, never persisted; it has to be passed to
			// SaveEntity to be stored.
			return AppService.Create<Obvobex.Altrix.Model.ParametroLineaOperacionOF>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not this entity type; the
			// Save result is discarded.
			this.Save((Obvobex.Altrix.Model.ParametroLineaOperacionOF) entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException for any other entity type.
			return this.Delete((Obvobex.Altrix.Model.ParametroLineaOperacionOF) entity);
		}

		/// <summary>
		/// Cancel current entity changes.
		/// </summary>
		/// <param name="entity">Current entity</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts a boxed int directly, or anything whose ToString parses as an Int32. For example
		/// 42 and "42" both look up id 42, while "4.2", "abc" or a long above Int32.MaxValue yield
		/// null without touching the database.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;

			// Tested first so the common boxed-int case skips the string round trip.
			if (key is int)
				return this.GetByIdParametroLineaOperacionOF((int)key);

            int id;
            // Int32.TryParse uses the current culture, so the text must be a whole number within
            // the Int32 range.
            if (Int32.TryParse(key.ToString(), out id))
                return this.GetByIdParametroLineaOperacionOF(id); 
			
			// Keys that are neither an int nor parsable text give null, the same value returned
			// for a key with no matching row.
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
		     // The where clause is placed verbatim in the filter expression; it is not parsed or
		     // checked here, so callers must build it only from values they control.
		     SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            // A null orderBy leaves the row order to the provider.
            return this.Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof (Obvobex.Altrix.Model.ParametroLineaOperacionOF);
		}

		#endregion
		
		#region GetAll

		/// <summary>
		///  This method returns all Obvobex.Altrix.Model.ParametroLineaOperacionOF objects.
		/// </summary>
		public override TList<ParametroLineaOperacionOF> GetAll()
		{
			TList<ParametroLineaOperacionOF> _list = null;
	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentSqlProvider);

				// Unlike the filtered lookups, the provider list is returned as is, without being
				// copied into a new TList.
				_list = currentSqlProvider.ParametroLineaOperacionOFProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// A swallowed exception leaves the result null.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return _list;
		} 

		#endregion GetAll

		#region Find Methods

		/// <summary>
		///  Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOperacionOF objects.
		/// </summary>
		/// <remarks> 
		///  The arguments for this finder are represented by string named 'WhereClause' and are similar to a SQL WHERE (SearchCondition).
		/// </remarks>
		public virtual TList<ParametroLineaOperacionOF> Find(string whereClause)
		{
			// Goes through Search; the "as" cast gives null when Search returns null after a
			// swallowed failure.
			return Search(whereClause, null) as TList<ParametroLineaOperacionOF>;
		}

		/// <summary>
		///  Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOperacionOF objects.
		/// </summary>
		/// <remarks> 
		///  The arguments for this finder are represented by an implementation of <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/>.
		/// </remarks>
		public virtual TList<ParametroLineaOperacionOF> Find(IFilterParameterCollection parameters)
		{
			// The explicit string cast picks the ordered overload, with no ordering applied.
			return Find(parameters as IFilterParameterCollection, (string)null);
		}

		/// <summary>
		///  Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOperacionOF objects.
		/// </summary>
		/// <remarks> 
		///  The arguments for this finder are represented by an implementation of <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/>
		///  and are similar to a SQL WHERE (SearchCondition).
		/// </remarks>
		public virtual TList<ParametroLineaOperacionOF> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ParametroLineaOperacionOF> _list = null;
			SqlNetTiersProvider currentSqlProvider = null;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentSqlProvider);
				// The filter collection is passed to the provider unchanged.
				_list = currentSqlProvider.ParametroLineaOperacionOFProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{                            
				HandleTransactionRollback(transactionManager);                            
				// A swallowed exception leaves the result null.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return _list;
		}
				
		#endregion Find Methods

		#region Insert methods
		
		/// <summary>
		/// Inserts a new <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance into the database.
		/// </summary>
		/// <param name="entity">A new <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance.</param>
		/// <returns>True if operation is successful, false if not.</returns>
		public override bool Insert(Obvobex.Altrix.Model.ParametroLineaOperacionOF entity)
		{
			bool returnValue = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider currentSqlProvider;
				// This overload also reports whether the connection was opened here; that flag is
				// passed to the commit so the commit can act on it.
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);

				// The provider result is kept, but the sync below runs whether it is true or
				// false.
				returnValue = currentSqlProvider.ParametroLineaOperacionOFProvider.Insert(transactionManager, entity);
				//Raise Event
                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // Reported before the commit and inside the try, so a sync exception rolls the
                // insert back. A commit that fails after this line still leaves the change
                // reported.
                syncService?.Sync(entity, "Insert");
				// Commit comes last, so everything above, including the sync, shares one
				// transaction.
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{          
				HandleTransactionRollback(transactionManager);                            
				// On a swallowed exception the method returns false, the initial value.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return returnValue;
		}

		/// <summary>
		/// Inserts a collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances into the database.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances that were inserted successfully.</returns>
		public virtual TList<ParametroLineaOperacionOF> Insert(TList<ParametroLineaOperacionOF> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider currentSqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);
				// A separate list of the same entity references is built before the provider runs,
				// typed as EntityBase for the sync call; a null collection throws here and is
				// handled by the catch.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncCollection = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
        		foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
        		{
        		    syncCollection.Add(entity);
			    }

				// The provider's insert result is not checked; the sync below reports every entity
				// that was passed in.
				currentSqlProvider.ParametroLineaOperacionOFProvider.Insert(transactionManager, entityCollection);
				//Raise Event
                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // The whole batch is reported in a single call, before the commit; a sync failure
                // rolls back every row.
                syncService?.Sync(syncCollection, "Insert");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{                            
				HandleTransactionRollback(transactionManager);                            
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The collection passed in is returned even when the insert failed and the exception
			// was swallowed, so the return value does not show success.
			return entityCollection;
		}
		#endregion Insert methods
		
		#region Update methods
		      
		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance in the database.
		/// </summary>
		/// <param name="entity">An existing <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance.</param>
		/// <returns>True if operation is successful, false if not.</returns>
		public override bool Update(Obvobex.Altrix.Model.ParametroLineaOperacionOF entity)
		{
			bool returnValue = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider currentSqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);
				// The provider result is returned to the caller, but the sync below runs whatever
				// its value.
				returnValue = currentSqlProvider.ParametroLineaOperacionOFProvider.Update(transactionManager, entity);
				//Raise Event
                                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                                // Reported before the commit; a sync exception rolls the update
                                // back.
                                syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{                            
				HandleTransactionRollback(transactionManager);   
				// On a swallowed exception false is returned.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return returnValue;
		}
			
		/// <summary>
		/// Updates the collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances in the database.
		/// </summary>
		/// <param name="entityCollection">An existing collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances that were updated successfully.</returns>
		public virtual TList<ParametroLineaOperacionOF> Update(TList<ParametroLineaOperacionOF> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider currentSqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);

				// Captured before the provider call, as in the batch insert.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncCollection = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
        		foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
        		{
        		    syncCollection.Add(entity);
			    }

				// The provider's update result is not checked.
				currentSqlProvider.ParametroLineaOperacionOFProvider.Update(transactionManager, entityCollection);
				//Raise Event
                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // One sync call covers the whole batch and runs inside the transaction.
                syncService?.Sync(syncCollection, "Update");

				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{                            
				HandleTransactionRollback(transactionManager);                            
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The input collection is returned whether or not the update succeeded.
			return entityCollection;
		}

		#endregion Update methods

		#region Save methods

		/// <summary>
		/// Saves an existing <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance into the database.
		/// </summary>
		/// <param name="entity">An existing <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance.</param>
		/// <remarks>
		/// The method will perform either a Insert (if source not found) or a Update (if found) in database.
		/// </remarks>
		/// <returns>The persisted instance of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance</returns>
		public override Obvobex.Altrix.Model.ParametroLineaOperacionOF Save(Obvobex.Altrix.Model.ParametroLineaOperacionOF entity)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider currentSqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);

				// The provider chooses between insert and update; this method does not read back
				// which of the two it did.
				currentSqlProvider.ParametroLineaOperacionOFProvider.Save(transactionManager, entity);
				//Raise Event
                                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                                // The report is made with the "Update" action for every entity
                                // saved through this method, including one the provider inserted.
                                syncService?.Sync(entity, "Update");
				// Committed after the report, so a sync failure rolls the save back.
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{                            
				HandleTransactionRollback(transactionManager);      
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The same instance passed in is returned, including after a swallowed failure.
			return entity;
		}
	
		/// <summary>
		/// Saves a collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances into the database.
		/// </summary>
		/// <param name="entityCollection">An existing collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances.</param>
		/// <remarks>
		/// The method will perform either a Insert (if source not found) or a Update (if found) in database for each <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance.
		/// </remarks>
		/// <returns>The persisted collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances</returns>
		public virtual TList<ParametroLineaOperacionOF> Save(TList<ParametroLineaOperacionOF> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider currentSqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);

				// Captured before the provider call, as in the other batch methods.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncCollection = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
        		foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
        		{
        		    syncCollection.Add(entity);
			    }

				currentSqlProvider.ParametroLineaOperacionOFProvider.Save(transactionManager, entityCollection);
				//Raise Event
                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // Every entity in the batch is reported with the "Update" action, whichever of
                // insert or update the provider used for it.
                syncService?.Sync(syncCollection, "Update");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{                            
				HandleTransactionRollback(transactionManager);                            
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The input collection is returned whether or not the save succeeded.
			return entityCollection;
		}
			
		#endregion Save methods
		
		#region Delete Methods

		/// <summary>
		/// Deletes an existing <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance from the database.
		/// </summary>
		/// <param name="entity">An existing <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance.</param>
		/// <returns>True if operation is successful, false if not.</returns>
		public override bool Delete(Obvobex.Altrix.Model.ParametroLineaOperacionOF entity)
		{
			bool returnValue = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider currentSqlProvider;
				
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);
				// The provider result is returned; the sync below runs even when it is false.
				returnValue = currentSqlProvider.ParametroLineaOperacionOFProvider.Delete(transactionManager, entity);
				//Raise Event
                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // Reported before the commit; a sync exception rolls the delete back.
                syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{                            
				HandleTransactionRollback(transactionManager);     
				// On a swallowed exception false is returned.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return returnValue;
		}
				
		/// <summary>
		/// Deletes a collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances from the database.
		/// </summary>
		/// <param name="entityCollection">An existing collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance.</param>
		/// <returns>The collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instances passed in.</returns>
		public virtual TList<ParametroLineaOperacionOF> Delete(TList<ParametroLineaOperacionOF> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider currentSqlProvider;

				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);

				// The references are copied first, so the sync call receives every entity passed
				// in regardless of what the provider does with the collection.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncCollection = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
        		foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection)
        		{
        		    syncCollection.Add(entity);
			    }

				// The provider's delete result is not checked.
				currentSqlProvider.ParametroLineaOperacionOFProvider.Delete(transactionManager, entityCollection);
				//Raise Event
                var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
                // One sync call with the "Delete" action for the whole batch, inside the
                // transaction.
                syncService?.Sync(syncCollection, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{                            
				HandleTransactionRollback(transactionManager);              
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The input collection is returned whether or not the delete succeeded.
			return entityCollection;
		}

        /// <summary>
		/// Deletes an existing <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance from the database using a key.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to delete.</param>
		/// <returns>True if operation is successful.</returns>
		public bool Delete(Obvobex.Altrix.Model.ParametroLineaOperacionOFKey key)
		{
			// A null key throws here before any transaction is opened.
			return Delete(key.IdParametroLineaOperacionOF);
		}		

		/// <summary>
        /// Deletes an existing <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance from the database by its primary key.
		/// </summary>
		/// <param name="_idParametroLineaOperacionOF">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(System.Int32 _idParametroLineaOperacionOF)
		{
			bool returnValue = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider currentSqlProvider;	
				
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);
				// Deletes by id alone, so no entity instance is loaded or built in this method.
				returnValue = currentSqlProvider.ParametroLineaOperacionOFProvider.Delete(transactionManager, _idParametroLineaOperacionOF);
				// This path makes no sync call, unlike the entity-based deletes.
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{                            
				HandleTransactionRollback(transactionManager);    
				// On a swallowed exception false is returned.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return returnValue;
		}


		#endregion Delete Methods

		#region DeepLoad methods

		#region DeepLoad By Primary Key

		/// <summary>
		/// Deep Loads the entity with the given primary key.
		/// The default values for <see cref="DeepLoadType"/> is DeepLoadType.IncludeChildren
		/// </summary>
		/// <param name="_idParametroLineaOperacionOF">. Primary Key.</param>
		/// <param name="deep">
		/// Use 'true' to load child object to its default depth
		/// Use 'false' to load just the parent object
		/// </param>
		public virtual Obvobex.Altrix.Model.ParametroLineaOperacionOF DeepLoadByIdParametroLineaOperacionOF(System.Int32 _idParametroLineaOperacionOF, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own transaction setup, separate from the deep load that
			// follows.
			Obvobex.Altrix.Model.ParametroLineaOperacionOF entity = GetByIdParametroLineaOperacionOF(_idParametroLineaOperacionOF);
			// When no row matches, null is returned and no deep load is attempted.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the entity with the given unique index values.
		/// The default values for <see cref="DeepLoadType"/> is DeepLoadType.IncludeChildren
		/// </summary>
		/// <param name="_idLineaOperacionOF">Código de la línea de operación de orden de fabricación.</param>
		/// <param name="_idParametroProduccion">Código del parámetro de producción.</param>
		/// <param name="_nombreParametro">Nombre/descripción del parámetro.</param>
		/// <param name="deep">
		/// Use 'true' to load child object to its default depth
		/// Use 'false' to load just the parent object
		/// </param>
		public virtual Obvobex.Altrix.Model.ParametroLineaOperacionOF DeepLoadByIdLineaOperacionOFIdParametroProduccionNombreParametro(Int64 _idLineaOperacionOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Looked up by the unique triple; a miss returns null without a deep load.
			Obvobex.Altrix.Model.ParametroLineaOperacionOF entity = GetByIdLineaOperacionOFIdParametroProduccionNombreParametro(_idLineaOperacionOF, _idParametroProduccion, _nombreParametro);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the entity with the given unique index values.
		/// The default values for <see cref="DeepLoadType"/> is DeepLoadType.IncludeChildren
		/// </summary>
		/// <param name="_idLineaOperacionOF">Código de la línea de operación de orden de fabricación.</param>
		/// <param name="_idParametroProduccion">Código del parámetro de producción.</param>
		/// <param name="_nombreParametro">Nombre/descripción del parámetro.</param>
		/// <param name="_idNode">Código del punto de monitorización.</param>
		/// <param name="deep">
		/// Use 'true' to load child object to its default depth
		/// Use 'false' to load just the parent object
		/// </param>
		public virtual Obvobex.Altrix.Model.ParametroLineaOperacionOF DeepLoadByIdLineaOperacionOFIdParametroProduccionNombreParametroIdNode(Int64 _idLineaOperacionOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Nullable<System.Int32> _idNode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Looked up by the triple plus node; a miss returns null without a deep load.
			Obvobex.Altrix.Model.ParametroLineaOperacionOF entity = GetByIdLineaOperacionOFIdParametroProduccionNombreParametroIdNode(_idLineaOperacionOF, _idParametroProduccion, _nombreParametro, _idNode);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#endregion
		
		#region DeepLoad By Entity
		
		/// <summary>
		/// Deep Loads the given object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOperacionOF object to load.</param>
		/// <remarks>
		///	The default values for <see cref="DeepLoadType"/> is DeepLoadType.IncludeChildren
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroLineaOperacionOF entity)
		{
			// With deep false only the parent-level relations are loaded, and an empty type list
			// with IncludeChildren names no children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Loads the given object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOperacionOF object to load.</param>
		/// <param name="deep">
		/// Use 'true' to load child object to its default depth
		/// Use 'false' to load just the parent object
		/// </param>
		/// <remarks>
		///	The default values for <see cref="DeepLoadType"/> is DeepLoadType.IncludeChildren
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroLineaOperacionOF entity, bool deep)
		{
			// Keeps IncludeChildren with no child types, so the deep flag is the caller's only
			// choice here.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the given object.
		/// This method is used by the other DeepLoad methods to load child Property Collections.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOperacionOF object to load.</param>
		/// <param name="deepLoadType">
		/// Use <see cref="DeepLoadType"/> enumeration to Include/Exclude the property types.
		/// </param>
		/// <param name="childTypes">
		/// If you are using <see cref="DeepLoadType.IncludeChildren"/> you need to specify the 'Type' of properties to include. <br/>
		/// For example: <c>DeepLoad(customerEntity, true, DeepLoadType.IncludeChildren, typeof(TList{Order}))</c><br/>
		/// If you are using <Value>DeepLoadType.ExcludeChildren</Value> you need to specify the 'Type' of properties to exclude.<br/>
		/// For example: <c>DeepLoad(productEntity, true, DeepLoadType.ExcludeChildren, typeof(TList{OrderDetail})</c>
		/// </param>
		/// <remarks>
		///	Use this overload if you need to exclude some property types to be loaded
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ParametroLineaOperacionOF entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{

			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentSqlProvider);
				// The entity is filled in place; nothing is returned.
				currentSqlProvider.ParametroLineaOperacionOFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// A swallowed exception leaves the entity partly loaded or untouched, and the
				// caller is not told.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;

			}
		}
		
		/// <param name="entityCollection">TList of Obvobex.Altrix.Model.ParametroLineaOperacionOF objects to load.</param>
		/// <remarks>
		///	The default values for <see cref="DeepLoadType"/> is DeepLoadType.IncludeChildren
		/// </remarks>
		public virtual void DeepLoad(TList<ParametroLineaOperacionOF> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <param name="entityCollection">TList of Obvobex.Altrix.Model.ParametroLineaOperacionOF objects to load.</param>
		/// <remarks>
		///	The default values for <see cref="DeepLoadType"/> is DeepLoadType.IncludeChildren
		/// </remarks>
		public virtual void DeepLoad(TList<ParametroLineaOperacionOF> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <param name="entityCollection">TList of Obvobex.Altrix.Model.ParametroLineaOperacionOF objects to load.</param>
		/// <param name="deepLoadType">
		/// Use <see cref="DeepLoadType"/> enumeration to Include/Exclude the property types.
		/// </param>
		/// <param name="childTypes">
		/// If you are using <see cref="DeepLoadType.IncludeChildren"/> you need to specify the 'Type' of properties to include. <br/>
		/// For example: <c>DeepLoad(entityCollection, true, DeepLoadType.IncludeChildren, typeof(TList{Order}))</c><br/>
		/// If you are using <Value>DeepLoadType.ExcludeChildren</Value> you need to specify the 'Type' of properties to exclude.<br/>
		/// For example: <c>DeepLoad(entityCollection, true, DeepLoadType.ExcludeChildren, typeof(TList{OrderDetail})</c>
		/// </param>
		/// <param name="deep">
		/// Use 'true' to load child object to its default depth
		/// Use 'false' to load just the parent object
		/// </param>
		/// <remarks>
		///	Use this overload if you need to exclude some property types to be loaded
		/// </remarks>
		public override void DeepLoad(TList<ParametroLineaOperacionOF> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out currentSqlProvider);
				// Every entity in the collection is filled in place inside one transaction setup.
				currentSqlProvider.ParametroLineaOperacionOFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			} catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// A swallowed exception leaves the collection partly loaded, with no signal to the
				// caller.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion 
		
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaOperacionOF object with criteria based of the child 
		/// type property array.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOperacionOF instance</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ParametroLineaOperacionOF entity)
		{
            // IncludeChildren with an empty type list names no child types.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
        
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaOperacionOF object with criteria based of the child 
		/// type property array.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOperacionOF instance</param>
		/// <param name="deepSaveType">An Obvobex.Altrix.Data.DeepSaveType instance</param>
		/// <param name="childTypes">Array of System.Type objects</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ParametroLineaOperacionOF entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlProvider = null;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);

				// DeepSave makes no sync call, unlike Insert, Update, Save and Delete.
				returnResult = currentSqlProvider.ParametroLineaOperacionOFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Parent and children are saved in one transaction and committed together.
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{                            
				HandleTransactionRollback(transactionManager);
				// On a swallowed exception false is returned and the whole graph is rolled back.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnResult;			
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaOperacionOF collection object with criteria based of the child 
		/// type property array and provide a flag to perform different persistence operations.
		/// </summary>
		/// <param name="entityCollection">TList&lt; ParametroLineaOperacionOF &gt; instance</param>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<ParametroLineaOperacionOF> entityCollection)
		{
			// Same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaOperacionOF collection object with criteria based of the child 
		/// type property array and provide a flag to perform different persistence operations.
		/// </summary>
		/// <param name="entityCollection">TList&lt; ParametroLineaOperacionOF &gt; instance</param>
		/// <param name="deepSaveType">Obvobex.Altrix.Data.DeepSaveType Enumeration instance</param>
		/// <param name="childTypes">Array of System.Type objects</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<ParametroLineaOperacionOF> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlProvider = null;

			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isConnectionOpen, out currentSqlProvider);

				// The whole collection graph is saved under one transaction, with no sync call.
				returnResult = currentSqlProvider.ParametroLineaOperacionOFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch (Exception ex) 
			{                            
				HandleTransactionRollback(transactionManager);
				// On a swallowed exception false is returned and every entity in the batch is
				// rolled back.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return returnResult;			
		}
		#endregion

	} // end class
} // end namespace

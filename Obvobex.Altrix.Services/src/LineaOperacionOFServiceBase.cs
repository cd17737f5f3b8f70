using System;
using System.IO;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// This class is the service base for LineaOperacionOFService that 
	/// offers the maintenance of a data access services for the <see cref="Obvobex.Altrix.Model.LineaOperacionOF"/> object.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class LineaOperacionOFServiceBase : ServiceBase<LineaOperacionOF, LineaOperacionOFKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Factory Constructors
		///<summary>
		/// Create an instance of an <see cref="Obvobex.Altrix.Model.LineaOperacionOF"/> object.
		/// Mapped from table "LINEAOPERACIONOF"
		///</summary>
		public static Obvobex.Altrix.Model.LineaOperacionOF CreateLineaOperacionOF(System.Int64 _idLineaOperacionOF, System.Int64 _idOF, System.Int32 _idOperacion, System.Decimal _tiempoPreparacion, System.Decimal _tiempoOperacion, System.Nullable<System.Int32> _idCentroTrabajo, System.String _observacionesOperacion, System.Int32 _estadoOperacion, System.Nullable<System.DateTime> _fechaInicioOperacion, System.Nullable<System.DateTime> _fechaFinOperacion, System.Decimal _unidades, System.Decimal _unidadesPendientes, System.Decimal _unidadesRealizadas, System.String _idUnidadTiempo, System.Nullable<System.Int32> _idNode, System.String _predecesoras, System.Boolean _generaProducto, System.String _idCliente)
		{		
			// The factory copies the arguments straight onto the entity without any checks.
			// Nullable fields such as IdCentroTrabajo, IdNode and the two dates can stay null, and
			// nothing here enforces a link between Unidades, UnidadesPendientes and
			// UnidadesRealizadas.
			LineaOperacionOF entity=new LineaOperacionOF();
			entity.IdLineaOperacionOF = _idLineaOperacionOF;
			entity.IdOF = _idOF;
			entity.IdOperacion = _idOperacion;
			entity.TiempoPreparacion = _tiempoPreparacion;
			entity.TiempoOperacion = _tiempoOperacion;
			entity.IdCentroTrabajo = _idCentroTrabajo;
			entity.ObservacionesOperacion = _observacionesOperacion;
			entity.EstadoOperacion = _estadoOperacion;
			entity.FechaInicioOperacion = _fechaInicioOperacion;
			entity.FechaFinOperacion = _fechaFinOperacion;
			entity.Unidades = _unidades;
			entity.UnidadesPendientes = _unidadesPendientes;
			entity.UnidadesRealizadas = _unidadesRealizadas;
			entity.IdUnidadTiempo = _idUnidadTiempo;
			entity.IdNode = _idNode;
			entity.Predecesoras = _predecesoras;
			entity.GeneraProducto = _generaProducto;
			entity.IdCliente = _idCliente;
			return entity;
		}
		#endregion Factory Constructors
		#region General Get By Foreign Attributes
		
		///<summary>
		/// Gets a <see cref="TList<LineaOperacionOF>">LineaOperacionOF</see> Collection from the <see cref="Obvobex.Altrix.Data.IDataProvider"/> for the provider of this service.
		///</summary>
		/// <param name="_idCentroTrabajo"></param>
		///<returns>
		/// This method uses the Get method on the entity provider available in this service.
		///</returns>
        public virtual TList<LineaOperacionOF> GetByIdCentroTrabajo(System.Nullable<System.Int32> _idCentroTrabajo)
		{
			TList<LineaOperacionOF> _tmpResult = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read methods only set up the transaction and provider and never commit. The
				// transaction handling here amounts to a rollback on failure.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object while the entities in it stay the same.
				_tmpResult = new TList<LineaOperacionOF>(provider.LineaOperacionOFProvider.GetByIdCentroTrabajo(transactionManager, _idCentroTrabajo));
			}
			catch (Exception _ex)
			{
				// If HandleException returns false, the error is swallowed and the method returns
				// null, so callers must check for a null list.
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The result is null when the provider call failed and the exception was not rethrown.
			return _tmpResult;
		} 
		
		///<summary>
		/// Gets a <see cref="TList<LineaOperacionOF>">LineaOperacionOF</see> Collection from the <see cref="Obvobex.Altrix.Data.IDataProvider"/> for the provider of this service.
		///</summary>
		/// <param name="_idCliente"></param>
		///<returns>
		/// This method uses the Get method on the entity provider available in this service.
		///</returns>
        public virtual TList<LineaOperacionOF> GetByIdCliente(System.String _idCliente)
		{
			TList<LineaOperacionOF> _tmpResult = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				_tmpResult = new TList<LineaOperacionOF>(provider.LineaOperacionOFProvider.GetByIdCliente(transactionManager, _idCliente));
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmpResult;
		} 
		
		///<summary>
		/// Gets a <see cref="TList<LineaOperacionOF>">LineaOperacionOF</see> Collection from the <see cref="Obvobex.Altrix.Data.IDataProvider"/> for the provider of this service.
		///</summary>
		/// <param name="_idOperacion"></param>
		///<returns>
		/// This method uses the Get method on the entity provider available in this service.
		///</returns>
        public virtual TList<LineaOperacionOF> GetByIdOperacion(System.Int32 _idOperacion)
		{
			TList<LineaOperacionOF> _tmpResult = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				_tmpResult = new TList<LineaOperacionOF>(provider.LineaOperacionOFProvider.GetByIdOperacion(transactionManager, _idOperacion));
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmpResult;
		} 
		
		///<summary>
		/// Gets a <see cref="TList<LineaOperacionOF>">LineaOperacionOF</see> Collection from the <see cref="Obvobex.Altrix.Data.IDataProvider"/> for the provider of this service.
		///</summary>
		/// <param name="_idNode"></param>
		///<returns>
		/// This method uses the Get method on the entity provider available in this service.
		///</returns>
        public virtual TList<LineaOperacionOF> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			TList<LineaOperacionOF> _tmpResult = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				_tmpResult = new TList<LineaOperacionOF>(provider.LineaOperacionOFProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmpResult;
		} 
		
		///<summary>
		/// Gets a <see cref="TList<LineaOperacionOF>">LineaOperacionOF</see> Collection from the <see cref="Obvobex.Altrix.Data.IDataProvider"/> for the provider of this service.
		///</summary>
		/// <param name="_idUnidadTiempo"></param>
		///<returns>
		/// This method uses the Get method on the entity provider available in this service.
		///</returns>
        public virtual TList<LineaOperacionOF> GetByIdUnidadTiempo(System.String _idUnidadTiempo)
		{
			TList<LineaOperacionOF> _tmpResult = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				_tmpResult = new TList<LineaOperacionOF>(provider.LineaOperacionOFProvider.GetByIdUnidadTiempo(transactionManager, _idUnidadTiempo));
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmpResult;
		} 
		
	#endregion
	
	#region General GetBy<Entity> Methods
		///<summary>
		/// Gets a entity from the <see cref="Obvobex.Altrix.Data.IDataProvider"/> for the provider of this service using the a <see cref="KeyValuePairControl{TKey, TValue}" /> value.
		///</summary>
		public override LineaOperacionOF Get(LineaOperacionOFKey key) 
		{
			// Only IdLineaOperacionOF from the key is used for the lookup.
			return GetByIdLineaOperacionOF(key.IdLineaOperacionOF);
		} 
		
		///<summary>
		/// Gets a <see cref="TList<LineaOperacionOF>">LineaOperacionOF</see> Collection from the <see cref="Obvobex.Altrix.Data.IDataProvider"/> for the provider of this service.
		///</summary>
		/// <param name="_idOF"></param>
		///<returns>
		/// This method uses the Get method on the entity provider available in this service.
		///</returns>
        public virtual TList<LineaOperacionOF> GetByIdOF(System.Int64 _idOF)
		{
			TList<LineaOperacionOF> _tmpResult = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the other foreign-key getters, the provider result here is returned
				// directly rather than wrapped in a new TList. Changes the caller makes to the
				// list therefore act on the provider's own list instance.
				_tmpResult = provider.LineaOperacionOFProvider.GetByIdOF(transactionManager, _idOF);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmpResult;
		} 
		
		///<summary>
		/// Gets a <see cref="LineaOperacionOF">LineaOperacionOF</see> object from the <see cref="Obvobex.Altrix.Data.IDataProvider"/> for the provider of this service.
		/// This will always return one object.
		///</summary>
		/// <param name="_idLineaOperacionOF"></param>
		///<returns>
		/// This method uses the Get method on the entity provider available in this service.
		///</returns>
        public virtual LineaOperacionOF GetByIdLineaOperacionOF(System.Int64 _idLineaOperacionOF)
		{
			LineaOperacionOF _tmpResult_ = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The result can be null when no row matches the key or when an exception was
				// swallowed, even though the summary says one object is always returned.
				_tmpResult_ = provider.LineaOperacionOFProvider.GetByIdLineaOperacionOF(transactionManager, _idLineaOperacionOF);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tmpResult_;
		} 
		
        ///<summary>
        /// Gets all entities as an IList. This function will use an inner call to the GetAll method in the service.
        ///</summary>
        public IList Get()
        {
            // This returns the same TList as GetAll, typed as a non-generic IList, and is null if
            // loading failed.
            return GetAll();
        }
        
        ///<summary>
        /// Gets a new entity to use for this service. This function will use an inner call
        /// to the AppService Create method to support layered architecture.
        ///</summary>
        public virtual object Add() 
        {
            // The new entity comes from AppService.Create rather than a plain constructor, so any
            // creation behaviour registered there is applied.
            return AppService.Create<LineaOperacionOF>();
        }
        
        ///<summary>
        /// Saves an entity through the type safe method. This function uses an inner call 
        /// to the Save method to persist the entity.
        ///</summary>
        public void SaveEntity(object entity)
        {
            // The direct cast throws InvalidCastException for an object that is not a
            // LineaOperacionOF. It goes through the typed Save, which sends the "Update" sync
            // call.
            Save((LineaOperacionOF)entity);
        }
                
        ///<summary>
        /// Deleted an entity from the data source. This function uses the type safe Delete
        /// method to persist a deletion to the internal data source.
        ///</summary>
        public bool DeleteEntity(object entity)
        {
            // The direct cast throws for an object of any other type. A null reference casts
            // without error and is handed to Delete(entity).
            return Delete((LineaOperacionOF)entity);
        }
        
        ///<summary>
        /// Cancels the entity along with any supporting process. This function uses the AppService version
        /// of canceling an instance. This call also will process a ICancelable object.
        ///</summary>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        
        ///<summary>
        /// Gets an entity using the specified key value. This function uses the underlying GetBy<Entity> method
        /// to satisfy this success.
        ///</summary>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the data store.
            if (key == null) return null;
            
            // A boxed Int64 is matched directly. Any other type, including Int32, falls through to
            // the string parse below.
            if (key is System.Int64)
            {
                return GetByIdLineaOperacionOF((System.Int64)key);
            }
            
            long id1;
            // The key's text form is parsed as a long. For example, the Int32 value 42 or the
            // string "42" both become 42L. Text that does not parse returns null instead of
            // throwing.
            if (long.TryParse(key.ToString(), out id1))
            {
                return GetByIdLineaOperacionOF(id1);
            }
            
            return null;
        }
        
        ///<summary>
        /// Search the entities using both a whereClause and an orderBy clause. This function will
        /// utilize the SqlFilterParameterCollection to define the parameters used in the search.
        ///</summary>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection filter = new SqlFilterParameterCollection();
			// The whereClause string is used as the filter expression exactly as given and is not
			// parsed into parameters here.
			filter.FilterExpression = whereClause;

            // Search passes the filter to Find with orderBy. The result is a TList, and the typed
            // Find(string) relies on that when it casts.
            return Find(filter, orderBy);
        }
        
        ///<summary>
        /// Gets the type of the entity represented by this service class. This 
        /// is implemented as a static entity and does not require an instance.
        ///</summary>
        public System.Type GetEntityType()
        {
            return typeof(LineaOperacionOF);
        }        

	#endregion
	
		#region General Service Methods
		
		///<summary>
		/// Gets a TList of all the items in the datasource through the underlying provider.
		///</summary>
		/// <remarks>
		/// This method is also used to fire the deep loading method in the service class.
		/// <seealso cref="DeepLoad(Obvobex.Altrix.Model.TList<LineaOperacionOF>, bool, DeepLoadType, System.Type[])"/>
		/// </remarks>
		public override TList<LineaOperacionOF> GetAll()
		{
			TList<LineaOperacionOF> _LineaOperacionOFList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);

				_LineaOperacionOFList = provider.LineaOperacionOFProvider.GetAll(transactionManager);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _LineaOperacionOFList;
		}
		
		///<summary>
		/// Gets a TList of items using a parameterized filter.
		///</summary>
		/// <remarks>
		/// This method will call the GetAll() and apply a parameterized filter
		/// using a FilterParameterCollection.
	    /// <seealso cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/>
	    /// </remarks>
	    public virtual TList<LineaOperacionOF> Find(string whereClause)
        {
	        // The cast only works because Search returns the TList from Find. If Search returned
	        // another IList type, this cast would fail.
	        return (TList<LineaOperacionOF>)this.Search(whereClause, null);
        }
        
        ///<summary>
        ///  Gets a TList of items using an <see cref="IFilterParameterCollection"/>.
        ///</summary>
        ///<returns>An <see cref="IFilterParameterCollection"/> that defines the search parameters.</returns>
        ///<remarks>
        ///  This method will gets all the items and then run a filter 
        ///  against the item collection.
        ///</remarks>
        public virtual TList<LineaOperacionOF> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, null);
        }

        ///<summary>
        ///  Gets a TList of items using an <see cref="IFilterParameterCollection"/>.
        ///</summary>
        ///<returns>An <see cref="IFilterParameterCollection"/> that defines the search parameters.</returns>
        ///<remarks>
        ///  This method will gets all the items and then run a filter 
        ///  against the item collection.
        ///</remarks>
        public virtual TList<LineaOperacionOF> Find(IFilterParameterCollection parameters, string orderBy)
        {
		    TransactionManager transactionManager = null;
            TList<LineaOperacionOF> _LineaOperacionOFList = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);

                _LineaOperacionOFList = provider.LineaOperacionOFProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception _ex)
            {
                base.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                    throw;
				}
            }
            
            return _LineaOperacionOFList;
        }


		/// <summary>
		/// Inserts a LineaOperacionOF into the database.
		/// </summary>
		/// <remarks>
		/// This method forces a database insert of the object. To use this object's
		/// non-virtual entity engine, use the save method. This method will include
		/// all fields not marked as Identity in the insert statement.
		/// </remarks>
		public override bool Insert(LineaOperacionOF entity)
		{
		    bool found = false;
            TransactionManager transactionManager = null;
			
			bool previousRecordExist = false;
			
            try
            {
				SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);
				
                found = provider.LineaOperacionOFProvider.Insert(transactionManager, entity);
	
	            // The sync notification is sent after the provider insert and before the commit.
	            // If the commit fails, the catch rolls back the row, but the sync call has already
	            // gone out. Sync is skipped without error when no ISyncService is registered,
	            // because of the ?. operator.
	            AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// Commit comes last so that a failure in the provider call or in Sync jumps to the
				// catch and rolls back instead of committing.
				base.HandleTransactionCommit(transactionManager, previousRecordExist);
            }
            catch (Exception _ex)
            {
				// Rollback runs on every failure, even when HandleException returns false and the
				// exception is swallowed. In that case the caller gets found as false and nothing
				// is rethrown.
				base.HandleTransactionRollback(transactionManager);
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                    throw;
				}
            }

            return found;
		}
        
        /// <summary>
        /// Inserts a collection of LineaOperacionOF records into the data store.
        /// </summary>
        /// <param name="entityCollection">The collection of <see cref="LineaOperacionOF"/> instances that represent the new LineaOperacionOF objects to add.</param>
        /// <returns>A typed collection of <see cref="LineaOperacionOF"/> instances which were successfully inserted into the database, if the operation does not succeed, an empty collection is returned.	</returns>
		public virtual TList<LineaOperacionOF> Insert(TList<LineaOperacionOF> entityCollection)
		{
            TransactionManager transactionManager = null;
			
			bool previousRecordExist = false;
			
            try
            {
				SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);
				
                // The sync service takes a List<EntityBase>, so the TList items are copied one by
                // one into a list of the base type before the batch call.
                List<EntityBase> args = new List<EntityBase>(); 
                foreach(EntityBase item in entityCollection)
                {
                    args.Add(item);
                }
                
                // The provider's return value is discarded. The method returns the same collection
                // it was given, which holds the entities passed in and not only the ones inserted.
                provider.LineaOperacionOFProvider.Insert(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(args, "Insert");
				base.HandleTransactionCommit(transactionManager, previousRecordExist);
            }
            catch (Exception _ex)
            {
				base.HandleTransactionRollback(transactionManager);
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            // When a swallowed exception occurs, this still returns the input collection. The
            // summary speaks of an empty collection, but the code does not build one.
            return entityCollection;
		}
		
		/// <summary>
		/// Updates an existing LineaOperacionOF.
		/// </summary>
		/// <remarks>
		/// This method forces a database udpate of the object. To use this object's
		/// non-virtual entity engine, use the save method. This method will include
		/// all fields except those marked as identity in the sql update statement.
		/// </remarks>
        public override bool Update(LineaOperacionOF entity)
        {
            bool found = false;
            TransactionManager transactionManager = null;
			
			bool previousRecordExist = false;
			
            try
            {
				SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);
				
                // The found value is the provider's report of whether a row was updated. Sync and
                // commit still run even when found is false.
                found = provider.LineaOperacionOFProvider.Update(transactionManager, entity);
	
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
	
				base.HandleTransactionCommit(transactionManager, previousRecordExist);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}

            return found;
		}
        
        /// <summary>
        /// Updates a collection of LineaOperacionOF records.
        /// </summary>
        /// <param name="entityCollection">The collection of <see cref="LineaOperacionOF"/> instances that represent the new data, for each LineaOperacionOF to be updated.</param>
        /// <returns>A typed collection of LineaOperacionOF instances which were successfully updated by the update operation, if the operation does not succeed, an empty collection is returned.</returns>
		public virtual TList<LineaOperacionOF> Update(TList<LineaOperacionOF> entityCollection)
		{
            TransactionManager transactionManager = null;
			
			bool previousRecordExist = false;
			
            try
            {
				SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);

                List<EntityBase> args = new List<EntityBase>();
                // copy list to object list
                foreach(EntityBase item in entityCollection)
                {
                    args.Add(item);
                }


                provider.LineaOperacionOFProvider.Update(transactionManager, entityCollection);
                // As with the batch insert, the provider's result is ignored and the input
                // collection is returned.
                AltrixApp.Services.Get<ISyncService>()?.Sync(args, "Update");

				base.HandleTransactionCommit(transactionManager, previousRecordExist);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}

            return entityCollection;
		}
		
   
		/// <summary>
		/// Saves the LineaOperacionOF to the database.
		/// </summary>
		/// <param name="entity">The <see cref="LineaOperacionOF"/> object to save to the data source.</param>		
		/// <returns>The saved <see cref="LineaOperacionOF"/> object.</returns>
        public override LineaOperacionOF Save(LineaOperacionOF entity)
        {
            TransactionManager transactionManager = null;
			
			bool previousRecordExist = false;
			
            try
            {
				SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);
				
                provider.LineaOperacionOFProvider.Save(transactionManager, entity);
	
				// Save reports the change to sync as "Update" even when the provider inserts a new
				// row, so sync receives no "Insert" from this path.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
	
				base.HandleTransactionCommit(transactionManager, previousRecordExist);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			
			return entity;
        }
        
        ///<summary>
		/// Saves a TList of LineaOperacionOF to the database.
		///</summary>		
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList<LineaOperacionOF>"/> object to save to the data source.</param>		
		/// <returns>A typed collection of <see cref="LineaOperacionOF"/> instances that represent the saved LineaOperacionOF objects in the data source.</returns>
		public virtual TList<LineaOperacionOF> Save(TList<LineaOperacionOF> entityCollection)
		{ 
            TransactionManager transactionManager = null;
			
			bool previousRecordExist = false;
			
            try
            {
				SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);

                List<EntityBase> args = new List<EntityBase>();
                // copy list to object list
                foreach(EntityBase item in entityCollection)
                {
                    args.Add(item);
                }


                provider.LineaOperacionOFProvider.Save(transactionManager, entityCollection);
                // The batch Save also labels every item "Update", whether each item was inserted
                // or updated.
                AltrixApp.Services.Get<ISyncService>()?.Sync(args, "Update");
	
				base.HandleTransactionCommit(transactionManager, previousRecordExist);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
	  
            return entityCollection;
		}
		
		/// <summary>
		/// Deletes a LineaOperacionOF from the database.
		/// </summary>
		/// <param name="entity">The <see cref="LineaOperacionOF"/> object to delete.</param>		
        public override bool Delete(LineaOperacionOF entity)
        {
            // The found value stays false if the exception is swallowed, and also when the
            // provider reports that no row was deleted.
            bool found = false;
            TransactionManager transactionManager = null;
			
			bool previousRecordExist = false;
			
            try
            {
				SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);
				
                found = provider.LineaOperacionOFProvider.Delete(transactionManager, entity);
	
				// The sync call receives the entity as it was passed in, after the provider delete
				// and before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				base.HandleTransactionCommit(transactionManager, previousRecordExist);
            }
            catch (Exception _ex)
            {
				base.HandleTransactionRollback(transactionManager);
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                    throw;
				}
            }
            return found;           
        }
        
        /// <summary>
        /// Delete a collection of LineaOperacionOF records from the database.
        /// </summary>
        /// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList<LineaOperacionOF>"/> object to delete data source.</param>		
		/// <returns>A typed collection of <see cref="LineaOperacionOF"/> instances which were successfully deleted from the persistent storage, if the operation does not succeed, an empty collection is returned.</returns>
        public virtual TList<LineaOperacionOF> Delete(TList<LineaOperacionOF> entityCollection)
        {
            TransactionManager transactionManager = null;
			
			bool previousRecordExist = false;
			
            try
            {
				SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);
                
                List<EntityBase> args = new List<EntityBase>();
                // copy list to object list
                foreach(EntityBase item in entityCollection)
                {
                    args.Add(item);
                }

                provider.LineaOperacionOFProvider.Delete(transactionManager, entityCollection);
                // The batch delete syncs all the entities in the collection at once, under a
                // single "Delete" label, inside the same transaction as the provider call.
                AltrixApp.Services.Get<ISyncService>()?.Sync(args, "Delete");
				base.HandleTransactionCommit(transactionManager, previousRecordExist);
            }
            catch (Exception _ex)
            {
				base.HandleTransactionRollback(transactionManager);
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                    throw;
				}
            }
            
            return entityCollection;
        }		
		
		/// <summary>
		/// Deletes a LineaOperacionOF from the database.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>		
	    public bool Delete(LineaOperacionOFKey key)
		{
			// This forwards to the Int64 overload, so deleting by key also skips the sync
			// notification.
			return Delete(key.IdLineaOperacionOF);
		}

		/// <summary>
		/// Deletes a LineaOperacionOF from the database.
		/// </summary>
		/// <param name="_idLineaOperacionOF">. Primary Key.</param>
		public virtual bool Delete(System.Int64 _idLineaOperacionOF)
		{
		
			bool found = false;
            TransactionManager transactionManager = null;
			
			bool previousRecordExist = false;
			
            try
            {
				SqlNetTiersProvider provider;
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);
				
                // Delete by primary key sends no sync notification, unlike Delete(entity) and
                // Delete(collection), so sync only hears of deletions made through those
                // overloads.
                found = provider.LineaOperacionOFProvider.Delete(transactionManager, _idLineaOperacionOF);
	
				base.HandleTransactionCommit(transactionManager, previousRecordExist);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
                    throw;
				}
			}
            return found;           
		}

		#endregion

		#region DeepLoad Methods		
		/// <summary>
		/// Deep loads all the child object instances in the underlying service, not including many-to-many ways.
		/// </summary>
		/// <remarks>
		/// This method will deep load all of the child composite objects that are
		/// available. It is best to use the GetByPrimaryKey methods that provide
		/// a provider-specific DeepLoad method.
		/// </remarks>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Types of the child.</param>
		/// <seealso cref="DeepLoad(LineaOperacionOF, bool, DeepLoadType, System.Type[])"/>
		/// <returns>A collection of <c>LineaOperacionOF</c> items with all Associations Loaded related List and Child items of any kind (as long as they are previously defined in the types array argument).</returns>
		///<exception cref="Exception"> Generic base Exception.</exception>
		public virtual TList<LineaOperacionOF> DeepLoadByIdOF(System.Int64 _idOF, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Only the value of HasTransaction is read, and it is read before anything is loaded.
			// The local is never used afterwards, so the load runs the same whether or not an
			// ambient transaction exists.
			bool _canHaveTransaction = ConnectionScope.Current.HasTransaction;
			TList<LineaOperacionOF> _tmpResult = GetByIdOF(_idOF);
			// DeepLoad is skipped when GetByIdOF returned null after a swallowed error, so null
			// goes back to the caller unchanged.
			if (_tmpResult != null)
			{
				DeepLoad(_tmpResult, deep, deepLoadType, childTypes);
			}
			return _tmpResult;
		}

		///<summary>
		/// Gets a <see cref="LineaOperacionOF"/> object from the <see cref="Obvobex.Altrix.Data.IDataProvider"/> for the provider of this service.
		/// This will always return one object.
		///</summary>
		/// <param name="_idLineaOperacionOF"></param>
		///<returns>
		/// This method uses the Get method on the entity provider available in this service.
		///</returns>
        public virtual LineaOperacionOF DeepLoadByIdLineaOperacionOF(System.Int64 _idLineaOperacionOF, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool _canHaveTransaction = ConnectionScope.Current.HasTransaction;
			LineaOperacionOF _tmpResult = GetByIdLineaOperacionOF(_idLineaOperacionOF);
			// Nothing further is loaded when no row matches the key or the lookup failed, and null
			// is returned.
			if (_tmpResult != null)
			{
				DeepLoad(_tmpResult, deep, deepLoadType, childTypes);
			}
			return _tmpResult;
		}

		
		///<summary>
		///	Deep Loads the <see cref="LineaOperacionOF"/> object.
		/// using the LineaOperacionOF object.
		///</summary>
		/// <param name="entity">LineaOperacionOF object to load.</param>
		///<remarks>
		/// This <c>DeepLoad</c> will load all Association and Child type of this service.
		/// <para>
		/// The parameter <c>deep</c> is passed down to <c>DeepLoad</c> method of provider.
		/// </para>
		/// </remarks>
		/// 
		public virtual void DeepLoad(LineaOperacionOF entity)
		{
			// The defaults are a shallow load of the child types with no type filter: deep is
			// false, the type is IncludeChildren, and the type array is empty.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			
		}

		///<summary>
		///	Deep Loads the <see cref="LineaOperacionOF"/> object.
		/// using the LineaOperacionOF object.
		///</summary>
		/// <param name="deep">Loads all the first level children.</param>
		/// <remarks>This <c>DeepLoad</c> will load all Association and Child type of this service.
		/// <para>
		/// The parameter <c>deep</c> is passed down to <c>DeepLoad</c> method of provider.
		/// </para>
		/// </remarks>
		///<exception cref="ArgumentNullException">'entity' is null.</exception>
		public virtual void DeepLoad(LineaOperacionOF entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		
		}

		/// <summary>
		/// Deeps the load.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		public virtual void DeepLoad(LineaOperacionOF entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The deep load runs inside the transaction that was set up but never commits it,
				// because loading does not change any data.
				provider.LineaOperacionOFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				// On failure the transaction is rolled back. If the exception is swallowed, the
				// entity may be left partly loaded.
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

        ///<summary>
		///	Deep Loads the <see cref="LineaOperacionOF"/> object.
		/// using the LineaOperacionOF object.
		///</summary>
		/// <param name="entityCollection">LineaOperacionOF Collection to load.</param>
		///<remarks>
		/// This <c>DeepLoad</c> will load all Association and Child type of this service.
		/// <para>
		/// The parameter <c>deep</c> is passed down to <c>DeepLoad</c> method of provider.
		/// </para>
		/// </remarks>
		/// 
		public virtual void DeepLoad(TList<LineaOperacionOF> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		///	Deep Loads a collection of <see cref="LineaOperacionOF"/> objects.
		/// using the LineaOperacionOF object.
		///</summary>
		/// <param name="deep">Loads all the first level children.</param>
		/// <param name="entityCollection">LineaOperacionOF collection to load.</param>
		/// <remarks>This <c>DeepLoad</c> will load all Association and Child type of this service.
		/// <para>
		/// The parameter <c>deep</c> is passed down to <c>DeepLoad</c> method of provider.
		/// </para>
		/// </remarks>
		///<exception cref="ArgumentNullException">'entity' is null.</exception>
		public virtual void DeepLoad(TList<LineaOperacionOF> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deeps the load.
		/// </summary>
		/// <param name="entityCollection">The entity.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		public override void DeepLoad(TList<LineaOperacionOF> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// All entities in the collection are loaded in a single provider call that shares
				// one transaction.
				provider.LineaOperacionOFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaOperacionOF object with criteria based of a LineaOperacionOF object
		/// </summary>
		/// <param name="entity">LineaOperacionOF object to save.</param>
		/// <returns>A value of true if successful.</returns>
		/// <remarks>This method will recursively save all the child items contained in the
		///butler.
		/// <para>Using this method save would be performed on the each and every
		/// association and childs in the heirarchy
		/// </para>
		/// </remarks>
		public override bool DeepSave(LineaOperacionOF entity)
		{
			// This overload saves IncludeChildren with no type filter. It sends no sync
			// notification, for the parent or for the children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaOperacionOF object with criteria based of a LineaOperacionOF object
		/// This overload of DeepSave allows you to provide a DeepSaveType to the save operation.
		/// </summary>
		/// <param name="entity">LineaOperacionOF object to save.</param>
		/// <param name="deepSaveType">DeepSaveType parameter of either Full, IncludeChildren or ExcludeChildren</param>
		/// <param name="childTypes"></param>
		/// <returns>A value of true if successful.</returns>
		/// <remarks>This method will recursively save all the child items contained in the
		///butler.
		/// <para>Using this method save would be performed on the each and every
		/// association and childs in the heirarchy
		/// </para>
		/// </remarks>
		public override bool DeepSave(LineaOperacionOF entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		
			bool result = false;
			bool previousRecordExist = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			
			try
			{
				// The previousRecordExist flag tells HandleTransactionCommit whether the
				// transaction was already open before this call. The commit step receives the
				// flag, which lets an outer caller that started the transaction keep control of
				// when it finishes.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);
				// DeepSave does not report to the sync service, so changes saved through this path
				// reach sync only if another call reports them.
				result = provider.LineaOperacionOFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				base.HandleTransactionCommit(transactionManager, previousRecordExist);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The result is false when the provider reported failure, or when an exception was
			// swallowed after the rollback.
			return result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaOperacionOF object with criteria based of a LineaOperacionOF object
		/// </summary>
		/// <param name="entityCollection">LineaOperacionOF collection to save.</param>
		/// <returns>A value of true if successful.</returns>
		/// <remarks>This method will recursively save all the child items contained in the
		///butler.
		/// <para>Using this method save would be performed on the each and every
		/// association and childs in the heirarchy
		/// </para>
		/// </remarks>
		public virtual bool DeepSave(TList<LineaOperacionOF> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaOperacionOF object with criteria based of a LineaOperacionOF object
		/// This overload of DeepSave allows you to provide a DeepSaveType to the save operation.
		/// </summary>
		/// <param name="entityCollection">LineaOperacionOF collection to save.</param>
		/// <param name="deepSaveType">DeepSaveType parameter of either Full, IncludeChildren or ExcludeChildren</param>
		/// <param name="childTypes"></param>
		/// <returns>A value of true if successful.</returns>
		/// <remarks>This method will recursively save all the child items contained in the
		///butler.
		/// <para>Using this method save would be performed on the each and every
		/// association and childs in the heirarchy
		/// </para>
		/// </remarks>
		public override bool DeepSave(TList<LineaOperacionOF> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		
			bool result = false;
			bool previousRecordExist = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out previousRecordExist, out provider);
				// The whole collection and its children are saved in one transaction, so a failure
				// rolls back every item together.
				result = provider.LineaOperacionOFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, previousRecordExist);
			}
			catch (Exception _ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// A swallowed exception leaves result false, and nothing tells the caller which item
			// failed.
			return result;
		}
		

		#endregion
	}
}

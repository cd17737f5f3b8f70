using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Security.Cryptography;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;


namespace Obvobex.Altrix.Services
{	
	///<summary>
	///	An base service class which aggregates the business logic of the <see cref="FacturacionEntreCentros"/> entity.
	///</summary>
	/// <remarks>
	/// The base class you would like to inherit from is your own call,
	/// which defaults inheriting the class that initializes all 
	/// properties with the default value from the database. 
	/// </remarks>
	/// <seealso cref="FacturacionEntreCentros"/>
	[DataObject]
	[CLSCompliant(true)]
	public class FacturacionEntreCentrosServiceBase : ServiceBase<FacturacionEntreCentros,FacturacionEntreCentrosKey>, IEntityServiceModel
	{
		#region Factory Methods

		/// <summary>
		///		Allows you to add a new and fully initialized instance of the <see cref="FacturacionEntreCentros"/> entity.
		/// </summary>
		public static FacturacionEntreCentros CreateFacturacionEntreCentros(long _idLineaFacturaEntreCentros, string _idProyecto, int _idCentroCoste, string _descripcion, int _estadoFacturaEntreCentros, DateTime _fechaFactura, decimal _importeTotal, System.Nullable<DateTime> _fechaPago)
		{
			// Only sets fields in memory; nothing is written to the database here.
			FacturacionEntreCentros entity = new FacturacionEntreCentros();
			entity.IdLineaFacturaEntreCentros = _idLineaFacturaEntreCentros;
			entity.IdProyecto = _idProyecto;
			entity.IdCentroCoste = _idCentroCoste;
			entity.Descripcion = _descripcion;
			entity.EstadoFacturaEntreCentros = _estadoFacturaEntreCentros;
			entity.FechaFactura = _fechaFactura;
			entity.ImporteTotal = _importeTotal;
			entity.FechaPago = _fechaPago;
			return entity;		
		}

		#endregion Factory Methods
		
		#region Custom Methods
		
        /// <summary>
		///		Gets a TList&lt;FacturacionEntreCentros&gt;class.<br />
		/// </summary>
		/// <returns>TList&lt;FacturacionEntreCentros&gt;</returns>
		public virtual TList<FacturacionEntreCentros> GetByIdCentroCoste(int _idCentroCoste)
        {
        	// Stays null when the exception policy swallows the error, so callers get null rather
        	// than an empty list.
        	TList<FacturacionEntreCentros> returnValue = null;
        	TransactionManager transactionManager = null;
        	SqlNetTiersProvider innerProvider = null;
        	
        	try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
                // Read-only: nothing is committed here, and rollback runs only if an exception is
                // thrown.
                returnValue = new TList<FacturacionEntreCentros>(innerProvider.FacturacionEntreCentrosProvider.GetByIdCentroCoste(transactionManager, _idCentroCoste));
			}
			catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                // The error is rethrown only when the layer's exception policy asks for it;
                // otherwise the method returns its default value.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            
            return returnValue;
        }
				
		/// <summary>
		///		Gets a TList&lt;FacturacionEntreCentros&gt;class.<br />
		/// </summary>
		/// <returns>TList&lt;FacturacionEntreCentros&gt;</returns>
		public virtual TList<FacturacionEntreCentros> GetByIdProyecto(string _idProyecto)
        {
        	TList<FacturacionEntreCentros> returnValue = null;
        	TransactionManager transactionManager = null;
        	SqlNetTiersProvider innerProvider = null;
        	
        	try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
                returnValue = new TList<FacturacionEntreCentros>(innerProvider.FacturacionEntreCentrosProvider.GetByIdProyecto(transactionManager, _idProyecto));
			}
			catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            
            return returnValue;
        }
		
		#endregion Custom Methods
	
		#region Get By Index Methods
		/// <summary>
		/// Gets an <see cref="FacturacionEntreCentros"/> instance from the persistence store.
		/// </summary>
		/// <param name="key">A <see cref="FacturacionEntreCentrosKey"/> instance that is the key of the entity instance to get.</param>
		public override FacturacionEntreCentros Get(FacturacionEntreCentrosKey key)
		{
			// Needs a non-null key; only the line id is used from it.
			return GetByIdLineaFacturaEntreCentros(key.IdLineaFacturaEntreCentros);
		}		

		/// <summary>
		///		Gets a FacturacionEntreCentros object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_idLineaFacturaEntreCentros"></param>
		/// <returns>Returns a FacturacionEntreCentros object.</returns>
		public virtual FacturacionEntreCentros GetByIdLineaFacturaEntreCentros(long _idLineaFacturaEntreCentros)
		{
			FacturacionEntreCentros returnValue = null;
        	TransactionManager transactionManager = null;
        	
        	SqlNetTiersProvider innerProvider = null;
        	
        	try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
                // The result is null when no row has this id, or when the error is swallowed.
                returnValue = innerProvider.FacturacionEntreCentrosProvider.GetByIdLineaFacturaEntreCentros(transactionManager, _idLineaFacturaEntreCentros);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		
		#region GetAll
				
		/// <summary>
		/// Gets all <see cref="FacturacionEntreCentros"/> instances from the persistence store.
		/// </summary>
		/// <returns>A <see cref="System.Collections.IList"/> of <see cref="FacturacionEntreCentros"/> instances.</returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

        /// <summary>
		///	Creates a new <see cref="FacturacionEntreCentros"/> instance.
		/// </summary>
		/// <returns>The created entity.</returns>
        public virtual object Add()
		{
            // The new entity comes from AppService and is not saved; it must be passed to Save or
            // Insert to be stored.
            return AppService.Create<FacturacionEntreCentros>();
		}



		/// <summary>
		///	Save a FacturacionEntreCentros entity.
		/// </summary>
		/// <param name="entity">The entity. Must be <see cref="FacturacionEntreCentros"/> in this case</param>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a FacturacionEntreCentros.
			Save((FacturacionEntreCentros)entity);
		}
		
		#region Delete
		
		/// <summary>
		/// 	Deletes an <see cref="FacturacionEntreCentros"/> instance from the data store.
		/// </summary>
		/// <param name="entity">The entity. Must be <see cref="FacturacionEntreCentros"/> in this case</param>
		/// <returns>True if operation suceeded.</returns>
		public bool DeleteEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a FacturacionEntreCentros.
			return Delete((FacturacionEntreCentros)entity);
		}
		#endregion Delete

		#region Exchange
		
		/// <summary>
		///	Cancel any changes to a FacturacionEntreCentros entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an <see cref="FacturacionEntreCentros"/> object from the underlying datasource using it's primary key value.
		/// </summary>
		/// <param name="key">A key object which identifies the primary key of the <see cref="FacturacionEntreCentros"/> instance.</param>
		/// <returns>A <see cref="FacturacionEntreCentros"/> instance if it exists, else null.</returns>
		public object GetByPrimaryKey(object key)
		{
            // A null key returns null without touching the database.
            if (key == null)
            {
                return null;
            }
			else if (key is long)
			{
				return GetByIdLineaFacturaEntreCentros( (long) key );
			}
			else
			{
				// try convert to long
				long id; 
				// Any other key type is converted through its string form; "42" or the int 42 both
				// become 42L, and text that is not a number returns null.
				if (Int64.TryParse(key.ToString(), out id))
				{
					return GetByIdLineaFacturaEntreCentros(id);
				}
				
				return null;
			}
		}
		#endregion Exchange
		#endregion Inner
	
		#region DeepLoad Methods
		
		#region DeepLoadByIdLineaFacturaEntreCentros

		/// <summary>
		///		Deep load by IdLineaFacturaEntreCentros
		/// </summary>
		/// <param name="_idLineaFacturaEntreCentros"></param>
		/// <remarks>
		///		UBound child property arrays will be set to 0, i.e. no related data.
		///		Uses the standard DepthSwitch settings for how many levels to descend when loading the object graph.
		/// </remarks>
		public virtual FacturacionEntreCentros DeepLoadByIdLineaFacturaEntreCentros(long _idLineaFacturaEntreCentros, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but not used afterwards.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			FacturacionEntreCentros entity = GetByIdLineaFacturaEntreCentros(_idLineaFacturaEntreCentros);
			// A line that is not found is returned as null and no deep load is attempted.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity; 
		}
		
		
		#endregion
		

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="FacturacionEntreCentros"/> object.
		/// </summary>
		/// <param name="entity"><see cref="FacturacionEntreCentros"/> object.</param>
		public virtual void DeepLoad(FacturacionEntreCentros entity)
		{
			// These defaults load with no child types and deep turned off, so only the first level
			// is loaded.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="FacturacionEntreCentros"/> object.
		/// </summary>
		/// <param name="entity"><see cref="FacturacionEntreCentros"/> object.</param>
		/// <param name="deep">A boolean that represents the deep load mode to use. Set to false to avoid loading the object graph.</param>
		public virtual void DeepLoad(FacturacionEntreCentros entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="FacturacionEntreCentros"/> object.
		/// </summary>
		/// <param name="entity"><see cref="FacturacionEntreCentros"/> object.</param>
		/// <param name="deep">A boolean that represents the deep load mode to use. Set to false to avoid loading the object graph.</param>
		/// <param name="deepLoadType">The deep load type.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <remarks>In DeepLoadType.IncludeChildren the list of properties to load should be specified in the "include" attribute 
		/// of the table element in the Database SC. <br/><br/>
		///	In DeepLoadType.ExcludeChildren the list of properties to load should be specified in the "exclude" attribute 
		/// of the table element in the Database SC.</remarks>
		public virtual void DeepLoad(FacturacionEntreCentros entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Call DeepLoad Multiple

			TransactionManager transactionManager = null;
	        SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				
				innerProvider.FacturacionEntreCentrosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
            catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			#endregion
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;FacturacionEntreCentros&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;FacturacionEntreCentros&gt;"/> object.</param>
		public virtual void DeepLoad(TList<FacturacionEntreCentros> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;FacturacionEntreCentros&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;FacturacionEntreCentros&gt;"/> object to load.</param>
		/// <param name="deep">A boolean that represents the deep load mode to use. Set to false to avoid loading the object graph.</param>
		public virtual void DeepLoad(TList<FacturacionEntreCentros> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;FacturacionEntreCentros&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;FacturacionEntreCentros&gt;"/> object to load.</param>
		/// <param name="deep">A boolean that represents the deep load mode to use. Set to false to avoid loading the object graph.</param>
		/// <param name="deepLoadType">The deep load type.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <remarks>In DeepLoadType.IncludeChildren the list of properties to load should be specified in the "include" attribute 
		/// of the table element in the Database SC. <br/><br/>
		///	In DeepLoadType.ExcludeChildren the list of properties to load should be specified in the "exclude" attribute 
		/// of the table element in the Database SC.</remarks>
		public override void DeepLoad(TList<FacturacionEntreCentros> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Call DeepLoad Multiple

			TransactionManager transactionManager = null;
	        SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				
				innerProvider.FacturacionEntreCentrosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
            catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
			#endregion
		}
		
		#endregion
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="FacturacionEntreCentros"/> object.
		/// </summary>
		/// <param name="entity"><see cref="FacturacionEntreCentros"/> object.</param>
		public override bool DeepSave(FacturacionEntreCentros entity)
		{
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="FacturacionEntreCentros"/> object.
		/// </summary>
		/// <param name="entity"><see cref="FacturacionEntreCentros"/> object.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <remarks>In DeepSaveType.IncludeChildren the list of properties to save should be specified in the "include" attribute 
		/// of the table element in the Database SC. <br/><br/>
		///	In DeepSaveType.ExcludeChildren the list of properties to save should be specified in the "exclude" attribute 
		/// of the table element in the Database SC.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(FacturacionEntreCentros entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Call DeepSave

			// Stays false if an exception is handled by policy and swallowed.
			bool returnValue = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
	        SqlNetTiersProvider innerProvider = null;

			try
			{
				
		        // Open Connection
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);
				
				// Persist the value
				returnValue = innerProvider.FacturacionEntreCentrosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The commit is only reached after the provider has finished, so a partial deep
				// save is rolled back as a whole.
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
			#endregion
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList&lt;FacturacionEntreCentros&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;FacturacionEntreCentros&gt;"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<FacturacionEntreCentros> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="TList&lt;FacturacionEntreCentros&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;FacturacionEntreCentros&gt;"/> object.</param> 
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>	
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>In DeepSaveType.IncludeChildren the list of properties to save should be specified in the "include" attribute 
		/// of the table element in the Database SC. <br/><br/>
		///	In DeepSaveType.ExcludeChildren the list of properties to save should be specified in the "exclude" attribute 
		/// of the table element in the Database SC.</remarks>
		public override bool DeepSave(TList<FacturacionEntreCentros> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Call DeepSave

			bool returnValue = false;
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
	        SqlNetTiersProvider innerProvider = null;
			
			try
			{
			
		        // Open Connection
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);
				
				// Persist the value
				returnValue = innerProvider.FacturacionEntreCentrosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
			#endregion
		}
		#endregion		
	    #region Delete methods

		/// <summary>
		/// Deletes an <see cref="FacturacionEntreCentros"/> instance from the persistence store.
		/// </summary>
		/// <param name="entity">The <see cref="FacturacionEntreCentros"/> entity instance.</param>
		public override bool Delete(FacturacionEntreCentros entity)
		{
			bool returnValue = false;
			// Starts as true but the setup call always overwrites it through its out argument.
			bool isConnectionOpen = true;
			TransactionManager transactionManager = null;
			
	        SqlNetTiersProvider innerProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);
				returnValue = innerProvider.FacturacionEntreCentrosProvider.Delete(transactionManager, entity);
				
				// The sync service is looked up inside the transaction and called before the
				// commit, so a failure during sync rolls the delete back, and a later failed
				// commit leaves sync already notified.
				var syncService = AltrixApp.Services.Get<ISyncService>();
                // When no ISyncService is registered, the null-conditional call skips notification
                // and the delete still commits.
                syncService?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, isConnectionOpen);

            }
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Deletes a list of <see cref="FacturacionEntreCentros"/> instances from the persistence store.
		/// </summary>
		/// <param name="entityCollection"> A collection of <see cref="FacturacionEntreCentros"/> instances that needs to be deleted from the persistence store.</param>
		public virtual TList<FacturacionEntreCentros> Delete(TList<FacturacionEntreCentros> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);
				
				// Items are copied into a List of EntityBase before the provider call, because the
				// sync service takes that list type and the copy keeps the same entities even if
				// the provider changes the collection.
				var completeEntityCollection = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					completeEntityCollection.Add(item);

				// The provider's result is ignored; the caller always receives the same collection
				// it passed in, whether or not every row was removed.
				innerProvider.FacturacionEntreCentrosProvider.Delete(transactionManager, entityCollection);
		
				var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(completeEntityCollection, "Delete");

                HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes an <see cref="FacturacionEntreCentros"/> instance from the persistence store.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(FacturacionEntreCentrosKey key)
		{
			// Deleting by key object needs a non-null key; a null key throws before any
			// transaction is opened.
			return Delete(key.IdLineaFacturaEntreCentros);
		}

		/// <summary>
		/// 	Deletes rows from the datasource through the persistence layer.
		/// </summary>
		/// <param name="_idLineaFacturaEntreCentros">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idLineaFacturaEntreCentros)
		{
			// Deleting by key sends no sync notification, unlike deleting by entity.
			bool returnValue = false;
			bool isConnectionOpen = true;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider innerProvider = null;

			try
			{
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);
				returnValue = innerProvider.FacturacionEntreCentrosProvider.Delete(transactionManager, _idLineaFacturaEntreCentros);
					
				HandleTransactionCommit(transactionManager, isConnectionOpen);
					
			}
			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion Delete methods
	    #region Insert methods

		/// <summary>
		/// Inserts a <see cref="FacturacionEntreCentros"/> instance into the database.
		/// </summary>
		/// <param name="entity">The <see cref="FacturacionEntreCentros"/> entity instance.</param>
		/// <remarks>
		/// After the database insert operation, the entity instance will be 
		/// updated (those columns which are automity generated) and stored again in the persistent store.
		/// </remarks>
		public override bool Insert(FacturacionEntreCentros entity)
		{
			bool returnValue = false;
			
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
	        SqlNetTiersProvider innerProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);
				// Insert is reported to sync under the "Insert" action; Save and Update both
				// report "Update", even when Save ends up inserting a new row.
				returnValue = innerProvider.FacturacionEntreCentrosProvider.Insert(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Insert");

                // The commit comes last, so a failed insert or sync goes to the catch block and is
                // rolled back.
                HandleTransactionCommit(transactionManager, isConnectionOpen);
				
			}
     
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Inserts a collection of <see cref="FacturacionEntreCentros"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection of rows of type <see cref="FacturacionEntreCentros"/> to insert.</param>
		public virtual TList<FacturacionEntreCentros> Insert(TList<FacturacionEntreCentros> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);

				// The list is built before the insert so that sync gets the same entity objects as
				// a list of EntityBase.
				var completeEntityCollection = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					completeEntityCollection.Add(item);

                innerProvider.FacturacionEntreCentrosProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(completeEntityCollection, "Insert");

                HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Insert methods

		#region Save methods
		
		/// <summary>
		/// Saves a <see cref="FacturacionEntreCentros"/> instance into the database.
		/// </summary>
		/// <param name="entity">The <see cref="FacturacionEntreCentros"/> entity instance.</param>
		/// <remarks>
		/// The SaveEntity method first checks whether entity instances needs to inserted or updated.
		/// After this check the corresponding database actions will be called.
		/// <br/>
		/// After the database insert/update operation, the entity instance will be 
		/// again stored in the persistence store to capture any autogenerated, modified, formatted or
		/// trimmed columns.
		/// </remarks>
		public override FacturacionEntreCentros Save(FacturacionEntreCentros entity)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider innerProvider = null;

			try
			{
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);
				// Save decides between insert and update; the sync notice below always says
				// "Update".
				innerProvider.FacturacionEntreCentrosProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isConnectionOpen);

            }
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same entity is returned even if the save failed and the exception was swallowed,
			// so callers can't tell success from this return value.
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of <see cref="FacturacionEntreCentros"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection of rows of type <see cref="FacturacionEntreCentros"/> to save.</param>
		public virtual TList<FacturacionEntreCentros> Save(TList<FacturacionEntreCentros> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);
				// The copy into a list of EntityBase is taken before the save so the sync service
				// gets every entity that was passed in.
				var completeEntityCollection = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					completeEntityCollection.Add(item);

				innerProvider.FacturacionEntreCentrosProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(completeEntityCollection, "Update");


                HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Save methods
		#region Update methods

		/// <summary>
		/// Updates the values of a <see cref="FacturacionEntreCentros"/> instance in the database.
		/// </summary>
		/// <param name="entity">The <see cref="FacturacionEntreCentros"/> entity instance.</param>
		public override bool Update(FacturacionEntreCentros entity)
		{
			bool returnValue= false;
			
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;

			try
			{
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);
                // The update and the sync notice share one transaction, so either both commit or
                // both roll back.
                returnValue = innerProvider.FacturacionEntreCentrosProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isConnectionOpen);

            }
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
				
		/// <summary>
		/// Updates a collection of <see cref="FacturacionEntreCentros"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection of rows of type <see cref="FacturacionEntreCentros"/> to update.</param>
		public virtual TList<FacturacionEntreCentros> Update(TList<FacturacionEntreCentros> entityCollection)
		{
			bool isConnectionOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionOpen, out innerProvider);
				var completeEntityCollection = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					completeEntityCollection.Add(item);

				// The provider's return value is discarded and the input collection is returned
				// unchanged.
				innerProvider.FacturacionEntreCentrosProvider.Update(transactionManager, entityCollection);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(completeEntityCollection, "Update");

                HandleTransactionCommit(transactionManager, isConnectionOpen);
			}
			
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Update methods
		
	#region Find Methods
		
    	#region Find
		/// <summary>
		/// Returns all rows from the <see cref="FacturacionEntreCentros"/> class that meet a 
		/// given set of criteria.
		/// </summary>
			/// <param name="whereClause">The WHERE clause to search on.</param>
		public virtual TList<FacturacionEntreCentros> Find(string whereClause)
		{
			// The cast needs Search to return a TList; Search hands back Find's result, so the
			// cast holds, and a swallowed error gives null.
			return (TList<FacturacionEntreCentros>)Search(whereClause, null);
		}
					
		/// <summary>
		/// Returns all rows from the <see cref="FacturacionEntreCentros"/> class that meet a 
		/// given set of criteria.
		/// </summary>
		/// <param name="parameters">Criteria to search on.</param>
		public virtual TList<FacturacionEntreCentros> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
			
		/// <summary>
		/// Returns all rows from the <see cref="FacturacionEntreCentros"/> class that meet a 
		/// given set of criteria.
		/// </summary>
		/// <param name="parameters">Criteria to search on.</param>
		/// <param name="orderBy">Sort clause.</param>
		public virtual TList<FacturacionEntreCentros> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;

			TList<FacturacionEntreCentros> returnValue = null;
			SqlNetTiersProvider innerProvider = null;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				returnValue = innerProvider.FacturacionEntreCentrosProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion Find
		
		#region GetAll methods
        
		/// <summary>
		/// Gets All rows from the <see cref="FacturacionEntreCentros"/> class.
		/// </summary>
		/// <returns>An instance of the <see cref="TList&lt;FacturacionEntreCentros&gt;"/> class.</returns>
		public override TList<FacturacionEntreCentros> GetAll()
		{
			TList<FacturacionEntreCentros> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				returnValue = innerProvider.FacturacionEntreCentrosProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            return returnValue;
		}
		#endregion GetAll methods
	
	#endregion Find Methods

    #region IEntityServices Members

	/// <summary>
	/// Returns all rows from the <see cref="FacturacionEntreCentros"/> class that meet a 
	/// given set of criteria.
	/// </summary>
	/// <param name="whereClause">The criteria to search on.</param>
	/// <param name="orderBy">The sort criteria.</param>
	public System.Collections.IList Search(string whereClause, string orderBy)
	{
		SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		// The where clause is put into the filter expression as raw text, so the caller's clause
		// must already be valid filter syntax.
		parameters.FilterExpression = whereClause;
		return Find(parameters, orderBy);
	}
		
	#endregion
#region IEntityServices Members

	/// <summary>
	/// Returns the <see cref="System.Type"/> of the entity.
	/// </summary>
	/// <returns><see cref="System.Type"/></returns>
	public System.Type GetEntityType()
	{
		return typeof(FacturacionEntreCentros);
	}
	
#endregion
	}	
}

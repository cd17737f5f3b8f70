#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;


using Obvobex.Altrix.Core;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	///An object representation of the 'TipoControlCalidad' table. [No description found]
	///</summary>
	///<remarks>
	///The base ServiceBase class supplies the default implementation for all Service classes.
	///
	///All custom Services should derive from this class.  To do so, modify the 
	///TipoControlCalidadService class.
	///</remarks>
	
	[DataObject]
	[CLSCompliant(true)]
	public class TipoControlCalidadServiceBase : ServiceBase<Obvobex.Altrix.Model.TipoControlCalidad, TipoControlCalidadKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Static Create Factory methods

		///<summary>
		///Creates a new <see cref="TipoControlCalidad"/> instance.
		///</summary>
		public static Obvobex.Altrix.Model.TipoControlCalidad CreateTipoControlCalidad(int _idTipoControlCalidad, String _nombre, String _descripcion)
		{
			// The instance is only built in memory; nothing is written to the database until Save
			// or Insert runs.
			Obvobex.Altrix.Model.TipoControlCalidad newInstance = new Obvobex.Altrix.Model.TipoControlCalidad();
			
			newInstance.IdTipoControlCalidad = _idTipoControlCalidad;
			newInstance.Nombre = _nombre;
			newInstance.Descripcion = _descripcion;
			
			return newInstance;
		}
		#endregion Static Create Factory methods
		
		#region Techniques

		public override TipoControlCalidad Get(TipoControlCalidadKey key)
		{
			// Only the key's IdTipoControlCalidad is used, so a null key throws a
			// NullReferenceException here.
			return GetByIdTipoControlCalidad(key.IdTipoControlCalidad);
		} // end method

		
		///<summary>
		///	Gets a row from the 'TipoControlCalidad' table that matches the specified primary key. 
		///</summary>
		///<remarks>
		///	<para>
		///  The following index exists for this method:
		///			<list type='bullet'>
		///  			<item>IX_FK_PROCESAMIENTO_TIPOCONTROLCALIDAD</item>
		///			</list>
		///
		///	</para>
		///
		///	<para>
		///		Methods of this type only work for tables and views that have a Primary Key.  Although the underlying 
		///		stored procedures may exist for tables and views that do not have a Primary Key, their generation is 
		///		not supported by CodeSmith.
		///	</para>
		/// </remarks>
		///<param name="_idTipoControlCalidad"></param>
		///<returns>Returns an instance of the <see cref="TipoControlCalidad"/> class.</returns>
		///<exception cref="System.Exception">Ocurre cuando la operación produce un error al ejecutarse.</exception>
		
		public virtual TipoControlCalidad GetByIdTipoControlCalidad(int _idTipoControlCalidad)
		{
			
			TipoControlCalidad _entity = null;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				// Setup may join a transaction already open in the ambient scope instead of
				// starting one, so this read sees uncommitted changes made earlier in that
				// transaction.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				_entity = dataProvider.TipoControlCalidadProvider.GetByIdTipoControlCalidad(transactionManager, _idTipoControlCalidad);
				
			}
			catch (Exception _exception)
			{
				// Rolls back whatever transaction setup obtained, even for a plain read, so a
				// failure leaves no half-open transaction in the current scope.
				HandleTransactionRollback(transactionManager);
				// Rethrows only when the exception policy asks for it; otherwise the error is
				// absorbed and the method returns null, so callers cannot tell a failed read from
				// a missing row.
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			return _entity;
		} // end method	


		/// <summary>
		/// Retrieves all <see cref="TipoControlCalidad"/> instances.
		/// </summary>
		/// <returns>
		/// An <see cref="IList" /> object containing all <see cref="TipoControlCalidad" />.
		/// </returns>
		public System.Collections.IList Get() {
			// Returns the typed list from GetAll as a non-generic IList; if a failure is swallowed
			// there, this returns null.
			return GetAll();
		} // end method 

		///<summary>
		///  Create a new instance of TipoControlCalidad.
		///</summary>
		public virtual object Add()
		{
			// Creation goes through the application service rather than the constructor, so the
			// instance is never populated as the static factory populates it.
			return AppService.Create<TipoControlCalidad>();
		} // end method

		///<summary>
		///	Saves the specified TipoControlCalidad instance, persisting it to the database.
		///</summary>
		///<param name="entity">A TipoControlCalidad instance.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any other type; a null reference passes the
			// cast and reaches Save.
			Save((Obvobex.Altrix.Model.TipoControlCalidad)entity);
		} // end method
			
		///<summary>
		/// <para>Deletes a row in the 'TipoControlCalidad' table using the supplied <see cref="TipoControlCalidad.Key"/>.</para>
		/// <para>The deleted row corresponds to the following primary key column values:
		/// IdTipoControlCalidad=<c>collTipoControlCalidadId</c>.
		/// </para>
		///</summary>
		///<param name="entity">An object of type Obvobex.Altrix.Model.TipoControlCalidad</param>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity; deleting through this path sends a "Delete" sync
			// notification.
			return Delete((Obvobex.Altrix.Model.TipoControlCalidad)entity);
		}

		/// <summary>
		/// Cancel all changes for an instance.
		/// </summary>
		public virtual void Cancel(object entity) {
			AppService.CancelInstance(entity);
		} // end method 

		/// <summary>
		/// Gets an instance property by its primary key.
		/// </summary>
		/// <param name="key">The primary key object.</param>
		/// <returns>An instance object.</returns>
		public object GetByPrimaryKey(object key) {
			// A null key returns null without opening a transaction or touching the data provider.
			if(key == null) {
				return null;
			}
			
			// A boxed Int32 is unboxed directly and never goes through string parsing.
			if(key is Int32) {
				return GetByIdTipoControlCalidad(((Int32)key));
			} else {
				Int32 outKey;
				// Any other key type is converted through its string form, so a boxed long or a
				// string such as "42" still resolves, while text that is not a whole number in the
				// Int32 range returns null without querying.
				if (Int32.TryParse(key.ToString(), out outKey)) {
					return GetByIdTipoControlCalidad(outKey);
				}

				return null;
			}
		} // end method 

		/// <summary>
		/// Search for entities using a WHERE clause.
		/// </summary>
		/// <param name="whereClause">The WHERE clause used to filter results. This clause should omit the WHERE keyword.</param>
		/// <returns>An IList containing all search results.</returns>
		/// <remarks>
		/// The parameterName and fieldName must not contain invalid characters, otherwise an exception is thrown.
		/// </remarks>
		public IList Search(string whereClause, string orderBy) {
			// The where clause is passed through as raw filter text, without the WHERE keyword,
			// and is not parameterised here.
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
			// A null orderBy leaves the provider's default ordering in place.
			return Find(filters, orderBy);
		} // end method 

		/// <summary>
		/// Gets the entity type.
		/// </summary>
		/// <returns>Returns an entity Type</returns>
		public Type GetEntityType() {
			return typeof(Obvobex.Altrix.Model.TipoControlCalidad);
		} // end method

		#endregion Techniques

		#region Generated Service Methods	
		
			
		
		/// <summary>
		/// Gets all records from the TipoControlCalidad table
		/// </summary>
		/// <returns>Returns a typed collection of TipoControlCalidad objects.</returns>
		public override Obvobex.Altrix.Model.TList<TipoControlCalidad> GetAll()
		{
			Obvobex.Altrix.Model.TList<TipoControlCalidad> _list = null;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			
			try
			{
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// All rows are read in the same ambient transaction that setup returns.
				_list = dataProvider.TipoControlCalidadProvider.GetAll(transactionManager);
				
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			return _list;
		} // end method 
				

        /// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the results.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoControlCalidad objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.TipoControlCalidad> Find(string whereClause)
		{
			// The cast with as returns null rather than throwing if Search yields null or some
			// other list type.
			return Search(whereClause, null) as TList<Obvobex.Altrix.Model.TipoControlCalidad>;
		} // end method 
		

        /// <summary>
		///	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="parameters">A ClauseParameter object that represents the WHERE clause.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoControlCalidad objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.TipoControlCalidad> Find(IFilterParameterCollection parameters)
		{
			// Passes a null orderBy, so the provider's default ordering applies.
			return Find(parameters, null);
		} // end method 
		
		///<summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		///</summary>
		///<param name="parameters">A ClauseParameter object that represents the WHERE clause.</param>
		///<param name="orderBy">Specifies the sort criteria for the rows in the clause.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.TipoControlCalidad objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.TipoControlCalidad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Obvobex.Altrix.Model.TipoControlCalidad> _list = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// The parameter collection goes through unchanged; a null collection is handled by
				// the provider, not here.
				_list = dataProvider.TipoControlCalidadProvider.Find(transactionManager, parameters, orderBy);
				
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			return _list;
		} // end method
		
		#region InsertMethods		
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.TipoControlCalidad instance and persist it to the database.
		///		Note that this method is different from the "Save" method since it will always execute an INSERT
		///		into the database whereas the "Save" method will perform either an INSERT or UPDATE depending on
		///		if the item has an identity column with an unique number that identify this item.			
		/// </summary>
		///<param name="entity">Obvobex.Altrix.Model.TipoControlCalidad to insert.</param>
		///<exception cref="System.Exception">Ocurre cuando la operación produce un error al ejecutarse.</exception>
		public override bool Insert(Obvobex.Altrix.Model.TipoControlCalidad entity)
		{
			TransactionManager transactionManager = null;
			
			bool ret_val = false;
			bool acquiredConnection = false;
			
			try
			{				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				// The acquiredConnection flag records whether this call opened the transaction;
				// the commit below uses it so a call that joined an outer transaction leaves the
				// commit to that outer owner.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				
				ret_val = dataProvider.TipoControlCalidadProvider.Insert(transactionManager, entity);
				// The sync service is looked up on every call and is optional; when none is
				// registered, the insert still commits without notification.
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
				{
					// Notification happens before the commit, inside the same try block, so an
					// exception thrown by the sync service rolls back the insert as well.
					sync.Sync(entity, "Insert");
				} // end if
				
				
				// The commit comes last so the row write and the sync notification succeed or fail
				// together.
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				// When the policy does not rethrow, the method returns false, the value ret_val
				// had before the provider call.
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			return ret_val;
		} // end method
		#endregion
		
		#region InsertCollectionMethods
		
		/// <summary>
		/// Inserts a collection of TipoControlCalidad instances and persist them to the database.
		///		Note that this method is different from the "Save" method since it will always execute an INSERT
		///		into the database whereas the "Save" method will perform either an INSERT or UPDATE depending on
		///		if the item has an identity column with an unique number that identify this item.
		/// </summary>
		///<param name="entities">TipoControlCalidad List to insert.</param>
		public virtual TList<Obvobex.Altrix.Model.TipoControlCalidad> Insert(TList<Obvobex.Altrix.Model.TipoControlCalidad> entityCollection)
		{
			
			TransactionManager transactionManager = null;
			
			bool acquiredConnection = false;
			
			try
			{				
				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				// The typed collection is copied into a List of EntityBase because the sync
				// service takes the base type; the copy is made before the provider call, so it
				// holds the same entity instances that the provider then modifies.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.TipoControlCalidad entity in entityCollection)
				{
					// Create list of all entities.
					entityList.Add(entity);
				}
				
				// The provider's return value is ignored; the caller gets back the same collection
				// it passed in, including when the policy swallows an error.
				dataProvider.TipoControlCalidadProvider.Insert(transactionManager, entityCollection);
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
				{
					// One notification covers the whole batch; an empty collection still produces
					// a call with an empty list.
					sync.Sync(entityList, "Insert");
				} // end if
				
				
				// As with single inserts, a sync failure before this commit undoes the whole
				// batch.
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			
			return entityCollection;
		} // end method
		#endregion
		
		#region UpdateMethods

		/// <summary>
		/// Updates an existing Obvobex.Altrix.Model.TipoControlCalidad instance in the database.
		/// </summary>
		/// <param name="entity">An Obvobex.Altrix.Model.TipoControlCalidad instance.</param>
		///<exception cref="System.Exception">Ocurre cuando la operación produce un error al ejecutarse.</exception>
		public override bool Update(Obvobex.Altrix.Model.TipoControlCalidad entity)
		{
			TransactionManager transactionManager = null;
			bool ret_val = false;
			
			bool acquiredConnection = false;
			
			try
			{
				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				
				// The provider's result is kept for the caller, but the sync call below runs
				// whatever it returned.
				ret_val = dataProvider.TipoControlCalidadProvider.Update(transactionManager, entity);
				
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
				{
					sync.Sync(entity, "Update");
				} // end if
				
				// Committed only after the update and its notification both succeeded.
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			return ret_val;
			
		} // end method
		
		
		/// <summary>
		/// Updates a collection of Obvobex.Altrix.Model.TipoControlCalidad instances in the database.
		/// </summary>
		/// <param name="entities">A collection of Obvobex.Altrix.Model.TipoControlCalidad instances.</param>
		///<exception cref="System.Exception">Ocurre cuando la operación produce un error al ejecutarse.</exception>
		public virtual TList<Obvobex.Altrix.Model.TipoControlCalidad> Update(TList<Obvobex.Altrix.Model.TipoControlCalidad> entityCollection)
		{
			TransactionManager transactionManager = null;
			
			bool acquiredConnection = false;
			
			try
			{
				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				
				// Built before the provider update so the sync list matches the collection exactly
				// as it was passed in.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.TipoControlCalidad entity in entityCollection)
				{
					// Create list of all entities.
					entityList.Add(entity);
				}
				
				dataProvider.TipoControlCalidadProvider.Update(transactionManager, entityCollection);
				
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
				{
					sync.Sync(entityList, "Update");
				} // end if
				
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			// The same collection instance is returned, so any changes the provider made to its
			// entities are visible to the caller.
			return entityCollection;
		} // end method
		
		#endregion
		
		#region SaveMethods

		/// <summary>
		/// 	Saves the specified Obvobex.Altrix.Model.TipoControlCalidad instance, persisting it to the database.
		///		It will either execute an INSERT or UPDATE depending on
		///		if the item is a new item or if it has been loaded from the database where an unique identity column
		///		exists.
		///
		/// </summary>
		/// <param name="entity">An Obvobex.Altrix.Model.TipoControlCalidad instance</param>
		///<exception cref="System.Exception">Ocurre cuando la operación produce un error al ejecutarse.</exception>
		public override Obvobex.Altrix.Model.TipoControlCalidad Save(Obvobex.Altrix.Model.TipoControlCalidad entity)
		{
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				
				 // The provider decides between INSERT and UPDATE; its return value is not used,
				 // and the entity passed in is the one returned.
				 dataProvider.TipoControlCalidadProvider.Save(transactionManager, entity);
				
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
				{
					// The sync notification is labelled "Update" whichever statement the provider
					// ran.
					sync.Sync(entity, "Update");
				} // end if
				
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				// On a swallowed error the unchanged entity is still returned, so a non-throwing
				// return does not prove the save reached the database.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			return entity;
		} // end method
		
		
		/// <summary>
		/// 	Saves the specified Obvobex.Altrix.Model.TipoControlCalidad instances, persisting it to the database.
		///		It will either execute an INSERT or UPDATE depending on
		///		if the item is a new item or if it has been loaded from the database where an unique identity column
		///		exists.
		///
		/// </summary>
		/// <param name="entity">A list of Obvobex.Altrix.Model.TipoControlCalidad instances</param>
		public virtual TList<Obvobex.Altrix.Model.TipoControlCalidad> Save(TList<Obvobex.Altrix.Model.TipoControlCalidad> entityCollection)
		{
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.TipoControlCalidad entity in entityCollection)
				{
					// Create list of all entities.
					entityList.Add(entity);
				}
				
				// Each entity in the batch may be inserted or updated independently, but all of
				// them share one transaction.
				dataProvider.TipoControlCalidadProvider.Save(transactionManager, entityCollection);
				
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
				{
					// The whole batch is reported under a single "Update" label.
					sync.Sync(entityList, "Update");
				} // end if
				
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			return entityCollection;
		} // end method 
		
		#endregion
		
		#region DeleteMethods
		
		/// <summary>
		/// 	Deletes the specified Obvobex.Altrix.Model.TipoControlCalidad instance from the database using the entity's primary key.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoControlCalidad Entity</param>
		///<exception cref="System.Exception">Ocurre cuando la operación produce un error al ejecutarse.</exception>
		public override bool Delete(Obvobex.Altrix.Model.TipoControlCalidad entity)
		{
			bool ret_val = false;
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				
				// Notification goes out after the provider delete and before the commit, even when
				// ret_val is false.
				ret_val = dataProvider.TipoControlCalidadProvider.Delete(transactionManager, entity);
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
				{
					// The same entity instance is passed to the sync service after deletion, so
					// only the state it already held is available there.
					sync.Sync(entity, "Delete");
				} // end if
				
				
				
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			return ret_val;
		} // end method
		
		
		/// <summary>
		/// 	Deletes a list of Obvobex.Altrix.Model.TipoControlCalidad instances from the database.
		/// </summary>
		/// <param name="entities"> A list of Obvobex.Altrix.Model.TipoControlCalidad instances</param>
		public virtual TList<Obvobex.Altrix.Model.TipoControlCalidad> Delete(TList<Obvobex.Altrix.Model.TipoControlCalidad> entityCollection)
		{
			
			TransactionManager transactionManager = null;
			
			bool acquiredConnection = false;
			
			try
			{				
				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.TipoControlCalidad entity in entityCollection)
				{
					// Create list of all entities.
					entityList.Add(entity);
				}
				
				// A foreign key violation on any row rolls back the whole batch, because every
				// delete shares this transaction.
				dataProvider.TipoControlCalidadProvider.Delete(transactionManager, entityCollection);
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
				{
					sync.Sync(entityList, "Delete");
				} // end if
				
				
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			
			return entityCollection;
		} // end method
		
		/// <summary>
		/// Delete an <see cref="Obvobex.Altrix.Model.TipoControlCalidad"/> instance.
		/// </summary>
		/// <param name="key">The primary key object.</param>
		public bool Delete(TipoControlCalidadKey key)
		{
			// A null key throws before any transaction is set up, because the key's field is read
			// first.
			return Delete(key.IdTipoControlCalidad);
		} // end method
		
		///<summary>
		/// <para>Deletes a row in the 'TipoControlCalidad' table using the supplied <see cref="TipoControlCalidad.Key"/>.</para>
		/// <para>The deleted row corresponds to the following primary key column values:
		///IdTipoControlCalidad=<c>_idTipoControlCalidad</c>
		/// 
		/// </para>		
		///</summary>
		/// <remarks>
		/// This may not work if the row being deleted violates a foreign key constraint in the database!
		/// </remarks>
		///<param name="_idTipoControlCalidad"></param>
		///<exception cref="System.Exception">Ocurre cuando la operación produce un error al ejecutarse.</exception>
		public virtual bool Delete(int _idTipoControlCalidad)
		{
			
			bool ret_val = false;
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				// This overload deletes by id alone and, unlike the entity overloads, sends no
				// sync notification.
				ret_val = dataProvider.TipoControlCalidadProvider.Delete(transactionManager, _idTipoControlCalidad);				
				
				
				// The foreign key constraints of the database can make the provider call throw;
				// that path goes through the rollback below.
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			
			return ret_val;
		} // end method

		#endregion DeleteMethods
		
		#region DeepLoad Generated Methods
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// The <see cref="DeepLoadType"/> property only existings for Unit Testing purposes. Please
		/// use the <see cref="DeepLoadType.IncludeChildren"/> (default) as much as possible as it loads the entity
		/// in one efficient call.  Subsequence calls are necessary if <see cref="DeepLoadType.ExcludeChildren"/> is used.
		/// OneToOne and ManyToMany entities are not automatically loaded when using this method.
		/// </summary>
		/// <param name="_idTipoControlCalidad">Primary Key.</param>
		/// <param name="deep">Loaded the object with all child property collections set to N depth levels.</param>
		/// <param name="deepLoadType">Includes all child collections in relationship or Excludes all child collections in relationship</param>
		/// <param name="childTypes">TipoControlCalidad Type Array To Include or Exclude from Load</param>
		public virtual TipoControlCalidad DeepLoadByIdTipoControlCalidad(int _idTipoControlCalidad, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is read but never used afterwards; the load and the deep load each set up
			// their own transaction handling.
			bool _acquiredConnection = ConnectionScope.Current.HasTransaction;
			// The entity read and the deep load run as two separate service calls, so data can
			// change between them when no outer transaction is open.
			TipoControlCalidad _entity = GetByIdTipoControlCalidad(_idTipoControlCalidad);
			
			// A missing row returns null without attempting the deep load.
			if (_entity != null)
			{
				DeepLoad(_entity, deep, deepLoadType, childTypes);
			} // end if
			
			return _entity;
		} // end method
		
		#region DeepLoad By Method 
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoControlCalidad entity)
		{
			// A shallow load with no type filter: deep is false, so only the first level of child
			// collections is filled.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		} // end method
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="deep">Loads the N Level Deep Hierarchy (true) or just the First Level (false)</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoControlCalidad entity, bool deep)
		{
			// An empty type array together with IncludeChildren applies no type filter to the
			// child collections.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		} // end method
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="deep">Loads the N Level Deep Hierarchy (true) or just the First Level (false)</param>
		/// <param name="deepLoadType">Includes all child collections in relationship or Excludes all child collections in relationship</param>
		/// <param name="childTypes">Entity Type Array To Include or Exclude from Load</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TipoControlCalidad entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				//start a transaction if you need to
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// The entity is filled in place; nothing is returned, and a swallowed error leaves
				// it partly loaded.
				dataProvider.TipoControlCalidadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch (Exception ex)
			{
				// The transaction is rolled back on error even though a successful load never
				// commits it.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			finally
			{
			} // end finally
		}
		
		///<summary>
		/// Deep Loads the <see cref="IList"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.TipoControlCalidad> entityCollection)
		{
			// Delegates with deep set to false, so each entity gets only its first level of
			// children.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		} // end method
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="deep">Loads the N Level Deep Hierarchy (true) or just the First Level (false)</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.TipoControlCalidad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		} // end method
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="deep">Loads the N Level Deep Hierarchy (true) or just the First Level (false)</param>
		/// <param name="deepLoadType">Includes all child collections in relationship or Excludes all child collections in relationship</param>
		/// <param name="childTypes">Entity Type Array To Include or Exclude from Load</param>
		public override void DeepLoad(TList<Obvobex.Altrix.Model.TipoControlCalidad> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				//start a transaction if necessary
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// The whole collection is loaded inside a single provider call, in the same
				// transaction scope.
				dataProvider.TipoControlCalidadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			finally
			{
				
			} // end finally
		}

		#endregion  
		#endregion
		
		#region Deep Save Generated Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoControlCalidad object with criteria based of the child
		/// Type property array.
		/// </summary>
		/// <param name="entity">Type Obvobex.Altrix.Model.TipoControlCalidad instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoControlCalidad entity)
		{
			// IncludeChildren with an empty type array puts no type filter on the related data
			// that is saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		} // end method
		
		/// <summary>
		/// Deep Saves the composite properties of a <see cref="Obvobex.Altrix.Model.IEntity">Obvobex.Altrix.Model.TipoControlCalidad</see> object based on the <see cref="DeepSaveType"/> type.
		/// The <see cref="DeepSaveType"/> property is intended for Unit Testing purposes. Please
		/// use the <see cref="DeepSaveType.IncludeChildren"/> (default) for Deep Save methods for
		/// all general cases.
		/// </summary>
		/// <param name="entity">Type Obvobex.Altrix.Model.TipoControlCalidad instance</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType.IncludeChildren"/> or <see cref="DeepSaveType.ExcludeChildren"/></param>
		/// <param name="childTypes">An array of child types - Types of which Entities that are to be included or excluded </param>
		public override bool DeepSave(Obvobex.Altrix.Model.TipoControlCalidad entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		
			bool ret_val = false;
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// The deep save runs in one transaction, so the parent and all related rows it
				// writes commit or roll back together.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				// Deep saves send no sync notification, unlike Insert, Update, Save and Delete.
				ret_val = dataProvider.TipoControlCalidadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commits only when this call opened the transaction, as the acquiredConnection
				// flag records.
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				// If the policy swallows the error, false is returned after the rollback.
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			return ret_val;
		} // end method		
		
		/// <summary>
		/// Deep Save the Obvobex.Altrix.Model.TipoControlCalidad object graph with criteria based of the child
		/// types array.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.TipoControlCalidad instances</param>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.TipoControlCalidad> entityCollection)
		{
			// IncludeChildren with no type filter for each entity in the collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		} // end method
		
		/// <summary>
		/// Deep Saves the composite properties of a <see cref="TList{Obvobex.Altrix.Model.TipoControlCalidad}">TipoControlCalidad</see> collection based on the <see cref="DeepSaveType"/> type.
		/// The <see cref="DeepSaveType"/> property is intended for Unit Testing purposes. Please
		/// use the <see cref="DeepSaveType.IncludeChildren"/> (default) for Deep Save methods for
		/// all general cases.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.TipoControlCalidad instances</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType.IncludeChildren"/> or <see cref="DeepSaveType.ExcludeChildren"/></param>
		/// <param name="childTypes">An array of child types - Types of which Entities that are to be included or excluded </param>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.TipoControlCalidad> entityCollection, DeepSaveType deepSaveType, params  System.Type[] childTypes)
		{
		
			bool ret_val = false;
			bool acquiredConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredConnection, out dataProvider);
				
				// One provider call saves the whole collection graph, so a failure on any entity
				// rolls back all of them.
				ret_val = dataProvider.TipoControlCalidadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, acquiredConnection);
			}
			catch (Exception _exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			finally
			{
				
			} // end finally
			return ret_val;
		} // end method
		
		#endregion
		#endregion
	} // end class
} // end namespace

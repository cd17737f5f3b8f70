namespace Obvobex.Altrix.Services
{
	#region Using Directives

	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;
	using _Obvobex_ = Obvobex.Altrix.Core;
	using Obvobex.Altrix.Services;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;
	using Obvobex.Altrix.Data;
	using _Obvobex_Model_ = Obvobex.Altrix.Model;
	using _Obvobex_Data_ = Obvobex.Altrix.Data;
	using _Obvobex_Services_ = Obvobex.Altrix.Services;
	using System.Data.SqlClient;
	
	#endregion
	
	/// <summary>
	/// Represents a Service object for interacting with
	/// the <c>GPConductor</c> object.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class GPConductorServiceBase : ServiceBase<_Obvobex_Model_.GPConductor, _Obvobex_Model_.GPConductorKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Convenience Methods

  
		/// <summary>
		/// Creates an instance of the <see cref="Obvobex.Altrix.Model.GPConductor"/> class.
		/// </summary>
		/// <param name="_idSysConductor"></param> 
		/// <param name="_idConductor"></param> 
		/// <param name="_conductor"></param> 
		/// <param name="_pIN"></param> 
		/// <param name="_idTransportista"></param> 
		/// <param name="_desactivado"></param> 
		/// <param name="_cIFDNI"></param> 
		/// <param name="_municipio"></param> 
		/// <returns>Instance of GPConductor class.</returns>
		public static _Obvobex_Model_.GPConductor CreateGPConductor(Int64 _idSysConductor, String _idConductor, String _conductor, Nullable<Int32> _pIN, String _idTransportista, Boolean _desactivado, String _cIFDNI, String _municipio)
		{
			GPConductor entity = new Obvobex.Altrix.Model.GPConductor();
			entity.IdSysConductor = _idSysConductor;
			entity.IdConductor = _idConductor;
			entity.Conductor = _conductor;
			entity.PIN = _pIN;
			entity.IdTransportista = _idTransportista;
			entity.Desactivado = _desactivado;
			entity.CIFDNI = _cIFDNI;
			entity.Municipio = _municipio;
			return entity;
		}

		#endregion Convenience Methods

		#region Custom Methods

		/// <summary>
		///    Gets rows from the datasource based on the IdTransportista
		///    index.
		/// </summary>
		/// <remarks>
		///    Operators used: "=", "&gt;", "&lt;", "&gt;=", "&lt;=", "&lt;&gt;", 
		///        "LIKE", "%LIKE", "LIKE%", "%LIKE%", "IS NULL", "NOT NULL".
		///    Separate return items with ';'. 
		///    Separate query conditions with '~'.
		/// </remarks>	
		/// <param name="_idTransportista"></param> 
		/// <returns>Returns a typed collection of _Obvobex_Model_.GPConductor class.</returns>
		public virtual TList<GPConductor> GetByIdTransportista(System.String _idTransportista)
		{
			TList<GPConductor> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The provider result is copied into a new TList, so callers never hold the
				// provider's own list instance.
				list = new TList<_Obvobex_Model_.GPConductor>(_provider.GPConductorProvider.GetByIdTransportista(transactionManager, _idTransportista));
				return list;
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				// HandleException decides by the layer policy whether to rethrow; when it returns
				// false the exception is swallowed and the method falls through to return null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Reached only when the exception policy swallowed an error, so null here means a
			// failed read rather than an empty result.
			return null;
		} 
		

		#endregion
	
		#region Source Custom Methods
		
		#endregion
	
		#region Base Methods
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_GPConductor index.
		/// </summary>
		/// <param name="key"><see cref="GPConductorKey"/> key.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.GPConductor"/> class.</returns>
		public override _Obvobex_Model_.GPConductor Get(_Obvobex_Model_.GPConductorKey key)
		{
			// Only IdSysConductor is read from the key, so any other key fields have no effect on
			// the lookup.
			return GetByIdSysConductor(key.IdSysConductor);
		}
		
		/// <summary>
		///    Gets rows from the datasource based on the PK_GPConductor index.
		/// </summary>
		/// <remarks>
		///    Operators used: "=", "&gt;", "&lt;", "&gt;=", "&lt;=", "&lt;&gt;", 
		///        "LIKE", "%LIKE", "LIKE%", "%LIKE%", "IS NULL", "NOT NULL".
		///    Separate return items with ';'. 
		///    Separate query conditions with '~'.
		/// </remarks>	
		/// <param name="_idSysConductor"></param> 
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.GPConductor"/> class.</returns>
		public virtual GPConductor GetByIdSysConductor(System.Int64 _idSysConductor)
		{
			GPConductor entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entity = _provider.GPConductorProvider.GetByIdSysConductor(transactionManager, _idSysConductor);
				return entity;
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Null means either no row with this key or a swallowed error; callers cannot tell the
			// two apart.
			return null;
		} 
		
		/// <summary>
		///    Gets rows from the datasource based on the AK_GPConductor_IdConductor index.
		/// </summary>
		/// <remarks>
		///    Operators used: "=", "&gt;", "&lt;", "&gt;=", "&lt;=", "&lt;&gt;", 
		///        "LIKE", "%LIKE", "LIKE%", "%LIKE%", "IS NULL", "NOT NULL".
		///    Separate return items with ';'. 
		///    Separate query conditions with '~'.
		/// </remarks>	
		/// <param name="_idConductor"></param> 
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.GPConductor"/> class.</returns>
		public virtual GPConductor GetByIdConductor(System.String _idConductor)
		{
			GPConductor entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entity = _provider.GPConductorProvider.GetByIdConductor(transactionManager, _idConductor);
				return entity;
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Null means either no driver with this IdConductor or a swallowed error.
			return null;
		} 
		
		/// <summary>
		/// Gets All rows
		/// </summary>
		/// <returns>IList</returns>
		public System.Collections.IList Get() 
		{
			return this.GetAll();
		} 

		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.GPConductor"/> instance.
		/// </summary>
		/// <returns>Instance of a <see cref="GPConductor"/> class.</returns>
		public virtual object Add()
		{
			return AppService.Create<_Obvobex_Model_.GPConductor>();
		}

		/// <summary>
		/// Saves a new <see cref="Obvobex.Altrix.Model.GPConductor"/>, if the object does not exist in the database,
		/// otherwise it updates the existing one.
		/// </summary>
		/// <param name="entity">Instance of an entity to save.</param>
		public void SaveEntity(object entity)
		{
			Save((_Obvobex_Model_.GPConductor)entity);
		}
		/// <summary>
		/// Deletes the specified object from the datasource.
		/// </summary>
		/// <param name="entity">Entity to delete</param>
		/// <returns>true if the entity is deleted</returns>
		public bool DeleteEntity(object entity)
		{
			return Delete((_Obvobex_Model_.GPConductor)entity);
		}
		
		/// <summary>
		/// Cancels / Undoes the changes to the <see cref="Obvobex.Altrix.Model.GPConductor"/> instance.
		/// </summary>
		/// <param name="entity">Instance of a <see cref="GPConductor"/> class.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
	
		/// <summary>
		///  Gets the entity matching the given primary key value.
		/// </summary>
		/// <returns>The entity, or null if the key is not valid.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if(key == null)
				return null;
			// A boxed Int64 is used directly, skipping the string round trip below.
			if (key is Int64)
			{
				return this.GetByIdSysConductor((Int64)key);
			}
			Int64 i;
			// Other key types are parsed from their ToString form, so "42" or an Int32 42 both
			// find row 42; text that does not parse as Int64 yields null.
			if (Int64.TryParse(key.ToString(), out i))
			{
				return this.GetByIdSysConductor(i);
			}
			return null;
		}	
	
		/// <summary>
		///  Returns the items matched by thepars and the sort provided.
		/// </summary>
		/// <returns>IList</returns>
		///  <param name="whereClause"></param>
		///  <param name="orderBy"></param>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through unchanged as the filter expression, using the
			// operator and '~' separator syntax listed on Find.
			Obvobex.Altrix.Data.SqlFilterParameterCollection filterParameters = new  Obvobex.Altrix.Data.SqlFilterParameterCollection();
			filterParameters.FilterExpression = whereClause;
			return this.Find(filterParameters, orderBy);
		}
	
		/// <summary>
		/// Gets the type of the Entity Service works for
		/// </summary>
		/// <returns>System.Type</returns>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.GPConductor);
		}

		#endregion Methods
	
		#region GetAll

		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.GPConductor"/> class.</returns>
		public override TList<GPConductor> GetAll()
		{
			TList<GPConductor> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				list = _provider.GPConductorProvider.GetAll(transactionManager);
				return list;
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Reached only when the exception policy swallowed the error.
			return null;
		}
		/// <summary>
		/// Find All rows - See <see cref="Obvobex.Altrix.Model.GPConductor"/>
		/// </summary>
		/// <remarks>
		///    Operators used: "=", "&gt;", "&lt;", "&gt;=", "&lt;=", "&lt;&gt;", 
		///        "LIKE", "%LIKE", "LIKE%", "%LIKE%", "IS NULL", "NOT NULL".
		///    Separate return items with ';'. 
		///    Separate query conditions with '~'.
		/// </remarks>
		/// <param name="whereClause">The SQL. A 'WHERE' clause list of conditions.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.GPConductor"/> class.</returns> 
		public virtual TList<GPConductor> Find(string whereClause)
		{
			// Search returns IList; the cast assumes Find returned a TList and yields null if Find
			// returned null after a swallowed error.
			return (TList<GPConductor>)this.Search(whereClause, null);
		}
		
		/// <summary>
		/// Find rows by filters - See <see cref="Obvobex.Altrix.Model.GPConductor"/>
		/// </summary>
		/// <remarks>
		///    Operators used: "=", "&gt;", "&lt;", "&gt;=", "&lt;=", "&lt;&gt;", 
		///        "LIKE", "%LIKE", "LIKE%", "%LIKE%", "IS NULL", "NOT NULL".
		///    Separate return items with ';'. 
		///    Separate query conditions with '~'.
		/// </remarks>
		/// <param name="parameters"><see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.GPConductor"/> class.</returns>
		public virtual TList<GPConductor> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the overload with an order-by argument; without it the
			// null call would be ambiguous.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// Find rows by filters - See <see cref="Obvobex.Altrix.Model.GPConductor"/>
		/// </summary>
		/// <remarks>
		///    Operators used: "=", "&gt;", "&lt;", "&gt;=", "&lt;=", "&lt;&gt;", 
		///        "LIKE", "%LIKE", "LIKE%", "%LIKE%", "IS NULL", "NOT NULL".
		///    Separate return items with ';'. 
		///    Separate query conditions with '~'.
		/// </remarks>
		/// <param name="whereClause"><see cref="Obvobex.Altrix.Model.GPConductor"/> parameters fields collection</param>
		/// <param name="orderBy">ORDER BY parameters fields collection</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.GPConductor"/> class.</returns>
		public virtual TList<GPConductor> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPConductor> list = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				list = _provider.GPConductorProvider.Find(transactionManager, parameters, orderBy);
				return list;
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return null;
		}
		#endregion GetAll

		#region Insert

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.GPConductor"/> object.
		/// </summary>
		/// <param name="entity">Details of the GPConductor object.</param>
		/// <returns>true if the <see cref="Obvobex.Altrix.Model.GPConductor"/> object is inserted.</returns>
		/// <example>
		/// <code>
		/// void InsertGPConductor()
		/// {
		///    GPConductor newEntity = GPConductorService.AddNew();
		///    // Initialize the properties of the newEntity object here...
		///
		///    bool results = GPConductorService.Insert(newEntity);
		///    // Check results for errors
		/// }
		/// </code>
		/// </example>
		public override bool Insert(_Obvobex_Model_.GPConductor entity)
		{
			bool retVal = false;
			bool isConsistent = false;
 
			TransactionManager transactionManager = null;
		SqlNetTiersProvider _provider;
		
			try
			{
// This overload also reports whether the transaction was opened here, so the commit below only
// commits what this call started.
transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				retVal = _provider.GPConductorProvider.Insert(transactionManager, entity);
// Sync runs after the insert but before the commit; if Sync throws, the catch rolls back the
// insert. When no ISyncService is registered the null-conditional call does nothing.
Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Commit comes last so that the provider write and the sync hand-off succeed or
				// fail together.
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Stays false if the exception policy swallowed an error, since the rollback leaves
			// nothing inserted.
			return retVal;
		}
			
		/// <summary>
		/// Inserts multiple rows to the datasource
		/// </summary>
		/// <param name="entityCollection">Collection of entities to insert in the datasource.</param>
		/// <returns>Returns the inserted collection.</returns>
		public virtual TList<GPConductor> Insert(TList<GPConductor> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				// The entities are copied into an EntityBase list because Sync takes the base
				// type, not the typed TList.
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> updatedInstances = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
foreach (Obvobex.Altrix.Model.EntityBase itemEntity in entityCollection)
{
	updatedInstances.Add(itemEntity);
}
				// The whole collection is inserted inside one transaction, so a failure on any
				// item rolls back all of them.
				_provider.GPConductorProvider.Insert(transactionManager, entityCollection);
// Sync receives all items in one call, after every row is written and before commit.
Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(updatedInstances, "Insert");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The input collection is returned even when the insert failed and the error was
			// swallowed, so the return value does not signal success.
			return entityCollection;
		}
		#endregion Insert

		#region Update
			
		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.GPConductor"/> object.
		/// </summary>
		/// <param name="entity">Details of the <see cref="Obvobex.Altrix.Model.GPConductor"/> object to update.</param>
		/// <returns>true if the <see cref="Obvobex.Altrix.Model.GPConductor"/> object is updated.</returns>
		/// <example>
		/// <code>
		/// void UpdateGPConductor()
		/// {
		///    GPConductor entity = GPConductorService.GetAll();
		///    // Modify the entity object here...
		///
		///    GPConductorService.Save(entity);
		/// }
		/// </code>
		/// </example>
		public override bool Update(_Obvobex_Model_.GPConductor entity)
		{
			bool retVal = false;
			bool isConsistent = false;
 
			TransactionManager transactionManager = null;
		SqlNetTiersProvider _provider;
		
			try
			{
transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				retVal = _provider.GPConductorProvider.Update(transactionManager, entity);
// Sync is told "Update" after the provider update and before commit; a Sync failure rolls the
// update back.
Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// Updates multiple rows to the datasource
		/// </summary>
		/// <param name="entityCollection">Collection of entities to update in the datasource.</param>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<GPConductor> Update(TList<GPConductor> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> updatedInstances = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
foreach (Obvobex.Altrix.Model.EntityBase itemEntity in entityCollection)
{
	updatedInstances.Add(itemEntity);
}
				// All rows are updated under the same transaction, so one failing row undoes the
				// batch.
				_provider.GPConductorProvider.Update(transactionManager, entityCollection);
Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(updatedInstances, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned whether or not the update succeeded; a swallowed error is not visible to
			// the caller.
			return entityCollection;
		}
				#endregion Update
				#region Save
		
		/// <summary>
		/// Saves the specified <see cref="Obvobex.Altrix.Model.GPConductor"/> object.
		/// </summary>
		/// <remarks>
		/// If the primary key properties are defined, this method
		/// tries to determine if the entity should be updated or inserted, and proceeds accordingly.
		/// </remarks>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns the saved entity after the operation is done.</returns>
		public override _Obvobex_Model_.GPConductor Save(_Obvobex_Model_.GPConductor entity)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
		SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				// The provider chooses between insert and update for the entity.
				_provider.GPConductorProvider.Save(transactionManager, entity);
// Sync is always told "Update" here, even when the provider saved the entity as a new row.
Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same entity instance is returned, also after a swallowed error.
			return entity;
		}
		/// <summary>
		/// Saves multiple rows to the datasource
		/// </summary>
		/// <param name="entityCollection">Collection of entities to save in the datasource.</param>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<GPConductor> Save(TList<GPConductor> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> updatedInstances = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
foreach (Obvobex.Altrix.Model.EntityBase itemEntity in entityCollection)
{
	updatedInstances.Add(itemEntity);
}
				_provider.GPConductorProvider.Save(transactionManager, entityCollection);
// As with the single Save, every item is reported as "Update" regardless of whether it was
// inserted or updated.
Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(updatedInstances, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion Save
		
		#region Delete

		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.GPConductor"/> object.
		/// </summary>
		/// <param name="entity">Details of the <see cref="Obvobex.Altrix.Model.GPConductor"/> object to delete.</param>
		/// <returns>true if the <see cref="Obvobex.Altrix.Model.GPConductor"/> object is deleted.</returns>
		/// <example>
		/// <code>
		/// void DeleteGPConductor()
		/// {
		///    GPConductor entity = GPConductorService.Get();
		///    GPConductorService.Delete(entity);
		/// }
		/// </code>
		/// </example>
		public override bool Delete(_Obvobex_Model_.GPConductor entity)
		{
			bool retVal = false;
			bool isConsistent = false;
 
			TransactionManager transactionManager = null;
		SqlNetTiersProvider _provider;
		
			try
			{
transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				retVal = _provider.GPConductorProvider.Delete(transactionManager, entity);
// Sync is told "Delete" with the entity object after the row is removed and before commit.
Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
		/// <summary>
		/// Deletes multiple rows to the datasource
		/// </summary>
		/// <param name="entityCollection">Collection of entities to delete in the datasource.</param>
		/// <returns>Returns the deleted collection.</returns>
		public virtual TList<GPConductor> Delete(TList<GPConductor> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> updatedInstances = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
foreach (Obvobex.Altrix.Model.EntityBase itemEntity in entityCollection)
{
	updatedInstances.Add(itemEntity);
}
				_provider.GPConductorProvider.Delete(transactionManager, entityCollection);
// All deletions share one transaction and one Sync call; a failure on any row rolls back the whole
// batch.
Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(updatedInstances, "Delete");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(GPConductorKey key)
		{
			// Only IdSysConductor from the key is used.
			return Delete(key.IdSysConductor);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysConductor">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idSysConductor)
		{
			bool retVal = false;
			bool isConsistent = false;
 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				// Deleting by key alone does not call the sync service, unlike the entity
				// overloads, so the sync target is not told of this deletion.
				retVal = _provider.GPConductorProvider.Delete(transactionManager, _idSysConductor);
				HandleTransactionCommit(transactionManager, isConsistent);
				return retVal;
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False either because no row was deleted or because an error was swallowed.
			return retVal;
		}
				
		#endregion
		
		#region DeepLoad Methods
			
		/// <summary>
		/// Deep Loads by Key
		/// </summary>
		/// <remarks>
		/// Generated by NetTiers.  Other classes and procedures may reference this function.
		/// </remarks>
		/// <param name="_idSysConductor"></param> 
		/// <param name="deep">Sets a value indicating whether to deep load child property references.</param>
		/// <param name="deepLoadType">Type that defines the methodology the object is to follow when Deep Loading</param>
		/// <param name="childTypes">Object Property Types to Include when Deep Loading</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.GPConductor"/> class.</returns>
		/// 
		public virtual _Obvobex_Model_.GPConductor DeepLoadByIdSysConductor(System.Int64 _idSysConductor, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// hasTransaction is read but not used afterwards.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The entity is loaded in its own call before the deep load, so the read and the child
			// loading each set up their own transaction handling.
			_Obvobex_Model_.GPConductor entity = GetByIdSysConductor(_idSysConductor);
			// A missing row returns null without attempting a deep load.
			if(entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
			
		/// <summary>
		/// Deep Loads by Key
		/// </summary>
		/// <remarks>
		/// Generated by NetTiers.  Other classes and procedures may reference this function.
		/// </remarks>
		/// <param name="_idConductor"></param> 
		/// <param name="deep">Sets a value indicating whether to deep load child property references.</param>
		/// <param name="deepLoadType">Type that defines the methodology the object is to follow when Deep Loading</param>
		/// <param name="childTypes">Object Property Types to Include when Deep Loading</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.GPConductor"/> class.</returns>
		/// 
		public virtual _Obvobex_Model_.GPConductor DeepLoadByIdConductor(System.String _idConductor, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			_Obvobex_Model_.GPConductor entity = GetByIdConductor(_idConductor);
			if(entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
			
		/// <summary>
		/// Deep Load the entire object graph.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPConductor"/> object.</param>
		public virtual void DeepLoad(_Obvobex_Model_.GPConductor entity)
		{
			// Defaults: shallow, hierarchical, and an empty child type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Load the entire object graph.
		/// </summary>
		/// <param name="entity">The  <see cref="Obvobex.Altrix.Model.GPConductor"/> object.</param>
		/// <param name="deep">Sets a value indicating whether to deep load child property references.</param>
		public virtual void DeepLoad(_Obvobex_Model_.GPConductor entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the specified <see cref="Obvobex.Altrix.Model.GPConductor"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPConductor"/> object to load.</param>
		/// <param name="deep">Sets a value indicating whether to deep load child property references.</param>
		/// <param name="deepLoadType">Type that defines the methodology the object is to follow when Deep Loading</param>
		/// <param name="childTypes">Object Property Types to Include when Deep Loading</param>
		public virtual void DeepLoad(_Obvobex_Model_.GPConductor entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Child references are filled into the passed entity in place; nothing is
				// returned.
				_provider.GPConductorProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				return;
			}
			catch (Exception ex)
			{
				// After a swallowed error the entity may be only partly loaded.
				HandleTransactionRollback(transactionManager);
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
				
		/// <summary>
		/// Deep Load the entire object graph.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;GPConductor&gt;"/> object.</param>
		public virtual void DeepLoad(TList<GPConductor> entityCollection)
		{
			// Calls the override below with shallow, hierarchical defaults.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Load the entire object graph.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList&lt;GPConductor&gt;"/> object.</param>
		/// <param name="deep">Sets a value indicating whether to deep load child property references.</param>
		public virtual void DeepLoad(TList<GPConductor> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="Obvobex.Altrix.Model.GPConductor"/> objects.
		/// </summary>
		/// /// <remarks>Be careful in using this method with a large collection, performance may not be acceptable</remarks>
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">Indicates in the child objects should be loaded.</param>
		/// <param name="deepLoadType">Type that defines the methodology the object is to follow when Deep Loading</param>
		/// <param name="childTypes">Array of Types of Child Objects to Include when Deep Loading</param>
		public override void DeepLoad(TList<GPConductor> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Every item in the collection is loaded in turn, so cost grows with collection
				// size and child depth.
				_provider.GPConductorProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				return;
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph with the GPConductor object.
		/// </summary>		
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPConductor"/> instance.</param>
		public override bool DeepSave(_Obvobex_Model_.GPConductor entity)
		{
			// The default deep save includes children and walks the complete graph.
			return DeepSave(entity, DeepSaveType.IncludeChildren | DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Save the entire object graph with the <see cref="Obvobex.Altrix.Model.GPConductor"/> object.
		/// </summary>	
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPConductor"/> instance.</param>
		/// <param name="deepSaveType">Type that defines the methodogy the object is to follow when DeepSaving.</param>
		/// <param name="childTypes">Array of Types of Child Objects to Include when DeepSaving.</param>
		public override bool DeepSave(_Obvobex_Model_.GPConductor entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isConsistent = false;
 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				// Deep save does not call the sync service, so changes saved this way are not
				// handed to it.
				retVal = _provider.GPConductorProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConsistent);
				return retVal;
							}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// Deep Saves a Collection of GPConductor objects.
		/// </summary>
		/// <remarks>Be careful in using this method with a large collection, performance may not be acceptable</remarks>
		/// <param name="entityCollection">A Collection of GPConductor instances.</param>
		public virtual bool DeepSave(TList<GPConductor> entityCollection)
		{
			// Same defaults as the single-entity deep save: children included, complete graph.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren | DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Saves a Collection of <see cref="Obvobex.Altrix.Model.GPConductor"/> objects.
		/// </summary>
		/// <remarks>Be careful in using this method with a large collection, performance may not be acceptable</remarks>
		/// <param name="entityCollection">A Collection of <see cref="Obvobex.Altrix.Model.GPConductor"/> instances.</param>
		/// <param name="deepSaveType">Type that defines the methodogy the object is to follow when DeepSaving.</param>
		/// <param name="childTypes">Array of Types of Child Objects to Include when DeepSaving.</param>
		public override bool DeepSave(TList<GPConductor> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isConsistent = false;
 
			TransactionManager transactionManager = null;
		SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out _provider);
				// The whole graph of every item is saved in one transaction and committed only if
				// all succeed.
				retVal = _provider.GPConductorProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConsistent);
				return retVal;
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
		#endregion
	}
} // end namespace

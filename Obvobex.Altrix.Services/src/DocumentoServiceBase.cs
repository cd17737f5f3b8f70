using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// An implementation of a class which handles the entity 'Documento'.<br/>
	///<para>
	///This is the service component within the 3 tier. 
	/// This object/class is used by the corresponding DocumentoServiceBase 
	/// using the method 'Get'.
	///</para>
	///<para>
	/// The DocumentoServiceBase is used in the code behind
	/// of the presentation layer component (UI).
	///</para>	
	///<code>
	/// DocumentoServiceBase service = new DocumentoServiceBase();
	/// DocumentoService.Get(_myPrimaryKey);
	///</code>
	///</summary>
	[DataObject]	
	[CLSCompliantAttribute(true)]
	public class DocumentoServiceBase : ServiceBase<Documento, DocumentoKey>, IEntityServiceModel
	{	
		#region CreateDocumento
		/// <summary>
		/// Method for creating an instance of Obvobex.Altrix.Model.Documento
		/// </summary>
		/// <param name="_fechaRegistro"> Corresponding field in the DOCUMENTO table.</param>
		/// <param name="_nombre"> Corresponding field in the DOCUMENTO table.</param>
		/// <param name="_mimeType"> Corresponding field in the DOCUMENTO table.</param>
		/// <param name="_idUsuario"> Corresponding field in the DOCUMENTO table.</param>
		/// <param name="_contenido"> Corresponding field in the DOCUMENTO table.</param>
		/// <param name="_idIncidencia"> Corresponding field in the DOCUMENTO table.</param>
		/// <param name="_idSeguimientoTarea"> Corresponding field in the DOCUMENTO table.</param>
		/// <returns>An instance of Obvobex.Altrix.Model.Documento.</returns>
		public static Documento CreateDocumento(Nullable<System.DateTime> _fechaRegistro, System.String _nombre, System.String _mimeType, System.String _idUsuario, System.Byte[] _contenido, Nullable<System.Int64> _idIncidencia, Nullable<System.Int32> _idSeguimientoTarea)
		{
			// Only copies the given values onto a new entity; nothing is written to the data
			// source until Insert or Save is called.
			Documento newDocumento = new Documento();
			
			newDocumento.FechaRegistro = _fechaRegistro;
			newDocumento.Nombre = _nombre;
			newDocumento.MimeType = _mimeType;
			newDocumento.IdUsuario = _idUsuario;
			newDocumento.Contenido = _contenido;
			newDocumento.IdIncidencia = _idIncidencia;
			newDocumento.IdSeguimientoTarea = _idSeguimientoTarea;
			
			return newDocumento;
		}
		#endregion CreateDocumento
  
		///<summary>
		/// Returns a collection of 'Documento' by IdIncidencia index.
		///</summary>
		///<returns>A collection of 'Documento' objects according to the specified criteria.</returns>
		public virtual TList<Documento> GetByIdIncidencia(Nullable<System.Int64> _idIncidencia)
		{
			// Stays null when the provider call fails and the exception policy swallows the error,
			// so callers must handle a null list as well as an empty one.
			TList<Documento> list = null;
			
			
			// Transaction Scope
			TransactionManager transactionManager = null;	
			
			// Data Access Classes 
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// Add Transaction Support
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// The provider result is copied into a fresh TList, so changes to the returned
				// list do not touch the provider's collection.
				list = new TList<Documento>(
					dataProvider.DocumentoProvider.GetByIdIncidencia(
					transactionManager, _idIncidencia));
			}
			catch(Exception exception)
			{	
				// Read-only calls still roll back, so a failed query does not leave an open
				// transaction on the shared connection scope.
				HandleTransactionRollback(transactionManager);
				
				// Rethrows only when the layer policy asks for it; otherwise the method returns
				// its default value and the error is hidden from the caller.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		#region GetByIdUsuario
			
		///<summary>
		///	Returns ccollection of 'Documento' objects by IdUsuario index.
		///</summary>
		///<param name="_idUsuario">Identifier of the user.</param>
		///<returns>A collection of 'Documento' objects according to the specified criteria.</returns>
		public virtual TList<Documento> GetByIdUsuario(System.String _idUsuario)
		{
			// Stays null if the read fails and the policy does not rethrow.
			TList<Documento> list = null;
			
			// Transaction Scope
			TransactionManager transactionManager = null;	
			
			// Data Access Classes 
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// Add Transaction Support
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// Wrapped in a new TList so the caller receives its own collection.
				list = new TList<Documento>(
					dataProvider.DocumentoProvider.GetByIdUsuario(
						transactionManager, _idUsuario));
			}
			catch(Exception exception)
			{	
				HandleTransactionRollback(transactionManager);
				
				if ( DomainUtil.HandleException(exception, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return list;
		}
		#endregion
		
	#region Get By Index Functions
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// 	If Documento is not found, the method returns null.
		/// </summary>
		/// <param name="key"> primary key. It must not be null.</param>
		/// <returns>an instance of Documento class.</returns>
		/// <exception cref="ArgumentNullException"><c>key</c> is null.</exception>
		/// <exception cref="DataException">If there is a problem while retrieving the records from the underlying
		///  data source for Documento.</exception>
		public override Documento Get(DocumentoKey key)
		{
			// get by index
			return GetByIdDocumento(key.IdDocumento);
		}
		
		#region GetByIdDocumento
			
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///	If "Documento" is not found, the method returns null.
		///</summary>
		///<param name="_idDocumento">Pk.</param>
		///<returns>If not found, the function returns a null reference (Nothing in Visual Basic).</returns>
		public virtual Documento GetByIdDocumento(int _idDocumento)
		{
			// Null means either "no row with this key" or "the read failed and the error was
			// swallowed"; callers cannot tell which.
			Documento entity = null;
			
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// Add Transaction Support
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// Returns null when no row matches the key.
				entity = dataProvider.DocumentoProvider.GetByIdDocumento(
					transactionManager, _idDocumento);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		#endregion
		
	#endregion
	#region IEntityServiceModel methods	
		/// <summary>
		/// Part of IEntityServiceModel, so generic callers can list documents without knowing the
		/// entity type.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// The new instance comes from AppService and is not persisted; SaveEntity must be
			// called to store it.
			return AppService.Create<Documento>();
			
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a Documento.
			Save((Documento) entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a Documento.
			return Delete((Documento)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null, not an exception.
			if (key == null) return null;
			
			// A boxed Int32 is used directly, with no string round trip.
			if (key is Int32)
				return GetByIdDocumento((Int32) key);
				
			// try to parse
			int indexKey;
			
			// Any other key is converted to a string and parsed, so "42" or a boxed 42L both find
			// document 42; a value outside the Int32 range fails to parse and gives null.
			if (Int32.TryParse(key.ToString(), out indexKey))
			    return GetByIdDocumento(indexKey);
			
			return null;
		}
		
		/// <summary>
		/// The where clause is passed through as a raw filter expression; it is not validated here.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{   
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		public System.Type GetEntityType() 
		{
			return typeof(Documento);
		}		
		
	#endregion	
		
	#region GetAll	
		/// <summary>
		///Provides objects for all the instances of the Documento type which are stored.
		///as a collection in the datasource system.
		///</summary>
		/// <returns>A collection of all 'Documento' objects.</returns>
		/// <exception cref="DataException">Problem while retrieving the records from the underlying
		/// data source for Documento.</exception>
		public override TList<Documento> GetAll()
		{
		 	// Stays null if the read fails and the policy does not rethrow.
		 	TList<Documento> list = null;			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider dataProvider = null;;
			
			try
			{	
				// Transaction, Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// Service Call
				list = dataProvider.DocumentoProvider.GetAll(transactionManager);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
	#region Find By Expression
		/// <summary>
		/// Finds objects by using the given expression;
		/// equivalent to SQL 'WHERE' clause.
		/// </summary>
		/// <param name="whereClause">
		/// A valid subset of the SQL WHERE clause.
		/// </param>
		/// <returns>A collection of 'Documento' objects that match the specified expression.</returns>
		public virtual TList<Documento> Find(string whereClause)
		{
			// The "as" cast gives null if Search returns a list that is not a TList of Documento.
			return Search(whereClause, null) as TList<Documento>;
		}
		
		/// <summary>
		/// Finds objects by using the given filter parameters, an optimized
		/// data structure that allows quick and flexible filtering. 
		/// For more information about FilterParameters and how they are used,
		/// see the topic <a href='html/f8e99a1c-f85a-4e1f-97e3-d8f689f156f6.htm' target='_blank'>"Filter Parameters and How to Use"</a>.
		/// </summary>
		/// <param name="parameters">Data structure representing the filter parameters.</param>
		/// <returns>A collection of 'Documento' objects that match the filter expression.</returns>
		public virtual TList<Documento> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the Find(parameters, orderBy) overload with no ordering.
			return Find(parameters, (string)null);
		}
			
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified filter expression and returns them in the order specified.
		/// The filter must be a valid expression made of an column name followed by an operation and the expected value. For instance:
		/// <code>ColumnName = 'myValue'</code>
		/// </summary>
		/// <param name="parameters">A IFilterParameterCollection object that represents a collection of parameters and serves as filter
		///  in the underlying datasource, similar to the SQL WHERE clause. If this parameter is null, no filtering is applied.</param>
		/// <param name="orderBy">A comma-separated list of column names to order the results by, optionally followed by ASC or DESC to indicate
		/// the desired order. The column names should match the property names of the generated entities and not the actual column 
		/// names in the database. For example, <b>"FirstName ASC"</b> is valid in Northwind applications, while <b>"firstname asc"</b> will not return correct results.
		/// If parameter is <c>null</c> or contains only whitespace then no ordering is applied.</param>
		/// <returns>
		/// A strongly typed collection of 'Documento' objects.</returns>
		/// <remarks>
		/// 	The query is built based on existings method on the DAL. It should use an index.
		/// </remarks>
		public virtual TList<Documento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Documento> entityCollection = null;
			
			SqlNetTiersProvider dataProvider = null;;
			
			try
			{
				// Add Transaction Support
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// A null parameters argument means no filtering, and a null or blank orderBy means
				// no ordering.
				entityCollection = dataProvider.DocumentoProvider.Find(transactionManager, parameters, orderBy); 
			}
			catch(Exception exception)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion
	#endregion
		
	#region Insert
		/// <summary>
		/// Inserts a new row in the datasource using the persistence layer.
		/// </summary>
		/// <param name="entity">Entity to insert.</param>
		/// <returns>True if the entity was inserted, otherwise false.</returns>
		/// <exception cref="DataException">If there is a problem while inserting the records to the underlying
		/// data source for <see cref="Documento"/>.</exception>
		/// <remarks>After Insertion occurs, an instance of the type.
		///'Documento' is created and maps the stored procedure fields 
		/// to the attributes. This overridden method is useful for projects which are
		/// not enterprise in nature. For enterprise-level applications, the override method
		/// that takes a transaction as a parameter should be used. </remarks>
		public override bool Insert(Documento entity)
		{
			// The method returns false when the insert throws and the policy swallows the error.
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Provider
				SqlNetTiersProvider dataProvider;
				// mustCommit is true only when this call opened the transaction, so a caller's
				// outer transaction is not committed here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				
				returnResult = dataProvider.DocumentoProvider.Insert(transactionManager, entity);
				
				// The sync call runs inside the transaction before the commit, so if sync throws,
				// the insert is rolled back.
				ISyncService syncWS = AltrixApp.Services.Get<ISyncService>();
				if (syncWS != null)
					syncWS.Sync(entity, "Insert");
					
				// The commit runs last, so the row is written only after both the insert and the
				// sync have succeeded.
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{
				// A failure in either the provider or the sync service rolls back the whole
				// transaction.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}    
		
		/// <summary>
		/// <para>Inserts a collection of Documento objects in the datasource using backend functionality.</para>
		/// <para> Insert the <see cref="Documento"/> objects from collection in modal and in the datasource.</para>
		/// </summary>
		/// <param name="entityCollection">Collection of entities to insert.</param>
		/// <returns>A collection of 'Documento' objects.</returns>
		public virtual TList<Documento> Insert(TList<Documento> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				// Provider
				SqlNetTiersProvider dataProvider;
				// mustCommit tells whether this call owns the transaction and must commit it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
			
				// Lists for sync
				List<EntityBase> entities = new List<EntityBase>();
				// The entities are copied before the insert so the sync receives the same items
				// even if the provider changes the collection.
				foreach (EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
			
				// Invoke Method
				dataProvider.DocumentoProvider.Insert(transactionManager, entityCollection);
			
				// Sync
				ISyncService syncWS = AltrixApp.Services.Get<ISyncService>();
				// The sync runs before the commit, so a sync failure rolls back every row in the
				// batch.
				if (syncWS != null)
					syncWS.Sync(entities, "Insert");
			
				// Commit
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection is returned even after a swallowed failure, so its contents do
			// not prove the rows were stored.
			return entityCollection;
		}		
	#endregion
		
	#region Update
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity">Entity to update.</param>
		/// <returns> True is the 'Documento' object is updated successfully, otherwise false.</returns>
		/// <exception cref="DataException">If there is a problem while updating the records in the underlying
		/// data source for <see cref="Documento"/>.</exception>
		public override bool Update(Documento entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
		
			TransactionManager transactionManager = null;
		
			try
			{
				// Provider
				SqlNetTiersProvider dataProvider;
				// A transaction is opened only when none is active; otherwise this update joins
				// the existing one.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
			
				// invoke method
				returnResult = dataProvider.DocumentoProvider.Update(transactionManager, entity);
			
				// Sync
				ISyncService syncWS = AltrixApp.Services.Get<ISyncService>();
				// The sync happens before the commit, so a sync error undoes the update.
				if (syncWS != null)
					syncWS.Sync(entity, "Update");
				
				// Commit
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// <para>Updates the values of collection of Documento in the modal and to the datasource.</para>
		/// <para>Update the <see cref="Documento"/> objects from collection in modal and the datasource.
		///</para>
		/// </summary>
		/// <returns>A collection of 'Documento' objects.</returns>
		/// <exception cref="DataException">If there is a problem while updating the records in the underlying
		/// data source for <see cref="Documento"/>.</exception>
		/// <remarks>This uses the transctional context and can rollback to an existing transaction</remarks>
		public virtual TList<Documento> Update(TList<Documento> entityCollection)
		{
			bool mustCommit = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				// Provider
				SqlNetTiersProvider dataProvider;
				// A transaction is opened only when none is active; otherwise the batch joins the
				// existing one.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				
				// Lists for sync
				List<EntityBase> entities = new List<EntityBase>();
				// A snapshot of the batch is taken for the sync before the provider runs.
				foreach (EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
			
				// Invoke method
				dataProvider.DocumentoProvider.Update(transactionManager, entityCollection);
				
				// Sync
				ISyncService syncWS = AltrixApp.Services.Get<ISyncService>();
				// A sync failure here rolls back the whole batch update.
				if (syncWS != null)
					syncWS.Sync(entities, "Update");
				
				// Commit
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}		
		#endregion
		#region Save
		/// <summary>
		/// Persist an existing or new row using the persistence layer
		/// </summary>
		/// <param name="entity">Entity to save.</param>
		/// <returns>An instance of <see cref="Documento"/>.</returns>
		/// <exception cref="DataException">If there is a problem while saving the records in the underlying
		/// data source for <see cref="Documento"/>.</exception>
		public override Documento Save(Documento entity)
		{
			bool mustCommit = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				// Provider
				SqlNetTiersProvider dataProvider;
				// A transaction is opened only when none is active; otherwise the save joins the
				// existing one.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				
				// invoke method
				dataProvider.DocumentoProvider.Save(transactionManager, entity);
			
				// Sync
				ISyncService syncWS = AltrixApp.Services.Get<ISyncService>();
				// A save is reported as "Update" even when it inserts a new row.
				if (syncWS != null)
					syncWS.Sync(entity, "Update");
				
				// Commit
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		
		/// <summary>
		/// Persist a collection of 'Documento' objects using the persistence layer.
		/// </summary>
		///<returns>The collection of 'Documento' objects.</returns>
		public virtual TList<Documento> Save(TList<Documento> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				// Provider
				SqlNetTiersProvider dataProvider;
				// A transaction is opened only when none is active; otherwise the batch save joins
				// the existing one.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
			
				// Lists for sync
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
			
				// Invoke Method
				dataProvider.DocumentoProvider.Save(transactionManager, entityCollection);
			
				// Sync
				ISyncService syncWS = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported as "Update", whether each row was inserted or
				// updated.
				if (syncWS != null)
					syncWS.Sync(entities, "Update");
			
				// Commit
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The collection is returned whether or not the save succeeded, if the error was
			// swallowed.
			return entityCollection;
		}		
		#endregion
	
		#region Delete
		/// <summary>
		/// Deletes an existing row in the datasource.
		/// </summary>
		/// <param name="entity">Entity to delete.</param>
		/// <returns>True if the 'Documento' object is deleted successfully, otherwise false.</returns>
		/// <exception cref="DataException">If there is a problem while deleting the records in the underlying
		/// data source for <see cref="Documento"/>.</exception>
		public override bool Delete(Documento entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
		
			TransactionManager transactionManager = null;
		
			try
			{
				// Provider
				SqlNetTiersProvider dataProvider;
				// A transaction is opened only when none is active; otherwise the delete joins the
				// existing one.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
			
				// invoke method
				returnResult = dataProvider.DocumentoProvider.Delete(transactionManager, entity);
			
				// Sync
				ISyncService syncWS = AltrixApp.Services.Get<ISyncService>();
				// The deleted entity is sent to sync before the commit; a sync failure restores
				// the row.
				if (syncWS != null)
					syncWS.Sync(entity, "Delete");
				
				// Commit
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// Deletes a collection of 'Documento' objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of entities to delete.</param>
		/// <returns>A collection of 'Documento' objects.</returns>
		/// <exception cref="DataException">If there is a problem while deleting the records in the underlying
		/// data source for <see cref="Documento"/>.</exception>
		public virtual TList<Documento> Delete(TList<Documento> entityCollection)
		{
			bool mustCommit = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				// Provider
				SqlNetTiersProvider dataProvider;
				// A transaction is opened only when none is active; otherwise the batch delete
				// joins the existing one.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				
				// Lists for sync
				List<EntityBase> entities = new List<EntityBase>();
				// The entities are captured before the delete so sync still gets every item.
				foreach (EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
			
				// Invoke method
				dataProvider.DocumentoProvider.Delete(transactionManager, entityCollection);
				
				// Sync
				ISyncService syncWS = AltrixApp.Services.Get<ISyncService>();
				// A sync failure here rolls back the whole batch delete.
				if (syncWS != null)
					syncWS.Sync(entities, "Delete");
				
				// Commit
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion
	
		#region Delete Methods by Index
		#region DeleteByIdDocumento
		
		/// <summary>
		/// 	Delete a row from the DataSource with Documento corresponding key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>If no records are affected the return will be <c>false</c> otherwise <c>true</c>.</returns>
		/// <exception cref="ArgumentNullException">key is null.</exception>
		public bool Delete(Obvobex.Altrix.Model.DocumentoKey key) 
		{
			// Throws NullReferenceException when key is null.
			return Delete(key.IdDocumento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDocumento">Identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="DataException">If there is a problem while deleting the records to the underlying
		/// data source for Documento.</exception>
		public virtual bool Delete(int _idDocumento)
		{
			bool returnResult = false;
			bool mustCommit = false;
			
			// Setup transaction manager
			TransactionManager transactionManager = null;
			
			try
			{
				// Provider
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				
				
				// Deleting by id sends nothing to the sync service, unlike Delete(entity).
				returnResult = dataProvider.DocumentoProvider.Delete(transactionManager, _idDocumento);
			
				// commit
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{	
				// roll it back
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		#endregion
		#endregion
		#region DeepLoad By Index Methods

		#region DeepLoadByIdDocumento

#region ChildTypes		
		/// <summary>
		/// <para>Deep Loads by key  with the full hierarchy.
		/// All Recursive properties will be excluded.
		/// Lazy Loaded properties will be Deeploaded.
		/// Child Types references will be resolved.
		/// </para>
		/// </summary>
		/// <param name="_idDocumento">Identifier of the row to load.</param>
		/// <param name="deep">deep flag</param>
		/// <param name="deepLoadType">Specifies what properties to load.</param>
		/// <param name="childTypes"> Child types to load for collection properties.
		/// To load simple collection properties just pass the property variable (using the ref keyword).
		/// Property collections need to be explicitly loaded if needed to,
		/// otherwise they won't be loaded.
		/// </param>
		/// <returns>The loaded entity, or null if it is not found.</returns>
		public virtual Documento DeepLoadByIdDocumento(int _idDocumento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but never used afterward.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
		
			// The lookup runs in its own setup through GetByIdDocumento before the deep load runs.
			Documento retval = GetByIdDocumento(_idDocumento);
			
			// A missing document returns null at once, with no deep load.
			if (retval == null) return retval;

			//Nothing dependent. So having the same code for deep and shallow load.
			DeepLoad(retval, deep, deepLoadType, childTypes);
	
			return retval;
		}	
#endregion

		#endregion
		#endregion		
		#region DeepLoad methods

#region ChildTypes		
		/// <summary>
		/// <para>Deep Loads the <see cref="Documento"/> object with the specified criteria.
		/// All Recursive properties will be deep loaded without restrictions.
		/// All Recursive properties will be excluded.
		/// Lazy Loaded properties will be Deeploaded.
		/// Child property Types will be resolved.</para>
		/// </summary>
		/// <param name="entity"><see cref="Documento"/> object for which to get the details.</param>
		public virtual void DeepLoad(Documento entity)
		{
			// ExcludeChildren with no types loads no related data beyond what the provider always
			// loads.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>Deep Loads the <see cref="Documento"/> object with the specified criteria.
		///  The deep property flag will be used to determine the depth settings for the
		/// child and related objects.</para>
		/// </summary>
		/// <param name="entity"><see cref="Documento"/> object for which to fill the details.</param>
		/// <param name="deep">The flag determines if the underlying tree of sub objects should be recursively deep loaded.</param>
		public virtual void DeepLoad(Documento entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the <see cref="Documento"/> object with the specified criteria.
		/// </summary>
		/// <param name="entity"><see cref="Documento"/> object for which to fill the details.</param>
		/// <param name="deep">The flag determines if the underlying tree of sub objects should be recursively deep loaded.</param>
		/// <param name="deepLoadType">Specifies what properties to load.</param>
		/// <param name="childTypes">Child types to load.</param>
		public virtual void DeepLoad(Documento entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// A deep load only reads, so no commit is made; a failure still rolls back.
			TransactionManager transactionManager = null;
			
			// Provider
			SqlNetTiersProvider dataProvider;
				
			try
			{
				// Add Transaction Support
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
			
				// Deep Load call
				dataProvider.DocumentoProvider.DeepLoad(
					transactionManager, 
					entity, 
					deep, 
					deepLoadType, 
					childTypes
					);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		

		/// <summary>
		/// Deep Loads the specified <see cref="Documento"/> object with the specified criteria.
		/// All Recursive properties will be deep loaded without restrictions.
		/// All Recursive properties will be excluded.
		/// Lazy Loaded properties will be Deeploaded.
		/// Child property Types will be resolved.
		/// </summary>
		/// <param name="entityCollection"> collection of objects to fill.</param>
		public virtual void DeepLoad(TList<Documento> entityCollection)
		{
			// Defaults to a shallow load that excludes children.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified <see cref="Documento"/> collection with the specified criteria.
		/// The <c>deep</c> property flag will be used to determine the depth settings for the
		/// child and related objects. Child property Types will be resolved.
		/// </summary>
		/// <param name="entityCollection"> collection of objects to fill.</param>
		/// <param name="deep">The flag determines if the underlying tree of sub objects should be recursively deep loaded.</param>
		public virtual void DeepLoad(TList<Documento> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the specified <see cref="Documento"/> collection with the specified criteria.
		/// </summary>
		/// <param name="entityCollection"> collection of objects to fill.</param>
		/// <param name="deep">The flag determines if the underlying tree of sub objects should be recursively deep loaded.</param>
		/// <param name="deepLoadType">Specifies what properties to load.</param>
		/// <param name="childTypes">Child types to load.</param>
		public override void DeepLoad(TList<Documento> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This method never commits; it rolls back only on failure.
			TransactionManager transactionManager = null;
			
			// Provider
			SqlNetTiersProvider dataProvider;
				
			try
			{
				// Add Transaction Support
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				// Deep Load call
				dataProvider.DocumentoProvider.DeepLoad(
					transactionManager, 
					entityCollection, 
					deep, 
					deepLoadType, 
					childTypes
					);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
#endregion
		#endregion	
		#region DeepSave methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Documento object with criteria based of a DeepSaveType.
		/// </summary>
		/// <param name="entity">Entity to save.</param>
		/// <returns>Returns true if operation suceeded</returns>
		/// <exception cref="ArgumentNullException">entity is null.</exception>
		public override bool DeepSave(Documento entity)
		{
			// ExcludeChildren with no child types saves only the document itself.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Documento object with criteria based of a DeepSaveType
		/// This overload takes in an array of child Types to walk while saving child objects
		/// </summary>
		/// <param name="entity">Entity to save.</param>
		/// <param name="deepSaveType">	Instance of DeepSaveType Enumeration</param>
		/// <param name="childTypes">A type array to indicate the child objects we need to save while saving the object.</param>
		/// <returns>Returns true if operation suceeded</returns>
		/// <exception cref="ArgumentNullException">entity is null.</exception>
		public override bool DeepSave(Documento entity, DeepSaveType deepSaveType, params System.Type[] childTypes)		
		{
			TransactionManager transactionManager = null;
			
			bool mustCommit = false;
			
			// Provider
			SqlNetTiersProvider dataProvider;

			bool returnResult = false;
				
			try
			{
				// Add Transaction Support
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
				
				// Deep saves send nothing to the sync service.
				returnResult = dataProvider.DocumentoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// commit
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}

		/// <summary>
		/// Deep Saves the <see cref="TList&lt;Documento&gt;"/>.
		/// </summary>
		/// <param name="entityCollection">list of objects to save.</param>
		/// <returns>Returns true if operation suceeded</returns>
		/// <exception cref="ArgumentNullException">entity is null.</exception>
		public virtual bool DeepSave(TList<Documento> entityCollection)
		{
			// Saves only the documents themselves, with no child objects.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="TList&lt;Documento&gt;"/> object with criteria based of a DeepSaveType
		/// This overload takes in an array of child Types to walk while saving child objects
		/// </summary>
		/// <param name="entityCollection">list of objects to save.</param>
		/// <param name="deepSaveType">	Indicates the DeepSaveType to use. It could be a full recursion or just the first level.</param>
		/// <param name="childTypes">A type array to indicate the child objects we need to save while saving the object.</param>
		/// <returns>Returns true if operation followed successful</returns>
		/// <exception cref="ArgumentNullException">entityCollection is null.</exception>
		public override bool DeepSave(TList<Documento> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)		
		{
			TransactionManager transactionManager = null;
			
			bool mustCommit = false;
			
			// Provider
			SqlNetTiersProvider dataProvider;

			bool returnResult = false;
				
			try
			{
				// Add Transaction Support
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out dataProvider);
			
				// Returns false when the provider reports failure, or when an error is swallowed
				// by the policy.
				returnResult = dataProvider.DocumentoProvider.DeepSave(
					transactionManager,
					entityCollection, 
					deepSaveType, 
					childTypes
					);
				
				// commit
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exception)
			{	
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		#endregion
	}
}

using System;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	///	The base service implementation of the <see cref="IEntityServiceModel"/> interface for CuentasBancarias. 
	///	DO NOT MODIFY THIS CLASS, IT WILL BE OVERWRITTEN. Add your customizations to the CuentasBancariasService class.
	/// </summary>
	[System.ComponentModel.DataObject, CLSCompliant(true)]
	public class CuentasBancariasServiceBase : ServiceBase<CuentasBancarias, CuentasBancariasKey>, IEntityServiceModel
	{	

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasBancariasServiceBase"/> class.
		/// </summary>
		public CuentasBancariasServiceBase()
		{
		}
		#endregion Constructors
		
		#region Static Create Methods
		
		/// <summary>
		/// Creates a new entity instance.
		///	For static Service classes, a standard CreateEntity method can not be supported.
		///		Instead, an overload of CreateEntity with every required DataType as a parameter is added.
		///		This removes the need for a "factory"
		/// </summary>
		/// <param name="_idCuentaBancaria"></param>
		/// <param name="_cuentaBancaria"></param>
		/// <param name="_iBAN"></param>
		/// <param name="_idBanco"></param>
		/// <param name="_idOficinaBanco"></param>
		/// <param name="_dC"></param>
		/// <param name="_cCC"></param>
		/// <param name="_sWIFT"></param>
		/// <param name="_direccion"></param>
		/// <param name="_codigoPostal"></param>
		/// <param name="_municipio"></param>
		/// <param name="_provincia"></param>
		/// <param name="_idPais"></param>
		/// <param name="_telefono"></param>
		/// <param name="_fAX"></param>
		/// <param name="_eMail"></param>
		/// <param name="_nombre"></param>
		/// <param name="_apellidos"></param>
		/// <returns>A new entity instance that requires persistence with Save()</returns>
		public static CuentasBancarias CreateCuentasBancarias(string _idCuentaBancaria, string _cuentaBancaria, string _iBAN, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _sWIFT, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _telefono, string _fAX, string _eMail, string _nombre, string _apellidos)
		{
			// No value is checked or normalised here, so null or empty strings pass straight
			// through and only fail, if at all, when the entity is saved.
			CuentasBancarias newEntity = new CuentasBancarias();
			newEntity.IdCuentaBancaria = _idCuentaBancaria;
			newEntity.CuentaBancaria = _cuentaBancaria;
			newEntity.IBAN = _iBAN;
			newEntity.IdBanco = _idBanco;
			newEntity.IdOficinaBanco = _idOficinaBanco;
			newEntity.DC = _dC;
			newEntity.CCC = _cCC;
			newEntity.SWIFT = _sWIFT;
			newEntity.Direccion = _direccion;
			newEntity.CodigoPostal = _codigoPostal;
			newEntity.Municipio = _municipio;
			newEntity.Provincia = _provincia;
			newEntity.IdPais = _idPais;
			newEntity.Telefono = _telefono;
			newEntity.FAX = _fAX;
			newEntity.EMail = _eMail;
			newEntity.Nombre = _nombre;
			newEntity.Apellidos = _apellidos;
			return newEntity;
		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key 'FK_CuentasBancarias_Bancos_IdBanco' on the CuentasBancarias database table.
		/// </summary>
		/// <param name="_idBanco"></param>
		/// <returns>Returns a typed collection of CuentasBancarias objects.</returns>
		public virtual TList<CuentasBancarias> GetByIdBanco(System.String _idBanco)
		{
			// Stays null when the catch swallows an error, so callers must expect null rather than
			// an empty list on failure.
			TList<CuentasBancarias> results = null;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// The two-argument overload gives no isRetrievedTransaction flag, so read paths
				// never commit; they only roll back on error.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<CuentasBancarias>(provider.CuentasBancariasProvider.GetByIdBanco(transactionManager, _idBanco));
			}
			catch (Exception error)
			{
				// Rollback comes before the exception policy is consulted, so the transaction is
				// undone whether or not the error is rethrown.
				HandleTransactionRollback(transactionManager);
				
				// A false result swallows the error and the method returns its default value; only
				// a true result rethrows with the original stack trace.
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key 'FK_CuentasBancarias_Paises_IdPais' on the CuentasBancarias database table.
		/// </summary>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of CuentasBancarias objects.</returns>
		public virtual TList<CuentasBancarias> GetByIdPais(System.String _idPais)
		{
			// Left null if the lookup fails and the exception policy does not rethrow.
			TList<CuentasBancarias> results = null;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read-only path with no commit; any transaction it joins or opens is only touched
				// again on rollback.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<CuentasBancarias>(provider.CuentasBancariasProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#endregion
		
		#region Get By Index Functions

		/// <summary>
		/// <para>Gets one instance via the selected CuentasBancariasKey key</para>
		/// <remarks>
		/// This method should be overriden in custom business logic services to provide your custom caching strategy. For custom caching, it is recommended that you use extension methods to provide simpler overrides.
		/// <example>
		/// <code>
		/// public static class CuentasBancariasServiceExtension 
		/// {
		///		public static CuentasBancarias Get(this CuentasBancariasService service, CuentasBancariasKey key)
		///		{
		///			CuentasBancarias retVal = service.Get(key);
		///			if( retVal == null ) 
		///			{
		///				retVal = [custom caching scheme];
		///			}
		///			return retVal;
		///		}
		///		public static CuentasBancarias Get(this CuentasBancariasService service, CuentasBancariasKey key, bool deep)
		///		{
		///			CuentasBancarias retVal = service.Get(key, deep);
		///			if( retVal == null ) 
		///			{
		///				retVal = [custom caching scheme, deep variant]
		///			}
		///			return retVal;
		///		}
		/// }
		/// </code>
		/// </example>
		/// </remarks>
		/// <param name="key">CuentasBancariasKey key</param>
		/// <returns>Returns a CuentasBancarias object</returns>
		public override CuentasBancarias Get(CuentasBancariasKey key)
		{
			// A null key throws here before any transaction is set up, so the rollback and
			// exception policy below never see it.
			return GetByIdCuentaBancaria(key.IdCuentaBancaria);
		}
		
		
									
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_CuentasBancarias index.
		/// </summary>
		/// <param name="_idCuentaBancaria"></param>
		/// <returns>Returns a CuentasBancarias object.</returns>
		public virtual CuentasBancarias GetByIdCuentaBancaria(System.String _idCuentaBancaria)
		{
			
			// Null both when no row matches and when an error is swallowed by the exception
			// policy, so the two cases look the same to the caller.
			CuentasBancarias retVal = null;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				retVal = provider.CuentasBancariasProvider.GetByIdCuentaBancaria(transactionManager, _idCuentaBancaria);	
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
		#endregion
		
		#region Get Methods
		/// <summary>
		///	Gets a collection of CuentasBancarias objects.
		///	Note: This function is implemented to conform to the interface requirements for IEntityServiceModel.
		///		In the base service class, this function is nearly identical to <see cref="CuentasBancariasServiceBase.GetAll"/>
		///	</summary>
		/// <returns>Returns a list of CuentasBancarias objects.</returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		///	Returns a List{CuentasBancarias} object for use as a data source object by a .NET data bound control (ie. for Web/Mobile applications).
		///	The CuentasBancarias instance that is created during an Add must be stored by the application, added to the collection returned by this method
		///	and bound to the grid. When the user finishes adding new rows to the grid, they are persisted using the collection returned by each of these functions.
		/// 
		///	Note: A new CuentasBancarias instance should only be created during a request to Add a new item, and should be saved (with Save() method) immediately once the grid has been requested to save items
		/// </summary>
		public virtual System.Object Add()
		{
			return AppService.Create<CuentasBancarias>();
		}
		
		
		/// <summary>
		/// This method wraps the Save() method.	
		///	</summary>
		/// <param name="entity"></param>
		/// <remarks>Use the Save() method for .NET data bound objects.</remarks>
		public void SaveEntity(object entity)
		{
			this.Save((CuentasBancarias)entity);
		}
		
		/// <summary>
		///	This method wraps the Delete() method.
		///	</summary>
		/// <param name="entity"></param>
		/// <remarks>Use the Delete() method for .NET data bound objects.</remarks>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((CuentasBancarias)entity);
		}
		
		/// <summary>
		/// This method publishes the CancelChanges() command.	
		///	</summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		
		/// <summary>
		/// This method wraps the GetByPrimaryKey() method.	
		///	</summary>
		/// <param name="key"></param>
		/// <remarks>Use the GetByPrimaryKey() method for .NET data bound objects.</remarks>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without touching the data layer; any other non-string key
			// makes the cast throw InvalidCastException.
			if (key == null) { return null; }
			return GetByIdCuentaBancaria((System.String)key);
		}

		/// <summary>
		/// This method wraps the Find() method.	
		///	</summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause goes into FilterExpression unchanged, so whatever text the caller
			// passes becomes part of the query.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type for the entity
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(CuentasBancarias);
		}
		
		/// <summary>
		///	Gets all rows from the datasource as a CuentasBancarias List(TList).  This method is not recommended for accebbing large amounts of data.
		/// </summary>
		/// <returns>List of CuentasBancarias rows from the data source.</returns>			
		public override TList<CuentasBancarias> GetAll()
		{
			// Null after a swallowed error, not an empty list.
			TList<CuentasBancarias> _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_entity = provider.CuentasBancariasProvider.GetAll(transactionManager);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}

		
		/// <summary>
		///	Find rows in the datasource via a sql 'WHERE' clause and returns them as a CuentasBancarias List(TList)
		/// </summary>
		/// <param name="whereClause">	
		/// The qualifications to filter the data by, written as a valid SQL WHERE clause without the WHERE keyword. The whereClase may contain Select Parameters using the ? dynamic parameter symbol.
		/// </param>
		/// <returns>List of CuentasBancarias rows from the data source that match the filter.</returns>
		/// <remarks>
		/// <para>
		/// The <c>Find(SqlFilterParemeterCollection)</c> method is recommended as a much safer method of filtering data.
		/// </para>
		/// </remarks>
		/// <seealso cref="CuentasBancariasServiceBase.Find(Obvobex.Altrix.Data.IFilterParameterCollection)"/>
		/// <seealso cref="CuentasBancariasServiceBase.Find(Obvobex.Altrix.Data.IFilterParameterCollection, string)"/>		
		public virtual TList<CuentasBancarias> Find(string whereClause)
		{
			// The as cast gives null if Search returns anything other than a TList of this type,
			// including when the lookup failed.
			return ((IEntityServiceModel)this).Search(whereClause, null) as TList<CuentasBancarias>;
		}
		
		/// <summary>
		///	Find rows in the data source via a sql 'WHERE' clause and returns them as a CuentasBancarias List(TList)
		/// </summary>
		/// <param name="parameters">
		/// A set of constraints and filters defined using the <see cref="SqlFilterParameterCollection"/> class.
		/// </param>
		/// <returns>List of CuentasBancarias rows from the data source that match the filter.</returns>
		/// <seealso cref="CuentasBancariasServiceBase.Find(string)"/>
		/// <seealso cref="CuentasBancariasServiceBase.Find(Obvobex.Altrix.Data.IFilterParameterCollection, string)"/>
		public virtual TList<CuentasBancarias> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}
		
		/// <summary>
		///	Find rows in the data source via a sql 'WHERE' clause and returns them as a CuentasBancarias List(TList)
		/// </summary>
		/// <param name="parameters">
		/// A set of constraints and filters defined using the <see cref="SqlFilterParameterCollection"/> class.
		/// </param>
		/// <param name="orderBy">
		///	The order by clause of the query in the form of 'Column1=DESC;Column2=ASC". 
		/// </param>
		/// <returns>List of CuentasBancarias rows from the data source that match the filter.</returns>
		/// <remarks>
		///	The default behavior of the <c>Find(SqlFilterParameterCollection)</c> method is to filter data
		///	in the CuentasBancarias columns with a logical "and" clause and order by the the primary key. 
		/// </remarks>
		/// <example>
		///	The code below is an example of using the SqlFilterParameterCollection to apply filters
		///	to the Students dataset and to change the default for those filters from "and" to "or".
		///	<code>
		///		TList{CuentasBancarias} students = student_dal.Find( parameters, "Lastname=ASC;Firstname=ASC;Status=DESC" ); //will return none!
		///		parameters.SetJoinOperator( JoinOperatorType.Or ); 
		///	 	IList{CuentasBancarias} students = student_dal.Find( parameters );  // will contain all four students!	
		///	</code>
		///	In the code example above the default "and" for the Find method was changed to an "or".
		///	The code example is designed to produce the following SQL WHERE clause:
		///	<code> WHERE ([Lastname] = 'Davolio')  OR ([Lastname] = 'Fuller')  OR ([Lastname] = 'Leverling')  OR ([Lastname] = 'Peacock') ORDER BY Lastname ASC, Firstname ASC, Status DESC</code>
		///	For more affective searching of the database, it is recommened that you create a stored procedure that accepts the where clause as a filter parameter and searches the appropriate indices.
		/// </example>
		/// <seealso cref="CuentasBancariasServiceBase.Find(string)"/>		
		/// <seealso cref="CuentasBancariasServiceBase.Find(Obvobex.Altrix.Data.IFilterParameterCollection)"/>
		public virtual TList<CuentasBancarias> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<CuentasBancarias> _entity = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy is passed on unchanged; the remarks on this method describe the
				// default ordering the provider applies.
				_entity = provider.CuentasBancariasProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _entity;
		}
		
		
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a CuentasBancarias instance into the datasource for a single row.
		/// </summary>
		/// <param name="entity">A CuentasBancarias instance to be inserted into the Datasource.</param>		
		public override bool Insert(CuentasBancarias entity)
		{
			// Stays false if the insert throws and the policy swallows it, so false may mean an
			// error as well as "not inserted".
			bool retVal = false;
			bool isRetrievedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// isRetrievedTransaction tells HandleTransactionCommit whether this call owns the
				// transaction; a transaction taken from an outer scope is left for its owner to
				// commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRetrievedTransaction, out provider);
				retVal = provider.CuentasBancariasProvider.Insert(transactionManager, entity);
				// Sync runs before the commit and inside the try, so a sync failure rolls the
				// insert back. Sync also sees the change before it is committed.
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// When no ISyncService is registered the insert still commits, with no
				// synchronisation.
				service?.Sync(entity, "Insert");

				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}

			return retVal;
		}
		
		/// <summary>
		///	Inserts a collection of CuentasBancarias instances into the datasource for one or more rows.
		/// </summary>
		/// <param name="entityCollection">A list of CuentasBancarias instances to be inserted into the Datasource.</param>
		public virtual TList<CuentasBancarias> Insert(TList<CuentasBancarias> entityCollection)
		{
			bool isRetrievedTransaction = false;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRetrievedTransaction, out provider);
				// The list is built before the provider call, so Sync receives the entities
				// exactly as they were enumerated at that point.
				List<EntityBase> entities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				// The provider's return value is ignored; the same collection instance is returned
				// to the caller.
				provider.CuentasBancariasProvider.Insert(transactionManager, entityCollection);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// One Sync call covers the whole batch, and it runs before commit so a sync error
				// undoes every row.
				service?.Sync(entities, "Insert");
				
				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The input collection is returned even when the error was swallowed, so a returned
			// list does not prove the rows were written.
			return entityCollection;
		}
			
		#endregion
		
		#region Update Methods
		/// <summary>
		///	Updates an existing CuentasBancarias instance in the datasource.
		/// </summary>
		/// <remarks>
		///	One or more columns in the table will be updated with the changes made to the CuentasBancarias instance.
		///	In additions the columns on the entity that represents a Primary Key will also be used to determine the appropriate row to be updated.
		///	If you change a column that represents a Primary Key, the row WILL be updated and in most cases can can cause an exception.
		/// </remarks>
		/// <param name="entity">CuentasBancarias instance to update in the datasource.</param>
		public override bool Update(CuentasBancarias entity)
		{	
			bool retVal = false;
			bool isRetrievedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				// Commit is owned only when the transaction was started here; see
				// isRetrievedTransaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRetrievedTransaction, out provider);
				retVal = provider.CuentasBancariasProvider.Update(transactionManager, entity);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// Sync failure rolls back the update because it runs before the commit.
				service?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}

			return retVal;
		}
		
		/// <summary>
		///	Updates one or more existing CuentasBancarias instances in the datasource.
		/// </summary>
		/// <remarks>
		/// <para>
		///	One or more columns in the table will be updated with the changes made to the CuentasBancarias instance.
		///	In additions the columns on the entity that represents a Primary Key will also be used to determine the appropriate row to be updated.
		///	If you change a column that represents a Primary Key, the row WILL be updated and in most cases can can cause an exception.
		/// </para>
		/// <para>
		///	For best performance you should Update all CuentasBancarias instances within the entityCollection that have been modified prior to calling the <c>Update</c> method.
		///	By calling the <c>Update</c> method on all the modified CuentasBancarias instances and once in the data layer, the framework can reuse a cached preparation of your sql statement
		///	resulting in faster execution over calling <c>Update</c> each time prior to updating an element in the entityCollection.
		/// </para>
		/// </remarks>
		/// <param name="entityCollection">List of CuentasBancarias instances to update in the datasource.</param>
		public virtual TList<CuentasBancarias> Update(TList<CuentasBancarias> entityCollection)
		{
			bool isRetrievedTransaction = false;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// The whole batch shares one transaction, so a failure on any row rolls back all
				// of them.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRetrievedTransaction, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				provider.CuentasBancariasProvider.Update(transactionManager, entityCollection);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// Batch sync happens before commit; an exception here undoes the entire update.
				service?.Sync(entities, "Update");
				
				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned regardless of outcome when the error policy swallows the exception.
			return entityCollection;
		}
		
		#endregion Update Methods
		
		#region Save Methods
		/// <summary>
		///	Synchronously saves the <see cref="CuentasBancarias"/> instance to the database, whether or not the CuentasBancarias instance is New or Modified.
		/// </summary>
		/// <param name="entity">The <see cref="CuentasBancarias"/> instance to save to the database. This instance doesn't have to be
		///	New or Modified, but it must have a valid key (PK).</param>
		/// <returns>Returns the saved <see cref="CuentasBancarias"/> instance.</returns>
		/// <remarks>
		///	You may need to consider using <see cref="CuentasBancariasServiceBase.DeepSave(Obvobex.Altrix.Model.CuentasBancarias)"/> instead.
		/// </remarks>
		public override CuentasBancarias Save(CuentasBancarias entity)
		{
			bool isRetrievedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                     out isRetrievedTransaction, out provider);

                // Save inserts or updates as needed, but the sync call below always reports
                // "Update", even when the entity is new.
                provider.CuentasBancariasProvider.Save(transactionManager, entity);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// This runs before the commit, so a sync failure also undoes the save.
				service?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same instance is returned even if the save failed and the error was swallowed.
			return entity;
		}
		
		/// <summary>
		///	Synchronously saves the <see cref="CuentasBancarias"/> instances to the database, whether or not the CuentasBancarias instances are New or Modified.
		/// </summary>
		/// <param name="entityCollection">The <see cref="CuentasBancarias"/> instances to save to the database. These instances don't have to be
		///	New or Modified, but they must have a valid key (PK).</param>
		/// <returns>Returns the saved <see cref="CuentasBancarias"/> instances.</returns>
		/// <remarks>
		///	You may need to consider using <see cref="CuentasBancariasServiceBase.DeepSave(Obvobex.Altrix.Model.CuentasBancarias)"/> instead.
		/// </remarks>
		public virtual TList<CuentasBancarias> Save(TList<CuentasBancarias> entityCollection)
		{
			bool isRetrievedTransaction = false;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                     out isRetrievedTransaction, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				// Every item is reported to Sync as "Update", whatever the provider actually did
				// with it.
				provider.CuentasBancariasProvider.Save(transactionManager, entityCollection);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entities, "Update");
				
				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			// This is the input collection, returned whether or not the save succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a CuentasBancarias instance from the datasource.
		/// </summary>
		/// <param name="entity">The CuentasBancarias instance to be deleted from the datasource.</param>
		/// <remarks>
		///	<para>
		///	The CuentasBancarias entity to be deleted is filtered based on the unique constraints emitted
		///	by the columns that are primary keys in the CuentasBancarias table. Be sure that you have set the primary key properties
		///	on the <c>CuentasBancarias</c> instance even if you've changed the PK colums in the CuentasBancarias entity prior to calling this method
		///	otherwise, you will encounter an exception. To delete a ChildEntity before a ParentEntity, convert the type of this table to
		///	the ChildEntity type and call the native <c>Delete(CuentasBancarias)</c> method.
		///	</para>
		///	<para>
		///	To use a transaction, call Delete on the data layer (http://www.netTiers-mx.com/Wiki1062.aspx?title=0-Architecture/Services/#entity) instead.
		///	</para>
		/// </remarks>		
		public override bool Delete(CuentasBancarias entity)
		{
			bool retVal = false;
			bool isRetrievedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                     out isRetrievedTransaction, out provider);
				// retVal is false when the delete throws and the error is swallowed, so it cannot
				// tell a missing row from a failure.
				retVal = provider.CuentasBancariasProvider.Delete(transactionManager, entity);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// Delete is reported to Sync before commit; a sync error restores the row.
				service?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
		
		/// <summary>
		///	Deletes a list of CuentasBancarias instances from the datasource.
		///	The CuentasBancarias instances in the list are filtered based on the unique constraints emitted
		///	by the columns that are primary keys in the CuentasBancarias table. Be sure that you have set the primary key properties
		///	on the <c>CuentasBancarias</c> instances prior to calling this method otherwise you will encounter an exception.
		///	To delete a ChildEntity before a ParentEntity, convert the type of this table to
		///	the ChildEntity type and call the native <c>Delete(CuentasBancarias)</c> method.
		///	</summary>
		///	<param name="entityCollection">The list of CuentasBancarias instances to be deleted from the datasource.</param>
		///	<remarks>
		///	To use a transaction, call Delete on the data layer (http://www.netTiers-mx.com/Wiki1062.aspx?title=0-Architecture/Services/#entity) instead.
		///	</remarks>			
		public virtual TList<CuentasBancarias> Delete(TList<CuentasBancarias> entityCollection)
		{
			bool isRetrievedTransaction = false;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRetrievedTransaction, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}
				// Every entity in the batch is deleted and synced in one transaction.
				provider.CuentasBancariasProvider.Delete(transactionManager, entityCollection);
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entities, "Delete");
				
				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a row in the datasource based on the primary key defined by the CuentasBancariasKey instance.
		/// </summary>
		/// <remarks>
		/// <para>To use a transaction, call Delete on the data layer instead.</para>
		/// <para>To delete a ChildEntity before a ParentEntity, convert the type of this table to
		/// the ChildEntity type and call the native <c>Delete(CuentasBancarias)</c> method.</para>
		/// </remarks>
		public bool Delete(CuentasBancariasKey key)
		{
			// A null key throws NullReferenceException here, outside any transaction handling.
			return Delete(key.IdCuentaBancaria);
		}
		
		/// <summary>
		///	Deletes a row in the datasource based on the PK_CuentasBancarias index.
		///	To delete a ChildEntity before a ParentEntity, convert the type of this table to
		///	the ChildEntity type and call the native <c>Delete(CuentasBancarias)</c> method.
		/// </summary>
		/// <param name="_idCuentaBancaria">Key - string _idCuentaBancaria</param>
		/// <remarks>
		/// <para>To use a transaction, call Delete on the data layer instead.</para> 
		/// <para>To delete a ChildEntity before a ParentEntity, convert the type of this table to
		/// the ChildEntity type and call the native <c>Delete(CuentasBancarias)</c> method.</para>
		/// </remarks>
		public virtual bool Delete(System.String _idCuentaBancaria)
		{
			bool retVal = false;
			bool isRetrievedTransaction = false;
			
			
			TransactionManager transactionManager = null;
			
			try
			{	
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isRetrievedTransaction, out provider);			
				// Unlike the entity overloads, this key-only delete makes no ISyncService call, so
				// removals done this way are not reported to Sync.
				retVal = provider.CuentasBancariasProvider.Delete(transactionManager, _idCuentaBancaria);	
				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
		#endregion Delete Methods
		
		#region DeepLoad By Index Functions
		/// <summary>
		/// <para>Gets an instance of type <see cref="CuentasBancarias"/>.</para>
		/// deep loads the CuentasBancarias object passing in a custom LoadType enumeration and a custom array of child types.
		/// </summary>
		/// <param name="_idCuentaBancaria"></param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child to apply the Load options.</param>
		/// <returns></returns>
		public virtual CuentasBancarias DeepLoadByIdCuentaBancaria(System.String _idCuentaBancaria, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This flag is never read, so the current ambient transaction has no effect on this
			// method.
			bool isRetrievedTransaction = ConnectionScope.Current.HasTransaction;
			// The load and the deep load run as two separate service calls, each with its own
			// transaction setup.
			CuentasBancarias retVal = GetByIdCuentaBancaria(_idCuentaBancaria);
			// A missing row returns null and skips the deep load.
			if (retVal != null)
		    {
				this.DeepLoad(retVal, deep, deepLoadType, childTypes);
			}
			return retVal;
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Begin a "DeepLoad" operation.
		/// </summary>
		/// <param name="entity">An entity of type <see cref="CuentasBancarias"/> to load.</param>
		/// <remarks>
		/// This operation can be very "expensive" since there may be numerous SQL queries during the operation. We recommend using 
		///  <see cref="DataRepository"/> class to perform efficient querys for your various applications through the use of views or stored procedures.
		///  <para>
		///  To specify the operation, use one of the <see cref="DataRepository"/> DeepLoad methods.	
		///  </para>
		/// </remarks>		
		public virtual void DeepLoad(CuentasBancarias entity)
		{
			// Passing false with IncludeChildren and no child types applies the provider defaults
			// without recursing.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(CuentasBancarias entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		public virtual void DeepLoad(CuentasBancarias entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	    {
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// This is a read path, so nothing is committed here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.CuentasBancariasProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		public virtual void DeepLoad(TList<CuentasBancarias> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(TList<CuentasBancarias> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		public override void DeepLoad(TList<CuentasBancarias> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.CuentasBancariasProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
				
		#endregion
	
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the CuentasBancarias object.
		/// </summary>
		/// <param name="entity">CuentasBancarias instance</param>
		/// <returns>Success</returns>
		public override bool DeepSave(CuentasBancarias entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the CuentasBancarias object.
		/// </summary>
		/// <param name="entity">CuentasBancarias instance</param>
		/// <param name="deepSaveType">Enumeration of type CuentasBancariasSaveType</param>
		/// <param name="childTypes">Array of child types associated with CuentasBancariasSaveType</param>
		/// <returns>Success</returns>	
		public override bool DeepSave(CuentasBancarias entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool isRetrievedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                     out isRetrievedTransaction, out provider);
				// DeepSave, unlike Save, makes no ISyncService call, so graph saves done this way
				// are not reported to Sync.
				retVal = provider.CuentasBancariasProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the CuentasBancarias objects in the collection.
		/// </summary>
		/// <param name="entityCollection">CuentasBancarias collection</param>
		/// <returns>Success</returns>
		public virtual bool DeepSave(TList<CuentasBancarias> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the CuentasBancarias objects in the collection.
		/// </summary>
		/// <param name="entityCollection">CuentasBancarias collection</param>
		/// <param name="deepSaveType">Enumeration of type CuentasBancariasSaveType</param>
		/// <param name="childTypes">Array of child types associated with CuentasBancariasSaveType</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TList<CuentasBancarias> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool isRetrievedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,
				                     out isRetrievedTransaction, out provider);
				// Collection deep saves are not reported to Sync either; only the provider result
				// decides retVal.
				retVal = provider.CuentasBancariasProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isRetrievedTransaction);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, CuentasBancariasServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False after a swallowed error, so failure and a false provider result look the same
			// to the caller.
			return retVal;
		}
		#endregion DeepSave Methods
	

	}
} // end namespace

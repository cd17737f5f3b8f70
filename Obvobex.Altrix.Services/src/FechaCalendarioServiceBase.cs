using System;
using System.Xml.XPath;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides services for working with <see cref="FechaCalendario"/> objects.
	/// </summary>
	[DataObject(true), CLSCompliant(true)]
	public class FechaCalendarioServiceBase : ServiceBase<FechaCalendario, FechaCalendarioKey>, IEntityServiceModel
	{

		#region Constructors
		/// <summary>
		/// Creates an empty instance of the <see cref="FechaCalendario"/> class.
		/// </summary>
		public FechaCalendarioServiceBase() : base()
		{}


		#endregion Constructors

		#region Methods
		/// <summary>
		/// Creates a new <see cref="FechaCalendario"/> instance.<br />
		/// Sets the given values on its properties.<br />
		/// Does <b>not</b> save the new instance into the database.
		/// </summary>
		/// <returns>Returns a new <see cref="FechaCalendario"/> object.</returns>
		public static FechaCalendario CreateFechaCalendario(long _idCalendario, 
		System.DateTime _fecha, 
		System.Nullable<System.Int32> _idJornada, 
		System.Nullable<System.Int32> _idTipoFestivo, 
		System.Boolean _laborable)
		{
			FechaCalendario newEntity = new FechaCalendario();
			newEntity.IdCalendario = _idCalendario;
			newEntity.Fecha = _fecha;
			newEntity.IdJornada = _idJornada;
			newEntity.IdTipoFestivo = _idTipoFestivo;
			newEntity.Laborable = _laborable;
			return newEntity; 
		}


		#region GetByIdJornada

		/// <summary>
		/// Gets rows from the datasource based on the IX_FechaCalendario_3 index.
		/// </summary>
		/// <param name="_idJornada"></param>
		/// <returns>Returns a typed collection of <c>FechaCalendario</c> instances.</returns>
		/// <remarks>
		/// 	Consider using <see cref="Find(IFilterParameterCollection)"/> and 
		/// 	passing in the "IX_FechaCalendario_3" index name.
		/// </remarks>
		/// <exception cref="System.ArgumentException">An invalid <c>_idJornada</c> has been supplied.</exception>
		public virtual TList<FechaCalendario> GetByIdJornada(System.Nullable<System.Int32> _idJornada)
		{
			TList<FechaCalendario> entityList = null;
			SqlNetTiersProvider dataProvider;
    		TransactionManager transactionManager = null;
    		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				// The provider result is wrapped in a new TList, so callers get a separate list
				// object; if the lookup throws and the policy swallows the exception, null is
				// returned.
				entityList = new TList<FechaCalendario>(dataProvider.FechaCalendarioProvider.GetByIdJornada(transactionManager, _idJornada));
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			return entityList; 
		}

		#endregion

		#region GetByIdTipoFestivo

		/// <summary>
		/// Gets rows from the datasource based on the IX_FechaCalendario_4 index.
		/// </summary>
		/// <param name="_idTipoFestivo"></param>
		/// <returns>Returns a typed collection of <c>FechaCalendario</c> instances.</returns>
		/// <remarks>
		/// 	Consider using <see cref="Find(IFilterParameterCollection)"/> and 
		/// 	passing in the "IX_FechaCalendario_4" index name.
		/// </remarks>
		/// <exception cref="System.ArgumentException">An invalid <c>_idTipoFestivo</c> has been supplied.</exception>
		public virtual TList<FechaCalendario> GetByIdTipoFestivo(System.Nullable<System.Int32> _idTipoFestivo)
		{
			TList<FechaCalendario> entityList = null;
			SqlNetTiersProvider dataProvider;
    		TransactionManager transactionManager = null;
    		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				// As with GetByIdJornada, the provider result is wrapped in a new TList, and a
				// swallowed exception leaves entityList null.
				entityList = new TList<FechaCalendario>(dataProvider.FechaCalendarioProvider.GetByIdTipoFestivo(transactionManager, _idTipoFestivo));
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			return entityList; 
		}

		#endregion

		#region IGetByPrimaryKey

		/// <summary>
		///		Gets a FechaCalendario object from the IdCalendario, Fecha columns with the given primary key parameters.
		/// </summary>
		/// <param name="key"><see cref="FechaCalendarioKey"/> object instance related with the values corresponding the columns IdCalendario, Fecha.</param>
		/// <returns>Returns a <see cref="FechaCalendario"/> instance.</returns>
		/// <remarks>
		/// Internally, this implementation calls the <see cref="GetByIdCalendarioFecha(System.Int64, System.DateTime)"/> method.
		/// </remarks>
		/// <exception cref="System.ArgumentException">The specified primary key object isn't valid.</exception>
		public override FechaCalendario Get(FechaCalendarioKey key)
		{
			// The key must not be null; its two parts are passed straight through as the composite
			// primary key.
			return GetByIdCalendarioFecha(key.IdCalendario, key.Fecha);
		}
		#endregion IGetByPrimaryKey

		#region GetByIdCalendario

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_FechaCalendario index.
		/// </summary>
		/// <param name="_idCalendario"></param>
		/// <returns>Returns a typed collection of FechaCalendario objects.</returns>
		/// <remarks>
		/// 	Consider using <see cref="Find(IFilterParameterCollection)"/> and passing in the "PK_FechaCalendario" index name.
		/// </remarks>
		/// <exception cref="System.ArgumentException">An invalid _idCalendario has been supplied.</exception>
		public virtual TList<FechaCalendario> GetByIdCalendario(System.Int64 _idCalendario)
		{
			SqlNetTiersProvider dataProvider;
    		TransactionManager transactionManager;
			TList<FechaCalendario> entityList;
			
			transactionManager = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				entityList = dataProvider.FechaCalendarioProvider.GetByIdCalendario(transactionManager, _idCalendario);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
				// Returning null here is only reached when the exception policy swallows the
				// error, so callers must handle a null list, not just an empty one.
				return null;
			}
			return entityList; 
		}
		#endregion
		
		#region GetByIdCalendarioFecha
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_FechaCalendario index.
		/// </summary>
		/// <param name="_idCalendario"></param>
		/// <param name="_fecha"></param>
		/// <returns>Returns an instance of <see cref="FechaCalendario"/>.</returns>
		/// <remarks>	Consider using <see cref="Find(IFilterParameterCollection)"/> and passing in the "PK_FechaCalendario" index name.</remarks>
		/// <exception cref="System.ArgumentException">An invalid _idCalendario has been supplied.</exception>
		public virtual FechaCalendario GetByIdCalendarioFecha(System.Int64 _idCalendario, System.DateTime _fecha)
		{
			SqlNetTiersProvider dataProvider;
    		TransactionManager transactionManager;
    		FechaCalendario entity = null;
			
			transactionManager = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				entity = dataProvider.FechaCalendarioProvider.GetByIdCalendarioFecha(transactionManager, _idCalendario, _fecha);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
				// A null result means either no row with that calendar and date exists or a
				// swallowed error; callers cannot tell the two apart.
				return null;
			}
			
			return entity;				
		}
		#endregion GetByIdCalendarioFecha

		#endregion Methods
		
		#region IEntityServiceModel interface implementation

		#region Get
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		#endregion

		#region Add
		public virtual object Add()
		{
			return AppService.Create<FechaCalendario>();
		}
		#endregion

		#region Save
		public void SaveEntity(object entity)
		{
			this.Save((FechaCalendario)entity);
		}
		#endregion

		#region Delete
		public bool DeleteEntity(object entity)
		{
			return this.Delete((FechaCalendario)entity);
		}
		#endregion

		#region Cancel
		/// <summary>
		/// Cancels (logically) the specified entity.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			// Cancela la instancia.
			AppService.CancelInstance(entity);
		}
		#endregion
		
		#region GetByPrimaryKey
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without any reflection call.
			if (key == null)
			{
				return null;
			}

			object retObj = null;
			
			try
			{
				// The key must be an object array holding a long and a DateTime in that order,
				// matching GetByIdCalendarioFecha; another shape makes the cast or the binding
				// fail.
				retObj = this.GetType().InvokeMember(
					"GetByIdCalendarioFecha", 
					BindingFlags.Instance|BindingFlags.Public|BindingFlags.InvokeMethod, 
					null, 
					this, 
					(object[])key
					);
			}
			catch
			{
				// Any failure, including a bad key shape or a data error, is turned into null, so
				// a wrong key looks the same as a missing row.
				retObj = null;
			}

			return retObj;
		}
		#endregion

		#region Search
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parms = new SqlFilterParameterCollection();
			parms.FilterExpression = whereClause;
			return this.Find(parms, orderBy);
		}
		#endregion

		#region GetEntityType
		public System.Type GetEntityType()
		{
			return typeof(FechaCalendario);
		}
		#endregion
		#endregion

		#region GetAll
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of FechaCalendario objects.</returns>
		public override TList<FechaCalendario> GetAll()
		{
			SqlNetTiersProvider dataProvider;
    		TransactionManager transactionManager;
    		TList<FechaCalendario> entityList;
			
			transactionManager = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				entityList = dataProvider.FechaCalendarioProvider.GetAll(transactionManager);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
				return null;
			}
			
			return entityList; 
		}
		
		#endregion
		
		public virtual TList<FechaCalendario> Find(string whereClause)
		{
			// Search returns null on a swallowed error; the as cast then yields null as well.
			return this.Search(whereClause, null) as TList<FechaCalendario>;
		}
		
		public virtual TList<FechaCalendario> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the overload with orderBy; a bare null would be ambiguous
			// between the overloads.
			return this.Find(parameters, (string) null);
		}
		
		#region Find
		/// <summary>
		///	Returns a collection of <see cref="FechaCalendario"/> objects.
		/// You must supply a valid filter/where clause, the underlying stored procedure must support filtering.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> <see cref="IFilterParameter"/> instance.</param>
		/// <param name="orderBy"> A comma separated list of fields and sort orders.<br/> 
		/// Sample supported syntax: 
		/// <br/>"IdCalendario ASC, LastName DESC, FirstName ASC".
		/// </param>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Use single quotes around strings.
		/// </remarks>
		/// <returns>Returns a typed collection of <see cref="FechaCalendario"/> objects.</returns>
		public virtual TList<FechaCalendario> Find(IFilterParameterCollection parameters, string orderBy) 
		{
			SqlNetTiersProvider dataProvider;
    		TransactionManager transactionManager;
    		TList<FechaCalendario> entityList;
			
			transactionManager = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// The filter expression is passed on as given, so the whereClause must already be
				// valid for the provider, with operators in capitals and strings in single quotes.
				entityList = dataProvider.FechaCalendarioProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
				return null;
			}
			
			return entityList; 
		}
		#endregion
		
		
		#region Insert
		/// <summary>
		/// Inserts a <see cref="FechaCalendario"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="FechaCalendario"/> instance.</param>
		/// <returns>		
		/// If the insert into the datasource is successful then it returns a <c>true</c>, otherwise a <c>false</c>.
		/// </returns>
		public override bool Insert(FechaCalendario entity)
		{
    		bool success = false;
			bool isTransactional = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);

				success = dataProvider.FechaCalendarioProvider.Insert(transactionManager, entity);
				
				    // Sync runs inside the transaction before commit, so a sync failure rolls the
				    // insert back; if no ISyncService is registered, the step is skipped.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			
			// False can mean either that the provider reported failure or that an exception was
			// swallowed by the policy.
			return success;
		}
		
		/// <summary>
		/// Inserts multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">List of <c>FechaCalendario</c> instances.</param>
		/// <returns>Returns the given collection.</returns>
		public virtual TList<FechaCalendario> Insert(TList<FechaCalendario> entityCollection)
		{
			bool isTransactional = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);
				
				// The entities are copied to a separate list before the insert, so sync receives
				// the same items even if the provider alters the collection.
				var log = new List<EntityBase>();
				foreach (FechaCalendario entity in entityCollection)
				{
					log.Add(entity);
				}
				dataProvider.FechaCalendarioProvider.Insert(transactionManager, entityCollection);
				
				    // One sync call covers the whole batch; a failure rolls back every row
				    // inserted in this transaction.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(log, "Insert");
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Update
		/// <summary>
		///	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="FechaCalendario"/> instance.</param>
		/// <returns>		
		/// Returns true if the update is successful.
		/// </returns>
		public override bool Update(FechaCalendario entity)
		{
			bool success = false;
			bool isTransactional = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);
				
				success = dataProvider.FechaCalendarioProvider.Update(transactionManager, entity);
				
				    // Sync failure rolls the update back because it happens before commit.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);	
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		/// <summary>
		/// Saves a list of records to the datasource.
		/// </summary>
		/// <param name="entityCollection">List of <c>FechaCalendario</c> instances.</param>
		/// <returns>Returns the given collection.</returns>
		/// <remarks>
		/// The PK property in each entity must be set to an appropriate value.
		/// </remarks>
		public virtual TList<FechaCalendario> Update(TList<FechaCalendario> entityCollection)
		{
			bool isTransactional = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);
				
				var log = new List<EntityBase>();
				foreach (FechaCalendario entity in entityCollection)
				{
					log.Add(entity);
				}
				dataProvider.FechaCalendarioProvider.Update(transactionManager, entityCollection);
				
				    // The whole batch is synced as "Update" in one call, before commit.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(log, "Update");
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);	
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Save
		public override FechaCalendario Save(FechaCalendario entity)
		{
			bool isTransactional = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);

			    // Save may insert or update, but sync is always told "Update", even for a new row.
			    dataProvider.FechaCalendarioProvider.Save(transactionManager, entity);
			        AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		/// Saves a list of records to the datasource.
		/// </summary>
		/// <param name="entityCollection">List of <c>FechaCalendario</c> instances.</param>
		/// <returns>Returns the given collection.</returns>
		public virtual TList<FechaCalendario> Save(TList<FechaCalendario> entityCollection)
		{
			bool isTransactional = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);
				
				var log = new List<EntityBase>();
				foreach (FechaCalendario entity in entityCollection)
				{
					log.Add(entity);
				}
				dataProvider.FechaCalendarioProvider.Save(transactionManager, entityCollection);
				
				    // The whole batch is reported as "Update" whatever the provider did to each
				    // row.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(log, "Update");
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Delete
		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">A <c>FechaCalendario</c> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		public override bool Delete(FechaCalendario entity)
		{
			bool success = false;
			bool isTransactional = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);

				success = dataProvider.FechaCalendarioProvider.Delete(transactionManager, entity);
				
				    // Sync runs after the row is deleted but before commit, so the entity still
				    // holds its values when synced.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);		
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		
		/// <summary>
		/// Deletes multiple rows from the datasource.
		/// </summary>
		/// <param name="entityCollection">List of <c>FechaCalendario</c> instances.</param>
		/// <returns>Returns the given collection.</returns>
		public virtual TList<FechaCalendario> Delete(TList<FechaCalendario> entityCollection)
		{
			bool isTransactional = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);
				
				var log = new List<EntityBase>();
				foreach (FechaCalendario entity in entityCollection)
				{
					log.Add(entity);
				}
				dataProvider.FechaCalendarioProvider.Delete(transactionManager, entityCollection);
				
				    // One "Delete" sync call covers the whole batch; a failure rolls back all the
				    // deletes.
				    AltrixApp.Services.Get<ISyncService>()?.Sync(log, "Delete");
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);		
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion
	
		#region Helper Functions
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key"><see cref="FechaCalendarioKey"/> key object to identify the value of the row to delete.</param>
		/// <returns>Returns true is the operation succeeds.</returns>
		public bool Delete(FechaCalendarioKey key)
		{
			// The key must not be null.
			return Delete(key.IdCalendario, key.Fecha);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCalendario"></param>
		/// <param name="_fecha"></param>
		/// <returns>Returns true is the operation succeeds.</returns>
		/// <remarks>
		/// The data provider is used to delete a row in the DataSource.
		/// </remarks>
		public virtual bool Delete(System.Int64 _idCalendario, System.DateTime _fecha)
		{
			bool isTransactional = false;
			bool success = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);
				
				// Unlike Delete(entity), this overload makes no sync call, so the synchronisation
				// service is not told of deletions made by key.
				success = dataProvider.FechaCalendarioProvider.Delete(transactionManager, _idCalendario, _fecha);		
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);	
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		#endregion Helper Functions

		#region GetAllInheritedDays - works with Stored Procedures only!
		
		public virtual TList<FechaCalendario> GetAllInheritedDays(System.Nullable<System.Int32> idCalendario)
		{
					bool hasChangedTM = false;
			TList<FechaCalendario> entityList = null;
			
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider dataProvider = null;
			try
			{
				// hasChangedTM is read but never used afterwards.
				hasChangedTM = ConnectionScope.Current.HasTransaction;
				// Unlike the other reads, this joins or creates the transaction through
				// ConnectionScope directly, with noTranByDefault deciding whether a new one is
				// opened.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;

				// A null idCalendario is passed on to the provider as is.
				entityList = dataProvider.FechaCalendarioProvider.GetAllInheritedDays(transactionManager, idCalendario);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
				// A null return means the error was swallowed by the exception policy.
				return null;
			}
			
			return entityList; 
		}
		#endregion
		
		#region GetAllMarkedDays - works with Stored Procedures only!
		
		public virtual TList<FechaCalendario> GetAllMarkedDays(System.Nullable<System.Int64> idCalendario, System.Nullable<System.DateTime> desde, System.Nullable<System.DateTime> hasta)
		{
					bool hasChangedTM = false;
			TList<FechaCalendario> entityList = null;
			
		    TransactionManager transactionManager = null;
		    SqlNetTiersProvider dataProvider = null;
			try
			{
				hasChangedTM = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			    dataProvider = ConnectionScope.Current.DataProvider;

				// Any of the three filters may be null and is passed on unchanged to the provider;
				// desde and hasta bound the date range.
				entityList = dataProvider.FechaCalendarioProvider.GetAllMarkedDays(transactionManager, idCalendario, desde, hasta);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
				// A null return means the error was swallowed; an empty list means no marked days
				// were found.
				return null;
			}
			
			return entityList; 
		}
		#endregion
		
		#region DeepLoad Methods

		#region DeepLoadByIdCalendario

		/// <summary>
		/// Deep Loads by Key.
		/// </summary>
		/// <param name="_idCalendario"></param>
		/// <returns>Returns a collection of <c>FechaCalendario</c> objects.</returns>
		/// <exception cref="System.ArgumentException">An invalid <c>_idCalendario</c> has been supplied.</exception>
		/// <remarks>
		/// Based on a composite key, this method will return more than one row, therefore it returns a collection of FechaCalendario objects.
		/// </remarks>
		public virtual TList<FechaCalendario> DeepLoadByIdCalendario(System.Int64 _idCalendario, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
					bool hasChangedTM = ConnectionScope.Current.HasTransaction;

		    // GetByIdCalendario returns null only on a swallowed error, so the null check skips
		    // deep loading in that case.
		    TList<FechaCalendario> entity = GetByIdCalendario(_idCalendario);
			
			if (entity != null)
			{
				// call base class Deep Loading method
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}

		#endregion

		#region DeepLoadByIdCalendarioFecha

		/// <summary>
		/// Deep Loads by Key.
		/// </summary>
		/// <param name="_idCalendario"></param>
		/// <param name="_fecha"></param>
		/// <returns>Returns an instance of <c>FechaCalendario</c>.</returns>
		/// <exception cref="System.ArgumentException">An invalid <c>_idCalendario</c> has been supplied.</exception>
		public virtual FechaCalendario DeepLoadByIdCalendarioFecha(System.Int64 _idCalendario, System.DateTime _fecha, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
					bool hasChangedTM = ConnectionScope.Current.HasTransaction;

		    // Null when no row exists for that calendar and date, or when an error was swallowed;
		    // deep loading is then skipped.
		    FechaCalendario entity = GetByIdCalendarioFecha(_idCalendario, _fecha);
			
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}

		#endregion

		#region DeepLoad

		/// <summary>
		/// <para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</para>
		/// </summary>
		/// <remarks>
		/// <para>
		///		The <see cref="DeepLoadType"/> enumeration determines how the object graph is walked during
		///		the deep load. Using <code>DeepLoadType.IncludeChildren</code> you can explicitly choose
		///		which properties that should be loaded, while <code>DeepLoadType.ExcludeChildren</code>
		///		loades all properties except the ones specified.
		///	</para>
		/// </remarks>
		/// <param name="entity"><see cref="FechaCalendario"/> instance.</param>
		public virtual void DeepLoad(FechaCalendario entity)
		{
			// An empty type list with IncludeChildren and deep set to false loads no listed child
			// types.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// <para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</para>
		/// </summary>
		/// <remarks>
		/// <para>
		///		The <see cref="DeepLoadType"/> enumeration determines how the object graph is walked during
		///		the deep load. Using <code>DeepLoadType.IncludeChildren</code> you can explicitly choose
		///		which properties that should be loaded, while <code>DeepLoadType.ExcludeChildren</code>
		///		loades all properties except the ones specified.
		///	</para>
		/// </remarks>
		/// <param name="entity"><see cref="FechaCalendario"/> instance.</param>
		/// <param name="deep">If true; sets Level 2 properties to null.</param>
		public virtual void DeepLoad(FechaCalendario entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// <para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</para>
		/// </summary>
		/// <remarks>
		/// <para>
		///		The <see cref="DeepLoadType"/> enumeration determines how the object graph is walked during
		///		the deep load. Using <code>DeepLoadType.IncludeChildren</code> you can explicitly choose
		///		which properties that should be loaded, while <code>DeepLoadType.ExcludeChildren</code>
		///		loades all properties except the ones specified.
		///	</para>
		/// </remarks>
		/// <param name="entity"><see cref="FechaCalendario"/> instance.</param>
		/// <param name="deep">If true; sets Level 2 properties to null.</param>
		/// <param name="deepLoadType">Type used to determine how to load <br/> the collection</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array used in conjunction with <br/> the DeepLoadType enumeration.</param>
		public virtual void DeepLoad(FechaCalendario entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SqlNetTiersProvider dataProvider;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);				

				// Errors swallowed by the policy leave the entity partly loaded with no signal to
				// the caller.
				dataProvider.FechaCalendarioProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// The <see cref="DeepLoadType"/> enumeration determines how the object graph is walked during
		/// the deep load. Using <code>DeepLoadType.IncludeChildren</code> you can explicitly choose
		/// which properties that should be loaded, while <code>DeepLoadType.ExcludeChildren</code>
		/// loades all properties except the ones specified.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{T}"/> with values to be updated.</param>
		public virtual void DeepLoad(TList<FechaCalendario> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// The <see cref="DeepLoadType"/> enumeration determines how the object graph is walked during
		/// the deep load. Using <code>DeepLoadType.IncludeChildren</code> you can explicitly choose
		/// which properties that should be loaded, while <code>DeepLoadType.ExcludeChildren</code>
		/// loades all properties except the ones specified.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{T}"/> with values to be updated.</param>
		/// <param name="deep">If true; sets Level 2 properties to null.</param>
		public virtual void DeepLoad(TList<FechaCalendario> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// The <see cref="DeepLoadType"/> enumeration determines how the object graph is walked during
		/// the deep load. Using <code>DeepLoadType.IncludeChildren</code> you can explicitly choose
		/// which properties that should be loaded, while <code>DeepLoadType.ExcludeChildren</code>
		/// loades all properties except the ones specified.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{T}"/> with values to be updated.</param>
		/// <param name="deep">If true; sets Level 2 properties to null.</param>
		/// <param name="deepLoadType">Type used to determine how to load <br/> the collection</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array used in conjunction with <br/> the DeepLoadType enumeration.</param>
		public override void DeepLoad(TList<FechaCalendario> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
			SqlNetTiersProvider dataProvider;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);				

				// As with the single entity, a swallowed error leaves the collection partly
				// loaded.
				dataProvider.FechaCalendarioProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
		}

		#endregion
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="FechaCalendario"/> object.
		/// </summary>
		/// <param name="entity"><see cref="FechaCalendario"/> instance.</param>
		public override bool DeepSave(FechaCalendario entity)
		{
			// Deep saves make no sync call, unlike Insert, Update, Save and Delete.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="entity"><see cref="FechaCalendario"/> instance.</param>
		public override bool DeepSave(FechaCalendario entity, DeepSaveType deepSaveType, params System.Type[] childTypes) 
		{
			bool isTransactional = false;
			bool success = false;
			TransactionManager transactionManager = null;	
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);				

				// Commit happens only if this method opened the transaction.
				success = dataProvider.FechaCalendarioProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			
			return success;
		}

		/// <summary>
		/// Deep Saves a <see cref="TList{T}"/> of T objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{T}"/> instance.</param>
		public virtual bool DeepSave(TList<FechaCalendario> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Saves a <see cref="TList{T}"/> of T objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{T}"/> instance.</param>
		public override bool DeepSave(TList<FechaCalendario> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes) 
		{
			bool isTransactional = false;
			bool success = false;
			TransactionManager transactionManager = null;	
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactional, out dataProvider);				

				// False can also come from a swallowed exception after rollback.
				success = dataProvider.FechaCalendarioProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Commit
				HandleTransactionCommit(transactionManager, isTransactional);
			}
			catch (Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}
			
			return success;
		}
		

		#endregion
	} // end class
	
} // end namespace

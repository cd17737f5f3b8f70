using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the service layer resposible for Titulacion business logic.	
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class TitulacionServiceBase : ServiceBase<Titulacion, TitulacionKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the TitulacionServiceBase class.
		/// </summary>
		public TitulacionServiceBase() : base()
		{
		}

		#endregion Constructors

		#region Factory Method

		/// <summary>
		/// 	Creates a new <see cref="Titulacion"/> instance.
		/// </summary>
		public static Titulacion CreateTitulacion(String _idTitulacion, String _titulacion)
		{
			// Only the id and name are set. Every other property keeps its constructor default.
			Titulacion newInstance = new Titulacion();
			newInstance.IdTitulacion = _idTitulacion;
			newInstance.Titulacion = _titulacion;
			return newInstance;
		}

		#endregion Factory Method

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a Titulacion object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="key">The Titulacion key.</param>
		/// <returns>A Titulacion object that matches the specified primary key.</returns>
		/// <remarks>
		///		The DataRepository is the layer that the business components of an  software's solution 
		///		have to work with in order to load data from the DataSource. Internally it is
		///		a wrapper class that makes call to the data access class for the specified table. 
		///		It then employs mapping functions if it's mapped to a DataSource other than the database
		///		(see layered architecture for more details).
		/// </remarks>
		public override Titulacion Get(TitulacionKey key)
		{
			// A null key throws NullReferenceException before any database access.
			return GetByIdTitulacion(key.IdTitulacion);
		}
		
		/// <summary>
		/// 	Gets a Titulacion object from the DataSource based on its unique index.
		/// </summary>
		/// <param name="_idTitulacion">Description: Descripción de la Titulacion</param>
		/// <returns>Returns a Titulacion object.</returns>
		/// <remarks>
		///		The DataRepository is the layer that the business components of an  software's solution 
		///		have to work with in order to load data from the DataSource. Internally it is
		///		a wrapper class that makes call to the data access class for the specified table. 
		///		It then employs mapping functions if it's mapped to a DataSource other than the database
		///		(see layered architecture for more details).
		/// </remarks>
		public virtual Titulacion GetByIdTitulacion(System.String _idTitulacion)
		{
			Titulacion entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// Read methods use the setup overload without isConnectionShared and never commit.
				// A failure still goes through HandleTransactionRollback.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entity = _provider.TitulacionProvider.GetByIdTitulacion(transactionManager, _idTitulacion);
			}
			catch(System.Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				// HandleException decides from the layer policy whether to rethrow. When it does
				// not, the method returns null, so callers cannot tell a swallowed failure from
				// "no row with this id".
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			return entity;
		}
		#endregion

		#region Get Methods

		/// <summary>
		/// 	Gets a TList of Titulacion objects from the database.
		/// </summary>
		/// <returns>
		/// 	A TList object that contains the collection based on the values in the database.
		/// </returns>
		/// <remarks>
		///		The DataRepository is the layer that the business components of an  software's solution have to work with 
		///		in order to load data from the DataSource. Internally it is
		///		a wrapper class that makes call to the data access class. It then employs mapping 
		///		functions if it's mapped to a DataSource other than the database
		///		(a discussion of layered architecture is beyond the scope of this comment).
		/// </remarks>
		public IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		/// 	Create a new object of type Titulacion and return it in a IList.
		/// </summary>
		/// <remarks>
		///		Returns a new instance of the Titulacion class that maps to the table in the database.
		/// </remarks>
		public virtual object Add()
		{
			// The instance is created through AppService and is not saved until it is passed to
			// Save or Insert.
			return AppService.Create<Titulacion>();
		}

		
		/// <summary>
		/// 	Saves a specified entity to the datasource.
		/// </summary>
		/// <param name="entity">The Titulacion instance to be saved.</param>
		/// <remarks>
		///		The DataRepository is the layer that the business components of an  software's solution 
		///		have to work with in order to load data from the DataSource. Internally it is
		///		a wrapper class that makes call to the data access class for the specified table. 
		///		It then employs mapping functions if it's mapped to a DataSource other than the database
		///		(see layered architecture for more details).
		/// </remarks>
		public void SaveEntity(object entity)
		{
			// Any object that is not a Titulacion throws InvalidCastException before the save
			// starts.
			Save((Titulacion)entity);
		}
		
		/// <summary>
		/// 	Delete the object in the underlying database.
		/// </summary>
		/// <param name="entity">Titulacion object to delete.</param>
		/// <returns>
		///		Returns a boolean indicating whether the operation was successful or not.
		/// </returns>
		public bool DeleteEntity(object entity)
		{
			// The cast fails with InvalidCastException for any other type. A null entity passes
			// the cast and reaches Delete.
			return Delete((Titulacion)entity);
		}

		/// <summary>
		/// 	Cancel all pending changes in the session given object.
		/// </summary>
		/// <param name="entity">Object to cancel.</param>
		/// <remarks>
		/// 	Objects are not immediately persisted to the database. Instead the changes are tracked internally
		/// 	and persisted to the database when the session is committed. 
		/// 	It is absolutely imperative to ensure that all references to the <paramref name="entity"/> object
		/// 	are removed to guarantee that the session may not accidentally persist (refer to <see ref="NetTiersService.Save"/> to 
		///		understand how tracking is done).
		/// 	It is recommended that all objects that must be commited to the database in the session is loaded using a different instance.
		/// </remarks>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		///		Gets a Titulacion object from the datasource using a key represented as an <see cref="System.object"/> object.
		/// </summary>
		/// <param name="key">
		///		The key of the <see cref="System.object"/> type.
		/// </param>
		/// <returns>
		/// 	Returns an <see cref="Object"/> instance that matches the specified primary key.
		/// </returns>
		/// <exception cref="System.ArgumentException">
		///		Thrown when the supplied <paramref name="key">key</paramref> is not of the expected type.
		/// </exception>
		public object GetByPrimaryKey(object key)
		{
			// A null key short-circuits to null without opening a transaction.
			if (key == null) 
				return null;
			
			// The cast requires a string key. Any other type throws InvalidCastException.
			return GetByIdTitulacion((System.String)key);
		}

		/// <summary>
		/// 	Gets records from the datasource using a <paramref name="whereClause"/>.
		/// 	To implement paging, set the <see cref="CurrentPageIndex"/>  and <see cref="PageSize"/> property.
		/// </summary>
		/// <param name="whereClause">A valid SQL where clause (exempt the keyword 'where').</param>
		/// <param name="orderBy">A valid SQL order by clause (exempt the keyword 'order by').</param>
		/// <returns>
		/// 	Returns a generic collection object supporting the <see cref="System.Collections.IList"/> interface.
		/// </returns>
		/// <remarks>
		///		The DataRepository is the layer that the business components of an  software's solution 
		///		have to work with in order to load data from the DataSource. Internally it is
		///		a wrapper class that makes call to the data access class for the specified table. 
		///		It then employs mapping functions if it's mapped to a DataSource other than the database
		///		(see layered architecture for more details).
		/// </remarks>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as the filter expression unchanged, so it must
			// already be valid SQL without the WHERE keyword.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// 	Gets the System.Type of the underlying entity.
		/// </summary>
		/// <returns>A System.Type.</returns>
		public Type GetEntityType()
		{
			return typeof(Titulacion);
		}

		/// <summary>
		/// 	Gets all Titulacion objects.
		/// </summary>
		/// <returns>A TList&lt;Titulacion&gt; class.</returns>
		public override TList<Titulacion> GetAll()
		{
			TList<Titulacion> returnValue = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				returnValue = _provider.TitulacionProvider.GetAll(transactionManager);				
			}
			catch(System.Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnValue;

		}
		
		/// <summary>
		/// 	Find Titulacion objects.
		/// </summary>
		/// <returns>A TList&lt;Titulacion&gt; class.</returns>
		public virtual TList<Titulacion> Find(string whereClause)
		{
			// The cast is valid because Search returns what Find(parameters, orderBy) returns. A
			// null orderBy leaves the provider's default ordering.
			return (TList<Titulacion>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Find Titulacion objects.
		/// </summary>
		/// <returns>A TList&lt;Titulacion&gt; class.</returns>
		public virtual TList<Titulacion> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Find Titulacion objects.
		/// </summary>
		/// <returns>A TList&lt;Titulacion&gt; class.</returns>
		public virtual TList<Titulacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null; 
			TList<Titulacion> returnValue = null;
			SqlNetTiersProvider _provider = null;
						
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				returnValue = _provider.TitulacionProvider.Find(transactionManager, parameters, orderBy);					
			}
			catch(System.Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnValue;		
		}
		#endregion
	
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Titulacion object using a SqlTransaction object.
		/// 	Should be called with a transactional <paramref name="provider"/>.
		/// </summary>
		/// <returns>True if operation is successfull.</returns>
		/// <remarks>
		/// 	After inserting a row, any Identity columns in the source TEntity object are updated 
		/// with the actual values.
		/// </remarks>
		public override bool Insert(Titulacion entity)
		{
			bool returnValue = false;
			bool isConnectionShared = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				returnValue = _provider.TitulacionProvider.Insert(transactionManager, entity);
				
				// Sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// The sync call runs before the commit and inside the try, so an exception from
				// the sync service rolls back the insert. When no ISyncService is registered, the
				// null-conditional call skips sync and the insert still commits.
				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				// When the policy swallows the exception, returnValue stays false.
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnValue;		
		}
		
		/// <summary>
		/// 	Inserts multiple rows into the database using a transaction.
		/// </summary>
		/// <param name="entityCollection">The Titulacion collection to insert.</param>
		public virtual TList<Titulacion> Insert(TList<Titulacion> entityCollection)
		{
			bool isConnectionShared = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				// Add to sync
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase eb in entityCollection)
				{
					changedEntities.Add(eb);
				}
				_provider.TitulacionProvider.Insert(transactionManager, entityCollection);
				// Sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Insert");

				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			// The same collection instance is always returned, even when the exception policy
			// swallows a failure. The return value is therefore no sign of success.
			return entityCollection;
		}


		#endregion
		
		#region Update Methods 
		/// <summary>
		/// 	Updates an existing Titulacion object using a transaction if appropriate.
		/// </summary>
		/// <param name="entity">Titulacion object.</param>
		/// <returns>A boolean <c>True</c> indicating success or failure.</returns>
		/// <remarks> 
		/// 	Currently Only called by the Save method of the base Save methods.
		/// </remarks>
		public override bool Update(Titulacion entity)
		{
			bool returnValue = false;
			bool isConnectionShared = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				returnValue = _provider.TitulacionProvider.Update(transactionManager, entity);

				// Sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnValue;		
		}

		/// <summary>
		/// 	Updates a collection of existing Titulacion objects using a transaction if applicable.
		/// 	This method only calls <see cref="Update(Titulacion entity)"/> for each item in the collection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Titulacion&gt; object to update.</param>
		/// <returns>A boolean <c>True</c> indicating success or failure.</returns>
		
		public virtual TList<Titulacion> Update(TList<Titulacion> entityCollection)
		{
			bool isConnectionShared = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				// Add to sync
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase eb in entityCollection)
				{
					changedEntities.Add(eb);
				}
				_provider.TitulacionProvider.Update(transactionManager, entityCollection);
				// Sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Update");

				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			return entityCollection;
		}
		
		/// <summary>
		///  Saves a specified entity to the DataSource.
		/// </summary>
		/// <remarks>
		///	<para>In SQL, save means UPDATE if the primary key exists or INSERT if the primary key is 1.</para>
		///	<para>For other DataSource, save means insert or update given the type of key value the DataSource support. Also the value of the primary key
		///		passed to TitulacionService is used to save the entity. The database must be configured to use a Identity Column.</para>
		///	<para>Define an IDENTITY column by using the IDENTITY keyword. This has the syntax:</para>
		///	<code>
		///	&lt;column_name&gt; IDENTITY(&lt;seed&gt;, &lt;increment&gt;)
		///	</code>
		///		<para>
		///		<c>&lt;seed&gt;</c>
		///		Specifies the initial value loaded into the table when it is populated with data. If seed=0 the INSERT will be sent to the DataSource.</para>
		///		<para>
		///		<c>&lt;increment&gt;</c>
		///		Specifies the increment added to the seed to create the next IDENTITY value in the table. Can be a negative value.</para>
		/// </remarks>	
		/// <returns>true if entity is updated</returns>
		public override Titulacion Save(Titulacion entity)
		{
			bool isConnectionShared = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				_provider.TitulacionProvider.Save(transactionManager, entity);

				// Sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			return entity;
		}
		
		/// <summary>
		/// 	Saves a collection of existing Titulacion objects using a transaction if applicable.
		/// 	This method only calls Save(Titulacion entity) for each item in the collection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Titulacion&gt; object to save.</param>
		/// <returns>A boolean <c>True</c> indicating success or failure.</returns>
		/// <remarks> 
		/// 	Currently only called by the SaveAll() methods.
		/// </remarks>

		public virtual TList<Titulacion> Save(TList<Titulacion> entityCollection)
		{
			bool isConnectionShared = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				// Add to sync
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase eb in entityCollection)
				{
					changedEntities.Add(eb);
				}
				_provider.TitulacionProvider.Save(transactionManager, entityCollection);
				// Sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Update");

				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			return entityCollection;
		}
		
		#endregion

		#region Delete Methods

		
		/// <summary>
		/// 	Deletes a Titulacion object from the Repository using an instance of the object.
		/// </summary>
		/// <param name="entity">The Titulacion object.</param>
		public override bool Delete(Titulacion entity)
		{
			bool returnValue = false;
			bool isConnectionShared = false;
			TransactionManager transactionManager = null;

			
			try
			{
				SqlNetTiersProvider _provider;			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				returnValue = _provider.TitulacionProvider.Delete(transactionManager, entity);

				// Sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			return returnValue;		
		}

		/// <summary>
		/// 	Deletes a list of <see cref="Titulacion"/> objects.
		/// </summary>
		/// <param name="entityCollection">The Titulacion collection that are to be deleted.</param>
		/// <remarks>
		///		Deletes a row in the database for each <see cref="Titulacion"/> object defined in the collection.
		///		See <see cref="Delete(Titulacion Item)"/>.
		/// </remarks>
		public virtual TList<Titulacion> Delete(TList<Titulacion> entityCollection)
		{
			bool isConnectionShared = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				// Add to sync
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (EntityBase eb in entityCollection)
				{
					changedEntities.Add(eb);
				}
				_provider.TitulacionProvider.Delete(transactionManager, entityCollection);
				// Sync service
				AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntities, "Delete");

				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a Titulacion object from the Repository using it's Key.
		/// </summary>
		/// <param name="key">The Titulacion key.</param>
		public bool Delete(TitulacionKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return Delete(key.IdTitulacion);
		}

		/// <summary>
		/// 	Deletes a Titulacion object from the Repository using the primary key fields.
		/// </summary>
		/// <param name="_idTitulacion">Primary key.</param>
		/// <returns></returns>
		public virtual bool Delete(System.String _idTitulacion)
		{
			bool returnValue = false;
			bool isConnectionShared = false;
			TransactionManager transactionManager = null;

			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				// This overload deletes by id alone, and unlike the entity overloads it makes no
				// sync call.
				returnValue = _provider.TitulacionProvider.Delete(transactionManager, _idTitulacion);
				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}

		#endregion

		#region DeepLoad Methods
		/// <summary>
		///  Deep Loads the <see cref="IEntity"/> object with criteria based of type Titulacion instance.
		/// </summary>
		/// <param name="_idTitulacion">Description: Descripción de la Titulacion</param>
		/// <param name="deep">Indicates the process will execute a deep load.</param>
		/// <param name="deepLoadType">Type of deep load method we will be using. Method can either be enum value INCLUDE or enum value EXCLUDE.</param>
		/// <param name="childTypes">Type array of items to include/exclude in the deep load operation.</param>
		/// <remarks>
		/// Deep load using dynamically generated query.
		/// </remarks>
		public virtual Titulacion DeepLoadByIdTitulacion(System.String _idTitulacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasRows = false;
			Titulacion entity = null;
			if (ConnectionScope.Current.HasTransaction)
			{
				hasRows = true;
			}
			
			// DeepLoad is skipped when no row matches, and the method then returns null.
			entity = GetByIdTitulacion(_idTitulacion);
			if (entity != null)
				DeepLoad(entity, deep , deepLoadType, childTypes);
			return entity;
		}
		

		/// <summary>
		///  Deep Loads the <see cref="Titulacion"/> object.
		/// </summary>
		public virtual void DeepLoad(Titulacion entity)
		{
			// Defaults: a shallow load, IncludeChildren, and no child types.
			DeepLoad(entity, false,  Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Loads the <see cref="Titulacion"/> object.
		/// </summary>
		/// <param name="deep">Indicates the process will execute a deep load.</param>
		public virtual void DeepLoad(Titulacion entity, bool deep)
		{
			// IncludeChildren with an empty type list is the default for callers that only choose
			// the depth.
			DeepLoad(entity, deep,  Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		///  Deep Loads the <see cref="Titulacion"/> object.
		/// </summary>
		public virtual void DeepLoad(Titulacion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.TitulacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception exce)
			{
				// DeepLoad returns nothing, so a failure swallowed by the policy leaves the entity
				// only partly loaded with no signal to the caller.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}			
			}			
		}
		
		
		/// <summary>
		/// Deep Load the collection <see cref="IList%lt;Titulacion%gt;"/> with its immediate children using the given <see cref="DeepLoadType"/> value.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="Titulacion"/> objects to load children for.</param>
		/// <param name="deep">Indicates the process will execute a deep load.</param>
		/// <param name="deepLoadType">Type of deep load method we will be using. Method can either be enum value INCLUDE or enum value EXCLUDE.</param>
		/// <param name="childTypes">Type array of items to include/exclude in the deep load operation.</param>
		/// <remarks>Specifying <c>method=DeepLoadType.IncludeChildren</c> will result in <c>SqlDeepLoad</c> being called otherwise <c>DeepLoadByMethod</c> is called.</remarks>
		public virtual void DeepLoad(TList<Titulacion> entityCollection)
		{
			// Same defaults as the single-entity overload: a shallow load, IncludeChildren, and no
			// child types.
			DeepLoad(entityCollection,  false,  Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Load the collection <see cref="IList%lt;Titulacion%gt;"/> with its immediate children.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="Titulacion"/> objects to load children for.</param>
		/// <param name="deep">Indicates the process will execute a deep load.</param>
		/// <remarks>Specifying <c>method=DeepLoadType.IncludeChildren</c> will result in <c>SqlDeepLoad</c> being called otherwise <c>DeepLoadByMethod</c> is called.</remarks>
		public virtual void DeepLoad(TList<Titulacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep , Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the collection <see cref="IList%lt;Titulacion%gt;"/> with its immediate children using the given <see cref="DeepLoadType"/> value.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="Titulacion"/> objects to load children for.</param>
		/// <param name="deep">Indicates the process will execute a deep load.</param>
		/// <param name="childTypes">Type array of items to include/exclude in the deep load operation.</param>
		/// <param name="deepLoadType">Type of deep load method we will be using. Method can either be enum value Include or enum value Exclude.</param>
		/// <remarks>Specifying <c>method=DeepLoadType.IncludeChildren</c> will result in <c>SqlDeepLoad</c> being called otherwise <c>DeepLoadByMethod</c> is called.</remarks>
		public override void DeepLoad(TList<Titulacion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.TitulacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}			
			}			
		}
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// The <see cref="DeepSaveType"/> property
		/// include or exclude the child collection property values
		/// </remarks>
		public override bool DeepSave(Titulacion entity)
		{
			// The parameterless form always includes children, and no child types are passed.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// The <see cref="DeepSaveType"/> property
		/// include or exclude the child collection property values
		/// </remarks>
		public override bool DeepSave(Titulacion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isConnectionShared = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				// The deep save of the entity and its children commits or rolls back as one unit.
				// No sync call is made for this path.
				returnResult = _provider.TitulacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(System.Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}	
			return returnResult;		
		}
		

		/// <summary>
		/// Deep Save the collection <see cref="TList{Titulacion}"/> with its immediate children using the given <see cref="DeepSaveType"/> value.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="Titulacion"/> objects to save.</param>
		public virtual bool DeepSave(TList<Titulacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Save the collection <see cref="TList{Titulacion}"/> with its immediate children using the given <see cref="DeepSaveType"/> value.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="Titulacion"/> objects to save.</param>
		/// <param name="childTypes">Type array of items to include in the deep save operation.</param>
		/// <param name="deepSaveType">Options used to specify the type of save we will use.</param>
		public override bool DeepSave(TList<Titulacion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isConnectionShared = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionShared, out _provider);
				// All entities in the collection and their children share one transaction. A
				// single failure rolls back the whole collection.
				returnResult = _provider.TitulacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionShared);
			}
			catch(System.Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exce, ServiceBaseCore<Titulacion, TitulacionKey>.layerExceptionPolicy))
				{
					throw;
				}
			}	
			return returnResult;
		}
		#endregion
	}
} // end namespace

using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

using System.Xml.Serialization;



namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides the base for all Xxx service classes.
	/// You must inherit from this class if you want your class
	/// to become a NetTiers service class (which is highly recommended).
	/// </summary>
	/// <remarks>
	/// <para>
	/// By implementing NetTiers service class by inheriting from this
	/// base class, you will benefit from a large set of
	/// methods that will be useful in your everyday programming.
	/// </para>
	/// <para>The service architecture is the highest level component in N-Tier Architecture. Nothing prevents
	/// you, however, to add even higher levels, Facade, Workflow, Process, etc. The only requirement
	/// is that you do NOT inherit from the base service class. It would mean that your method signatures would be
    /// overrided by the base class method signatures (like Insert(Foo bar), that accept a Foo object as
	/// input and not an EntityBase object...). This is why such classes must be implemented in a separate
	/// namespace.</para>
	/// <para>It is also possible that you would turn the service base object into an abstract class. At this
	/// point it is still concrete because it does not cause problem at compilation time - even if
	/// you are not supposed to instanciate it.</para>
	/// </remarks>
	[CLSCompliant(true), DataObject]
	public class RestriccionServiceBase : ServiceBase<Restriccion, RestriccionKey>, IEntityServiceModel
	{	
		/// <summary>
		/// Creates a new <see cref="RestriccionServiceBase"/> class.
		/// </summary>
		public RestriccionServiceBase()
		{
		}

		#region CreateRestriccion
		/// <summary>
		///  Creates a new <see cref="Restriccion"/> instance.
		/// </summary>
		/// <param name="_idRestriccion">Columna Restriccion. Value type int. Pass is value as null in case you want this value to be null.</param>
		/// <param name="_nombre">Columna Restriccion. Value type nvarchar. Pass is value as null in case you want this value to be null.</param>
		/// <param name="_expresion">Columna Restriccion. Value type nvarchar. Pass is value as null in case you want this value to be null.</param>
		/// <param name="_color">Columna Restriccion. Value type int. Pass is value as null in case you want this value to be null.</param>
		/// <param name="_observaciones">Columna Restriccion. Value type nvarchar. Pass is value as null in case you want this value to be null.</param>
		/// <returns>A new <see cref="Restriccion"/> instance.</returns>
		public static Restriccion CreateRestriccion(int _idRestriccion, string _nombre, string _expresion, int _color, string _observaciones)
		{
			// Only sets the properties. Nothing is written to the database until Insert or Save is
			// called.
			Restriccion entity = new Restriccion();
			entity.IdRestriccion = _idRestriccion;
			entity.Nombre = _nombre;
			entity.Expresion = _expresion;
			entity.Color = _color;
			entity.Observaciones = _observaciones;
			return entity;	
		}
		#endregion
	
						
		#region Get. Override presente en la clase padre
		
		/// <summary>
		/// Gets an entity instance of the <see cref="Restriccion"/> type that
		/// maps to the table Restriccion
		/// (be aware that this instance must not be null).
		/// By default, no behaviour is implemented in the Entity for which the associated keys are not existing in the database.
		/// </summary>
		/// <param name="key">A primary key</param>
		public override Restriccion Get(RestriccionKey key)
		{
			// Goes through GetByIdRestriccion, so it follows the same exception policy and may
			// return null.
			return GetByIdRestriccion(key.IdRestriccion);
		}
		#endregion

		
		#region GetByIdRestriccion
		
		/// <summary>
		/// Obtiene una instancia de Restriccion usando la clave primaria
		/// </summary>
		/// <returns>A <see cref="Restriccion"/> instance.</returns>
		public virtual Restriccion GetByIdRestriccion(System.Int32 _idRestriccion)
		{
			Restriccion entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// Read paths only set up the provider and transaction. Nothing is committed here,
				// so no isTransaction flag is needed.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.RestriccionProvider.GetByIdRestriccion(transactionManager, _idRestriccion);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy asks for it. Otherwise the
				// method returns the default value, here null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		#endregion
		#region Get
		public IList Get()
		{
			// Returns the whole table, with no filter and no paging.
			return GetAll();
		}
		#endregion

		#region Add
		public virtual object Add()
		{
			// Creation is left to AppService rather than a plain constructor.
			object result = AppService.Create<Obvobex.Altrix.Model.Restriccion>();
			return result;
		}
		#endregion

		#region SaveEntity
		/// <summary>
		/// Save the object
		/// </summary>
		public void SaveEntity(Object entity)
		{
			// The cast throws InvalidCastException when the object is not a Restriccion.
			Save((Restriccion) entity);
		}
		#endregion

		#region DeleteEntity
		/// <summary>
		/// Delete the object
		/// </summary>
		public bool DeleteEntity(Object entity)
		{
			return Delete((Restriccion) entity);
		}
		#endregion

		#region Cancel
		/// <summary>
		/// Cancel the object
		/// </summary>
		public virtual void Cancel(Object entity)
		{
			AppService.CancelInstance(entity);
		}
		#endregion

		#region GetByPrimaryKey
		public object GetByPrimaryKey(object key)
		{
			// Keys of other types are parsed from ToString. For example, "42" or a long 42 loads
			// id 42, while "abc" or a value past the Int32 range returns null without a query.
			if (key == null) { return null; }
			else if (key is Int32)
				return GetByIdRestriccion((Int32)key);
			else
			{
				Int32 convced_key;
				if (Int32.TryParse(key.ToString(), out convced_key))
					return GetByIdRestriccion(convced_key);
				else
					return null;
			}
		}

		#endregion

		#region Search
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// whereClause is used as raw SQL filter text, and orderBy as raw ORDER BY text.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		#endregion

		#region GetEntityType
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.Restriccion);
		}
		
		#endregion
		
		#region Persistence Methods

		#region GetAll
		/// <summary>
		/// Gets All Restriccion objects.
		/// </summary>
		/// <returns>A <see cref="TList{Restriccion}"/> instance.</returns>
		public override TList<Restriccion> GetAll() 
		{
			TList<Restriccion> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null, not an empty list, when the exception policy swallows an error.
				entityCollection = provider.RestriccionProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

				
			return entityCollection;
		}
		#endregion
		
		#region Find
		/// <summary>
		/// Gets Restriccion objects from the datasource by passing a whereClause.
		/// Example of a whereClause : "FooId > 10 AND Bar LIKE 'L%'".
		/// Please always be confident with the parameters you pass to that
		/// method to avoid such security holes.
		/// </summary>
		/// <param name="whereClause">Specifies the condition that must be true in order for a value to match.</param>
		/// <returns>A <see cref="TList{Restriccion}"/> instance.</returns>
		public virtual TList<Restriccion> Find(string whereClause) 
		{
			// The cast holds because Search returns the TList from Find.
			return (TList<Restriccion>) Search(whereClause, null);
		}
		
		/// <summary>
		/// Gets Restriccion objects from the datasource by passing a list of parameters.
		/// The list takes an name/object pair that will be translated in SQL Code.
		/// </summary>
		/// <param name="parameters">A list of parameters</param>
		/// <returns>A <see cref="TList{Restriccion}"/> instance.</returns>
		public virtual TList<Restriccion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Gets Restriccion objects from the datasource by passing a list of parameters.
		/// The list takes an name/object pair that will be translated in SQL Code.
		/// </summary>
		/// <param name="parameters">An instance of the ReadOnlyParamCollection to choose from.</param>
		/// <param name="orderBy">A string representing the SQL ORDER BY clause. Pass <c>null</c> if you don't need ordering.</param>
		/// <returns>A <see cref="TList{Restriccion}"/> instance.</returns>
		public virtual TList<Restriccion> Find(IFilterParameterCollection parameters, string orderBy) 
		{
			TransactionManager transactionManager = null;
			TList<Restriccion> entityCollection = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy leaves the order to the provider.
				entityCollection = provider.RestriccionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

				
			return entityCollection;
		}
						
		#endregion
		
		#region Insert methods

		#region Insert

		/// <summary>
		/// Inserts an Restriccion object into the database.
		/// </summary>
		/// <param name="entity">Restriccion instance</param>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>
		public override bool Insert(Restriccion entity)
		{
			bool ret = false;
			bool isTransaction;

			TransactionManager transactionManager = null;
			try
			{   
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);	
				// The sync service is notified after the insert but before the commit, so a
				// failure in Sync rolls the insert back.
				ret = provider.RestriccionProvider.Insert(transactionManager, entity);
				
				// Sync is optional. When no ISyncService is registered, the null-conditional call
				// skips it.
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entity, "Insert");

				// Commits only when this call opened the transaction. Inside an outer transaction,
				// the caller commits.
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// false either when the provider reports failure or when the policy swallowed an
			// exception.
			return ret;
		} 
		#endregion
		#region Insert Collection

		/// <summary>
		/// Inserts a collection of Restriccion objects into the database.
		/// </summary>
		/// <param name="entityCollection">Collection instance of Restriccion instances</param>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<Restriccion> Insert(TList<Restriccion> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				//local Sync entity collection
				List<EntityBase> entities = new List<EntityBase>();
				// The entities are copied into a List of EntityBase because Sync takes that base
				// type. The copy is made before the provider call, with the same references.
				foreach(Restriccion entity in entityCollection)
				{
					entities.Add(entity);
				}
				provider.RestriccionProvider.Insert(transactionManager, entityCollection);

				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported in one Sync call, still inside the transaction.
				service?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The same collection instance is returned, whether or not the insert succeeded.
			return entityCollection;
		}

		#endregion
		#endregion
		
		#region Update methods

		#region Update

		/// <summary>
		/// Updates an Restriccion object.
		/// </summary>
		/// <param name="entity">Restriccion instance</param>
		/// <returns>Returns <c>True</c> if operation suceeded.</returns>
		public override bool Update(Restriccion entity)
		{
			bool ret = false;
			bool isTransaction;

			TransactionManager transactionManager = null;
			try
			{   
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);				
				// Same order as Insert: provider call, then Sync, then commit.
				ret = provider.RestriccionProvider.Update(transactionManager, entity);
				
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return ret;
		} 
		#endregion

		#region Update Collection

		/// <summary>
		/// Updates a collection of Restriccion objects in the database.
		/// </summary>
		/// <param name="entityCollection">Collection instance of Restriccion instances</param>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<Restriccion> Update(TList<Restriccion> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				//local Sync entity collection
				List<EntityBase> entities = new List<EntityBase>();
				foreach(Restriccion entity in entityCollection)
				{
					entities.Add(entity);
				}
				// Every entity is reported as "Update", including any that were left unchanged.
				provider.RestriccionProvider.Update(transactionManager, entityCollection);

				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		#endregion
		#region Save (Insert or Update)

		/// <summary>
		/// Save an Restriccion object.
		/// In fact, this method will test to see if the itemn already exist in the database.
		/// If so, the update() method will be called, otherwise it will be inserted.
		/// </summary>
		/// <param name="entity">Restriccion instance</param>
		/// <returns>Returns the saved entity.</returns>
		public override Restriccion Save(Restriccion entity)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);				
				// The provider chooses insert or update, but Sync is always told "Update", even
				// for new rows.
				provider.RestriccionProvider.Save(transactionManager, entity);
				
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The passed entity is returned, carrying whatever state the provider left on it.
			return entity;

		}
		#endregion


        #region Save (Insert or Update) Collection

		/// <summary>
		/// Save a collection of Restriccion objects.
		/// </summary>
		/// <param name="entityCollection">Collection instance of Restriccion instances</param>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<Restriccion> Save(TList<Restriccion> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				//local Sync entity collection
				List<EntityBase> entities = new List<EntityBase>();
				foreach(Restriccion entity in entityCollection)
				{
					entities.Add(entity);
				}
				// As with a single Save, the batch is synced as "Update" whatever each row's
				// state.
				provider.RestriccionProvider.Save(transactionManager, entityCollection);

				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		#endregion

		
		#endregion

		#region Delete methods
		#region Delete

		/// <summary>
		/// Deletes an existing Restriccion object.
		/// </summary>
		/// <param name="entity">The Restriccion object to delete.</param>
		/// <returns>Returns <c>True</c> if operation suceeded.</returns>
		public override bool Delete(Restriccion entity)
		{
			bool ret = false;
			bool isTransaction;

			TransactionManager transactionManager = null;
			try
			{   
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);				
				// The entity is still passed to Sync after its row is deleted, so Sync must not
				// depend on the row existing.
				ret = provider.RestriccionProvider.Delete(transactionManager, entity);
				
				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return ret;
		} 
		
		#endregion

		#region Delete Collection

		/// <summary>
		/// Delete a collection of Restriccion objects.
		/// </summary>
		/// <param name="entityCollection">Collection instance of Restriccion instances</param>
		/// <returns>Returns the deleted collection.</returns>
		public virtual TList<Restriccion> Delete(TList<Restriccion> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				//local Sync entity collection
				List<EntityBase> entities = new List<EntityBase>();
				foreach(Restriccion entity in entityCollection)
				{
					entities.Add(entity);
				}
				// A failure on any row rolls back the batch when this call owns the transaction.
				provider.RestriccionProvider.Delete(transactionManager, entityCollection);

				ISyncService service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion

		#region DeleteByIdRestriccion
		/// <summary>
		/// Deletes a row from the DataSource that match the received primary key.
		/// </summary>
		/// <param name="key">Clave primaria de Restriccion</param>
		public bool Delete(RestriccionKey key)
		{
			// Takes only IdRestriccion from the key.
			return Delete(key.IdRestriccion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource that match the received primary key.
		/// </summary>
		/// <param name="_idRestriccion">Clave primaria de Restriccion</param>
		/// <returns>Returns <c>True</c> if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idRestriccion)
		{	
			bool ret = false;
			bool isTransaction;


			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);	
				// Deleting by id makes no Sync call. Only the entity overloads notify
				// ISyncService.
				ret = provider.RestriccionProvider.Delete(transactionManager, _idRestriccion);
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return ret;
		}
		#endregion
		#endregion
		
		#region GetByParam methods (few)

		#region DeepLoad methods

		#region DeepLoadByIdRestriccion
		
		/// <summary>
		/// Gets the Restriccion object using the <see cref="Restriccion"/> TList and DeepLoad with its children.
		/// By default, deep is set to false and only direct relations at first level depth are loaded.
		/// Set deep to true in order to DeepLoad all child objects
		/// </summary>
		/// <remarks>The children type we are going to load should be mentioned, not necessarily all of them, choice is let to the developer.
		/// For each child type, what is important to know is if the EntityMapping or DALMapping should be used.
		/// Do not hesitate to use the EntityMapping for better performance (you get used to it, the best way).
		/// This use is not recursive and only for direct relations, that's why you have the option to specify
		/// the deep load type individually for each child type.</remarks>
		/// <param name="_idRestriccion">Columna Restriccion. Value type int. Pass is value as null in case you want this value to be null.</param>
		/// <param name="deep">If the direct child object should be loaded</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> for each direct child type.</param>
		/// <param name="childTypes">The <see cref="Type"/> array of direct child type to deep load</param>
		public virtual Restriccion DeepLoadByIdRestriccion(System.Int32 _idRestriccion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A missing id returns null, and no deep load is attempted.
			Restriccion entity = GetByIdRestriccion(_idRestriccion);
			
			if(entity != null)
			{
				//Deep load with a specific deepLoadType
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Load Level 2
		/// </summary>
		/// <param name="entity"></param>
		public virtual void DeepLoad(Restriccion entity)
		{
			// Loads no child types: ExcludeChildren with an empty type list.
			this.DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Load Level 2
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep"></param>
		public virtual void DeepLoad(Restriccion entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Level 1
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">Load Only Childs</param>
		/// <param name="childTypes">Childs types to load</param>
		public virtual void DeepLoad(Restriccion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Fills the relations of the entity passed in, in place. No new instance is
				// returned.
				provider.RestriccionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return;
		}
		#endregion

		#region DeepLoad Overrides

		/// <summary>
		/// Deep Load Level 2
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual void DeepLoad(TList<Restriccion> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Load Level 2
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep"></param>
		public virtual void DeepLoad(TList<Restriccion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load Level 1
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">Load Only Childs</param>
		/// <param name="childTypes">Childs types to load</param>
		public override void DeepLoad(TList<Restriccion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The whole collection is loaded in one provider call under one transaction setup.
				provider.RestriccionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		#endregion
	
		#region DeepSave methods

		/// <summary>
		/// Persists the Restriccion objects and it's children in one go.
		/// The only service methods to look up to from the child is only Update() and Insert()
		/// because we assume the Restriccion object already exists for Delete() and Save()
		/// </summary>
		/// <param name="entity">Restriccion instance</param>
		/// <returns>Returns the saved entity after the operation</returns>
		public override bool DeepSave(Restriccion entity)
		{
			// Saves only the entity itself. No child types are given.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, Type.EmptyTypes );
		}
	
		/// <summary>
		/// Persists the Restriccion objects and it's children in one go.
		/// The only service methods to look up to from the child is only Update() and Insert()
		/// because we assume the Restriccion object already exists for Delete() and Save()
		/// </summary>
		/// <param name="entity">Saving Restriccion instance</param>
        /// <param name="deepSaveType">Specify if you want to save only child list or either property list ofthe entity.</param>
		/// <param name="childTypes">Array of 'Type' which specify which child Type should be saved.</param>
		public override bool DeepSave(Restriccion entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
            bool ret = false;
			bool isTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// The children saved depend on deepSaveType and childTypes. All of them share this
				// transaction.
				ret = provider.RestriccionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return ret;
		}
		
		/// <summary>
		/// Persists the Restriccion objects and it's children in one go.
		/// The only service methods to look up to from the child is only Update() and Insert()
		/// because we assume the Restriccion object already exists for Delete() and Save()
		/// </summary>
		/// <param name="entityCollection">Saving Restriccion instance</param>
		public virtual bool DeepSave(TList<Restriccion> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, Type.EmptyTypes );
		}
		
		/// <summary>
		/// Persists the Restriccion objects and it's children in one go.
		/// The only service methods to look up to from the child is only Update() and Insert()
		/// because we assume the Restriccion object already exists for Delete() and Save()
		/// </summary>
		/// <param name="entityCollection">Saving Restriccion instance</param>
        /// <param name="deepSaveType">Specify if you want to save only child list or either property list ofthe entity.</param>
		/// <param name="childTypes">Array of 'Type' which specify which child Type should be saved.</param>
		public override bool DeepSave(TList<Restriccion> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
            bool ret = false;
			bool isTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// ret is the provider result for the whole collection. Commit happens only when
				// this call owns the transaction.
				ret = provider.RestriccionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return ret;
		}
		#endregion
	
		#endregion
		#endregion

	} // End of class
} // End of namespace

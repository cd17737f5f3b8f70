#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is used to expose CRUD operations and
	/// also acts as the base class for the class 
	/// <see cref="Obvobex.Altrix.Services.ConversionUnidadesService"/>.
	/// </summary>
	[System.ComponentModel.DataObject, CLSCompliant(true)]
	public class ConversionUnidadesServiceBase : Obvobex.Altrix.Services.ServiceBase<ConversionUnidades, ConversionUnidadesKey>, IEntityServiceModel
	{
		#region Constructors
        /// <summary>
		/// Initializes a new instance of the <see cref="T:ConversionUnidadesServiceBase"/> class.
		/// </summary>
		public ConversionUnidadesServiceBase()
			: base()
		{
		}

		#endregion Constructors

		#region Convenience Create Methods
	
		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> object and initializes its properties.
		/// This functions as another form of constructor.
		/// </summary>
		/// <returns>Returns a new <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> object.</returns>
		public static ConversionUnidades CreateConversionUnidades(string _idUnidadOrigen, string _idUnidadDestino, decimal _factorConversionUnidades)
		{
			// Only the two unit ids and the factor are set; every other property keeps the value
			// the ConversionUnidades constructor gives it. Nothing is persisted here.
			ConversionUnidades newconversionunidades = new ConversionUnidades();
			newconversionunidades.IdUnidadOrigen = _idUnidadOrigen;
			newconversionunidades.IdUnidadDestino = _idUnidadDestino;
			newconversionunidades.FactorConversionUnidades = _factorConversionUnidades;
			return newconversionunidades;
		}

		#endregion Convenience Create Methods

		#region Static Methods
		#region DeepLoad Methods

		/// <summary>
		/// Gets a <see cref="ConversionUnidades"/> by its key and deep loads it.
		/// </summary>
		/// <param name="_idUnidadOrigen"></param>
		/// <param name="_idUnidadDestino"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ConversionUnidades"/>.</returns>
		public virtual Obvobex.Altrix.Model.ConversionUnidades DeepLoadByIdUnidadOrigenIdUnidadDestino(System.String _idUnidadOrigen, System.String _idUnidadDestino, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool transactionCreatedInternally = ConnectionScope.Current.HasTransaction;

			// Loads the record through its own transaction setup before the deep load opens
			// another one.
			ConversionUnidades entity = GetByIdUnidadOrigenIdUnidadDestino(_idUnidadOrigen, _idUnidadDestino);

			// A missing record is not an error. The method returns null and skips the deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel.DeepLoad(Obvobex.Altrix.Model.EntityBase)"/> method.
		/// </summary>
		/// <param name="entity">Type <see cref="ConversionUnidades"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ConversionUnidades entity)
		{
			// Defaults: shallow load, include children, and no child types restricted.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel.DeepLoad(Obvobex.Altrix.Model.EntityBase, System.Boolean)"/> method.
		/// </summary>
		/// <param name="entity">Type <see cref="ConversionUnidades"/> instance.</param>
		/// <param name="deep">Boolean stating whether all entity Associations and their Associations are loaded. True will load all types whereas False will only load Associations.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ConversionUnidades entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel.DeepLoad(Obvobex.Altrix.Model.EntityBase, System.Boolean, Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/> method with cascade options.
		/// </summary>
		/// <param name="entity">Type <see cref="ConversionUnidades"/> instance.</param>
		/// <param name="deep">Boolean stating whether all entity Associations and their Associations are loaded. True will load all types whereas False will only load Associations.</param>
		/// <param name="deepLoadType">enum DeepLoadType.</param>
		/// <param name="childTypes">Array of types count greater than one, represents entity types that will be loaded into the Entity Associations.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ConversionUnidades entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Both start null so that the catch block can pass a possibly unassigned manager to
			// the rollback.
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{		
				// Setup
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// This setup overload does not report a local transaction, so a deep load never
				// commits. It only reads within whatever transaction is current.
				provider.ConversionUnidadesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				// Rollback runs before the exception policy is consulted. This way, when the
				// exception is swallowed, no open transaction is left behind.
				this.HandleTransactionRollback(transactionManager);
				
				// If the layer policy asks for a rethrow, the original exception propagates with
				// its stack. Otherwise it is swallowed and the method returns normally with
				// nothing loaded.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel.DeepLoad(Obvobex.Altrix.Model.TList&lt;ConversionUnidades&gt;)"/> method. 
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`1"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ConversionUnidades> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel.DeepLoad(Obvobex.Altrix.Model.TList&lt;ConversionUnidades&gt;, System.Boolean)"/> method. 
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`1"/> instance.</param>
		/// <param name="deep">Boolean stating whether all entity Associations and their Associations are loaded. True will load all types whereas False will only load Associations.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ConversionUnidades> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
 
		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel.DeepLoad(Obvobex.Altrix.Model.TList&lt;ConversionUnidades&gt;, System.Boolean, Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/> method with cascade options.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList`1"/> instance.</param>
		/// <param name="deep">Boolean stating whether all entity Associations and their Associations are loaded. True will load all types whereas False will only load Associations.</param>
		/// <param name="deepLoadType">enum DeepLoadType.</param>
		/// <param name="childTypes">Array of types count greater than one, represents entity types that will be loaded into the Entity Associations.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ConversionUnidades> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				// Setup
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// This is the same pattern as the single-entity overload. The whole collection is
				// loaded in one provider call under one transaction manager.
				provider.ConversionUnidadesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion DeepLoad Methods

		#region DeepSave Methods
	
		/// <summary>
		///	Deep Save the entire object graph of the <see cref="ConversionUnidades"/> instance.
		/// </summary>
		/// <param name="entity">Instance of Type <see cref="Obvobex.Altrix.Model.EntityBase"/>.</param> 
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ConversionUnidades entity)
		{
			// This saves the graph including children, with no restriction on child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Deep Save the entire object graph of the <see cref="ConversionUnidades"/> instance.
		/// </summary>
		/// <param name="entity">Instance of Type <see cref="Obvobex.Altrix.Model.EntityBase"/>.</param> 
		/// <param name="deepSaveType">enum DeepSaveType.</param>
		/// <param name="childTypes">Array of types count greater than one, represents entity types that will be saved.</param> 
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ConversionUnidades entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// This stays false if the exception policy swallows a failure, so callers see false
			// rather than an exception.
			bool result = false;
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
	
			try
			{
				// Setup
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out provider);
				result = provider.ConversionUnidadesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit comes after the save. A failure in the save skips the commit and goes
				// straight to rollback.
				this.HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		///	Deep Saves the <see cref="Obvobex.Altrix.Model.TList`1"/> instance.
		/// </summary>
		/// <param name="entityCollection">Instance of the <see cref="Obvobex.Altrix.Model.TList`1"/> class.</param>
		/// <returns>Returns true if successful.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ConversionUnidades> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Deep Save the <see cref="Obvobex.Altrix.Model.TList`1"/> instance.
		/// </summary>
		/// <param name="entityCollection">Instance of the <see cref="Obvobex.Altrix.Model.TList`1"/> class.</param>
		/// <param name="deepSaveType">enum DeepSaveType.</param>
		/// <param name="childTypes">Array of types count greater than one, represents entity types that will be saved.</param>  
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ConversionUnidades> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
	
			try
			{
				// Setup 
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out provider);
				// All entities in the collection are saved under the same transaction. A failure
				// on any one of them rolls back the whole batch when this call owns the
				// transaction.
				result = provider.ConversionUnidadesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}


		#endregion
		#endregion Static Methods

		#region Instance Methods
		#region GetByEntity

		/// <summary>
		/// Gets an <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> instance from the persistence by the Key.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> class.</returns>
		public override Obvobex.Altrix.Model.ConversionUnidades Get(Obvobex.Altrix.Model.ConversionUnidadesKey key)
		{
			// A null key throws here, before any transaction is set up.
			return GetByIdUnidadOrigenIdUnidadDestino(key.IdUnidadOrigen, key.IdUnidadDestino);
		}

		#endregion Get By Entity Methods

		#region GetByIdUnidadOrigen

		/// <summary>
		///	Gets a <see cref="Obvobex.Altrix.Model.TList`1"/> instance from the persistence by the getByIdUnidadOrigen	Key.
		/// </summary>
		///  <param name="_idUnidadOrigen"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<ConversionUnidades> GetByIdUnidadOrigen(System.String _idUnidadOrigen)
		{
			Obvobex.Altrix.Model.TList<ConversionUnidades> returnValue = null;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList. If the exception policy swallows
				// a failure, the method returns null instead of an empty list.
				returnValue = new Obvobex.Altrix.Model.TList<ConversionUnidades>(provider.ConversionUnidadesProvider.GetByIdUnidadOrigen(transactionManager, _idUnidadOrigen));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}

		#endregion

		#region GetByIdUnidadDestino

		/// <summary>
		///	Gets a <see cref="Obvobex.Altrix.Model.TList`1"/> instance from the persistence by the getByIdUnidadDestino	Key.
		/// </summary>
		///  <param name="_idUnidadDestino"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<ConversionUnidades> GetByIdUnidadDestino(System.String _idUnidadDestino)
		{
			Obvobex.Altrix.Model.TList<ConversionUnidades> returnValue = null;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// This returns every conversion whose destination unit matches, wrapped in a new
				// TList. On a swallowed failure it returns null.
				returnValue = new Obvobex.Altrix.Model.TList<ConversionUnidades>(provider.ConversionUnidadesProvider.GetByIdUnidadDestino(transactionManager, _idUnidadDestino));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}

		#endregion

		#region GetByIdUnidadOrigenIdUnidadDestino

		/// <summary>
		///	Gets a <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> instance from the persistence by the getByIdUnidadOrigenIdUnidadDestino Key.
		/// </summary>
		///  <param name="_idUnidadOrigen"></param>
		/// <param name="_idUnidadDestino"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.ConversionUnidades GetByIdUnidadOrigenIdUnidadDestino(System.String _idUnidadOrigen, System.String _idUnidadDestino)
		{
			Obvobex.Altrix.Model.ConversionUnidades returnValue = null;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The two ids together form the primary key, so at most one record comes back.
				// Null means no match or a swallowed failure.
				returnValue = provider.ConversionUnidadesProvider.GetByIdUnidadOrigenIdUnidadDestino(transactionManager, _idUnidadOrigen, _idUnidadDestino);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}

		#endregion

		#region Get Methods

		/// <summary>
		/// Gets all Obvobex.Altrix.Model.ConversionUnidades objects.
		/// </summary>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> objects.</returns>
		public System.Collections.IList Get()
		{
			// The result is untyped for data-binding callers but holds the same TList that GetAll
			// returns.
			return GetAll();
		}

		/// <summary>
		/// Creates a new ConversionUnidades object.
		/// </summary>
		/// <returns>A new Obvobex.Altrix.Model.ConversionUnidades object with its properties set to their default values.</returns>
		public virtual object Add()
		{
			
			// The instance is built by AppService, not by CreateConversionUnidades, so none of the
			// key or factor values are set.
			return AppService.Create<ConversionUnidades>();
		}

		/// <summary>
		/// Persists a ConversionUnidades object to the database.
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.ConversionUnidades object.</param>
		public void SaveEntity(object entity)
		{
			// A cast failure throws InvalidCastException before any transaction is opened.
			this.Save((ConversionUnidades)entity);
		}
		
		/// <summary>
		/// Deletes a ConversionUnidades object from the database.
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.ConversionUnidades object.</param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((ConversionUnidades)entity);
		}
		
		/// <summary>
		/// Cancel the entity
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.ConversionUnidades object.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets a ConversionUnidades object from the database by its primary key.
		/// </summary>
		/// <param name="key">The primary key of the ConversionUnidades object.</param>
		/// <returns>A Obvobex.Altrix.Model.ConversionUnidades object.</returns>
		public object GetByPrimaryKey(object key)
		{
			// The null check comes first, because the cast below would otherwise pass null as the
			// argument array.
			if (key == null) return null;
			try
			{
				// The key must be an object[] holding the origin id and then the destination id,
				// in that order. Any failure returns null, including a wrong type, a wrong
				// argument count, or an exception raised by the lookup. This makes "not found" and
				// "failed" indistinguishable.
				return this.GetType().InvokeMember("GetByIdUnidadOrigenIdUnidadDestino", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch 
			{
				return null;
			}
		}

		/// <summary>
		/// Gets a list of ConversionUnidades objects from the database by parameterized SQL where clause.
		/// </summary>
		/// <param name="whereClause">SQL where clause.</param>
		/// <param name="orderBy">SQL order by clause.</param>
		/// <returns>A list of Obvobex.Altrix.Model.ConversionUnidades objects.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection collection = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is used as the filter expression as given. No parameters are added
			// to the collection.
			collection.FilterExpression = whereClause;
			// Find returns a TList, which the typed Find(string) overload relies on when it casts
			// this result back.
			return this.Find(collection, orderBy);
		}

		#endregion Get Methods

		#region IEntityServiceModel Members

		/// <summary>
		/// Gets the type <see cref="Obvobex.Altrix.Model.EntityBase"/> of entity managed by the Service.
		/// </summary>
		/// <returns>Type <see cref="Obvobex.Altrix.Model.EntityBase"/>.</returns>
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.ConversionUnidades);
		}

		#endregion

		#region GetAll

		/// <summary>
		///	Retrieves all ConversionUnidades objects from the persistence.
		/// </summary>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<ConversionUnidades> GetAll()
		{
			Obvobex.Altrix.Model.TList<ConversionUnidades> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// On a swallowed failure this returns null rather than an empty list.
				entityList = provider.ConversionUnidadesProvider.GetAll(transactionManager);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}		
		
		#endregion
		
		#region Find

		/// <summary>
		/// Search using a filter clause.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <example>Find("IdUnidadOrigen = 'value1' AND IdUnidadDestino= 'value2'")</example>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<ConversionUnidades> Find(string whereClause)
		{
			// A null order-by leaves the ordering to the provider.
			return (Obvobex.Altrix.Model.TList<ConversionUnidades>)Search(whereClause, null);
		}

		/// <summary>
		/// Search using a filter clause.
		/// </summary>
		/// <param name="parameters">Parameters collection.</param>
		/// <returns>Returns a TList of ConversionUnidades.</returns>
		public virtual Obvobex.Altrix.Model.TList<ConversionUnidades> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			
			return Find(parameters, null);
		}


		/// <summary>
		/// Finds ConversionUnidades objects in the database by a parameterized SQL where clause.
		/// </summary>
		/// <param name="parameters">SqlFilterParameterCollection instance.</param>
		/// <param name="orderBy">SQL order by clause.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		/// <example>Find("IdUnidadOrigen = 'value1' AND IdUnidadDestino= 'value2'")</example>
		public virtual Obvobex.Altrix.Model.TList<ConversionUnidades> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<ConversionUnidades> entityList = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy is passed through unchanged. As with the other reads, no commit
				// is made here.
				entityList = provider.ConversionUnidadesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}	

		#endregion Find

		#region Insert methods using overrides

		/// <summary>
		///	Inserts a ConversionUnidades object into the persistence.
		/// </summary>
		///<param name="entity"> Instance of the <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> class.</param>
		public override bool Insert(ConversionUnidades entity)
		{
			bool returnValue = false;
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
				
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out Obvobex.Altrix.Data.SqlNetTiersProvider provider);
				// The insert result is kept even though the sync call and the commit that follow
				// can still fail and roll it back.
				returnValue = provider.ConversionUnidadesProvider.Insert(transactionManager, entity);

				// synchronize the tracking
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The sync runs inside the transaction, before the commit. If it throws, the
				// insert is rolled back. When no sync service is registered, the step is skipped
				// and the commit proceeds.
				syncService?.Sync(entity, "Insert");
                // This commits only when this call created the transaction.
                this.HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnValue;
        }

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.TList`1"/> instance.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList`1"/> collection.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> collection containing all new data.</returns>
		public virtual Obvobex.Altrix.Model.TList<ConversionUnidades> Insert(Obvobex.Altrix.Model.TList<ConversionUnidades> entityCollection)
		{
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
				
			try
			{
					
				// Setup
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out Obvobex.Altrix.Data.SqlNetTiersProvider provider);
				
				// store the items to be synced
				var entities = new List<Model.EntityBase>();
				// The items are copied into a separate list before the provider call. The sync
				// then receives the entities exactly as they were passed in, whatever the provider
				// does to the collection afterwards.
				foreach (EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}

				// save the data
				provider.ConversionUnidadesProvider.Insert(transactionManager, entityCollection);

				// synchronize the tracking
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// One sync call covers the whole batch, tagged "Insert". It runs before the
				// commit, so a failure here undoes every insert in the batch.
				syncService?.Sync(entities, "Insert");

				this.HandleTransactionCommit(transactionManager, localTransaction);		
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// The same collection instance is returned, including when a swallowed failure rolled
			// the insert back.
			return entityCollection;
		}
		
		#endregion
		
		#region Update methods using overrides

		/// <summary>
		///	Updates the ConversionUnidades persistence.
		/// </summary>
		///<param name="entity"> Instance of <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> class to be updated.</param>
		public override bool Update(Obvobex.Altrix.Model.ConversionUnidades entity)
		{
			bool result = false;
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				// Setup
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out Obvobex.Altrix.Data.SqlNetTiersProvider provider);
				// The provider result becomes the return value, but a later sync or commit failure
				// still rolls the update back.
				result = provider.ConversionUnidadesProvider.Update(transactionManager, entity);
				
				// synchronize the tracking
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The update is reported to sync before the commit. An exception from the sync
				// service rolls back the update.
				syncService?.Sync(entity, "Update");
				
				this.HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}

		/// <summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.TList`1"/> instance.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList`1"/> collection.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> collection containing all new data.</returns>
		public virtual Obvobex.Altrix.Model.TList<ConversionUnidades> Update(Obvobex.Altrix.Model.TList<ConversionUnidades> entityCollection){
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
				
			try
			{
					
				// Setup
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out Obvobex.Altrix.Data.SqlNetTiersProvider provider);

				// store the items to be synced
				var entities = new List<Model.EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}

				// save the data
				provider.ConversionUnidadesProvider.Update(transactionManager, entityCollection);
				
				// synchronize the tracking
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// All the copied entities are reported in one call, tagged "Update", before the
				// commit.
				syncService?.Sync(entities, "Update");
				
				this.HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// The passed collection is returned whether or not the update succeeded, if the policy
			// swallowed the error.
			return entityCollection;
		}
		
		#endregion
		
		#region Save methods using overrides

		/// <summary>
		/// Insert or Update data in persistence.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> object.</param>
		/// <returns>Returns the updated or inserted object.</returns>
		public override ConversionUnidades Save(ConversionUnidades entity)
		{
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{	
				// Setup
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out Obvobex.Altrix.Data.SqlNetTiersProvider provider);
				// The provider decides whether to insert or update.
				provider.ConversionUnidadesProvider.Save(transactionManager, entity);
				
				// synchronize the tracking
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The change is reported as "Update" whichever path the provider took. Like the
				// other writes, this happens before the commit.
				syncService?.Sync(entity, "Update");
				
				this.HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance is returned, so callers see any values the provider set on it
			// during the save.
			return entity;
		}

		/// <summary>
		///	Inserts or Updates the data from a <see cref="Obvobex.Altrix.Model.TList`1"/> instance.
		/// </summary>
		/// <param name="entityCollection">A collection of type <see cref="Obvobex.Altrix.Model.TList`1"/>.</param>
		/// <returns>The <see cref="ConversionUnidades"/> collection updated or inserted.</returns>
		public virtual Obvobex.Altrix.Model.TList<ConversionUnidades> Save(Obvobex.Altrix.Model.TList<ConversionUnidades> entityCollection)
		{
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				// Setup
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out Obvobex.Altrix.Data.SqlNetTiersProvider provider);
				
				// store the items to be synced
				var entities = new List<Model.EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}

				// save the data
				provider.ConversionUnidadesProvider.Save(transactionManager, entityCollection);

				// synchronize the tracking
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The batch is reported as "Update" for both new and existing items.
				syncService?.Sync(entities, "Update");

				this.HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete methods using overloads

		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> instance from the persistence.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.ConversionUnidades"/>.</param>
		/// <returns>Returns a <see langword="bool"/> result.</returns>
        public override bool Delete(ConversionUnidades entity)
		{
			bool returnValue = false;
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
		
			try
			{
				// Setup
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out Obvobex.Altrix.Data.SqlNetTiersProvider provider);
				// Delete by entity returns the provider result, then reports the change to sync
				// before the commit.
				returnValue = provider.ConversionUnidadesProvider.Delete(transactionManager, entity);
				
				// synchronize the tracking
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The entity is reported as "Delete" inside the transaction. A sync failure
				// restores the row.
				syncService?.Sync(entity, "Delete");
				
				this.HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
        }

		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.TList`1"/> collection from the persistence.
		/// </summary>
		/// <param name="entityCollection">A collection of type <see cref="Obvobex.Altrix.Model.TList`1"/>.</param>
		/// <returns>The <see cref="ConversionUnidades"/> collection deleted.</returns>
		public virtual Obvobex.Altrix.Model.TList<ConversionUnidades> Delete(Obvobex.Altrix.Model.TList<ConversionUnidades> entityCollection)
		{
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
					
				// Setup
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out Obvobex.Altrix.Data.SqlNetTiersProvider provider);

				// store the items to be synced
				var entities = new List<Model.EntityBase>();
				// The list is taken before the delete so the sync still gets every entity that was
				// passed in.
				foreach (EntityBase entity in entityCollection)
				{
					entities.Add(entity);
				}

				// delete the data
				provider.ConversionUnidadesProvider.Delete(transactionManager, entityCollection);
				
				// synchronize the tracking
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// One "Delete" sync call covers the batch. It runs before the commit, so a failure
				// here rolls back every delete.
				syncService?.Sync(entities, "Delete");
				
				this.HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The returned collection is the one that was passed in. It tells nothing about how
			// many rows were removed.
			return entityCollection;
		}

		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> object.
		/// </summary>
		/// <param name="key">Instance of <see cref="ConversionUnidadesKey"/> class with the key of the  <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> object.</param>
		/// <returns>A <see langword="bool"/> instance.</returns>
		/// <example>Delete(new Key(_idUnidadOrigen, _idUnidadDestino))</example>
		public bool Delete(ConversionUnidadesKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return Delete(key.IdUnidadOrigen, key.IdUnidadDestino);
		}

		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.ConversionUnidades"/> object from the persistence by its primary key.
		/// </summary>
		///  <param name="_idUnidadOrigen"></param>
		/// <param name="_idUnidadDestino"></param>
		/// <returns>Returns a <see langword="bool"/> object.</returns>
		public virtual bool Delete(System.String _idUnidadOrigen, System.String _idUnidadDestino)
		{
			bool returnValue = false;
			bool localTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out localTransaction, out Obvobex.Altrix.Data.SqlNetTiersProvider provider);
				// This overload deletes by key values alone. No entity is built, and no sync
				// service is called on this path.
				returnValue = provider.ConversionUnidadesProvider.Delete(transactionManager, _idUnidadOrigen, _idUnidadDestino);
				// This commits only when this call owns the transaction. Otherwise the caller's
				// outer transaction decides.
				this.HandleTransactionCommit(transactionManager, localTransaction);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		#endregion
		#endregion
	}
}

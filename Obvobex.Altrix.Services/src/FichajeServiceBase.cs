using System;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Data.Bases;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The <c>FichajeServiceBase</c> class provides base custom service methods for the data model .
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	public class FichajeServiceBase : ServiceBase<Fichaje, FichajeKey>, IEntityServiceModel
	{		
		///<summary>
		/// Default constructor.
		///</summary>
		public FichajeServiceBase()
        {
		}
		
		/// <summary>
		/// Creates a new <see cref="Fichaje"/> instance and applies default values. 
		/// </summary>
		/// <returns>A newly instantiated <see cref="Fichaje"/> instance.</returns>
		public static Fichaje CreateFichaje(string _idEmpleado, System.DateTime _fechaFichaje, long _idFichaje, int _tipoFichaje, long? _idCalendario, int? _idJornada, int? _idTipoFestivo, int _orden, bool _idSysInternal, int _origenFichaje)
        {
			// Only the fields passed in are set. Nothing else is defaulted here, and IdSysFichaje
			// keeps its initial value until an insert fills it.
			var entity = new Fichaje();

			entity.IdEmpleado = _idEmpleado;
			entity.FechaFichaje = _fechaFichaje;
			entity.IdFichaje = _idFichaje;
			entity.TipoFichaje = _tipoFichaje;
			entity.IdCalendario = _idCalendario;
			entity.IdJornada = _idJornada;
			entity.IdTipoFestivo = _idTipoFestivo;
			entity.Orden = _orden;
			entity.IdSysInternal = _idSysInternal;
			entity.OrigenFichaje = _origenFichaje;
			return entity;
		}
				
		/// <summary>
		/// 	Gets a collection of Fichaje objects using the management key [IDCALENDARIO].
		/// </summary>
		/// <param name="_idCalendario"></param>
		/// <returns>Returns a typed collection of Fichaje objects.</returns>
		public virtual TList<Fichaje> GetByIdCalendario(long? _idCalendario)
		{
			TList<Fichaje> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// Reads use this setup overload without the hasTransaction flag and never commit.
				// They only join whatever transaction the setup hands back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is copied into a new TList. The caller gets its own list
				// rather than the provider's instance.
				list = new TList<Fichaje>(provider.FichajeProvider.GetByIdCalendario(transactionManager, _idCalendario));
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				HandleTransactionRollback(transactionManager);
				// If the exception policy says to rethrow, the original exception propagates with
				// its stack intact. Otherwise it is swallowed and the method returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
		/// 	Gets a collection of Fichaje objects using the management key [IDJORNADA].
		/// </summary>
		/// <param name="_idJornada"></param>
		/// <returns>Returns a typed collection of Fichaje objects.</returns>
		public virtual TList<Fichaje> GetByIdJornada(int? _idJornada)
		{
			TList<Fichaje> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<Fichaje>(provider.FichajeProvider.GetByIdJornada(transactionManager, _idJornada));
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
		/// 	Gets a collection of Fichaje objects using the management key [IDTIPOFESTIVO].
		/// </summary>
		/// <param name="_idTipoFestivo"></param>
		/// <returns>Returns a typed collection of Fichaje objects.</returns>
		public virtual TList<Fichaje> GetByIdTipoFestivo(int? _idTipoFestivo)
		{
			TList<Fichaje> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<Fichaje>(provider.FichajeProvider.GetByIdTipoFestivo(transactionManager, _idTipoFestivo));
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		/// Gets the <see cref="Obvobex.Altrix.Model.Fichaje"/> object that matches the given key.
		/// </summary>
		/// <returns>The <see cref="Obvobex.Altrix.Model.Fichaje"/> object, or null if not found.</returns>
		public override Fichaje Get(FichajeKey key)
		{
			// Uses the automated conversion rules provided by the base layer to convert Entity (primary) Key to FKs
			return GetByIdSysFichaje(key.IdSysFichaje);
		}

		/// <summary>
		/// 	Gets a collection of Fichaje objects using the management key [IDEMPLEADO].
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of Fichaje objects.</returns>
		public virtual TList<Fichaje> GetByIdEmpleado(String _idEmpleado)
		{
			TList<Fichaje> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the other key lookups, this returns the provider's list as is, without
				// wrapping it in a new TList.
				list = provider.FichajeProvider.GetByIdEmpleado(transactionManager, _idEmpleado);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
		/// 	Gets a Fichaje object using the specified management key [IDSYSFICHAJE].
		/// </summary>
		/// <param name="_idSysFichaje"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.Fichaje"/> object.</returns>
		/// <remarks>Returns the entity if found, otherwise returns a null reference.</remarks>
		public virtual Fichaje GetByIdSysFichaje(long _idSysFichaje)
		{
			Fichaje entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A missing row gives null here. Callers such as Get(FichajeKey) and
				// GetByPrimaryKey pass that null straight through.
				entity = provider.FichajeProvider.GetByIdSysFichaje(transactionManager, _idSysFichaje);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		/// <summary>
		/// Returns a reference to the IList associated to the <see cref="Obvobex.Altrix.Model.Fichaje"/> entity.
		/// </summary>
		/// <returns>Returns a IList data type that represents the Fichaje.</returns>
		public IList Get()
		{
		    // Returns the typed TList from GetAll through the non-generic IList contract. It can
		    // be null when the exception policy swallows a failure.
		    return this.GetAll();
		}
		
		/// <summary>
		/// Creates an instance of the business entity associated to the IList.
		/// </summary>
		/// <returns>Returns a new instance of the business entity.</returns>
		public virtual object Add()
		{
		    // Creates the entity through the application service rather than calling new. The
		    // instance is not inserted until Save or Insert is called.
		    return AppService.Create<Fichaje>();
		}
		
		/// <summary>
		///     Saves the entity.
		/// </summary>
		public void SaveEntity(object entity)
		{
            // A direct cast, so passing anything other than a Fichaje throws InvalidCastException
            // before any transaction is opened.
            this.Save((Fichaje) entity);
		}
		
		/// <summary>
		///     Deletes the entity.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
		    // Same cast rule as SaveEntity. The result is whatever Delete(Fichaje) returns,
		    // including false when an error is swallowed.
		    return this.Delete((Fichaje) entity);
		}
		
		/// <summary>
		///     Cancels changes applied to the entity.
		/// </summary>
		public virtual void Cancel(object entity)
		{
		    // Delegates the undo entirely to the application service. No transaction or sync call
		    // is involved.
		    AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an entity instance given the specified key. 
		/// </summary>
		/// <param name="key">The entity identity (primary key).</param>
		/// <returns>Entity instance that matches the given identity. Null if not found.</returns>
		public object GetByPrimaryKey(object key)
		{
		    // A null key means "nothing to look up" and returns null without touching the data
		    // source.
		    if (key == null) 
		        return null;
		    
		    // A boxed long matches only Int64. A boxed int 42 is not Int64 and falls through to
		    // the string parse below.
		    if (key is Int64) {
		        return GetByIdSysFichaje((long)key);
			}
		        
            long id;
            // Any other key goes through ToString and long.TryParse. For example, the string "42"
            // and int 42 both load id 42, while "42.0" or "abc" fail to parse and return null.
            if (long.TryParse(key.ToString(), out id)) {
                return GetByIdSysFichaje(id);
            }

		    // Failed to cast key
		    return null;
		}
		
		/// <summary>
		/// Uses the unique filter interpreter to search by simple filtered query.
		/// </summary>
		/// <param name="whereClause">Where conditions to be evaluated during the select (Don't include the WHERE reserved word).</param>
		/// <param name="orderBy">Criteria used to sort the result set (Don't include the ORDER BY reserved words).</param>
		/// <returns>Returns an IList with the result set elements.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		    var parameters = new SqlFilterParameterCollection();
		    // The where clause is passed through verbatim as the filter expression, with no WHERE
		    // keyword. The caller is responsible for its contents.
		    parameters.FilterExpression = whereClause;
            // Find returns a TList, so the Find(string) overload can cast the result back safely.
            // A swallowed error returns null, and that cast also yields null.
            return this.Find(parameters, orderBy);
		}

		/// <summary>
		/// Returns the type of the associated entity.
		/// </summary>
		/// <returns>In this instance <c>Type</c> object.</returns>
		public Type GetEntityType()
		{
		    return typeof (Fichaje);
		}    
		
				
		/// <summary>
		/// 	Gets all Fichaje objects.
		/// </summary>
		/// <returns>Returns a typed collection of Fichaje objects.</returns>
		public override TList<Fichaje> GetAll()
		{
			TList<Fichaje> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = provider.FichajeProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

        /// <summary>
		/// 	Gets a collection of Fichaje objects.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns>Returns a typed collection of Fichaje objects.</returns>
		public virtual TList<Fichaje> Find(string whereClause)
		{
		    // A null orderBy leaves the provider's default ordering.
		    return (TList<Fichaje>) this.Search(whereClause, null);
		}
	
		/// <summary>
		/// 	Gets a collection of Fichaje objects.
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>Returns a typed collection of Fichaje objects.</returns>
		public virtual TList<Fichaje> Find(IFilterParameterCollection parameters)
		{
		    // The (string) cast selects the Find(parameters, orderBy) overload instead of
		    // recursing into this one.
		    return this.Find(parameters, (string) null);
		}

		/// <summary>
		/// 	Gets a collection of Fichaje objects.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>Returns a typed collection of Fichaje objects.</returns>
		public virtual TList<Fichaje> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Fichaje> list = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = provider.FichajeProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return list;
		}

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.Fichaje"/> object into the data source.
		/// </summary>
		/// <param name="entity">Reference to the <see cref="Obvobex.Altrix.Model.Fichaje"/> object to insert. On return the <c>IdSysFichaje</c> property will be populated with the value of the auto-generated column if connected to the SQL Server provider.</param>
		public override bool Insert(Fichaje entity)
		{
			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				// This overload reports through hasTransaction whether a transaction was opened
				// here. The commit below uses that flag, so only the opener commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
			
				// save parent entity
				success = provider.FichajeProvider.Insert(transactionManager, entity);
				
				// sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Commit comes last, so that both the provider write and the sync call must
				// succeed for the row to persist.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// This is false both when the provider reports failure and when an exception was
			// swallowed by the policy.
			return success;
		}

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.Fichaje"/> object into the data source.
		/// </summary>
		/// <param name="entityCollection">Reference to the <see cref="Obvobex.Altrix.Model.Fichaje"/> object to insert.</param>
		public virtual TList<Fichaje> Insert(TList<Fichaje> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// The items are copied into a List<EntityBase> because Sync takes the base type.
				// The copy is made before the provider call, but it holds the same entity
				// references, so values filled in by the insert are visible to Sync.
				var list = new List<EntityBase>();
				foreach (var item in entityCollection) list.Add(item);
					
				// save parent entity
				provider.FichajeProvider.Insert(transactionManager, entityCollection);
				
				// sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// The same collection instance is returned even on a swallowed error. Callers cannot
			// tell success from the return value.
			return entityCollection;
		}		
	

		/// <summary>
		/// 	Updates an existing <see cref="Obvobex.Altrix.Model.Fichaje"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Fichaje"/> object to update. For SQL Server users, specify the primary key value in the <c>IdSysFichaje</c> property to identify the record</param>
		public override bool Update(Fichaje entity)
		{			
            var success = false;
			var hasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
			
				// update parent entity
				success = provider.FichajeProvider.Update(transactionManager, entity);
				
				// sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

			// This is false on a failed update or a swallowed exception, so callers should check
			// it.
			return success;
		}
		
		/// <summary>
		/// 	Updates an existing <see cref="Obvobex.Altrix.Model.Fichaje"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Fichaje"/> object to update.</param>
		public virtual TList<Fichaje> Update(TList<Fichaje> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				var list = new List<EntityBase>();
				foreach (var item in entityCollection) list.Add(item);
					
				// save parent entity
				provider.FichajeProvider.Update(transactionManager, entityCollection);
				
				// sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Saves an existing <see cref="Obvobex.Altrix.Model.Fichaje"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Fichaje"/> object to save. For SQL Server users, specify the primary key value in the <c>IdSysFichaje</c> property to identify the record</param>
		public override Fichaje Save(Fichaje entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
			
				// save parent entity
				provider.FichajeProvider.Save(transactionManager, entity);
				
				// sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

			// Returns the instance that was passed in, so any key filled in by the provider's save
			// is visible on it.
			return entity;
		}
		
		/// <summary>
		/// 	Saves an existing <see cref="Obvobex.Altrix.Model.Fichaje"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Fichaje"/> object to update.</param>
		public virtual TList<Fichaje> Save(TList<Fichaje> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				var list = new List<EntityBase>();
				foreach (var item in entityCollection) list.Add(item);
					
				// save parent entity
				provider.FichajeProvider.Save(transactionManager, entityCollection);
				
				// sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes an existing <see cref="Obvobex.Altrix.Model.Fichaje"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Fichaje"/> object to delete.</param>
		public override bool Delete(Fichaje entity)
		{
			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
			
				// The entity's state is passed to Sync after the delete. Sync receives the same
				// instance that was just deleted.
				success = provider.FichajeProvider.Delete(transactionManager, entity);
				
				// sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return success;
		}
		
		/// <summary>
		/// 	Deletes an existing <see cref="Obvobex.Altrix.Model.Fichaje"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.Fichaje"/> object to delete.</param>
		public virtual TList<Fichaje> Delete(TList<Fichaje> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				var list = new List<EntityBase>();
				// The snapshot is taken before the delete, so Sync still gets every entity even if
				// the provider changes the collection.
				foreach (var item in entityCollection) list.Add(item);
					
			    provider.FichajeProvider.Delete(transactionManager, entityCollection);
				
				// sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes an existing <see cref="Obvobex.Altrix.Model.Fichaje"/> object.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(FichajeKey key)
		{
			// Only IdSysFichaje is used from the key.
			return Delete(key.IdSysFichaje);
		}
	
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysFichaje">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idSysFichaje)
		{
			bool success = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// Deleting by id goes straight to the provider and commits. Unlike the entity
				// overloads, this path makes no Sync call.
				success = provider.FichajeProvider.Delete(transactionManager, _idSysFichaje);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return success;
		}
				
		#region Deep Load Methods
																

		/// <summary>
		/// 	Deep Load By IdEmpleado with a IList&lt; Fichaje &gt; 
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <param name="deep">Deep or Shallow Load</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type of childs to load</param>
		/// <returns>List of Fichaje objects.</returns>
		public virtual TList<Fichaje> DeepLoadByIdEmpleado(string _idEmpleado, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isBoundPool = ConnectionScope.Current.HasTransaction;
		
			// Loads the rows first through the transaction-wrapped read. The deep load then runs
			// as a separate call.
			TList<Fichaje> list = this.GetByIdEmpleado(_idEmpleado);

			// A null list, meaning the read error was swallowed by the policy, skips the deep load
			// and is returned as null.
			if (list != null)
			{
				DeepLoad(list, deep, deepLoadType, childTypes);    
			}
			
			return list;
		}

		/// <summary>
		/// 	Deep Load By IdSysFichaje with a Fichaje 
		/// </summary>
		/// <param name="_idSysFichaje"></param>
		/// <param name="deep">Deep or Shallow Load</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type of childs to load</param>
		/// <returns>List of Fichaje objects.</returns>
		public virtual Fichaje DeepLoadByIdSysFichaje(long _idSysFichaje, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isBoundPool = ConnectionScope.Current.HasTransaction;
		
			Fichaje entity = this.GetByIdSysFichaje(_idSysFichaje);

			// A missing row skips the deep load and returns null.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);    
			}
			
			return entity;
		}

		/// <summary>
		/// 	Deep Load all child properties.
		///     This method is a shortcut to DeepLoad() where the deepLoadType is set to DeepLoadType.ExcludeChildren, and the childTypes parameters are set to System.Type.EmptyTypes.
		///     This method also calls the DeepLoad() method with the deep parameter set to false.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void DeepLoad(Fichaje entity)
		{
			// deep is false with ExcludeChildren and no types, which loads the entity's direct
			// relations only.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load all child properties.
		///     This method is a shortcut to DeepLoad() where the deepLoadType is set to DeepLoadType.ExcludeChildren, and the childTypes parameters are set to System.Type.EmptyTypes.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep">Deep or Shallow Load</param>
		public virtual void DeepLoad(Fichaje entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load the child properties of the entity.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep">Deep or Shallow Load</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type of childs to load</param>
		public virtual void DeepLoad(Fichaje entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);	
				
				// A read path, so there is no commit. An error rolls back whatever transaction the
				// setup joined or opened.
				provider.FichajeProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
							
		/// <summary>
		/// 	Deep Load all child properties.
		///     This method is a shortcut to DeepLoad() where the deepLoadType is set to DeepLoadType.ExcludeChildren, and the childTypes parameters are set to System.Type.EmptyTypes.
		///     This method also calls the DeepLoad() method with the deep parameter set to false.
		/// </summary>
		/// <param name="entityCollection">List of &lt;c&gt;Fichaje&lt;/c&gt; objects.</param>
		public virtual void DeepLoad(TList<Fichaje> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load all child properties.
		///     This method is a shortcut to DeepLoad() where the deepLoadType is set to DeepLoadType.ExcludeChildren, and the childTypes parameters are set to System.Type.EmptyTypes.
		/// </summary>
		/// <param name="entityCollection">List of &lt;c&gt;Fichaje&lt;/c&gt; objects.</param>
		/// <param name="deep">Deep or Shallow Load</param>
		public virtual void DeepLoad(TList<Fichaje> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Load the child properties of the entities.
		/// </summary>
		/// <param name="entityCollection">List of &lt;c&gt;Fichaje&lt;/c&gt; objects.</param>
		/// <param name="deep">Deep or Shallow Load</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type of childs to load</param>
		public override void DeepLoad(TList<Fichaje> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);		
				// Same pattern as the single-entity DeepLoad, applied to the whole collection in
				// one provider call.
				provider.FichajeProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion


		#region DeepSave Methods

		/// <summary>
		/// Deep Save method, handles "Save" and "Delete" operation for the entity and all of it's descendants. 
		/// You can use this method instead of the regular Save, if you want to save the entity and all it's child records at once.
		/// </summary>
		/// <remarks> A given child cannot be loaded without its parent. If calling the Save operation with a given entity you need to load the parent
		/// together with the child records for a successfull save operation.
		/// </remarks>
		/// <remarks>
		/// This method is a shortcut to DeepSave() where the deepSaveType is set to DeepSaveType.ExcludeChildren, and the childTypes parameters are set to System.Type.EmptyTypes.
		/// </remarks>
		/// <param name="entity">Entity to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Fichaje entity)
		{
			// ExcludeChildren with EmptyTypes means no child type is excluded from the save.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	<para>Deep Save method, handles "Save" and "Delete" operation for the entity and all of it's descendants. </para>
		/// </summary>
		/// <remarks> A given child cannot be loaded without its parent. If calling the Save operation with a given entity you need to load the parent
		/// together with the child records for a successfull save operation.
		/// </remarks>
		/// <remarks>
		/// The SaveAll methods allows you to pass a flag signaling what type of DeepSave operation should be performed, either DeepSaveType.IncludeChildren or DeepSaveType.ExcludeChildren.
		/// </remarks>
		/// <param name="entity">Entity to save.</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">Types of child to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Fichaje entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool success = false;

			var hasTransaction = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);		
				// DeepSave commits the provider's result directly and never calls ISyncService,
				// unlike Save, Insert, Update and Delete.
				success = provider.FichajeProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// This is false both when the provider reports failure and when the exception policy
			// swallows an error.
			return success;
		}
		
		///<summary>
		/// Deep Save method, handles "Save" and "Delete" operation for the entity and all of it's descendants. 
		/// You can use this method instead of the regular SaveAll, if you want to save the entity collection and all child records at once.
		///</summary>
		/// <remarks> A given child cannot be loaded without its parent. If calling the Save operation with a given entity you need to load the parent.
		/// together with the child records for a successful save operation.
		/// </remarks>
		/// <remarks>
		/// This method is a shortcut to DeepSave() where the deepSaveType is set to DeepSaveType.ExcludeChildren, and the childTypes parameters are set to System.Type.EmptyTypes.
		/// </remarks>
		/// <param name="entityCollection">TList{Fichaje} instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<Fichaje> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	<para>Deep Save method, handles "Save" and "Delete" operation for the entity and all of it's descendants. </para>
		/// </summary>
		/// <remarks> A given child cannot be loaded without its parent. If calling the Save operation with a given entity you need to load the parent
		/// together with the child records for a successfull save operation.
		/// </remarks>
		/// <remarks>
		/// The SaveAll methods allows you to pass a flag signaling what type of DeepSave operation should be performed, either DeepSaveType.IncludeChildren or DeepSaveType.ExcludeChildren.
		/// </remarks>
		/// <param name="entityCollection">Entities to save.</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">Types of child to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TList<Fichaje> entityCollection , DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool success = false;

			var hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				// The whole collection and its children are saved in the single transaction opened
				// or joined above.
				success = provider.FichajeProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// rollback transaction in case of error
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return success;
		}

		#endregion
	}
} // end namespace

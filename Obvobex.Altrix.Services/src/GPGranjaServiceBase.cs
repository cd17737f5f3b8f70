using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
#region GPGranjaServiceBase
///<summary>
///Base Service layer for GPGranja. You must not modify the contents of this file.
///</summary>
[DataObject]
[CLSCompliant(true)]
public class GPGranjaServiceBase : ServiceBase<GPGranja, GPGranjaKey>, IEntityServiceModel
{
	#region General

	///<summary>
	///Function for create a GPGranja object.
	///</summary>
	///<param name="_idSysGranja"></param>
	///<param name="_idGranja"></param>
	///<param name="_idSysCliente"></param>
	///<param name="_codigoExplotacion"></param>
	///<param name="_desactivado"></param>
	///<param name="_telefono"></param>
	///<param name="_granja"></param>
	///<param name="_fAX"></param>
	///<param name="_web"></param>
	///<param name="_eMail"></param>
	///<param name="_direccion"></param>
	///<param name="_codigoPostal"></param>
	///<param name="_municipio"></param>
	///<param name="_provincia"></param>
	///<param name="_idPais"></param>
	///<param name="_idVeterinario"></param>
	///<param name="_bloqueado"></param>
	///<param name="_marcaOficial"></param>
	///<param name="_rega"></param>
	///<param name="_nIF"></param>
	///<returns>A GPGranja object.</returns>
	public static GPGranja CreateGPGranja(int _idSysGranja, string _idGranja, System.Nullable<long> _idSysCliente, string _codigoExplotacion, bool _desactivado, string _telefono, string _granja, string _fAX, string _web, string _eMail, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, System.Nullable<int> _idVeterinario, bool _bloqueado, string _marcaOficial, string _rega, string _nIF)
	{
		// Builds the entity in memory only. Nothing is saved, validated or logged for
		// synchronisation until Insert or Save is called.
		GPGranja entity = new GPGranja();
		entity.IdSysGranja = _idSysGranja;
		entity.IdGranja = _idGranja;
		entity.IdSysCliente = _idSysCliente;
		entity.CodigoExplotacion = _codigoExplotacion;
		entity.Desactivado = _desactivado;
		entity.Telefono = _telefono;
		entity.Granja = _granja;
		entity.FAX = _fAX;
		entity.Web = _web;
		entity.EMail = _eMail;
		entity.Direccion = _direccion;
		entity.CodigoPostal = _codigoPostal;
		entity.Municipio = _municipio;
		entity.Provincia = _provincia;
		entity.IdPais = _idPais;
		entity.IdVeterinario = _idVeterinario;
		entity.Bloqueado = _bloqueado;
		entity.MarcaOficial = _marcaOficial;
		entity.Rega = _rega;
		entity.NIF = _nIF;
		return entity;
	}
	#endregion


	#region GetByIdSysCliente
	/// <summary>
	/// Returns every farm whose IdSysCliente matches. A null argument is passed straight to the
	/// provider unchanged.
	/// </summary>
	public virtual TList<GPGranja> GetByIdSysCliente(long? _idSysCliente)
	{
		// Declare instance of Entity class
		TList<GPGranja> returnValue = null;

		// With no outer transaction passed in, HandleTransactionAndProviderSetup decides which
		// transaction and provider this read uses.
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

			// Get data from datasource by calling GetByIdSysCliente(_idSysCliente)
			returnValue = new TList<GPGranja>(provider.GPGranjaProvider.GetByIdSysCliente(transactionManager, _idSysCliente));
		}
		catch (Exception ex)
		{
			// A failed read rolls back before the exception policy runs. If
			// DomainUtil.HandleException returns false, the exception is swallowed and null is
			// returned instead of a list.
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return returnValue;
	}
	#endregion
	#region GetByIdVeterinario
	/// <summary>
	/// Returns every farm whose vet matches. A null id is passed to the provider as is.
	/// </summary>
	public virtual TList<GPGranja> GetByIdVeterinario(int? _idVeterinario)
	{
		// Declare instance of Entity class
		TList<GPGranja> returnValue = null;

		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

			// Get data from datasource by calling GetByIdVeterinario(_idVeterinario)
			returnValue = new TList<GPGranja>(provider.GPGranjaProvider.GetByIdVeterinario(transactionManager, _idVeterinario));
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return returnValue;
	}
	#endregion
	#region GetByIdPais
	/// <summary>
	/// Returns every farm whose country code matches. The list is copied into a new TList, so
	/// callers own the returned collection.
	/// </summary>
	public virtual TList<GPGranja> GetByIdPais(string _idPais)
	{
		// Declare instance of Entity class
		TList<GPGranja> returnValue = null;

		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

			// Get data from datasource by calling GetByIdPais(_idPais)
			returnValue = new TList<GPGranja>(provider.GPGranjaProvider.GetByIdPais(transactionManager, _idPais));
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return returnValue;
	}
	#endregion
	#region GetByIdSysGranja
	public override GPGranja Get(GPGranjaKey key)
	{
		// The key wraps only IdSysGranja, so a lookup by key is always a lookup by that integer.
		return GetByIdSysGranja( key.IdSysGranja );
	}
	
#endregion
	#region GetByIdSysGranja
	/// <summary>
	/// Returns null both when no row matches and when the exception policy swallows an error.
	/// Callers cannot tell the two apart.
	/// </summary>
	public virtual GPGranja GetByIdSysGranja(int _idSysGranja)
	{
		// Declare instance of Entity class
		GPGranja returnValue = null;

		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

			// Get data from datasource by calling GetByIdSysGranja(_idSysGranja)
			returnValue = provider.GPGranjaProvider.GetByIdSysGranja(transactionManager, _idSysGranja);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return returnValue;
	}
	#endregion
	#region GetByIdGranja
	/// <summary>
	/// Looks a farm up by IdGranja and returns a single entity. Returns null when nothing matches.
	/// </summary>
	public virtual GPGranja GetByIdGranja(string _idGranja)
	{
		// Declare instance of Entity class
		GPGranja returnValue = null;

		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

			// Get data from datasource by calling GetByIdGranja(_idGranja)
			returnValue = provider.GPGranjaProvider.GetByIdGranja(transactionManager, _idGranja);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return returnValue;
	}
	#endregion
	

	#region Custom Methods

	#region CRUD Service Methods

	/// <summary>
	/// Untyped list used by the IEntityServiceModel callers. It is the same data as GetAll.
	/// </summary>
	public IList Get()
	{
		return GetAll();
	}

	public virtual object Add()
	{
		// The new instance comes from AppService, not from CreateGPGranja. Whatever
		// AppService.Create sets up applies here.
		return AppService.Create<GPGranja>();
	}

	public void SaveEntity(object entity)
	{
		// Throws InvalidCastException if given anything other than a GPGranja.
		Save((GPGranja)entity);
	}

	public bool DeleteEntity(object entity)
	{
		// Goes through the entity overload of Delete, so a synchronisation "Delete" entry is
		// logged.
		return Delete((GPGranja)entity);
	}

	public virtual void Cancel(object entity)
	{
		AppService.CancelInstance(entity);
	}

	public object GetByPrimaryKey(object key)
	{
		// Accepts an int, or anything whose ToString parses as an int; for example "42" loads farm
		// 42. Anything else, and null, returns null without querying.
		if (key == null) return null;
		if (key is int) return this.GetByIdSysGranja((int)key);

		int intKey;
		if (int.TryParse(key.ToString(), out intKey))
			return	GetByIdSysGranja(intKey);
		return null;
	}

	/// <summary>
	/// whereClause becomes the filter expression text as given. It is not built from parameters
	/// here.
	/// </summary>
	public IList Search(string whereClause, string orderBy)
	{
		SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		parameters.FilterExpression = whereClause;
		return Find(parameters, orderBy);
	}

	public Type GetEntityType()
	{
		return typeof(GPGranja);
	}

	#endregion

	#region AppService

	/// <summary>
	/// Devuelve todos los registros.
	/// </summary>
	public override TList<GPGranja> GetAll()
	{
		// Declare instance of Entity class
        TList<GPGranja> returnValue = null;

		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			// Get data from datasource by calling GetAll()
			returnValue = provider.GPGranjaProvider.GetAll(transactionManager);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return returnValue;
	}

	///<summary>
	///Extensión del Find base.
	///</summary>
	public virtual TList<GPGranja> Find(string whereClause)
	{
		// The cast relies on Search returning what Find(parameters, orderBy) returns, which is a
		// TList.
		return (TList<GPGranja>)Search(whereClause, null);
	}

	///<summary>
	///Extensión del Find base.
	///</summary>
	public virtual TList<GPGranja> Find(IFilterParameterCollection parameters)
	{
		// The cast to string picks the orderBy overload, so the call does not resolve to itself.
		return Find(parameters, (string)null);
	}

	///<summary>
	/// Extensión del Find base.
	///</summary>
    public virtual TList<GPGranja> Find(IFilterParameterCollection parameters, string orderBy)
	{
		// Declare instance of Entity class
        TList<GPGranja> returnValue = null;

		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

			
			// Get data from datasource by calling Find(parameters, orderBy)
			returnValue = 	provider.GPGranjaProvider.Find(transactionManager, parameters, orderBy);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return returnValue;
	}

	///<summary>
	/// Insert. Generates sync log.
	///</summary>
	public override bool Insert(GPGranja entity)
	{
        // Stays false if the exception policy swallows an error.
        bool result = false;

		// mustCommit tells whether this method opened the transaction. When it did not, the
		// caller's transaction is left for the caller to commit.
		bool mustCommit = false;
		TransactionManager transactionManager = null;
		
		try
		{
			SqlNetTiersProvider proxy;
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out proxy);

			// Insert data into datasource by calling Insert(transactionManager, entity)
			result = proxy.GPGranjaProvider.Insert(transactionManager, entity);

			// Execute last action for Service Layer
			AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

			// The sync entry is written before the commit, so on this transaction it is rolled
			// back together with the insert if the commit fails.
			HandleTransactionCommit(transactionManager, mustCommit);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return result;
	}
	
	///<summary>
	/// Insert con varios registros. Genera log sync.
	///</summary>
	public virtual TList<GPGranja> Insert(TList<GPGranja> entityCollection)
	{
		bool mustCommit = false;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider proxy;
		
		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out proxy);

			// Insert data into datasource by calling Insert(transactionManager, entity)
            List<EntityBase> entityList = new List<EntityBase>();
            // The entities are copied into a List of EntityBase because that is the shape the Sync
            // call takes for a batch.
            foreach (EntityBase e in entityCollection)
                entityList.Add(e);
			// The whole batch goes through one transaction, so any failure rolls back every row
			// and the sync entries written so far.
			proxy.GPGranjaProvider.Insert(transactionManager, entityCollection);

			// Execute last action for Service Layer
			AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Insert");

			HandleTransactionCommit(transactionManager, mustCommit);

		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// Returns the same collection it was given, even when the insert failed and the exception
		// was swallowed.
		return entityCollection;
	}	
	
	///<summary>
	/// Update. Genera log sync.
	///</summary>
	public override bool Update(GPGranja entity)
	{
        bool result = false;

		bool mustCommit = false;
		TransactionManager transactionManager = null;
		
		try
		{
			SqlNetTiersProvider proxy;
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out proxy);

			// Update data into datasource by calling Update(transactionManager, entity)
			result = proxy.GPGranjaProvider.Update(transactionManager, entity);

			// Execute last action for Service Layer
			AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

			// Sync runs before the commit so the log entry and the update commit or roll back
			// together.
			HandleTransactionCommit(transactionManager, mustCommit);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return result;
	}
	
	///<summary>
	/// Update con varios registros. Genera log sync.
	///</summary>
	public virtual TList<GPGranja> Update(TList<GPGranja> entityCollection)
	{
		bool mustCommit = false;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider proxy;
		
		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out proxy);

			// Update data into datasource by calling Update(transactionManager, entity)
            List<EntityBase> entityList = new List<EntityBase>();
            foreach (EntityBase e in entityCollection)
                entityList.Add(e);
			// The batch update shares one transaction with its sync log. On failure the input
			// collection is still returned.
			proxy.GPGranjaProvider.Update(transactionManager, entityCollection);

			// Execute last action for Service Layer
			AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");

			HandleTransactionCommit(transactionManager, mustCommit);

		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return entityCollection;
	}	
	
	///<summary>
	/// Save (si no existe en BBDD se inserta, si existe se actualiza). Genera log sync.
	///</summary>
	public override GPGranja Save(GPGranja entity)
	{
		bool mustCommit = false;
		TransactionManager transactionManager = null;
		
		try
		{
			SqlNetTiersProvider proxy;
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out proxy);

			// Save data into datasource by calling Save(transactionManager, entity)
			proxy.GPGranjaProvider.Save(transactionManager, entity);

			// Execute last action for Service Layer
			AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

			// Commits only when this call opened the transaction; otherwise the caller's scope
			// keeps control.
			HandleTransactionCommit(transactionManager, mustCommit);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// Returns the instance it was given, not a reloaded copy.
		return entity;
	}
	
	///<summary>
	/// Save con varios registros (si no existe en BBDD se inserta, si existe se actualiza). Genera log sync.
	///</summary>
	public virtual TList<GPGranja> Save(TList<GPGranja> entityCollection)
	{
		bool mustCommit = false;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider proxy;
		
		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out proxy);

			// Save data into datasource by calling Save(transactionManager, entity)
            List<EntityBase> entityList = new List<EntityBase>();
            foreach (EntityBase e in entityCollection)
                entityList.Add(e);
			// Every entity is logged with "Update", whether the provider inserted it or updated
			// it.
			proxy.GPGranjaProvider.Save(transactionManager, entityCollection);

			// Execute last action for Service Layer
			AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");

			HandleTransactionCommit(transactionManager, mustCommit);

		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return entityCollection;
	}	
	
	///<summary>
	/// Borrado. Genera log sync.
	///</summary>
	public override bool Delete(GPGranja entity)
	{
        bool result = false;

		bool mustCommit = false;
		TransactionManager transactionManager = null;
		
		try
		{
			SqlNetTiersProvider proxy;
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out proxy);
			
			// Delete data from datasource by calling Delete(transactionManager, entity)
			result = proxy.GPGranjaProvider.Delete(transactionManager, entity);

			// Execute last action for Service Layer
			AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

			// The sync "Delete" entry is written before the commit, inside the same transaction as
			// the delete.
			HandleTransactionCommit(transactionManager, mustCommit);

		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return result;
	}

	///<summary>
	/// Borrado con varios registros. Genera log sync.
	///</summary>
	public virtual TList<GPGranja> Delete(TList<GPGranja> entityCollection)
	{
		bool mustCommit = false;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider proxy;
		
		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out proxy);

			// Delete data from datasource by calling Delete(transactionManager, entityCollection)
            List<EntityBase> entityList = new List<EntityBase>();
            foreach (EntityBase e in entityCollection)
                entityList.Add(e);
			// All rows are deleted in one transaction, followed by one batch "Delete" sync entry.
			proxy.GPGranjaProvider.Delete(transactionManager, entityCollection);

			// Execute last action for Service Layer
			AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Delete");		

			HandleTransactionCommit(transactionManager, mustCommit);

		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return entityCollection;
	}

	public bool Delete(GPGranjaKey key)
	{
		// Forwards to the integer overload, which logs no sync entry.
		return Delete(key.IdSysGranja);
	}
	
#endregion

	#region Delete Methods

	#region Delete - By Primary Key(s)
	/// <summary>
	/// <para>Deletes a row from the DataSource.</para>
	/// </summary>
	/// <returns>Returns true if operation suceeded.</returns>
	public virtual bool Delete(System.Int32 _idSysGranja)
	{
		// Declare variable to hold function return value.
		bool returnValue = false;

		bool mustCommit = false;
		TransactionManager transactionManager = null;
		
		try
		{
			SqlNetTiersProvider proxy;
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out proxy);

			// Call Delete function in Entity Provider
			returnValue = proxy.GPGranjaProvider.Delete(transactionManager, _idSysGranja);

			// Execute last action for Service Layer
			HandleTransactionCommit(transactionManager, mustCommit);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return returnValue;
	}
	
	#endregion

	#endregion	

	#region Methods to DeepLoad Entity Navigates Property
	
	///<summary>
	///  Returns GPGranja object using the entity's primary key(s) as parameter(s).
	///  Fills all the first level of navigable properties.
	///</summary>
	///<param name="_idSysGranja"></param>
	///<param name="deep">if true and the entity cannot be found in the Entity Cache Layer, loads the entities directly from the database layer.</param>
	/// <param name="deepLoadType">Type of deep load operation, whether to include or exclude child entities</param>
	/// <param name="childTypes">Entity properties, whose type matches any of these values, will be included or excluded from deep loading</param>
	/// <returns></returns>
	public virtual GPGranja DeepLoadByIdSysGranja(int _idSysGranja, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		// mustCommit is read here but not used in this method. GetByIdSysGranja sets up its own
		// transaction.
		bool mustCommit = ConnectionScope.Current.HasTransaction;
		GPGranja tmpEntity = GetByIdSysGranja(_idSysGranja);
		// DeepLoad is skipped when no farm is found, so a missing id returns null rather than
		// throwing.
		if (tmpEntity != null) DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
		return tmpEntity;
	}
	
	///<summary>
	///  Returns GPGranja object using the entity's primary key(s) as parameter(s).
	///  Fills all the first level of navigable properties.
	///</summary>
	///<param name="_idGranja"></param>
	///<param name="deep">if true and the entity cannot be found in the Entity Cache Layer, loads the entities directly from the database layer.</param>
	/// <param name="deepLoadType">Type of deep load operation, whether to include or exclude child entities</param>
	/// <param name="childTypes">Entity properties, whose type matches any of these values, will be included or excluded from deep loading</param>
	/// <returns></returns>
	public virtual GPGranja DeepLoadByIdGranja(string _idGranja, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		bool mustCommit = ConnectionScope.Current.HasTransaction;
		GPGranja tmpEntity = GetByIdGranja(_idGranja);
		// Same as the IdSysGranja version: related records are loaded only when the farm exists.
		if (tmpEntity != null) DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
		return tmpEntity;
	}

	#region DeepLoad

	///<summary>
	/// Deep Loads the <see cref="IDeep"/> object.	
	///</summary>
	///<param name="entity">GPGranja object.</param>
	public virtual void DeepLoad(GPGranja entity)
	{
		// With ExcludeChildren and no child types, nothing is excluded, so all first-level related
		// records load.
		DeepLoad(entity, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
	}

	///<summary>
	/// Deep Loads the <see cref="IDeep"/> object.	
	/// </summary>
	///<param name="entity">GPGranja object.</param>
	///<param name="deep">if true and the entity cannot be found in the Entity Cache Layer, loads the entities directly from the database layer.</param>
	public virtual void DeepLoad(GPGranja entity, bool deep)
	{
		DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
	}

	/// <summary>
	/// Deep Loads the <see cref="IDeep"/> object.
	/// </summary>
	/// <param name="entity">GPGranja object.</param>
	/// <param name="deep">if true and the entity cannot be found in the Entity Cache Layer, loads the entities directly from the database layer.</param>
	/// <param name="deepLoadType">Type of deep load operation, whether to include or exclude child entities</param>
	/// <param name="childTypes">Entity properties, whose type matches any of these values, will be included or excluded from deep loading</param>
	public virtual void DeepLoad(GPGranja entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

			// Loads the related records into the entity given, changing it in place. Nothing is
			// returned.
			provider.GPGranjaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
	}
	#endregion

	#region DeepLoad Collection

	///<summary>
	/// Deep Loads the <see cref="IDeep"/> object.	
	///</summary>
	///<param name="entityCollection">GPGranja object list.</param>
	public virtual void DeepLoad(TList<GPGranja> entityCollection)
	{
		DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
	}

	///<summary>
	/// Deep Loads the <see cref="IDeep"/> object.	
	/// </summary>
	///<param name="entityCollection">GPGranja object list.</param>
	///<param name="deep">if true and the entity cannot be found in the Entity Cache Layer, loads the entities directly from the database layer.</param>
	public virtual void DeepLoad(TList<GPGranja> entityCollection, bool deep)
	{
		DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, Type.EmptyTypes);
	}

	///<summary>
	/// Deep Loads the <see cref="IDeep"/> object.	
	///</summary>
	///<param name="entityCollection">GPGranja object list.</param>
	/// <param name="deep">if true and the entity cannot be found in the Entity Cache Layer, loads the entities directly from the database layer.</param>
	/// <param name="deepLoadType">Type of deep load operation, whether to include or exclude child entities</param>
	/// <param name="childTypes">Entity properties, whose type matches any of these values, will be included or excluded from deep loading</param>
	public override void DeepLoad(TList<GPGranja> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;

		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

			// Loads the related records for every entity in the list on one transaction.
			provider.GPGranjaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
	}
	#endregion
	#endregion

	#region DeepSave Methods
	///<summary>
	///  Deep Save GPGranja object.
	///</summary>
	///<param name="entity">The GPGranja instance.</param>
	/// <remarks>
	/// Using this DeepSave will encapsulate inserts/updates of the whole object graph within a 
	/// single transaction.
	/// </remarks>
	public override bool DeepSave(GPGranja entity)
	{
		// ExcludeChildren with an empty type list excludes nothing, so the whole object graph is
		// saved.
		return (DeepSave(entity, DeepSaveType.ExcludeChildren, Type.EmptyTypes));
	}
		
	/// <summary>
	///  Deep Save GPGranja object.
	/// </summary>
	/// <remarks>
	/// Using this DeepSave will encapsulate inserts/updates of the whole object graph within a 
	/// single transaction.
	/// </remarks>
	/// <param name="entity">The GPGranja instance</param>
	/// <param name="deepSaveType">Specifies the way <see cref="DeepSave"/> handles entities included in the object graph</param>
	/// <param name="childTypes">Entity properties, whose type matches any of these values, will be included or excluded from deep saving</param>
	public override bool DeepSave(GPGranja entity, DeepSaveType deepSaveType, params Type[] childTypes)
	{
		// Declare variable to hold function return value.
		bool returnValue = false;

		bool mustCommit = false;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		
		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

			// Call DeepSave Method
			returnValue = provider.GPGranjaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

			// Execute last action for Service Layer
			
			HandleTransactionCommit(transactionManager, mustCommit);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return returnValue;
	}

	///<summary>
	///  Deep Save GPGranja collection.
	///</summary>
	///<param name="entityCollection">The TList of GPGranja instance.</param>
	/// <remarks>
	/// Using this DeepSave will encapsulate inserts of the whole object graph within a 
	/// single transaction.
	/// </remarks>
	public virtual bool DeepSave(TList<GPGranja> entityCollection)
	{
		// Same defaults as the single-entity overload: the full graph of every entity is saved.
		return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, Type.EmptyTypes);
	}
		
	/// <summary>
	///  Deep Save GPGranja collection.
	/// </summary>
	/// <remarks>
	/// Using this DeepSave will encapsulate inserts of the whole object graph within a 
	/// single transaction.
	/// </remarks>
	/// <param name="entityCollection">The TList of GPGranja instance.</param>
	/// <param name="deepSaveType">Specifies the way <see cref="DeepSave"/> handles entities included in the object graph</param>
	/// <param name="childTypes">Entity properties, whose type matches any of these values, will be included or excluded from deep saving</param>
	public override bool DeepSave(TList<GPGranja> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
	{
		// Declare variable to hold function return value.
		bool returnValue = false;

		bool mustCommit = false;
		TransactionManager transactionManager = null;
		SqlNetTiersProvider provider;
		
		try
		{
			// Get transaction and EntityProvider instance
			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

			// Call DeepSave Method
			returnValue = provider.GPGranjaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

			// Execute last action for Service Layer
			
			HandleTransactionCommit(transactionManager, mustCommit);
		}
		catch (Exception ex)
		{
			HandleTransactionRollback(transactionManager);
			if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		return returnValue;
	}
	#endregion
	#endregion
}
#endregion
}

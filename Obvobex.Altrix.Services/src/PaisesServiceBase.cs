using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	#region PaisesServiceBase
	
	///<summary>
	///This class is the base service class for the <see cref="Obvobex.Altrix.Model.Paises"/> business entity. 
	///All custom service classes should derive from this class.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class PaisesServiceBase : ServiceBase<Paises, PaisesKey>, IEntityServiceModel
	{
		
		///<summary>
		/// Creates a new <see cref="PaisesServiceBase"/> instance.
		///</summary>
		public PaisesServiceBase()
		{
		}
		
		
		
		/// <summary>
		/// Creates a new <see cref="Paises"/> instance.
		/// </summary>
		public static Paises CreatePaises
		(
			string _idPais,
			string _pais,
			string _prefijoTelefono,
			System.Nullable<System.Int32> _diferenciaHoraria,
			System.Nullable<System.Int32> _idContinente,
			bool _intrastat,
			int _sujetoRPAImport,
			int _sujetoRPAExport,
			System.Nullable<System.Decimal> _porcentajeGastosAranceles,
			string _iVAVIES
		)
		{
			// Builds an unsaved entity in memory only; nothing is written or synchronised until it
			// is passed to Insert, Save or DeepSave.
			Paises entity = new Paises();
			
			entity.IdPais = _idPais;
				
				
			entity.Pais = _pais;
				
				
			entity.PrefijoTelefono = _prefijoTelefono;
				
				
			entity.DiferenciaHoraria = _diferenciaHoraria;
				
				
			entity.IdContinente = _idContinente;
				
				
			entity.Intrastat = _intrastat;
				
				
			entity.SujetoRPAImport = _sujetoRPAImport;
				
				
			entity.SujetoRPAExport = _sujetoRPAExport;
				
				
			entity.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
				
				
			entity.IVAVIES = _iVAVIES;
				
			return entity;
		}
		
				
				
		#region Custom Methods
		
		///<summary>
		/// Gets list of Paises objects by idContinente
		///</summary>
		public virtual TList<Paises> GetByIdContinente(System.Nullable<System.Int32> _idContinente)
		{
			TList<Paises> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider temp_provider = null;
			
			try
			{
				// Read methods use the overload without a newTransaction flag and never commit;
				// they join whatever transaction is current, and a failure still goes through
				// rollback handling.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out temp_provider);
				// Copies the provider result into a new TList, so callers get a list they can
				// change without touching the provider's own collection.
				returnValue = new TList<Paises>(temp_provider.PaisesProvider.GetByIdContinente(transactionManager, _idContinente));
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				// When the exception policy says not to rethrow, the error is swallowed and the
				// method returns null, so callers must handle a null list as well as an empty one.
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		#endregion
		
		
		#region Exposed methods
		
		
		/// <summary>GetByPrimaryKey(PrimaryKey)</summary>
		/// <remarks>Gets an instance of Paises which uses as 
		/// key the primary key of the underlying table. In the database, 
		/// each Paise record is uniquely identified by an ID, which is the 
		/// primary key of the underlying database table hence this method</remarks>
		public override Paises Get(PaisesKey key)
		{	
			// Only the IdPais part of the key is used, so a key with a null IdPais goes straight
			// to the provider lookup.
			return GetByIdPais(key.IdPais);
		}
		
		///<summary>
		/// Gets a Paises object by idPais
		///</summary>
		public virtual Paises GetByIdPais(string _idPais)
		{  
			Paises returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider temp_provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out temp_provider);
				// Returns null when no row matches this id, or when a swallowed exception occurs.
				returnValue = temp_provider.PaisesProvider.GetByIdPais(transactionManager, _idPais);
				
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Returns all rows from the Paises table.
		/// </summary>
		/// <returns>A list of <see cref="Paises"/> objects</returns>
		public IList Get()
		{
			// Returns the same list as GetAll, typed as IList for callers that work with any
			// entity.
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new <see cref="Paises"/> instance.
		/// </summary>
		public virtual object Add()
		{
			// The new instance comes from AppService, not from CreatePaises, so no field values
			// are set here.
			return AppService.Create<Paises>();
		}
		
		/// <summary>
		/// Add or update a row in the Paises table.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not a Paises.
			Save((Paises)entity);
		}
		
		/// <summary>
		/// Delete a row in the Paises table.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return Delete((Paises)entity);
		}

		/// <summary>
		/// Cancel action
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets the row in the DataSource with the specified primary key.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null rather than failing on the cast below.
			if (key == null)
				return null;
			
			// The key must be the string IdPais itself; any other key type throws
			// InvalidCastException.
			return GetByIdPais((System.String)key);
		}
		
		/// <summary>
		/// Gets an IList with all the rows in the DataSource with the specified filter.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed as a raw filter expression, so its text must match column
			// names and syntax the provider accepts.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type <see cref="Paises"/> used in this service.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(Paises);
		}
		
		#endregion Exposed methods
		
		#region GetAll methods
		
		
		///<summary>
		/// Returns all rows from the Paises table.
		///</summary>
		///<returns>A list of Paises objects.</returns>
		public override TList<Paises> GetAll()
		{
			TList<Paises> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider temp_provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out temp_provider);
				returnValue = temp_provider.PaisesProvider.GetAll(transactionManager);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		#endregion GetAll methods
		
		#region Find methods

		///<summary>
		/// Finds rows in the datasource that satisfy the specified parameters.
		///</summary>
		public virtual TList<Paises> Find(string whereClause)
		{
	    	// The cast relies on Find returning a TList; when an error is swallowed this yields
	    	// null.
	    	return ( TList<Paises> ) Search(whereClause,null);
		}
		
		///<summary>
		/// Finds rows in the datasource that satisfy the specified parameters.
		///</summary>
		/// <param name="parameters">Pass System.Null.Value if you want all the records from the underlying table.
		///</param>
		public virtual TList<Paises> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}

		///<summary>
		/// Finds rows in the datasource that satisfy the specified parameters.
		///</summary>
		/// <param name="parameters">Pass System.Null.Value if you want all the records from the underlying table.
		///</param>
		/// <param name="orderBy">Represent a clause without the 'ORDER BY' part; example "column1 ASC";  if passed NULL or <c>String.Empty</c>, sort expression from configured container will be used</param>
		public virtual TList<Paises> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Paises> returnValue = null;
			SqlNetTiersProvider temp_provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out temp_provider);
				// A null or empty orderBy uses the sort expression configured in the container.
				returnValue = temp_provider.PaisesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			
			return returnValue;
		}
		
		#endregion

		#region Insert methods
		
		///<summary>
		///Inserts a Paises object into the datasource.
		/// Returns true if operation suceeded; otherwise,false.
		///</summary>
		public override bool Insert(Paises entity)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			bool newTransaction = false;
			try
			{
				SqlNetTiersProvider temp_provider;
				// newTransaction is true only when this call opened the transaction, so commit
				// happens only in the method that owns it; nested calls leave commit to the outer
				// caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out newTransaction, out temp_provider);
				result = temp_provider.PaisesProvider.Insert(transactionManager, entity);
				
				// The sync service is optional; when none is registered, the insert still commits
				// without any notification.
				var syncSvc = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Sync runs before commit and inside the try block, so a sync failure rolls back
				// the insert. It also means the notification goes out before the row is committed.
				syncSvc?.Sync((EntityBase)entity, "Insert");
				
				// Must stay after Sync so that a sync error is still inside the transaction and
				// can undo the write.
				HandleTransactionCommit(transactionManager, newTransaction);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			return result;
		}
			
		/// <summary>
		///	Inserts a <see cref="TList{Paises}"/> instance into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection instance to insert into the
		/// datasource.</param>
		/// <returns>The list of <see cref="Paises"/> instances passed in.</returns>
		public virtual TList<Paises> Insert(TList<Paises> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider temp_provider = null;
			try
			{
				// Here the out flag is named result but holds the newTransaction value; it is
				// passed to commit below.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out temp_provider);
				
				// The sync list is filled before the provider call, so it holds the same item
				// references in the order they were passed in.
				List<EntityBase> sincronizarLista = new List<EntityBase>();
				// A null collection throws here and goes through rollback and the exception
				// policy.
				foreach(EntityBase item in entityCollection)
				{
					sincronizarLista.Add(item);
				}
				
				temp_provider.PaisesProvider.Insert(transactionManager, entityCollection);
				
				var syncSvc = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Sends all items in one Sync call, not one call per item.
				syncSvc?.Sync(sincronizarLista, "Insert");
				
				HandleTransactionCommit(transactionManager, result);
				
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			// Returns the input list itself, not a fresh read, so any values the provider sets on
			// the items are visible through it.
			return entityCollection;
		}
		#endregion	

		#region Update methods

		///<summary>
		///Updates an existing row in the datasource with the primary key.
		/// Returns boolean.
		///</summary>
		public override bool Update(Paises entity)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			bool newTransaction = false;
			
			try
			{
				SqlNetTiersProvider temp_provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out newTransaction, out temp_provider);
				// result reports the provider's own success flag. Sync and commit still run when
				// it is false.
				result = temp_provider.PaisesProvider.Update(transactionManager, entity);
				
				var syncSvc = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncSvc?.Sync((EntityBase)entity, "Update");

				HandleTransactionCommit(transactionManager, newTransaction);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			return result;
		}
		
		
		///<summary>
		///  Updates a <see cref="TList{Paises}"/> instance in the datasource.
		///</summary>
		///<param name="entityCollection">A list<c>Paises</c> instance to update </param>
		///<returns>The updated <see cref="Paises"/> instance.</returns>
		public virtual TList<Paises> Update(TList<Paises> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider temp_provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out temp_provider);
				
				List<EntityBase> sincronizarLista = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					sincronizarLista.Add(item);
				}
				
				// Any provider error on one item aborts the whole batch, because all items share
				// the one transaction.
				temp_provider.PaisesProvider.Update(transactionManager, entityCollection);
				
				var syncSvc = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncSvc?.Sync(sincronizarLista, "Update");
				
				HandleTransactionCommit(transactionManager, result);
				
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			return entityCollection;
		}        
		
        
		/// <summary>
		///	Saves a <see cref="Paises"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <c>Paises</c> instance to save into the datsource.</param>
		public override Paises Save(Paises entity)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider temp_provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out temp_provider);
				// The provider decides whether this is an insert or an update.
				temp_provider.PaisesProvider.Save(transactionManager, entity);
				
				var syncSvc = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Always reported as "Update" even when Save inserts a new row, so sync consumers
				// cannot tell from the label that a row is new.
				syncSvc?.Sync((EntityBase)entity, "Update");
				
				HandleTransactionCommit(transactionManager, result);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			// The same instance is returned, so any keys or state set by the provider can be read
			// from it.
			return entity;
		}
		
		/// <summary>
		///	Saves a list of <see cref="Paises"/> instance into the datasource.
		/// </summary>
		/// <param name="entityCollection">The list of <c>Paises</c> instance to save into the datsource.</param>
		public virtual TList<Paises> Save(TList<Paises> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider temp_provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out temp_provider);
				
				List<EntityBase> sincronizarLista = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					sincronizarLista.Add(item);
				}
				
				temp_provider.PaisesProvider.Save(transactionManager, entityCollection);
				
				var syncSvc = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Every item is reported as "Update", whatever the provider did with it.
				syncSvc?.Sync(sincronizarLista, "Update");
				
				HandleTransactionCommit(transactionManager, result);
				
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			return entityCollection;
		}
		#endregion

		#region Delete methods

		/// <summary>
		///	Deletes a <see cref="Paises"/> instance from the datasource.
		/// </summary>
		/// <param name="entity">The <c>Paises</c> instance to delete.</param>
		/// <returns>A boolean value indicating whether the delete operation succeeded.</returns>
		public override bool Delete(Paises entity)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			bool newTransaction = false;
			
			try
			{
				SqlNetTiersProvider temp_provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out newTransaction, out temp_provider);
				result = temp_provider.PaisesProvider.Delete(transactionManager, entity);
				
				var syncSvc = AltrixApp.Services.Get<Core.Services.ISyncService>();
				// Sync receives the entity after the delete call, so the object still carries the
				// deleted row's values.
				syncSvc?.Sync((EntityBase)entity, "Delete");

				HandleTransactionCommit(transactionManager, newTransaction);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			return result;
		}
		
		
		/// <summary>
		///	Deletes a list of <see cref="Paises"/> instances from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <c>Paises</c> instances to delete.</param>
		/// <returns>The list of <see cref="Paises"/> instances passed in.</returns>
		public virtual TList<Paises> Delete(TList<Paises> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider temp_provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out temp_provider);
				
				List<EntityBase> sincronizarLista = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					sincronizarLista.Add(item);
				}
				
				// All deletes share one transaction, so if one fails the whole batch rolls back,
				// provided the exception reaches this catch block.
				temp_provider.PaisesProvider.Delete(transactionManager, entityCollection);
				
				var syncSvc = AltrixApp.Services.Get<Core.Services.ISyncService>();
				syncSvc?.Sync(sincronizarLista, "Delete");
				
				HandleTransactionCommit(transactionManager, result);
				
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			return entityCollection;
		}        
		
		/// <summary>
		///	Deletes a <see cref="Paises"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(PaisesKey key)
		{
			// Goes through the delete by id, which sends no sync notification, unlike
			// Delete(Paises).
			return Delete(key.IdPais);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPais">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.String _idPais)
		{
			bool returnValue = false;
			TransactionManager transactionManager = null;
			bool newTransaction = false;
			
			try
			{
				SqlNetTiersProvider temp_provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out newTransaction, out temp_provider);
				// Deletes by id alone without loading the entity first, so there is nothing to
				// pass to the sync service.
				returnValue = temp_provider.PaisesProvider.Delete(transactionManager,_idPais);
				HandleTransactionCommit(transactionManager, newTransaction);				
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			
			return returnValue;
		}
		
		#endregion
				
		#region GetByFromLineaGrupoFromGrupoPais methods

		///<summary>
		/// Gets Paises objects from the datasource by idGrupoPais in the LineaGrupoPais table.
		///</summary>
		/// <returns>Returns an IList of type <see cref="Paises"/> class.</returns>
		public virtual TList<Paises> GetByIdGrupoPaisFromLineaGrupoPais(int _idGrupoPais) 
		{
			TList<Paises> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider temp_provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out temp_provider);
				// Resolves countries through the LineaGrupoPais link table, so only countries that
				// have a line for this group are returned.
				returnValue = temp_provider.PaisesProvider.GetByIdGrupoPaisFromLineaGrupoPais(transactionManager, _idGrupoPais);
				
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}				
			}
			return returnValue;
		}
				
		#endregion  GetByFromLineaGrupoFromGrupoPais methods

		#region DeepLoad methods
		
		/// <summary>
		/// Gets an instance of type <see cref="Paises"/> class and its child property collections using the <see cref="DeepLoadType.IncludeChildren"/> enumeration.
		/// Based on DeepLoadType generic type.
		/// </summary>
		/// <param name="_idPais">The id of the pais.</param>
		/// <param name="deep">Serves as a hint to the underlying service implementation. Set <c>true</c> if 
		/// you want to deep load the child property collection</param>
		/// <param name="deepLoadType">Type used to load the entity</param>
		/// <param name="childTypes">Loads child types</param>
		public virtual Paises DeepLoadByIdPais(string _idPais, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			bool transactionCreated = ConnectionScope.Current.HasTransaction;
			// Runs the lookup and the deep load as two separate provider calls, each in its own
			// setup.
			Paises returnValue = GetByIdPais(_idPais);
			// An unknown id returns null and no deep load is attempted.
			if(returnValue != null)
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			return returnValue;
		}
		
		/// <summary>
		/// Deep load a <see cref="Paises"/> instance.
		/// </summary>
		public virtual void DeepLoad(Paises entity)
		{
			// deep=false with no child types; exactly what gets loaded is left to the provider's
			// handling of IncludeChildren.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load a <see cref="Paises"/> instance.
		/// </summary>
		public virtual void DeepLoad(Paises entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load a <see cref="Paises"/> instance with a specifiec DeepLoadType.
		/// </summary>
		/// <param name="entity">Instance of <see cref="Paises"/> to fill.</param>
		/// <param name="deep">Serves as a hint to the underlying service implementation. </param> 
		/// <param name="deepLoadType">Represents the enumeration of <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Represents an array of entities <see cref="Type"/> to include in the deep load.</param>
		public virtual void DeepLoad(Paises entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider temp_provider = null;
			
			try
			{		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out temp_provider);
			
				// Fills the given entity in place; the method has no return value and, like reads,
				// does not commit.
				temp_provider.PaisesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
				
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}
			}		
		}
		#endregion
		
		
		
		#region DeepLoad Properties
		
		/// <summary>
		/// Deep load the property collections in <see cref="Paises"/> instance.
		/// </summary>
		public virtual void DeepLoad(TList<Paises> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the property collections in <see cref="Paises"/> instance.
		/// </summary>
		public virtual void DeepLoad(TList<Paises> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the property collections in <see cref="Paises"/> instance based on the specified deep load type.
		/// </summary>
		/// <param name="entityCollection">Instance of <see cref="Paises"/> to fill.</param>
		/// <param name="deep">Serves as a hint to the underlying service implementation. </param>
		/// <param name="deepLoadType">Represents the enumeration of <see cref="DeepLoadType"/> to include in the deep load.</param>
		/// <param name="childTypes">Represents an array of entities <see cref="Type"/> to include in the deep load.</param>
		public override void DeepLoad(TList<Paises> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider temp_provider = null;
			
			try
			{		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out temp_provider);
		
				// Loads all items in the collection with one provider call and the same
				// transaction.
				temp_provider.PaisesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}
			}		
		}
				
		#endregion	
		
		#region DeepSave methods
		
		/// <summary>
		/// Deep Save <see cref="Paises"/> instance.
		/// </summary>
		public override bool DeepSave(Paises entity)
		{
			// No child type list is given; the provider's IncludeChildren handling decides what is
			// saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="Paises"/> instance.
		/// </summary>
		public override bool DeepSave(Paises entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool returnResult = false;
			TransactionManager transactionManager = null;
			bool newTransaction = false;
			SqlNetTiersProvider temp_provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out newTransaction, out temp_provider);
			
				// DeepSave calls the provider directly and sends no sync notification, unlike Save
				// and Insert.
				returnResult = temp_provider.PaisesProvider.DeepSave( transactionManager, entity, deepSaveType, childTypes);

				// Parent and children commit together only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, newTransaction);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		} 
		
		/// <summary>
		/// Deep Save <see cref="Paises"/> instance.
		/// </summary>
		public virtual bool DeepSave(TList<Paises> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);		
		}
		
		/// <summary>
		/// Deep Save <see cref="Paises"/> instance.
		/// </summary>
		public override bool DeepSave(TList<Paises> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{		
			bool returnResult = false;
			TransactionManager transactionManager = null;
			bool newTransaction = false;
			SqlNetTiersProvider temp_provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out newTransaction, out temp_provider);
			
				// A failure partway through the collection rolls back every item saved so far in
				// this transaction.
				returnResult = temp_provider.PaisesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, newTransaction);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		#endregion
	} // end class
	#endregion PaisesServiceBase
}

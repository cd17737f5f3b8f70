using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Security.Principal;
using System.DirectoryServices;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	#region PlantillaAnaliticaServiceBase
/// <summary>
/// Service for the PlantillaAnalitica table. Every data call opens or joins a transaction through
/// HandleTransactionAndProviderSetup, and every failure goes through the same catch pattern: roll
/// back, then rethrow only when DomainUtil.HandleException returns true for layerExceptionPolicy.
/// When the policy swallows the exception, the method still returns its default value. That means
/// null for reads, false for bool results, and the unchanged input for collection methods, so
/// callers cannot tell a failure from an empty or negative result.
/// </summary>
[CLSCompliant(true), DataObject]
	public class PlantillaAnaliticaServiceBase : ServiceBase<PlantillaAnalitica,PlantillaAnaliticaKey>, IEntityServiceModel
	{
	
		/// Crea objeto base de la tabla db.PlantillaAnalitica.
		public static PlantillaAnalitica CreatePlantillaAnalitica(int _idPlantillaAnalitica, string _plantillaAnalitica, string _descripcionAnalitica, string _observacionesAnalitica, int? _idTipoPlantillaAnalitica, bool _requiereSiembra)
		{
			// Only sets fields in memory and touches no database. The key passed in is stored as
			// given, so the caller decides whether it is a real existing id or a placeholder for a
			// new row.
			PlantillaAnalitica instance = new PlantillaAnalitica();
			instance.IdPlantillaAnalitica = _idPlantillaAnalitica; 
			instance.PlantillaAnalitica = _plantillaAnalitica; 
			instance.DescripcionAnalitica = _descripcionAnalitica; 
			instance.ObservacionesAnalitica = _observacionesAnalitica; 
			instance.IdTipoPlantillaAnalitica = _idTipoPlantillaAnalitica; 
			instance.RequiereSiembra = _requiereSiembra; 
					
			return instance;
		}//Fin de Crear objeto base de la tabla db.PlantillaAnalitica.
		
		
			
		#region  Métodos estáticos de acceso a la base de datos
		
		/// <summary>
		///	Permite obtener todos los registros de la tabla (PlantillaAnalitica) en la propiedad 'nombre'
		/// </summary>
		/// <param name="_idTipoPlantillaAnalitica"></param>
		/// <returns></returns>
		public virtual TList<PlantillaAnalitica> GetByIdTipoPlantillaAnalitica(System.Nullable<System.Int32> _idTipoPlantillaAnalitica)
		{
			TList<PlantillaAnalitica> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read path: this overload has no local transaction flag and never commits, so it
				// only reads inside whatever transaction scope is current.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object from the one the provider returned.
				returnValue = new TList<PlantillaAnalitica>(provider.PlantillaAnaliticaProvider.GetByIdTipoPlantillaAnalitica(transactionManager,	_idTipoPlantillaAnalitica));

			}
			catch(Exception exc)
			{
				// Rollback runs before the policy decides whether to rethrow, so a swallowed error
				// still leaves any transaction rolled back.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return returnValue;
		}
		#endregion //Fin de Metodos de acceso a la base de datos 
	
		#region Metodos de Acceso a la base de Datos
		
		/// <summary>
		///	Permite obtener registros del (PlantillaAnalitica) usando la llave principal compuesta (PlantillaAnaliticaKey)
		/// </summary>
		/// <param name="key">Struct con la llave primaria de la tabla</param>
		/// <returns></returns>
		public override PlantillaAnalitica Get(PlantillaAnaliticaKey key)
		{
			// The key struct holds a single column, so lookup by key and lookup by
			// IdPlantillaAnalitica are the same query.
			return GetByIdPlantillaAnalitica( key.IdPlantillaAnalitica );
		}//Fin del metodo SelectByPrimaryKeyKey
							
		/// <summary>
		///	Permite obtener registros del (PlantillaAnalitica) usando el key 'primario' IdPlantillaAnalitica
		/// </summary>
		/// <param name="_idPlantillaAnalitica">_idPlantillaAnalitica.</param>
		/// <returns>Retorna la entidad buscada</returns>
		public virtual PlantillaAnalitica GetByIdPlantillaAnalitica(int _idPlantillaAnalitica)
		{
			// Stays null when no row matches, and also when the exception policy swallows an
			// error.
			PlantillaAnalitica returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				returnValue = provider.PlantillaAnaliticaProvider.GetByIdPlantillaAnalitica(transactionManager, _idPlantillaAnalitica);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return returnValue;
			
		}//Fin del metodo GetByIdPlantillaAnalitica
			
		#endregion
				
		#region IEntityServiceModel
		
		/// <summary>
		///	Permite obtener todos los registros de la tabla (PlantillaAnalitica)
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			// The cast uses "as", so a null from GetAll gives null here, never an exception.
			return GetAll() as TList<PlantillaAnalitica>;
		}//Fin del metodo All
				
		/// <summary>
		///	Permite instanciar un nuevo registro
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// Only builds a new instance through AppService and does not persist it; SaveEntity or
			// Insert must follow.
			return AppService.Create<PlantillaAnalitica>();
		}//Fin del metodo Add
		
		/// <summary>
		///	Permite guardar la entidad
		/// </summary>
		/// <param name="entity">EntityBase Entity - PlantillaAnalitica</param>
		/// <returns></returns>
		public void SaveEntity(object entity)
		{
			// The direct cast throws InvalidCastException for any object that is not a
			// PlantillaAnalitica.
			this.Save((PlantillaAnalitica)entity);
		}//Fin del metodo SaveEntity
		
		/// <summary>
		///	Elimina la Entidad del repositorio
		/// </summary>
		/// <param name="entity">PlantillaAnalitica Entity</param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			// The direct cast throws InvalidCastException for any object that is not a
			// PlantillaAnalitica. The bool comes from Delete(PlantillaAnalitica), which is false
			// when the policy swallows an error.
			return this.Delete((PlantillaAnalitica)entity);
		}//Fin del metodo DeleteEntity
		
		/// <summary>
		/// Deshace los cambios de la entidad y la deja en su estado original
		/// </summary>
		/// <param name="entity">PlantillaAnalitica entity</param>
		/// <returns></returns>
		public virtual void Cancel(object entity)
		{
			// Hands the instance to AppService to undo in-memory changes. No database call is made
			// here.
			AppService.CancelInstance(entity);
		}//Fin del metodo Cancel

		/// <summary>
		///	Permite obtener registros del (PlantillaAnalitica) usando la llave principal         /// </summary>
		/// <param name="key">Key.</param>
		/// <returns>Retorna la entidad buscada</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null with no database call.
			if(key == null) return null;
			// Boxed ints are used directly. Any other type goes through ToString and int.TryParse:
			// the string "42" looks up id 42, while "abc" or an out-of-range value such as
			// "99999999999" returns null without a query.
			if(key is int) return GetByIdPlantillaAnalitica((int)key);
			else if(int.TryParse(key.ToString(),out int tryGetValue)) return GetByIdPlantillaAnalitica(tryGetValue);
			else return null;
		}//Fin del metodo SelectByPrimaryKeyKey
		#endregion
		
		/// <summary>
		/// whereClause is passed unchanged as the filter expression, so it must already be valid
		/// for the provider's Find. orderBy may be null.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			// A fresh parameter collection is built on each call, so no filter state is shared
			// between searches.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			
			// This calls the Find(IFilterParameterCollection, string) overload, so it uses the
			// same transaction and exception handling.
			return this.Find(parameters, orderBy);
		}//Fin del metodo Search
		
		public System.Type GetEntityType()
		{
			// Gives generic IEntityServiceModel callers the concrete entity type.
			return typeof(PlantillaAnalitica);
		}//Fin del metodo GetEntityType
		
		
		/// <summary>
		///	Permite obtener todos los registros de la tabla (PlantillaAnalitica)
		/// </summary>
		/// <returns></returns>
		public override TList<PlantillaAnalitica> GetAll()
		{
			TList<PlantillaAnalitica> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
				returnValue = provider.PlantillaAnaliticaProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return returnValue;
		}//Fin del Metodo Get All
		
		/// <summary>
		///	Permite obtener registros del (Getting) usando el parametro de filtracion (sql)
		/// </summary>
		/// <param name="whereClause">Filtro SQL</param>
		/// <returns></returns>
		public virtual TList<PlantillaAnalitica> Find(string whereClause)
		{
			// Search returns IList, and the "as" cast turns a null result from a swallowed error
			// into null here as well.
			return Search(whereClause,null) as TList<PlantillaAnalitica>;
		}//Fin del Metodo Find
		
		/// <summary>
		///	Permite obtener registros del (Getting) usando el parametro de filtracion sql y el patron de diseño IFilter
		/// </summary>
		/// <param name="parameters">Parámetros de filtrado.</param>
		/// <returns></returns>
		public virtual TList<PlantillaAnalitica> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves ordering up to the provider.
			return Find(parameters, null);
		}//Fin del metodo Find

		/// <summary>
		///	Permite obtener registros del (Getting) usando la clausula de filtracion, la clausula de ordenamiento y el patron de diseño IFilter
		/// </summary>
		/// <param name="parameters">Parámetros de filtrado.</param>
		/// <param name="orderBy">Order by SQL</param>
		/// <returns></returns>
		public virtual TList<PlantillaAnalitica> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<PlantillaAnalitica> returnValue = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Ordering is applied by the provider together with the filter, inside the same
				// transaction.
				returnValue = provider.PlantillaAnaliticaProvider.Find(transactionManager,	parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return returnValue;
		}//Fin del metodo Find
		
		#region Metodos Insert
		/// <summary>
		///	Permite insertar un registro en la tabla (PlantillaAnalitica)
		/// </summary>
		/// <param name="entity">Instancia de la entidad (PlantillaAnalitica) a insertar</param>
		/// <returns></returns>
		public override bool Insert(PlantillaAnalitica entity)
		{
			bool returnValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			bool _localTransaction = false;
			try
			{
				// Write path: _localTransaction records whether this call opened the transaction.
				// HandleTransactionCommit receives it so that commit is left to the caller's scope
				// when the transaction was joined.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider);
				returnValue = provider.PlantillaAnaliticaProvider.Insert(transactionManager, entity);
				// Sync runs before the commit and inside the try block. An exception thrown by the
				// sync service therefore rolls back the insert. When no ISyncService is
				// registered, the null-conditional call skips sync entirely.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Insert");
				// Commit comes last, after both the provider write and the sync notification have
				// succeeded.
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// False when the provider reports no insert or when the policy swallows an error.
			return returnValue;
		}

		/// <summary>
		///	Permite insertar la colección de entidades (PlantillaAnalitica)
		/// </summary>
		/// <param name="entityCollection">TList con la colección de entidades (PlantillaAnalitica) a insertar</param>
		/// <returns></returns>
		public virtual TList<PlantillaAnalitica> Insert(TList<PlantillaAnalitica> entityCollection)
		{
			bool _localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider);
				// Entities are copied into a List<EntityBase> because Sync takes that type. A
				// TList<PlantillaAnalitica> cannot be passed as List<EntityBase> directly, since
				// C# generic classes are invariant.
				var TempList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection) TempList.Add(entity);
				// The whole collection is inserted in one provider call, inside the same
				// transaction as the sync that follows.
				provider.PlantillaAnaliticaProvider.Insert(transactionManager, entityCollection);
				// One Sync call covers the whole batch. For an empty collection, an empty list is
				// sent.
				AltrixApp.Services.Get<ISyncService>()?.Sync(TempList,"Insert");
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// Returns the same collection instance that was passed in, whether or not the insert
			// succeeded.
			return entityCollection;
		}
		#endregion

		#region Metodos Update
		/// <summary>
		///	Permite actualizar un registro en la tabla (PlantillaAnalitica)
		/// </summary>
		/// <param name="entity">Instancia de la entidad (PlantillaAnalitica) a insertar</param>
		/// <returns></returns>
		public override bool Update(PlantillaAnalitica entity)
		{
			bool returnValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			bool _localTransaction = false;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider);
				// The provider result is captured before sync, so the return value reflects the
				// database update alone.
				returnValue = provider.PlantillaAnaliticaProvider.Update(transactionManager, entity);
				// Sync follows the update and precedes the commit, so an exception in the sync
				// service undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Update");
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}

		/// <summary>
		///	Permite actualizar un registro en la tabla (PlantillaAnalitica)
		/// </summary>
		/// <param name="entityCollection">Coleccion de entidades</param>
		/// <returns></returns>
		public virtual TList<PlantillaAnalitica> Update(TList<PlantillaAnalitica> entityCollection)
		{
			bool _localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider);
				// The copy into List<EntityBase> is needed to match the Sync parameter type; the
				// entities themselves are the same objects.
				var TempList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection) TempList.Add(entity);
				provider.PlantillaAnaliticaProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(TempList,"Update");
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion		
	
		#region Save Methods
		/// <summary>
		///	Permite guardar un registro de la tabla (PlantillaAnalitica)
		/// </summary>
		/// <param name="entity">Entidad (PlantillaAnalitica)</param>
		/// <returns></returns>
		public override PlantillaAnalitica Save(PlantillaAnalitica entity)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			bool _localTransaction = false;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider); 
				// The provider's Save result is not used. This method always returns the entity
				// argument.
				provider.PlantillaAnaliticaProvider.Save(transactionManager, entity);
				// Sync is notified with "Update" for any Save, before commit; an exception there
				// rolls the save back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Update");
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// Returns the same instance it received. Values the provider sets on it during Save
			// are visible through this reference.
			return entity;
		}
		/// <summary>
		///	Permite guardar una coleccion de entidades (PlantillaAnalitica)
		/// </summary>
		/// <param name="entityCollection">Colección de Entidades (PlantillaAnalitica)</param>
		/// <returns></returns>
		public virtual TList<PlantillaAnalitica> Save(TList<PlantillaAnalitica> entityCollection)
		{
			bool _localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider);
				var TempList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection) TempList.Add(entity);
				// The batch is saved in a single provider call under one transaction.
				provider.PlantillaAnaliticaProvider.Save(transactionManager, entityCollection);
				// One "Update" sync call covers the batch, made before commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(TempList,"Update");
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion		
		
		#region Delete Methods
		/// <summary>
		///	Permite eliminar un registro de la tabla (PlantillaAnalitica)
		/// </summary>
		/// <param name="entity">Entidad (PlantillaAnalitica)</param>
		/// <returns>Verdadero si la eliminacion es exitosa de lo contrario Falso</returns>
		public override bool Delete(PlantillaAnalitica entity)
		{
			bool returnValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			bool _localTransaction = false;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider);
				// Delete is by entity, so the provider receives the full instance rather than only
				// its key.
				returnValue = provider.PlantillaAnaliticaProvider.Delete(transactionManager, entity);
				// Sync receives the entity after the delete and before commit, so the sync service
				// can still read its fields.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity,"Delete");
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Permite eliminar una coleccion de entidades de la tabla (PlantillaAnalitica)
		/// </summary>
		/// <param name="entityCollection">Coleccion de Entidades (PlantillaAnalitica a eliminar</param>
		/// <returns>Verdadero si la eliminacion es exitosa de lo contrario Falso</returns>
		public virtual TList<PlantillaAnalitica> Delete(TList<PlantillaAnalitica> entityCollection)
		{
			bool _localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider);
				var TempList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection) TempList.Add(entity);
				// The whole collection is deleted in one provider call, so all rows share one
				// transaction.
				provider.PlantillaAnaliticaProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(TempList,"Delete");
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// Returns the same collection instance whether or not the deletes succeeded.
			return entityCollection;
		}
		
		/// <summary>
		///	Permite eliminar un registro de la tabla (PlantillaAnalitica)
		/// </summary>
		/// <param name="key">Llave primaria de la tabla</param>
		/// <returns>Verdadero si la eliminacion es exitosa de lo contrario Falso</returns>
		public bool Delete(PlantillaAnaliticaKey key)
		{
			// The key holds a single column, so this forwards to the id overload.
			return Delete(key.IdPlantillaAnalitica);
		}
		
		/// <summary>
		///	Permite eliminar un registro de la tabla (PlantillaAnalitica)
		/// </summary>
		/// <param name="_idPlantillaAnalitica">_idPlantillaAnalitica. Clave primaria</param>
		/// <returns>Verdadero si la eliminacion es exitosa de lo contrario Falso</returns>
		public virtual bool Delete(int _idPlantillaAnalitica)
		{
			bool returnValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			bool _localTransaction = false;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider);
				// Delete by id passes only the key to the provider. No entity instance exists at
				// this point, and no sync call follows in this method.
				returnValue =  provider.PlantillaAnaliticaProvider.Delete(transactionManager,_idPlantillaAnalitica);
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
	   		return returnValue;
		}
		#endregion
		
		/// <summary>
		///	Permite obtener todos los registros de la tabla (PlantillaAnalitica) con el index (IX_PlantillaAnaliticaArticulos_IdPlantillaAnalitica) en la propiedad 'nombre'
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns></returns>
		public virtual TList<PlantillaAnalitica> GetByIdArticuloFromPlantillaAnaliticaArticulo(string _idArticulo)
		{
			TList<PlantillaAnalitica> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A read through the link table: this lists templates tied to the given
				// _idArticulo. It does not commit.
				returnValue =  provider.PlantillaAnaliticaProvider.GetByIdArticuloFromPlantillaAnaliticaArticulo(transactionManager, _idArticulo);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
				
			return returnValue;
		}
		
		#region DeepLoad Methods
		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnalitica"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///	Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="_idPlantillaAnalitica"></param>
		/// <param name="deep">
		/// 	<c>true</c> if deep loading the object graph; otherwise, <c>false</c> for shallow loading.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to Include/Exclude object graph.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include when DeepLoading
		/// </param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.PlantillaAnalitica"/> with the <see cref="DeepLoadType"/> property set.</returns>	
		public virtual PlantillaAnalitica DeepLoadByIdPlantillaAnalitica(int _idPlantillaAnalitica, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool _localTransaction = ConnectionScope.Current.HasTransaction;
			// Loads the root row first. DeepLoad runs only when it exists, so an unknown id
			// returns null without loading any children.
			PlantillaAnalitica returnValue = GetByIdPlantillaAnalitica(_idPlantillaAnalitica);
			// DeepLoad fills related collections on the same instance, which is then returned.
			if(returnValue != null) this.DeepLoad(returnValue, deep, deepLoadType, childTypes);
			return returnValue;
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnalitica"/> object with criteria based of the child 
		///		property collections only N Levels Deep.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads with the <see cref="DeepLoadType.IncludeChildren"/> option by default.
		///		For <see cref="PlantillaAnalitica"/> objects with larger object graphs use the <see cref="DeepLoad(PlantillaAnalitica entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/>
		///		method instead.
		///	This implementation is NOT recursive. Use the overload method to specify child types to load.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PlantillaAnaliticaBase"/> instance</param>
		public virtual void DeepLoad(PlantillaAnalitica entity)
		{
			// deep is false and the type list is empty, so only the immediate children are loaded
			// and the call never recurses.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnalitica"/> object with criteria based of the child 
		///		property collections only N Levels Deep.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads with the <see cref="DeepLoadType.IncludeChildren"/> option by default.
		///		For <see cref="PlantillaAnalitica"/> objects with larger object graphs use the <see cref="DeepLoad(PlantillaAnalitica entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/>
		///		method instead.
		///	This implementation is NOT recursive. Use the overload method to specify child types to load.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PlantillaAnaliticaBase"/> instance</param>
		/// <param name="deep">
		/// 	<c>true</c> if deep loading the object graph; otherwise, <c>false</c> for shallow loading.
		/// </param>
		public virtual void DeepLoad(PlantillaAnalitica entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnalitica"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///	Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entity"><see cref="PlantillaAnalitica"/> instance</param>
		/// <param name="deep">
		/// 	<c>true</c> if deep loading the object graph; otherwise, <c>false</c> for shallow loading.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to Include/Exclude object graph.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include when DeepLoading
		///</param>
		public virtual void DeepLoad(PlantillaAnalitica entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// DeepLoad is a read, so it uses the setup overload without a commit.
				provider.PlantillaAnaliticaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);									
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnalitica"/> object with criteria based of the child 
		///		property collections only N Levels Deep.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads with the <see cref="DeepLoadType.IncludeChildren"/> option by default.
		///		For <see cref="PlantillaAnalitica"/> objects with larger object graphs use the <see cref="DeepLoad(TList<PlantillaAnalitica> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/>
		///		method instead.
		///	This implementation is NOT recursive. Use the overload method to specify child types to load.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.PlantillaAnaliticaBase"/> Collection</param>
		public virtual void DeepLoad(TList<PlantillaAnalitica> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnalitica"/> object with criteria based of the child 
		///		property collections only N Levels Deep.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads with the <see cref="DeepLoadType.IncludeChildren"/> option by default.
		///		For <see cref="PlantillaAnalitica"/> objects with larger object graphs use the <see cref="DeepLoad(TList<PlantillaAnalitica> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/>
		///		method instead.
		///	This implementation is NOT recursive. Use the overload method to specify child types to load.
		/// </remarks>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.PlantillaAnaliticaBase"/> Collection</param>
		/// <param name="deep">
		/// 	<c>true</c> if deep loading the object graph; otherwise, <c>false</c> for shallow loading.
		/// </param>
		public virtual void DeepLoad(TList<PlantillaAnalitica> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnalitica"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///	Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entityCollection"><see cref="PlantillaAnalitica"/> Collection</param>
		/// <param name="deep">
		/// 	<c>true</c> if deep loading the object graph; otherwise, <c>false</c> for shallow loading.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to Include/Exclude object graph.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to Include/Exclude when DeepLoading
		/// </param>
		public override void DeepLoad(TList<PlantillaAnalitica> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The collection version delegates to the provider in a single call, so all
				// entities are loaded under one transaction.
				provider.PlantillaAnaliticaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);									
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}//Fin del metodo
		
		#endregion

		#region DeepSave Methods
		/// <remarks>
		/// 	Deep Save with the <see cref="DeepSaveType.IncludeChildren"/> option by default.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PlantillaAnaliticaBase"/> instance</param>
		/// <returns>Success</returns>
		public override bool DeepSave(PlantillaAnalitica entity)
		{
			// Uses IncludeChildren with an empty type list as the default save scope.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save and <see cref="PlantillaAnalitica"/> object with criteria based of the child 
		///		property collections <see cref="DeepSaveType"/> property.
		///		Only N Levels Deep.
		/// </summary>
		/// <remarks>
		///	Use this method with caution as it is possible to <see cref="DeepSave(TList<PlantillaAnalitica>, DeepSaveType, params Type[] childTypes)"/> with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <remarks>
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enumeration to Include/Exclude object graph.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PlantillaAnalitica"/> instance</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include/exclude when Deep Saving
		///</param>
		/// <param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enumeration to Include/Exclude object graph.</param>
		/// <returns>Success</returns>
		public override bool DeepSave(PlantillaAnalitica entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool _localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider);
				// The root and its children are written in one provider call, inside a single
				// transaction that is committed only on success. No sync notification is sent for
				// deep saves.
				returnValue = provider.PlantillaAnaliticaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);						
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		/// <remarks>
		/// 	Deep Save with the <see cref="DeepSaveType.IncludeChildren"/> option by default.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList<PlantillaAnalitica>"/> instance</param>
		/// <returns>Success</returns>
		public virtual bool DeepSave(TList<PlantillaAnalitica> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save <see cref="TList<PlantillaAnalitica>"/> object and its child object types 
		///		including <see cref="DeepSaveType"/> property.
		/// </summary>
		/// <remarks>
		///	Use this method with caution as it is possible to <see cref="DeepSave(TList<PlantillaAnalitica>, DeepSaveType, params Type[] childTypes)"/> with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <remarks>
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enumeration to Include/Exclude object graph.
		/// </remarks>
		/// <param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enumeration to Include/Exclude object graph.</param>
		/// <param name="entityCollection"><see cref="PlantillaAnaliticaBase"/> instance</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include/exclude when Deep Saving
		/// </param>
		/// <returns>Success</returns>
		public override bool DeepSave(TList<PlantillaAnalitica> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool _localTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;	
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _localTransaction, out provider);
				// The provider's bool becomes the result; it is false when the policy swallows an
				// error.
				returnValue = provider.PlantillaAnaliticaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _localTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion		
		
	}
	#endregion//Fin de PlantillaAnaliticaServiceBase
}//Fin de namespace Obvobex.Altrix.Services

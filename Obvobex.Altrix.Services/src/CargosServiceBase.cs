using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel; // DataObjectAttribute

#region
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Este tipo expone las funcionalidades del negocio Entity Cargos.
	/// </summary>
	/// <remarks>
	/// Catálogo de Cargos del personal de Obra.
	/// </remarks>
	[DataObject, CLSCompliant(true)]
	public class CargosServiceBase : ServiceBase<Cargos, CargosKey>, IEntityServiceModel
	{

		/// <summary>
		/// Crea una nueva instancia de Cargos
		/// </summary>
		/// <returns>Instancia de Cargos</returns>
		public static Cargos CreateCargos(string _idCargo, string _cargo, string _formacionAcademica, string _experienciaLaboral, string _idiomas, string _aptitudes, string _otrosRequisitos, bool _bloqueado)
		{
			return new Cargos {IdCargo = _idCargo, Cargo = _cargo, FormacionAcademica = _formacionAcademica, ExperienciaLaboral = _experienciaLaboral, Idiomas = _idiomas, Aptitudes = _aptitudes, OtrosRequisitos = _otrosRequisitos, Bloqueado = _bloqueado };
		}

		#region Get methods

		public override Cargos Get(CargosKey key)
		{
            // Only IdCargo from the key is used. A null key throws here, before any transaction is
            // opened.
            return GetByIdCargo(key.IdCargo);
		}

		#endregion

		#region GetByIdCargo methods

		/// <summary>
		/// Devuelve una entidad Cargos basado en la clave principal IdCargo
		/// </summary>
		/// <param name="_idCargo">Descripción del parámetro</param>
		/// <returns>Retorna un objeto Cargos</returns>
		/// <seealso cref="Cargos"/>
		public virtual Cargos GetByIdCargo(string _idCargo)
		{
			Cargos cargosValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// Reads use the setup overload without isTransactionCreated and never commit. A
				// transaction that is already open stays under the caller's control.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider); cargosValue = ((CargosProviderBaseCore) provider.CargosProvider).GetByIdCargo(transactionManager, _idCargo);
			} 
			catch (Exception ex)
			{
				// Rollback runs before the exception policy decides whether to rethrow, so the
				// transaction is already cleaned up either way.
				HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception, the method goes on and returns the
				// initial null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			} 
			// The result is null either when no row matches _idCargo or when an error was handled
			// without being rethrown.
			return cargosValue;
		}

		#endregion

		/// <summary>
		/// Devuelve un Cargos Entity
		/// </summary>
		/// <returns>Retorna un objeto Cargos</returns>
		/// <seealso cref="Cargos"/>
		public IList Get()
		{
			// This returns the TList from GetAll through the non-generic IList interface, so
			// generic callers can still cast it back.
			return this.GetAll();
		}

		/// <summary>
		/// Hace una nueva instancia de Cargos
		/// </summary>
		/// <returns>Retorna un objeto Cargos</returns>
		/// <seealso cref="Cargos"/>
		public virtual object Add()
		{
			// The new instance is created through AppService and is not persisted until SaveEntity
			// or Insert is called.
			return AppService.Create<Cargos>();
		}

		/// <summary>
		/// Permite guardar una entidad Cargos, no importando si es una entidad nueva o existente
		/// </summary>
		/// <param name="entity">Cargos entity</param>
		public void SaveEntity(object entity)
		{
			// Any object that is not a Cargos throws InvalidCastException here.
			this.Save((Cargos)entity);
		}

		/// <summary>
		/// Elimina el entity de Cargos.
		/// </summary>
		/// <param name="entity">Entidad de negocio a eliminar</param>
		/// <returns>Retorna el entity eliminado</returns>
		public bool DeleteEntity(object entity)
		{
			// Any object that is not a Cargos throws InvalidCastException. The cast also picks the
			// entity overload of Delete.
			return this.Delete((Cargos) entity);
		}

		/// <summary>
		/// Cancela el Entity Cargos
		/// </summary>
		/// <param name="entity">Business Entity</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Obtiene un búsqueda por llave primaria
		/// </summary>
		/// <param name="key">llave primaria</param>
		/// <returns>El business entity referido por la llave primaria</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if (key == null)
				return null;

			// The key must be the raw IdCargo string. A CargosKey or any other type throws
			// InvalidCastException.
			return this.GetByIdCargo((string)key);
		}

		/// <summary>
		/// Ejecuta una búsqueda de lógica usando el where clause y el campo de ordenamiento
		/// </summary>
		/// <param name="whereClause">Where clause</param>
		/// <param name="orderBy">Campo de ordenamiento</param>
		/// <returns>Matching set of business entities</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The whereClause becomes the filter expression as given, and the provider receives it
			// without any change here.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;

			// A null orderBy leaves the ordering to the provider.
			return this.Find(parameters, orderBy);
		}

		/// <summary>
		/// Devuelve el tipo de business entity.
		/// </summary>
		/// <returns>Entity business type</returns>
		public Type GetEntityType()
		{
			return typeof(Cargos);
		}

        #region GetAll methods

		/// <summary>
		/// Devuelve todos los elementos de la tabla de Cargos
		/// </summary>
		/// <returns>Retorna la colección de entidades TList Cargos</returns>
		public override TList<Cargos> GetAll() { 
			TList<Cargos> cargosValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// Like GetByIdCargo, this call never commits, and it returns null if an error is
				// swallowed by the exception policy.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider); cargosValue = ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).GetAll(transactionManager);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			} 
			return cargosValue;
		}

        #endregion

        #region Find methods

		/// <summary>
		/// Busca en la tabla de Cargos para una condición de búsqueda definida.
		/// </summary>
		/// <param name="whereClause">Cláusula Where</param>
		/// <returns>Retorna la entidad TList<Cargos>Business Entity muy bien definida</returns>
		public virtual TList<Cargos> Find(string whereClause)
		{
			// Search returns IList, and the cast relies on Find returning a TList<Cargos>.
			return (TList<Cargos>)this.Search(whereClause, null);
		}

		/// <summary>
		/// Busca en la tabla de Cargos para una condición de búsqueda definida.
		/// </summary>
		/// <param name="parameters">Collection of SqlFilterParameters parameters</param>
		/// <returns>TList<Cargos></returns>
		public virtual TList<Cargos> Find(IFilterParameterCollection parameters)
		{
			// Passing a null orderBy makes this the same as the two-argument Find with no
			// ordering.
			return (TList<Cargos>)this.Find(parameters, null);
		}

		/// <summary>
		/// Busca en la tabla de Cargos para una condición de búsqueda definida.
		/// </summary>
		/// <param name="parameters">Collection of SqlFilterParameters parameters</param>
		/// <param name="orderBy">Sql string to Order By. Sample :(!String.Format("{0}, {1} DESC",CargosColumn.ColumnName,CargosColumn.ColumnName)) </param>
		/// <returns>Retorna la entidad TList<Cargos>Business Entity muy bien definida</returns>
		public virtual TList<Cargos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Cargos> list = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// The filter parameters go to the provider together with the current transaction
				// manager, if one exists.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider); list = ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).Find(transactionManager, parameters, orderBy);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			} 
			return list;
		}

        #endregion

        #region Insert methods

        /// <summary>
        /// Permite inserta un registro en la base de datos usando una instancia de un objeto Cargos
        /// </summary>
        /// <param name="entity">Instancia del objeto Cargos que se va a insertar en la base de datos</param>
        /// <returns>Retorna el resultado de la operación</returns>
		public override bool  Insert(Cargos entity)
		{
			bool retval = false;
			bool isTransactionCreated = false;

			TransactionManager transactionManager = null;
			try 
			{
				// The isTransactionCreated flag records whether this call opened the transaction.
				// Only then does it commit.
				SqlNetTiersProvider provider; transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider); retval = ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).Insert(transactionManager, entity);
                // Sync runs inside the same try block before the commit. If the sync service
                // throws, the insert is rolled back. When no ISyncService is registered, the
                // null-conditional call skips notification.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                // A transaction opened by an outer caller is left open here so that caller can
                // commit or roll back all of its work together.
                HandleTransactionCommit(transactionManager, isTransactionCreated);
			} 
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The result is false if the provider reports failure, or if an exception was handled
			// without being rethrown.
			return retval;
		}

        /// <summary>
        /// Permite inserta entid registros en la base de datos usando una instancia de la colección
        /// </summary>
        /// <param name="entityCollection">TList<Cargos> collection of the entities that will be inserted</param>
		public virtual  TList<Cargos> Insert(TList<Cargos> entityCollection) 
		{
			bool isTransactionCreated = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
                // A single transaction covers the whole batch, so the provider insert and the sync
                // notification succeed or fail together.
                transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider);
                // The items are copied into a List<EntityBase> because Sync takes base entities,
                // not a TList<Cargos>. The copy is made before the provider call.
                List<EntityBase> entities = new List<EntityBase>();
                foreach(EntityBase item in entityCollection)
                {
                    entities.Add(item);
                }

                ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).Insert(transactionManager, entityCollection);
                // One Sync call reports the whole batch under "Insert". An empty collection still
                // produces a call with an empty list.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
                // Commit happens only if this method created the transaction.
                HandleTransactionCommit(transactionManager, isTransactionCreated);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same collection instance that was passed in is returned, including when an error
			// was swallowed.
			return entityCollection;
		}

        #endregion

        #region Update methods

        /// <summary>
        /// Permite actualizar un registro en la base de datos usando una instancia de un objeto Cargos
        /// </summary>
        /// <param name="entity">Cargos entity</param>
        /// <returns>Retorna el resultado de la operación</returns>
		public override bool  Update(Cargos entity)
		{
			bool retval = false;
			bool isTransactionCreated = false;

			TransactionManager transactionManager = null;
			try 
			{
				// Update follows the same order as Insert: provider write, then sync, then commit.
				// A sync failure therefore rolls the update back.
				SqlNetTiersProvider provider; transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider); retval = ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).Update(transactionManager, entity);
                // When no ISyncService is registered, this step is skipped.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isTransactionCreated);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		public virtual TList<Cargos> Update(TList<Cargos> entityCollection) 
		{
			bool isTransactionCreated = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
                transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider);
                // The items are copied to base entities for Sync before the provider update runs.
                List<EntityBase> entities = new List<EntityBase>();
                foreach(EntityBase item in entityCollection)
                {
                    entities.Add(item);
                }

                ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).Update(transactionManager, entityCollection);
                // The whole batch is reported in one call under "Update".
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(transactionManager, isTransactionCreated);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion

        #region Save methods

        /// <summary>
        /// Permite guardar un registro especifico en la base de datos usando una instancia de un objeto Cargos
        /// </summary>
        /// <param name="entity">Cargos entity</param>
        /// <returns>Retorna el resultado de la operación</returns>
		public override Cargos Save(Cargos entity)
		{
			bool isTransactionCreated = false;

			TransactionManager transactionManager = null;
			try 
			{
				// The provider's Save result is ignored. The same entity instance is returned.
				SqlNetTiersProvider provider; transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider); ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).Save(transactionManager, entity);
                // The sync notification runs before the commit, so if it throws, the save is
                // rolled back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isTransactionCreated);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same instance is returned even if an exception was swallowed, so callers cannot
			// tell success from this value.
			return entity;
		}

		public virtual TList<Cargos> Save(TList<Cargos> entityCollection)
		{
			bool isTransactionCreated = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
                // The batch save runs in one transaction together with its sync notification.
                transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider);
                // The base-entity copy for Sync is built before the provider save runs.
                List<EntityBase> entities = new List<EntityBase>();
                foreach(EntityBase item in entityCollection)
                {
                    entities.Add(item);
                }

                ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).Save(transactionManager, entityCollection);
                // The whole collection is reported in one call under "Update".
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(transactionManager, isTransactionCreated);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

        #endregion

        #region Delete methods

        /// <summary>
        /// Permite eliminar un registro de la base de datos usando una instancia de un objeto Cargos
        /// </summary>
        /// <param name="entity">Cargos entity</param>
        /// <returns>Retorna el resultado de la operación</returns>
		public override bool  Delete(Cargos entity)
		{
			bool retval = false;
			bool isTransactionCreated  = false;

			TransactionManager transactionManager = null;
			try 
			{
				// The entity is deleted through the generic provider, then reported to Sync before
				// the commit.
				SqlNetTiersProvider provider; transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider); retval = ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).Delete(transactionManager, entity);
                // If Sync throws, the delete is rolled back and the row stays in place.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, isTransactionCreated);
            } 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		public virtual TList<Cargos> Delete(TList<Cargos> entityCollection) 
		{
			bool isTransactionCreated = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
                // All deletions in the batch share one transaction.
                transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider);
                // The base-entity list is built before the provider delete, so it holds every item
                // that was passed in.
                List<EntityBase> entities = new List<EntityBase>();
                foreach(EntityBase item in entityCollection)
                {
                    entities.Add(item);
                }

                ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).Delete(transactionManager, entityCollection);
                // The whole batch is reported in one call under "Delete".
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
                HandleTransactionCommit(transactionManager, isTransactionCreated);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <param name="key">The unique identifier of the row to delete. Pass in the value of the primary key column to delete the associated record.</param>
		/// <returns>A Boolean value to indicate whether the DELETE operation succeeded.</returns>
		public bool Delete(CargosKey key)
		{
			// Only IdCargo from the key is used. A null key throws before any transaction is
			// opened.
			return Delete(key.IdCargo);
		}

		/// <param name="_idCargo">Descripción de parámetro _idCargo.</param>
		/// <returns>Retorna verdadero o falso dependientdo si la operacion es exitosa o no.</returns>
		public virtual bool Delete(string _idCargo)
		{
			bool retVal = false;
			bool isTransactionCreated = false;
	
			TransactionManager transactionManager = null;
			try 
			{
				// This deletes by primary key through the typed provider, and only this value is
				// passed.
				SqlNetTiersProvider provider; transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider); retVal = ((CargosProviderBaseCore) provider.CargosProvider).Delete(transactionManager, _idCargo);
                // Commit happens only when this call opened the transaction.
                HandleTransactionCommit(transactionManager, isTransactionCreated);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retVal;
		}
		
		#endregion

        #region DeepLoad methods
        
		/// <summary>
		/// Devuelve un Cargos Entity con la estructura Cargos
		/// </summary>
		/// <param name="_idCargo">Descripción de parámetro deep.</param>
		/// <param name="deep">Establezca la profundidad de la estructura para la síncrona promete objeto si es verdadero.</param>
		/// <param name="deepLoadType">Estrategía DeepLoad : IncludeChildren: DeepLoad es compatible la respuesta del tipo de Facets; ExcludeChildren: DeepLoad excluyen los tipos de Facets; DeepLoad personalizado con deepSaveType</param>
		/// <param name="childTypes">Cargos Propiedades del tipo de Facets a incluir o excluir cuando deepLoadType es IncludeChildren o ExcludeChildren</param>
		/// <returns>CargosEntity object</returns>
		public virtual Cargos DeepLoadByIdCargo(string _idCargo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			bool isTransactionCreated = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own GetByIdCargo call. The deep load below then sets up the
			// transaction again.
			Cargos entity = this.GetByIdCargo(_idCargo);
			// When no row matches, the deep load is skipped and the method returns null.
			if (entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
	
		/// <summary>
		/// Devuelve un Cargos Entity con la profundidad nivel por defecto superficial
		/// </summary>
		/// <param name="entity">Set de campos de tipo de Facets a cargar adicional</param>		
		/// <remarks>La estructura DeepLoad predetermina es TipoDeCarga IncludeChildren.</remarks>
		/// <seealso cref="DeepLoad(Cargos entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/>
		public virtual void DeepLoad(Cargos entity)
		{			
			// The defaults are a shallow load (deep false), IncludeChildren, and an empty type
			// list.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Devuelve un Cargos Entity con la profundidad nivel por defecto superficial
		/// </summary>
		/// <param name="entity">Set de campos de tipo de Facets a cargar adicional</param>	
		/// <param name="deep">Establezca la profundidad de la estructura para la síncrona promete objeto si es verdadero.</param>
		/// <remarks>La estructura DeepLoad predetermina es TipoDeCarga IncludeChildren.</remarks>
		/// <seealso cref="DeepLoad(Cargos entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/>
		public virtual void DeepLoad(Cargos entity, bool deep)
		{			
			// The caller sets the depth here. The strategy stays IncludeChildren with no listed
			// child types.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Devuelve un Cargos Entity con la profundidad nivel por defecto superficial
		/// </summary>
		/// <remarks>Al usar el metodo DeepLoad(entity, true), sera recuperado la capa completa de los elementos tabla hijos en la entidad</remarks>		
		/// <param name="entity">Cargos Entity</param>
		/// <param name="deep">Establezca la profundidad de la estructura para la síncrona promete objeto si es verdadero.</param>
		/// <param name="deepLoadType">Estrategía DeepLoad : IncludeChildren: DeepLoad es compatible la respuesta del tipo de Facets; ExcludeChildren: DeepLoad excluyen los tipos de Facets; DeepLoad personalizado con deepSaveType</param>
		/// <param name="childTypes">Cargos Propiedades del tipo de Facets a incluir o excluir cuando deepLoadType es IncludeChildren o ExcludeChildren</param>
		public virtual void DeepLoad(Cargos entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// A deep load only reads, so it never commits. Any error rolls back a transaction
				// that is already open.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider); ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			} 
		}
        #endregion
        #region DeepLoad methods Multiple

		/// <summary>
		/// Devuelve un Cargos Entity con la profundidad nivel por defecto superficial
		/// </summary>
		/// <param name="entityCollection">Set de campos de tipo de Facets a cargar adicional</param>		
		/// <remarks>La estructura DeepLoad predetermina es TipoDeCarga IncludeChildren.</remarks>
		/// <seealso cref="DeepLoad(TList<Cargos> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/>
		public virtual void DeepLoad(TList<Cargos> entityCollection)
		{
			// The defaults match the single-entity DeepLoad: shallow, IncludeChildren, and no
			// listed types.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Devuelve un Cargos Entity con la profundidad nivel por defecto superficial
		/// </summary>
		/// <param name="entityCollection">Set de campos de tipo de Facets a cargar adicional</param>	
		/// <param name="deep">Establezca la profundidad de la estructura para la síncrona promete objeto si es verdadero.</param>
		/// <remarks>La estructura DeepLoad predetermina es TipoDeCarga IncludeChildren.</remarks>
		/// <seealso cref="DeepLoad(TList<Cargos> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/>
		public virtual void DeepLoad(TList<Cargos> entityCollection, bool deep)
		{
			// Only the depth comes from the caller.
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Devuelve un tipo de Facets Entity con la profundidad estructura por encima
		/// </summary>
		/// <remarks>Al usar el metodo DeepLoad(entity, true), sera recuperado la capa completa de los elementos tabla hijos en la entidad</remarks>		
		/// <param name="entityCollection">TList<Cargos> Entity</param>
		/// <param name="deep">Establezca la profundidad de la estructura para la síncrona promete objeto si es verdadero.</param>
		/// <param name="deepLoadType">Estrategía DeepLoad : IncludeChildren: DeepLoad es compatible la respuesta del tipo de Facets; ExcludeChildren: DeepLoad excluyen los tipos de Facets; DeepLoad personalizado con deepSaveType</param>
		/// <param name="childTypes">TList<Cargos> Propiedades del tipo de Facets a incluir o excluir cuando deepLoadType es IncludeChildren o ExcludeChildren</param>
		public override void DeepLoad(TList<Cargos> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// The whole collection is loaded in a single provider call under the current
				// transaction, if one exists.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider); ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			} 
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			} 
		}
	
		#endregion		
		
		#region DeepSave Methods

		/// <summary>
		/// Guarda profundamente la instancia del completo Cargos Entity, incluyendo todos los elementos hijos desde la capa de datos Entity jerarquía de objetos
		/// </summary>
		/// <param name="entity">Cargos entity</param>
		public override bool DeepSave(Cargos entity)
		{
			// The defaults are IncludeChildren and an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
    
		/// <summary>
		/// Guarda profundamente la instancia del completo Cargos Entity, incluyendo todos los elementos hijos desde la capa de datos Entity jerarquía de objetos
		/// </summary>
		/// <param name="entity">Cargos</param>
		/// <param name="deepSaveType">Estrategía DeepSave : IncludeChildren: DeepSave incluir entidades en la estructura del Entity SaveAll; ExcludeChildren: DeepSave excluir entidades en la estructura del Entity SaveAll; DeepSave personalizado con deepSaveType</param>
		/// <param name="childTypes">Cargos Propiedades del tipo de Facets a incluir o excluir cuando deepLoadType es IncludeChildren o ExcludeChildren</param>
		public override bool DeepSave(Cargos entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool isTransactionCreated = false;

			TransactionManager transactionManager = null;
			try 
			{
				// The entity and its children are saved in one transaction, which commits only if
				// this call created it.
				SqlNetTiersProvider provider; transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider); retval = ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isTransactionCreated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            // The result is false when the provider reports failure or when an error was
            // swallowed.
            return retval;
		}	

		/// <summary>
		/// Guarda profundamente la instancia del completo Cargos completa de Entitys, incluyendo todos los elementos hijos desde la capa de datos Entity jerarquía de objetos
		/// </summary>
		/// <param name="entityCollection">TList<Cargos> instance</param>
		public virtual bool DeepSave(TList<Cargos> entityCollection)
		{
			// The defaults are IncludeChildren and an empty type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Guarda profundamente la instancia del completo Cargos completa de Entitys, incluyendo todos los elementos hijos desde la capa de datos Entity jerarquía de objetos
		/// </summary>
		/// <param name="entityCollection">TList<Cargos></param>
		/// <param name="deepSaveType">Estrategía DeepSave : IncludeChildren: DeepSave incluir entidades en la estructura del Entity SaveAll; ExcludeChildren: DeepSave excluir entidades en la estructura del Entity SaveAll; DeepSave personalizado con deepSaveType</param>
		/// <param name="childTypes">TList<Cargos> Propiedades del tipo de Facets a incluir o excluir cuando deepLoadType es IncludeChildren o ExcludeChildren</param>
		public override bool DeepSave(TList<Cargos> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool isTransactionCreated = false;

			TransactionManager transactionManager = null;
			try 
			{
				// The whole collection and its children are saved in a single transaction.
				SqlNetTiersProvider provider; transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionCreated, out provider); retval = ((EntityProviderBaseCore<Cargos, CargosKey>) provider.CargosProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, isTransactionCreated);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return retval;
		}	
		#endregion
		

	} // end class
} // end namespace

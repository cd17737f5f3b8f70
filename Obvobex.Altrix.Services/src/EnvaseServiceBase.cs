using System;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	#region EnvaseServiceBase

	/// <summary>
	/// Provee métodos (capa de lógica de negocios) para el manejo de la entidad 'Envase'.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class EnvaseServiceBase : ServiceBase<Envase, EnvaseKey>, IEntityServiceModel
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public EnvaseServiceBase(){}
		
		/// <summary>	
		/// Crea una instancia de la entidad.
		/// </summary>
		/// <param name="_idEnvase"> IdEnvase. </param>
		/// <param name="_envase"> Envase. </param>
		/// <param name="_pesoNeto"> PesoNeto. </param>
		/// <param name="_alto"> Alto. </param>
		/// <param name="_ancho"> Ancho. </param>
		/// <param name="_largo"> Largo. </param>
		/// <param name="_idArticulo"> IdArticulo. </param>
		/// <returns> Un objeto de tipo Envase. </returns>
		public static Envase CreateEnvase(System.String _idEnvase, System.String _envase, System.Decimal? _pesoNeto, System.Decimal? _alto, System.Decimal? _ancho, System.Decimal? _largo, System.String _idArticulo)
		{
			Envase entity = new Envase();			
			entity.IdEnvase = _idEnvase;
			entity.Envase = _envase;
			entity.PesoNeto = _pesoNeto;
			entity.Alto = _alto;
			entity.Ancho = _ancho;
			entity.Largo = _largo;
			entity.IdArticulo = _idArticulo;
			return entity;
		} //Create

		/// <summary>
		/// Gets the entities using the FK_Envase_Articulo foreign key.
		/// </summary>
		/// <returns>Returns a collection of type <see cref="Envase"/></returns>
		public virtual TList<Envase> GetByIdArticulo(System.String _idArticulo)
		{
			TList<Envase> results = null;
			
			TransactionManager transactionManagerLocal = null;
			SqlNetTiersProvider SqlProviderLocal = null;
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out SqlProviderLocal);

				// The provider result is copied into a new TList, so callers get their own list
				// rather than the provider's.
				results = new TList<Envase>(((EnvaseProviderBaseCore)(SqlProviderLocal.EnvaseProvider)).GetByIdArticulo(transactionManagerLocal, _idArticulo));
			}
			catch(Exception ex)
			{
				// A null result is returned after rollback when the exception policy swallows the
				// error, so callers must handle null here as well as for no match.
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return results;
		} //GetByIdArticulo		
		/// <summary>
		/// Gets a Envase object from the DataSource by its primary key.
		/// Supports Transactions.
		/// </summary>
		/// <param name="key"> The unique identifier of the row to retrieve. </param>
		/// <returns> Returns an instance of the Entity class. </returns>
		public override Envase Get(EnvaseKey key)
		{
			// The key carries only IdEnvase, so this is the same lookup as GetByIdEnvase.
			return GetByIdEnvase(key.IdEnvase);
		} //Get
		
		/// <summary>
		/// Gets a Envase object from the DataSource by its primary key.
		/// Supports Transactions.
		/// </summary>
		/// <returns> Returns an instance of the Entity class. </returns>
		public virtual Envase GetByIdEnvase(System.String _idEnvase)
		{
			// Stays null both when no row matches and when the exception policy swallows a
			// failure.
			Envase _Envase = null;
			
			TransactionManager transactionManagerLocal = null;
			SqlNetTiersProvider SqlProviderLocal = null;
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out SqlProviderLocal);

				_Envase = ((EnvaseProviderBaseCore)(SqlProviderLocal.EnvaseProvider)).GetByIdEnvase(transactionManagerLocal, _idEnvase);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return _Envase;
		} //GetByIdEnvase				
		/// <summary>
		/// Gets all Envase objects from the DataSource.
		/// Supports Transactions.
		/// </summary>
		/// <returns>Returns a typed collection of Envase objects.</returns>
		public System.Collections.IList Get()
		{
			// Same rows as GetAll, exposed as a non-generic IList for callers that only know
			// IEntityServiceModel.
			return GetAll();
		} //Get

		/// <summary>	
		/// Adds an empty Envase object to the DataSource.
		/// </summary>
		/// <returns>Returns a new instance of the <see cref="Envase"/> class.</returns>
		public virtual System.Object Add()
		{
			// The new entity is created through AppService and not written to the data source; it
			// is stored only once Save is called.
			Envase entity = AppService.Create<Envase>();
			return entity;
		} //Add

		/// <summary>
		/// Permite guardar/actualizar una entidad.
		/// </summary>
		public void SaveEntity(System.Object entity)
		{
			// The cast throws InvalidCastException if the object is not an Envase.
			this.Save((Envase) entity);
		} //SaveEntity

		/// <summary>
		/// Permite borrar una entidad.
		/// </summary>
		public bool DeleteEntity(System.Object entity)
		{
			return this.Delete((Envase) entity);
		} //DeleteEntity
		
		/// <summary>
		/// Método para deshacer los cambios en una entidad.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		} // Cancel
		
		/// <summary>
		/// Obtiene una entidad por medio de su llave primaria.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without touching the data source; a non-string key throws
			// InvalidCastException in the cast below.
			if(key == null)
				return null;

			return GetByIdEnvase((System.String) key);
		} // GetByPrimaryKey
		
		/// <summary>
		/// Realiza una búsqueda dinámica de entidades a través del método Find.
		/// </summary>
		/// <returns>Returns a list of Entity objects that match the filter.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as a raw filter expression, so its syntax must
			// suit the provider's Find.
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
			return Find(filters, orderBy);
		} // Search
		
		/// <summary>
		/// Obtiene el tipo de la entidad.
		/// </summary>
		/// <returns>Un objecto de tipo System.Type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(Envase);
		} // GetEntityType
		
		/// <summary>
		/// Gets all the items in the DataSource.
		/// </summary>
		/// <returns>The items in the DataSource.</returns>
		public override TList<Envase>GetAll() 
		{
			TList<Envase> results = null;
			
			TransactionManager transactionManagerLocal = null;
			SqlNetTiersProvider SqlProviderLocal = null;
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out SqlProviderLocal);

				results = ((EntityProviderBaseCore<Envase, EnvaseKey>) SqlProviderLocal.EnvaseProvider).GetAll(transactionManagerLocal);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return results;
		} // GetAll
		
		/// <summary>
		/// Finds Envase objects from the DataSource based on the specified query expression.
		/// Supports Transactions.
		/// </summary>
		/// <param name="whereClause">A query expression used to filter the Entity list.</param>
		/// <returns>Returns a <see cref="TList`1"/> instance containing Entity objects that match the Filter. </returns>
		public virtual TList<Envase> Find(string whereClause)
		{
			// Search returns an IList; the as-cast gives null when the result is not a
			// TList<Envase>.
			return Search(whereClause, null) as TList<Envase>;
		} //Find

		/// <summary>
		/// Finds Envase objects from the DataSource based on the specified query expression.
		/// Supports Transactions.
		/// </summary>
		/// <param name="parameters">A query expression used to filter the Entity list.</param>
		/// <returns>Returns a <see cref="TList`1"/> instance containing Entity objects that match the Filter. </returns>
		public virtual TList<Envase> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an order-by string, so no sort is
			// applied.
			return Find(parameters, (string)null);
		} //Find

		/// <summary>
		/// Finds Envase objects from the DataSource based on the specified query expression.
		/// Supports Transactions.
		/// </summary>
		/// <param name="parameters">A query expression used to filter the Entity list.</param>
		/// <param name="orderBy">The sort order expression.</param>
		/// <returns>Returns a <see cref="TList`1"/> instance containing Entity objects that match the Filter. </returns>
		public virtual TList<Envase> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManagerLocal = null;
			TList<Envase> entityList = null;
			SqlNetTiersProvider SqlProviderLocal = null;
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out SqlProviderLocal);

				entityList = ((EntityProviderBaseCore<Envase, EnvaseKey>) SqlProviderLocal.EnvaseProvider).Find(transactionManagerLocal, parameters, orderBy);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return entityList;
		} //Find
		
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Envase object into the database.
		/// Supports Transactions.
		/// </summary>
		public override bool Insert(Envase entity)
		{
		    bool resultado = false;
			
			TransactionManager transactionManagerLocal = null;
			bool isConnectionLocal;
			SqlNetTiersProvider SqlProviderLocal;
			
			
			try
			{
				// This overload also reports whether the connection is local, and the commit below
				// depends on that flag.
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out isConnectionLocal, out SqlProviderLocal);
				
				resultado = ((EntityProviderBaseCore<Envase, EnvaseKey>) SqlProviderLocal.EnvaseProvider).Insert(transactionManagerLocal, entity);

				// Sync runs after the insert but before the commit, so a sync failure rolls the
				// insert back. When no ISyncService is registered, the null-conditional call skips
				// sync without error.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				// Commit comes last so that the insert and the sync either both take effect or
				// both roll back.
				this.HandleTransactionCommit(transactionManagerLocal, isConnectionLocal);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return resultado;
		} //Insert		

		/// <summary>
		/// Inserts a list of Envase objects into the database.
		/// Supports Transactions.
		/// </summary>
		public virtual TList<Envase> Insert(TList<Envase> entityCollection)
		{
			bool isConnectionLocal;
			TransactionManager transactionManagerLocal = null;
			SqlNetTiersProvider SqlProviderLocal;
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out isConnectionLocal, out SqlProviderLocal);

                // The items are copied into a List<EntityBase> because Sync takes that type and
                // not TList<Envase>.
                var list = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    list.Add(item);
                }	

				((EntityProviderBaseCore<Envase, EnvaseKey>) SqlProviderLocal.EnvaseProvider).Insert(transactionManagerLocal, entityCollection);

				// The whole batch is synced in a single call only after all rows are inserted; any
				// failure rolls back the entire batch.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Insert");

				this.HandleTransactionCommit(transactionManagerLocal, isConnectionLocal);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return entityCollection;
		} //Insert

		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates an existing row in the DataSource with the primary key.
		/// Supports Transactions.
		/// </summary>
		public override bool Update(Envase entity)
		{
		    bool resultado = false;
			
			TransactionManager transactionManagerLocal = null;
			bool isConnectionLocal;
			SqlNetTiersProvider SqlProviderLocal;
			
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out isConnectionLocal, out SqlProviderLocal);
				
				resultado = ((EntityProviderBaseCore<Envase, EnvaseKey>) SqlProviderLocal.EnvaseProvider).Update(transactionManagerLocal, entity);

				// Sync happens before the commit, so an exception from the sync service undoes the
				// update.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				this.HandleTransactionCommit(transactionManagerLocal, isConnectionLocal);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return resultado;
		} //Update		

		/// <summary>
		/// Updates a list of Envase objects into the database.
		/// Supports Transactions.
		/// </summary>
		public virtual TList<Envase> Update(TList<Envase> entityCollection)
		{
			bool isConnectionLocal;
			TransactionManager transactionManagerLocal = null;
			SqlNetTiersProvider SqlProviderLocal;
			
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out isConnectionLocal, out SqlProviderLocal);

                // The copy into a List<EntityBase> is made before Update runs, so it holds the
                // same instances that are then updated.
                var list = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    list.Add(item);
                }	

				((EntityProviderBaseCore<Envase, EnvaseKey>) SqlProviderLocal.EnvaseProvider).Update(transactionManagerLocal, entityCollection);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Update");

				this.HandleTransactionCommit(transactionManagerLocal, isConnectionLocal);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return entityCollection;
		} //Update

		#endregion

		#region Save Methods

        /// <summary>
        /// Saves a Envase object into the database.
        /// Supports Transactions.
        /// </summary>
        public override Envase Save(Envase entity)
        {
            var localTransactionFlag = false;
            TransactionManager transactionManagerLocal = null;

            try
            {
                // The C# 7 out-variable form declares the provider inline; it is used the same way
                // as in the other methods.
                transactionManagerLocal = HandleTransactionAndProviderSetup(transactionManagerLocal, out localTransactionFlag, out SqlNetTiersProvider SqlProviderLocal);

                ((EntityProviderBaseCore<Envase, EnvaseKey>)SqlProviderLocal.EnvaseProvider).Save(transactionManagerLocal, entity);

                // Save reports "Update" to sync even when the provider inserts a new row.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                
                HandleTransactionCommit(transactionManagerLocal, localTransactionFlag);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManagerLocal);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
        
            // The same instance is returned even after a swallowed failure, so a returned entity
            // does not prove the save succeeded.
            return entity;
        } //Save

		/// <summary>
		/// Inserts or Updates a list of Envase objects into the database.
		/// Contains the previously inserted or updated items.
		/// Supports Transactions.
		/// </summary>
			
		public virtual TList<Envase> Save(TList<Envase> entityCollection)
		{
		
			bool localTransactionFlag = false;
			TransactionManager transactionManagerLocal = null;

			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out localTransactionFlag, out SqlNetTiersProvider SqlProviderLocal);

                var list = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    list.Add(item);
                }	

				((EntityProviderBaseCore<Envase, EnvaseKey>)SqlProviderLocal.EnvaseProvider).Save(transactionManagerLocal, entityCollection);

				// The whole collection is reported as "Update", whether each item was inserted or
				// updated.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Update");

				this.HandleTransactionCommit(transactionManagerLocal, localTransactionFlag);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return entityCollection;
		} //Save

		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row in the datasource based on the primary key.
		/// Contains the Entity object that matches the deleted record.
		/// Supports Transactions.
		/// </summary>
		/// <param name="entity">Specifies the entity to delete.</param>
		/// <returns>Returns a boolean value indicating the operation status.</returns>
		public override bool Delete(Envase entity)
		{
			bool resultado = false;
			
			TransactionManager transactionManagerLocal = null;
			bool isConnectionLocal;
			SqlNetTiersProvider SqlProviderLocal;

			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out isConnectionLocal, out SqlProviderLocal);
				
				resultado = ((EntityProviderBaseCore<Envase, EnvaseKey>) SqlProviderLocal.EnvaseProvider).Delete(transactionManagerLocal, entity);

				// Sync is told about the deleted entity before the commit, so a sync failure keeps
				// the row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				this.HandleTransactionCommit(transactionManagerLocal, isConnectionLocal);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return resultado;
		} //Delete		

		/// <summary>
		/// Deletes the rows in the datasource that match the given entities.
		/// Supports Transactions.
		/// </summary>
		/// <param name="entityCollection">Specifies the entities to delete.</param>
		/// <returns>Returns the collection of deleted entities.</returns>
		public virtual TList<Envase> Delete(TList<Envase> entityCollection)
		{
			bool isConnectionLocal;
			TransactionManager transactionManagerLocal = null;
			SqlNetTiersProvider SqlProviderLocal;
			
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out isConnectionLocal, out SqlProviderLocal);

                var list = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    list.Add(item);
                }	
				
				((EntityProviderBaseCore<Envase, EnvaseKey>) SqlProviderLocal.EnvaseProvider).Delete(transactionManagerLocal, entityCollection);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(list, "Delete");

				this.HandleTransactionCommit(transactionManagerLocal, isConnectionLocal);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return entityCollection;
		} //Delete

		/// <summary>
		/// Deletes a row in the datasource based on the primary key.
		/// Contains the Entity object that matches the deleted record.
		/// </summary>
		/// <param name="key">Specifies the entity to delete.</param>
		/// <returns>Returns a boolean value indicating the operation status.</returns>
		public bool Delete(EnvaseKey key)
		{
			return Delete(key.IdEnvase);
		} //Delete
		
		/// <summary>
		/// Deletes a row in the datasource based on the primary key.
		/// Contains the Entity object that matches the deleted record.
		/// Supports Transactions.
		/// </summary>
		/// <returns>Returns a boolean value indicating the operation status.</returns>
		public virtual bool Delete(System.String _idEnvase)
		{
		    bool resultado = false;
			
			TransactionManager transactionManagerLocal = null;
			bool isConnectionLocal;
			SqlNetTiersProvider SqlProviderLocal;
			
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out isConnectionLocal, out SqlProviderLocal);
				
				// Deleting by key calls no sync service, unlike Delete(Envase); a delete through
				// this path is never reported to ISyncService.
				resultado = ((EnvaseProviderBaseCore)(SqlProviderLocal.EnvaseProvider)).Delete(transactionManagerLocal, _idEnvase);
				
				this.HandleTransactionCommit(transactionManagerLocal, isConnectionLocal);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}			
			
			return resultado;
		} //Delete
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Gets a single record from the database based on the primary key and returns a populated Entity instance.
		/// Perform an additional deep load to populate all properties that are of type of record allowed.
		/// including all of its child collections.
		/// Supports Transactions.
		/// </summary>
		/// <returns>Returns an Envase instance that matches the specified primary key.</returns>
		/// <param name="_idEnvase"> Unique identifier of this row / record existent in the database. </param>
		/// <param name="deep"> Populates all child references if value is true. </param>
		/// <param name="deepLoadType"> The <see cref="DeepLoadType"/> flag indicating which properties / child collections are to be loaded into the Entity instance. </param>
		/// <param name="childTypes"> Type used only when deepLoadType flag is set to the value IncludeChildrenTypeOnly.</param>
		public virtual Envase DeepLoadByIdEnvase(System.String _idEnvase, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but not used below.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			Envase _Envase = GetByIdEnvase(_idEnvase);

			// The deep load is skipped when no row exists, so the result is null and not an empty
			// entity.
			if(_Envase != null)
				DeepLoad(_Envase, deep, deepLoadType, childTypes);
			
			return _Envase;
		} //DeepLoadByIdEnvase
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of its Primary Key.
		/// Supports Transactions.
		/// </summary>
		/// <param name="entity"><see cref="Envase"/> instance.</param>
		/// <remarks>Deeply loads the specified <see cref="IEntity"/> by loading the primary key.</remarks>
		public virtual void DeepLoad(Envase entity)
		{
			// deep is false, so only the direct relations are loaded and not their own children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[0]);
		} //DeepLoad
		
		
		/// <summary>
		/// Deep Loads the Envase object with criteria based of its Primary Key.
		/// Supports Transactions.
		/// </summary>
		/// <param name="entity">The <see cref="Envase"/> instance.</param>
		/// <param name="deep">If true, all aggregate, composite and child-relational associated properties are fetched.</param>
		/// <remarks>Deeply loads the specified <see cref="IEntity"/> by loading the primary key.</remarks>
		public virtual void DeepLoad(Envase entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[0]);
		} //DeepLoad
        
        /// <summary>
		/// Deep Loads the Envase object with criteria based of its Primary Key.
		/// Supports Transactions.
		/// </summary>
		/// <param name="entity"><see cref="Envase"/> instance.</param>  
		/// <param name="deep">If true, all aggregate, composite and child-relational associated properties are fetched.</param>
		/// <param name="deepLoadType"> Deep Load type using <see cref="DeepLoadType.IncludeChildren">DeepLoadType</see> Enumeration.</param>
		/// <param name="childTypes"> <see cref="Type">Type</see> array of Entity types to be loaded when value in <c>deepLoadType</c> is set to IncludeChildrenTypeOnly.</param>
		/// <remarks>Deeply loads the specified <see cref="IEntity"/> by loading the primary key.</remarks>
		public virtual void DeepLoad(Envase entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManagerLocal = null;
			SqlNetTiersProvider SqlProviderLocal = null;
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out SqlProviderLocal);
				
				((EntityProviderBaseCore<Envase, EnvaseKey>)(SqlProviderLocal.EnvaseProvider)).DeepLoad(transactionManagerLocal, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}//DeepLoad
		
		/// <summary>
		/// Deep Loads the collection of the <see cref="IEntity"/> object with criteria based of its Primary Key.
		/// Supports Transactions.
		/// </summary> 
		/// <remarks>Deeply loads the specified <see cref="EntityCollection"/> by loading the primary keys.</remarks>
		public virtual void DeepLoad(TList<Envase> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[0]);
		} //DeepLoad
		
		/// <summary>
		/// Deep Loads the collection of the <see cref="IEntity"/> object with criteria based of its Primary Key.
		/// Supports Transactions.
		/// </summary> 
		/// <param name="deep">If true, all aggregate, composite and child-relational associated properties are fetched.</param> 		
		/// <remarks>Deeply loads the specified <see cref="EntityCollection"/> by loading the primary key.</remarks>
		public virtual void DeepLoad(TList<Envase> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[0]);
		} //DeepLoad
        
        /// <summary>
		/// Deep Loads the collection of the Envase object with criteria based of its Primary Key.
		/// Supports Transactions.
		/// </summary>
		/// <param name="entityCollection">EntityCollection <see cref="IEntity"/> instance.</param>
		/// <param name="deep">If true, all aggregate, composite and child-relational associated properties are fetched.</param>
		/// <param name="deepLoadType"> Deep Load type using Include children or include children type only.</param>
		/// <param name="childTypes"> Type [] array of Child Types.</param>
		/// <remarks>Deeply loads the specified <see cref="EntityCollection"/> by loading the primary key.</remarks>
		public override void DeepLoad(TList<Envase> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManagerLocal = null;
			SqlNetTiersProvider SqlProviderLocal = null;
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out SqlProviderLocal);
				
				((EntityProviderBaseCore<Envase, EnvaseKey>)(SqlProviderLocal.EnvaseProvider)).DeepLoad(transactionManagerLocal, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{			
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}//DeepLoad		

		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the cref="IEntity"/> object using the EnvaseKey to a table in a database.
		/// Persists all properties that are of type Entity.aspx and
		/// recursively saves all child collections that extend from Entity.aspx class.
		/// Supports Transactions.
		/// </summary>
		/// <param name="entity">The ValueObject.aspx object that have changes to be persisted.</param>
		/// <returns>True if operation is successful else False.</returns>
		public override bool DeepSave(Envase entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[0]);
		}

		/// <summary>
		/// Deep Saves cref="Envase"/> object to a table in a database.
		/// Persists all properties that are of type Entity.aspx and
		/// recursively saves all child collections that extend from Entity.aspx class.
		/// Supports Transactions.
		/// </summary>
		/// <param name="entity">The ValueObject.aspx object that have changes to be persisted.</param>
		/// <param name="deepSaveType"> Deep Save type using IncludeChildren or IncludeChildrenTypeOnly. </param>
		/// <param name="childTypes"> Type [] array of Child Types.</param>
		/// <returns>True if operation is successful else False.</returns>
		public override bool DeepSave(Envase entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			
			bool isConnectionLocal;
			TransactionManager transactionManagerLocal = null;
			SqlNetTiersProvider SqlProviderLocal;
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out isConnectionLocal, out SqlProviderLocal);
				

				// Deep saves call no sync service; changes saved this way are never reported to
				// ISyncService.
				retval = ((EntityProviderBaseCore<Envase, EnvaseKey>) SqlProviderLocal.EnvaseProvider).DeepSave(transactionManagerLocal, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManagerLocal, isConnectionLocal);
			}
			catch(Exception ex)
			{	
			
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		/// <summary>
		/// Deep Saves the cref="IEntity"/> objects using the EnvaseKey to a table in a database.
		/// Persists all properties that are of type Entity.aspx and
		/// recursively saves all child collections that extend from Entity.aspx class.
		/// Supports Transactions.
		/// </summary>
		/// <param name="entityCollection">The objects that have changes to be persisted.</param>
		/// <returns>True if operation is successful else False.</returns>
		public virtual bool DeepSave(TList<Envase> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[0]);
		}
		

		/// <summary>
		/// Deep Saves TList of cref="IEntity"/> objects using the EnvaseKey to a table in a database.
		/// Persists all properties that are of type Entity.aspx and
		/// recursively saves all child collections that extend from Entity.aspx class.
		/// Supports Transactions.
		/// </summary>
		/// <param name="entityCollection">The objects that have changes to be persisted.</param>
		/// <param name="deepSaveType"> Deep Save type using IncludeChildren or IncludeChildrenTypeOnly. </param>
		/// <param name="childTypes"> Type [] array of Child Types.</param>
		/// <returns>True if operation is successful else False.</returns>
		public override bool DeepSave(TList<Envase> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			
			bool isConnectionLocal;
			TransactionManager transactionManagerLocal = null;
			SqlNetTiersProvider SqlProviderLocal;
			
			try
			{
				transactionManagerLocal = this.HandleTransactionAndProviderSetup(transactionManagerLocal, out isConnectionLocal, out SqlProviderLocal);
				

				retval = ((EntityProviderBaseCore<Envase, EnvaseKey>) SqlProviderLocal.EnvaseProvider).DeepSave(transactionManagerLocal, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManagerLocal, isConnectionLocal);
			}
			catch(Exception ex)
			{	
			
				this.HandleTransactionRollback(transactionManagerLocal);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		#endregion
		}
	#endregion
}

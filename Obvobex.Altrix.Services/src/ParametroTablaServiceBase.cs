using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		The base service implementation for the <see cref="ParametroTabla"/> entity.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ParametroTablaServiceBase : ServiceBase<ParametroTabla, ParametroTablaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{   	
		/// <summary>
		/// Creates a new <see cref="ParametroTablaServiceBase"/> instance.
		/// </summary>
		public ParametroTablaServiceBase()
		{
		}
		

		/// <summary>
		/// Creates a new <see cref="ParametroTabla"/> instance with the supplied values.
		/// </summary>
		/// <returns>A new <see cref="ParametroTabla"/> instance.</returns>
		public static ParametroTabla CreateParametroTabla
		(
		     System.Int32 _idPropiedadTabla
		    , System.String _nombrePropiedad
		    , System.String _idIdentificadorTabla
		    , System.String _valorParametro
		)
		{
			// Properties are copied one to one, with no validation. Null strings and a zero id are
			// stored as given, and nothing is written to the data store until the instance is
			// passed to Insert or Save.
			var newInstance = new ParametroTabla();
			
			newInstance.IdPropiedadTabla = _idPropiedadTabla;
			newInstance.NombrePropiedad = _nombrePropiedad;
			newInstance.IdIdentificadorTabla = _idIdentificadorTabla;
			newInstance.ValorParametro = _valorParametro;
				
			
			return newInstance;
		}

		///<summary>
		/// Gets an instance of <see cref="ParametroTabla"/> from the underlying data store with the supplied key.
		///</summary>
		///<param name="key">An instance of <see cref="ParametroTablaKey"/> that contains the primary key values of the entity.</param>
		///<returns>An instance of <see cref="ParametroTabla"/>.</returns>
		///<remarks>A combined primary key exists for this entity.</remarks>
		public override ParametroTabla Get(ParametroTablaKey key)
		{
			// Only IdParametroTabla is read from the key, so this lookup ignores any other value
			// the key object carries.
			return this.GetByIdParametroTabla(key.IdParametroTabla);			
		}		
			
		///<summary>
		/// Gets a list of <see cref="ParametroTabla"/> objects matching the supplied criteria 
		///from the underlying data store using the IdPropiedadTabla key in the table index.
		///</summary>
		
		/// <param name="_idPropiedadTabla"></param>
		/// <returns>An <see cref="TList{ParametroTabla}"/> instance that contains the results returned from the query.</returns>
		public virtual TList<ParametroTabla> GetByIdPropiedadTabla(System.Int32 _idPropiedadTabla)
		{
			// This stays null unless the provider call completes. A handled failure therefore
			// returns null to the caller rather than an empty list.
			TList<ParametroTabla> result = null;
			
			// TransactionManager
			TransactionManager transactionManager = null;
			
			// SqlNetTiersProvider
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			// Read methods use the setup overload without the isTransaction flag and never commit.
			// They start and end no unit of work of their own, but they still roll back the
			// manager on failure.
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				result = sqlNetTiersProvider.ParametroTablaProvider.GetByIdPropiedadTabla(transactionManager, _idPropiedadTabla);
			}
			catch (Exception ex)
			{
				// Rollback runs before the exception policy is consulted, so the transaction is
				// already undone even when the exception is then rethrown.
				this.HandleTransactionRollback(transactionManager);
				// When the policy returns true the original exception is rethrown with its stack
				// intact. Otherwise it is swallowed and the method returns whatever was assigned
				// before the failure.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				// Reached only when the policy swallows the exception. Since the provider call
				// threw, result is still null here.
				return result;
			}
			
			return result;
		} 
					
		///<summary>
		/// Gets an instance of <see cref="ParametroTabla"/> using the <see cref="ParametroTabla"/> key.
		///</summary>
		///<param name="_idParametroTabla"></param>
		///<returns>An instance of <see cref="ParametroTabla"/>.</returns>
		///<remarks>A combined primary key exists for this entity.</remarks>
		public virtual ParametroTabla GetByIdParametroTabla(System.Int64 _idParametroTabla)
		{
			// Stays null both when no row matches and when a handled exception occurs. Callers
			// cannot tell these two cases apart from the return value.
			ParametroTabla retValue = null;
			// TransactionManager.
			TransactionManager transactionManager = null;
			
			// SqlNetTiersProvider
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				retValue = sqlNetTiersProvider.ParametroTablaProvider.GetByIdParametroTabla(transactionManager, _idParametroTabla);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception, execution falls through to the return
				// below with retValue still null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			
			}
			
			return retValue;
		}
		
		/// <summary>
		///	Realiza la consulta GetByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad base.
		/// </summary>
		/// <param name="_idPropiedadTabla"></param>
		/// <param name="_idIdentificadorTabla"></param>
		/// <param name="_nombrePropiedad"></param>
		/// <returns></returns>
		public virtual ParametroTabla GetByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad(System.Int32 _idPropiedadTabla, System.String _idIdentificadorTabla, System.String _nombrePropiedad)
		{
			// Null is returned both when no row has this combination of the three values and when
			// a handled failure occurs.
			ParametroTabla retValue = null;
			
			// TransactionManager.
			TransactionManager transactionManager = null;

			// SqlNetTiersProvider
			SqlNetTiersProvider sqlNetTiersProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// The lookup needs all three values. A null name or identifier is passed straight
				// to the provider without any check here.
				retValue = sqlNetTiersProvider.ParametroTablaProvider.GetByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad(transactionManager, _idPropiedadTabla, _idIdentificadorTabla, _nombrePropiedad);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retValue;
		}
	
		
		/// <summary>
		/// 	Returns all rows from the ParametroTabla table,
		/// 	using the <see cref="ParametroTabla"/> class.
		/// </summary> 
		
		/// <returns>
		///		The results of the query of type <see cref="System.Collections.IList{ParametroTabla}"/>.
		/// </returns>
		public System.Collections.IList Get()
		{
			// This returns the TList from GetAll typed as the non-generic IList. On a handled
			// failure it can be null rather than an empty list.
			return GetAll();
		}
		
		/// <summary>
		///  Creates a new instance of the business entity.
		/// </summary>
		/// <returns>A new instance of the business entity.</returns>
        public virtual object Add()
        {
           // The instance comes from the application service factory and is not persisted. A later
           // SaveEntity call is needed to store it.
           return AppService.Create<ParametroTabla>();
        }
        
        /// <summary>
		///  Method to allow BO to be persisted.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.ParametroTabla"/> to be persisted.</param>
		public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not a ParametroTabla,
            // and it does so before any transaction is opened.
            this.Save((ParametroTabla)entity);
        }
		
		/// <summary>
		///  Method to allow BO to be deleted.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.ParametroTabla"/> to be deleted.</param>
		public System.Boolean DeleteEntity(object entity)
        {
            // Same cast rule as SaveEntity. The result is the provider's delete outcome, or false
            // when a handled exception occurs.
            return this.Delete((ParametroTabla)entity);
        }
		
		/// <summary>
		///  Method to allow BO to be canceled.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.ParametroTabla"/> to be canceled.</param>
		public virtual void Cancel(object entity)
        {
            // Cancellation is delegated entirely to the application service, and no data-store
            // call is made here.
            AppService.CancelInstance(entity);
        }
        
        /// <summary>
	  	/// Recupera un <see cref="ParametroTabla"/> usando el valor de su clave primaria.
		/// </summary>
		/// <param name="key">Un valor unico del campo a consultar.</param>
        /// <returns>Una instancia de <see cref="Obvobex.Altrix.Model.ParametroTabla"/>.</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key yields null without touching the data store.
            if (key == null) return null;
            // A boxed long is used directly. Other numeric types such as a boxed int are not long,
            // so they take the string parsing path below.
            if (key is long) return GetByIdParametroTabla((long)key);
            long lKey;
            // Any other key goes through its string form. For example, a boxed int 42 gives "42",
            // which parses to 42L. The string "abc", or a number beyond the long range such as
            // "9223372036854775808", fails to parse and yields null.
            if (long.TryParse(key.ToString(),out lKey)) return GetByIdParametroTabla(lKey);
            return null;
        }
        
        /// <summary>
        /// Returns a list of Tablas that matches the search criteria contained in the parameter.
        /// </summary>
		/// <param name="whereClause">whereClause</param>
		/// <param name="orderBy">orderBy</param>
        /// <returns>Returns a list of Tablas.</returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The where clause is assigned raw as the filter expression, so its text and format
            // are passed unchanged to the provider's Find.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            // Search is the non-generic entry point. Find(string) casts its result back to TList,
            // which depends on this call returning the TList from Find.
            return this.Find(parameters, orderBy);
        }

        /// <summary>
        /// The entity type handled by this service.
        /// </summary>
        /// <returns>The system type of the entity</returns>
        public Type GetEntityType()
        {
            return typeof(ParametroTabla);
        }
		
		#region interfacing members
		/// <summary>
		/// 	Obtiene todos los registros (rows) del origen de datos subyacente correspondientes a la tabla ParametroTabla
		/// 	utilizando la clase <see cref="Obvobex.Altrix.Model.ParametroTabla"/>.
		/// </summary>
		
		public override TList<ParametroTabla> GetAll()
		{
			// Stays null on a handled failure. Callers that iterate the result should allow for
			// null as well as an empty list.
			TList<ParametroTabla> entities = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlNetTiersProvider = null;
					
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// This loads every row of the table in one call, with no paging or filter.
				entities = sqlNetTiersProvider.ParametroTablaProvider.GetAll(transactionManager);		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return entities;
			}
			
			return entities;
		}

		/// <summary>
		///		Obtiene una muestra de registros de la tabla ParametroTabla,
		/// 	cuyos registros se ajustan al criterio <see cref="Filters"/> especificado.
		/// </summary>
		/// <param name="whereClause">El criterio that filtrar la muestra recuperada de la base de datos.</param>
		/// <remarks> Puede usar la negación "!" de un valor, el operador "%" para simular un "like" y ">" o "<" para los criterios de búsqueda.</remarks>
		/// <returns>Un <see cref="TList{ParametroTabla}"/>.</returns>
        public virtual TList<ParametroTabla> Find(string whereClause)
        {		
			// A null orderBy leaves ordering to the provider. The cast holds because Search
			// returns the TList produced by Find.
			return (TList<ParametroTabla>) this.Search(whereClause, null);
        }


		/// <summary> 
		///		Obtiene registros de la tabla ParametroTabla,
		/// 	cuyos registros se ajustan al criterio <see cref="Filters"/> especificado.
        /// </summary>
		/// <param name="parameters">
		///		El criterio that filtrar la muestra recuperada de la base de datos. 
		///		El formato de este filtro está basado en [NOMBRECAMPA]=[VALOR]
		///	</param>
		/// <remarks> Puede usar la negación "!" de un valor, el operador "%" para simular un "like" y ">" o "<" para los criterios de búsqueda.</remarks>
		/// <returns>Un <see cref="TList{ParametroTabla}"/>.</returns>
        public virtual TList<ParametroTabla> Find(IFilterParameterCollection parameters)
        {		
			// The cast to string selects the two-argument overload unambiguously when passing a
			// null literal.
			return Find(parameters, (string)null);
		}

		/// <summary> 
		///		Obtiene registros de la tabla ParametroTabla,
		/// 	cuyos registros se ajustan al criterio <see cref="Filters"/> especificado.
        /// </summary>
		/// <param name="parameters">
		///		El criterio that filtrar la muestra recuperada de la base de datos. 
		///		El formato de este filtro está basado en [NOMBRECAMPA]=[VALOR]
		///	</param>
		/// <param name="orderBy">
		///		Campo(s) que ordenarán el resultado de la consulta.
		///		El formato es "[NOMBRECAMPA] [ASC o DESC], ... n"
		///	</param>
		/// <returns>Una colección fuertemente tipada <see cref="TList{ParametroTabla}"/>.</returns>
        public virtual TList<ParametroTabla> Find(IFilterParameterCollection parameters, string orderBy)
        {		
			// TransactionManager.
			TransactionManager transactionManager = null;
			
			// Data.
			TList<ParametroTabla> results = null;
			
			// Sql provider.
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// This runs inside the manager returned by setup, so a filter evaluated inside an
				// outer transaction sees that transaction's uncommitted rows.
				results = sqlNetTiersProvider.ParametroTablaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return results;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Inserta un registro (row) en la fuente de datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entity">
		/// 	Una referencia a un objeto <see cref="Obvobex.Altrix.Model.ParametroTabla"/> que será insertado en la fuente de datos (DataSource) subyacente.   
		/// </param>
		/// <returns><see langword="true" /> si la operación tuvo éxito, <see langword="false" /> en caso contrario.</returns>
		/// <remarks>
		/// Por defecto la operación de inserción funciona en modo "shallow save", donde solo las propiedades simple en la tabla son persistidas.
		/// </remarks>		
		public override System.Boolean Insert(ParametroTabla entity)
		{
			// Stays false when a handled exception occurs, so false can mean either a provider
			// refusal or a swallowed failure.
			bool retVal = false;
			bool isTransaction = false;
			// TransactionManager.
			TransactionManager transactionManager = null;
			
		
							
			try
			{
				// SqlNetTiersProvider.
				SqlNetTiersProvider sqlNetTiersProvider = null;
				// Write methods use the overload that reports isTransaction. The commit below
				// passes it on so that a transaction begun by this call is committed here, while
				// one already in progress is left to its owner.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
				// The provider insert runs before the sync call, so the sync service is notified
				// only after the row has been written within the transaction.
				retVal = sqlNetTiersProvider.ParametroTablaProvider.Insert(transactionManager, entity);
				
				// The sync service is looked up on every call. When none is registered the
				// null-conditional call skips notification, and the insert still commits.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// This is inside the try, so an exception thrown by Sync rolls back the insert.
				// The sync call also happens before the commit, so a later commit failure leaves a
				// notification for a write that was undone.
				syncService?.Sync(entity, "Insert");

				// The commit comes last, after both the write and the sync notification succeed.
				// Moving it before Sync would let a sync failure leave the row committed.
				this.HandleTransactionCommit(transactionManager, isTransaction);		
			}
			catch (Exception ex)
			{
				// Any failure, whether from setup, the provider, the sync call or the commit, ends
				// in rollback.
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}

		/// <summary>
		/// 	Inserta una coleccion de objetos <see cref="ParametroTabla"/> en la fuente de datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entityCollection">Coleccion de objetos <see cref="ParametroTabla"/> que se quieren insertar en la fuente de datos (DataSource) subyacente.</param>   
		/// <returns>La colección de objetos <see cref="ParametroTabla"/> insertada.</returns>		
		public virtual TList<ParametroTabla> Insert(TList<ParametroTabla> entityCollection)
		{
			// There is no null check on entityCollection. A null collection fails at the foreach
			// inside the try and is treated like any other exception.
			bool isTransaction = false;
			// TransactionManager.
			TransactionManager transactionManager = null;
			
			// SqlNetTiersProvider.
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
				// This list is built before the provider call, so the sync service receives
				// exactly the entities that were in the collection when the method was entered,
				// typed as EntityBase.
				List<EntityBase> syncBaseCollection = new List<EntityBase>();
				
				// For an empty collection the provider still runs, and Sync is called with an
				// empty list.
				foreach (var e in entityCollection)
					syncBaseCollection.Add(e);
				
				// The provider's return value is ignored. Success is signalled only by the absence
				// of an exception.
				sqlNetTiersProvider.ParametroTablaProvider.Insert(transactionManager,entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// All entities are reported in one batch call rather than one call per entity.
				syncService?.Sync(syncBaseCollection, "Insert");

				// The commit follows the batch sync, so the whole collection and its notification
				// succeed or roll back together.
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned in every case, including after a handled
			// failure. A non-null return does not mean the insert succeeded.
			return entityCollection;		
		}

		/// <summary>
		/// 	Actualiza un registro en la fuente de datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entity">Referencia a un objeto <see cref="Obvobex.Altrix.Model.ParametroTabla"/> que será actualizado en la fuente de datos (DataSource) subyacente.</param>   
		/// <returns><see langword="true" /> si la operación tuvo éxito, <see langword="false" /> en caso contrario.</returns>
		/// <remarks>
		///		Por defecto la operación update funciona en modo "shallow save" y solo las propiedades simples en la tabla son persistidas.
		/// </remarks>
		public override System.Boolean Update(ParametroTabla entity)
		{
			// Stays false on a handled exception.
			bool retVal = false;
			bool isTransaction = false;
			// TransactionManager.
			TransactionManager transactionManager = null;
			
			try
			{
				// SqlNetTiersProvider.
				SqlNetTiersProvider sqlNetTiersProvider = null;

				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
				// The update succeeds or fails on the primary key of the entity. The result
				// reflects the provider's outcome.
				retVal = sqlNetTiersProvider.ParametroTablaProvider.Update(transactionManager, entity);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// The operation name passed to the sync service is "Update". Like the insert path,
				// a Sync exception rolls back the update.
				syncService?.Sync(entity, "Update");

				// The commit happens only after both the update and the notification complete.
				this.HandleTransactionCommit(transactionManager, isTransaction);		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}

		/// <summary>
		/// 	Actualiza una coleccion <see cref="ParametroTabla"/> en la fuente de datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entityCollection">Una colección de objetos <see cref="Obvobex.Altrix.Model.ParametroTabla"/> que serán actualizados.</param>   
		/// <returns>La colección de objetos <see cref="ParametroTabla"/> actualizada.</returns>		
		public virtual TList<ParametroTabla> Update(TList<ParametroTabla> entityCollection)
		{
			bool isTransaction = false;
			// TransactionManager.
			TransactionManager transactionManager = null;
			
			// SqlNetTiersProvider.
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
				// This is copied before the provider call, so the list passed to Sync matches the
				// collection as it was on entry.
				var syncBaseCollection = new List<EntityBase>();
				
				foreach (var e in entityCollection)
					syncBaseCollection.Add(e);
					
				// The provider's return value is discarded. Only an exception signals failure.
				sqlNetTiersProvider.ParametroTablaProvider.Update(transactionManager,entityCollection);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// One batch notification is sent for the whole collection. An empty collection
				// sends an empty list.
				syncService?.Sync(syncBaseCollection, "Update");

				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned even after a handled failure.
			return entityCollection;					
		}
			
		/// <summary>
		/// 	Guarda un registro en la fuente de datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entity">
		///		referencia a un objeto <see cref="Obvobex.Altrix.Model.ParametroTabla"/> que será guardado en la fuente de datos (DataSource) subyacente.
		///		Puede ser un registro que no exista ya aún en la base de datos y que será creado o bien un registro existente que será actualizado.
		///	</param>   
		public override ParametroTabla Save(ParametroTabla entity)
		{
			bool isTransaction = false;
			// TransactionManager.
			TransactionManager transactionManager = null;
			
				
        		try
			{
				// SqlNetTiersProvider.
				SqlNetTiersProvider sqlNetTiersProvider = null;

				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
                // The provider decides whether to insert or update. This method does not inspect
                // the entity's state.
                sqlNetTiersProvider.ParametroTablaProvider.Save(transactionManager, entity);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Save always reports "Update" to the sync service, whether the provider inserted
				// a new row or updated an existing one.
				syncService?.Sync(entity, "Update");

				// The commit comes after the sync call, so a failing sync rolls back the save.
				this.HandleTransactionCommit(transactionManager, isTransaction);		                
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			// The same entity instance is returned. On a handled failure it comes back unchanged
			// in reference, with no indication that the save did not happen.
			return entity;
		}
			
		/// <summary>
		/// 	Guarda una coleccion de registros en la fuente de datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entityCollection">
		///		Una colección de objetos <see cref="ParametroTabla"/> que serán guardados en la fuente de datos (DataSource) subyacente.
		///		Puede ser un registro que no exista ya aún en la base de datos y que será creado o bien un registro existente que será actualizado.
		///	</param>   
		public virtual TList<ParametroTabla> Save(TList<ParametroTabla> entityCollection)
		{
			bool isTransaction = false;
			// TransactionManager.
			TransactionManager transactionManager = null;
			
			// SqlNetTiersProvider.
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
				// This is captured before the provider save, so every entity present on entry is
				// included in the notification.
				var syncBaseCollection = new List<EntityBase>();
				
				foreach (var e in entityCollection)
					syncBaseCollection.Add(e);

				// A mix of new and existing entities is handled by the provider in one call within
				// the same transaction.
				sqlNetTiersProvider.ParametroTablaProvider.Save(transactionManager, entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported as "Update", including any entities the provider
				// inserted.
				syncService?.Sync(syncBaseCollection, "Update");

				this.HandleTransactionCommit(transactionManager, isTransaction);		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned regardless of outcome when the policy swallows an
			// exception.
			return entityCollection;
		}

		/// <summary>
		/// 	Borra un registro de la fuente de Datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entity">
		///		referencia a un objeto <see cref="Obvobex.Altrix.Model.ParametroTabla"/> que será eliminado en la fuente de datos (DataSource) subyacente.
		///		El registro será eliminado basado en su clave primaria (PK)
		/// </param>
		/// <returns><see langword="true" /> si la operación tuvo éxito, <see langword="false" /> en caso contrario.</returns>
		public override System.Boolean Delete(ParametroTabla entity)
		{
			// Stays false on a handled exception.
			bool retVal = false;
			bool isTransaction = false;
			// TransactionManager.
			TransactionManager transactionManager = null;
			
			try
			{
				// SqlNetTiersProvider.
				SqlNetTiersProvider sqlNetTiersProvider = null;

				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
				// The row is removed by the primary key of the entity. The sync call below still
				// receives the full entity object.
				retVal = sqlNetTiersProvider.ParametroTablaProvider.Delete(transactionManager, entity);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync is called after the provider delete, so even when the provider returns
				// false, the "Delete" notification is still sent.
				syncService?.Sync(entity, "Delete");

				// The commit follows the notification, so a sync failure restores the row.
				this.HandleTransactionCommit(transactionManager, isTransaction);		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;	
		}

		/// <summary>
		/// 	Borra una coleccion de registros de la fuente de Datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entityCollection">
		///		Una colección de objetos <see cref="ParametroTabla"/> que serán eliminados en la fuente de datos (DataSource) subyacente.
		///		Los registros serán eliminados basados en la clave primaria (PK)
		///	</param> 
		public virtual TList<ParametroTabla> Delete(TList<ParametroTabla> entityCollection)
		{
			bool isTransaction = false;
			// TransactionManager.
			TransactionManager transactionManager = null;
			
			// SqlNetTiersProvider.
			SqlNetTiersProvider sqlNetTiersProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
				// This is built before the delete so the sync service gets the full set of entity
				// objects, taken before the provider runs.
				var syncBaseCollection = new List<EntityBase>();
				
				foreach (var e in entityCollection)
					syncBaseCollection.Add(e);

				// The provider's result is ignored. An empty collection still opens and commits a
				// transaction.
				sqlNetTiersProvider.ParametroTablaProvider.Delete(transactionManager, entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// One "Delete" notification is sent for the batch, after the provider call and
				// before the commit.
				syncService?.Sync(syncBaseCollection, "Delete");

				this.HandleTransactionCommit(transactionManager, isTransaction);		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;				
		}

        /// <summary>
        ///		Borra un registro de la fuente de datos (DataSourse) subyacente, de acuerdo con la identificación
		///		proporcionada por el parámetro key.
        /// </summary>
        /// <param name="key">
        ///		Una referencia a un objeto <see cref="ParametroTablaKey"/> que será eliminado en la fuente de datos (DataSource) subyacente.
        ///		Los registros serán eliminados basados en la clave primaria (PK). 
        ///	</param>
        /// <returns><see langword="true" /> si la operación tuvo éxito, <see langword="false" /> en caso contrario.</returns>
		public System.Boolean Delete(ParametroTablaKey key)
		{
			// Only IdParametroTabla from the key is used, and the call goes to the id overload
			// below.
			return Delete(key.IdParametroTabla);
		}
			
					
		///<summary>
		/// Deletes a row from the ParametroTabla table using a combined primary key.
		/// </summary>
		/// <param name="_idParametroTabla"></param>
		/// <returns>Returns true if operation suceeded, false if not.</returns>
		public virtual System.Boolean Delete(System.Int64 _idParametroTabla)
		{
			// Stays false on a handled exception or when the provider reports no row deleted.
			bool retVal = false;
			bool isTransaction = false;
			
			// TransactionManager.
			TransactionManager transactionManager = null;
			
			try
			{
				// SqlNetTiersProvider.
				SqlNetTiersProvider sqlNetTiersProvider = null;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
				// Unlike Delete(ParametroTabla), this path makes no sync service call. Deleting by
				// id leaves the sync service without notification.
				retVal = sqlNetTiersProvider.ParametroTablaProvider.Delete(transactionManager, _idParametroTabla);
				
				// The commit is only applied when this call began the transaction, as reported by
				// isTransaction.
				this.HandleTransactionCommit(transactionManager, isTransaction);		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}

		#endregion
		#region DeepLoad Methods

		/// <summary>
		///		Return a <see cref="TList{ParametroTabla}"/> instance from id using the following DeepLoad method: DeepLoadByIdPropiedadTabla(transactionManager, key, deepLoadType, childTypes, innerList);.
		/// 	Recupera objetos <see cref="Obvobex.Altrix.Model.ParametroTabla"/> de la fuente de datos(DataSource) subyacente usando el método 
		/// 	DeepLoad: DeepLoadByIdPropiedadTabla(transactionManager, key, deepLoadType, childTypes, innerList);.
        ///		<br/>Realiza una "deep load", lo que significa que recupera los registros relacionados con este objeto, de acuerdo con un vector
        ///		de tipos hijos que sn proporcionados en el parámetro <see cref="childTypes"/> y con el modo que se defina en <see cref="deepLoadType"/>.
		/// </summary>
		/// <param name="_idPropiedadTabla"></param>
		/// <param name="deep">
		///		Contiene el valor del método DeepLoad que puede ser <see langword="true"/> o <see langword="false"/> y que indica
		///		si se tendrán que cargar de manera mas o menos profunda todos los objetos relacionados con la entidad padre.<br/>
		///		[True] indica que se realize una "deep load", es decir que se recuperen los resgistros relacionados con este objeto.
		/// </param>
		/// <param name="deepLoadType">
		/// Enumeración que representa los posibles métodos que se usarán para realizar el deep loading de los objetos.
		/// Contiene las opciones Inlcude y Exclude.
		/// Este parámetro es crucial para definir el comportamiento de los métodos DeepLoad. En muchos casos, un desarrollador
		/// no deseará cargar demasiados objetos relacionados cuando se tratrara de realizar un deep loading de un árbol de objetos.
		/// Por defecto, Include estará vigente, lo que indica que solo se cargarán en profundidad los tipos que estén incluidos
		/// en el vector <see cref="System.Type"/>[]. Por el contrario, si se elige el tipo Exclude, todos los second level types que no estén
		/// incluídos en el vector, serán los que se cargarán en profundad.
		/// Entendemos second level type como los tipos hijos directos del objeto.
		/// Estos parámetros se usan en combinación.
		/// <br/>
		/// <br/>La clase <see cref="DeepLoadType"/> contiene, por tanto,dos miembros:
		/// <br/>
		/// 		IncludeChildren = se DeepLoadgarán sólo aquellos hijos declarados en el parámetro System.Type[] cuando se ejecute el método DeepLoad.
		/// 		<br/>
		/// 		ExcludeChildren = se hace exactamente lo contrario a lo que sucede en IncludeChildren.
		///		<br/>
		///	</param>
		/// <param name="childTypes">
		///		Vector de tipos usado para definir el comportamiento de los métodos DeepLoad.
		///		El vector, por tanto, contiene los tipos de los second level objects que se recuperarán del origen de datos cuando se ejecute
		///		el método DeepLoad. Este vector por tanto, mientas que el parámetro <see cref="deepLoadType"/> será usado por los métodos DeepLoad.
		///		Debemos recordar que este vector es una propiedad de sólo lectura generada por la herramienta cuando crea las clases <see cref="Obvobex.Altrix.Model.ParametroTabla"/> y <see cref="Obvobex.Altrix.Model.ParametroTablaKey"/>, 
		///		por lo que el programador deberá crear un vector de tipos específico antes de llamar a los métodos DeepLoad. 
		/// </param>
		/// <returns>Un objeto de tipo <see cref="TList{ParametroTabla}"/>.</returns>
		public virtual TList<ParametroTabla> DeepLoadByIdPropiedadTabla(System.Int32 _idPropiedadTabla, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is only read here and takes no part in the loading below.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The shallow fetch and the deep load below run as separate service calls, each with
			// its own setup and error handling.
			TList<ParametroTabla> ret = GetByIdPropiedadTabla(_idPropiedadTabla); 
			// A handled failure in the fetch yields null, and the deep load is skipped. An empty
			// list is still passed on to DeepLoad.
			if (ret == null)
				return ret;
			DeepLoad(ret, deep, deepLoadType, childTypes);				
			return ret;
		} 
		
		/// <summary>
		///		Return a <see cref="ParametroTabla"/> instance from id using the following DeepLoad method: DeepLoadByIdParametroTabla(transactionManager, key, deepLoadType, childTypes, innerList);.
		/// 	Recupera un objeto <see cref="Obvobex.Altrix.Model.ParametroTabla"/> de la fuente de datos(DataSource) subyacente usando el método 
		/// 	DeepLoad: DeepLoadByIdParametroTabla(transactionManager, key, deepLoadType, childTypes, innerList);.
        ///		<br/>Realiza una "deep load", lo que significa que recupera los registros relacionados con este objeto, de acuerdo con un vector
        ///		de tipos hijos que sn proporcionados en el parámetro <see cref="childTypes"/> y con el modo que se defina en <see cref="deepLoadType"/>.
		/// </summary>
		/// <param name="deep">
		///		Contiene el valor del método DeepLoad que puede ser <see langword="true"/> o <see langword="false"/> y que indica
		///		si se tendrán que cargar de manera mas o menos profunda todos los objetos relacionados con la entidad padre.<br/>
		///		[True] indica que se realize una "deep load", es decir que se recuperen los resgistros relacionados con este objeto.
		/// </param>
		/// <param name="deepLoadType">
		/// Enumeración que representa los posibles métodos que se usarán para realizar el deep loading de los objetos.
		/// Contiene las opciones Inlcude y Exclude.
		/// Este parámetro es crucial para definir el comportamiento de los métodos DeepLoad. En muchos casos, un desarrollador
		/// no deseará cargar demasiados objetos relacionados cuando se tratrara de realizar un deep loading de un árbol de objetos.
		/// Por defecto, Include estará vigente, lo que indica que solo se cargarán en profundidad los tipos que estén incluidos
		/// en el vector <see cref="System.Type"/>[]. Por el contrario, si se elige el tipo Exclude, todos los second level types que no estén
		/// incluídos en el vector, serán los que se cargarán en profundad.
		/// Entendemos second level type como los tipos hijos directos del objeto.
		/// Estos parámetros se usan en combinación.
		/// <br/>
		/// <br/>La clase <see cref="DeepLoadType"/> contiene, por tanto,dos miembros:
		/// <br/>
		/// 		IncludeChildren = se DeepLoadgarán sólo aquellos hijos declarados en el parámetro System.Type[] cuando se ejecute el método DeepLoad.
		/// 		<br/>
		/// 		ExcludeChildren = se hace exactamente lo contrario a lo que sucede en IncludeChildren.
		///		<br/>
		///	</param>
		/// <param name="childTypes">
		///		Vector de tipos usado para definir el comportamiento de los métodos DeepLoad.
		///		El vector, por tanto, contiene los tipos de los second level objects que se recuperarán del origen de datos cuando se ejecute
		///		el método DeepLoad. Este vector por tanto, mientas que el parámetro <see cref="deepLoadType"/> será usado por los métodos DeepLoad.
		///		Debemos recordar que este vector es una propiedad de sólo lectura generada por la herramienta cuando crea las clases <see cref="Obvobex.Altrix.Model.ParametroTabla"/> y <see cref="Obvobex.Altrix.Model.ParametroTablaKey"/>, 
		///		por lo que el programador deberá crear un vector de tipos específico antes de llamar a los métodos DeepLoad. 
		/// </param>
		/// <returns>Un objeto de tipo <see cref="ParametroTabla"/>.</returns>
		public virtual ParametroTabla DeepLoadByIdParametroTabla(System.Int64 _idParametroTabla, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The deep load is skipped when no row matches the id or when the fetch failure was
			// swallowed.
			ParametroTabla ret = GetByIdParametroTabla(_idParametroTabla); 
			if (ret == null)
				return ret;
			DeepLoad(ret, deep, deepLoadType, childTypes);				
			return ret;
		} 
		
		/// <summary>
		///		Return a <see cref="ParametroTabla"/> instance from id using the following DeepLoad method: DeepLoadByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad(transactionManager, key, deepLoadType, childTypes, innerList);.
		/// 	Recupera un objeto <see cref="Obvobex.Altrix.Model.ParametroTabla"/> de la fuente de datos(DataSource) subyacente usando el método 
		/// 	DeepLoad: DeepLoadByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad(transactionManager, key, deepLoadType, childTypes, innerList);.
        ///		<br/>Realiza una "deep load", lo que significa que recupera los registros relacionados con este objeto, de acuerdo con un vector
        ///		de tipos hijos que sn proporcionados en el parámetro <see cref="childTypes"/> y con el modo que se defina en <see cref="deepLoadType"/>.
		/// </summary>
		/// <param name="_idPropiedadTabla"></param>
		/// <param name="_idIdentificadorTabla"></param>
		/// <param name="_nombrePropiedad"></param>
		/// <param name="deep">
		///		Contiene el valor del método DeepLoad que puede ser <see langword="true"/> o <see langword="false"/> y que indica
		///		si se tendrán que cargar de manera mas o menos profunda todos los objetos relacionados con la entidad padre.<br/>
		///		[True] indica que se realize una "deep load", es decir que se recuperen los resgistros relacionados con este objeto.
		/// </param>
		/// <param name="deepLoadType">
		/// Enumeración que representa los posibles métodos que se usarán para realizar el deep loading de los objetos.
		/// Contiene las opciones Inlcude y Exclude.
		/// Este parámetro es crucial para definir el comportamiento de los métodos DeepLoad. En muchos casos, un desarrollador
		/// no deseará cargar demasiados objetos relacionados cuando se tratrara de realizar un deep loading de un árbol de objetos.
		/// Por defecto, Include estará vigente, lo que indica que solo se cargarán en profundidad los tipos que estén incluidos
		/// en el vector <see cref="System.Type"/>[]. Por el contrario, si se elige el tipo Exclude, todos los second level types que no estén
		/// incluídos en el vector, serán los que se cargarán en profundad.
		/// Entendemos second level type como los tipos hijos directos del objeto.
		/// Estos parámetros se usan en combinación.
		/// <br/>
		/// <br/>La clase <see cref="DeepLoadType"/> contiene, por tanto,dos miembros:
		/// <br/>
		/// 		IncludeChildren = se DeepLoadgarán sólo aquellos hijos declarados en el parámetro System.Type[] cuando se ejecute el método DeepLoad.
		/// 		<br/>
		/// 		ExcludeChildren = se hace exactamente lo contrario a lo que sucede en IncludeChildren.
		///		<br/>
		///	</param>
		/// <param name="childTypes">
		///		Vector de tipos usado para definir el comportamiento de los métodos DeepLoad.
		///		El vector, por tanto, contiene los tipos de los second level objects que se recuperarán del origen de datos cuando se ejecute
		///		el método DeepLoad. Este vector por tanto, mientas que el parámetro <see cref="deepLoadType"/> será usado por los métodos DeepLoad.
		///		Debemos recordar que este vector es una propiedad de sólo lectura generada por la herramienta cuando crea las clases <see cref="Obvobex.Altrix.Model.ParametroTabla"/> y <see cref="Obvobex.Altrix.Model.ParametroTablaKey"/>, 
		///		por lo que el programador deberá crear un vector de tipos específico antes de llamar a los métodos DeepLoad. 
		/// </param>
		/// <returns>Un objeto de tipo <see cref="ParametroTabla"/>.</returns>
		public virtual ParametroTabla DeepLoadByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad(System.Int32 _idPropiedadTabla, System.String _idIdentificadorTabla, System.String _nombrePropiedad, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Null is returned without deep loading when the three-value lookup finds nothing.
			ParametroTabla ret = GetByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad(_idPropiedadTabla, _idIdentificadorTabla, _nombrePropiedad); 
			if (ret == null)
				return ret;
			DeepLoad(ret, deep, deepLoadType, childTypes);				
			return ret;
		} 
		
		/// <summary>
		///		Provides the following DeepLoad Method: DeepLoad(transactionManager, entity, DeepLoadType.IncludeChildren, null);.
		/// 	Carga en profundidad un objeto <see cref="Obvobex.Altrix.Model.ParametroTabla"/> de la fuente de datos(DataSource) subyacente usando el método 
		///		DeepLoad: DeepLoad(transactionManager, entity, DeepLoadType.IncludeChildren, null);.
        ///		<br/>Realiza una "deep load", lo que significa que recupera los registros relacionados con este objeto. La diferencia
		///		es que el objeto ya existe y sólo se cargará en profundidad en vez de recuperarlo desde la fuente de datos subyacente.
        ///		<br/>Se cargarán sólo los tipos hijos declarados en el vector de tipo <see cref="System.Type"/>[] sin pasar null por parámetro.
		/// </summary>
		/// <param name="entity">Referencia al objeto de tipo <see cref="ParametroTabla"/> que se cargará en profundidad desde la fuente de datos subyacente.</param>
		public virtual void DeepLoad(ParametroTabla entity)
		{
			// Passing EmptyTypes with IncludeChildren names no child types to include, and deep is
			// false.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Provides the following DeepLoad Method: DeepLoad(transactionManager, entity, DeepLoadType.IncludeChildren, null);.
		/// 	Carga en profundidad un objeto <see cref="Obvobex.Altrix.Model.ParametroTabla"/> de la fuente de datos(DataSource) subyacente usando el método 
		///		DeepLoad: DeepLoad(transactionManager, entity, DeepLoadType.IncludeChildren, null);.
        ///		<br/>Realiza una "deep load", lo que significa que recupera los registros relacionados con este objeto. La diferencia
		///		es que el objeto ya existe y sólo se cargará en profundidad en vez de recuperarlo desde la fuente de datos subyacente.
        ///		<br/>Se cargarán sólo los tipos hijos declarados en el vector de tipo <see cref="System.Type"/>[] sin pasar null por parámetro.
		/// </summary>
		/// <param name="entity">Referencia al objeto de tipo <see cref="ParametroTabla"/> que se cargará en profundidad desde la fuente de datos(DataSource) subyacente.</param>
		/// <param name="deep">
		///		Parámetro que contiene el valor del método DeepLoad que puede ser <see langword="true"/> o <see langword="false"/> y que indica
		///		si se tendrán que cargar de manera mas o menos profunda todos los objetos relacionados con la entidad padre.<br/>
		///		[True] indica que se realize una "deep load", es decir que se recuperen los resgistros relacionados con este objeto.
		/// </param>
		public virtual void DeepLoad(ParametroTabla entity, bool deep)
		{
			// The child type list is empty under IncludeChildren. Only the deep flag varies from
			// the parameterless overload.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Provides the following DeepLoad Method: DeepLoad(transactionManager, entity, DeepLoadType, childTypes, null);.
		/// 	Carga en profundidad un objeto <see cref="Obvobex.Altrix.Model.ParametroTabla"/> de la fuente de datos(DataSource) subyacente usando el método 
		///		DeepLoad: DeepLoad(transactionManager, entity, DeepLoadType, childTypes, null);.
        ///		<br/>Realiza una "deep load", lo que significa que recupera los registros relacionados con este objeto. La diferencia
		///		es que el objeto ya existe y sólo se cargará en profundidad en vez de recuperarlo desde la fuente de datos subyacente.
		/// </summary>
		/// <param name="entity">Referencia al objeto de tipo <see cref="ParametroTabla"/> que se cargará en profundidad desde la fuente de datos(DataSource) subyacente.</param>
		/// <param name="deep">
		///		Parámetro que contiene el valor del método DeepLoad que puede ser <see langword="true"/> o <see langword="false"/> y que indica
		///		si se tendrán que cargar de manera mas o menos profunda todos los objetos relacionados con la entidad padre.<br/>
		///		[True] indica que se realize una "deep load", es decir que se recuperen los resgistros relacionados con este objeto.
		/// </param>
		/// <param name="deepLoadType">
		/// 	Enumeración que representa los posibles métodos que se usarán para realizar el deep loading de los objetos.
		/// 	Contiene las opciones Inlcude y Exclude.
		/// 	Este parámetro es crucial para definir el comportamiento de los métodos DeepLoad. En muchos casos, un desarrollador
		/// 	no deseará cargar demasiados objetos relacionados cuando se tratrara de realizar un deep loading de un árbol de objetos.
		/// 	Por defecto, Include estará vigente, lo que indica que solo se cargarán en profundidad los tipos que estén incluidos
		/// 	en el vector <see cref="System.Type"/>[]. Por el contrario, si se elige el tipo Exclude, todos los second level types que no estén
		/// 	incluídos en el vector, serán los que se cargarán en profundad.
		/// 	Entendemos second level type como los tipos hijos directos del objeto.
		/// 	Estos parámetros se usan en combinación.
		/// 	<br/>
		/// 	<br/>La clase <see cref="DeepLoadType"/> contiene, por tanto,dos miembros:
		/// 	<br/>
		/// 		IncludeChildren = se DeepLoadgarán sólo aquellos hijos declarados en el parámetro System.Type[] cuando se ejecute el método DeepLoad.
		/// 		<br/>
		/// 		ExcludeChildren = se hace exactamente lo contrario a lo que sucede en IncludeChildren.
		///	</param>
		/// <param name="childTypes">
		///		Vector de tipos usado para definir el comportamiento de los métodos DeepLoad.
		///		El vector, por tanto, contiene los tipos de los second level objects que se recuperarán del origen de datos(DataSource) cuando se ejecute
		///		el método DeepLoad. Este vector por tanto, mientas que el parámetro <see cref="deepLoadType"/> será usado por los métodos DeepLoad.
		///		Debemos recordar que este vector es una propiedad de sólo lectura generada por la herramienta cuando crea las clases <see cref="Obvobex.Altrix.Model.ParametroTabla"/> y <see cref="Obvobex.Altrix.Model.ParametroTablaKey"/>, 
		///		por lo que el programador deberá crear un vector de tipos específico antes de llamar a los métodos DeepLoad. 
		/// </param>
		public virtual void DeepLoad(ParametroTabla entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// TransactionManager.
			TransactionManager transactionManager = null;
				
			// SqlNetTiersProvider.
			SqlNetTiersProvider sqlNetTiersProvider = null;

            // Deep loading does not commit. It uses the read-style setup without isTransaction and
            // changes only the in-memory entity.
            try
            {
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// The entity passed in is populated in place. Nothing is returned, so a swallowed
				// failure leaves it partly or not at all loaded, with no signal.
				sqlNetTiersProvider.ParametroTablaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		///		Provides the following DeepLoad Method: DeepLoad(transactionManager, entity, DeepLoadType.IncludeChildren, null);.
		/// 	Carga en profundidad un objeto <see cref="TList{ParametroTabla}"/> de la fuente de datos(DataSource) subyacente usando el método 
		///		DeepLoad: DeepLoad(transactionManager, entity, DeepLoadType.IncludeChildren, null);.
        ///		<br/>Realiza una "deep load", lo que significa que recupera los registros relacionados con este objeto. La diferencia
		///		es que el objeto ya existe y sólo se cargará en profundidad en vez de recuperarlo desde la fuente de datos subyacente.
        ///		<br/>Se cargarán sólo los tipos hijos declarados en el vector de tipo <see cref="System.Type"/>[] sin pasar null por parámetro.
		/// </summary>
		/// <param name="entityCollection">Referencia al objeto de tipo <see cref="ParametroTabla"/> que se cargará en profundidad desde la fuente de datos(DataSource) subyacente.</param>
		public virtual void DeepLoad(TList<ParametroTabla> entityCollection)
		{
			// The defaults are the same as the single-entity overload: no deep recursion and no
			// named child types.
			DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///		Provides the following DeepLoad Method: DeepLoad(transactionManager, entity, DeepLoadType.IncludeChildren, null);.
		/// 	Carga en profundidad un objeto <see cref="TList{ParametroTabla}"/> de la fuente de datos(DataSource) subyacente usando el método 
		///		DeepLoad: DeepLoad(transactionManager, entity, DeepLoadType.IncludeChildren, null);.
        ///		<br/>Realiza una "deep load", lo que significa que recupera los registros relacionados con este objeto. La diferencia
		///		es que el objeto ya existe y sólo se cargará en profundidad en vez de recuperarlo desde la fuente de datos subyacente.
        ///		<br/>Se cargarán sólo los tipos hijos declarados en el vector de tipo <see cref="System.Type"/>[] sin pasar null por parámetro.
		/// </summary>
		/// <param name="entityCollection">Referencia al objeto de tipo <see cref="ParametroTabla"/> que se cargará en profundidad desde la fuente de datos(DataSource) subyacente.</param>
		/// <param name="deep">
		///		Parámetro que contiene el valor del método DeepLoad que puede ser <see langword="true"/> o <see langword="false"/> y que indica
		///		si se tendrán que cargar de manera mas o menos profunda todos los objetos relacionados con la entidad padre.<br/>
		///		[True] indica que se realize una "deep load", es decir que se recuperen los resgistros relacionados con este objeto.
		/// </param>
		public virtual void DeepLoad(TList<ParametroTabla> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///		Provides the following DeepLoad Method: DeepLoad(transactionManager, entity, DeepLoadType, childTypes, null);.
		/// 	Carga en profundidad un objeto <see cref="TList{ParametroTabla}"/> de la fuente de datos(DataSource) subyacente usando el método 
		///		DeepLoad: DeepLoad(transactionManager, entity, DeepLoadType, childTypes, null);.
        ///		<br/>Realiza una "deep load", lo que significa que recupera los registros relacionados con este objeto. La diferencia
		///		es que el objeto ya existe y sólo se cargará en profundidad en vez de recuperarlo desde la fuente de datos subyacente.
		/// </summary>
		/// <param name="entityCollection">Referencia al objeto de tipo <see cref="ParametroTabla"/> que se cargará en profundidad desde la fuente de datos(DataSource) subyacente.</param>
		/// <param name="deep">
		///		Parámetro que contiene el valor del método DeepLoad que puede ser <see langword="true"/> o <see langword="false"/> y que indica
		///		si se tendrán que cargar de manera mas o menos profunda todos los objetos relacionados con la entidad padre.<br/>
		///		[True] indica que se realize una "deep load", es decir que se recuperen los resgistros relacionados con este objeto.
		/// </param>
		/// <param name="deepLoadType">
		/// 	Enumeración que representa los posibles métodos que se usarán para realizar el deep loading de los objetos.
		/// 	Contiene las opciones Inlcude y Exclude.
		/// 	Este parámetro es crucial para definir el comportamiento de los métodos DeepLoad. En muchos casos, un desarrollador
		/// 	no deseará cargar demasiados objetos relacionados cuando se tratrara de realizar un deep loading de un árbol de objetos.
		/// 	Por defecto, Include estará vigente, lo que indica que solo se cargarán en profundidad los tipos que estén incluidos
		/// 	en el vector <see cref="System.Type"/>[]. Por el contrario, si se elige el tipo Exclude, todos los second level types que no estén
		/// 	incluídos en el vector, serán los que se cargarán en profundad.
		/// 	Entendemos second level type como los tipos hijos directos del objeto.
		/// 	Estos parámetros se usan en combinación.
		/// 	<br/>
		/// 	<br/>La clase <see cref="DeepLoadType"/> contiene, por tanto,dos miembros:
		/// 	<br/>
		/// 		IncludeChildren = se DeepLoadgarán sólo aquellos hijos declarados en el parámetro System.Type[] cuando se ejecute el método DeepLoad.
		/// 		<br/>
		/// 		ExcludeChildren = se hace exactamente lo contrario a lo que sucede en IncludeChildren.
		///	</param>
		/// <param name="childTypes">
		///		Vector de tipos usado para definir el comportamiento de los métodos DeepLoad.
		///		El vector, por tanto, contiene los tipos de los second level objects que se recuperarán del origen de datos(DataSource) cuando se ejecute
		///		el método DeepLoad. Este vector por tanto, mientas que el parámetro <see cref="deepLoadType"/> será usado por los métodos DeepLoad.
		///		Debemos recordar que este vector es una propiedad de sólo lectura generada por la herramienta cuando crea las clases <see cref="Obvobex.Altrix.Model.ParametroTabla"/> y <see cref="Obvobex.Altrix.Model.ParametroTablaKey"/>, 
		///		por lo que el programador deberá crear un vector de tipos específico antes de llamar a los métodos DeepLoad. 
		/// </param>
		public override void DeepLoad(TList<ParametroTabla> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// TransactionManager.
			TransactionManager transactionManager = null;
				
			// SqlNetTiersProvider.
			SqlNetTiersProvider sqlNetTiersProvider = null;

            try
            {
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlNetTiersProvider);
				// Every entity in the collection is loaded within the same manager. A swallowed
				// failure gives no indication of how many were loaded.
				sqlNetTiersProvider.ParametroTablaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
                
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
        #endregion DeepLoad Methods
		
        #region DeepSave Methods

		/// <summary>
		/// 	Guarda un registro en la fuente de datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entity"> 
		///		Referencia a un objeto <see cref="TEntity" /> que será guardado en fuente de datos (DataSource) subyacente.
		///		Puede ser un registro que no exista ya aún en la base de datos y que será creado o bien un registro existente que será actualizado.
		///	</param>
		/// <remarks>Usa el parámetro <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> por defecto.
		/// Esto significa que los siguientes tipos serán cargados en profundidad vía el método DeepSave</remarks>
		/// <returns><see langword="true" /> si la operación tuvo éxito, <see langword="false" /> en caso contrario.</returns>
		public override System.Boolean DeepSave(ParametroTabla entity)
		{
			// The defaults are IncludeChildren with no child types, so the provider is given an
			// empty list of related types to save.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Guarda un registro en la fuente de datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entity"> 
		///		Referencia a un objeto <see cref="TEntity" /> that será guardado en fuente de datos (DataSource) subyacente.
		///		Puede ser un registro que no exista ya aún en la base de datos y que será creado o bien un registro existente que será actualizado.
		///	</param>
		/// <param name="deepSaveType">
		///		Enumeración que representa los posibles métodos que se usarán para realizar el deep saving de los objetos.
		///		Contiene las opciones Inlcude y Exclude.
		///		Este parámetro es crucial para definir el comportamiento del método DeepSave. En muchos casos, un desarrollador
		/// 	no deseará guardar demasiados objetos relacionados cuando se tratrara de realizar un deep saving de un árbol de objetos.
		/// 	Por defecto, Include estará vigente, lo que indica que solo se guardarán en profundidad los tipos que estén incluidos
		/// 	en el vector <see cref="System.Type"/>[]. Por el contrario, si se elige el tipo Exclude, todos los second level types que no estén
		/// 	incluídos en el vector, serán los que se cargarán en profundad.
		/// 	Entendemos second level type como los tipos hijos directos del objeto.
		/// 	Estos parámetros se usan en combinación.
		/// 	<br/>
		/// 	<br/>La clase <see cref="DeepSaveType"/> contiene, por tanto,dos miembros:
		/// 	<br/>
		/// 		IncludeChildren = se DeepSavegarán sólo aquellos hijos declarados en el parámetro System.Type[] cuando se ejecute el método DeepSave.
		/// 		<br/>
		/// 		ExcludeChildren = se hace exactamente lo contrario a lo que sucede en IncludeChildren.
		///	</param>
		/// <param name="childTypes">
		///		Vector de tipos usado para definir el comportamiento de los métodos DeepSave.
		///		El vector, por tanto, contiene los tipos de los second level objects que se guardarán en la fuente de datos (DataSource) subyacente cuando se ejecute
		///		el método DeepSave. Este vector por tanto, mientas que el parámetro <see cref="deepLoadType"/> será usado por los métodos Save.
		///		Debemos recordar que este vector es una propiedad de sólo lectura generada por la herramienta cuando crea las clases <see cref="Obvobex.Altrix.Model.ParametroTabla"/> y <see cref="Obvobex.Altrix.Model.ParametroTablaKey"/>, 
		///		por lo que el programador deberá crear un vector de tipos específico antes de llamar a los métodos DeepSave. 
		/// </param>
		/// <remarks>
		/// Deep Save method.
		/// Por ejemplo, para guardar en profundidad desde un árbol de objetos, de tipo Person, y excluir únicamente a los objetos de tipo Photo,
		/// deberíamos emplear la siguiente sentencia:
		/// 	
		/// Person.Save(transactionManager, Person, deepSaveType.ExcludeChildren, typeof(Photo); 
		/// </remarks>
		/// <returns><see langword="true" /> si la operación tuvo éxito, <see langword="false" /> en caso contrario.</returns>
		public override System.Boolean DeepSave(ParametroTabla entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Stays false when a handled exception occurs.
			bool retVal = false;
			bool isTransaction = false;
			// TransactionManager.
			TransactionManager transactionManager = null;
			

			try
			{
				// SqlNetTiersProvider.
				SqlNetTiersProvider sqlNetTiersProvider = null;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
				// Unlike Save, DeepSave makes no sync service call. Changes written through this
				// path are not reported for synchronization.
				retVal = sqlNetTiersProvider.ParametroTablaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// The commit runs only when this call owns the transaction. Related records saved
				// by the provider commit together with the entity.
				this.HandleTransactionCommit(transactionManager, isTransaction);		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}

        /// <summary>
		/// 	Guarda una colección de registros en la fuente de Datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entityCollection"> 
		///		Una colección de objetos <see cref="ParametroTabla" /> que serán guardados en la fuente de datos (DataSource) subyacente.
		///		Puede ser un registro que no exista ya aún en la base de datos y que será creado o bien un registro existente que será actualizado.
		///	</param>
		/// <remarks>Por defecto usa el parámetro <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/>.
		/// Esto significa que los siguientes tipos child serán cargados en profundidad vía DeepSave.</remarks>
		/// <returns><see langword="true" /> si la operación tuvo éxito, <see langword="false" /> en caso contrario.</returns>
		public virtual System.Boolean DeepSave(TList<ParametroTabla> entityCollection)
		{
			// The same defaults as the single-entity DeepSave apply: IncludeChildren with an empty
			// type list.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Guarda una coleccion de registros en la fuente de datos (DataSource) subyacente.
		/// </summary>
		/// <param name="entityCollection"> 
		///		Una colección de objetos <see cref="ParametroTabla" /> que serán guardados en la fuente de datos (DataSource) subyacente.
		///		Puede ser un registro que no exista ya aún en la base de datos y que será creado o bien un registro existente que será actualizado.
		///	</param>
		/// <param name="deepSaveType">
		///		Enumeración que representa los posibles métodos que se usarán para realizar el deep saving de los objetos.
		/// 	Enumeración que representa los posibles métodos que se usarán para realizar el deep saving de los objetos.
		///		Contiene las opciones Inlcude y Exclude.
		///		Este parámetro es crucial para definir el comportamiento del método DeepSave. En muchos casos, un desarrollador
		/// 	no deseará guardar demasiados objetos relacionados cuando se tratrara de realizar un deep saving de un árbol de objetos.
		/// 	Por defecto, Include estará vigente, lo que indica que solo se guardarán en profundidad los tipos que estén incluidos
		/// 	en el vector <see cref="System.Type"/>[]. Por el contrario, si se elige el tipo Exclude, todos los second level types que no estén
		/// 	incluídos en el vector, serán los que se cargarán en profundad.
		/// 	Entendemos second level type como los tipos hijos directos del objeto.
		/// 	Estos parámetros se usan en combinación.
		/// 	<br/>
		/// 	<br/>La clase <see cref="DeepSaveType"/> contiene, por tanto,dos miembros:
		/// 	<br/>
		/// 		IncludeChildren = se DeepSavegarán sólo aquellos hijos declarados en el parámetro System.Type[] cuando se ejecute el método DeepSave.
		/// 		<br/>
		/// 		ExcludeChildren = se hace exactamente lo contrario a lo que sucede en IncludeChildren.
		///	</param>
		/// <param name="childTypes">
		///		Vector de tipos usado para definir el comportamiento de los métodos DeepSave.
		///		El vector, por tanto, contiene los tipos de los second level objects que se guardarán en la fuente de datos (DataSource) subyacente cuando se ejecute
		///		el método DeepSave. Este vector por tanto, mientas que el parámetro <see cref="deepLoadType"/> será usado por los métodos DeepSave.
		///		Debemos recordar que este vector es una propiedad de sólo lectura generada por la herramienta cuando crea las clases <see cref="Obvobex.Altrix.Model.ParametroTabla"/> y <see cref="Obvobex.Altrix.Model.ParametroTablaKey"/>, 
		///		por lo que el programador deberá crear un vector de tipos específico antes de llamar a los métodos DeepSave. 
		/// </param>
		/// <remarks>
		/// 	Deep Save method.
		/// 	Por ejemplo, para guardar en profundidad desde un árbol de objetos, de tipo Person, y excluir únicamente a los objetos de tipo Photo,
		/// 	deberíamos emplear la siguiente sentencia:
		/// 		
		/// 	Person.Save(transactionManager, PersonCollection, deepSaveType.ExcludeChildren, typeof(Photo)); 
		/// </remarks>
		/// <returns><see langword="true" /> si la operación tuvo éxito, <see langword="false" /> en caso contrario.</returns>
		public override System.Boolean DeepSave(TList<ParametroTabla> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isTransaction = false;
			// TransactionManager.
			TransactionManager transactionManager = null;
			
			// SqlNetTiersProvider.
			SqlNetTiersProvider sqlNetTiersProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out sqlNetTiersProvider);
				// The whole collection and its related records are saved in one provider call
				// within one transaction. No sync notification is sent.
				retVal = sqlNetTiersProvider.ParametroTablaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				this.HandleTransactionCommit(transactionManager, isTransaction);		
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False covers both a provider failure result and a swallowed exception.
			return retVal;
		}
		#endregion DeepSave Methods
	}
} // end namespace

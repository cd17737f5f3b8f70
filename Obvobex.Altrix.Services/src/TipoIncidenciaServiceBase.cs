using System;
using System.ComponentModel;
using System.Configuration;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Core.Services;
namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  Base Class that provides a Service layer for the TipoIncidencia entity.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TipoIncidenciaServiceBase : ServiceBase<TipoIncidencia, TipoIncidenciaKey>, IEntityServiceModel
	{
		/// <summary>
		/// Initializes a new instance of the TipoIncidenciaServiceBase class.
		/// </summary> 
		public TipoIncidenciaServiceBase()
		{
		}
		
		/// <summary>
		/// Create a new TipoIncidencia instance and initalize it
		///</summary>
		/// <remarks>
		/// Does not save it in the database. 
		/// Need to call Save() to persist it.
		/// Primary Key values must be provided before saving.
		/// </remarks>
		public static TipoIncidencia CreateTipoIncidencia(int _idTipoIncidencia, string _tipoIncidencia, string _observaciones, bool _idSysInternal, bool _bloqueado)
		{
			TipoIncidencia entity = new TipoIncidencia();
			// The key is set here but nothing is validated; a zero or duplicate id only fails when
			// Save reaches the provider.
			entity.IdTipoIncidencia = (int)_idTipoIncidencia;
			entity.TipoIncidencia = (string)_tipoIncidencia;
			entity.Observaciones = (string)_observaciones;
			entity.IdSysInternal = (bool)_idSysInternal;
			entity.Bloqueado = (bool)_bloqueado;
			return entity;		
		}
		
		#region Get By Index Functions
		
		/// <summary>
		///     Gets a TipoIncidencia instance from the data source by TipoIncidenciaKey primary key.
		///</summary>
		/// <param name="key">
		///     <see cref="TipoIncidenciaKey"/> primary key
		///</param>
		/// <returns>
		///     A <c>TipoIncidencia</c> class instance.
		///</returns>
		/// <remarks>
		///		<para>
		/// This method wraps the <see cref="GetByIdTipoIncidencia(System.Int32)"/>
		/// method, but is called using a <see cref="TipoIncidenciaKey"/> instance.
		/// <c>TipoIncidenciaKey</c> is a wrapper class that enables you
		/// to access a <c>TipoIncidencia</c> instance by name value rather than by 
		/// calling the method directly.
		/// </para>
		/// </remarks>
		/// <seealso cref="TipoIncidenciaKey"/>
		/// <seealso cref="GetByIdTipoIncidencia(System.Int32)"/>
		/// <seealso cref="Obvobex.Altrix.Model.TipoIncidencia"/>
		public override TipoIncidencia Get(TipoIncidenciaKey key)
		{
			return GetByIdTipoIncidencia(key.IdTipoIncidencia);			
		}
		
		/// <summary>
		///     Gets a TipoIncidencia instance from the data source by its index
		///</summary>
		/// <param name="_idTipoIncidencia">
		///     Nullable <see cref="System.Int32"/> search value in <c>IdTipoIncidencia </c> column.
		///</param>
		/// <returns>
		///     A <c>TipoIncidencia</c> instance.
		///</returns>		
		/// <remarks>
		/// The arguments sent here filter the criteria applied to the query.
		/// By using the <c>null</c> value for arguments, it is possible to filter only query 
		/// records having the value.
		/// However, if the argument value is <c>Nullable.Null</c>, the query will filter out the
		/// (<c>null</c>) values.		/// </remarks>
		/// <exception cref="System.Configuration.Provider.ProviderException">
		///     <para>
		///     Error accessing data.
		///     </para>
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		///     <para>
		///     Required parameters are null.
		///     </para>
		/// </exception>
		/// <seealso cref="TipoIncidencia"/>
		public virtual TipoIncidencia GetByIdTipoIncidencia(int _idTipoIncidencia)
		{
			TipoIncidencia _tipoIncidencia = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
 			try
			{

				// This overload has no commit flag, so reads never commit; they run inside the
				// ambient transaction if one exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_tipoIncidencia = provider.TipoIncidenciaProvider.GetByIdTipoIncidencia(transactionManager, _idTipoIncidencia);
				
			}
			catch(Exception exc)
			{
				// Rollback runs before the exception policy decides whether to rethrow, so a
				// swallowed failure still leaves the transaction undone.
				HandleTransactionRollback(transactionManager);
				
				// When the policy returns false the exception is swallowed and the method returns
				// null, which callers cannot tell apart from a missing row.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Null means either no row with this id or a read failure that the exception policy
			// chose to swallow.
			return _tipoIncidencia;
		}
		#endregion Get By Index Functions
		
		#region IEntityServiceModel
		/// <summary>
		/// Returns all table rows
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// Returns all table rows
		/// </remarks>
		public IList Get()
		{
			// Returns a fresh copy of every row on each call, with no caching and no paging.
			return GetAll();
		}

		/// <summary>
		/// Create a new instanced object
		/// </summary>
		/// <returns></returns>
		public virtual System.Object Add()
		{
			// The new entity is not persisted; SaveEntity must be called to store it.
			return AppService.Create<TipoIncidencia>();
		}

		/// <summary>
		/// Save the entity
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(System.Object entity)
		{
			// The cast throws InvalidCastException for any object that is not a TipoIncidencia; a
			// null passes through to Save.
			this.Save((TipoIncidencia)entity);
		}

		/// <summary>
		/// Delete Entity by primary key
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public bool DeleteEntity(System.Object entity)
		{
			// Deletes by entity, so the entity-level sync message is sent; the key-based Delete
			// overload sends none.
			return this.Delete((TipoIncidencia)entity);
		}

		/// <summary>
		///  Cancel instance
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(System.Object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets entity by primary keys 
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public System.Object GetByPrimaryKey(System.Object key)
		{
			// A null key yields null instead of throwing, the same result as a key with no row.
			if (key == null)
				return null;
				
			// A boxed int goes straight through without string conversion.
			if (key is System.Int32)
				return this.GetByIdTipoIncidencia((System.Int32)key);
	
			System.Int32 int32Key;
			// Other key types are parsed from their text, so the string "42" or a long of 42 both
			// load id 42; a value such as "4.2" or one beyond the Int32 range fails to parse.
			if (System.Int32.TryParse(key.ToString(), out int32Key))
				return this.GetByIdTipoIncidencia(int32Key);

			
			// Unparsable keys return null rather than throwing, so callers see the same result as
			// "not found".
			return null;
		}

		/// <summary>
		/// gets all rows from a where clause
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection searchParameters = new SqlFilterParameterCollection();
			// The where clause is handed on as a raw filter expression; this method performs no
			// escaping or validation of it.
			searchParameters.FilterExpression = whereClause;
			return this.Find(searchParameters, orderBy);
		}

		/// <summary>
		/// returns the type of underlying items
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(TipoIncidencia);
		}
		/// <summary>
		/// Gets All TipoIncidencia objects.
		///</summary>
		/// <returns>
		/// A <see cref="TList"/> of <see cref="TipoIncidencia"/> objects.
		///</returns>
		public override TList<TipoIncidencia> GetAll()
		{
			TList<TipoIncidencia> _tipoIncidenciaCollection = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
 			try
			{

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Loads the whole table into memory in one call.
				_tipoIncidenciaCollection = provider.TipoIncidenciaProvider.GetAll(transactionManager);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _tipoIncidenciaCollection;
		} 
		#endregion IEntityServiceModel
		#region Find Methods
		
		/// <summary>
		///	Finds TipoIncidencia objects matching the search criteria.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns must meet in order to be included in this query string. Do not include the WHERE keyword.</param>
		/// <returns>A <c>TList</c> of <c>TipoIncidencia</c> class objects</returns>	
		/// <remarks> 
		///		<para>
		///		Parameters filter data based on the value of the filter parameters
		///		for a .Net data type. 
		///		</para>
		///	</remarks>
		/// <exception cref="ArgumentNullException">
		///		<para>
		///		<c>parameters</c> is empty.
		///		</para>
		///	</exception>
		public virtual TList<TipoIncidencia> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find; a null from a
			// swallowed error also passes the cast and reaches the caller as null.
			return (TList<TipoIncidencia>)Search(whereClause, null);
		}
		
		/// <summary>
		///	Finds TipoIncidencia objects matching the search criteria.
		/// </summary>
		/// <param name="parameters">The parameter collection containing the search criteria. If <c>null</c>, no search criteria are used.</param>
		/// <returns>A <c>TList</c> of <c>TipoIncidencia</c> class objects</returns>	
		/// <remarks> 
		///		<para>
		///		Parameters filter data based on the value of the filter parameters
		///		for a .Net data type. 
		///		</para>
		///	</remarks>
		/// <exception cref="ArgumentNullException">
		///		<para>
		///		<c>parameters</c> is empty.
		///		</para>
		///	</exception>
		public virtual TList<TipoIncidencia> Find(IFilterParameterCollection parameters)
		{
			// The string cast chooses this overload's orderBy version instead of recursing into
			// itself.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///	Finds TipoIncidencia objects matching the search criteria.
		/// </summary>
		/// <param name="parameters">The parameter collection containing the search criteria. If <c>null</c>, no search criteria are used.</param>
		/// <param name="orderBy">
		///		<para>
		///		An SQL "ORDER BY" statement to sort the results returned in.
		///		</para>
		///		<para>
		///		<c>NOTE: 
		///		When using the DynamicQuery search filters, this parameter
		///			uses .Net data types and property names instead of tablename and field names.
		///		</c>
		///		</para>
		///	</param>
		/// <returns>A <c>TList</c> of <c>TipoIncidencia</c> objects</returns>	
		/// <remarks> 
		///		<para>
		///		Parameters filter data based on the value of the filter parameter
		///		with a .Net data type. The <c>orderBy</c> parameter is not case-sensitive
		///		and the keywords must be separated by commas. For descending sorts,
		///		the keyword <b>DESC</b> follows the column name.
		///		</para>
		///	</remarks>
		/// <exception cref="ArgumentNullException">
		///		<para>
		///		<c>parameters</c> and <c>orderBy</c> are empty.
		///		</para>
		///	</exception>
		/// <example>
		/// 	<code>
		///	<![CDATA[
		/// 		
		///		// By using the strongly typed Parameters.FILTER_PROPERTY
		///		// we can achieve type-safe and refactor-safe code.
		///		SqlFilterParameterCollection types = new SqlFilterParameterCollection();
		///		types.Add(TipoIncidenciaFilters.Columns.IDRELACIONADO, Operand.Equal, obj.IdRelacionado);
		///		types.Add(TipoIncidenciaFilters.Columns.IDTIPO, Operand.In, new[] { "AA", "VV" });
		///		
		///		TList<TipoIncidencia> loadedlist = DataRepository.TipoIncidenciaProvider.Find(types, "IDRELACIONADO DESC");
		///		]]>	
		/// 	</code>
		/// </example>
		public virtual TList<TipoIncidencia> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoIncidencia> tipoIncidenciaCollection = null;

			SqlNetTiersProvider provider = null;
			
 			try
			{

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null parameters collection means no filter, so the whole table is returned.
				tipoIncidenciaCollection = provider.TipoIncidenciaProvider.Find(transactionManager, parameters, orderBy);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				} 
			}
			
			return tipoIncidenciaCollection;		
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="TipoIncidencia"/> instance into the database.
		///</summary>
		/// <param name="entity">The <see cref="TipoIncidencia"/> instance.</param>
		/// <remarks>
		/// After the save operation, the <c>entity</c> parameter reflects the new
		/// state of the <see cref="TipoIncidencia"/> instance. This allows column settings
		/// made on insert by triggers or DEFAULT constraints to be persisted.
		/// </remarks>
		/// <returns>A boolean indicating whether the save operation was successful.</returns>
		/// <seealso cref="Save(TipoIncidencia entity)"/>
		public override bool Insert(TipoIncidencia entity)
		{
		
			bool results = false;
			bool isTransactionCommited = false;

			TransactionManager transactionManager = null;
			
 			try
			{
			
				SqlNetTiersProvider provider;

				// isTransactionCommited is set by the setup call and tells HandleTransactionCommit
				// whether this call owns the transaction and must commit it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out provider);
				// The provider may write trigger or default values back into the entity, so the
				// caller's object reflects the stored row afterwards.
				results = provider.TipoIncidenciaProvider.Insert(transactionManager, entity);
				
				// Send Sync_Insert message
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase) entity, "Insert");

				// Commit comes last, so a sync failure still rolls back the insert.
				HandleTransactionCommit(transactionManager, isTransactionCommited);
				
			}
			catch(Exception exc)
			{
			
				HandleTransactionRollback(transactionManager);
				
				
				// If the policy swallows the error, false is returned and the rollback has already
				// run.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return results;
		}
		
		
		/// <summary>
		/// Saves the record in its current state into the database.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList"/> instance.</param>		
		/// <returns> A boolean indicating whether the save operation was successful.</returns>
		/// <remarks>
		/// Use this method if you wish to update all columns in the row 
		/// no matter what the state is. It will create a new row if the data does 
		/// not already exist. 
		///	<para>
		/// After the save operation, the <c>entity</c> parameter reflects the new
		/// state of the <see cref="TipoIncidencia"/> instance. This allows column settings
		/// made on insert by triggers or DEFAULT constraints to be persisted.
		/// </para>
		/// </remarks>
		/// <seealso cref="Obvobex.Altrix.Model.TipoIncidencia"/>
		public virtual TList<TipoIncidencia> Insert(TList<TipoIncidencia> entityCollection)
		{
		
			bool isTransactionCommited = false;
					
			TransactionManager transactionManager = null;
			
 			try
			{
			
				SqlNetTiersProvider provider;

				// The commit flag and provider are fixed here, before the collection is read, so
				// the loops below run inside this transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,out isTransactionCommited, out provider);

				// Sync entities
				List<EntityBase> entities = new List<EntityBase>();
				// The collection is copied into a plain list because the sync service takes
				// EntityBase items; the copy is made before the provider call, so it holds exactly
				// the entities passed in.
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}

				// The provider's return value is ignored; success can only be judged by the
				// absence of an exception.
				provider.TipoIncidenciaProvider.Insert(transactionManager, entityCollection);

				// Sync_Insert for each entity
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager,isTransactionCommited);

			}
			catch(Exception exc)
			{
			
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			// The same collection instance is returned even when a swallowed error rolled the
			// insert back.
			return entityCollection;
		}
#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="TipoIncidencia"/> instance in the database.
		///</summary>
		/// <param name="entity">The <see cref="TipoIncidencia"/> instance.</param>
		/// <remarks>
		/// Auditable fields of the entity are updated in this method.
		/// After the save operation, the <c>entity</c> parameter reflects the new
		/// state of the <see cref="TipoIncidencia"/> instance",
		/// </remarks>
		/// <returns> A boolean indicating whether the save operation was successful.</returns>
		/// <seealso cref="Save(TipoIncidencia entity)"/>	
		/// <seealso cref="Obvobex.Altrix.Model.TipoIncidencia"/>
		public override bool Update(TipoIncidencia entity)
		{
			bool results = false;
			bool isTransactionCommited = false;
			
			TransactionManager transactionManager = null;
			
 			try
			{
			
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out provider);

				// A false result from the provider still leads to a sync and a commit; only an
				// exception prevents them.
				results = provider.TipoIncidenciaProvider.Update(transactionManager, entity);

				// Send Sync_Update message
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase) entity, "Update");

				HandleTransactionCommit(transactionManager, isTransactionCommited);
				
			}
			catch(Exception exc)
			{
			
				HandleTransactionRollback(transactionManager);
				
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return results;
		}
		
		
		/// <summary>
		/// Saves the record in its current state into the database.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList"/> instance.</param>		
		/// <returns> A boolean indicating whether the save operation was successful.</returns>
		/// <remarks>
		/// Use this method if you wish to update all columns in the row 
		/// no matter what the state is. It will create a new row if the data does 
		/// not already exist. 
		/// </remarks>
		/// <seealso cref="Obvobex.Altrix.Model.TipoIncidencia"/>
		public virtual TList<TipoIncidencia> Update(TList<TipoIncidencia> entityCollection)
		{
			bool isTransactionCommited = false;
					
			TransactionManager transactionManager = null;
			
 			try
			{
			
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out provider);

				// Sync entities
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}

				// The provider result is discarded; the sync message below goes out for every
				// entity whether or not its row changed.
				provider.TipoIncidenciaProvider.Update(transactionManager, entityCollection);

				// Sync_Update for each entity
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isTransactionCommited);

			}
			catch(Exception exc)
			{
			
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
			
		/// <summary>
		/// Inserts or updates the data in the database based on the primary key.
		///</summary>
		/// <param name="entity">The <see cref="TipoIncidencia"/> entity.</param>
		/// <returns>A bool indicating if the save operation was successful.</returns>
		/// <seealso cref="Insert(TipoIncidencia entity)"/>
		/// <seealso cref="Update(TipoIncidencia entity)"/>
		public override TipoIncidencia Save(TipoIncidencia entity)
		{
			bool isTransactionCommited = false;
					
			TransactionManager transactionManager = null;
			
 			try
			{
			
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out provider);
				// Save may insert a new row or update an existing one, yet the sync below always
				// reports "Update".
				provider.TipoIncidenciaProvider.Save(transactionManager, entity);

				// Send Sync_Update message
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase) entity, "Update");

				// A failure in commit still reaches the catch block and rolls the save back.
				HandleTransactionCommit(transactionManager, isTransactionCommited);
				
			}
			catch(Exception exc)
			{
			
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return entity;
		}
		
			
		/// <summary>
		///  Save an existing <see cref="TipoIncidencia"/> instance in the datasource.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList"/> instance.</param>		
		/// <returns>A bool indicating if the save operation was successful.</returns>
		/// <remarks>
		/// This method updates only the columns that have been modified after it has been 
		/// retrieved from the database. It will create a new row if the data does 
		/// not already exist.
		/// <para>
		/// For an easier to use method, see <c>Update(TList&lt;TipoIncidencia&gt; entityCollection)</c>
		/// which updates all columns all the time.
		/// </para>
		/// </remarks>
		/// <seealso cref="Obvobex.Altrix.Model.TipoIncidencia"/>
		public virtual TList<TipoIncidencia> Save(TList<TipoIncidencia> entityCollection)
		{

			bool isTransactionCommited = false;
					
			TransactionManager transactionManager = null;
			
 			try
			{
			
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out provider);
				
				// Sync entities
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}

				// As with the single-entity Save, rows that were newly inserted are also reported
				// as "Update".
				provider.TipoIncidenciaProvider.Save(transactionManager, entityCollection);

				// Sync_Update for each entity
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isTransactionCommited);

			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="TipoIncidencia"/> instance from the database using its <see cref="TipoIncidencia"/> class instance.
		///</summary>
		/// <param name="entity">The <see cref="TipoIncidencia"/> instance.</param>
		/// <returns>A boolean indicating whether the save was successful.</returns>
		/// <seealso cref="Obvobex.Altrix.Model.TipoIncidencia"/>
		public override bool Delete(TipoIncidencia entity)
		{
			bool results = false;
			bool isTransactionCommited = false;
					
			TransactionManager transactionManager = null;
			
 			try
			{
			
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out provider);
				// The delete sync below is sent even when the provider reports that no row was
				// removed.
				results = provider.TipoIncidenciaProvider.Delete(transactionManager, entity);

				// Send Sync_Delete message
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase) entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionCommited);
				
			}
			catch(Exception exc)
			{
			
				HandleTransactionRollback(transactionManager);
				
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return results;
		}
		
		
		/// <summary>
		/// Deletes a row from the database table and returns 
		/// an instance of the deleted data from the database.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList"/> instance.</param>		
		/// <returns>
		/// A <see cref="TList"/> of <see cref="TipoIncidencia"/> instance deleted from the database.
		///</returns>
		/// <remarks>
		/// The deleted set returned is useful for auditing and logging
		/// purposes.
		/// </remarks>
		/// <seealso cref="Obvobex.Altrix.Model.TipoIncidencia"/>
		public virtual TList<TipoIncidencia> Delete(TList<TipoIncidencia> entityCollection)
		{
		
			bool isTransactionCommited = false;
					
			TransactionManager transactionManager = null;
			
 			try
			{
			
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out provider);
				
				// Sync entities
				List<EntityBase> entities = new List<EntityBase>();
				// The entities are captured before deletion, so the sync still has every item
				// after the provider has processed them.
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}
				
				provider.TipoIncidenciaProvider.Delete(transactionManager, entityCollection);

				// Sync_Delete for each entity
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionCommited);

			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return entityCollection;
		}
				
		/// <summary>
		/// Deletes a row from the database using its primary key.
		///</summary>
		/// <param name="key">The primary key of the record to delete.</param>
		/// <returns>A boolean indicating whether the save was successful.</returns>
		public bool Delete(TipoIncidenciaKey key)
		{
			// The key overload forwards only the id, so no sync message is sent for deletes made
			// through it.
			return Delete(key.IdTipoIncidencia);
		}

		/// <summary>
		/// Deletes a row from the database using its primary key and provides the data deleted.
		///</summary>
		/// <param name="_idTipoIncidencia"> Nullable <see cref="System.Int32"/> search value in <c>IdTipoIncidencia </c> column.</param>
		/// <returns>A boolean indicating whether the save was successful.</returns>
		public virtual bool Delete(int _idTipoIncidencia)
		{
			bool results = false;
			bool isTransactionCommited = false;
			TransactionManager transactionManager = null;
			
 			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out provider);
				// No sync message is sent here, unlike the entity-based Delete.
				results = provider.TipoIncidenciaProvider.Delete(transactionManager, _idTipoIncidencia);
				// The return value can be false with no exception when no row matched the id; the
				// commit still runs.
				HandleTransactionCommit(transactionManager, isTransactionCommited);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return results;
		}
				
		#endregion Delete Methods
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads by Index the object.
		///</summary>
		/// <param name="_idTipoIncidencia">
		///     Nullable <see cref="System.Int32"/> search value in <c>IdTipoIncidencia </c> column.
		///</param>
		/// <param name="deep">
		///		<c>true</c> to deep save the child collections.
		///		Otherwise, <c>false</c>.
		///	</param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		///	</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array 
		///		of child types to exclude in a
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/> collection
		///		or include in a
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> collection.
		///	</param>
		/// <returns>
		///		A <see cref="TipoIncidencia"/> instance.
		///	</returns>
		public virtual TipoIncidencia DeepLoadByIdTipoIncidencia(int _idTipoIncidencia, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Don't need to commit transaction as no data was modified.
			bool isTransactionCommited = ConnectionScope.Current.HasTransaction;
			// The isTransactionCommited value above is never used; each call below sets up its own
			// transaction.
			TipoIncidencia entity = null;
			// Load properties as specified
			entity = this.GetByIdTipoIncidencia(_idTipoIncidencia);
			// Cascade deep load
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			// Null when no row exists; DeepLoad is skipped in that case to avoid passing null to
			// the provider.
			return entity;
		}
		
		
		/// <summary>
		/// Deep Loads the specified <c>TipoIncidencia</c> object.
		///</summary>
		/// <param name="entity">
		///		A<see cref="TipoIncidencia"/> instance.
		///	</param>
		public virtual void DeepLoad(TipoIncidencia entity)
		{
			// deep=false loads only direct children; an empty type list with IncludeChildren puts
			// no restriction on child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the <see cref="TipoIncidencia"/> object.
		///</summary>
		///<param name="entity">
		///		A<see cref="TipoIncidencia"/> instance.
		///	</param>
		/// <param name="deep">
		///		<c>true</c> to deep save the child collections.
		///		Otherwise, <c>false</c>.
		///	</param>
		public virtual void DeepLoad(TipoIncidencia entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified <c>TipoIncidencia</c> object.
		///</summary>
		/// <param name="entity">
		///		A<see cref="TipoIncidencia"/> instance.
		///	</param>
		///	<param name="deep">
		///		<c>true</c> to deep save the child collections.
		///		Otherwise, <c>false</c>.
		///	</param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		///	</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array 
		///		of child types to exclude in a
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/> collection
		///		or include in a
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> collection.
		///	</param>
		public virtual void DeepLoad(TipoIncidencia entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					// The provider fills child collections on the given entity in place, so the
					// method returns nothing.
					provider.TipoIncidenciaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch(Exception exc)
			{
				
				// A rollback on a read only matters when this call set up a transaction of its
				// own.
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Load the entire hierarchy of <c>TList&lt;TipoIncidencia&gt;</c> object.
		///</summary>
		/// <param name="entityCollection">
		///		A <see cref="TList"/> instance.
		///	</param>			
		public virtual void DeepLoad(TList<TipoIncidencia> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);	
		}
		
		/// <summary>
		/// Deep Load the entire hierarchy of <c>TList&lt;TipoIncidencia&gt;</c> object.
		///</summary>
		/// <param name="entityCollection">
		///		A <see cref="TList"/> instance.
		///	</param>			
		/// <param name="deep">
		///		<c>true</c> to deep save the child collections.
		///		Otherwise, <c>false</c>.
		///	</param>
		public virtual void DeepLoad(TList<TipoIncidencia> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);	
		}
		
		/// <summary>
		/// Deep Loads the specified <c>TipoIncidencia</c> object.
		///</summary>
		/// <param name="entityCollection">
		///		A <see cref="TList"/> instance.
		///	</param>
		///	<param name="deep">
		///		<c>true</c> to deep save the child collections.
		///		Otherwise, <c>false</c>.
		///	</param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		///	</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array 
		///		of child types to exclude in a
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/> collection
		///		or include in a
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> collection.
		///	</param>
		public override void DeepLoad(TList<TipoIncidencia> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					// All entities in the collection load under one transaction manager.
					provider.TipoIncidenciaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch(Exception exc)
			{
				
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save <see cref="TipoIncidencia"/> object into the datasource.
		///</summary>
		///<param name="entity">The <see cref="TipoIncidencia"/> object.</param>
		/// <returns>A boolean value indicating whether the save was successful.</returns>
		public override bool DeepSave(TipoIncidencia entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="TipoIncidencia"/> object into the datasource.
		///</summary>
		///<param name="entity">The <see cref="TipoIncidencia"/> object.</param>
		/// <param name="deepSaveType">
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType"/>.
		///	</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array 
		///		of child types to exclude in a
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren"/> collection
		///		or include in a
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> collection.
		///	</param>
		/// <returns>A boolean value indicating whether the save was successful.</returns>
		public override bool DeepSave(TipoIncidencia entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool results = false;
			bool isTransactionCommited = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
 			try
			{
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out provider);
				// Deep saves send no sync messages, unlike Insert, Update, Save and Delete.
				results = provider.TipoIncidenciaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// A false result is still committed; only an exception rolls the deep save back.
				HandleTransactionCommit(transactionManager, isTransactionCommited);

				
			}
			catch(Exception exc)
			{
			
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return results;
		}
		
		/// <summary>
		/// Deep Save the <c>TList&lt;TipoIncidencia&gt;</c> object into the datasource.
		///</summary>
		/// <param name="entityCollection">
		///		A <see cref="TList"/> instance.
		///	</param>
		/// <returns>A boolean value indicating whether the save was successful.</returns>
		public virtual bool DeepSave(TList<TipoIncidencia> entityCollection)
		{
			// IncludeChildren with an empty type list saves the entity together with its children.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="TipoIncidencia"/> object into the datasource.
		///</summary>
		///<param name="entityCollection">The <see cref="TipoIncidencia"/> object.</param>
		/// <param name="deepSaveType">
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType"/>.
		///	</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> array 
		///		of child types to exclude in a
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren"/> collection
		///		or include in a
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> collection.
		///	</param>
		/// <returns>A boolean value indicating whether the save was successful.</returns>
		public override bool DeepSave(TList<TipoIncidencia> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool results = false;
			bool isTransactionCommited = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
 			try
			{
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionCommited, out provider);
				// A single result covers the whole collection, so it does not tell which entity
				// failed.
				results = provider.TipoIncidenciaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionCommited);

				
			}
			catch(Exception exc)
			{
			
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		
			return results;
		}		

		#endregion
	} // End Class
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services {
	/// <summary>
	///   This class is the base class for any service that wants to provide weakly typed
	///   methods, typically for support of data binding in ASP.NET. It implements data source
	///   methods for processing SGAEtiquetas objects.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SGAEtiquetasServiceBase : ServiceBase<SGAEtiquetas,SGAEtiquetasKey>, IEntityServiceModel {
		#region Default Constructor

		/// <summary>
		/// Parameterless constructor; all data access goes through the provider that each method
		/// obtains from HandleTransactionAndProviderSetup.
		/// </summary>
		public SGAEtiquetasServiceBase() {}

		#endregion

		#region Create

		///<summary>
		/// Creates a new <see cref="SGAEtiquetas"/> instance.
		///</summary>
		///<param name="_matricula">A <see cref="System.String"/> instance.</param>
		///<param name="_idDocumento">A <see cref="System.String"/> instance.</param>
		///<param name="_tipoDocumento">A <see cref="System.String"/> instance.</param>
		///<param name="_idArticulo">A <see cref="System.String"/> instance.</param>
		///<param name="_idLote">A <see cref="System.String"/> instance.</param>
		///<param name="_numEtiqueta">A <see cref="System.Nullable{System.Int32}"/> instance.</param>
		///<param name="_fechaCreacion">A <see cref="System.DateTime"/> instance.</param>
		///<param name="_fechaLectura">A <see cref="System.Nullable{System.DateTime}"/> instance.</param>
		///<param name="_tipoEtiqueta">A <see cref="System.String"/> instance.</param>
		///<param name="_impresora">A <see cref="System.String"/> instance.</param>
		///<param name="_controlCalidad">A <see cref="System.Boolean"/> instance.</param>
		public static SGAEtiquetas CreateSGAEtiquetas(System.String _matricula, System.String _idDocumento, System.String _tipoDocumento, System.String _idArticulo, System.String _idLote, System.Int32? _numEtiqueta, System.DateTime _fechaCreacion, System.DateTime? _fechaLectura, System.String _tipoEtiqueta, System.String _impresora, System.Boolean _controlCalidad)
		{
			// Copies every argument straight onto a new entity. It does not touch the database, so
			// the caller must still call Insert or Save to store it.
			SGAEtiquetas instance = new SGAEtiquetas();
			instance.Matricula = _matricula;
			instance.IdDocumento = _idDocumento;
			instance.TipoDocumento = _tipoDocumento;
			instance.IdArticulo = _idArticulo;
			instance.IdLote = _idLote;
			instance.NumEtiqueta = _numEtiqueta;
			instance.FechaCreacion = _fechaCreacion;
			instance.FechaLectura = _fechaLectura;
			instance.TipoEtiqueta = _tipoEtiqueta;
			instance.Impresora = _impresora;
			instance.ControlCalidad = _controlCalidad;
			return instance;
		}

		#endregion

		#region Helper Functions

		#region GetByIdArticulo

		///<summary>
		/// Retrieves a row from the DataSource based on its foreign key Artículo.
		/// </summary>
		/// <param name="_idArticulo">Identificador del artículo.</param>
		///<returns>Returns an instance of <see cref="SGAEtiquetas"/>.</returns>
		public virtual TList<SGAEtiquetas> GetByIdArticulo(System.String _idArticulo)
		{
			// Stays null when the lookup fails and HandleException does not ask for a rethrow, so
			// callers must handle a null result as well as an empty list.
			TList<SGAEtiquetas> retValue = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// This read-only setup overload does not report whether a transaction was already
				// open, so no commit follows. The rollback in the catch block is the only
				// transaction handling here.
				_tm = HandleTransactionAndProviderSetup( _tm, out _provider);
				// Wraps the provider's result in a new TList, so the caller gets a list of its own
				// rather than the provider's instance.
				retValue = new TList<SGAEtiquetas>(_provider.SGAEtiquetasProvider.GetByIdArticulo(_tm, _idArticulo));
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
			
				// The exception is swallowed when the layer policy says not to rethrow. Execution
				// then falls through and returns whatever retValue holds at that point.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}

		#endregion

		#region GetByMatricula
		
		/// <summary>
		/// 	<para>Gets a row from the DataSource based on its key.</para>
		/// </summary>
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened. </para>
		/// </remarks>
		/// <returns>Returns an instance of <see cref="SGAEtiquetas"/>.</returns>
		/// <param name="key">KeySpec.</param>
		public override SGAEtiquetas Get(SGAEtiquetasKey key)
		{
			// Only the Matricula part of the key is used, because Matricula is this entity's sole
			// primary-key column.
			return GetByMatricula(key.Matricula);
		}
		
		#endregion
		
		#region GetByMatricula
		
		/// <summary>Gets a row from the DataSource based on its primary key.</summary>
		/// <returns>Returns an instance of <see cref="SGAEtiquetas"/>.</returns>
		/// <param name="_matricula">Código de la matricula del documento.</param>
		public virtual SGAEtiquetas GetByMatricula(System.String _matricula)
		{
			SGAEtiquetas retValue = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup( _tm, out _provider);
				// Returns null when no row matches, and also when an exception is swallowed by the
				// policy.
				retValue = _provider.SGAEtiquetasProvider.GetByMatricula(_tm, _matricula);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
			
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}
		
		#endregion
		
		#region Get
		/// <summary> 
		/// Returns an IList with items collection
		/// </summary>
		/// <remarks>
		/// Calls GetAll()
		/// </remarks>
		/// <returns>IList</returns>
		public IList Get()
		{
			// Weakly typed wrapper for data binding; it returns the same TList that GetAll
			// returns.
			return this.GetAll();
		}
		#endregion
		
		#region Add
		/// <remarks>RadGrid calls this method when asking for a new object</remarks> 
		/// <returns>The new object instance</returns>
		public virtual object Add()
		{
			// Builds the instance through AppService rather than calling new, so a grid gets an
			// object created the same way as the rest of the application.
			return AppService.Create<SGAEtiquetas>();
		}
		#endregion
		
		#region SaveEntity
		/// <summary>
		/// Save a new entity, generic entity does not have updates
		/// </summary>
		/// <remarks>RadGrid calls this method when executing PerformInsert/PerformUpdate </remarks>
		/// <param name="entity">SGAEtiquetas entity to save</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the grid passes any type other than
			// SGAEtiquetas. Save then covers both insert and update.
			Save((SGAEtiquetas) entity);
		}
		#endregion
		
		#region DeleteEntity
		/// <summary>
		/// Delete an entity
		/// </summary>
		/// <remarks>RadGrid calls this method when executing PerformDelete</remarks>
		/// <param name="entity">SGAEtiquetas entity to delete</param>
		public bool DeleteEntity(object entity)
		{
			// Calls the entity overload, which sends a "Delete" sync. The string-key overload does
			// not send one.
			return this.Delete((SGAEtiquetas) entity);
		}
		#endregion
		
		#region Cancel
		/// <summary>
		/// Reject changes
		/// </summary>
		/// <remarks>RadGrid calls this method when rejecting changes</remarks>
		public virtual void Cancel(object entity)
		{
			// Hands the object back to AppService so that any pending edits are discarded.
			AppService.CancelInstance(entity);
		}
		#endregion
		
		#region Get
		/// <summary>
		/// Get entity by primary key
		/// </summary>
		/// <remarks>Navigate call this method</remarks>
		/// <param name="key">Primary key</param>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null instead of a query or a cast failure.
			if (key == null)
				return null;

			// The key must be the Matricula string itself; any other type makes the cast throw.
			return GetByMatricula((String)key);
		}
		#endregion
		
		#region Search

		/// <summary> 
		/// Returns a collection of items that contains the substring in the specified <paramref name="whereClause"/>.
		/// </summary>	
		/// <param name="whereClause">The where clause.</param>	
		/// <param name="orderBy">The order by.</param>
		/// <returns>A collection of items that contains the substring in the specified <paramref name="whereClause"/>.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through unchanged as the filter expression, using the
			// operator syntax described on GetAll.
			var filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;
			// Calls the Find(parameters, orderBy) overload; a null orderBy leaves the sort up to
			// the provider.
			return this.Find(filter, orderBy);	
		}
		#endregion
		
		#region GetEntityType
		/// <summary> 
		/// Returns the data type of the items in the collection.
		/// </summary>	
		/// <returns>The data type of the items in the collection.</returns>
		public Type GetEntityType()
		{
			return typeof(SGAEtiquetas);
		}
		#endregion
		
		#endregion
		
		#region Custom Methods
		
		#region GetAll
		/// <summary> 
		/// 	<para>Gets all rows from the DataSource.</para>
		/// </summary>
		/// <remarks>
		/// 	<para>Operators are: 
		///	Equals, NotEquals, LessThan, LessOrEquals, GreaterThan, GreaterOrEquals, BeginsWith,</para>
		/// 	<para> Contains, EndsWith, IsNull, IsEmpty, IsNotNull, IsNotEmpty </para>
		///	<code>
		///	<![CDATA[
		/// WHERE parameters : FieldName Operator [AND|OR] ... FieldName Operator
		/// 
		/// IN parameters    : FieldName In Value1|Value2|...|ValueN
		/// 
		/// Null parameters  : If the value is null, the Operator is ignored
		/// 
		/// LIKE parameters  :
		///  equivalent to a% : StartsWith(FieldName, Value) -or- FieldName BeginsWith Value
		///  equivalent to %a : EndsWith(FieldName, Value) -or- FieldName EndsWith Value
		///  equivalent to %a%: Contains(FieldName, Value) -or- FieldName Contains Value
		///  equivalent to =  : FieldName Equals Value (useful for FullText indexed fields).
		/// ]]></code>
		/// </remarks>	
		/// <returns><see cref="TList{SGAEtiquetas}"/></returns>
		public override TList<SGAEtiquetas> GetAll()
		{
			TList<SGAEtiquetas> retValue = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup( _tm, out _provider);
				// Loads every row with no filter or paging, so the cost grows with the size of the
				// table.
				retValue = _provider.SGAEtiquetasProvider.GetAll(_tm);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
			
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;

		}
		#endregion
		
		#region Find
		/// <summary>
		/// 	<para>Returns a <see cref="TList{SGAEtiquetas}"/> of SGAEtiquetas objects.</para>	
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns>Returns a typed collection of SGAEtiquetas objects.</returns>
		public virtual TList<SGAEtiquetas> Find(string whereClause)
		{
			// Casts the IList that Search returns back to the TList that Find produces, so both
			// entry points hand back the same object.
			return (TList<SGAEtiquetas>) Search( whereClause, null);
		}
		/// <summary>
		/// 	<para>Returns a <see cref="TList{SGAEtiquetas}"/> of SGAEtiquetas objects.</para>	
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>Returns a typed collection of SGAEtiquetas objects.</returns>
		public virtual TList<SGAEtiquetas> Find(IFilterParameterCollection parameters)
		{
			// The string cast selects the two-argument overload; a bare null would make the call
			// ambiguous.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// 	<para>Returns a <see cref="TList{SGAEtiquetas}"/> of SGAEtiquetas objects.</para>
		/// </summary>	
		/// <param name="parameters"></param>
		/// <param name="orderBy">Specifies the sort expression.</param>
		/// <returns>Returns a typed collection of SGAEtiquetas objects.</returns>
		/// <remarks>
		/// Operators are: 
		///	Equals, NotEquals, LessThan, LessOrEquals, GreaterThan, GreaterOrEquals, BeginsWith,
		/// Contains, EndsWith, IsNull, IsEmpty, IsNotNull, IsNotEmpty
		///
		///	WHERE parameters : FieldName Operator [AND|OR] ... FieldName Operator
		/// 
		/// IN parameters    : FieldName In Value1|Value2|...|ValueN
		/// 
		/// Null parameters  : If the value is null, the Operator is ignored
		/// 
		/// LIKE parameters :
		///  equivalent to a% : StartsWith(FieldName, Value) -or- FieldName BeginsWith Value
		///  equivalent to %a : EndsWith(FieldName, Value) -or- FieldName EndsWith Value
		///  equivalent to %a%: Contains(FieldName, Value) -or- FieldName Contains Value
		///  equivalent to =  : FieldName Equals Value (useful for FullText indexed fields).
		///	</remarks>
		public virtual TList<SGAEtiquetas> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _tm = null;
			TList<SGAEtiquetas> retValue = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup( _tm, out _provider);
				// May return null when an exception is swallowed by the policy.
				retValue = _provider.SGAEtiquetasProvider.Find(_tm, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
			
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}
		#endregion
		#region Insert
		/// <summary>
		/// 	<para>Inserts a SGAEtiquetas object into the database.</para>
		/// </summary>
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </remarks>
		/// <param name="entity">The <see cref="SGAEtiquetas"/> instance to insert in the DataSource.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public override bool Insert(SGAEtiquetas entity)
		{
			bool retval = false;
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			
			try
			{
				
			// This setup overload also reports whether a transaction was already open, so the
			// commit further down only finishes a transaction this call started.
			SqlNetTiersProvider provider;
			_tm = HandleTransactionAndProviderSetup(_tm, out _isInTransaction, out provider);
			retval = provider.SGAEtiquetasProvider.Insert(_tm,entity);
			
			// Sync runs after the insert but before the commit. If Sync throws, the catch block
			// rolls back the insert as well. When no ISyncService is registered, the
			// null-conditional operator skips sync without error.
			AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");	// Realizamos la sincronización
			
			   // Keep this commit after the sync call so that a failure in either step leaves
			   // nothing committed.
			   HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
					
			}
			// The return value is false when the provider reports failure or when an exception is
			// swallowed.
			return retval;
		}

		/// <summary>
		/// 	<para>Inserts a collection of SGAEtiquetas objects into the database.</para>
		/// </summary>
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </remarks>
		/// <param name="entityCollection">The SGAEtiquetas collection to insert into the datasource.</param>
		/// <returns>The inserted entity collection.</returns>
		public virtual TList<SGAEtiquetas> Insert(TList<SGAEtiquetas> entityCollection)
		{
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			try
			{
			    SqlNetTiersProvider _provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isInTransaction, out _provider);
				// Copies the entities into a List<EntityBase> before the insert, because Sync
				// takes a collection of the base type and TList<SGAEtiquetas> is not directly
				// assignable to it.
				var syncCollection = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					syncCollection.Add(entity);
				}
			// The provider's return value is ignored; the input collection itself is returned.
			_provider.SGAEtiquetasProvider.Insert(_tm,entityCollection);
			
			// One sync call covers the whole batch, labelled "Insert", after the rows are written
			// but before the commit.
			AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Insert");	// Realizamos la sincronización
			
			   HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex,layerExceptionPolicy))
					throw;
			}
			// Returned even when an exception was swallowed, so a returned collection does not
			// prove that the rows were stored.
			return entityCollection;
		
		}
		#endregion
		
		#region Update
		/// <summary>
		/// 	<para>Updates an existing row in the DataSource with the values of the current <see cref="SGAEtiquetas"/> object.</para>
		/// </summary>
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </remarks>
		/// <param name="entity">The <see cref="SGAEtiquetas"/> instance to update in the DataSource.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public override bool Update(SGAEtiquetas entity)
		{
			bool retval = false;
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isInTransaction, out provider);
				// Update follows the same order as Insert: write, then sync, then commit. Any
				// failure along the way rolls back the whole change.
				retval = provider.SGAEtiquetasProvider.Update(_tm,entity);
			
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");	// Realizamos la sincronización
			
				HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
					
			}
			return retval;
		}


		/// <summary>
		/// 	<para>Updates a collection SGAEtiquetas object in the database.</para>
		/// </summary>
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </remarks>
		/// <param name="entityCollection">The SGAEtiquetas collection to update.</param>
		/// <returns>The updated entity collection.</returns>
		public virtual TList<SGAEtiquetas> Update(TList<SGAEtiquetas> entityCollection)
		{
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			
			try
			{
			SqlNetTiersProvider _provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isInTransaction, out _provider);
				// Same conversion to List<EntityBase> as Insert, so Sync receives the base-type
				// collection it expects.
				var syncCollection = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					syncCollection.Add(entity);
				}
			// The provider's return value is ignored; the caller gets back its own collection.
			_provider.SGAEtiquetasProvider.Update(_tm,entityCollection);
			
			AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Update");	// Realizamos la sincronización
			
			   HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex,layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
		#region Save
		/// <summary>
		/// 	<para>Saves the specified <paramref name="entity"/> to the database.</para>
		/// </summary>	
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </remarks>
		/// <param name="entity">An <see cref="SGAEtiquetas"/> object.</param>
		/// <returns>The saved entity.</returns>
		public override SGAEtiquetas Save(SGAEtiquetas entity)
		{
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isInTransaction, out provider);
				// Save decides between insert and update for the entity. Sync is still always
				// labelled "Update", even when the row is new.
				provider.SGAEtiquetasProvider.Save (_tm, entity);
			
				// Realizamos la sincronización
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update"); 
			
				HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
					
			}
			// Returns the same entity instance, including when an exception was swallowed.
			return entity;
		}

		/// <summary>
		/// 	<para>Saves the specified entity collection to the database.</para>
		/// </summary>
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </remarks>
		/// <param name="entityCollection">The SGAEtiquetas collection to save.</param>
		/// <returns>The saved entity collection.</returns>
		public virtual TList<SGAEtiquetas> Save(TList<SGAEtiquetas> entityCollection)
		{
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isInTransaction, out _provider);
				// Builds the base-type list that Sync needs before the provider saves the batch.
				var syncCollection = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					syncCollection.Add(entity);
				}
				// Each entity in the batch is inserted or updated as needed, but the sync below
				// labels the whole batch "Update".
				_provider.SGAEtiquetasProvider.Save(_tm,entityCollection);
			
				// Realizamos la sincronización
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Update"); 
			
				HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
		#region Delete
		/// <summary>
		/// 	<para>Deletes a row in the DataSource using the supplied <see cref="SGAEtiquetas"/> object.</para>
		/// </summary>
		///  <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// 
		/// </remarks>
		/// <param name="entity">The <see cref="SGAEtiquetas"/> object to delete from the DataSource.</param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public override bool Delete(SGAEtiquetas entity)
		{
			bool retval = false;
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isInTransaction, out provider);
				// The row is deleted first and the deletion is then synced. A sync failure rolls
				// the delete back.
				retval = provider.SGAEtiquetasProvider.Delete(_tm,entity);
			
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");	// Realizamos la sincronización
			
				HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
					
			}
			return retval;
		}

		/// <summary>
		/// 	<para>Deletes a list of <see cref="SGAEtiquetas"/> objects from the database.</para>
		///		<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </summary>
		/// <param name="entityCollection">The 'SGAEtiquetas' entity collection to delete.</param>
		/// <returns>The deleted entity collection.</returns>
		public virtual TList<SGAEtiquetas> Delete(TList<SGAEtiquetas> entityCollection)
		{
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_tm = HandleTransactionAndProviderSetup(_tm, out _isInTransaction, out _provider);
				// Builds the base-type list that Sync needs for the batch delete.
				var syncCollection = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					syncCollection.Add(entity);
				}
				_provider.SGAEtiquetasProvider.Delete(_tm,entityCollection);
			
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncCollection, "Delete");	// Realizamos la sincronización
			
				HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex,layerExceptionPolicy))
					throw;
			}
			// Returns the input collection whether or not the delete succeeded.
			return entityCollection;
		}
		#endregion

		#region Delete

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <returns>Returns a Boolean value indicating result.</returns>	
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(SGAEtiquetasKey key)
		{
			// Goes to the string overload, which deletes by Matricula alone.
			return Delete(key.Matricula);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="_matricula">Código de la matricula del documento. Unique identifier.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns a Boolean value indicating result.</returns>
		public virtual bool Delete(System.String _matricula)
		{
			bool returnVal = false;
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isInTransaction, out _provider);				
				// Deletes by key only. No entity is loaded, and no sync call follows here, unlike
				// Delete(SGAEtiquetas).
				returnVal = _provider.SGAEtiquetasProvider.Delete(_tm,_matricula);
				HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			return returnVal;
		}
		#endregion 
		#endregion
		#region Deep Loading Methods
		///<summary>
		/// <para>Gets a row from the DataSource based on its primary key.</para>
		///</summary>
		///<returns>Returns an instance of <see cref="SGAEtiquetas"/>.</returns>
		///<param name="_matricula">Código de la matricula del documento. Unique identifier.</param>
		///<param name="deep"> If true, the object is loaded with all its underlying childs and parents.</param>
		///<param name="deepLoadType">Method used to load the underlying type safe list.</param>
		///<param name="childTypes">Type of properties to exclude from load.</param>
		/// <remarks><para> This method does not simply load the entity based on it's key, but also
		/// loads the whole association hierarchy (how deep and which associations to include/exclude
		/// in the load is dictated by the provided PropertyCollection).</para>
		/// <para>This is the ***signature type*** for DeepLoad method.</para>
		/// </remarks>
		public virtual SGAEtiquetas DeepLoadByMatricula(System.String _matricula, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but never used afterwards.
			bool _isInTransaction = ConnectionScope.Current.HasTransaction;
			// The fetch and the deep load each set up their own provider call.
			SGAEtiquetas entity = this.GetByMatricula(_matricula);
			// When no row matches, null is returned and no deep load is attempted.
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);			
			}
			
			return entity;
		}
		
		///<summary>
		/// <para>Deep load the underlying type safe list object SGAEtiquetas based on a foreign key of the object itself.</para>
		///</summary>
		///<param name="entity">SGAEtiquetas target</param>
		/// <remarks><para> This method loads the whole association hierarchy (how deep and which associations to include/exclude
		/// in the load is dictated by the provided PropertyCollection)</para>
		/// <para>This method will always do a complete deep load of entity hierarchy, that is, regardless of what <see cref="DeepLoadType"/> you chose
		/// to load the underlying <see cref="TList`T"/> in the object graph, it will be loaded using the method <see cref="DeepLoadType.IncludeChildren"/>.</para>
		/// </remarks>
		public virtual void DeepLoad(SGAEtiquetas entity)
		{
			// With deep set to false and an empty type list, only the first level of relations is
			// loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// <para>Deep load the underlying type safe list object SGAEtiquetas based on a foreign key of the object itself.<br/>
		/// Conditionally deep load the specified member with the specified value. </para>
		///</summary>
		///<param name="entity">SGAEtiquetas target</param>
		///<param name="deep">Specifies whether the deep load will as well load the child and parents of this object.</param>
		/// <remarks><para> This method does not simply load the entity based on it's key, but also
		/// loads the whole association hierarchy (how deep and which associations to include/exclude
		/// in the load is dictated by the provided PropertyCollection)</para>
		/// <para>This method will always do a complete deep load of entity hierarchy, that is, regardless of what <see cref="DeepLoadType"/> you chose
		/// to load the underlying <see cref="TList`T"/> in the object graph, it will be loaded using the method <see cref="DeepLoadType.IncludeChildren"/>.</para>
		/// </remarks>
		public virtual void DeepLoad(SGAEtiquetas entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// <para>Deep load the underlying type safe list object SGAEtiquetas based on a foreign key of the object itself.<br/>
		/// Conditionally deep load the specified member with the specified value. </para>
		///</summary>
		///<param name="entity">SGAEtiquetas target</param>
		///<param name="deep">Specifies whether the deep load will as well load the child and parents of this object.</param>
		///<param name="deepLoadType">For the properties of type TList`T, specifies the load method to use when deep loading an underlying list. Loading with DeepLoadType.IncludeChildren specs more granularity for this load method (see method for more details)</param>
		///<param name="childTypes">For the properties of type TList`T, the list of child types to include in the load if <c>deepLoadType</c> is set to DeepLoadType.IncludeChildren. If set to zero, then no property is excluded. For other entity management, this is a list of properties types to exclude from the load.</param>
		/// <remarks><para> This method does not simply load the entity based on it's key, but also
		/// loads the whole association hierarchy (how deep and which associations to include/exclude
		/// in the load is dictated by the provided PropertyCollection)</para></remarks>
		public virtual void DeepLoad(SGAEtiquetas entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _tm = null;
			SqlNetTiersProvider  _provider = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup( _tm, out _provider);
				// Fills the related members on the entity passed in; nothing is returned.
				_provider.SGAEtiquetasProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}


		///<summary>
		/// <para>Deep load the underlying type safe list object <see cref="SGAEtiquetas"/> based on a foreign key of the object itself.</para>
		///</summary>
		///<param name="entityCollection"><see cref="TList{T}"/> instance of <see cref="SGAEtiquetas"/></param>
		public virtual void DeepLoad(TList<SGAEtiquetas> entityCollection)
		{
			// Same defaults as the single-entity overload: no recursion and no type filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// <para>Deep load the underlying type safe list object <see cref="SGAEtiquetas"/> based on a foreign key of the object itself.<br/>
		/// Conditionally deep load the specified member with the specified value. </para>
		///</summary>
		///<param name="entityCollection"><see cref="TList{T}"/> instance of <see cref="SGAEtiquetas"/></param>
		///<param name="deep">Specifies whether the deep load will as well load the child and parents of this object.</param>
		public virtual void DeepLoad(TList<SGAEtiquetas> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// <para>Deep load the underlying type safe list object SGAEtiquetas based on a foreign key of the object itself.<br/>
		/// Conditionally deep load the specified member with the specified value. </para>
		///</summary>
		///<param name="entityCollection"><see cref="TList{T}"/> instance of <see cref="SGAEtiquetas"/></param>
		///<param name="deep">Specifies whether the deep load will as well load the child and parents of this object.</param>
		///<param name="deepLoadType">For the properties of type TList`T, specifies the load method to use when deep loading an underlying list. Loading with DeepLoadType.IncludeChildren specs more granularity for this load method (see method for more details)</param>
		///<param name="childTypes">For the properties of type TList`T, the list of child types to include in the load if <c>deepLoadType</c> is set to DeepLoadType.IncludeChildren. If set to zero, then no property is excluded. For other entity management, this is a list of properties to exclude from the load.</param>
		public override void DeepLoad(TList<SGAEtiquetas> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _tm = null;
			SqlNetTiersProvider  _provider = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup( _tm, out _provider);
				// Fills the members of each entity in the collection in place.
				_provider.SGAEtiquetasProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// <para>Deep saves the <see cref="SGAEtiquetas"/> object and all of its descendent collections.</para>
		///	</summary>
		/// <param name="entity">Object to save.</param>
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(SGAEtiquetas entity)
		{
			// IncludeChildren with an empty type list saves every descendant collection.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep saves the <see cref="SGAEtiquetas"/> object and all of its descendent collections.</para>
		///	</summary>
		/// <param name="entity">Object to save.</param>
		/// <param name="deepSaveType">Method used to save the underlying objects.</param>
		/// <param name="childTypes">Optional list of types to exclude when performing a <see cref="DeepSaveType.ExcludeChildren"/> save.</param>
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(SGAEtiquetas entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider _provider = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup( _tm, out _isInTransaction, out _provider);
				// Deep saves are committed but never sent to the sync service, unlike Save.
				retval = _provider.SGAEtiquetasProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
			   HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
					
			}
			return retval;
		}

		/// <summary>
		/// <para>Deep saves the <see cref="SGAEtiquetas"/> collection and all of its descendent collections.</para>
		///	</summary>
		/// <param name="entityCollection">Object to save.</param>
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<SGAEtiquetas> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep saves the <see cref="SGAEtiquetas"/> object and all of its descendent collections.</para>
		///	</summary>
		/// <param name="entityCollection">Collection of entities to save.</param>
		/// <param name="deepSaveType">Method used to save the underlying objects.</param>
		/// <param name="childTypes">Optional list of types to exclude when performing a <see cref="DeepSaveType.ExcludeChildren"/> save.</param>
		/// <remarks>
		/// 	<para>It handles opening and closing the connection if the connection was not already opened.</para>
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<SGAEtiquetas> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			
			bool _isInTransaction = false;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider _provider = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup( _tm, out _isInTransaction, out _provider);
				// Returns false when the provider reports failure or when an exception is
				// swallowed.
				retval = _provider.SGAEtiquetasProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
			   HandleTransactionCommit(_tm, _isInTransaction);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
					
			}
			return retval;
		}
		#endregion
	}

}

namespace Obvobex.Altrix.Services
{
	#region using directives

	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;

	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;
	#endregion

	/// 	<summary>
	/// 		ServiceBaseCore used to manage GPDosificador objects within the data model 
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class GPDosificadorServiceBase : ServiceBase<GPDosificador, GPDosificadorKey>, IEntityServiceModel
	{
		#region Factory Methods

		/// <summary>
		/// 	Create a new instance of the <see cref="GPDosificador"/> class.
		/// </summary>
		public static GPDosificador CreateGPDosificador(int _idDosificador,System.String _dosificador,System.String _nombreAbreviado,System.Int32 _idTipoDosificador,System.Int32? _idNode,System.Decimal? _pesoMax,System.Decimal? _pesoMin,System.Int32? _idTratamiento,System.Decimal? _pesoPorImpulso,System.Int32? _ordenDosificador)
		{
		
			// Every field is copied exactly as given. The factory checks no ranges, such as
			// PesoMin against PesoMax, and saves nothing.
			GPDosificador item=new GPDosificador();
			item.IdDosificador = _idDosificador;
			item.Dosificador = _dosificador;
			item.NombreAbreviado = _nombreAbreviado;
			item.IdTipoDosificador = _idTipoDosificador;
			item.IdNode = _idNode;
			item.PesoMax = _pesoMax;
			item.PesoMin = _pesoMin;
			item.IdTratamiento = _idTratamiento;
			item.PesoPorImpulso = _pesoPorImpulso;
			item.OrdenDosificador = _ordenDosificador;
			return item;
		}

		#endregion Factory Methods

		#region GetByIdTipoDosificador

		/// <summary>
		/// 	Gets rows from the datasource based on the IdTipoDosificador index.
		/// </summary>
		/// <param name="_idTipoDosificador"></param>
		/// <returns>Returns a typed collection of GPDosificador objects.</returns>
		public virtual TList<GPDosificador> GetByIdTipoDosificador(System.Int32 _idTipoDosificador)
		{
			TList<GPDosificador> _gPDosificador = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				// This setup overload reports no ownership flag, because read methods never
				// commit. They only roll back when something fails.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			
				// The provider result is copied into a new TList, so the caller owns a list
				// separate from the one the provider returned.
				_gPDosificador = new TList<GPDosificador>(innerProvider.GPDosificadorProvider.GetByIdTipoDosificador(transactionManager, _idTipoDosificador));
			}
			catch(Exception ex)
			{
				// The rollback runs before the exception policy is consulted, so the transaction
				// is undone even when the policy chooses to swallow the error.
				HandleTransactionRollback(transactionManager);
			
				// When the policy returns false, the exception is swallowed and the method returns
				// null, just as it does when nothing matches. Callers cannot tell a failure from
				// an empty result by the return value alone.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _gPDosificador;
		}

		#endregion "GetByIdTipoDosificador"

		#region GetByIdTratamiento

		/// <summary>
		/// 	Gets rows from the datasource based on the IdTratamiento index.
		/// </summary>
		/// <param name="_idTratamiento"></param>
		/// <returns>Returns a typed collection of GPDosificador objects.</returns>
		public virtual TList<GPDosificador> GetByIdTratamiento(System.Int32? _idTratamiento)
		{
			TList<GPDosificador> _gPDosificador = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			
				// A null _idTratamiento is passed through as it stands. How a null id is matched
				// is up to the provider.
				_gPDosificador = new TList<GPDosificador>(innerProvider.GPDosificadorProvider.GetByIdTratamiento(transactionManager, _idTratamiento));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _gPDosificador;
		}

		#endregion "GetByIdTratamiento"

		#region GetByIdNode

		/// <summary>
		/// 	Gets rows from the datasource based on the IdNode index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of GPDosificador objects.</returns>
		public virtual TList<GPDosificador> GetByIdNode(System.Int32? _idNode)
		{
			TList<GPDosificador> _gPDosificador = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			
				// As with treatment, a null node id goes to the provider unchanged.
				_gPDosificador = new TList<GPDosificador>(innerProvider.GPDosificadorProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _gPDosificador;
		}

		#endregion "GetByIdNode"

		#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">GPDosificador key.</param>
		/// <returns>An instance of the <see cref="GPDosificador"/> class.</returns>
		public override GPDosificador Get(GPDosificadorKey key)
		{
			// The composite key is reduced to its single IdDosificador column.
			return GetByIdDosificador(key.IdDosificador);
		}

		/// <summary>
		/// 	Gets a row from the datasource based on the primary key parameters.
		/// </summary>
		/// <returns>An instance of the <see cref="GPDosificador"/> class.</returns>
		public virtual GPDosificador GetByIdDosificador(System.Int32 _idDosificador)
		{
			GPDosificador _gPDosificador = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				// The provider returns null when no row has this id, and that null is passed
				// straight to the caller.
				_gPDosificador = innerProvider.GPDosificadorProvider.GetByIdDosificador(transactionManager, _idDosificador);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _gPDosificador;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the NombreAbreviado index.
		/// </summary>
		/// <param name="_nombreAbreviado"></param>
		/// <returns>Returns an instance of the <see cref="GPDosificador"/> class.</returns>
		public virtual GPDosificador GetByNombreAbreviado(System.String _nombreAbreviado)
		{
			GPDosificador _gPDosificador = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			
				// A single entity comes back, so the short name is looked up as a unique index.
				// The result is null when no row matches.
				_gPDosificador = innerProvider.GPDosificadorProvider.GetByNombreAbreviado(transactionManager, _nombreAbreviado);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _gPDosificador;
		}
		#endregion

		#region IServiceModel Members

		/// <summary>
		/// Returns all entity objects
		/// </summary>
		/// <returns>a list of the entity</returns>
		public IList Get()
		{
			return this.GetAll();
		}

		/// <summary>
		/// Factory Method used to create an entity object.
		/// </summary>
		/// <returns>a new entity object</returns>
		public virtual object Add()
		{
			// Creation goes through AppService rather than a constructor. The new entity is not
			// saved until Save or Insert is called.
			return AppService.Create<GPDosificador>();
		}

		/// <summary>
		/// A strongly typed Save method to add or update and entity.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a GPDosificador.
			Save((GPDosificador)entity);
		}

		/// <summary>
		/// A strongly typed Delete method to remove an entity.	
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return Delete((GPDosificador)entity);
		}
		
		/// <summary>
		/// Undo any changes to the entity.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// AppService undoes the changes on the instance only. The datasource is not touched.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an entity by its primary key.
		/// </summary>
		/// <returns>an instance of the <see cref="Obvobex.Altrix.Model.GPDosificador"/> class.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if (key == null)
				return null;
			
			// A boxed Int32 is used directly, with no string round trip.
			if (key is System.Int32)
				return GetByIdDosificador ((System.Int32) key) ;
			
			int sKey;
			// Any other key is parsed from its ToString() form. For example, the string "12" or a
			// long value of 12 finds row 12, while "abc" or "12.5" fails to parse and the method
			// returns null.
			if (int.TryParse(key.ToString(), out sKey))
				return GetByIdDosificador (sKey);
			
			// A key that cannot be read as an Int32 gives null, the same result as a missing row.
			return null;
		}
		
		/// <summary>
		/// Returns an IList of all items in the datasource, optionally modified by a where clause, and optionally modified by order by clause.
		/// </summary>
		/// <returns>a list of the entity</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause goes into the filter expression exactly as given, with no
			// parameters and no escaping. An empty or null whereClause is handed to the provider
			// as it stands.
			SqlFilterParameterCollection _params = new SqlFilterParameterCollection();
			_params.FilterExpression = whereClause;
			return this.Find(_params, orderBy);
		}

		/// <summary>
		/// Return the physical type of the underlying entity.	
		/// </summary>
		/// <returns>a Type.</returns>
		public Type GetEntityType()
		{
			 return typeof(GPDosificador);
		}
		
		#endregion	
		#region Find By Methods

		// Summary:
		//     Strongly typed equivalent of GetAll that returns TList<GPDosificador>.
		//
		// Return Values:
		//     The query results in A System.Collections.Generic.List that contains all entities in the Type of T in the data
		//     source.
		public override TList<GPDosificador> GetAll()
		{
			TList<GPDosificador> _gPDosificador = null;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				// The result is returned unwrapped. It is null if the exception policy swallows a
				// failure.
				_gPDosificador = innerProvider.GPDosificadorProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _gPDosificador;
		}

        // Summary:
        //     Strongly typed equivalent of GetAll that returns TList<GPDosificador>.
        //
        // Return Values:
        //     The query results in A System.Collections.Generic.List that contains all entities in the Type of T in the data
        //     source.
        public virtual TList<GPDosificador> Find(string whereClause)
        {
            // Search returns IList, and the cast assumes Find produced a TList<GPDosificador>. If
            // the exception policy swallows an error, Find returns null and so does this method.
            return (TList<GPDosificador>)Search(whereClause, null);
        }

		/// <summary>
		/// 	Returns a collection of entities that meets search criteria based on passed
		/// 	FilterParameterCollection. 
		/// 	Strongly typed equivalent of GetAll that returns TList<GPDosificador>.
		/// </summary>
		/// <returns>The query results in A System.Collections.Generic.List that contains all entities in the Type of T in the data
		///     source.</returns>
		/// The filter-expression is defined when calling the <see cref="SqlFilterParameter.AddFilter(IncludeColumn, string, object)"/> method,
		/// <example>
		/// 	The following sample selects only the Product instances that were
		/// 	produced in a specific year.
		/// <code>
		/// 		Product product = new Product();
		/// 		SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
		/// 		SqlFilterParameter filter = filters.AddFilter(filters.CreateParameter(Product.ColumnProductionDate, ">=", DateTime.Parse("1/1/2005")));
		/// 		filter.AndNext();
		/// 		filter = filters.AddFilter(filters.CreateParameter(Product.ColumnProductionDate, "<", DateTime.Parse("1/1/2006")));
		/// 		
		/// 		TList&lt;Product&gt; products = DataRepository.Provider.Find(filters);
		/// </code>
		/// </example>
		public virtual TList<GPDosificador> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the (parameters, orderBy) overload with no sort order.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Gets the filtered and sorted value from the database.
		/// </summary>
		/// <param name="parameters">a collection of filter parameters.</param>
		/// <param name="orderBy">order by clause. Example: "Column1 ASC|Column2 DESC".</param>
		/// <returns>A strongly typed collection of GPDosificador objects.</returns>
		public virtual TList<GPDosificador> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPDosificador> _gPDosificador = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				// A null orderBy leaves the order to the provider.
				_gPDosificador = innerProvider.GPDosificadorProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _gPDosificador;
		}
		#endregion
		
		/// <summary>
		/// 	Inserts a <see cref="GPDosificador"/> object into the datasource.
		/// </summary>
		/// <param name="entity">
		/// 	The <see cref="GPDosificador"/> object to insert.
		/// </param>
		/// <remarks>
		/// 	<para>
		/// 		This methods calls the Insert(...) method of the underlying provider passing the current transaction.
		/// 	</para>
		/// </remarks>
		public override bool Insert(GPDosificador entity)
		{
			bool _result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider innerProvider;
				// Inserts use the overload that reports hasTransaction, so a change made inside a
				// caller's transaction is committed by that caller, not here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);
			
                _result = innerProvider.GPDosificadorProvider.Insert(transactionManager, entity);
				//  Trata de hacer el sincronismo
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				// The commit uses hasTransaction from the setup call, which distinguishes a
				// transaction opened by this call from one the caller already owns.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				// On failure the method returns false unless the exception policy rethrows.
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return _result;
		}
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">
		/// 	<see cref="TList&lt;GPDosificador&gt;"/> of <see cref="GPDosificador"/> instances to insert.
		/// </param>
		/// <remarks>
		/// 	<para>
		/// 		Multiple insert commands are issued against the database.
		/// 	</para>
		/// <remarks>
		public virtual TList<GPDosificador> Insert(TList<GPDosificador> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);
				// The items are copied into a List<EntityBase> before the provider call. The sync
				// service therefore receives the same set of rows that was passed in, typed as the
				// base class it accepts.
				List<EntityBase> allItems = new List<EntityBase>();
	            foreach (var item in entityCollection)
					allItems.Add(item);

				innerProvider.GPDosificadorProvider.Insert(transactionManager, entityCollection);
				
				// The sync service is handed the copied List<EntityBase> rather than the typed
				// collection, so one call covers every inserted row. It runs after the provider
				// insert and before the commit, so a sync failure rolls back the whole batch.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(allItems, "Insert");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				// When the policy swallows the exception, the caller still gets its own collection
				// back. Getting it back is therefore no proof that the insert succeeded.
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// 	Updates an existing row in the datasource.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 		This methods calls the Update(...) method of the underlying provider passing the current transaction.
		/// 	</para>
		/// </remarks>
		public override bool Update(GPDosificador entity)
		{
			bool _result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);

				// The sync call follows the provider update and precedes the commit, so if it
				// throws, the update is rolled back.
				_result = innerProvider.GPDosificadorProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return _result;
		}

		/// <summary>
		///		Updates multiple rows in the datasource.
		/// </summary>
		/// <remarks>		
		/// 	<para>
		/// 		Multiple update commands are issued against the database.
		/// 	</para>
		/// <remarks>
		/// <param name="entityCollection">Type: Obvobex.Altrix.Model.TList&lt;GPDosificador&gt;</param>
		/// <returns>Type: Obvobex.Altrix.Model.TList&lt;GPDosificador&gt;</returns>
		public virtual TList<GPDosificador> Update(TList<GPDosificador> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;

			try
			{
				// Setup can assign innerProvider as well as the transaction, so the provider must
				// come from this call before it is used.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);
				List<EntityBase> allItems = new List<EntityBase>();
	            foreach (var item in entityCollection)
					allItems.Add(item);
					
				// This is one provider call for the whole collection. Any failure rolls back every
				// row and skips the sync notice.
				innerProvider.GPDosificadorProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(allItems, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				// The input collection is still returned after a swallowed failure, so its return
				// gives no sign of whether the update happened.
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		#region Save Methods
		
		/// <summary>
		/// Saves a row to the datasource.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 		Based on the PK values in the parameter <c>GPDosificador</c>, this method will determine whether to 
		/// 		perform an insert or update operation.
		/// 	</para>
		/// </remarks>
		/// <seealso cref="Insert(GPDosificador entity)"/>
		/// <seealso cref="Update(GPDosificador entity)"/>
		public override GPDosificador Save(GPDosificador entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);
			
				innerProvider.GPDosificadorProvider.Save(transactionManager, entity);
				// Save reports its change to the sync service with the "Update" tag whether the
				// provider inserted or updated the row.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return entity;
		}

	    /// <summary>
		/// Saves several rows into the datasource.
	    /// </summary>
		/// <remarks>
		/// 	<para>
		/// 		Based on the PK values in each <c>GPDosificador</c>, this method will determine whether to 
		/// 		perform an insert or update operation.
		/// 		Multiple insert/update commands are issued against the database.
		/// 	</para>
		/// </remarks>
		/// <seealso cref="Insert(TList&lt;GPDosificador&gt; entities)"/>
		/// <seealso cref="Update(TList&lt;GPDosificador&gt; entities)"/>
		/// <seealso cref="GPDosificador"/>
		/// <seealso cref="TList&lt;GPDosificador&gt;"/>
		public virtual TList<GPDosificador> Save(TList<GPDosificador> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				// Each item is saved by the provider as an insert or an update according to its
				// key. All of them share one transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);
				List<EntityBase> allItems = new List<EntityBase>();
	            foreach (var item in entityCollection)
					allItems.Add(item);
					
				innerProvider.GPDosificadorProvider.Save(transactionManager, entityCollection);
				// Every item in the batch is reported to the sync service with the "Update" tag,
				// whichever operation the provider performed for it.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(allItems, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion

	    #region Delete Methods

		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">
		/// 	<see cref="Obvobex.Altrix.Model.GPDosificador"/> instance to delete.
		/// </param>
		/// <remarks>
		/// 	<para>
		/// 		This methods calls the Delete(...) method of the underlying provider passing the current transaction.
		/// 	</para>
		/// </remarks>
		public override bool Delete(GPDosificador entity)
		{
			bool _result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);
				
				// A sync failure after the delete rolls the delete back, because the commit has
				// not yet happened.
				_result = innerProvider.GPDosificadorProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return _result;
		}

		/// <summary>
		/// 	Deletes a list of <see cref="Obvobex.Altrix.Model.GPDosificador"/> instances from the datasource.
		/// </summary>
		/// <param name="entityCollection">
		/// 	<see cref="TList&lt;GPDosificador&gt;"/> of <see cref="Obvobex.Altrix.Model.GPDosificador"/> instances to delete.
		/// </param>
		/// <remarks>
		/// 	<para>
		/// 		Multiple delete commands are issued against the database.
		/// 	</para>
		/// </remarks>
		public virtual TList<GPDosificador> Delete(TList<GPDosificador> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
		
			try
			{
				// Setup comes first so the copy, the delete and the sync notice all run inside the
				// same transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);
			
				List<EntityBase> allItems = new List<EntityBase>();
	            foreach (var item in entityCollection)
					allItems.Add(item);
				// The items were copied before the provider delete runs, so the list sent to the
				// sync service does not depend on what the provider does to the collection.
				innerProvider.GPDosificadorProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(allItems, "Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
			
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="key">
		/// 	<see cref="GPDosificadorKey"/> of entity to delete.
		/// </param>
		/// <remarks>
		/// 	<para>
		/// 		This methods calls the Delete(...) method of the underlying provider passing the current transaction.
		/// 	</para>
		/// </remarks>
		public bool Delete(GPDosificadorKey key)
		{
			// A key delete goes through the integer overload and, like it, sends no sync notice.
			return Delete(key.IdDosificador);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 		This methods calls the Delete(...) method of the underlying provider passing the current transaction.
		/// 	</para>
		/// </remarks>
		public virtual bool Delete(System.Int32 _idDosificador)
		{
			bool _result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
						
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);
			
				// Only the key is passed to the provider here. This overload makes no sync call,
				// so a row removed this way is not reported to the sync service.
				_result = innerProvider.GPDosificadorProvider.Delete(transactionManager,_idDosificador);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return _result;
		}
		#endregion
		
		#region Custom Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the IdNode index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of GPDosificador objects.</returns>
		public virtual TList<GPDosificador> GetByIdNodeFromDosificadorNodo(int _idNode)
		{
			TList<GPDosificador> _gPDosificador = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			
				// This query goes through DosificadorNodo. Unlike GetByIdNode, the id cannot be
				// null, and the provider's list is returned as is rather than copied.
				_gPDosificador = innerProvider.GPDosificadorProvider.GetByIdNodeFromDosificadorNodo(transactionManager, _idNode);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _gPDosificador;
		}

		
		#endregion

		#region Source-based Repository

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IGPDosificador"/> object.
		/// </summary>
		/// <param name="_idDosificador"></param>
		/// <param name="deep">
		/// 	A flag that indicates if complex type properties from child types are instantiated from the datasource. If you set this parameter to true
		///     a <see cref="P:System.Collections.ObjectModel.Collection`1.Count"/> of 0 after load means an empty list is loaded. A <c>null</c> reference is loaded when the <see cref="P:System.Collections.ObjectModel.Collection`1.Count"/> value is 0.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.GPDosificador"/>.</returns>
		public virtual GPDosificador DeepLoadByIdDosificador(System.Int32 _idDosificador, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			var managedTransaction = ConnectionScope.Current.HasTransaction;
			// The plain lookup runs first, and the deep load happens only when a row was found. A
			// missing id returns null without touching child tables.
			GPDosificador entity = GetByIdDosificador(_idDosificador);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IGPDosificador"/> object.
		/// </summary>
		/// <param name="_nombreAbreviado"></param>
		/// <param name="deep">
		/// 	A flag that indicates if complex type properties from child types are instantiated from the datasource. If you set this parameter to true
		///     a <see cref="P:System.Collections.ObjectModel.Collection`1.Count"/> of 0 after load means an empty list is loaded. A <c>null</c> reference is loaded when the <see cref="P:System.Collections.ObjectModel.Collection`1.Count"/> value is 0.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.GPDosificador"/>.</returns>
		public virtual GPDosificador DeepLoadByNombreAbreviado(System.String _nombreAbreviado, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			var managedTransaction = ConnectionScope.Current.HasTransaction;
			// As above, an unknown short name returns null with no deep load.
			GPDosificador entity = GetByNombreAbreviado(_nombreAbreviado);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
	   /// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IGPDosificador"/> object.
		/// </summary>
		public virtual void DeepLoad(GPDosificador entity)
		{
			// This is a shallow load with IncludeChildren and no child types listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IGPDosificador"/> object.
		/// </summary>
		public virtual void DeepLoad(GPDosificador entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);		
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IGPDosificador"/> object.
		/// </summary>
		/// <param name="childTypes">
		/// 	<see cref="System.Type"/> Array.
		/// </param>
		public virtual void DeepLoad(GPDosificador entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				// Deep loading is a read, so no commit follows. Only a failure touches the
				// transaction, by rolling it back.
				innerProvider.GPDosificadorProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IGPDosificador"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<GPDosificador> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IGPDosificador"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<GPDosificador> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IGPDosificador"/> object.
		/// </summary>
		/// <param name="childTypes">
		/// 	<see cref="System.Type"/> Array.
		/// </param>
		public override void DeepLoad(TList<GPDosificador> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				// The whole collection is loaded in one provider call under one transaction.
				innerProvider.GPDosificadorProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDosificador object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPDosificador instance</param>
		public override bool DeepSave(GPDosificador entity)
		{
			return DeepSave(entity,  DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDosificador object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPDosificador instance</param>
		/// <param name="childTypes">
		/// 	<see cref="System.Type"/> Array.
		/// </param>
		public override bool DeepSave(GPDosificador entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);

				// DeepSave makes no sync call. Changes saved through the object graph are not
				// reported to the sync service.
				_result = innerProvider.GPDosificadorProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}	
	
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDosificador object.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.GPDosificador instances</param>
		public virtual bool DeepSave(TList<GPDosificador> entityCollection)
		{
			return DeepSave(entityCollection,  DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDosificador object.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.GPDosificador instances</param>
		/// <param name="childTypes">
		/// 	<see cref="System.Type"/> Array.
		/// </param>
		public override bool DeepSave(TList<GPDosificador> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out innerProvider);

				// The result is the provider's single boolean for the whole collection, and it
				// stays false if the exception policy swallows a failure.
				_result = innerProvider.GPDosificadorProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _result;
		}	
		#endregion
		
		#endregion Source-based Repository
	}
} // end namespace

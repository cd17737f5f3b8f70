using System;
using System.Collections.Generic;
using System.ComponentModel;


using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An object representation of the 'LineaPalet' table. [No description found the database]  
	///</summary>		
	[CLSCompliant(true)]
	public class LineaPaletService : LineaPaletServiceBase
	{	
		#region Singleton instance
		
		/// <summary>
		/// Lazily created shared instance that the Instance getter fills on first access.
		/// </summary>
		private static LineaPaletService instance = null;
		
		///<summary>
		/// The Singleton static instance.
		///</summary>
		public static LineaPaletService Instance
		{
			// The first read creates the instance, and every later read returns that same object.
			// The null check and the assignment are separate steps with no lock around them.
			get
			{ 
				if (instance == null)
				{
					instance = new LineaPaletService();
				}
				return instance; 
			}
		}
		#endregion
	}
	
	#region LineaPaletServiceBase
	///<summary>
	/// An ServiceBase class which provides marshalling for the LineaPalet_ table abstraction via 
	/// static methods.  
	/// 
	/// All column names associated associated with this table are also made available.
	/// This object for the most part only has static methods.  The object in named
	/// an <i>Service</i> instead of <i>Facade</i> because it encapsulates another
	/// static facade and provides extra logic if required.    
	///</summary>	
	[CLSCompliant(true)]
    [DataObject]
	public class LineaPaletServiceBase : ServiceBase<LineaPalet, LineaPaletKey>, IEntityServiceModel
	{
		///<summary>
		/// Creates a new <see cref="LineaPaletServiceBase"/> instance.
		///</summary>	
		public LineaPaletServiceBase() { }

        /// <summary>
        /// Builds an in-memory LineaPalet from its column values only. Nothing is written to the
        /// datasource, no key is assigned here, and the sync service is not called. Use Insert or
        /// Save to persist the result.
        /// </summary>
        public static LineaPalet CreateLineaPalet(long _idSysPalet, System.String _idArticulo, System.String _idLote, System.Decimal _unidades, System.String _idUnidadBase, System.DateTime _fechaAlta, System.Decimal _unidadInicial, System.Int32 _bultos, System.Decimal _unidadesPorBulto)
        {
            LineaPalet entity = new LineaPalet();
            entity.IdSysPalet = _idSysPalet;
            entity.IdArticulo = _idArticulo;
            entity.IdLote = _idLote;
            entity.Unidades = _unidades;
            entity.IdUnidadBase = _idUnidadBase;
            entity.FechaAlta = _fechaAlta;
            entity.UnidadInicial = _unidadInicial;
            entity.Bultos = _bultos;
            entity.UnidadesPorBulto = _unidadesPorBulto;
            return entity;
        }

				
		/// <summary>
		///	Gets rows from the datasource based on the IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>TList&lt;LineaPalet&gt;</returns>
		public virtual TList<LineaPalet> GetByIdArticulo(System.String _idArticulo)
		{
			// The manager starts as null, so the setup call below decides whether to join an
			// ambient transaction or open the provider on its own.
			TransactionManager transactionManager = null;
			TList<LineaPalet> rows = null;
			
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
				// The provider result is wrapped in a new TList, so callers always get a
				// TList<LineaPalet> whatever collection type the provider returns.
				rows = new TList<LineaPalet>(provider.LineaPaletProvider.GetByIdArticulo(transactionManager, _idArticulo));
				
			}
			catch(Exception error)
			{
				// The read is also rolled back on failure, so an ambient transaction that this
				// read joined is not left open after the error.
				this.HandleTransactionRollback(transactionManager);				
				// The exception is rethrown only when the layer policy says so. Otherwise it is
				// absorbed and the method returns null, so callers must treat null as a possible
				// failure rather than only as "no rows".
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
				
			// This is null when the exception policy absorbed an error, and the TList built above
			// otherwise.
			return rows;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IdSysPalet index.
		/// </summary>
		/// <param name="_idSysPalet"></param>
		/// <returns>TList&lt;LineaPalet&gt;</returns>
		public virtual TList<LineaPalet> GetByIdSysPalet(System.Int64 _idSysPalet)
		{
			TransactionManager transactionManager = null;
			TList<LineaPalet> rows = null;
			
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
				// Same pattern as GetByIdArticulo. The pallet id is passed through unchecked, so
				// an id with no lines gives whatever the provider returns for no match.
				rows = new TList<LineaPalet>(provider.LineaPaletProvider.GetByIdSysPalet(transactionManager, _idSysPalet));
				
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
				
			return rows;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>TList&lt;LineaPalet&gt;</returns>
		public virtual TList<LineaPalet> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TransactionManager transactionManager = null;
			TList<LineaPalet> rows = null;
			
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
				// Same pattern as GetByIdArticulo, filtered on the base-unit column.
				rows = new TList<LineaPalet>(provider.LineaPaletProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
				
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
				
			return rows;
		}
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
        /// <returns>Returns an instance of the Entity class.</returns>
		public override LineaPalet Get(LineaPaletKey key)
		{
			// This delegates to the single-column lookup, because the key's only field used here
			// is IdLineaPalet. Passing a null key throws before any datasource work starts.
			return GetByIdLineaPalet(key.IdLineaPalet);
		}				

		///<summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idLineaPalet"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual LineaPalet GetByIdLineaPalet(System.Int64 _idLineaPalet)
		{
			TransactionManager transactionManager = null;
			LineaPalet entity = null;
			
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
				// This is null when no row has this key and also when an absorbed exception
				// occurs. The two cases can't be told apart from the return value.
				entity = provider.LineaPaletProvider.GetByIdLineaPalet(transactionManager, _idLineaPalet);
				
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
				
			return entity;
		}				
		#region IEntityServiceModel Members

		/// <summary>
		/// Non-generic entry point for callers that work through IEntityServiceModel. It returns
		/// the same TList as GetAll.
		/// </summary>
		public System.Collections.IList Get()
		{
			return this.GetAll();	
		}

		/// <summary>
		/// Returns a new unsaved entity from AppService. Nothing is persisted until SaveEntity is
		/// called.
		/// </summary>
		public virtual Object Add()
		{
			return AppService.Create<LineaPalet>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that isn't a LineaPalet. Save
			// then reports the change to the sync service as "Update".
			this.Save((LineaPalet)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies. This path goes through Delete(LineaPalet), so the sync
			// service is told "Delete".
			return this.Delete((LineaPalet)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);	
		}

		/// <summary>
		/// Accepts a boxed long or anything whose ToString parses as a long. For example, the
		/// string "42" or a boxed int 42 both load row 42, while "abc" returns null without any
		/// query.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null at once, so no datasource call is made.
			if(key == null) return null;
			
			if(key is System.Int64) return GetByIdLineaPalet((System.Int64)key);
						
			System.Int64 p1;
			// The key's text form is parsed with the current culture, so surrounding spaces are
			// accepted but "4.2" is not.
			if(System.Int64.TryParse(key.ToString(), out p1)) return GetByIdLineaPalet((System.Int64)p1);

			return null;
		}
		
		/// <summary>
		/// The whereClause text becomes the filter expression as given. Its syntax is interpreted
		/// by the provider's Find, not checked here.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = new SqlFilterParameterCollection();
			sqlParams.FilterExpression = whereClause;
			return Find((IFilterParameterCollection)sqlParams, orderBy);
		}
		
		public System.Type GetEntityType()
		{
			return typeof(LineaPalet);
		}

		#endregion

		#region Custom Methods
		
		#region GetAll

		/// <summary>
		/// 	Gets All rows 
		/// </summary>
		/// <returns>TList&lt;LineaPalet&gt;</returns>
		public override TList<LineaPalet> GetAll()
		{
			TransactionManager transactionManager = null;
			TList<LineaPalet> tmp = null;
			
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);			
				tmp = provider.LineaPaletProvider.GetAll(transactionManager);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		#endregion
		
		#region Find Methods
		
		#region Find
	
		/// <summary>
		///	Returns rows meeting the whereclause condition from the provider.
		/// </summary>		
		/// <param name="whereClause">Specifies the conditions that rows must meet to be retrieved.</param>
		/// <returns>A TList&lt;LineaPalet&gt; class.</returns>
		public virtual TList<LineaPalet> Find(string whereClause)
		{
			// The cast depends on Search returning the TList that Find produces. A null result
			// from an absorbed error casts to null.
			return (TList<LineaPalet>)Search(whereClause, null);
		}

		/// <summary>
		///	Returns rows meeting the whereclause condition from the provider.
		/// </summary>	
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="parameters">
		/// 	<para>An <see cref="SqlFilterParameterCollection"/> instance that holds a list of <see cref="SqlFilterParameter"/> objects.</para>
		///		<para><code>
		///			SqlFilterParameterCollection sqlParams = new SqlFilterParameterCollection();
		///			sqlParams.Add(new SqlFilterParameter(ColumnNames.City, "LIKE", "%" + "Any City" + "%"));
		///			sqlParams.Add(new SqlFilterParameter(ColumnNames.Title, "LIKE", "%" + "Any Title" + "%"));
		///			sqlParams.Expression = "0 AND 1 OR 2";
		///			</code></para>		 
		///	</param>		
		/// <returns>A <see cref="TList&lt;LineaPalet&gt;"/> class.</returns>
		public virtual TList<LineaPalet> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		///	Returns rows meeting the whereclause condition from the provider.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="parameters">
		/// 	<para>An <see cref="SqlFilterParameterCollection"/> instance that holds a list of <see cref="SqlFilterParameter"/> objects.</para>
		///		<para><code>
		///			SqlFilterParameterCollection sqlParams = new SqlFilterParameterCollection();
		///			sqlParams.Add(new SqlFilterParameter(ColumnNames.City, "LIKE", "%" + "Any City" + "%"));
		///			sqlParams.Add(new SqlFilterParameter(ColumnNames.Title, "LIKE", "%" + "Any Title" + "%"));
		///			sqlParams.Expression = "0 AND 1 OR 2";
		///			</code></para>		 
		///	</param>		
		/// <returns>A <see cref="TList&lt;LineaPalet&gt;"/> class.</returns>
		public virtual TList<LineaPalet> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaPalet> tmp = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager,  out provider);			
				// Parameters and orderBy are handed to the provider unchanged, inside the same
				// transaction handling as the other reads.
				tmp = provider.LineaPaletProvider.Find(transactionManager, parameters, orderBy); 
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		#endregion
		
		#endregion

		#region Insert

		/// <summary>
		///  Inserts a LineaPalet object into datasource using a transaction.
		/// </summary>
		/// <remarks>This method will result in a database insert query execution.</remarks>
		/// <param name="entity">The <see cref="LineaPalet"/> instance to insert into datasource.</param>		
		public override bool Insert(LineaPalet entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// Unlike the reads, this overload reports whether a transaction was created here.
				// Only the creator commits, so when the call joins an ambient transaction the
				// outer owner decides the outcome.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);			
				// The provider insert runs first, so the entity passed to the sync service already
				// carries whatever the insert set on it.
				result = provider.LineaPaletProvider.Insert(transactionManager, entity);
                // Sync runs after the insert but before the commit. If it throws, the catch rolls
                // the insert back. When no ISyncService is registered, the "?." skips the report
                // and the insert still commits.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// The commit comes last, so a failure in either the insert or the sync call leaves
				// nothing committed by this method.
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			// This is false when the provider reports no insert, and also when the exception
			// policy absorbed an error.
			return result;
		}

		/// <summary>
		///  Inserts a list of <see cref="LineaPalet"/> objects into datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaPalet&gt;"/> object to insert into datasource.</param>		
		public virtual TList<LineaPalet> Insert(TList<LineaPalet> entityCollection)
		{						
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);	
				// The entities are copied into a List<EntityBase> before the provider call because
				// Sync takes that list type. The copy holds the same entity objects that were
				// passed in.
				List<EntityBase> entities = new List<EntityBase>();
				// The foreach cast throws if the collection contains a null or a non-EntityBase
				// item, and that happens before anything is inserted.
				foreach (EntityBase e in entityCollection) { entities.Add(e); }
				provider.LineaPaletProvider.Insert(transactionManager, entityCollection);
                // The whole batch is reported once as "Insert" after the provider call and before
                // the commit, so a sync failure rolls back every row in the batch.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			
			// The input collection is always returned, even after an absorbed error. The return
			// value therefore doesn't show whether the insert happened.
			return entityCollection;
		}
		
		#endregion

		#region Update

		/// <summary>
		/// 	Updates the given entity in the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="LineaPalet"/> instance to update  into datasource.</param>
		public override bool Update(LineaPalet entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				// The provider's result is kept, but the sync call below runs whatever that result
				// is.
				result =  provider.LineaPaletProvider.Update(transactionManager, entity);				
                // Sync comes before the commit for the same reason as in Insert. A throwing sync
                // service undoes the update when this method owns the transaction.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		}		
		
		/// <summary>
		/// 	Updates multiple new items in the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection"> The <see cref="TList&lt;LineaPalet&gt;"/> object to update.</param>
		public virtual TList<LineaPalet> Update(TList<LineaPalet> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();
				// This is a snapshot into the list type Sync expects. An empty collection still
				// reaches the provider and the sync service.
				foreach (EntityBase e in entityCollection) { entities.Add(e); }
				provider.LineaPaletProvider.Update(transactionManager, entityCollection);
                // The batch is reported once as "Update", after the provider call and before the
                // commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}			
			// The input collection is always returned, whatever happened to the update.
			return entityCollection;
					
        }		
		
		#endregion
		
		#region Save Methods
				
		/// <summary>
		/// 	Updates or inserts the given entity in the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="LineaPalet"/> instance to update  into datasource.</param>
		public override LineaPalet Save(LineaPalet entity)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				// The provider decides between insert and update for this entity.
				provider.LineaPaletProvider.Save(transactionManager, entity);				
                // The change is always reported as "Update", whichever operation the provider
                // performed. A sync service that needs to tell them apart can't rely on this
                // label.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			
			// The same instance is returned. Any values the provider set on it during the save are
			// visible to the caller.
			return entity;
		}		

		/// <summary>
		/// 	Saves multiple new items in the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection"> The <see cref="TList&lt;LineaPalet&gt;"/> object to update.</param>
		public virtual TList<LineaPalet> Save(TList<LineaPalet> entityCollection)
		{						
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();
				// The copy is made before the provider call, so Sync receives every entity that
				// was passed in.
				foreach (EntityBase e in entityCollection) { entities.Add(e); }
				provider.LineaPaletProvider.Save(transactionManager, entityCollection);
                // The batch is reported as "Update" regardless of the per-entity insert or update
                // choice.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);				
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
			
		#endregion
		
		#region Delete Methods
	
		/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="entity">The <see cref="LineaPalet"/> instance to delete from the DataSource.</param>
		public override bool Delete(LineaPalet entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				// The provider's result is kept, but the "Delete" report below is sent whatever
				// that result is.
				result = provider.LineaPaletProvider.Delete(transactionManager, entity);
                // Sync runs before the commit, so a failing sync service rolls back the delete
                // when this method created the transaction.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);
								
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			// This is false when nothing was deleted, and also when the exception policy absorbed
			// an error.
			return result;
		}
		
		
		
		/// <summary>
		/// 	Deletes a list of <see cref="LineaPalet"/> objects from the datasource
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="LineaPalet"/> objects.</param>
		public virtual TList<LineaPalet> Delete(TList<LineaPalet> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				// The copy is taken before the delete so that Sync still gets every passed entity
				// after the provider has processed the collection.
				foreach (EntityBase e in entityCollection) { entities.Add(e); }
				provider.LineaPaletProvider.Delete(transactionManager, entityCollection);				
                // The whole batch is reported once as "Delete", before the commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);								
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
	
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(LineaPaletKey key)
		{
			// Passing a null key throws before any transaction is set up.
			return Delete(key.IdLineaPalet);
		}		
		
		/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="_idLineaPalet"></param>
		public virtual bool Delete(long _idLineaPalet)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);				
				// Deletes by id alone. This path makes no sync call, unlike Delete(LineaPalet).
				result = provider.LineaPaletProvider.Delete(transactionManager, _idLineaPalet);
				// Only the creator of the transaction commits.
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			return result;
		}
		#endregion Delete Methods			

		#region DeepLoad Methods
		
		#region Custom Deep Loads
		#region DeepLoadByIdLineaPalet

		/// <summary>		
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />. 
		/// </summary>
		/// <remarks>
		/// 	Use this method to load a property collection 1 level down.  For example, 
		/// you can load Employee.VacationHistoryCollection by setting the type to <c>Employee</c> type.
		///		Or you can load the property collection 1 level down, and 2 levels down for
		/// all it's child property collections.  For example, if you specify the type as 
		/// <c>Employee</c> and DeepLoadType.IncludeChildren, <typeparam name="System.Type[]">Type[] { typeof(EmployeeDepartmentHistory) }</typeparam>
		/// the Employee Entity will get it's property collection EmployeeDepartmentHistoryCollection and
		/// for each EmployeeDepartmentHistory that are loaded, it's Department property will be set too.<br><br>.
		/// </remarks>
		///	<param name="_idLineaPalet">The primary key.</param>
		///	<param name="deep">If false we get the property to 1 level deep.  If true we get the property to 2 levels deep.</param>		
		///	<param name="deepLoadType">Deep Loading Types.</param>		
		/// <param name="childTypes">
		///		<para> Type: Subclasses of IEntity and IEntityCollection</para>
		/// 	<para> Dictates which child property types NOT to load</para>
		///		<para><c>Exclude</c> for all property types other than the types specified.</para>
		///		<para><c>ExcludePaging</c> for all property types other than the types specified.</para> 
		///		<para><c>Include</c> to load only the property types specified.</para> 
		///		<para><c>IncludeWithPaging</c> to load only the property types specified.</para>
		///		<para><c>IncludeChildren</c> for only the properties that are meant to be loaded in EntityGenerator (DeepLoadDepth2Method).</para> 
		///</param>
		public virtual LineaPalet DeepLoadByIdLineaPalet(System.Int64 _idLineaPalet, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			#region walk the tree
			
			// Reads whether an ambient transaction exists. The value is not used below.
			bool found = ConnectionScope.Current.HasTransaction;
			// The row is loaded first. A missing row, or an absorbed load error, returns null
			// without any deep load.
			LineaPalet entity = GetByIdLineaPalet(_idLineaPalet);
			if (entity != null)
			{
				// The deep load runs as a separate service call with its own transaction handling,
				// apart from the load above.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			#endregion
			
			return entity;
		}
 		#endregion

		
		#region DeepLoad By Type
				
		
		/// <summary>		
		/// Deep Loads the <see cref="LineaPalet"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		///	<param name="entity"><see cref="LineaPalet"/> instance</param>
		public virtual void DeepLoad(LineaPalet entity)
		{
			// Defaults: one level deep, IncludeChildren, and no child types listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>		
		/// Deep Loads the <see cref="LineaPalet"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		///	<param name="entity"><see cref="LineaPalet"/> instance</param>
		///	<param name="deep">Include all child and property collection objects with recursion.</param>
		public virtual void DeepLoad(LineaPalet entity, bool deep)
		{
			// Same defaults, with the caller choosing the depth.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		
		/// <summary>
		/// Deep Loads the <see cref="LineaPalet"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		///	<param name="entity"><see cref="LineaPalet"/> instance</param>
		///	<param name="deep">Include all child and property collection objects with recursion.</param>		
		///	<param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Inclusion Enumerations for Loading Property Collections of child Entities.
		///</param>
		/// <param name="childTypes">
		///		<para> Type: Subclasses of IEntity and IEntityCollection</para>
		/// 	<para> Dictates which child property types NOT to load</para>
		///		<para><c>Exclude</c> for all property types other than the types specified.</para>
		///		<para><c>ExcludePaging</c> for all property types other than the types specified.</para> 
		///		<para><c>Include</c> to load only the property types specified.</para> 
		///		<para><c>IncludeWithPaging</c> to load only the property types specified.</para> 
		///		<para><c>IncludeChildren</c> for only the properties that are meant to be loaded in EntityGenerator (DeepLoadDepth2Method).</para> 
		///</param>
		public virtual void DeepLoad(LineaPalet entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;	
					
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The entity is filled in place and nothing is returned. On an absorbed error the
				// entity may be only partly loaded.
				provider.LineaPaletProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}	
		}

		/// <summary>
		/// Deep Loads collection items of type <see cref="LineaPalet"/> with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		///	<param name="entityCollection"><see cref="TList&lt;LineaPalet&gt;"/> instance</param>
		public virtual void DeepLoad(TList<LineaPalet> entityCollection)
		{
			// Collection form of the one-level IncludeChildren default.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads collection items of type <see cref="LineaPalet"/> with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		///	<param name="entityCollection"><see cref="TList&lt;LineaPalet&gt;"/> instance</param>
		///	<param name="deep">Include all child and property collection objects with recursion.</param>
		public virtual void DeepLoad(TList<LineaPalet> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads collection items of type <see cref="LineaPalet"/> with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		///	<param name="entityCollection"><see cref="TList&lt;LineaPalet&gt;"/> instance</param>
		///	<param name="deep">Include all child and property collection objects with recursion.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Inclusion Enumerations for Loading Property Collections of child Entities.
		///</param>
		/// <param name="childTypes">
		///		<para> Type: Subclasses of IEntity and IEntityCollection</para>
		/// 	<para> Dictates which child property types NOT to load</para>
		///		<para><c>Exclude</c> for all property types other than the types specified.</para>
		///		<para><c>ExcludePaging</c> for all property types other than the types specified.</para> 
		///		<para><c>Include</c> to load only the property types specified.</para> 
		///		<para><c>IncludeWithPaging</c> to load only the property types specified.</para> 
		///		<para><c>IncludeChildren</c> for only the properties that are meant to be loaded in EntityGenerator (DeepLoadDepth2Method).</para> 
		///</param>
		public override void DeepLoad(TList<LineaPalet> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;		
					
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Each item in the collection is filled in place by the provider within one setup
				// of the transaction manager.
				provider.LineaPaletProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
		}

		#endregion

	
		#endregion "DeepLoad Methods"

		#region DeepSave Methods

		#region DeepSaveByType
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaPalet object with criteria based of the child 
		/// Entity property.
		/// </summary>
		///	<param name="entity"><see cref="LineaPalet"/> instance</param>
		public override bool DeepSave(LineaPalet entity)
		{
			// Saves the graph with the IncludeChildren default and no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaPalet object with criteria based of the child 
		/// Entity property.
		/// </summary>
		///	<param name="entity"><see cref="LineaPalet"/> instance</param>
		/// <param name="deepSaveType">
		/// Inclusion Enumerations Type for Saving Property Collections of child Entities (IEntity or TList&lt;Entity&gt;).
		/// </param>
		/// <param name="childTypes">
		///		<para> Type: Subclasses of IEntity and IEntityCollection </para>
		///		<para><c>Exclude</c> to include all child Entities other than the types specified.</para>
		///		<para><c>Include</c> to only load the child Entities of the types specified.</para>
		///		<para><c>IncludeChildren</c> for only the properties that are meant to be loaded in EntityGenerator (DeepSaveDepth2Method).</para>
		/// </param>
		public override bool DeepSave(LineaPalet entity, DeepSaveType deepSaveType, params Type[] childTypes )
		{		
			bool result = false;
			bool bCreatedTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;	
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				// Deep saves make no sync call, so changes written through this path reach the
				// sync service only if the provider reports them.
				result = provider.LineaPaletProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Only the creator commits, so an outer transaction can still roll back the whole
				// graph.
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			
			// This is false both when the provider reports failure and when an error was absorbed.
			return result;
		}
		
		#endregion

		#region DeepSaveByTypeCollection

		
		/// <summary>
		/// Deep Save collection items of type <see cref="LineaPalet"/> with the entire object graph of the LineaPalet object with criteria based of the child 
		/// Entity property.
		/// </summary>
		///	<param name="entityCollection"><see cref="LineaPalet"/> collection instance</param>
		public virtual bool DeepSave(TList<LineaPalet> entityCollection)
		{
			// Collection form using the IncludeChildren default.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);	
		}
		/// <summary>
		/// Deep Save collection items of type <see cref="LineaPalet"/> with the entire object graph of the LineaPalet object with criteria based of the child 
		/// Entity property.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaPalet"/> collection instance</param>
		/// <param name="deepSaveType">
		/// Inclusion Enumerations Type for Saving Property Collections of child Entities (IEntity or TList&lt;Entity&gt;).
		/// </param>
		/// <param name="childTypes">
		///		<para> Type: Subclasses of IEntity and IEntityCollection </para>
		///		<para><c>Exclude</c> to include all child Entities other than the types specified.</para>
		///		<para><c>Include</c> to only load the child Entities of the types specified.</para>
		///		<para><c>IncludeChildren</c> for only the properties that are meant to be loaded in EntityGenerator (DeepSaveDepth2Method).</para>
		/// </param>
		public override bool DeepSave(TList<LineaPalet> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes )
		{
			bool result = false;
			bool bCreatedTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;	
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				// The whole collection is saved under one transaction, so a failure on any item
				// rolls back the items before it when this method owns the transaction.
				result = provider.LineaPaletProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception error)
			{
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(error, ServiceBaseCore<LineaPalet, LineaPaletKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		#endregion	
		
		#endregion "DeepSave Methods"

		#endregion		
		#endregion Custom Methods
	}		
	#endregion LineaPaletServiceBase
}

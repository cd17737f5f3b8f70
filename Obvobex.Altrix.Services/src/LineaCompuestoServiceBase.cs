namespace Obvobex.Altrix.Services
{
	#region Using Directives

	

	using System;	
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Data.SqlTypes;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;	

	#endregion
	
	/// <summary>
	/// This class is the base class for any service implementation.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public partial class LineaCompuestoServiceBase : ServiceBase<LineaCompuesto, LineaCompuestoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{		
	
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the LineaCompuestoServiceBase class.
		///</summary>
		public LineaCompuestoServiceBase(): base()
		{
		}		
		
		#endregion Constructors

		#region Factory Methods
		
		/// <summary> 
		/// Factory method to create an object of type LineaCompuesto
		/// </summary>
		/// <returns>The newly created <see cref="LineaCompuesto"/> object.</returns>
		public static LineaCompuesto CreateLineaCompuesto(long _idLineaComponente, string _idArticulo, string _idArticuloComponente, decimal _unidades, string _idUnidadBase, decimal _precioCoste, decimal _precioVenta, string _idMoneda, string _idUnidadPrecio, string _observaciones)
		{
			// The factory only fills the fields and does not save. IdLineaComponente is set from
			// the argument, so the caller chooses the id.
			LineaCompuesto newLineaCompuesto = new LineaCompuesto();		
			newLineaCompuesto.IdLineaComponente = _idLineaComponente;
			newLineaCompuesto.IdArticulo = _idArticulo;
			newLineaCompuesto.IdArticuloComponente = _idArticuloComponente;
			newLineaCompuesto.Unidades = _unidades;
			newLineaCompuesto.IdUnidadBase = _idUnidadBase;
			newLineaCompuesto.PrecioCoste = _precioCoste;
			newLineaCompuesto.PrecioVenta = _precioVenta;
			newLineaCompuesto.IdMoneda = _idMoneda;
			newLineaCompuesto.IdUnidadPrecio = _idUnidadPrecio;
			newLineaCompuesto.Observaciones = _observaciones;
			return newLineaCompuesto;
		}		

		#endregion Factory Methods
		
		#region Get By Index Methods

		/// <summary>
		///	Gets rows from the datasource based on the IX_LineasComponente_IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of LineaCompuesto objects.</returns>
		public virtual TList<LineaCompuesto> GetByIdArticulo(string _idArticulo)
		{
			TList<LineaCompuesto> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try 
			{			
				// With a null manager, HandleTransactionAndProviderSetup supplies the manager and
				// provider for this call. Reads use the overload without performCreateConnection,
				// so they never commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// The provider result is wrapped in a fresh TList through its IList constructor.
				// The returned list is a new container over the fetched rows, and adding or
				// removing items does not touch the provider's list.
				returnValue = new TList<LineaCompuesto>((IList)SqlProvider.LineaCompuestoProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception exception)
			{
				// Any failure rolls back first and then asks the exception policy whether to
				// rethrow. When the policy swallows the error, the method returns the value it
				// started with, here null, so callers cannot tell a failed lookup from a rethrown
				// one unless the policy rethrows.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return returnValue;				
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineasComponente_IdArticuloComponente index.
		/// </summary>
		/// <param name="_idArticuloComponente"></param>
		/// <returns>Returns a typed collection of LineaCompuesto objects.</returns>
		public virtual TList<LineaCompuesto> GetByIdArticuloComponente(string _idArticuloComponente)
		{
			TList<LineaCompuesto> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				returnValue = new TList<LineaCompuesto>((IList)SqlProvider.LineaCompuestoProvider.GetByIdArticuloComponente(transactionManager, _idArticuloComponente));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return returnValue;				
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineasComponente_IdMoneda index.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of LineaCompuesto objects.</returns>
		public virtual TList<LineaCompuesto> GetByIdMoneda(string _idMoneda)
		{
			TList<LineaCompuesto> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				returnValue = new TList<LineaCompuesto>((IList)SqlProvider.LineaCompuestoProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return returnValue;				
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineasComponente_IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of LineaCompuesto objects.</returns>
		public virtual TList<LineaCompuesto> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<LineaCompuesto> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				returnValue = new TList<LineaCompuesto>((IList)SqlProvider.LineaCompuestoProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return returnValue;				
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_LineasComponente_IdUnidadPrecio index.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of LineaCompuesto objects.</returns>
		public virtual TList<LineaCompuesto> GetByIdUnidadPrecio(string _idUnidadPrecio)
		{
			TList<LineaCompuesto> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				returnValue = new TList<LineaCompuesto>((IList)SqlProvider.LineaCompuestoProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return returnValue;				
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_LineasComponente index.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns the row corresponding to the key.</returns>
		public override LineaCompuesto Get(LineaCompuestoKey key)
		{
			// Lookup by key uses only IdLineaComponente and goes through the single-row method. It
			// returns null when no row has that id.
			return GetByIdLineaComponente(key.IdLineaComponente);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the UX_LineasComponente_IdArticulo_IdArticuloComponente index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idArticuloComponente"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineaCompuesto"/> class.</returns>
		public virtual LineaCompuesto GetByIdArticuloIdArticuloComponente(string _idArticulo, string _idArticuloComponente)
		{
			LineaCompuesto returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// The pair of article and component is backed by a unique index, so at most one
				// line is returned. The result is null when the component is not part of that
				// article.
				returnValue = SqlProvider.LineaCompuestoProvider.GetByIdArticuloIdArticuloComponente(transactionManager, _idArticulo, _idArticuloComponente);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return returnValue;				
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the UX_LineasComponente_IdLineaComponente index.
		/// </summary>
		/// <param name="_idLineaComponente"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineaCompuesto"/> class.</returns>
		public virtual LineaCompuesto GetByIdLineaComponente(long _idLineaComponente)
		{
			LineaCompuesto returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// At most one row per id is returned, and null means there is no such line.
				returnValue = SqlProvider.LineaCompuestoProvider.GetByIdLineaComponente(transactionManager, _idLineaComponente);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return returnValue;				
		}		
		
		#endregion
		
		#region IEntityService Members
		
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// The instance is only created through AppService and is not persisted until
			// SaveEntity or Save is called.
			return AppService.Create<LineaCompuesto>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a LineaCompuesto,
			// before any connection is opened.
			Save((LineaCompuesto)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return Delete((LineaCompuesto)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// Cancel hands the instance back to AppService and does not touch the database.
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without opening a connection.
			if (key == null)
				return null;
			// A boxed long is used directly. Any other non-null key is turned into text and
			// parsed, so the string "42" and an int 42 both reach GetByIdLineaComponente(42).
			// Anything that does not parse as a long, such as "abc" or a value beyond the long
			// range, gives null instead of throwing.
			if (key is long)
				return GetByIdLineaComponente((long)key);
			long id;
			if (long.TryParse(key.ToString(), out id))
				return GetByIdLineaComponente(id);
			return null;
		}
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is handed over as a raw filter expression with no parameters.
			// Callers must pass text that the provider's filter syntax accepts. A null orderBy
			// leaves the sort to the provider.
			SqlFilterParameterCollection filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;
			return Find(filter, orderBy);
		}
		
		public System.Type GetEntityType()
		{
			return typeof(LineaCompuesto);
		}
		
		#endregion IEntityService Members
		
		#region Find Methods

		/// <summary>
		///	Returns all rows from the LineasComponente table. 
		/// </summary>
		/// <returns>Returns a typed collection of LineaCompuesto objects.</returns>
		public override TList<LineaCompuesto> GetAll() 
		{
			TList<LineaCompuesto> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// The whole table is returned in one call with no paging.
				returnValue = SqlProvider.LineaCompuestoProvider.GetAll(transactionManager);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return returnValue;						
		}

		/// <summary>
		///	Returns all rows from the LineasComponente table that match the criteria 'WHERE CLAUSE'. 
		/// </summary>
		/// <returns>Returns a typed collection of LineaCompuesto objects.</returns>
		public virtual TList<LineaCompuesto> Find(string whereClause)
		{
			// The cast holds because Search returns the result of Find(filter, orderBy), which is
			// a TList<LineaCompuesto>. If Find swallows an exception and returns null, the cast of
			// null also yields null.
			return (TList<LineaCompuesto>)Search(whereClause, null);
		}


		/// <summary>
		///	Returns all rows from the LineasComponente table that match the given filter parameters. 
		/// </summary>
		/// <returns>Returns a typed collection of LineaCompuesto objects.</returns>
		public virtual TList<LineaCompuesto> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///	Returns all rows from the LineasComponente table that match the given filter parameters, sorted. 
		/// </summary>
		/// <returns>Returns a typed collection of LineaCompuesto objects.</returns>
		public virtual TList<LineaCompuesto> Find(IFilterParameterCollection parameters, string orderBy) 
		{					
			TransactionManager transactionManager = null;
			TList<LineaCompuesto> returnValue = null;
			SqlNetTiersProvider SqlProvider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// A null orderBy is passed through unchanged.
				returnValue = SqlProvider.LineaCompuestoProvider.Find(transactionManager, parameters, orderBy);	
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return returnValue;
			
		}
		
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a <see cref="LineaCompuesto"/> instance into the database.
		/// </summary>
		/// <param name="entity">A <see cref="LineaCompuesto"/> instance.</param>
		/// <returns>true on success; otherwise, false.</returns>
		/// <remarks>Insert an entity to the database.</remarks>
		public override bool Insert(LineaCompuesto entity)
		{
			bool bResult = false;
			  
			// Open database connection.
			bool performCreateConnection;
			TransactionManager transactionManager = null;
            		
			try
			{
				SqlNetTiersProvider SqlProvider;
				// performCreateConnection records whether this call opened the connection and
				// transaction itself. HandleTransactionCommit takes it, so a call that joined an
				// outer transaction leaves the commit to its owner.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out performCreateConnection, out SqlProvider);
				   
				bResult = SqlProvider.LineaCompuestoProvider.Insert(transactionManager, entity);
				
				// Sync runs after the provider write but before the commit, and inside the try. If
				// Sync throws, the catch rolls the insert back, so the row and its sync record
				// succeed or fail together. When no ISyncService is registered, the
				// null-conditional call skips synchronisation and the insert still commits.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
  
				// commit transaction
				this.HandleTransactionCommit(transactionManager, performCreateConnection);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}

			// This is false when the provider reports no insert or when the policy swallows an
			// exception.
			return bResult;
		}
		
		///<summary>
		/// Inserts multiple rows into the database using a transaction.
		/// </summary>
		/// <param name="entityCollection">A <see cref="LineaCompuesto"/> instance.</param>
		/// <returns>true on success; otherwise, false.</returns>
		public virtual TList<LineaCompuesto> Insert(TList<LineaCompuesto> entityCollection)
		{
			bool performCreateConnection;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out performCreateConnection, out SqlProvider);
				// The entities are copied into a List<EntityBase> before the provider call because
				// Sync takes a base-typed list and TList<LineaCompuesto> is not that type. The
				// list holds the same objects, so the sync service sees any state the provider
				// sets on them during the insert.
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (LineaCompuesto entity in entityCollection)
					{
						changedEntities.Add(entity);
					}
				
				SqlProvider.LineaCompuestoProvider.Insert(transactionManager, entityCollection);
				
				// The whole batch is reported in one Sync call after the batch write and before
				// the commit. A sync failure rolls back every row in the collection, not only the
				// last one.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(changedEntities, "Insert");
  
				// commit transaction
				this.HandleTransactionCommit(transactionManager, performCreateConnection);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, even if the batch failed and the policy
			// swallowed the error. Callers cannot use the return value to detect failure.
			return entityCollection;
		} 
		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		///	Updates an existing row in the datasource with the primary keys of the LineasComponente table. 
		/// </summary>
		/// <param name="entity">A <see cref="LineaCompuesto"/> instance.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public override bool Update(LineaCompuesto entity)
		{
			bool bResult = false;
			bool performCreateConnection;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out performCreateConnection, out SqlProvider);

				bResult = SqlProvider.LineaCompuestoProvider.Update(transactionManager, entity);
				
				// Reported as "Update" inside the same transaction as the write, so an exception
				// from Sync undoes the update.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
  
				// commit transaction
				this.HandleTransactionCommit(transactionManager, performCreateConnection);
			}
			catch(Exception exception)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return bResult;
		}
		
		///<summary>
		/// Updates multiple rows into the database using a transaction.
		/// </summary>
		/// <param name="entityCollection">A <see cref="LineaCompuesto"/> instance.</param>
		/// <returns>true on success; otherwise, false.</returns>
		public virtual TList<LineaCompuesto> Update(TList<LineaCompuesto> entityCollection)
		{
			bool performCreateConnection;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out performCreateConnection, out SqlProvider);
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (LineaCompuesto entity in entityCollection)
					{
						changedEntities.Add(entity);
					}
				
				// All rows are written through one transaction manager, so a failure partway
				// through leaves none of them committed.
				SqlProvider.LineaCompuestoProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(changedEntities, "Update");
  
				// commit transaction
				this.HandleTransactionCommit(transactionManager, performCreateConnection);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion		
		
		#region Save Method
		
		///<summary>
		/// Saves a row to the database using a transaction.
		/// </summary>
		/// <param name="entity">A <see cref="LineaCompuesto"/> instance.</param>
		/// <remarks>
		///	<see cref="Insert(LineaCompuesto entity)"/>
		///	<see cref="Update(LineaCompuesto entity)"/>
		/// </remarks>
		/// <returns>An instance of the <see cref="LineaCompuesto"/> class.</returns>
		public override LineaCompuesto Save(LineaCompuesto entity)
		{
			bool performCreateConnection;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out performCreateConnection, out SqlProvider);
				SqlProvider.LineaCompuestoProvider.Save(transactionManager, entity);
				
				// Save reports the entity as "Update" whether the provider inserted or updated it.
				// The sync step runs before the commit, so a failing sync rolls the save back.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
  
				// commit transaction
				this.HandleTransactionCommit(transactionManager, performCreateConnection);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			// The entity passed in is returned. Any values the provider set on it during the save
			// stay on this object.
			return entity;
		} 
		
		///<summary>
		/// Saves multiple rows into the database using a transaction.
		/// </summary>
		/// <param name="entityCollection">A <see cref="LineaCompuesto"/> instance.</param>
		/// <returns>true on success; otherwise, false.</returns>
		public virtual TList<LineaCompuesto> Save(TList<LineaCompuesto> entityCollection)
		{
			bool performCreateConnection;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out performCreateConnection, out SqlProvider);
				
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (LineaCompuesto entity in entityCollection)
					{
						changedEntities.Add(entity);
					}
				
				// The provider decides per entity whether to insert, update or delete. The sync
				// call below labels the whole batch "Update".
				SqlProvider.LineaCompuestoProvider.Save(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(changedEntities, "Update");
  
				// commit transaction
				this.HandleTransactionCommit(transactionManager, performCreateConnection);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		} 
		
		#endregion								
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the LineasComponente table.
		/// </summary>
		/// <param name="entity">A <see cref="LineaCompuesto"/> instance.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(LineaCompuesto entity)
		{
			bool bResult = false;
			bool performCreateConnection;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out performCreateConnection, out SqlProvider);

				bResult = SqlProvider.LineaCompuestoProvider.Delete(transactionManager, entity);
				
				// The entity is reported as "Delete" after the row is removed but before the
				// commit. The entity object is still passed in full, so the sync service can read
				// its fields.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
  
				// commit transaction
				this.HandleTransactionCommit(transactionManager, performCreateConnection);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return bResult;
		}
		
		///<summary>
		/// Deletes multiple rows into the database using a transaction.
		/// </summary>
		/// <param name="entityCollection">A <see cref="LineaCompuesto"/> instance.</param>
		/// <returns>true on success; otherwise, false.</returns>
		public virtual TList<LineaCompuesto> Delete(TList<LineaCompuesto> entityCollection)
		{
			bool performCreateConnection;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out performCreateConnection, out SqlProvider);
				
				List<EntityBase> changedEntities = new List<EntityBase>();
				foreach (LineaCompuesto entity in entityCollection)
					{
						changedEntities.Add(entity);
					}
				
				// The rows are deleted as one batch, and the snapshot above keeps the entities
				// available for the sync report afterwards.
				SqlProvider.LineaCompuestoProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(changedEntities, "Delete");
  
				// commit transaction
				this.HandleTransactionCommit(transactionManager, performCreateConnection);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		} 

        /// <summary>
        /// Deletes a row from the LineasComponente table. 
        /// </summary>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(LineaCompuestoKey key)
        {
            // Only IdLineaComponente from the key is used. Deletion goes through the id overload,
            // so no sync record is produced on this path.
            return Delete(key.IdLineaComponente);
        }

		/// <summary>
		/// Deletes a row from the LineasComponente table. 
		/// </summary>
		/// <param name="_idLineaComponente"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idLineaComponente)
		{
			bool returnValue = false;
			bool performCreateConnection;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out performCreateConnection, out SqlProvider);
				// This overload deletes by id alone and makes no Sync call, unlike
				// Delete(LineaCompuesto).
				returnValue = SqlProvider.LineaCompuestoProvider.Delete(transactionManager, _idLineaComponente);
				
				// commit transaction
				this.HandleTransactionCommit(transactionManager, performCreateConnection);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}	
		
		#endregion
		
		#region DeepLoad By Index Methods
		
		///<summary>
		/// Deep Loads the <see name="IEntity"/> object with criteria by IX_LineasComponente_IdArticulo_IdArticuloComponente index..
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idArticuloComponente"></param>
		/// <param name="deep">A flag noting if a deep load should occur</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> enumeration to use for loading child types.</param>
		/// <param name="childTypes">Only applies if <see cref="DeepLoadType.IncludeChildren"/> is passed for the deepLoadType parameter. Array of types that represent the properties on the entity to exclude from the <see cref="ITransactionManager"/> "enableHierarchicalUpdate" call.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineaCompuesto"/> class.</returns>
		public virtual LineaCompuesto DeepLoadByIdArticuloIdArticuloComponente(string _idArticulo, string _idArticuloComponente, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// When no line matches, null is returned and no deep load is attempted.
			LineaCompuesto returnValue = GetByIdArticuloIdArticuloComponente(_idArticulo, _idArticuloComponente);
			if (returnValue != null)
			{
				// The deep load opens its own provider setup, separate from the lookup above. The
				// two steps are not guaranteed to share a transaction unless an outer one is
				// active.
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}
		
		///<summary>
		/// Deep Loads the <see name="IEntity"/> object with criteria by UX_LineasComponente_IdLineaComponente index..
		/// </summary>
		/// <param name="_idLineaComponente"></param>
		/// <param name="deep">A flag noting if a deep load should occur</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> enumeration to use for loading child types.</param>
		/// <param name="childTypes">Only applies if <see cref="DeepLoadType.IncludeChildren"/> is passed for the deepLoadType parameter. Array of types that represent the properties on the entity to exclude from the <see cref="ITransactionManager"/> "enableHierarchicalUpdate" call.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineaCompuesto"/> class.</returns>
		public virtual LineaCompuesto DeepLoadByIdLineaComponente(long _idLineaComponente, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// A missing id gives null and skips the deep load.
			LineaCompuesto returnValue = GetByIdLineaComponente(_idLineaComponente);
			if (returnValue != null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}
		#endregion

		#region DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaCompuesto"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaCompuesto"/> object to load.</param>
		public virtual void DeepLoad(LineaCompuesto entity)
		{
			// deep is false with IncludeChildren and an empty type list, so only the entity's
			// direct children are loaded and none are excluded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		///<summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaCompuesto"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaCompuesto"/> object to load.</param>
		/// <param name="deep">A flag noting if a deep load should occur</param>
		public virtual void DeepLoad(LineaCompuesto entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		///<summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaCompuesto"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaCompuesto"/> object to load.</param>
		/// <param name="deep">A flag noting if a deep load should occur</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> enumeration to use for loading child types.</param>
		/// <param name="childTypes">Only applies if <see cref="DeepLoadType.IncludeChildren"/> is passed for the deepLoadType parameter. Array of types that represent the properties on the entity to exclude from the <see cref="ITransactionManager"/> "enableHierarchicalUpdate" call.</param> 
		public virtual void DeepLoad(LineaCompuesto entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// Loading makes no sync call and never commits. A failure still rolls back a
				// transaction opened here.
				SqlProvider.LineaCompuestoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
		}

		///<summary>
		/// Deep Loads the <see cref="TList'1"/> object.
		/// </summary>
		/// <param name="entity"><see cref="TList'1"/> object to load.</param>
		public virtual void DeepLoad(TList<LineaCompuesto> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		///<summary>
		/// Deep Loads the <see cref="TList'1"/> object.
		/// </summary>
		/// <param name="entity"><see cref="TList'1"/> object to load.</param>
		/// <param name="deep">A flag noting if a deep load should occur</param>
		public virtual void DeepLoad(TList<LineaCompuesto> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		///<summary>
		/// Deep Loads the <see cref="TList'1"/> object.
		/// </summary>
		/// <param name="entity"><see cref="TList'1"/> object to load.</param>
		/// <param name="deep">A flag noting if a deep load should occur</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> enumeration to use for loading child types.</param>
		/// <param name="childTypes">Only applies if <see cref="DeepLoadType.IncludeChildren"/> is passed for the deepLoadType parameter. Array of types that represent the properties on the entity to exclude from the <see cref="ITransactionManager"/> "enableHierarchicalUpdate" call.</param>
		public override void DeepLoad(TList<LineaCompuesto> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider SqlProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// The collection is loaded in one provider call. An empty collection does nothing.
				SqlProvider.LineaCompuestoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the LineaCompuesto object with criteria based of a list of property name strings (<see cref="Obvobex.Altrix.Model.LineaCompuestoColumn"/> class).
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaCompuesto instance</param>
		public override bool DeepSave(LineaCompuesto entity) 
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Save the entire object graph of the LineaCompuesto object with criteria based of a list of property name strings (<see cref="Obvobex.Altrix.Model.LineaCompuestoColumn"/> class).
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaCompuesto instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> enumeration to use for loading child types.</param>
		/// <param name="childTypes">Type array to exclude from deep saving.</param>
		public override bool DeepSave(LineaCompuesto entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			bool returnResult = false;
			
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				// Open the connection and begin a transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out SqlProvider);

				// Deep Save the entire graph
				returnResult = SqlProvider.LineaCompuestoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commit the transaction
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			// This is false if the provider reports failure or the policy swallows an exception.
			return returnResult;
		}
		
		/// <summary>
		/// Save all changes in the collection to the data source
		/// </summary>
		public virtual bool DeepSave(TList<LineaCompuesto> entityCollection) 
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Deep Save the entire object graph of the LineaCompuesto object with criteria based of a list of property name strings (<see cref="Obvobex.Altrix.Model.LineaCompuestoColumn"/> class).
		/// </summary>
		/// <param name="entityCollection">An collection of type 'LineaCompuesto' instances</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> enumeration to use for loading child types.</param>
		/// <param name="childTypes">Type array to exclude from deep saving.</param>
		public override bool DeepSave(TList<LineaCompuesto> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool useTransaction = false;
			bool returnResult = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				// Open the connection and begin a transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out SqlProvider);

				// Save each entity in the list
				returnResult = SqlProvider.LineaCompuestoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Commit the transaction
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return returnResult;
		}		
		#endregion
	} // end class
} // end namespace

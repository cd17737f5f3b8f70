using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
//
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An object representation of the 'PROGRAMACION_COMANDO' table.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class ProgramacionComandoServiceBase : ServiceBase<ProgramacionComando, ProgramacionComandoKey>, IEntityServiceModel
	{
	
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the ProgramacionComandoServiceBase class.
		/// </summary>
		public ProgramacionComandoServiceBase() : base()
		{
		}
	#endregion Constructors
	
		#region CreateProgramacionComando Methods
		/// <summary>
		/// Creates a new ProgramacionComando object and 
		/// also initializes the Key property to a newly created key.
		/// </summary>
		/// <returns>A new ProgramacionComando object.</returns>
		public static ProgramacionComando CreateProgramacionComando(long _idComandoProgramado, int _idProgramacion)
		{
			ProgramacionComando item = new ProgramacionComando();
			item.IdComandoProgramado = _idComandoProgramado;
			item.IdProgramacion = _idProgramacion;
			return item;
		}


		#endregion CreateProgramacionComando Methods

		#region GetByIdComandoProgramado Methods

		/// <summary>
		///	Gets List&lt;ProgramacionComando&gt; objects from the datasource by IdComandoProgramado column.
		/// </summary>
		/// <remarks>
		/// Gets rows from the datasource based on the IdComandoProgramado index.
		/// </remarks>
		/// <param name="_idComandoProgramado"></param>
		/// <returns>Returns a List of ProgramacionComando class objects.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public virtual TList<ProgramacionComando> GetByIdComandoProgramado(long _idComandoProgramado)
		{
			TList<ProgramacionComando> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// This overload does not return an ownership flag and no commit follows, so reads
				// never commit. On failure only the rollback runs.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				list = new TList<ProgramacionComando>(provider.ProgramacionComandoProvider.GetByIdComandoProgramado(transactionManager, _idComandoProgramado));
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				// When the exception policy handles the error and does not ask for a rethrow,
				// control falls through and the method returns null instead of a list.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}

		#endregion GetByIdComandoProgramado Methods

		#region GetByIdProgramacion Methods

		/// <summary>
		///	Gets List&lt;ProgramacionComando&gt; objects from the datasource by IdProgramacion column.
		/// </summary>
		/// <remarks>
		/// Gets rows from the datasource based on the IdProgramacion index.
		/// </remarks>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns a List of ProgramacionComando class objects.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public virtual TList<ProgramacionComando> GetByIdProgramacion(int _idProgramacion)
		{
			TList<ProgramacionComando> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				list = new TList<ProgramacionComando>(provider.ProgramacionComandoProvider.GetByIdProgramacion(transactionManager, _idProgramacion));
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				// When the policy swallows the error, the method returns null, not an empty list.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}

		#endregion GetByIdProgramacion Methods

		#region Get By Index Methods

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>A <see cref="ProgramacionComando"/> object.</returns>
		public override ProgramacionComando Get(ProgramacionComandoKey key)
		{
			// The composite key is split into its two parts. A null key throws here before any
			// transaction is set up.
			return GetByIdComandoProgramadoIdProgramacion(key.IdComandoProgramado, key.IdProgramacion );
		}

		#region GetByIdComandoProgramadoIdProgramacion

		/// <summary>
		///	Gets a ProgramacionComando object from the datasource by IdComandoProgramado and IdProgramacion index.
		/// </summary>
		/// <remarks>
		/// Gets rows from the datasource based on the IdComandoProgramado and IdProgramacion index.
		/// </remarks>
		/// <param name="_idComandoProgramado"></param>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns a ProgramacionComando class object.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public virtual ProgramacionComando GetByIdComandoProgramadoIdProgramacion(long _idComandoProgramado, int _idProgramacion)
		{
			ProgramacionComando entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{	transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Returns null when no row has this pair of keys.
				// DeepLoadByIdComandoProgramadoIdProgramacion relies on that null to stop early.
				entity = provider.ProgramacionComandoProvider.GetByIdComandoProgramadoIdProgramacion(transactionManager, _idComandoProgramado, _idProgramacion);

			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		#endregion

		#endregion

		/// <summary>
		/// This method wrap the 'GetAll' method.	
		/// </summary>
		/// <returns>Returns a IList object.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>					
		public IList Get()
		{
			// Returns the same TList that GetAll gives. That is null if the exception policy
			// swallowed an error.
			return GetAll();
		}

		/// <summary>
		/// Creates a new ProgramacionComando instance.	
		/// </summary>
		/// <returns>Returns a <see cref="ProgramacionComando"/> object.</returns>
		public virtual object Add()
		{
			return AppService.Create<ProgramacionComando>();
		}

		/// <summary>
		/// This method wrap the 'Save/Update' method.	
		/// </summary>
		/// <param name="entity">A <see cref="ProgramacionComando"/> object.</param>			
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>					
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// ProgramacionComando. That happens before any transaction starts.
			this.Save((ProgramacionComando)entity);
		}

		/// <summary>
		/// This method wrap the 'Delete' method.
		/// </summary>
		/// <remarks>
		/// Deletes a row from the DataSource.
		/// </remarks>
		/// <param name="entity">A <see cref="ProgramacionComando"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public  bool DeleteEntity(object entity)
		{	
			// Same cast rule as SaveEntity. The call reaches the entity Delete, so a sync notice
			// is sent.
			return this.Delete((ProgramacionComando) entity);
		}
		
		/// <summary>
		/// This method wrap the '<see cref="Obvobex.Altrix.Data.IService.Cancel"/>' method.					
		/// </summary>
		/// <remarks>Use this method only to discard a 'Add' operation if the object is going to be released from memory.</remarks>
		/// <param name="entity">A <see cref="ProgramacionComando"/> object.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// 	This method wrap the 'GetByIdComandoProgramadoIdProgramacion' method.
		/// </summary>	
		/// <param name="key">An array with the key values.</param>						
		/// <returns>Returns a ProgramacionComando object.</returns>
		public object GetByPrimaryKey(object key) 
		{
			// A null key returns null without touching the datasource.
			if (key == null) return null;
			// The key must be an object array whose items match the two parameters of
			// GetByIdComandoProgramadoIdProgramacion in order, a long then an int. Any failure to
			// bind or invoke, including a wrong count or type, is swallowed and gives null, so a
			// bad key looks the same as a missing row.
			try{return this.GetType().InvokeMember("GetByIdComandoProgramadoIdProgramacion",BindingFlags.Default | BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, this, (object[])key);}catch{return null;}
		}
        
       	/// <summary>
		///		Finds rows in the DataSource that match the specified Where clause.
		/// </summary>
		/// <param name="whereClause">Specifies the Where clause to append to the select statement.</param>
		/// <param name="orderBy">Specifies the field(s) and sort direction (ASC|DESC) to order the results by, in the form "field1 [ASC|DESC], field2 [ASC|DESC]".</param>
        /// <returns>Returns a List of ProgramacionComando class objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			// The where clause is passed through as text, with no parameters, straight into the
			// filter expression.
			filters.FilterExpression = whereClause;
			return Find(filters, orderBy);
		}

		/// <summary>
		/// 	Type of entity
		/// </summary>
		/// <returns>Type of the Entity</returns> 
		public Type GetEntityType()
		{
			return typeof(ProgramacionComando);
		}

	#region GetAll Methods

		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a List of ProgramacionComando class objects.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public override TList<ProgramacionComando> GetAll()
		{
			TList<ProgramacionComando> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				list = provider.ProgramacionComandoProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}

	#endregion

	#region Find

		/// <summary>
		///	Finds rows in the datasource that match the specified criteria. The table is searched using the specified where clause.
		/// </summary>
		/// <param name="whereClause">An expression that represents SQL Query where clause. For example use ColumnName = 'value'.</param>
		/// <returns>Returns a List of ProgramacionComando class objects.</returns>
		public virtual TList<ProgramacionComando> Find(string whereClause)
		{
			// The cast works only because Search returns the TList from Find. If the policy
			// swallows an error, this returns null.
			return (TList<ProgramacionComando>)Search(whereClause, null);
		}

		/// <summary>
		///	Finds rows in the datasource that match the specified criteria.
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection that represents parameters to use for the select, update, or delete.</param>
		/// <returns>Returns a List of ProgramacionComando class objects.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public virtual TList<ProgramacionComando> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///	Finds rows in the datasource that match the specified criteria. 
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection that represents parameters to use for the select, update, or delete.</param>
		/// <param name="orderBy">Specifies the field(s) and sort direction (ASC|DESC) to order the results by, in the form "field1 [ASC|DESC], field2 [ASC|DESC]".</param>
		/// <returns>Returns a List of ProgramacionComando class objects.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public virtual TList<ProgramacionComando> Find(IFilterParameterCollection parameters, string orderBy)
	    {
			TransactionManager transactionManager = null;
			TList<ProgramacionComando> list = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				list = provider.ProgramacionComandoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}

	#endregion

	#region Insert

		/// <summary>
		/// 	Inserts a ProgramacionComando object into the datasource.
		/// </summary>
		/// <param name="entity">The ProgramacionComando object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(ProgramacionComando entity)
		{
			bool returnResult = false;
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				// isTransactionManaged shows whether this call opened the transaction.
				// HandleTransactionCommit is given that flag so an outer caller's transaction is
				// not committed here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				returnResult = provider.ProgramacionComandoProvider.Insert(transactionManager, entity);
                /* SYNC */
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Insert));
                /* SYNC */
                HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// 	Inserts a List of ProgramacionComando objects into the datasource.
		/// </summary>
		/// <param name="entityCollection">The List of ProgramacionComando objects to insert.</param>	
		public virtual TList<ProgramacionComando> Insert(TList<ProgramacionComando> entityCollection)
		{
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
                /* SYNC */
                List<EntityBase> sync = new List<EntityBase>();
                // The entities are copied into a list of EntityBase before the provider call,
                // because the sync service takes that list type. The copy holds the same entity
                // references, so any change the provider makes to them during the insert is seen
                // by the sync call.
                foreach (EntityBase i in entityCollection)
                {
                    sync.Add(i);
                }
                /* SYNC */
                provider.ProgramacionComandoProvider.Insert(transactionManager, entityCollection);
                /* SYNC */
                AltrixApp.Services.Get<ISyncService>()?.Sync(sync, nameof(Insert));
                /* SYNC */
                HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The caller's own list comes back. If the policy swallows an error, it returns even
			// though nothing was written.
			return entityCollection;
		}
				
	#endregion
	
	#region Update

		/// <summary>
		///	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity">The ProgramacionComando object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public override bool Update(ProgramacionComando entity)
		{
			bool returnResult = false;
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				returnResult = provider.ProgramacionComandoProvider.Update(transactionManager, entity);
                /* SYNC */
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Update));
                /* SYNC */
                HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}
		
		/// <summary>
		///	Updates a list of an existing rows in the datasource.
		/// </summary>
		/// <param name="entityCollection">The List of ProgramacionComando objects to update.</param>	
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public virtual TList<ProgramacionComando> Update(TList<ProgramacionComando> entityCollection)
		{
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
                /* SYNC */
                List<EntityBase> sync = new List<EntityBase>();
                foreach (EntityBase i in entityCollection)
                {
                    sync.Add(i);
                }
                /* SYNC */
                provider.ProgramacionComandoProvider.Update(transactionManager, entityCollection);
                /* SYNC */
                AltrixApp.Services.Get<ISyncService>()?.Sync(sync, nameof(Update));
                /* SYNC */
                HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		

		/// <summary>
		/// 	Saves or updates a ProgramacionComando object.
		/// </summary>
		/// <param name="entity">The ProgramacionComando object to Save/Update.</param>
		/// <returns>A ProgramacionComando object.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>
		public override ProgramacionComando Save(ProgramacionComando entity)
		{			
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				provider.ProgramacionComandoProvider.Save(transactionManager, entity);
                /* SYNC */
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Update));
                /* SYNC */
                HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entity;
		}

		/// <summary>
		/// 	Saves or updates a list of ProgramacionComando objects.
		/// </summary>
		/// <param name="entityCollection">The List of ProgramacionComando objects to Save/Update.</param>
		/// <returns>A List of ProgramacionComando objects.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>
		public virtual TList<ProgramacionComando> Save(TList<ProgramacionComando> entityCollection)
		{			
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
                /* SYNC */
                List<EntityBase> sync = new List<EntityBase>();
                foreach (EntityBase i in entityCollection)
                {
                    sync.Add(i);
                }
                /* SYNC */
                provider.ProgramacionComandoProvider.Save(transactionManager, entityCollection);
                /* SYNC */
                AltrixApp.Services.Get<ISyncService>()?.Sync(sync, nameof(Update));
                /* SYNC */
                HandleTransactionCommit(transactionManager, isTransactionManaged);
            }
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		
	#endregion

	#region Delete Methods

		/// <summary>
		///	Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">The ProgramacionComando object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public override bool Delete(ProgramacionComando entity)
		{
			bool returnResult = false;
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				returnResult = provider.ProgramacionComandoProvider.Delete(transactionManager, entity);
                /* SYNC */
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Delete));
                /* SYNC */
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}

		/// <summary>
		///	Deletes a list of rows from the datasource.
		/// </summary>
		/// <param name="entityCollection">The List of ProgramacionComando objects to delete.</param>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public virtual TList<ProgramacionComando> Delete(TList<ProgramacionComando> entityCollection)
		{	
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
                /* SYNC */
                List<EntityBase> sync = new List<EntityBase>();
                foreach (EntityBase i in entityCollection)
                {
                    sync.Add(i);
                }
                /* SYNC */
                provider.ProgramacionComandoProvider.Delete(transactionManager, entityCollection);
                /* SYNC */
                AltrixApp.Services.Get<ISyncService>()?.Sync(sync, nameof(Delete));
                /* SYNC */
                HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(ProgramacionComandoKey key)
		{
			return Delete(key.IdComandoProgramado, key.IdProgramacion);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idComandoProgramado"></param>
		/// <param name="_idProgramacion"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public virtual bool Delete(long _idComandoProgramado, int _idProgramacion)
		{
			bool returnResult = false;
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				// Unlike the entity-based Delete, deleting by key sends no sync notice, so the
				// sync service does not learn of rows removed this way.
				returnResult = provider.ProgramacionComandoProvider.Delete(transactionManager, _idComandoProgramado, _idProgramacion);
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}

	#endregion Delete Methods

	#region PROGRAMACION_COMANDO_ibfk_2 - FK_PROGRAMACION_COMANDO_PROGRAMACION

		#region DeepLoadByIdComandoProgramadoIdProgramacion
		
		/// <summary>
		///	Deep Loads a ProgramacionComando object from the datasource by IdComandoProgramado and IdProgramacion index.
		/// </summary>
		/// <remarks>
		/// Gets rows from the datasource based on the IdComandoProgramado and IdProgramacion index.
		/// </remarks>
		/// <param name="_idComandoProgramado"></param>
		/// <param name="_idProgramacion"></param>
		/// <param name="deep">Load all the object hierarchy [children and grandchildren to the leaf]</param>
		/// <param name="deepLoadType">Type of deep load method for DeepLoadByIdComandoProgramadoIdProgramacion.</param>
		/// <param name="childTypes">
		///						<para>ProgramacionComando children can be explicitly specified to load while others can be ignored.</para>
		/// </param>
		/// <returns>Returns a ProgramacionComando class object.</returns>
		/// <exception cref="DataAccessException"><name>DataAccessException</name> if error occured while accessing the database.</exception>			
		public virtual ProgramacionComando DeepLoadByIdComandoProgramadoIdProgramacion(long _idComandoProgramado, int _idProgramacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This flag is read but never used. The lookup and the deep load each set up their own
			// transaction.
			bool transactionIsOpen = ConnectionScope.Current.HasTransaction;
			ProgramacionComando entity = GetByIdComandoProgramadoIdProgramacion(_idComandoProgramado, _idProgramacion);
			if ( entity == null)
				return null;
			// The lookup and the deep load run as two separate calls, so the row can change
			// between them.
			DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// 	Deep Load children with DeepLoadType.IncludeChildren and no specified children types.
		/// </summary>
		/// <param name="entity">ProgramacionComando object</param>	
		/// <exception cref="Exception">if deep load object graph is cyclical</exception>	
		public virtual void DeepLoad(ProgramacionComando entity)
		{
			// With deep false, only the direct children are loaded, not grandchildren.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Load children with DeepLoadType.IncludeChildren and deep specified.
		/// </summary>
		/// <param name="entity">ProgramacionComando object</param>	
		/// <param name="deep">Load all the object hierarchy [children and grandchildren to the leaf]</param>	
		/// <exception cref="Exception">if deep load object graph is cyclical</exception>	
		public virtual void DeepLoad(ProgramacionComando entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// 	ProgramacionComando object, including the specified children with deep load.
		/// </summary>
		/// <param name="entity">ProgramacionComando object</param>			
		/// <param name="deep">Load all the object hierarchy [children and grandchildren to the leaf]</param>
		/// <exception cref="Exception"><name>Exception</name> if deep load object graph is cyclical</exception>			
		public virtual void DeepLoad(ProgramacionComando entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.ProgramacionComandoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
			
		/// <summary>
		/// 	Deep Load children with DeepLoadType.IncludeChildren and no specified children types.
		/// </summary>
		/// <param name="entityCollection">List of ProgramacionComando objects</param>	
		/// <exception cref="Exception">if deep load object graph is cyclical</exception>	
		public virtual void DeepLoad(TList<ProgramacionComando> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Load children with DeepLoadType.IncludeChildren and deep specified.
		/// </summary>
		/// <param name="entityCollection">List of ProgramacionComando objects</param>	
		/// <param name="deep">Load all the object hierarchy [children and grandchildren to the leaf]</param>	
		/// <exception cref="Exception">if deep load object graph is cyclical</exception>	
		public virtual void DeepLoad(TList<ProgramacionComando> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// 	List&lt;ProgramacionComando&gt; object, including the specified children with deep load.
		/// </summary>
		/// <param name="entityCollection">List of ProgramacionComando objects</param>			
		/// <param name="deep">Load all the object hierarchy [children and grandchildren to the leaf]</param>
		/// <exception cref="Exception"><name>Exception</name> if deep load object graph is cyclical</exception>			
		public override void DeepLoad(TList<ProgramacionComando> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.ProgramacionComandoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSaveParent
		#region DeepSave
		
		/// <summary>
		/// Deep Save ProgramacionComando object with DeepSaveType.IncludeChildren and no specified children types.
		/// </summary>	
		/// <param name="entity">ProgramacionComando object</param>		
		/// <exception cref="Exception">In case the object graph contains a cyclic reference</exception>
		public override bool DeepSave(ProgramacionComando entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// 	ProgramacionComando object, including the specified children with deep save.
		/// </summary>
		/// <param name="entity">ProgramacionComando object</param>
		/// <param name="deepSaveType">DeepSaveType.IncludeChildren or DeepSaveType.ExcludeChildren</param>
		/// <param name="childTypes">
		///		Optional list of possible child types to conditionally determine which child nodes to traverse
		/// </param>
		/// <exception cref="Exception">In case the object graph contains a cyclic reference</exception>
		public override bool DeepSave(ProgramacionComando entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			bool returnResult = false;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);

				// Deep saves send no sync notice, neither for the root entity nor for any child
				// they write.
				returnResult = provider.ProgramacionComandoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}
		
		#endregion

		#region DeepSaveMultiple
		/// <summary>
		/// Deep Save a list of ProgramacionComando objects with DeepSaveType.IncludeChildren and no specified children types.
		/// </summary>	
		/// <param name="entityCollection">List of ProgramacionComando objects</param>		
		/// <exception cref="Exception">In case the object graph contains a cyclic reference</exception>
		public virtual bool DeepSave(TList<ProgramacionComando> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// 	Deep Save List of ProgramacionComando object, including the specified children with deep save.
		/// </summary>
		/// <param name="entityCollection">List of ProgramacionComando objects</param>
		/// <param name="deepSaveType">DeepSaveType.IncludeChildren or DeepSaveType.ExcludeChildren</param>
		/// <param name="childTypes">
		///		Optional list of possible child types to conditionally determine which child nodes to traverse
		/// </param>
		/// <exception cref="Exception">In case the object graph contains a cyclic reference</exception>
		public override bool DeepSave(TList<ProgramacionComando> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			bool returnResult = false;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);

				// Same as the single deep save: no sync notice for the list or any child written.
				returnResult = provider.ProgramacionComandoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch(Exception ex)
			{			
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}
		#endregion
		#endregion
        #endregion
	} // end class
} // end namespace

using System;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{

	/// <summary>
	///	The base service implementation for the <see cref="PaletLoteLineaPedido"/> type.
	///	Provides base access to the datasource for entity and custom object based services.
	/// </summary>
	/// <remarks>
	///	The following service classes should be considered for custom application logic as entry points into the system:
	///	<list type="bullet">
	///		<item>
	///			<term>PaletLoteLineaPedidoService</term>
	///		</item>
	///	</list>
	/// </remarks>
	/// <seealso cref="PaletLoteLineaPedido"/>
	/// <seealso cref="Obvobex.Altrix.Data.Bases.PaletLoteLineaPedidoProviderBaseCore"/>
	/// <seealso cref="PaletLoteLineaPedidoService"/>
	[DataObject, CLSCompliant(true)]
	public class PaletLoteLineaPedidoServiceBase : ServiceBase<PaletLoteLineaPedido, PaletLoteLineaPedidoKey>, IEntityServiceModel
	{		

		/// <summary>
		///  Initializes a new instance of the <see cref="PaletLoteLineaPedidoServiceBase"/> class.
		/// </summary>
		public PaletLoteLineaPedidoServiceBase() {}

		/// <summary>
		/// Creates a new <see cref="PaletLoteLineaPedido"/> instance.
		/// </summary>
		/// <param name="_idLineaPedido">User defined column.</param>
		/// <param name="_idLote">User defined column.</param>
		/// <param name="_asignacionPalet">User defined column.</param>
		/// <param name="_idSysPalet">User defined column.</param>
		/// <returns>A strongly typed <see cref="PaletLoteLineaPedido"/> instance.</returns>
		public static PaletLoteLineaPedido CreatePaletLoteLineaPedido(System.Int64 _idLineaPedido, System.String _idLote, System.Int32 _asignacionPalet, System.Int64 _idSysPalet)
		{
			// Only the four listed columns are set here; the three key columns IdLineaPedido,
			// IdLote and IdSysPalet must be filled before the row can be saved or found by key.
			PaletLoteLineaPedido _paletLoteLineaPedido;
			_paletLoteLineaPedido = new PaletLoteLineaPedido();
			_paletLoteLineaPedido.IdLineaPedido = _idLineaPedido;
			_paletLoteLineaPedido.IdLote = _idLote;
			_paletLoteLineaPedido.AsignacionPalet = _asignacionPalet;
			_paletLoteLineaPedido.IdSysPalet = _idSysPalet;
			return _paletLoteLineaPedido;
		}






		// __________________________ METHODS THAT SELECT BY INDEX(s) ___________________________________
		// Select methods 

		/// <summary>
		///	Gets <see cref="PaletLoteLineaPedido"/> objects from the datasource by idLineaPedido column.
		/// </summary>
		/// <remarks>
		///		Table "mob_palet_lote_linea_pedido" Primary Key(s):
		/// 	<c>PK_mob_palet_lote_linea_pedido</c> : Primary Key (IdLineaPedido, IdLote, IdSysPalet)
		/// </remarks>
		/// <param name="_idLineaPedido">User defined column.</param>
		/// <returns>Returns a typed collection of <see cref="PaletLoteLineaPedido"/> objects.</returns>
		public virtual TList<PaletLoteLineaPedido> GetByIdLineaPedido(System.Int64 _idLineaPedido)
		{
			TList<PaletLoteLineaPedido> _returnList = null;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider = null;

			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End

			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _provider);
				// The provider result is copied into a new TList, so the caller can change the
				// returned list without touching the provider's collection.
				_returnList = new TList<PaletLoteLineaPedido>(_provider.PaletLoteLineaPedidoProvider.GetByIdLineaPedido(_tmanager, _idLineaPedido));			
				// Custom Code Results Filter Start
				//-----------------------------------------------------------------------

				//-----------------------------------------------------------------------
				// Custom Code Results Filter End
			} 
			catch (Exception _e) 
			{
				// A read can still be running inside an ambient transaction, so a failure rolls it
				// back before the exception policy decides whether to rethrow.
				HandleTransactionRollback(_tmanager);
				// When the policy swallows the exception, the method returns the initial null, so
				// callers must handle a null list as well as an empty one.
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			return _returnList;
		}
	
		/// <summary>
		///	Gets <see cref="PaletLoteLineaPedido"/> objects from the datasource by idSysPalet column.
		/// </summary>
		/// <remarks>
		///		Table "mob_palet_lote_linea_pedido" Primary Key(s):
		/// 	<c>PK_mob_palet_lote_linea_pedido</c> : Primary Key (IdLineaPedido, IdLote, IdSysPalet)
		/// </remarks>
		/// <param name="_idSysPalet">User defined column.</param>
		/// <returns>Returns a typed collection of <see cref="PaletLoteLineaPedido"/> objects.</returns>
		public virtual TList<PaletLoteLineaPedido> GetByIdSysPalet(System.Int64 _idSysPalet)
		{
			TList<PaletLoteLineaPedido> _returnList = null;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider = null;

			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End

			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _provider);
				_returnList = new TList<PaletLoteLineaPedido>(_provider.PaletLoteLineaPedidoProvider.GetByIdSysPalet(_tmanager, _idSysPalet));			
				// Custom Code Results Filter Start
				//-----------------------------------------------------------------------

				//-----------------------------------------------------------------------
				// Custom Code Results Filter End
			} 
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			return _returnList;
		}
	




		// __________________________ METHODS THAT SELECT BY PRIMARY KEY INDEX(s) ___________________________________
		// The following methods return objects by its primary key
		// Select methods Pattern: GetByPrimaryKey(primaryKey)


		
		/// <summary>
		///	Gets a <see cref="PaletLoteLineaPedido"/> class object from the datasource by key.
		/// </summary>
		public override PaletLoteLineaPedido Get(PaletLoteLineaPedidoKey key)
		{
			// The key is dereferenced without a check, so a null key throws here instead of
			// returning null.
			return GetByIdLineaPedidoIdLoteIdSysPalet(key.IdLineaPedido, key.IdLote, key.IdSysPalet);
		}



		/// <summary>
		/// 	Gets a <see cref="PaletLoteLineaPedido"/> class object from the datasource by its primary key(s).
		///	</summary>
		/// <remarks>
		///		Table "mob_palet_lote_linea_pedido" Primary Key(s):
		/// 	<c>PK_mob_palet_lote_linea_pedido</c> : Primary Key (IdLineaPedido, IdLote, IdSysPalet)
		/// </remarks>
		/// 	
		/// <param name="_idLineaPedido">Primary Key column.</param>
		/// <param name="_idLote">Primary Key column.</param>
		/// <param name="_idSysPalet">Primary Key column.</param>
		/// <returns>Returns an instance of the <see cref="PaletLoteLineaPedido"/> class.</returns>
		public virtual PaletLoteLineaPedido GetByIdLineaPedidoIdLoteIdSysPalet(System.Int64 _idLineaPedido, System.String _idLote, System.Int64 _idSysPalet)
		{
			PaletLoteLineaPedido _returnObj = null;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider = null;

			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End

			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _provider);
				// Returns null when no row matches the three-part primary key (IdLineaPedido,
				// IdLote, IdSysPalet).
				_returnObj = _provider.PaletLoteLineaPedidoProvider.GetByIdLineaPedidoIdLoteIdSysPalet(_tmanager, _idLineaPedido, _idLote, _idSysPalet);

				// Custom Code Results Filter Start
				//-----------------------------------------------------------------------

				//-----------------------------------------------------------------------
				// Custom Code Results Filter End	
			}
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _returnObj;
		}



		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="PaletLoteLineaPedido"/> objects.</returns>
		public System.Collections.IList Get() 
		{ 
			// This untyped overload serves IEntityServiceModel callers and returns the same rows
			// as GetAll.
			return GetAll();
		}	
		
		/// <summary>
		/// Returns default empty object
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<PaletLoteLineaPedido>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// PaletLoteLineaPedido.
			Save((PaletLoteLineaPedido) entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return Delete((PaletLoteLineaPedido) entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
	    /// <summary>
	    /// The key must be an object[] holding the three primary key values in the order
	    /// IdLineaPedido, IdLote, IdSysPalet, for example new object[] { 10L, "L1", 5L }.
	    /// </summary>
	    public object GetByPrimaryKey(object key)
        {
            if(key == null) return null;
			try 
			{
				// Reflection binds by name and argument types, so a wrong count, a wrong order or
				// an Int32 in place of an Int64 fails to bind.
				return GetType().InvokeMember("GetByIdLineaPedidoIdLoteIdSysPalet", 
				    BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod,
					null,
					this, (object[])key);
			}
			catch { return null;}


        }
        
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
			SqlFilterParameterCollection _params = new SqlFilterParameterCollection();
			// The WHERE clause is passed on as given, so any single quotes inside literals must be
			// doubled by the caller.
			_params.FilterExpression = whereClause;
			return Find(_params, orderBy);
        }
		
        public System.Type GetEntityType()
        {
            return typeof(PaletLoteLineaPedido);
        }
        
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>		
		/// <returns>Returns a typed collection of <see cref="PaletLoteLineaPedido"/> objects.</returns>
		public override TList<PaletLoteLineaPedido> GetAll() 
		{
			TList<PaletLoteLineaPedido> _returnList = null;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider = null;
			
			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _provider);
				_returnList = _provider.PaletLoteLineaPedidoProvider.GetAll(_tmanager);	

 			} 
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _returnList;
		}



		/// <summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>		
		/// <param name="whereClause">The SQL WHERE clause to select PaletLoteLineaPedido objects.</param>
		/// <returns>A typed collection of <c>PaletLoteLineaPedido</c> objects that match the filter expression.</returns>
		public virtual TList<PaletLoteLineaPedido> Find(string whereClause)
		{
			// The cast works because the Find overload reached through Search returns a TList.
			return (TList<PaletLoteLineaPedido>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">A collection of parameters use to build the WHERE clause.</param>
		/// <returns>A typed collection of <c>PaletLoteLineaPedido</c> objects that match the filter expression.</returns>
		public virtual TList<PaletLoteLineaPedido> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause and sorts the results.
		/// </summary>
		/// <param name="parameters">Parameters used to build the WHERE clause.</param>
		/// <param name="orderBy">The SQL ORDER BY clause to apply.</param>
		/// <returns>A typed collection of PaletLoteLineaPedido objects that match the filter expression.</returns>
		/// <remarks>You must escape any single quotes in the string by using two single quotes.</remarks>
		public virtual TList<PaletLoteLineaPedido> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _tmanager = null;
			TList<PaletLoteLineaPedido> _returnList = null;
			SqlNetTiersProvider _provider = null;

			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _provider);
				// A null orderBy leaves the sort order to the provider.
				_returnList = _provider.PaletLoteLineaPedidoProvider.Find(_tmanager, parameters, orderBy);
 			} 
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _returnList;
		}
		
		#region Insert
		/// <summary>
		/// Inserts a <see cref="PaletLoteLineaPedido"/> object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <c>PaletLoteLineaPedido</c> object to insert.</param>
		/// <returns>True if operation is successful, False if not.</returns>
		public override bool Insert(PaletLoteLineaPedido entity)
		{
			bool _result = false;
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider;

			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End

			try 
			{ 	
				// _localTx is true only when this call opened the transaction itself. The commit
				// step acts on that, so a caller's outer transaction stays open.
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				_result = _provider.PaletLoteLineaPedidoProvider.Insert(_tmanager, entity);
				// The sync call runs before the commit and inside the try block, so if syncing
				// throws, the insert is rolled back. When no ISyncService is registered, the
				// null-conditional call skips syncing.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(_tmanager, _localTx);
			}
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			// This is false when the provider reports failure, or when an exception was swallowed
			// by the policy.
			return _result;
		}
		

		/// <summary>
		/// Inserts the <see cref="PaletLoteLineaPedido"/> rows.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>PaletLoteLineaPedido</c> rows to insert.</param>
		public virtual TList<PaletLoteLineaPedido> Insert(TList<PaletLoteLineaPedido> entityCollection)
		{
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider = null;
			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End
			
			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				// The sync list is built before the provider insert, so it holds exactly the
				// entities that were passed in, in their original order.
				foreach(EntityBase entity in entityCollection ) syncEntities.Add(entity);
				_provider.PaletLoteLineaPedidoProvider.Insert(_tmanager, entityCollection);
				// The whole batch is sent to sync as one call, after the provider insert and
				// before the commit, so a sync failure rolls back every row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");
				HandleTransactionCommit(_tmanager,_localTx);
			}
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			// The same collection is returned even after a swallowed failure, so a returned list
			// does not mean the rows were stored.
			return entityCollection;
		}
		#endregion Insert
		

		#region Update
		
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity">The <c>PaletLoteLineaPedido</c> object to update.</param>
		/// <returns>True if operation is successful, False if not.</returns>
		public override bool Update(PaletLoteLineaPedido entity)
		{
			bool _result = false;
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider;

			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End

			try
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				_result = _provider.PaletLoteLineaPedidoProvider.Update(_tmanager, entity);	
				// Syncing happens even when the provider returns false, because _result is not
				// checked first.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_tmanager,_localTx);
			}
			catch(Exception _e)
			{
				HandleTransactionRollback(_tmanager);
				if(DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			return _result;
		}

		/// <summary>
		/// Updates a collection of <see cref="PaletLoteLineaPedido"/> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>PaletLoteLineaPedido</c> objects to update.</param>
		public virtual TList<PaletLoteLineaPedido> Update(TList<PaletLoteLineaPedido> entityCollection)
		{
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider = null;
			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End
			
			try
			{	
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					syncEntities.Add(item);
				}

                // As with insert, the sync list is built first, and the batch is synced before the
                // commit, so a sync failure undoes the whole update.
                _provider.PaletLoteLineaPedidoProvider.Update(_tmanager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
                HandleTransactionCommit(_tmanager, _localTx);
			}
			catch(Exception _e)
			{
                HandleTransactionRollback(_tmanager);
                if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}		
		#endregion Update
		
		//most of the time Entity has it's own Save Method
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The <c>PaletLoteLineaPedido</c> object to save.</param>
		/// <returns>The saved object.</returns>
		public override PaletLoteLineaPedido Save(PaletLoteLineaPedido entity)
		{
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider;
			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End
			
			try 
			{
			    _tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				_provider.PaletLoteLineaPedidoProvider.Save(_tmanager, entity);					
				// Save is reported to sync as "Update" even when the provider inserts a new row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_tmanager,_localTx);
			} 
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			return entity;
		}


		/// <summary>
		/// Saves a collection of <see cref="PaletLoteLineaPedido"/> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>PaletLoteLineaPedido</c> objects to save.</param>
		public virtual TList<PaletLoteLineaPedido> Save(TList<PaletLoteLineaPedido> entityCollection)
		{
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider = null;
			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End
			
			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection) syncEntities.Add(entity);
				_provider.PaletLoteLineaPedidoProvider.Save(_tmanager, entityCollection);
				// The whole collection is synced as "Update", whatever each entity's state was,
				// including new rows.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
                HandleTransactionCommit(_tmanager,_localTx);
			}
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		#region Delete Methods
      
		/// <summary>
		/// Deletes a <see cref="PaletLoteLineaPedido"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <c>PaletLoteLineaPedido</c> object to delete.</param>
		/// <returns>True if operation is successful, False if not.</returns>
		public override bool Delete(PaletLoteLineaPedido entity)
		{
			bool _result = false;
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider;

			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End

			try
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				_result = _provider.PaletLoteLineaPedidoProvider.Delete(_tmanager, entity);	
				// The entity passed in, not a reloaded row, is sent to sync as "Delete", so it
				// must still carry its key values.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(_tmanager,_localTx);
			}
			catch(Exception _e)
			{
				HandleTransactionRollback(_tmanager);
				if(DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			return _result;
		}
			
		/// <summary>
		/// Deletes a <see cref="PaletLoteLineaPedido"/> collection using a transaction and the key values as criteria.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList&lt;PaletLoteLineaPedido&gt;"/> instance to delete.</param>
		public virtual TList<PaletLoteLineaPedido> Delete(TList<PaletLoteLineaPedido> entityCollection)
		{
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider = null;
			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End
			
			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				List<EntityBase> syncEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection) syncEntities.Add(entity);
				_provider.PaletLoteLineaPedidoProvider.Delete(_tmanager, entityCollection);
				// The batch is synced as "Delete" before the commit, so a sync failure rolls back
				// every delete in the collection.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");
				HandleTransactionCommit(_tmanager,_localTx);
			}
			catch(Exception _e)
			{
				HandleTransactionRollback(_tmanager);
				if(DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		public bool Delete(PaletLoteLineaPedidoKey key)
		{
			// The key is dereferenced without a check, so a null key throws.
			return Delete(key.IdLineaPedido, key.IdLote, key.IdSysPalet);
		}

		/// <summary>
		/// 	Deletes a record from the datasource and the associated DataSet fields enclosed in a transaction.
		/// </summary>
		/// <remarks>
		///		Table "mob_palet_lote_linea_pedido" Primary Key(s)
		/// 	<c>PK_mob_palet_lote_linea_pedido</c> : Primary Key (IdLineaPedido, IdLote, IdSysPalet)
		/// </remarks>
		/// <param name="_idLineaPedido">Primary Key column.</param>
		/// <param name="_idLote">Primary Key column.</param>
		/// <param name="_idSysPalet">Primary Key column.</param>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public virtual bool Delete(System.Int64 _idLineaPedido, System.String _idLote, System.Int64 _idSysPalet)
		{
			bool _result = false;
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider;

			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End

			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				// Unlike the entity overloads, deleting by key values sends nothing to the sync
				// service.
				_result = _provider.PaletLoteLineaPedidoProvider.Delete(_tmanager, _idLineaPedido, _idLote, _idSysPalet);
				HandleTransactionCommit(_tmanager,_localTx);
			}
			catch(Exception _e)
			{
				HandleTransactionRollback(_tmanager);
				if(DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
		
			return _result;
		}
		#endregion Delete Methods
		
		#region DeepLoad Methods
		/// <summary>
		/// 	Gets a <see cref="PaletLoteLineaPedido"/> class object from the datasource by its primary key(s).
		///	</summary>
		/// <remarks>
		///		Table "mob_palet_lote_linea_pedido" Primary Key(s):
		/// 	<c>PK_mob_palet_lote_linea_pedido</c> : Primary Key (IdLineaPedido, IdLote, IdSysPalet)
		/// </remarks>
		/// 	
		/// <param name="_idLineaPedido">Primary Key column.</param>
		/// <param name="_idLote">Primary Key column.</param>
		/// <param name="_idSysPalet">Primary Key column.</param>
		/// <param name="deep">
		///		If true, the child objects are also loaded (their child objects also, recursively).
		///		If False, only the main object will be loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// 	The an enum value.
		///		If KeepChanges is specified, the modified object will keep its modified values.
		///		If EntireGraph is specified, the complete object graph hierarchy will be loaded from the datasource.
		/// </param>
		/// <param name="childTypes">PaletLoteLineaPedido Types array used to limit the DeepLoad operation for the specified types.</param>
		/// <returns>Returns an instance of the <see cref="PaletLoteLineaPedido"/> class.</returns>
		public virtual PaletLoteLineaPedido DeepLoadByIdLineaPedidoIdLoteIdSysPalet(System.Int64 _idLineaPedido, System.String _idLote, System.Int64 _idSysPalet, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The value read here is never used; the lookup and deep load below each set up their
			// own transaction handling.
			bool _transaction = ConnectionScope.Current.HasTransaction;
			PaletLoteLineaPedido entity = GetByIdLineaPedidoIdLoteIdSysPalet(_idLineaPedido, _idLote, _idSysPalet);
			if(entity != null)
			{
				// Deep loading runs only when a row was found; otherwise the method returns null
				// without touching the provider again.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		/// Deep Loads the specified <see cref="PaletLoteLineaPedido"/> object.
		/// </summary>
		/// <param name="entity">The <c>PaletLoteLineaPedido</c> object to load.</param>
		public virtual void DeepLoad(PaletLoteLineaPedido entity)
		{
			// With deep false and no child types, only the directly related objects are loaded and
			// not their descendants.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified <see cref="PaletLoteLineaPedido"/> object.
		/// </summary>
		/// <param name="entity">The <c>PaletLoteLineaPedido</c> object to load.</param>
		/// <param name="deep">Specifies if child collections must also be deep loaded.</param>
		
		public virtual void DeepLoad(PaletLoteLineaPedido entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified <see cref="PaletLoteLineaPedido"/> object.
		/// </summary>
		/// <param name="entity">The <c>PaletLoteLineaPedido</c> object to load.</param>
		/// <param name="deep">Specifies if child collections must also be loaded.</param>
		/// <param name="deepLoadType">Specifies if the type. PaletLoteLineaPedido Type must be included or excluded in the DeepLoad operation</param>
		/// <param name="childTypes">PaletLoteLineaPedido Types that must be included or excluded in the DeepLoad operation</param>
		public virtual void DeepLoad(PaletLoteLineaPedido entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider = null;
			
			try 
			{
				// This overload takes no _localTx, so it never commits; any transaction it joins
				// is left for the caller to complete.
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _provider);
				_provider.PaletLoteLineaPedidoProvider.DeepLoad(_tmanager, entity, deep, deepLoadType, childTypes);
			} 
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Deep loads the specified <see cref="TList&lt;PaletLoteLineaPedido&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection to load.</param>
		public virtual void DeepLoad(TList<PaletLoteLineaPedido> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the specified <see cref="TList&lt;PaletLoteLineaPedido&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">Specifies if child collections must also be loaded.</param>
		public virtual void DeepLoad(TList<PaletLoteLineaPedido> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <see cref="TList&lt;PaletLoteLineaPedido&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">Specifies if child collections must also be loaded.</param>
		/// <param name="deepLoadType">Specifies if the type. <see cref="PaletLoteLineaPedido"/> Type must be included or excluded in the DeepLoad operation.</param>
		/// <param name="childTypes">PaletLoteLineaPedido Types that must be included or excluded in the DeepLoad operation</param>
		public override void DeepLoad(TList<PaletLoteLineaPedido> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider = null;
			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _provider);
				_provider.PaletLoteLineaPedidoProvider.DeepLoad(_tmanager, entityCollection, deep, deepLoadType, childTypes);
			} 
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
		}		
		
		#endregion
		
		#region DeepSave Methods



		/// <summary>
		/// Deep Save the entire object graph of the PaletLoteLineaPedido object with criteria based of the child
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entity">Type <c>PaletLoteLineaPedido</c> instance</param>
		/// <remarks>Default to KeepChanges mode (will not do a full refresh of loaded Child objects)</remarks>
		public override bool DeepSave(PaletLoteLineaPedido entity)
		{
			// IncludeChildren with an empty type array is passed down unchanged; which child types
			// that ends up saving is decided by the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save <see cref="PaletLoteLineaPedido"/> object using the DeepSaveType Enum
		///		and Child Type Array.
		///		You can exclude (ExcludeChildren) or include (IncludeChildren) child types using 
		/// 	DeepSaveType Enum. 
		///	</summary>
		/// <param name="entity">PaletLoteLineaPedido instance</param>
		/// <param name="deepSaveType">
		///	PaletLoteLineaPedido DeepSaveType Enumeration (IncludeChildren or ExcludeChildren).
		///	</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array to Include or Exclude from Save.
		/// </param>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public override bool DeepSave(PaletLoteLineaPedido entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider;
			
			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End
			
			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				// Deep saves commit without sending anything to the sync service, unlike Insert,
				// Update, Save and Delete.
				_result = _provider.PaletLoteLineaPedidoProvider.DeepSave(_tmanager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(_tmanager,_localTx);
			}
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the PaletLoteLineaPedido object with criteria based of the child
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">
		///	Collection of objects
		///	</param>
		/// <remarks>Default to KeepChanges mode (will not do a full refresh of loaded Child objects)</remarks>
		public virtual bool DeepSave(TList<PaletLoteLineaPedido> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save <see cref="PaletLoteLineaPedido"/> object collection using the DeepSaveType Enum
		///		and Child Type Array.
		///		You can exclude (ExcludeChildren) or include (IncludeChildren) child types using 
		/// 	DeepSaveType Enum. 
		///	</summary>
		/// <param name="entityCollection">
		///	Collection of objects
		/// </param>
		/// <param name="deepSaveType">
		///	PaletLoteLineaPedido DeepSaveType Enumeration (IncludeChildren or ExcludeChildren).
		///	</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array to Include or Exclude from Save.
		/// </param>
		/// <returns>bool true if operation successful</returns>
		public override bool DeepSave(TList<PaletLoteLineaPedido> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool _localTx;
			TransactionManager _tmanager = null;
			SqlNetTiersProvider _provider;
			// Custom Code Filter Start
			//-----------------------------------------------------------------------

			//-----------------------------------------------------------------------
			// Custom Code Filter End
			
			try 
			{
				_tmanager = HandleTransactionAndProviderSetup(_tmanager, out _localTx, out _provider);
				// One transaction covers the whole collection graph, so a failure rolls back every
				// entity in it.
				_result = _provider.PaletLoteLineaPedidoProvider.DeepSave(_tmanager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(_tmanager,_localTx);
			}
			catch (Exception _e) 
			{
				HandleTransactionRollback(_tmanager);
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}
		#endregion
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Obvobex.Altrix;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// Implementation of Service Base for entity VencimientoCompra.
	/// This class is CLSCompliant.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class VencimientoCompraServiceBase : ServiceBase<VencimientoCompra, VencimientoCompraKey>, IEntityServiceModel
    {
		#region Static Factory Method
		
		/// <summary>
		/// Creates a new <see cref="VencimientoCompra"/> instance.
		/// </summary>
		/// <param name="_idVencimiento"></param>
		/// <param name="_orden"></param>
		/// <param name="_idProveedor"></param>
		/// <param name="_fechaVencimiento"></param>
		/// <param name="_importeVencimiento"></param>
		/// <param name="_fechaImpresion"></param>
		/// <param name="_idSysFactura"></param>
		/// <param name="_idVencimientoVentas"></param>
		/// <returns>
		/// <see cref="VencimientoCompra"/> Instance.
		/// </returns>
		public static VencimientoCompra CreateVencimientoCompra(long _idVencimiento, int _orden, string _idProveedor, System.DateTime _fechaVencimiento, decimal _importeVencimiento, System.DateTime? _fechaImpresion, long _idSysFactura, long? _idVencimientoVentas)
		{
			// The factory only assigns fields. Nothing is saved, validated or synced.
			VencimientoCompra item = new VencimientoCompra();
			
				item.IdVencimiento = _idVencimiento;

				item.Orden = _orden;

				item.IdProveedor = _idProveedor;

				item.FechaVencimiento = _fechaVencimiento;

				item.ImporteVencimiento = _importeVencimiento;

				item.FechaImpresion = _fechaImpresion;

				item.IdSysFactura = _idSysFactura;

				item.IdVencimientoVentas = _idVencimientoVentas;
			// The returned instance is not persisted. Pass it to Insert or Save to store it.
			return item;
		}
		#endregion
		
		#region Methods		
		
		#region GetByIdVencimientoVentas
		/// <summary>
		///	Get list of VencimientoCompra objects filtered by IdVencimientoVentas property.
		/// </summary>
		/// <returns>TList<VencimientoCompra></returns>
		public virtual TList<VencimientoCompra> GetByIdVencimientoVentas(Nullable<long> _idVencimientoVentas)
		{
			TList<VencimientoCompra> _result = null;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider dataProvider;
			
			
			try
			{
                // Reads get only a transaction and provider, with no commit. Nothing is written.
                _tm = HandleTransactionAndProviderSetup(_tm, out dataProvider);
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// of the same entity instances.
				_result = new TList<VencimientoCompra>(dataProvider.VencimientoCompraProvider.GetByIdVencimientoVentas(_tm, _idVencimientoVentas));
				#region Exception
			}
			catch(Exception _ex)
			{
				// The rollback runs before the policy is consulted, so a swallowed exception still
				// leaves no transaction open. _tm may still be null here if setup itself failed.
				base.HandleTransactionRollback(_tm);
                // When the shared policy returns true, the exception is rethrown with its stack
                // intact. When it returns false, the exception is swallowed and the method returns
                // its default value (null or false).
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			#endregion
			return _result;
		}

		#endregion

		#region Get

		/// <summary>
		/// Gets an object from the datasource based on its primary key values.
		/// </summary>
		/// <param name="key">Primary key identifying the data item in the datasource</param>
		public override VencimientoCompra Get(VencimientoCompraKey key)
		{
		    // A lookup by key uses only IdVencimiento. The key's other members, if any, are not
		    // used.
		    return GetByIdVencimiento(key.IdVencimiento);
		}


		#endregion
	
		#region GetByIdSysFactura
		/// <summary>
		///	Get list of VencimientoCompraBase objects filtered by IdSysFactura property.
		/// </summary>	
		public virtual TList<VencimientoCompra> GetByIdSysFactura(long _idSysFactura)
		{
			TList<VencimientoCompra> _result = null;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider dataProvider;
			
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out dataProvider);
				// The provider's TList is returned directly, without the wrap used by
				// GetByIdVencimientoVentas.
				_result = dataProvider.VencimientoCompraProvider.GetByIdSysFactura(_tm, _idSysFactura);
				#region Exception
				}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			#endregion
			return _result;
		}
		#endregion
		
		#region GetByIdVencimiento
		/// <summary>
		///	Get instance of VencimientoCompraBase objects filtered by IdVencimiento property.
		/// </summary>	
		public virtual VencimientoCompra GetByIdVencimiento(long _idVencimiento)
		{
			VencimientoCompra _result = null;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider dataProvider;
			
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out dataProvider);
				_result = dataProvider.VencimientoCompraProvider.GetByIdVencimiento(_tm, _idVencimiento);
				#region Exception
				}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			#endregion
			return _result;
		}
		#endregion
		

		#region Get, Add, Save, Delete methods to expose to ObjectDataSource control
        
        /// <summary>
        /// Gets all entities of the type
        /// </summary>
        /// <returns>A list of entities of the type.</returns>
        public System.Collections.IList Get()
        {
            // Returns every row through GetAll, which has the same cost as an unfiltered read.
            return GetAll();
        }

        
        /// <summary>
        /// Creates and returns a new instance of the entity type.
        /// </summary>
        /// <returns>A new instance of the entity type.</returns>
        public virtual object Add()
        {
            // The instance comes from AppService rather than new, so the application can track it.
            // Cancel later reverts it through the same AppService.
            return AppService.Create<VencimientoCompra>();
        }
		
		/// <summary>
		/// Saves the given entity.
		/// This overload is specifically used to interact with the .NET 2.0 ObjectDataSource control.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		public void SaveEntity(object entity)
		{
			// A non-VencimientoCompra argument becomes null through the as cast before reaching
			// Save.
			this.Save(entity as VencimientoCompra);
		}
		
		/// <summary>
		/// Deletes the given enntity.
		/// This overload is specifically used to interact with the .NET 2.0 ObjectDataSource control.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		public bool DeleteEntity(Object entity)
		{
			// A non-VencimientoCompra argument becomes null through the as cast before reaching
			// Delete.
			return this.Delete(entity as VencimientoCompra);
		}
		
		/// <summary>
		/// Revert back non saved changes of the entity.
		/// </summary>
		/// <param name="entity">The entity canceled.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an entity instance by its key.
		/// This overload is specifically used to interact with the .NET 2.0 ObjectDataSource control.
		/// </summary>
		/// <returns>An entity.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null, and nothing is read from the data source.
			if(key == null) 
				return null;
				
			// A boxed long is used directly, without parsing.
			if(key is long)
				return this.GetByIdVencimiento((long) key);
			
			long _out;
			// Any other key is parsed from its ToString form. For example, an int 42 or the string
			// "42" both load IdVencimiento 42. A non-numeric key such as "abc" returns null.
			if(long.TryParse(key.ToString(), out _out))
				return this.GetByIdVencimiento((long) _out);
				
		    return null;
		}
		
		/// <summary>
		/// Find entities using the specified where clause.
		/// </summary>
		/// <param name="whereClause">Contains a WHERE clause without the WHERE keyword.</param>
		public System.Collections.IList Search(string whereClause, string orderBy)
        {
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
            // whereClause becomes the filter expression as given, with no WHERE keyword. A null
            // orderBy leaves the order to the provider.
            return this.Find(parameters, orderBy);
        }
		
		/// <summary>
		/// Gets a Type object that encapsulates a run-time Type object for the Entity class.
		/// </summary>
		/// <returns>Type object that encapsulates a run-time Type object for the Entity class.</returns>
        public Type GetEntityType()
        {
            return typeof(VencimientoCompra);
        }

		#endregion
	

		#region GetAll

        /// <summary>
        ///	Gets All VencimientoCompra objects.
        /// 
        /// </summary>
        /// <remarks>This operation retrieves all records defined in the datasource for the given entity.
        /// Use this with caution, as it may impact performance. 
        /// Consider using a method such as Find() instead. </remarks>
        /// <returns>A VencimientoCompra object.</returns>
		public override TList<VencimientoCompra> GetAll()
		{
			TList<VencimientoCompra> _result = null;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider dataProvider;
			
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out dataProvider);
				// Loads every row of the table in one call.
				_result = dataProvider.VencimientoCompraProvider.GetAll(_tm);
				#region Exception
				}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			#endregion
			return _result;
		}

		#endregion
		
		#region Find methods

        /// <summary>
        ///	Returns a collection of entities of the type found using the specified filter.
        /// </summary>
        /// <param name="whereClause">The filter string to search by. Do not include the WHERE keyword.</param>
        /// <returns>A collection of entities of the type found using the filter.</returns>
		public virtual TList<VencimientoCompra> Find(string whereClause)
		{
			// Search returns a plain IList. The as cast yields null if the provider's result is
			// not a TList of VencimientoCompra.
			return Search(whereClause, null) as TList<VencimientoCompra>;
        }

        /// <summary>
        ///	Returns a collection of entities of the type found using the specified filter.
        /// </summary>
        /// <param name="parameters">Generic filter parameters to search by.</param>
        /// <returns>A collection of entities found using specified parameters.</returns>
		public virtual TList<VencimientoCompra> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
        }

        /// <summary>
		///	Returns a collection of entities of the type found using the specified filter.
		/// </summary>
		/// <param name="parameters">Generic filter parameters to search by.</param>
        /// <param name="orderBy">The order by expression used to sort the resulting collection.</param>
		/// <returns>A collection of entities found using specified parameters.</returns>
		public virtual TList<VencimientoCompra> Find(IFilterParameterCollection parameters, string orderBy)
		{
            TransactionManager _tm = null;
			TList<VencimientoCompra> _result = null;
			
            SqlNetTiersProvider dataProvider;
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out dataProvider);
				_result = dataProvider.VencimientoCompraProvider.Find(_tm, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			return _result;
		}
			
		#endregion
		
		#region Insert

		/// <summary>
		/// Inserts a VencimientoCompra object.
		/// </summary>
		/// <param name="entity">VencimientoCompra object to insert.</param>
		/// <returns>
		/// <c>true</c>: The VencimientoCompra object was inserted successfully.			
		/// <c>false</c>: The VencimientoCompra object was not inserted.		
		///</returns>
		public override  bool Insert(VencimientoCompra entity)
		{
			bool _result = false;
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);					
				_result = dataProvider.VencimientoCompraProvider.Insert(_tm, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync runs inside the try and before the commit. An exception thrown by Sync
                // therefore rolls back the insert. When no ISyncService is registered, the
                // null-conditional call skips sync, and the insert still commits.
                syncService?.Sync(entity, "Insert");

                // isNewConnectionOrTransaction tells the base whether this call opened the
                // transaction. A transaction opened by an outer caller is left for that caller to
                // commit.
                base.HandleTransactionCommit(_tm,isNewConnectionOrTransaction);
				#region Exception
				}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			#endregion
			return _result;
		}


		/// <summary>
		/// Inserts a VencimientoCompra object using a TList&lt;VencimientoCompra&gt;.
		/// The object is saved within a transaction.
		/// </summary>
		/// <param name="entityCollection">TList&lt;VencimientoCompra&gt; object to insert.</param>
		/// <returns>A list of inserted items. The same instances as the items in the original collection. IDENTITY columns are re-queried from the database.</returns>
		public virtual TList<VencimientoCompra> Insert(TList<VencimientoCompra> entityCollection)
		{
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);
				// The copy is typed as EntityBase because the collection overload of Sync takes a
				// List of EntityBase. It holds the same instances as entityCollection, not clones.
				// It is filled before the provider call, so every item in the collection is
				// included.
				var list = new List<EntityBase>();
				                    foreach (var entity in entityCollection)
				                    {
				                        list.Add(entity);
				                    }
				dataProvider.VencimientoCompraProvider.Insert(_tm, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(list, "Insert");

                base.HandleTransactionCommit(_tm,isNewConnectionOrTransaction);
			}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// The input collection is returned even when the policy swallows an exception. A
			// non-null return does not prove the insert succeeded.
			return entityCollection;	
		}


		#endregion
		
		#region Update

		/// <summary>
		/// Updates an instance of VencimientoCompra.
		/// </summary>
		/// <param name="entity">VencimientoCompra object to update.</param>
		/// <returns>
		/// <c>true</c>: The VencimientoCompra object was updated successfully.			
		/// <c>false</c>: The VencimientoCompra object was not updated.		
		///</returns>
		public override  bool Update(VencimientoCompra entity)
		{
			bool _result = false;
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);					
				_result = dataProvider.VencimientoCompraProvider.Update(_tm, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");
                base.HandleTransactionCommit(_tm,isNewConnectionOrTransaction);
				#region Exception
				}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			#endregion
			return _result;
		}


		/// <summary>
		/// Updates a VencimientoCompra object using a TList&lt;VencimientoCompra&gt;.
		/// The object is saved within a transaction.
		/// </summary>
		/// <param name="entityCollection">TList&lt;VencimientoCompra&gt; object to update.</param>
		/// <returns>A list of the updated items. All columns are re-queried from the database.</returns>
		public virtual TList<VencimientoCompra> Update(TList<VencimientoCompra> entityCollection)
		{
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;
			
			try
			{
               _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);
				var list = new List<EntityBase>();
				                    foreach (var entity in entityCollection)
				                    {
				                        list.Add(entity);
				                    }
				dataProvider.VencimientoCompraProvider.Update(_tm, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(list, "Update");

                base.HandleTransactionCommit(_tm,isNewConnectionOrTransaction);
			}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			return entityCollection;	
		}

		#endregion
		
        #region Save Methods
        
        /// <summary>
		/// Saves the changes made to a VencimientoCompra object.
        /// </summary>
		/// <returns>The updated VencimientoCompra object.</returns>
        public override Obvobex.Altrix.Model.VencimientoCompra Save(VencimientoCompra entity)
        {
            bool isNewConnectionOrTransaction;
            TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);                    
                dataProvider.VencimientoCompraProvider.Save(_tm, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Save always reports "Update" to sync, whether the provider inserted or updated
                // the entity.
                syncService?.Sync(entity, "Update");

                base.HandleTransactionCommit(_tm, isNewConnectionOrTransaction);
                #region Exception
            }
            catch (Exception _ex)
            {
                base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            #endregion
            // The same instance is returned on success and on a swallowed failure. Changes made to
            // it by the provider are visible to the caller.
            return entity;
        }


		/// <summary>
		/// Saves the changes made to a VencimientoCompra collection.
        /// </summary>
		/// <returns>The updated VencimientoCompra collection.</returns>
        public virtual TList<Obvobex.Altrix.Model.VencimientoCompra> Save(TList<VencimientoCompra> entityCollection)
        {
            bool isNewConnectionOrTransaction;
            TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);
				var list = new List<EntityBase>();
				                    foreach (var entity in entityCollection)
				                    {
				                        list.Add(entity);
				                    }
				dataProvider.VencimientoCompraProvider.Save(_tm, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // The whole saved collection is sent to sync with the "Update" action. This
                // happens in one call, inside the same transaction as the save.
                syncService?.Sync(list, "Update");

                base.HandleTransactionCommit(_tm, isNewConnectionOrTransaction);
            }
            catch (Exception _ex)
            {
                base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entityCollection;
        }

        #endregion

		#region Delete Methods
		
		///<summary>
		///Deletes an instance of Obvobex.Altrix.Model.VencimientoCompra class 
		///</summary>
		/// <returns>
		/// <c>true</c>: The row was successfully deleted.
		/// <c>false</c>: This operation failed.
		///</returns>
		public override bool Delete(VencimientoCompra entity)
		{
			bool _result = false;
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);					
				_result = dataProvider.VencimientoCompraProvider.Delete(_tm, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Delete");

                base.HandleTransactionCommit(_tm,isNewConnectionOrTransaction);
				#region Exception
				}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			#endregion
			return _result;
		}	
	


		
		/// <summary>
		/// Deletes a collection of VencimientoCompra objects using a TList&lt;VencimientoCompra&gt; within a transaction.
		/// </summary>
		/// <returns>
		/// Returns a collection that containing items that were not deleted.
		/// If the return value is null or empty, all items were successfully deleted.
		/// </returns>
		public virtual TList<VencimientoCompra> Delete(TList<VencimientoCompra> entityCollection)
		{
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);
				var list = new List<EntityBase>();
				                    foreach (var entity in entityCollection)
				                    {
				                        list.Add(entity);
				                    }
				dataProvider.VencimientoCompraProvider.Delete(_tm, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync receives the pre-built list rather than entityCollection. The list's
                // contents do not depend on what the provider does to the collection during
                // Delete.
                syncService?.Sync(list, "Delete");

                base.HandleTransactionCommit(_tm,isNewConnectionOrTransaction);
			}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			
			// The input collection is returned unchanged, whatever the provider deleted. It is
			// also returned when an exception was swallowed.
			return entityCollection;
			
		}		
		
				/// <summary>
		/// Deletes a VencimientoCompra object using a VencimientoCompraKey object.
		/// </summary>
		/// <returns>
		/// <c>true</c>: The VencimientoCompra object was deleted successfully.
		/// <c>false</c>: The VencimientoCompra object was not deleted.
		/// </returns>		
		public  bool Delete(VencimientoCompraKey key)
		{
			// A delete by key uses only the IdVencimiento from the key.
			return Delete(key.IdVencimiento);
		}

		///<summary>
		///Deletes an instance of Obvobex.Altrix.Model.VencimientoCompra class 
		///</summary>
		/// <returns>
		/// <c>true</c>: The row was successfully deleted.
		/// <c>false</c>: This operation failed.
		///</returns>		
		public virtual bool Delete(long _idVencimiento)
		{
			bool _result = false;
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);
				// This overload deletes by key only. It does not pass the entity to sync.
				_result = dataProvider.VencimientoCompraProvider.Delete(_tm, _idVencimiento);
                base.HandleTransactionCommit(_tm,isNewConnectionOrTransaction);
				#region Exception
				}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			#endregion
			return _result;
		}

	
		#endregion
		
		#region GetPagedItems

		#endregion
		
		#region Utility Custom Methods

		/// <summary>
        /// Gets VencimientoCompra records by IdProveedor
        /// </summary>
        /// <param name="idProveedor">IdProveedor</param>
        /// <returns></returns>
        public virtual TList<VencimientoCompra> GetPendingPaymentsBySupplier(string idProveedor)
		{
			TList<VencimientoCompra> _result = null;
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;
            
            try 
		    {
                // This method takes its transaction from the current ConnectionScope directly, not
                // from the setup helper. As a read, it never commits.
                isNewConnectionOrTransaction = ConnectionScope.Current.HasTransaction;

	            // noTranByDefault decides whether a new transaction is created when the scope has
	            // none.
	            _tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dataProvider = ConnectionScope.Current.DataProvider;

                // Pending payments are selected by the provider for one supplier id. A null or
                // unknown id is passed through unchanged.
                _result = dataProvider.VencimientoCompraProvider.GetPendingPaymentsBySupplier(_tm, idProveedor); 
            }
		    catch(Exception ex)
		    {
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
		    
            return _result;
		}
		
		
		/// <summary>
        /// Gets VencimientoCompra records by IdSysFactura
        /// </summary>
        /// <param name="idSysFactura">IdSysFactura</param>
        /// <returns></returns>
        public virtual TList<VencimientoCompra> GetPendingPayments(long? idSysFactura)
		{
			TList<VencimientoCompra> _result = null;
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;

            SqlNetTiersProvider dataProvider;
            
            try 
		    {
                isNewConnectionOrTransaction = ConnectionScope.Current.HasTransaction;

	            _tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                dataProvider = ConnectionScope.Current.DataProvider;

                // A null idSysFactura is passed to the provider as is.
                _result = dataProvider.VencimientoCompraProvider.GetPendingPayments(_tm, idSysFactura); 
            }
		    catch(Exception ex)
		    {
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
		    
            return _result;
		}

		#endregion
		
				#region DeepLoad By IdSysFactura

		/// <summary>
		/// Deep Loads By IdSysFactura
		/// </summary>
		/// <remarks>This method will execute a SELECT against the datasource that has some related tables/entities. The underlying provider will populate the child properties.</remarks>
		/// <param name="deep">A boolean value indicating whether to load any contained objects within this object.</param>
		/// <param name="childTypes">System.Type array's type as children.</param>
		/// <param name="deepLoadType">Which Type Of Deep Load Method To Use.</param>	
		/// <exception cref="System.Exception">Throws an exception on failure to deep load.</exception>
		/// <returns>TList<VencimientoCompra></returns>
		public virtual TList<VencimientoCompra> DeepLoadByIdSysFactura(long _idSysFactura, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			bool isNewConnectionOrTransaction = ConnectionScope.Current.HasTransaction;

			// GetByIdSysFactura returns null only when an exception was swallowed by the policy.
			// An invoice with no due dates yields an empty list, which is still deep-loaded.
			TList<VencimientoCompra> _result = this.GetByIdSysFactura(_idSysFactura);
			
			// A null result skips the deep load, so DeepLoad is never called with a null
			// collection.
			if (_result == null) 
			     return null;

			
			
			// The deep load runs in a second provider call, after the list is read, not in the
			// same SELECT.
			this.DeepLoad(_result, deep, deepLoadType, childTypes);
			return _result;
		}

		#endregion
		
		#region DeepLoad By IdVencimiento

		/// <summary>
		/// Deep Loads By IdVencimiento
		/// </summary>
		/// <remarks>This method will execute a SELECT against the datasource that has some related tables/entities. The underlying provider will populate the child properties.</remarks>
		/// <param name="deep">A boolean value indicating whether to load any contained objects within this object.</param>
		/// <param name="childTypes">System.Type array's type as children.</param>
		/// <param name="deepLoadType">Which Type Of Deep Load Method To Use.</param>	
		/// <exception cref="System.Exception">Throws an exception on failure to deep load.</exception>
		/// <returns>VencimientoCompra</returns>
		public virtual VencimientoCompra DeepLoadByIdVencimiento(long _idVencimiento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			bool isNewConnectionOrTransaction = ConnectionScope.Current.HasTransaction;

			VencimientoCompra _result = this.GetByIdVencimiento(_idVencimiento);
			
			// An id with no row, or a swallowed read failure, returns null without attempting a
			// deep load.
			if(_result == null)
			     return null;

			
						
			this.DeepLoad(_result, deep, deepLoadType, childTypes);
			return _result;
		}

		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep load the entity.
		/// </summary>
		/// <remarks>This method is useful to fill current entities Child Items.</remarks>
		/// <param name="entity">VencimientoCompra object to load.</param>
		/// <exception cref="System.Exception">Deep Load operation failed.</exception>
		public virtual void DeepLoad(VencimientoCompra entity)
		{
			// The defaults are a shallow load (deep = false) of all children. IncludeChildren with
			// an empty type list restricts nothing.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the entity.
		/// </summary>
		/// <remarks>This method is useful to fill current entities Child Items.</remarks>
		/// <param name="entity">VencimientoCompra object to load.</param>
		/// <param name="deep">
		///   Indicates if must be fill the complete object tree,
		///   or just the child properties.
		/// </param>
		/// <exception cref="System.Exception">Deep Load operation failed.</exception>
		public virtual void DeepLoad(VencimientoCompra entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the entity.
		/// </summary>
		/// <remarks>This method is useful to fill current entities Child Items.</remarks>
		/// <param name="entity">An instance of Type Obvobex.Altrix.Model.VencimientoCompra class.</param>
		/// <param name="deep">
		///   Indicates if must be fill the complete object tree,
		///   or just the child properties.
		/// </param>
		/// <param name="deepLoadType">
		///   <see cref="DeepLoadType"/> - Inclusion (or Exclusion) of indicate type of properties on Deep Load operation.
		/// </param>
		/// <param name="childTypes">
		///   <see cref="System.Type"/> - Array of Types to include (or exclude from) load.
		/// </param>
		/// <exception cref="System.Exception">Deep Load operation failed.</exception>
		public virtual void DeepLoad(VencimientoCompra entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out dataProvider);
				// The provider fills the entity's child properties in place. The method returns
				// nothing, and on a swallowed failure the entity may be partly loaded.
				dataProvider.VencimientoCompraProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
		}

       
		/// <summary>
		/// Deep load the collection.
		/// </summary>
		/// <remarks>
		/// This method is useful to fill current collection child items.
		/// </remarks>
		/// <param name="entityCollection">
		///   <see cref="TList"/> - Collection to load.
		/// </param>
		/// <exception cref="System.Exception">Deep Load operation failed.</exception>
		public virtual void DeepLoad(TList<VencimientoCompra> entityCollection)
		{
			// This has the same defaults as the single-entity overload: shallow, all child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the collection.
		/// </summary>
		/// <remarks>
		/// This method is useful to fill current collection child items.
		/// </remarks>
		/// <param name="entityCollection">
		///   <see cref="TList"/> - Collection to load.
		/// </param>
		/// <param name="deep">
		///   Indicates if must be fill the complete object tree,
		///   or just the child properties.
		/// </param>
		/// <exception cref="System.Exception">Deep Load operation failed.</exception>
		public virtual void DeepLoad(TList<VencimientoCompra> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the collection.
		/// </summary>
		/// <remarks>
		/// This method is useful to fill current collection child items.
		/// </remarks>
		/// <param name="entityCollection">
		///   <see cref="TList"/> - Collection to load.
		/// </param>
		/// <param name="deep">
		///   Indicates if must be fill the complete object tree,
		///   or just the child properties.
		/// </param>
		/// <param name="deepLoadType">
		///   <see cref="DeepLoadType"/> - Inclusion (or Exclusion) of indicate type of properties on Deep Load operation.
		/// </param>
		/// <param name="childTypes">
		///   <see cref="System.Type"/> - Array of Types to include (or exclude from) load.
		/// </param>
		/// <exception cref="System.Exception">Deep Load operation failed.</exception>
		public override void DeepLoad(TList<VencimientoCompra> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _tm = null;
			SqlNetTiersProvider dataProvider;

			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out dataProvider);
				dataProvider.VencimientoCompraProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
		}		

		#endregion 
		
		#region Deep Save

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.VencimientoCompra"/> All levels down.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.VencimientoCompra"/> instance</param>
		public override bool DeepSave(VencimientoCompra entity)
		{
			// Saves the entity with all its children, since the type list is empty and the mode is
			// IncludeChildren.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.VencimientoCompra"/> All levels down.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.VencimientoCompra"/> instance</param>
		/// <param name="deepSaveType">Inclusion o Exclusion of entity Graph Deep Saving.</param>
		/// <param name="childTypes"><code>System.Type[]</code> array. Must contain one or more <Type> elements..</param>
		public override bool DeepSave(VencimientoCompra entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;
			
			SqlNetTiersProvider dataProvider;
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);					
					
				_result = dataProvider.VencimientoCompraProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
				// The deep save is committed but not passed to the sync service, unlike Insert,
				// Update, Save and Delete.
				base.HandleTransactionCommit(_tm,isNewConnectionOrTransaction);
									
			}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			return _result;
		}

		
		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.VencimientoCompra"/> All levels down.
		/// </summary>
		/// <param name="entityCollection">Collection instance</param>
		public virtual bool DeepSave(TList<VencimientoCompra> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.VencimientoCompra"/> All levels down.
		/// </summary>
		/// <param name="entityCollection">Collection instance</param>
		/// <param name="deepSaveType">Inclusion o Exclusion of entity Graph Deep Saving.</param>
		/// <param name="childTypes"><code>System.Type[]</code> array. Must contain one or more <Type> objects..</param>
		public override bool DeepSave(TList<VencimientoCompra> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _result = false;
			bool isNewConnectionOrTransaction;
			TransactionManager _tm = null;			
			SqlNetTiersProvider dataProvider;
			
			try
			{
                _tm = HandleTransactionAndProviderSetup(_tm, out isNewConnectionOrTransaction, out dataProvider);					
					
				// The whole graph of every item is written in one transaction. Any exception rolls
				// back all of them.
				_result = dataProvider.VencimientoCompraProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(_tm,isNewConnectionOrTransaction);									
			}
			catch(Exception _ex)
			{
				base.HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			return _result;
		}
	
		#endregion
		#endregion
	} // end class
} // end namespace

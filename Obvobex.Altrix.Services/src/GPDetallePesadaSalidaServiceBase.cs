#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

using System.Collections.ObjectModel;



#endregion

/// Avoid warnings for out-of-date documentation when writing /// <param>
#pragma warning disable 1573, 1591
namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component of type <see cref="Obvobex.Altrix.Services.GPDetallePesadaSalidaService"/> 
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class GPDetallePesadaSalidaServiceBase : ServiceBase<GPDetallePesadaSalida, GPDetallePesadaSalidaKey>
   , IEntityServiceModel	{
		/// <summary>
		///  Builds and returns a new GPDetallePesadaSalida entity
		/// </summary>
		public static GPDetallePesadaSalida CreateGPDetallePesadaSalida(long _idSysDetallePesada, long _idSysPesada, long _idSysArticulo, System.String _idLote, System.Decimal _unidades, System.Int64? _idGPArticulo, System.Int32? _idSysSilo, System.Int64? _idSysFormula)
		{
			GPDetallePesadaSalida entity = new GPDetallePesadaSalida();
			entity.IdSysDetallePesada = _idSysDetallePesada;
			entity.IdSysPesada = _idSysPesada;
			entity.IdSysArticulo = _idSysArticulo;
			entity.IdLote = _idLote;
			entity.Unidades = _unidades;
			entity.IdGPArticulo = _idGPArticulo;
			entity.IdSysSilo = _idSysSilo;
			entity.IdSysFormula = _idSysFormula;
			return entity;
		}
		

		/// <summary>
		///  	Gets GPDetallePesadaSalida records from the datasource based on the foreign key property IdSysArticulo. 
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetallePesadaSalida objects.</returns>
		public virtual TList<GPDetallePesadaSalida> GetByIdSysArticulo(System.Int64 _idSysArticulo)
		{
			TList<GPDetallePesadaSalida> tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _Provider = null;

            try
			{
                // Read methods take no useTransaction flag and never commit; they only join
                // whatever transaction the setup hands back, and roll it back on failure.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				// Wrapping the provider result in a new TList gives the caller its own list; if an
				// error is handled without rethrow, the method returns null instead.
				tmp = new TList<GPDetallePesadaSalida>(_Provider.GPDetallePesadaSalidaProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
			}
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return tmp;
		} 
		
		/// <summary>
		///  	Gets GPDetallePesadaSalida records from the datasource based on the foreign key property IdSysPesada. 
		/// </summary>
		/// <param name="_idSysPesada"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetallePesadaSalida objects.</returns>
		public virtual TList<GPDetallePesadaSalida> GetByIdSysPesada(System.Int64 _idSysPesada)
		{
			TList<GPDetallePesadaSalida> tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _Provider = null;

            try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				tmp = new TList<GPDetallePesadaSalida>(_Provider.GPDetallePesadaSalidaProvider.GetByIdSysPesada(transactionManager, _idSysPesada));
			}
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return tmp;
		} 
		
		/// <summary>
		///  	Gets GPDetallePesadaSalida records from the datasource based on the foreign key property IdSysSilo. 
		/// </summary>
		/// <param name="_idSysSilo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetallePesadaSalida objects.</returns>
		public virtual TList<GPDetallePesadaSalida> GetByIdSysSilo(System.Int32? _idSysSilo)
		{
			TList<GPDetallePesadaSalida> tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _Provider = null;

            try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				tmp = new TList<GPDetallePesadaSalida>(_Provider.GPDetallePesadaSalidaProvider.GetByIdSysSilo(transactionManager, _idSysSilo));
			}
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return tmp;
		} 
 
 		#region Custom Get By Methods

		/// <summary>
		///  Gets a GPDetallePesadaSalida object from the DataSource based on its primary key values defined in the entity's key structure.
		/// </summary>
		/// <param name="key">The unique identifier of the requested row. This parameter is an instance of the objpk class that contains primary key properties.</param>
		/// <returns>Returns a GPDetallePesadaSalida object.</returns>
		public override GPDetallePesadaSalida Get(GPDetallePesadaSalidaKey key)
		{
			// Only IdSysDetallePesada is read from the key, so the key must carry it; a null key
			// throws before any transaction is set up.
			return GetByIdSysDetallePesada(key.IdSysDetallePesada);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_GPDetallePesadaSalida index. 
		/// </summary>
		/// <param name="_idSysDetallePesada"></param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.GPDetallePesadaSalida class.</returns>
		public virtual GPDetallePesadaSalida GetByIdSysDetallePesada(System.Int64 _idSysDetallePesada)
		{
			GPDetallePesadaSalida tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _Provider = null;

            try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _Provider);
                tmp = _Provider.GPDetallePesadaSalidaProvider.GetByIdSysDetallePesada(transactionManager, _idSysDetallePesada);
			}
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return tmp;
		}

		#endregion
		
		#region IEntityServiceModel

        /// <summary>
        /// Get all Entity Records on a non-generic way.
        /// </summary>
        /// <returns></returns>
        public System.Collections.IList Get()
        {
            return this.GetAll();
        }

        /// <summary>
        /// Creates an instance of the target Entity.
        /// </summary>
        /// <returns>The generic instance of the Entity.</returns>
        public virtual object Add()
        {
            return AppService.Create<Obvobex.Altrix.Model.GPDetallePesadaSalida>();
        }

        /// <summary>
        /// Save Entity on a non-generic way.
        /// </summary>
        /// <returns></returns>
        public void SaveEntity(object entity)
        {
            this.Save((Obvobex.Altrix.Model.GPDetallePesadaSalida)entity);
        }

        /// <summary>
        /// Deletes an Entity on a non-generic way.
        /// </summary>
        /// <param name="entity"></param>
        public bool DeleteEntity(object entity)
        {
            return this.Delete((Obvobex.Altrix.Model.GPDetallePesadaSalida)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            // A null key returns null instead of throwing, so callers working without generic
            // types can pass unset values straight through.
            if (key == null)
            {
                return null;
            }

            // A boxed long is used as is; anything else goes through its string form, so an int 42
            // or the string "42" both look up row 42.
            if (key is System.Int64)
            {
                return GetByIdSysDetallePesada((System.Int64)key);
            }
            else
            {
                System.Int64 val;
                // Keys whose text does not parse as a long, such as "abc" or a value beyond Int64
                // range, fall through and return null.
                if (System.Int64.TryParse(key.ToString(), out val))
                {
                    return GetByIdSysDetallePesada(val);
                }
            }
            return null;
        }

        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed as raw filter text with no parameters, so its field names
            // must follow the provider's quoting rules described on Find.
            var filtros =
                new Obvobex.Altrix.Data.SqlFilterParameterCollection() { FilterExpression = whereClause };
            return this.Find(filtros, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.GPDetallePesadaSalida);
        }

		#endregion

		#region GetAll

        /// <summary> 
        /// 	Gets All rows from the datasource.
        /// </summary>
		public override TList<GPDetallePesadaSalida> GetAll() 		
		{
			TList<GPDetallePesadaSalida> tmp = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _Provider = null;

            try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				tmp = _Provider.GPDetallePesadaSalidaProvider.GetAll(transactionManager);
			}
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return tmp;
		} 
		#endregion
		
		#region Find
		
        /// <summary> 
        ///  Returns all rows from the datasource that match the criteria of the whereClause parameter.
        /// </summary>
        /// <param name="whereClause">Requires an SQL WHERE statement without the 'WHERE' itself. In addition, for base entities comming from database tables, all field parameters required for the query should be wrapped by the provider special character '{0}'. For mssql it looks like this: [FieldName]. For oracle it looks like this: "FieldName". For ado, access, ibm and mysql it looks like this: FieldName. If building the filter through the code itself, it is recommended that all parameters be passed as a SQL Parameter as part of the SQLFilterCollection parameter.</param>
        /// <returns>An instace of TList of GPDetallePesadaSalida's.</returns>
        /// <exception cref="Obvobex.Altrix.Data.DataAccessException">Thrown when an unhandled error occurs. This exception class is the base exception class for the SqlNetTiers Microsoft SQL Provider.</exception>
        public virtual TList<GPDetallePesadaSalida> Find(string whereClause)
        {
            // The cast holds only while Find(IFilterParameterCollection, string) returns a TList,
            // which Search passes on unchanged.
            return (TList<GPDetallePesadaSalida>)this.Search(whereClause, null);
        }

        /// <summary> 
        /// 	Returns all rows from the datasource that match the criteria of the IFilterParameterCollection parameter.
        /// </summary>
        /// <param name="parameters">Collection of Obvobex.Altrix.Data.IFilterParameters used as parameters for the filter query. This parameter is an instance of the SqlFilterParameterCollection class found in the Obvobex.Altrix.Data assemblie. This class contains the functionality to set filter parameters in an object oriented way. The Obvobex.Altrix.Data.SqlFilterParameterCollection class constructor is overloaded.</param>
        /// <returns>An instace of TList of GPDetallePesadaSalida's.</returns>
        /// <exception cref="Obvobex.Altrix.Data.DataAccessException">Thrown when an unhandled error occurs. This exception class is the base exception class for the SqlNetTiers Microsoft SQL Provider.</exception>		
		public virtual TList<GPDetallePesadaSalida> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

        /// <summary> 
        /// 	Returns all rows from the datasource that match the criteria of the IFilterParameterCollection parameter.
        /// </summary>
        /// <param name="parameters">Collection of Obvobex.Altrix.Data.IFilterParameters used as parameters for the filter query. This parameter is an instance of the SqlFilterParameterCollection class found in the Obvobex.Altrix.Data assemblie. This class contains the functionality to set filter parameters in an object oriented way. The Obvobex.Altrix.Data.SqlFilterParameterCollection class constructor is overloaded.</param>
        /// <returns>An instace of TList of GPDetallePesadaSalida's.</returns>
        /// <exception cref="Obvobex.Altrix.Data.DataAccessException">Thrown when an unhandled error occurs. This exception class is the base exception class for the SqlNetTiers Microsoft SQL Provider.</exception>		
		public virtual TList<GPDetallePesadaSalida> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<GPDetallePesadaSalida> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _Provider = null;
			
			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _Provider);
				tmp = _Provider.GPDetallePesadaSalidaProvider.Find(transactionManager, parameters, orderBy);
			}
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return tmp;
		}


		#endregion Find
		
		#region Insert

        /// <summary>
        /// Inserts a GPDetallePesadaSalida into the datasource using the <see cref="Obvobex.Altrix.Data.Bases.EntityProviderBase"/>.
        /// </summary>
        /// <param name="entity">The GPDetallePesadaSalida object to insert.</param>
        /// <returns>The result of the provider's insert; false when an error was handled.</returns>
		public override bool Insert(GPDetallePesadaSalida entity)
		{
            // Stays false when the exception policy swallows an error, so false means either a
            // failed insert or a handled exception.
            bool _rtn = false;
            bool useTransaction = false;
            TransactionManager transactionManager = null;

            try
            {
				SqlNetTiersProvider _Provider;
                // useTransaction reports whether this call opened the transaction;
                // HandleTransactionCommit uses it so a call that joined an outer transaction does
                // not commit it.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);
                _rtn = _Provider.GPDetallePesadaSalidaProvider.Insert(transactionManager, entity);
                // Sync before commit
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                this.HandleTransactionCommit(transactionManager, useTransaction);
            }
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return _rtn;
		}
		
		/// <summary>
		/// 	Inserts a collection of GPDetallePesadaSalida objects into the datasource using one transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to insert into the datasource.</param>
		/// <returns>Returns the given collection.</returns>
		public virtual TList<GPDetallePesadaSalida> Insert(TList<GPDetallePesadaSalida> entityCollection)
		{
			bool useTransaction = false;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider _Provider = null;

			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);

                // The items are copied into a plain EntityBase list so the sync service receives
                // the same entities that were inserted, in the same order.
                var modifiedList = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    modifiedList.Add(e);
                }
                _Provider.GPDetallePesadaSalidaProvider.Insert(transactionManager, entityCollection);
                // Sync before commit
                AltrixApp.Services.Get<ISyncService>()?.Sync(modifiedList, "Insert");
                this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception ex)
			{
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			// The collection is returned even when an error was handled without rethrow, so a
			// returned list does not prove the rows were written.
			return entityCollection;
		}
		
		#endregion Insert

		#region Update

        /// <summary>
        /// Updates an existing GPDetallePesadaSalida object into the datasource using the <see cref="Obvobex.Altrix.Data.Bases.EntityProviderBase"/>.
        /// </summary>
        /// <param name="entity">The GPDetallePesadaSalida object to update.</param>
        /// <returns>The result of the provider's update; false when an error was handled.</returns>
		public override bool Update(GPDetallePesadaSalida entity)
		{
            bool _rtn = false;
            bool useTransaction = false;
            TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider _Provider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);
                _rtn = _Provider.GPDetallePesadaSalidaProvider.Update(transactionManager, entity);
                // Sync before commit
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (System.Exception ex)
			{
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
            return _rtn;
		}
		
		/// <summary>
		/// 	Updates a collection of  GPDetallePesadaSalida objects in the datasource using one transaction.
		/// </summary>
		/// <param name="entityCollection">The collection to update in the datasource.</param>
		/// <returns>Returns the given collection.</returns>
		public virtual TList<GPDetallePesadaSalida> Update(TList<GPDetallePesadaSalida> entityCollection)
		{
			bool useTransaction = false;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider _Provider = null;

			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);

                var modifiedList = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    modifiedList.Add(e);
                }
                _Provider.GPDetallePesadaSalidaProvider.Update(transactionManager, entityCollection);
                // Sync before commit
                AltrixApp.Services.Get<ISyncService>()?.Sync(modifiedList, "Update");
                this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception ex)
			{
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			return entityCollection;
		}
		#endregion Update

		#region Save
		
		/// <summary>
		/// Saves a GPDetallePesadaSalida into the datasource using the <see cref="Obvobex.Altrix.Data.Bases.EntityProviderBase"/>. 
		/// The Operation is transaction-enabled.
		/// </summary>
		/// <param name="entity">The GPDetallePesadaSalida object to Save</param>
		/// <returns>Returns the given entity.</returns>		
		public override GPDetallePesadaSalida Save(GPDetallePesadaSalida entity)
		{
			bool useTransaction = false;
            TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider _Provider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);
                _Provider.GPDetallePesadaSalidaProvider.Save(transactionManager, entity);
                // Sync before commit
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(transactionManager, useTransaction);
			}
            catch (Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return entity;
		}
		
		
		/// <summary>
		/// Saves a collection of GPDetallePesadaSalida objects into the datasource using TransactionManager
		/// and EntityProviderBase. The Operation is transaction-enabled.
		/// </summary>
		/// <param name="entityCollection">Collection of entity to save.</param>
		/// <returns>Returns the given collection.</returns>		
		public virtual TList<GPDetallePesadaSalida> Save(TList<GPDetallePesadaSalida> entityCollection)
		{
			bool useTransaction = false;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider _Provider = null;

			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);

                var modifiedList = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    modifiedList.Add(e);
                }
                _Provider.GPDetallePesadaSalidaProvider.Save(transactionManager, entityCollection);
                // Sync before commit
                AltrixApp.Services.Get<ISyncService>()?.Sync(modifiedList, "Update");
                this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception ex)
			{
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
			return entityCollection;
		}
		
		#endregion Save
		
		#region Delete
		
		/// <summary>
		/// Deletes a GPDetallePesadaSalida object from the datasource.
		/// </summary>
		/// <param name="entity">The GPDetallePesadaSalida object to delete.</param>
		/// <returns>Returns true when the operation is successful; otherwise, false.</returns>		
		public override bool Delete(GPDetallePesadaSalida entity)
		{
            bool _rtn = false;
            bool useTransaction = false;
            TransactionManager transactionManager = null;

            try
            {
				SqlNetTiersProvider _Provider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);
                _rtn = _Provider.GPDetallePesadaSalidaProvider.Delete(transactionManager, entity);
                // Sync before commit
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                this.HandleTransactionCommit(transactionManager, useTransaction);
            }
			catch (Exception ex)
			{
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
            return _rtn;
		}
		
		/// <summary>
		/// 	Deletes a list of GPDetallePesadaSalida objects from the datasource
		/// </summary>
		/// <param name="entityCollection">The collection to delete from the datasource.</param>
		/// <returns>Returns the given collection.</returns>
		public virtual TList<GPDetallePesadaSalida> Delete(TList<GPDetallePesadaSalida> entityCollection)
		{
			bool useTransaction = false;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider _Provider = null;

			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);

                var modifiedList = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    modifiedList.Add(e);
                }
                _Provider.GPDetallePesadaSalidaProvider.Delete(transactionManager, entityCollection);
                // Sync before commit
                AltrixApp.Services.Get<ISyncService>()?.Sync(modifiedList, "Delete");
                this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception ex)
			{
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
			return entityCollection;
		}
		#endregion Delete
	
		#region DeleteByPrimaryKey
		
		/// <summary>
		/// Deletes a GPDetallePesadaSalida object from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the requested row. This parameter is an instance of the objpk class that contains primary key properties.</param>
		/// <returns>Returns true when the operation is successful; otherwise, false.</returns>
		public bool Delete(GPDetallePesadaSalidaKey key)
		{
			// Only IdSysDetallePesada is read from the key; a null key throws before any
			// transaction starts.
			return Delete(key.IdSysDetallePesada);
		}

		/// <summary>
		/// 	Deletes a row from the datasource using the primary key PK_GPDetallePesadaSalida index. 
		/// </summary>
		/// <param name="_idSysDetallePesada"></param> 
        /// <returns>Returns true when the operation is successful; otherwise, false.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public virtual bool Delete(System.Int64 _idSysDetallePesada)
		{
            bool _rtn = false;
            bool useTransaction = false;
            TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider _Provider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);
                // Unlike Delete(entity), deleting by primary key never notifies the sync service.
                _rtn = _Provider.GPDetallePesadaSalidaProvider.Delete(transactionManager, _idSysDetallePesada);
                this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (System.Exception ex)
			{
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
			}
            return _rtn;
		}
		
		#endregion
		
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="IEntityId"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <returns>Returns an instance of GPDetallePesadaSalida class.</returns>
		public virtual GPDetallePesadaSalida DeepLoadByIdSysDetallePesada(System.Int64 _idSysDetallePesada, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
            // This value is read but never used; the lookup and deep load each set up their own
            // transaction handling.
            bool useTransaction = ConnectionScope.Current.HasTransaction;
            // A missing row yields null and skips the deep load, so callers must check for null.
            var entity = this.GetByIdSysDetallePesada(_idSysDetallePesada);
            if (entity != null)
            {
                this.DeepLoad(entity, deep, deepLoadType, childTypes);
            }
			return entity;
		}

        /// <summary>
        /// Deep Loads the <see cref="Obvobex.Altrix.Model.GPDetallePesadaSalida"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entity">GPDetallePesadaSalida object to deep load.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.GPDetallePesadaSalida entity)
        {
            // Shallow by default: deep is false and children are included, so only the first level
            // of related objects is loaded.
            this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
        }

        /// <summary>
        /// Deep Loads the <see cref="Obvobex.Altrix.Model.GPDetallePesadaSalida"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entity">GPDetallePesadaSalida object to deep load.</param>
        /// <param name="deep">use deep loading.</param>
        public virtual void DeepLoad(Obvobex.Altrix.Model.GPDetallePesadaSalida entity, bool deep)
        {
            this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
        }

        /// <summary>
        /// Deep Loads the <see cref="IEntityId"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        public virtual void DeepLoad(Obvobex.Altrix.Model.GPDetallePesadaSalida entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _Provider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _Provider);

                // The deep load runs through the same transaction manager but never commits,
                // because it only reads.
                _Provider.GPDetallePesadaSalidaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Deep Loads the <see cref="IEntityId"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> entityCollection)
        {
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
        }

        /// <summary>
        /// Deep Loads the <see cref="IEntityId"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> entityCollection, bool deep)
        {
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
        }

        /// <summary>
        /// Deep Loads the <see cref="IEntityId"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _Provider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _Provider);

                _Provider.GPDetallePesadaSalidaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
        }

		#region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the GPDetallePesadaSalida object with criteria based of the child 
        /// property collections only N Levels Deep based on <see cref="DeepSaveType"/>.
        /// </summary>
        /// <remarks>
        /// Please Note: this might be an expensive operation so please use it with consideration.  
        /// </remarks>
        /// <param name="entity">GPDetallePesadaSalida instance</param>
        public override bool DeepSave(GPDetallePesadaSalida entity)
		{		
			// IncludeChildren saves every loaded child too; use ExcludeChildren to write only this
			// row.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.GPDetallePesadaSalida"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Please Note: this might be an expensive operation so please use it with consideration.  
		/// </remarks>
		/// <param name="entity">GPDetallePesadaSalida instance</param>
        /// <param name="deepSaveType">Type that determines how to make a deep save of entity.
        /// DeepSaveType.IncludeChildren - Saves all children of the entity being saved. If some child being added to but not all must be save you should 
        /// make use of DataRepository.[ChildEntityName]Provider.Save(transactionManager, TList&lt;[ChildEntityName]&gt;) method for each such child type 
        /// DeepSaveType.ExcludeChildren -Saves only the entity. All children stay unchanged</param>
		public override bool DeepSave(GPDetallePesadaSalida entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)    
		{			
			bool _rtn = false;
			bool useTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _Provider = null;

            try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);
                // Deep saves commit without notifying the sync service, so changes made here reach
                // it only through some other path.
                _rtn = _Provider.GPDetallePesadaSalidaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                this.HandleTransactionCommit(transactionManager, useTransaction);
			}
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return _rtn;
        }



        /// <summary>
        /// Deep Save the entire object graph of the GPDetallePesadaSalida object with criteria based of the child 
        /// property collections only N Levels Deep based on <see cref="DeepSaveType"/>.
        /// </summary>
        /// <remarks>
        /// Please Note: this might be an expensive operation so please use it with consideration.  
        /// </remarks>
        /// <param name="entityCollection">GPDetallePesadaSalida collection instance</param>
        public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
        }

        /// <summary>
        /// Deep Save the entire object graph of the GPDetallePesadaSalida object with criteria based of the child 
        /// property collections only N Levels Deep based on <see cref="DeepSaveType"/>.
        /// </summary>
        /// <remarks>
        /// Please Note: this might be an expensive operation so please use it with consideration.  
        /// </remarks>
        /// <param name="entityCollection">GPDetallePesadaSalida collection instance</param>
        /// <param name="deepSaveType">Type that determines how to make a deep save of entity.
        /// DeepSaveType.IncludeChildren - Saves all children of the entity being saved. If some child being added to but not all must be save you should 
        /// make use of DataRepository.[ChildEntityName]Provider.Save(transactionManager, TList&lt;[ChildEntityName]&gt;) method for each such child type 
        /// DeepSaveType.ExcludeChildren -Saves only the entity. All children stay unchanged</param>
        public override bool DeepSave(TList<GPDetallePesadaSalida> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{            
			bool _rtn = false;
			bool useTransaction = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider _Provider = null;

            try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out _Provider);
                // The whole collection and its children are written in one transaction, so a
                // failure on any item rolls back all of them.
                _rtn = _Provider.GPDetallePesadaSalidaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                this.HandleTransactionCommit(transactionManager, useTransaction);
			}
            catch (System.Exception ex)
            {
                // Handle Transaction Rollback if required
                this.HandleTransactionRollback(transactionManager);

                // evaluate Exception using layer ExceptionPolicy
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }
            }
            return _rtn;
        }
		#endregion
		#endregion DeepLoad
	}
	/// Avoid warnings for out-of-date documentation when writing /// about <see langword="param"/>
	#pragma warning restore 1573, 1591
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>	
	/// This class is the base class for any <see cref="CobroService"/> implementation.
	/// It exposes methods to manipulate the items of DataSource 'Altrix'.<br/>
	/// </summary>	
	/// <remarks>
	/// You must not modify this class. To override this class, create a partial class deriving from CobroServiceBase
	/// </remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class CobroServiceBase : ServiceBase<Cobro, CobroKey>, IEntityServiceModel
	{
		public CobroServiceBase() { }

		/// <summary>
		/// Permite crear una nueva entidad <see cref="Cobro"/> estableciendo valores a sus propiedades.
		/// </summary>
		/// <remarks>El comportamiento de esta función depende del patron <seealso cref="IEntityFactory"/> definido en AppService.</remarks>
		/// <param name="_idSysCobro">Sustituye o establece el valor para la propiedad <see cref="Cobro.IdSysCobro"/>.</param> 
		/// <param name="_idSysFactura">Sustituye o establece el valor para la propiedad <see cref="Cobro.IdSysFactura"/>.</param> 
		/// <param name="_importeCobro">Sustituye o establece el valor para la propiedad <see cref="Cobro.ImporteCobro"/>.</param> 
		/// <param name="_fechaCobro">Sustituye o establece el valor para la propiedad <see cref="Cobro.FechaCobro"/>.</param> 
		/// <param name="_idVencimiento">Sustituye o establece el valor para la propiedad <see cref="Cobro.IdVencimiento"/>.</param> 
		/// <param name="_idCuentaBancaria">Sustituye o establece el valor para la propiedad <see cref="Cobro.IdCuentaBancaria"/>.</param> 
		/// <param name="_idBanco">Sustituye o establece el valor para la propiedad <see cref="Cobro.IdBanco"/>.</param> 
		/// <param name="_idOficinaBanco">Sustituye o establece el valor para la propiedad <see cref="Cobro.IdOficinaBanco"/>.</param> 
		/// <param name="_dC">Sustituye o establece el valor para la propiedad <see cref="Cobro.DC"/>.</param> 
		/// <param name="_cCC">Sustituye o establece el valor para la propiedad <see cref="Cobro.CCC"/>.</param> 
		/// <param name="_observaciones">Sustituye o establece el valor para la propiedad <see cref="Cobro.Observaciones"/>.</param> 
		/// <param name="_idTipoCobro">Sustituye o establece el valor para la propiedad <see cref="Cobro.IdTipoCobro"/>.</param> 
		/// <param name="_estadoCobro">Sustituye o establece el valor para la propiedad <see cref="Cobro.EstadoCobro"/>.</param> 
		public static Cobro CreateCobro(long _idSysCobro, long _idSysFactura, decimal _importeCobro, DateTime _fechaCobro, long? _idVencimiento, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _observaciones, int? _idTipoCobro, int _estadoCobro)
		{
			// Every property is set exactly as passed, with no validation. Optional foreign keys
			// such as _idVencimiento and _idTipoCobro may be null.
			Cobro item = new Cobro();
			item.IdSysCobro = _idSysCobro;
			item.IdSysFactura = _idSysFactura;
			item.ImporteCobro = _importeCobro;
			item.FechaCobro = _fechaCobro;
			item.IdVencimiento = _idVencimiento;
			item.IdCuentaBancaria = _idCuentaBancaria;
			item.IdBanco = _idBanco;
			item.IdOficinaBanco = _idOficinaBanco;
			item.DC = _dC;
			item.CCC = _cCC;
			item.Observaciones = _observaciones;
			item.IdTipoCobro = _idTipoCobro;
			item.EstadoCobro = _estadoCobro;
			return item;
		}

		
		#region GetByIdBanco

		/// <summary>
		/// Returns collection found with the specified key.
		/// </summary>
		public virtual TList<Cobro> GetByIdBanco(string _idBanco)
		{
			TList<Cobro> rowList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				// Read methods use the overload without bCreatedTransaction and never commit. On
				// failure they still roll back any transaction that is active.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rowList = new TList<Cobro>(provider.CobroProvider.GetByIdBanco(transactionManager, _idBanco));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					// When the policy says not to rethrow, the error is swallowed and the method
					// returns null.
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
				
			return rowList;
		}

		#endregion
		
		#region GetByIdCuentaBancaria

		/// <summary>
		/// Returns collection found with the specified key.
		/// </summary>
		public virtual TList<Cobro> GetByIdCuentaBancaria(string _idCuentaBancaria)
		{
			TList<Cobro> rowList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rowList = new TList<Cobro>(provider.CobroProvider.GetByIdCuentaBancaria(transactionManager, _idCuentaBancaria));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
				
			return rowList;
		}

		#endregion
		
		#region GetByIdTipoCobro

		/// <summary>
		/// Returns collection found with the specified key.
		/// </summary>
		public virtual TList<Cobro> GetByIdTipoCobro(int? _idTipoCobro)
		{
			TList<Cobro> rowList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rowList = new TList<Cobro>(provider.CobroProvider.GetByIdTipoCobro(transactionManager, _idTipoCobro));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
				
			return rowList;
		}

		#endregion

		#region IEntityService methods

		/// <summary>
		/// <see cref="IEntityService.Get(IEntityKey)"/>
		/// </summary>
		public override Cobro Get(CobroKey key)
		{
			// A lookup by primary key returns null when no row matches or when the error is
			// swallowed.
			return GetByIdSysCobro(key.IdSysCobro);
		}
		#endregion

		#region GetByIdSysCobro

		/// <summary>
		/// Returns collection found with the specified key.
		/// </summary>
		public virtual Cobro GetByIdSysCobro(long _idSysCobro)
		{
			Cobro rowList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rowList = provider.CobroProvider.GetByIdSysCobro(transactionManager, _idSysCobro);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
				
			return rowList;
		}

		#endregion
		
		#region GetByIdSysFactura

		/// <summary>
		/// Returns collection found with the specified key.
		/// </summary>
		public virtual TList<Cobro> GetByIdSysFactura(long _idSysFactura)
		{
			TList<Cobro> rowList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rowList = provider.CobroProvider.GetByIdSysFactura(transactionManager, _idSysFactura);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
				
			return rowList;
		}

		#endregion
		
		#region GetByIdVencimiento

		/// <summary>
		/// Returns collection found with the specified key.
		/// </summary>
		public virtual TList<Cobro> GetByIdVencimiento(long? _idVencimiento)
		{
			TList<Cobro> rowList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rowList = provider.CobroProvider.GetByIdVencimiento(transactionManager, _idVencimiento);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
				
			return rowList;
		}

		#endregion

		#region IEntityService members


		public IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// The new instance comes from AppService.Create, so whatever entity factory is
			// configured there decides its initial state.
			return AppService.Create<Cobro>();
		}

		/// <summary>
		/// Guarda cambios pendientes en la entidad dentro de una transacción,
		/// en las bases de datos del servicio.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The object must be a Cobro, or the cast throws InvalidCastException before any
			// transaction is opened.
			Save((Cobro)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((Cobro)entity);
		}

		public virtual void Cancel(object entity)
		{
			// Cancel is handed to AppService; this service does no database work for it.
			AppService.CancelInstance(entity);
		}


		/// <summary>
		/// <see cref="IEntityService.GetByPrimaryKey(object)"/>
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A boxed long is used directly. Any other key goes through ToString and long parsing:
			// int 7 becomes "7" and then 7, and "42" becomes 42.
			if (key is System.Int64) { return GetByIdSysCobro((System.Int64)key); }

			Int64 isLongKey;
			// Null, "abc", or a value outside the long range gives null instead of an exception.
			if (key != null && Int64.TryParse(key.ToString(), out isLongKey))
			{
				return GetByIdSysCobro(isLongKey);
			}
			else
			{
				return null;
			}
		}

		public IList Search(string whereClause, string orderBy)
		{
			// whereClause is passed as the raw filter expression, with no parsing or checking
			// here.
			SqlFilterParameterCollection filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;

			return Find(filter, orderBy);
		}

		/// <summary>
		/// <see cref="IEntityService.GetEntityType()"/>
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(Cobro);
		}
		#endregion

		#region Overridden methods

		/// <summary>
		/// Returns all rows from the Cobro table.
		/// </summary>
		/// <returns>A <see cref="TList&lt;Cobro&gt;"/> instance.</returns>
		public override TList<Cobro> GetAll()
		{
			TList<Cobro> rowList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rowList = provider.CobroProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return rowList;
		}

		/// <summary>
		/// Gets a collection of Cobro objects by using the parameters defined in a <see cref="IFilterParameterCollection"/> instance.
        /// The collection is sorted by the specified property names.
		/// </summary>
		/// <param name="whereClause">The search criteria in the form "PropertyName = FilterExpression". 
		/// PropertyName is the name of one of the entity's properties.
		/// FilterExpression is a string determined by the type of the property. FilterExpression supports the standard logical comparison operators,
		/// such as =, &lt;&gt;, &lt;, &lt;=, &gt;, and &gt;=, as well as the ANY, ALL, IN, and NOT IN operators.
		/// For more details about FilterExpression see <see cref="SqlFilterParameter.SqlExpression"/>.</param>
		/// <returns>A <see cref="TList&lt;Cobro&gt;"/> instance.</returns>
		public virtual TList<Cobro> Find(string whereClause)
		{
			// Search returns Find's TList boxed as IList, so the cast succeeds. The result is null
			// only when the lookup failed and the error was swallowed.
			return Search(whereClause, null) as TList<Cobro>;
		} 
		
		/// <summary>
		/// Gets a collection of Cobro objects by using the parameters defined in a <see cref="IFilterParameterCollection"/> instance.
        /// The collection is sorted by the specified property names.
		/// </summary>
		/// <param name="parameters">A collection of filtering parameters.</param>
		/// <returns>A <see cref="TList&lt;Cobro&gt;"/> instance.</returns>
		public virtual TList<Cobro> Find(IFilterParameterCollection parameters)
		{
			// Casting null to string picks the Find(IFilterParameterCollection, string) overload
			// and means no sort order.
			return Find(parameters, null as string);
		} 
		
		/// <summary>
		/// Gets a collection of Cobro objects by using the parameters defined in a <see cref="IFilterParameterCollection"/> instance.
        /// The collection is sorted by the specified property names.
		/// </summary>
		/// <param name="parameters">A collection of filtering parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the items in the list.</param>
		/// <returns>A <see cref="TList&lt;Cobro&gt;"/> instance.</returns>
		public virtual TList<Cobro> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Cobro> rowList = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rowList = provider.CobroProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}

			return rowList;
		}
		
			
		/// <summary>
		/// Inserts a Cobro instance.
		/// </summary>
		/// <param name="entity">Cobro instance.</param>
		/// <returns>true if operation is successful.</returns>
		public override bool Insert(Cobro entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				result = provider.CobroProvider.Insert(transactionManager, entity);
				
				// codigo agregado para sincronizacion
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// The commit runs only when this call opened the transaction
				// (bCreatedTransaction). When a caller's transaction is already active, committing
				// is left to that caller.
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}

			return result;
					
										
		}
		/// <summary>
		/// Inserts multiple rows.
		/// </summary>
		/// <param name="entityCollection">List of <c>Cobro</c> instances.</param>
		/// <returns>Inserted list whose entities reflect inserted CobroKey primary key values.</returns>
		public virtual TList<Cobro> Insert(TList<Cobro> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				var entids = new List<EntityBase>();

				// codigo agregado para sincronizacion
				foreach (EntityBase item in entityCollection)
				{
					entids.Add(item);
				}

				provider.CobroProvider.Insert(transactionManager, entityCollection);
				// Sync reports the whole batch in one call, after all rows are inserted and before
				// the commit. A sync failure rolls back every row in the batch.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entids, "Insert");
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
			// The same collection instance is returned even when the exception was swallowed, so a
			// returned list does not prove the insert succeeded.
			return entityCollection;
					
										
		}
				
		/// <summary>
		/// Updates an existing row. 
		/// </summary>
		/// <param name="entity">Cobro instance.</param>
		/// <returns>true if operation is successful.</returns>
		public override bool Update(Cobro entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				result = provider.CobroProvider.Update(transactionManager, entity);
				
				// codigo agregado para sincronizacion
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}

			return result;
					
										
		}
		/// <summary>
		/// Updates multiple rows.
		/// </summary>
		/// <param name="entityCollection">List of <c>Cobro</c> instances.</param>
		/// <returns>Updated list.</returns>
		public virtual TList<Cobro> Update(TList<Cobro> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				
				// codigo agregado para sincronizacion
				var entids = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					entids.Add(item);
				}
				
				provider.CobroProvider.Update(transactionManager, entityCollection);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entids, "Update");
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
			return entityCollection;
					
										
		}
				
		/// <summary>
		/// Saves a Cobro instance.
		/// It is updated when TrackingState != New or Modified, else it is inserted.
		/// </summary>
		/// <param name="entity">Cobro instance.</param>
		/// <returns>A Cobro instance.</returns>
		public override Cobro Save(Cobro entity)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				provider.CobroProvider.Save(transactionManager, entity);
				
				// codigo agregado para sincronizacion
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
			// The entity is returned whether or not the save succeeded. When HandleException
			// swallows an error, the caller gets back the unsaved instance.
			return entity;
										
		}
		
		/// <summary>
		/// Saves multiple rows.
		/// It is updated when TrackingState != New or Modified, else it is inserted.
		/// </summary>
		/// <param name="entityCollection">List of <c>Cobro</c> instances.</param>
		/// <returns>Inserted/updated list.</returns>
		public virtual TList<Cobro> Save(TList<Cobro> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider provider;				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				
				// codigo agregado para sincronizacion
				var entids = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					entids.Add(item);
				}
				
				
				provider.CobroProvider.Save(transactionManager, entityCollection);
				// The batch is reported as "Update", as in the single Save, whatever mix of
				// inserts and updates the provider performed.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entids, "Update");
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
			return entityCollection;
										
		}
						
		/// <summary>
		/// Deletes a row. ( Wrapper method for the DAL ).
		/// </summary>
		/// <param name="entity">Cobro instance.</param>
		/// <returns>true if operation is successful.</returns>
		public override bool Delete(Cobro entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				result = provider.CobroProvider.Delete(transactionManager, entity);
				
				// codigo agregado para sincronizacion
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}

			return result;
					
										
		}
		
		/// <summary>
		/// Deletes multiple rows.
		/// </summary>
		/// <param name="entityCollection">List of <c>Cobro</c> instances.</param>
		/// <returns>Returns the deleted list.</returns>
		public virtual TList<Cobro> Delete(TList<Cobro> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
				
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				
				// codigo agregado para sincronizacion
				var entids = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					entids.Add(item);
				}
				
				provider.CobroProvider.Delete(transactionManager, entityCollection);
				// A single Sync call covers the whole deleted batch. If it throws, the rollback
				// restores every row.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entids, "Delete");
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
			return entityCollection;
										
		}
		#endregion

	   	#region DeleteByIdSysCobro

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>true if operation is successful.</returns>
		public bool Delete(CobroKey key)
		{
			// Only IdSysCobro is taken from the key.
			return Delete(key.IdSysCobro);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysCobro">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(long _idSysCobro)
		{
			bool result = false;		
			TransactionManager transactionManager = null;
			bool bCreatedTransaction = false;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				// This overload deletes by key and makes no Sync call, so deletions made through
				// it are not reported to the sync service.
				result = provider.CobroProvider.Delete(transactionManager, _idSysCobro);
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}

			return result;

		}

	   	#endregion
		
			
		#region DeepLoad By Keys methods

		/// <summary>
		/// 	Deep Loads the <see cref="Cobro"/> object with criteria based of its Primary Key
		///     <see cref="Cobro.IdSysCobroKey"/> using the DeepLoadType property for method behavior.
		/// </summary>
		/// <param name="_idSysCobro">ID. Primary Key parameter.</param>				
		/// <param name="deep">Find referenced Entities using Foreign Keys</param>
		/// <param name="deepLoadType">Type used to determine how to load DeepLoad. Shallow or Including. With Exclusion and Inclusion collection to filter graph.</param>
		/// <param name="childTypes">Type Collection that is used to define inclusion or exclusion of types from the graph.</param>
		public virtual Cobro DeepLoadByIdSysCobro(long _idSysCobro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			bool disposeFlag = !ConnectionScope.Current.HasTransaction;

			Cobro item;
			// Deep loading runs only when a row was found. A missing key returns null without
			// further queries.
			item = GetByIdSysCobro(_idSysCobro);

			if (item != null)
			{
				DeepLoad(item, deep, deepLoadType, childTypes);
			}
			return item;
		}

		/// <summary>
		/// 	Deep Loads a collection of <see cref="Cobro"/> objects with criteria based of its Primary Key
		///     <see cref="Cobro.IdSysFactura"/> using the DeepLoadType property for method behavior.
		/// </summary>
		/// <param name="_idSysFactura">ID. Primary Key parameter.</param>				
		/// <param name="deep">Find referenced Entities using Foreign Keys</param>
		/// <param name="deepLoadType">Type used to determine how to load DeepLoad. Shallow or Including. With Exclusion and Inclusion collection to filter graph.</param>
		/// <param name="childTypes">Type Collection that is used to define inclusion or exclusion of types from the graph.</param>
		public virtual TList<Cobro> DeepLoadByIdSysFactura(long _idSysFactura, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			bool disposeFlag = !ConnectionScope.Current.HasTransaction;

			TList<Cobro> rowList;
			rowList = GetByIdSysFactura(_idSysFactura);

			// The null check guards the case where the lookup error was swallowed. An empty list
			// is still passed to DeepLoad.
			if (rowList != null)
			{
				DeepLoad(rowList, deep, deepLoadType, childTypes);
			}
			return rowList;
		}
		/// <summary>
		/// 	Deep Loads a collection of <see cref="Cobro"/> objects with criteria based of its Primary Key
		///     <see cref="Cobro.IdVencimiento"/> using the DeepLoadType property for method behavior.
		/// </summary>
		/// <param name="_idVencimiento">ID. Primary Key parameter.</param>				
		/// <param name="deep">Find referenced Entities using Foreign Keys</param>
		/// <param name="deepLoadType">Type used to determine how to load DeepLoad. Shallow or Including. With Exclusion and Inclusion collection to filter graph.</param>
		/// <param name="childTypes">Type Collection that is used to define inclusion or exclusion of types from the graph.</param>
		public virtual TList<Cobro> DeepLoadByIdVencimiento(long? _idVencimiento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			bool disposeFlag = !ConnectionScope.Current.HasTransaction;

			TList<Cobro> rowList;
			rowList = GetByIdVencimiento(_idVencimiento);

			if (rowList != null)
			{
				DeepLoad(rowList, deep, deepLoadType, childTypes);
			}
			return rowList;
		}
		#endregion		
		
		#region DeepLoad methods
		
		/// <summary>
		/// Deep Loads the <see cref="Cobro"/> object.
		/// </summary>
		/// <param name="entity">Cobro instance object.</param>				
		public virtual void DeepLoad(Cobro entity)
		{
			// Defaults: deep is false, the load type is IncludeChildren, and the list of child
			// types is empty.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Cobro"/> object.
		/// </summary>
		/// <param name="entity">Cobro instance object.</param>		
		/// <param name="deep">Boolean. Find referenced Entities using Foreign Keys</param>		
		public virtual void DeepLoad(Cobro entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Cobro"/> object.
		/// </summary>
		/// <param name="entity">Cobro instance object.</param>
		/// <param name="deep">Boolean. Find referenced Entities using Foreign Keys</param>
		/// <param name="deepLoadType">Type used to determine how to load DeepLoad. Shallow or Including. With Exclusion and Inclusion collection to filter graph.</param>
		/// <param name="childTypes">Type Collection that is used to define inclusion or exclusion of types from the graph.</param>
		public virtual void DeepLoad(Cobro entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.CobroProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Cobro"/> object.
		/// </summary>
		/// <param name="entityCollection">Cobro instance object.</param>				
		public virtual void DeepLoad(TList<Cobro> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	

		/// <summary>
		/// Deep Loads the <see cref="Cobro"/> object.
		/// </summary>
		/// <param name="entityCollection">Cobro instance object.</param>		
		/// <param name="deep">Boolean. Find referenced Entities using Foreign Keys</param>		
		public virtual void DeepLoad(TList<Cobro> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <see cref="Cobro"/> object.
		/// </summary>
		/// <param name="entityCollection">Cobro instance object.</param>
		/// <param name="deep">Boolean. Find referenced Entities using Foreign Keys</param>
		/// <param name="deepLoadType">Type used to determine how to load DeepLoad. Shallow or Including. With Exclusion and Inclusion collection to filter graph.</param>
		/// <param name="childTypes">Type Collection that is used to define inclusion or exclusion of types from the graph.</param>
		public override void DeepLoad(TList<Cobro> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.CobroProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
		}
		
		#endregion
		

		#region DeepSave methods
						
		/// <summary>
		/// Deep Save the <see cref="Cobro"/> object.
		/// </summary>		
		public override bool DeepSave(Cobro entity)
		{
			// Defaults: the save type is IncludeChildren and the list of child types is empty.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="Cobro"/> object.
		/// </summary>		
		public override bool DeepSave(Cobro entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				result = provider.CobroProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// DeepSave commits without calling Sync, so changes saved through it are not
				// reported to the sync service.
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
			return result;
		}

		/// <summary>
		/// Deep Save the <see cref="Cobro"/> object.
		/// </summary>
		public virtual bool DeepSave(TList<Cobro> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="Cobro"/> object.
		/// </summary>
		public override bool DeepSave(TList<Cobro> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
				result = provider.CobroProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					{
						throw;
					}
			}
			return result;
		}	
		#endregion
		
	}
} // end namespace

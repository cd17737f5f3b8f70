using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// An <see cref="Model.IEntityServiceModel"/> base service implementation for working with
	/// <see cref="SGALineaPedidoEntrada"/> objects.
	///</summary>
	[DataObjectAttribute]
	[CLSCompliant(true)]
	public class SGALineaPedidoEntradaServiceBase : ServiceBase<SGALineaPedidoEntrada, SGALineaPedidoEntradaKey>, IEntityServiceModel
	{
		#region CreateSGALineaPedidoEntrada Functions
		
		///<summary>
		/// Create a <see cref="SGALineaPedidoEntrada"/> without storing it in datasource.
		///</summary>
		///<returns><see cref="SGALineaPedidoEntrada"/> object.</returns>	
		public static SGALineaPedidoEntrada CreateSGALineaPedidoEntrada(long _idLineaPedidoEntrada, long _idPedidoEntrada, Nullable<long> _idLineaDocumento, string _idArticulo, string _descripcionArticulo, decimal _unidades, Nullable<decimal> _unidadesReal, string _idUnidadBase, string _idLote, Nullable<int> _idTipoControlCalidad, Nullable<int> _bultos, Nullable<int> _bultosReal, Nullable<decimal> _unidadesPorBulto, Nullable<int> _palets, Nullable<int> _paletsReal, Nullable<decimal> _unidadesPorPalet, string _observacionesLinea, int _estadoLineaPE, Nullable<int> _idSysAlmacen, Nullable<long> _idLineaPedidoSalida, Nullable<int> _idSysCentroLineaPedidoSalida)
		{
			// This only fills in the fields of a new instance. Nothing is written to the
			// datasource, no sync is reported, and the id is taken as given.
			SGALineaPedidoEntrada entity = new SGALineaPedidoEntrada();
			entity.IdLineaPedidoEntrada = _idLineaPedidoEntrada;
			entity.IdPedidoEntrada = _idPedidoEntrada;
			entity.IdLineaDocumento = _idLineaDocumento;
			entity.IdArticulo = _idArticulo;
			entity.DescripcionArticulo = _descripcionArticulo;
			entity.Unidades = _unidades;
			entity.UnidadesReal = _unidadesReal;
			entity.IdUnidadBase = _idUnidadBase;
			entity.IdLote = _idLote;
			entity.IdTipoControlCalidad = _idTipoControlCalidad;
			entity.Bultos = _bultos;
			entity.BultosReal = _bultosReal;
			entity.UnidadesPorBulto = _unidadesPorBulto;
			entity.Palets = _palets;
			entity.PaletsReal = _paletsReal;
			entity.UnidadesPorPalet = _unidadesPorPalet;
			entity.ObservacionesLinea = _observacionesLinea;
			entity.EstadoLineaPE = _estadoLineaPE;
			entity.IdSysAlmacen = _idSysAlmacen;
			entity.IdLineaPedidoSalida = _idLineaPedidoSalida;
			entity.IdSysCentroLineaPedidoSalida = _idSysCentroLineaPedidoSalida;
			return entity;
		}
		#endregion

		#region Custom Methods
		
		/// <summary>
		/// Gets a TList&lt;SGALineaPedidoEntrada&gt; class.
		/// </summary>
		/// <remarks>This methods handles transactions and ensures they are rolled back in case of an exception.</remarks>
		public virtual TList<SGALineaPedidoEntrada> GetByIdSysAlmacen(Nullable<int> _idSysAlmacen)
		{
			TList<SGALineaPedidoEntrada> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{			
				// Read methods use the setup overload without bHasTransaction and never commit.
				// The rollback in the catch still runs on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				 	
				// The provider result is wrapped in a new TList instance before it is returned.
				list = new TList<SGALineaPedidoEntrada>(provider.SGALineaPedidoEntradaProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// When HandleException returns false the error is swallowed and the method returns
				// null. Callers must treat null as a possible failure, not only as "no rows".
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		
		/// <summary>
		/// Gets a TList&lt;SGALineaPedidoEntrada&gt; class.
		/// </summary>
		/// <remarks>This methods handles transactions and ensures they are rolled back in case of an exception.</remarks>
		public virtual TList<SGALineaPedidoEntrada> GetByIdArticulo(string _idArticulo)
		{
			TList<SGALineaPedidoEntrada> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				 	
				list = new TList<SGALineaPedidoEntrada>(provider.SGALineaPedidoEntradaProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		
		/// <summary>
		/// Gets a TList&lt;SGALineaPedidoEntrada&gt; class.
		/// </summary>
		/// <remarks>This methods handles transactions and ensures they are rolled back in case of an exception.</remarks>
		public virtual TList<SGALineaPedidoEntrada> GetByIdLineaPedidoSalida(Nullable<long> _idLineaPedidoSalida)
		{
			TList<SGALineaPedidoEntrada> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				 	
				list = new TList<SGALineaPedidoEntrada>(provider.SGALineaPedidoEntradaProvider.GetByIdLineaPedidoSalida(transactionManager, _idLineaPedidoSalida));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		
		/// <summary>
		/// Gets a TList&lt;SGALineaPedidoEntrada&gt; class.
		/// </summary>
		/// <remarks>This methods handles transactions and ensures they are rolled back in case of an exception.</remarks>
		public virtual TList<SGALineaPedidoEntrada> GetByIdPedidoEntrada(long _idPedidoEntrada)
		{
			TList<SGALineaPedidoEntrada> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				 	
				list = new TList<SGALineaPedidoEntrada>(provider.SGALineaPedidoEntradaProvider.GetByIdPedidoEntrada(transactionManager, _idPedidoEntrada));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		
		/// <summary>
		/// Gets a TList&lt;SGALineaPedidoEntrada&gt; class.
		/// </summary>
		/// <remarks>This methods handles transactions and ensures they are rolled back in case of an exception.</remarks>
		public virtual TList<SGALineaPedidoEntrada> GetByIdTipoControlCalidad(Nullable<int> _idTipoControlCalidad)
		{
			TList<SGALineaPedidoEntrada> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				 	
				list = new TList<SGALineaPedidoEntrada>(provider.SGALineaPedidoEntradaProvider.GetByIdTipoControlCalidad(transactionManager, _idTipoControlCalidad));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		
		/// <summary>
		/// Gets a TList&lt;SGALineaPedidoEntrada&gt; class.
		/// </summary>
		/// <remarks>This methods handles transactions and ensures they are rolled back in case of an exception.</remarks>
		public virtual TList<SGALineaPedidoEntrada> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<SGALineaPedidoEntrada> list = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				 	
				list = new TList<SGALineaPedidoEntrada>(provider.SGALineaPedidoEntradaProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		#endregion
		
		#region Find By Functions

		///<summary>
		/// Gets a <see cref="SGALineaPedidoEntrada"/> from the datasource by its primary key.
		///</summary>
		///<param name="key">Primary key for the object to retrieve, not null.</param>
		///<returns>Returns a <see cref="SGALineaPedidoEntrada"/>.</returns>
		public override SGALineaPedidoEntrada Get(Obvobex.Altrix.Model.SGALineaPedidoEntradaKey key)
		{
			// The key must not be null. Only IdLineaPedidoEntrada is used for the lookup.
			return GetByIdLineaPedidoEntrada(key.IdLineaPedidoEntrada);
		}		
		
		/// <summary>
		/// 	Gets a <see cref="SGALineaPedidoEntrada"/> instance from the datasource exposing schema properties as parameters.
		/// </summary>
		/// <remarks>This methods handles transactions and ensures they are rolled back in case of an exception.</remarks>
		public virtual SGALineaPedidoEntrada GetByIdLineaPedidoEntrada(long _idLineaPedidoEntrada)
		{
			SGALineaPedidoEntrada entity = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
					
				// The entity is returned as the provider gives it. A swallowed exception also
				// leaves it null, so a null result does not always mean the id is absent.
				entity = provider.SGALineaPedidoEntradaProvider.GetByIdLineaPedidoEntrada(transactionManager, _idLineaPedidoEntrada);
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
		#endregion
		#region IEntityServiceModel Members
		public IList Get()
		{
			// GetAll already returns a TList, which implements IList, so it is returned without
			// conversion.
			return GetAll();
		}

		public virtual object Add()
		{
			// This creates a new instance through AppService and does not store it in the
			// datasource.
			return AppService.Create<SGALineaPedidoEntrada>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not an
			// SGALineaPedidoEntrada.
			Save((SGALineaPedidoEntrada)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The cast throws for other types. The delete and its "Delete" sync run through
			// Delete(entity).
			return Delete((SGALineaPedidoEntrada)entity);
		}

		/// <inheritdoc />
		public virtual void Cancel(object entity)
		{
			// Cancellation is left entirely to AppService. This service changes no state of its
			// own here.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null and never reaches the data layer.
			if (key == null)
			{
				return null;
			}

			// A boxed long goes straight to the lookup. Other types, such as a boxed int 5 or the
			// string "42", fall through to the parse below.
			if (key is long)
			{
				return GetByIdLineaPedidoEntrada((long)key);
			}

			// The key's text form is parsed. For example, "42" loads line 42, while "abc" or a
			// value beyond the range of long parses to nothing and the method returns null without
			// a lookup.
			if (long.TryParse(key.ToString(), out var idLineaPedidoEntrada))
			{
				return GetByIdLineaPedidoEntrada(idLineaPedidoEntrada);
			}
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through unchanged as the filter expression of a
			// SqlFilterParameterCollection. The provider's Find decides how it is applied.
			var parameters = new SqlFilterParameterCollection
			{
				FilterExpression = whereClause
			};
			return Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			// This exposes the entity type that the untyped IEntityServiceModel members work with.
			return typeof(SGALineaPedidoEntrada);
		}
		#endregion
		
		///<summary>
		/// Gets All SGALineaPedidoEntrada objects.
		///</summary>
		///<remarks>
		/// This methods handles transactions and ensures they are rolled back in case of an exception.
		/// </remarks>
		public override TList<SGALineaPedidoEntrada> GetAll() {
		
		
			TList<SGALineaPedidoEntrada> entityList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// On a swallowed failure the returned list is null, not an empty list.
				entityList = provider.SGALineaPedidoEntradaProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityList;
		}

		/// <summary>
		/// Search SGALineaPedidoEntrada objects.
		/// </summary>
		/// <param name="whereClause">
		/// Specifies the filter expression for the search.
		/// </param>
		public virtual TList<SGALineaPedidoEntrada> Find(string whereClause)
		{
			// The cast holds because Search returns the TList built by Find(parameters, orderBy).
			// A null orderBy leaves the ordering to the provider.
			return (TList<SGALineaPedidoEntrada>)Search(whereClause, null);
		}
		///<summary>
		/// Finds SGALineaPedidoEntrada objects.
		///</summary>
		///<param name="parameters">Specifies the columns for the where clause and their values for the filter.</param>
		public virtual TList<SGALineaPedidoEntrada> Find(IFilterParameterCollection parameters)
		{
			// The cast on null selects the overload that takes a string orderBy.
			return Find(parameters, (string)null);
		}

		///<summary>
		/// Finds SGALineaPedidoEntrada objects using the order by parameters if specified.
		///</summary>
		///<param name="orderBy">Specifies the columns to constitute the orderBy expression.</param>
		///<param name="parameters">Specifies the columns for the where clause and their values for the filter.</param>
		///<remarks>
		/// This methods handles transactions and ensures they are rolled back in case of an exception.
		///</remarks>
		public virtual TList<SGALineaPedidoEntrada> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<SGALineaPedidoEntrada> entityList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				 	
				// parameters holds the filter, and orderBy may be null. A swallowed failure
				// returns null.
				entityList = provider.SGALineaPedidoEntradaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityList;
		}

		#region Insert Methods

		///<summary>
		/// Inserts a <see cref="SGALineaPedidoEntrada"/> object using a transaction.
		///</summary>
        /// <param name="entity">A <see cref="SGALineaPedidoEntrada"/> object.</param>
		/// <returns>True if operation is successful.</returns>
		/// <remarks>This methods handles transactions and ensures they are committed or rolled back in case of an exception.</remarks>
		public override bool Insert(SGALineaPedidoEntrada entity)
		{		
			
			bool ret = false;

			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
	
				ret = provider.SGALineaPedidoEntradaProvider.Insert(transactionManager, entity);
                // The sync call sits inside the try and before the commit, so a sync that throws
                // sends control to the catch and the row just inserted is rolled back with it.
                // With no ISyncService registered, the null-conditional call is skipped and the
                // insert commits without any sync.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                // The commit receives bHasTransaction from the setup call. Keep the order write,
                // then sync, then commit, so that the write and its sync report succeed or fail
                // together.
                HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides whether the error reaches the caller. When it returns
				// false the exception is swallowed and the method returns false, so callers cannot
				// tell a swallowed failure from a provider that reported no insert.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return ret;
		}

		
		#endregion
		
		#region BatchInsert Methods

		/// <summary>
		///	Insert a list of <see cref="SGALineaPedidoEntrada"/> records.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SGALineaPedidoEntrada&gt; collection to insert.</param>
		/// <returns>Returns the inserted TList&lt;SGALineaPedidoEntrada&gt; collection.</returns>
		public virtual TList<SGALineaPedidoEntrada> Insert(TList<SGALineaPedidoEntrada> entityCollection)
		{
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				
				                // Sync is handed a List<EntityBase>, so the lines are copied into
				                // one. The copy holds references to the same objects, so any
				                // values the provider sets on them during the insert are seen by
				                // the sync. An empty collection yields an empty list that is still
				                // passed to Sync.
				                var entities = new List<EntityBase>();
                foreach (var entityBase in entityCollection)
                {
                    entities.Add(entityBase);
                }

                // The whole collection is written under the one transaction manager. A failure on
                // any element rolls back every element written before it.
                provider.SGALineaPedidoEntradaProvider.Insert(transactionManager, entityCollection);
                // Sync runs once for the whole batch with the "Insert" tag, after all rows are
                // written and before the commit, so a sync failure undoes the entire batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");


				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection instance is returned whether the call succeeded or the exception
			// was swallowed, so callers cannot detect a failure from the return value.
			return entityCollection;	
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates an existing <see cref="SGALineaPedidoEntrada"/> object into the database.
		///</summary>
		/// <param name="entity">A <see cref="SGALineaPedidoEntrada"/> object.</param>
		/// <returns>Returns true if the operation successeded.</returns>
		/// <remarks>This methods handles transactions and ensures they are committed or rolled back in case of an exception.</remarks>
		public override bool Update(SGALineaPedidoEntrada entity)
		{
			
			bool ret = false;

			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				     	
				ret = provider.SGALineaPedidoEntradaProvider.Update(transactionManager, entity);
                // As with Insert, the "Update" sync runs before the commit, so a throwing sync
                // rolls back the update. A missing sync service skips the report.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			return ret;
		}
		
		/// <summary>
		/// Persists a set of <see cref="SGALineaPedidoEntrada"/> records into a datasource.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SGALineaPedidoEntrada&gt; collection to update.</param>
		/// <returns>Returns the updated TList of <see cref="SGALineaPedidoEntrada"/>.</returns>
		public virtual TList<SGALineaPedidoEntrada> Update(TList<SGALineaPedidoEntrada> entityCollection)
		{
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				    // This is the same conversion to List<EntityBase> that Sync accepts. The copy
				    // must be built from the collection being written, because the sync reports
				    // exactly these objects.
				    var entities = new List<EntityBase>();
                foreach (var entityBase in entityCollection)
                {
                    entities.Add(entityBase);
                }   

				provider.SGALineaPedidoEntradaProvider.Update(transactionManager, entityCollection);
                // A single "Update" report covers every element of the batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, bHasTransaction);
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
		///	Saves an existing <see cref="SGALineaPedidoEntrada"/> instance in the database.
		/// If object is new in database, it will be created; otherwise it will be updated.
		/// </summary>
		/// <param name="entity">A <see cref="SGALineaPedidoEntrada"/> object.</param>
		/// <returns>Returns the saved SGALineaPedidoEntrada object.</returns>
		/// <remarks>This methods handles transactions and ensures they are committed or rolled back in case of an exception.</remarks>
		public override SGALineaPedidoEntrada Save(SGALineaPedidoEntrada entity)
		{
			
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);

				// The provider's Save inserts or updates depending on the entity's state. The sync
				// that follows always uses the "Update" tag whichever path the provider took.
				provider.SGALineaPedidoEntradaProvider.Save(transactionManager, entity);
				// The sync runs inside the transaction, ahead of the commit, so its failure rolls
				// back the save.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The instance passed in is returned, with whatever values the provider set on it. On
			// a swallowed failure it comes back unsaved.
			return entity;	
		}

		///<summary>
		/// Persists a set of <see cref="SGALineaPedidoEntrada"/> records into a datasource.
		/// </summary>
        /// <param name="entityCollection">TList&lt;SGALineaPedidoEntrada&gt; collection to save.</param>
		/// <returns>Returns the saved TList of <see cref="SGALineaPedidoEntrada"/>.</returns>
		public virtual TList<SGALineaPedidoEntrada> Save(TList<SGALineaPedidoEntrada> entityCollection)
		{
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
				// The lines are copied to the element type Sync takes, before the provider call,
				// so the list holds the same instances the save works on.
				var entities = new List<EntityBase>();
                foreach (var entityBase in entityCollection)
                {
                    entities.Add(entityBase);
                }

				provider.SGALineaPedidoEntradaProvider.Save(transactionManager, entityCollection);
                // The whole batch is reported once with the "Update" tag, as in the single Save.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, bHasTransaction);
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

        ///<summary>
		/// Deletes a <see cref="SGALineaPedidoEntrada"/> object using a transaction.
		///</summary>
		/// <param name="entity">A <see cref="SGALineaPedidoEntrada"/> object.</param>
		/// <returns>True if operation is successful.</returns>
		/// <remarks>This methods handles transactions and ensures they are committed or rolled back in case of an exception.</remarks>
		public override bool Delete(SGALineaPedidoEntrada entity)
		{
			
			bool ret = false;
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);

				// The "Delete" sync follows the provider call and precedes the commit, so a sync
				// failure restores the deleted row on rollback.
				ret = provider.SGALineaPedidoEntradaProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return ret;
		}


		/// <summary>
		/// 	Deletes a list of <see cref="SGALineaPedidoEntrada"/> objects.
		/// </summary>
		/// <param name="entityCollection">TList&lt;SGALineaPedidoEntrada&gt; collection to delete.</param>
		/// <remarks>This methods handles transactions and ensures they are committed or rolled back in case of an exception.</remarks>
		public virtual TList<SGALineaPedidoEntrada> Delete(TList<SGALineaPedidoEntrada> entityCollection)
		{
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
									    // The list is built before the delete runs, so the sync
									    // receives the same objects that were removed.
									    var entities = new List<EntityBase>();
                foreach (var entityBase in entityCollection)
                {
                    entities.Add(entityBase);
                }

                provider.SGALineaPedidoEntradaProvider.Delete(transactionManager, entityCollection);
                // Deleted lines are reported as one batch, and a failure here rolls back all of
                // the deletes.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, bHasTransaction);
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
		/// 	Deletes a <see cref="SGALineaPedidoEntrada"/> object from the database using a <see cref="SGALineaPedidoEntradaKey"/> key.
		/// </summary>
		/// <param name="key">A <see cref="SGALineaPedidoEntradaKey"/> key that points to the DataItem to delete.</param>
		/// <remarks>This methods handles transactions and ensures they are committed or rolled back in case of an exception.</remarks>
		public bool Delete(SGALineaPedidoEntradaKey key)
		{
			// The key must not be null, because its IdLineaPedidoEntrada is read directly. The
			// removal is delegated to the id-based overload.
			return Delete(key.IdLineaPedidoEntrada);
		}

		/// <summary>
		/// 	Deletes a <see cref="SGALineaPedidoEntrada"/> row from the datasource.
		/// </summary>
		/// <param name="_idLineaPedidoEntrada">Self generate primary key.</param>
		/// <remarks>This methods handles transactions and ensures they are committed or rolled back in case of an exception.</remarks>
		public virtual bool Delete(long _idLineaPedidoEntrada)
		{
			
			bool ret = false;
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
					
				// This overload deletes by id alone and makes no sync call.
				ret = provider.SGALineaPedidoEntradaProvider.Delete(transactionManager, _idLineaPedidoEntrada);
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// A swallowed failure returns false, the same value as a delete that removed
				// nothing.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return ret;	
		}		

		#endregion
		
		#region Deep Load Methods

		///<summary>
		/// Gets an instance of <see cref="SGALineaPedidoEntrada"/> class from the datasource by its primary key and deep loads it.
		///</summary>
		/// <param name="_idLineaPedidoEntrada"></param>		
		/// <param name="deep">If true, will load child associations (I.E. List&lt;T&gt; collections).</param>
        /// <param name="deepLoadType">which type of deep loading to use. Method or EntityExpands.</param>
        /// <param name="childTypes">For Method deep loading, the types of child property s to load.</param>
        /// <returns>Returns an instance of <see cref="SGALineaPedidoEntrada"/>.</returns>
        public virtual SGALineaPedidoEntrada DeepLoadByIdLineaPedidoEntrada(long _idLineaPedidoEntrada, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
        	bool hasTransaction = ConnectionScope.Current.HasTransaction;
            // The lookup runs in its own setup. When no row matches, the method returns null and
            // skips the deep load.
            SGALineaPedidoEntrada entity = GetByIdLineaPedidoEntrada(_idLineaPedidoEntrada);
			if(entity != null)
			{
				// The deep load runs as a separate call after the lookup.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}				
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="SGALineaPedidoEntrada"/> object with criteria based of its child Type property collections.
		/// </summary>
		/// <param name="entity"><see cref="SGALineaPedidoEntrada"/> instance.</param>
		public virtual void DeepLoad(SGALineaPedidoEntrada entity)
		{
			// deep is false, IncludeChildren is used and no child types are given. What gets
			// loaded with those values is decided by the provider.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="SGALineaPedidoEntrada"/> object with criteria based of its child Type property collections.
		/// </summary>
		/// <param name="entity"><see cref="SGALineaPedidoEntrada"/> instance.</param>
		/// <param name="deep">If true, will load child associations (I.E. List&lt;T&gt; collections).</param>
		public virtual void DeepLoad(SGALineaPedidoEntrada entity, bool deep)
		{
			// Only deep is chosen by the caller. IncludeChildren and an empty type list are fixed
			// here.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SGALineaPedidoEntrada"/> object based of its child Type property collections.
		/// </summary>
		/// <param name="entity"><see cref="SGALineaPedidoEntrada"/> instance.</param>
		/// <param name="deep">If true, will load child associations (I.E. List&lt;T&gt; collections).</param>
        /// <param name="deepLoadType">which type of deep loading to use. Method or EntityExpands.</param>
        /// <param name="childTypes">For Method deep loading, the types of child property s to load.</param>
		public virtual void DeepLoad(SGALineaPedidoEntrada entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Deep loading only reads, so it takes no commit step. On failure it rolls back
				// and, if the error is swallowed, leaves the entity partly loaded.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                provider.SGALineaPedidoEntradaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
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
		
		/// <summary>
		/// Deep Loads the a <see cref="T:TList{SGALineaPedidoEntrada}"/> object with criteria based of its child Type property collections.
		/// </summary>
		/// <param name="entityCollection"><see cref="T:TList{SGALineaPedidoEntrada}"/> instance.</param>
		public virtual void DeepLoad(TList<SGALineaPedidoEntrada> entityCollection)
		{
			 // The collection form uses the same defaults as the single-entity overload.
			 this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the a <see cref="T:TList{SGALineaPedidoEntrada}"/> object with criteria based of its child Type property collections.
		/// </summary>
		/// <param name="entityCollection"><see cref="T:TList{SGALineaPedidoEntrada}"/> instance.</param>
		/// <param name="deep">If true, will load child associations (I.E. List&lt;T&gt; collections).</param>
		public virtual void DeepLoad(TList<SGALineaPedidoEntrada> entityCollection, bool deep)
		{
			 this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the a <see cref="T:TList{SGALineaPedidoEntrada}"/> object based of its child Type property collections.
		/// </summary>
		/// <param name="entityCollection"><see cref="T:TList{SGALineaPedidoEntrada}"/> instance.</param>
		/// <param name="deep">If true, will load child associations (I.E. List&lt;T&gt; collections).</param>
        /// <param name="deepLoadType">which type of deep loading to use. Method or EntityExpands.</param>
        /// <param name="childTypes">For Method deep loading, the types of child property s to load.</param>
		public override void DeepLoad(TList<SGALineaPedidoEntrada> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The whole collection is loaded in one provider call under the same transaction
                // manager.
                provider.SGALineaPedidoEntradaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		/// Saves a <see cref="SGALineaPedidoEntrada"/> instance and all of child item collection types
		/// based on collections set for deletion, modifications or additions.
		/// </summary>
		/// <remarks>
		/// This method handles DataProvider transactions and ensures they are committed or rolled back in 
		/// case of an exception.
		/// </remarks>
		/// <param name="entity"><see cref="SGALineaPedidoEntrada"/> Instance.</param>
		public override bool DeepSave(SGALineaPedidoEntrada entity)
		{			
			// IncludeChildren with an empty type list is passed on to the full overload.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        /// Saves a <see cref="SGALineaPedidoEntrada"/> instance and all of child item collection types
        /// based on collections set for deletion, modifications or additions.
        /// </summary>
        /// <remarks>
        /// This method handles DataProvider transactions and ensures they are committed or rolled back in 
        /// case of an exception.
        /// </remarks>
        /// <param name="entity"><see cref="SGALineaPedidoEntrada"/> Instance.</param>
        /// <param name="deepSaveType">which type of deep saving to use.</param>
        /// <param name="childTypes">The types of child properties to save.</param>
        public override bool DeepSave(SGALineaPedidoEntrada entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {

			
			bool ret = false;
			
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
					
				// DeepSave makes no sync call.
				ret = provider.SGALineaPedidoEntradaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// The commit follows the provider's deep save directly. A swallowed failure
				// returns false.
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return ret;
		}

		/// <summary>
		/// Saves a <see cref="T:TList{SGALineaPedidoEntrada}"/> instance and all of child item collection types
		/// based on collections set for deletion, modifications or additions.
		/// </summary>
		/// <remarks>
		/// This method handles DataProvider transactions and ensures they are committed or rolled back in 
		/// case of an exception.
		/// </remarks>
		/// <param name="entityCollection"><see cref="T:TList{SGALineaPedidoEntrada}"/> Instance.</param>
		public virtual bool DeepSave(TList<SGALineaPedidoEntrada> entityCollection)
		{
			// The defaults match the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
		/// Saves a <see cref="T:TList{SGALineaPedidoEntrada}"/> instance and all of child item collection types
		/// based on collections set for deletion, modifications or additions.
		/// </summary>
		/// <remarks>
		/// This method handles DataProvider transactions and ensures they are committed or rolled back in 
		/// case of an exception.
		/// </remarks>
		/// <param name="entityCollection"><see cref="T:TList{SGALineaPedidoEntrada}"/> Instance.</param>
		/// <param name="deepSaveType">which type of deep saving to use.</param>
        /// <param name="childTypes">The types of child properties to save.</param>
        public override bool DeepSave(TList<SGALineaPedidoEntrada> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool ret = false;
			
			bool bHasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bHasTransaction, out provider);
                // The whole collection and its children are saved under one transaction, so a
                // failure rolls all of it back.
                ret = provider.SGALineaPedidoEntradaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// This commits only after the provider has finished the deep save of every
				// element.
				HandleTransactionCommit(transactionManager, bHasTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return ret;
		}
		#endregion

	}
}

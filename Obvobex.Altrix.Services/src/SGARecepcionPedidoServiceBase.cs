using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides a Service layer abstraction of data access and business logic methods for the <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/>.
	/// </summary>
	/// <remarks>
	/// Methods implemented in inherited classes will be exposed by the <see cref="Obvobex.Altrix.Services.SGARecepcionPedidoService"/>.
	/// </remarks>
	/// <seealso cref="Obvobex.Altrix.Services.SGARecepcionPedidoService"/>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SGARecepcionPedidoServiceBase : ServiceBase<SGARecepcionPedido, SGARecepcionPedidoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		/// <summary>
		/// Initializes new instance.
		/// </summary>
		public SGARecepcionPedidoServiceBase()
		{
		}
		
		#region Extended methods
		/// <summary>
		/// Creates a new SGARecepcionPedido using specified parameters.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		public static SGARecepcionPedido CreateSGARecepcionPedido(long _idRecepcionPedido, string _idArticulo, string _idLote, string _idLoteProveedor, Nullable<DateTime> _fechaCaducidad, Nullable<long> _idLineaPedidoEntrada, string _matricula, Nullable<int> _idSysAlmacen, Nullable<long> _idPedidoEntrada, decimal _unidades, string _idUnidadBase, string _observaciones, Nullable<int> _numUT, string _idUsuario, Nullable<DateTime> _fechaAlta, bool _controlCalidad)
		{
			// Fills every column from the arguments; nothing is read from or written to the data
			// source.
			SGARecepcionPedido enSGARecepcionPedido = new SGARecepcionPedido();
			enSGARecepcionPedido.IdRecepcionPedido = _idRecepcionPedido;
			enSGARecepcionPedido.IdArticulo = _idArticulo;
			enSGARecepcionPedido.IdLote = _idLote;
			enSGARecepcionPedido.IdLoteProveedor = _idLoteProveedor;
			enSGARecepcionPedido.FechaCaducidad = _fechaCaducidad;
			enSGARecepcionPedido.IdLineaPedidoEntrada = _idLineaPedidoEntrada;
			enSGARecepcionPedido.Matricula = _matricula;
			enSGARecepcionPedido.IdSysAlmacen = _idSysAlmacen;
			enSGARecepcionPedido.IdPedidoEntrada = _idPedidoEntrada;
			enSGARecepcionPedido.Unidades = _unidades;
			enSGARecepcionPedido.IdUnidadBase = _idUnidadBase;
			enSGARecepcionPedido.Observaciones = _observaciones;
			enSGARecepcionPedido.NumUT = _numUT;
			enSGARecepcionPedido.IdUsuario = _idUsuario;
			enSGARecepcionPedido.FechaAlta = _fechaAlta;
			enSGARecepcionPedido.ControlCalidad = _controlCalidad;
			return enSGARecepcionPedido;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_SGARecepcionPedido_SgaAlmacen1 key.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.</returns>
		public virtual TList<SGARecepcionPedido> GetByIdSysAlmacen(Nullable<int> _idSysAlmacen)
		{
			TList<SGARecepcionPedido> _entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				// Read methods use the overload without the result flag, since they never commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider's result is wrapped in a new TList, so the caller gets a separate
				// list object.
				_entity = new TList<SGARecepcionPedido>(provider.SGARecepcionPedidoProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_SGARecepcionPedido_SGAArticulo key.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.</returns>
		public virtual TList<SGARecepcionPedido> GetByIdArticulo(string _idArticulo)
		{
			TList<SGARecepcionPedido> _entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_entity = new TList<SGARecepcionPedido>(provider.SGARecepcionPedidoProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_SGARecepcionPedido_SGALineaPedidoEntrada key.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="_idLineaPedidoEntrada"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.</returns>
		public virtual TList<SGARecepcionPedido> GetByIdLineaPedidoEntrada(Nullable<long> _idLineaPedidoEntrada)
		{
			TList<SGARecepcionPedido> _entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_entity = new TList<SGARecepcionPedido>(provider.SGARecepcionPedidoProvider.GetByIdLineaPedidoEntrada(transactionManager, _idLineaPedidoEntrada));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_SGARecepcionPedido_SGAPedidoEntrada key.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="_idPedidoEntrada"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.</returns>
		public virtual TList<SGARecepcionPedido> GetByIdPedidoEntrada(Nullable<long> _idPedidoEntrada)
		{
			TList<SGARecepcionPedido> _entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_entity = new TList<SGARecepcionPedido>(provider.SGARecepcionPedidoProvider.GetByIdPedidoEntrada(transactionManager, _idPedidoEntrada));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_SGARecepcionPedido_SgaUnidadBase key.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.</returns>
		public virtual TList<SGARecepcionPedido> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<SGARecepcionPedido> _entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_entity = new TList<SGARecepcionPedido>(provider.SGARecepcionPedidoProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_SGARecepcionPedido_SgaUsuario key.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.</returns>
		public virtual TList<SGARecepcionPedido> GetByIdUsuario(string _idUsuario)
		{
			TList<SGARecepcionPedido> _entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_entity = new TList<SGARecepcionPedido>(provider.SGARecepcionPedidoProvider.GetByIdUsuario(transactionManager, _idUsuario));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}
		
		#endregion
		
		#region Get By Index Methods
		
		public override SGARecepcionPedido Get(SGARecepcionPedidoKey key)
		{
			// Only the IdRecepcionPedido part of the key is used for the lookup.
			return GetByIdRecepcionPedido(key.IdRecepcionPedido);
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the IX_SGARecepcionPedido index.
		/// </summary>
		/// <param name="_idRecepcionPedido"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual SGARecepcionPedido GetByIdRecepcionPedido(long _idRecepcionPedido)
		{
			SGARecepcionPedido entity = null;
			TransactionManager transactionManager = null;
		
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row has this identifier, or when a failure is absorbed by
				// the exception policy.
				entity = provider.SGARecepcionPedidoProvider.GetByIdRecepcionPedido(transactionManager, _idRecepcionPedido);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		#endregion
		
		#region IEntityServiceModel methods
		
		/// <summary>
		/// Returns the full table through GetAll, with no filter or paging.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// New instances are created through AppService rather than the constructor, so
			// whatever that service does on creation applies.
			return AppService.Create<SGARecepcionPedido>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for an object of another type; a null passes
			// through to Save.
			Save((SGARecepcionPedido)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity.
			return Delete((SGARecepcionPedido)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// Cancellation is handed to AppService.
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without a lookup.
			if(key != null)
			{
				System.Int64 _tempoutparser_1;
				// A boxed long is used directly; any other type is converted through its text
				// form, so an int 42 or the string "42" both look up key 42.
				if(key is System.Int64)
				{
					return this.GetByIdRecepcionPedido((System.Int64)key);
				}
				else if(System.Int64.TryParse(key.ToString(), out _tempoutparser_1) == true)
				{
					return this.GetByIdRecepcionPedido(_tempoutparser_1);
				}
			}
			return null;
		}
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause goes in as a raw filter expression; its text is not checked here.
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		public System.Type GetEntityType()
		{
			return typeof(SGARecepcionPedido);
		}
		#endregion
		
		/// <summary>
		/// Gets All SGARecepcionPedido objects.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.</returns>
		public override TList<SGARecepcionPedido> GetAll()
		{
			TList<SGARecepcionPedido> _entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider's list is returned directly, without wrapping.
				_entity = provider.SGARecepcionPedidoProvider.GetAll(transactionManager);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}
		
		/// <summary>
		/// Finds rows in the datasource that match the specified where clause.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns are required to match to be included in the result set.  This parameter is value safe.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.</returns>
		public virtual TList<SGARecepcionPedido> Find(string whereClause)
		{
			// The cast with "as" yields null if Search returns a list that is not a TList of this
			// entity.
			return Search(whereClause, null) as TList<SGARecepcionPedido>;
		}
		
		/// <summary>
		/// Finds all rows that matches the search criteria.
		/// </summary>
		/// <remarks>
		/// Method > Service > ServiceOps
		/// </remarks>
		/// <param name="parameters">search parameters (contained in a case-insensitive dictionary object)</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.</returns>
		public virtual TList<SGARecepcionPedido> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Finds all rows that matches the search criteria.
		/// </summary>
		/// <remarks>
		/// Method > Service > ServiceOps
		/// </remarks>
		/// <param name="parameters">search parameters (contained in a case-insensitive dictionary object)</param>
		/// <param name="orderBy">order by clause</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.</returns>
		public virtual TList<SGARecepcionPedido> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<SGARecepcionPedido> _entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy leaves the ordering to the provider.
				_entity = provider.SGARecepcionPedidoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}

		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.SGARecepcionPedido object.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.SGARecepcionPedido object to Insert.</param>
		/// <returns>true if Insert was successful; otherwise, false.</returns>
		public override bool Insert(SGARecepcionPedido entity)
		{
            bool flag = false;
			bool result = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				// The result flag set here records whether this method started the transaction,
				// and it is passed unchanged to the commit step.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				flag = provider.SGARecepcionPedidoProvider.Insert(transactionManager, entity);
                // The sync report runs inside the open transaction and before the commit, so an
                // exception thrown by the sync service falls into the catch below and rolls the
                // insert back. The null-conditional call skips reporting entirely when no
                // ISyncService is registered.
                Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Insert));
                // Commits only when the setup step reported that this call owns the transaction
                // (result); a transaction begun by the caller stays open for the caller to commit.
                HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				// Rollback runs for any failure, including a failure of the sync report, before
				// the exception policy decides whether to rethrow.
				HandleTransactionRollback(transactionManager);
			
				// When the policy does not ask for a rethrow, the exception is absorbed and the
				// method returns its default value: false here, and null or the unchanged input in
				// the other methods.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return flag;
		}
		
		/// <summary>
		/// Inserts a collection of SGARecepcionPedido objects.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.SGARecepcionPedido collection to insert.</param>
		/// <returns>The inserted Obvobex.Altrix.Model.SGARecepcionPedido collection.</returns>
		public virtual TList<SGARecepcionPedido> Insert(TList<SGARecepcionPedido> entityCollection)
		{
            bool result = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				// The items are copied into a list of EntityBase because the sync service receives
				// that element type and a TList of this entity is not passed as one. The list
				// holds the same instances, not copies, and its contents are fixed before the
				// provider call.
				var list = new System.Collections.Generic.List<Model.EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);
				}
                provider.SGARecepcionPedidoProvider.Insert(transactionManager, entityCollection);
                // One sync call reports the whole batch under the "Insert" name; an empty
                // collection still produces a call with an empty list.
                Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, nameof(Insert));
                HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned as given, including on an absorbed failure, so the
			// return value does not by itself show that the insert succeeded.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing SGARecepcionPedido object.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entity">The Obvobex.Altrix.Model.SGARecepcionPedido object to update.</param>
		/// <returns>true if Update was successful; otherwise, false.</returns>
		public override bool Update(SGARecepcionPedido entity)
		{
            bool flag = false;
			bool result = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				flag = provider.SGARecepcionPedidoProvider.Update(transactionManager, entity);
                // The report uses the "Update" name and runs before the commit, so a failing
                // report undoes the update.
                Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Update));

                HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return flag;
		}
		
		/// <summary>
		/// Updates multiple Obvobex.Altrix.Model.SGARecepcionPedido objects.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.SGARecepcionPedido collection to Update.</param>
		/// <returns>The updated Obvobex.Altrix.Model.SGARecepcionPedido collection.</returns>
		public virtual TList<SGARecepcionPedido> Update(TList<SGARecepcionPedido> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
                // Same snapshot as in the batch insert: references to the items are gathered
                // before the provider call.
                var list = new System.Collections.Generic.List<Model.EntityBase>();
                foreach (var item in entityCollection)
                {
                    list.Add(item);
                }
                provider.SGARecepcionPedidoProvider.Update(transactionManager, entityCollection);
                Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, nameof(Update));

                HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection instance is returned whether or not the update went through.
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		
		public override SGARecepcionPedido Save(SGARecepcionPedido entity)
		{
			bool result = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				provider.SGARecepcionPedidoProvider.Save(transactionManager, entity);
                // Save reports under the "Update" name even when the provider inserts a new row,
                // so the sync service sees no separate insert for entities stored through Save.
                Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Update));

                HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The entity passed in is returned, so callers keep working with the same instance the
			// provider wrote to.
			return entity;
		}
		
		
		/// <summary>
		/// Saves a collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entityCollection">The Obvobex.Altrix.Model.SGARecepcionPedido collection to save.</param>
		/// <returns>The saved Obvobex.Altrix.Model.SGARecepcionPedido collection.</returns>
		public virtual TList<SGARecepcionPedido> Save(TList<SGARecepcionPedido> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				var list = new System.Collections.Generic.List<Model.EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);
				}
                provider.SGARecepcionPedidoProvider.Save(transactionManager, entityCollection);
				// The batch save reports every item under the "Update" name, whether each one was
				// inserted, updated or deleted by the provider.
				Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, nameof(Update));
                HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		#endregion
		
		#region Delete Methods

		public override bool Delete(SGARecepcionPedido entity)
		{
            bool flag = false;
			bool result = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				flag = provider.SGARecepcionPedidoProvider.Delete(transactionManager, entity);
                // The entity reference is still reported after the delete; the report carries the
                // "Delete" name so the receiver can treat it as a removal.
                Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Delete));

                HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return flag;
		}

		/// <summary>
		/// Deletes a collection of Obvobex.Altrix.Model.SGARecepcionPedido objects.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entityCollection">The Obvobex.Altrix.Model.SGARecepcionPedido collection to delete.</param>
		/// <returns>The deleted Obvobex.Altrix.Model.SGARecepcionPedido collection.</returns>
		public virtual TList<SGARecepcionPedido> Delete(TList<SGARecepcionPedido> entityCollection)
		{
			bool result = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				var list = new System.Collections.Generic.List<Model.EntityBase>();
				foreach (var item in entityCollection)
				{
					list.Add(item);
				}
                provider.SGARecepcionPedidoProvider.Delete(transactionManager, entityCollection);
                // The snapshot list was built before the provider call, so all items handed in are
                // reported as deleted.
                Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, nameof(Delete));

                HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.SGARecepcionPedido object.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <returns>Returns true if Operation was successful; otherwise false.</returns>
		public  bool Delete(SGARecepcionPedidoKey key)
		{
			// Delegates to the key-value overload, so this path also sends no sync report.
			return Delete(key.IdRecepcionPedido);
		}

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.SGARecepcionPedido object.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="_idRecepcionPedido">Obvobex.Altrix.Model.SGARecepcionPedido ID.</param>
		/// <returns>Returns true if Operation was successful; otherwise false.</returns>
		public virtual bool Delete(long _idRecepcionPedido)
		{
            bool flag = false;
			bool result = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				// Deleting by key sends no sync report; only the deletes that receive entities
				// report the change.
				flag = provider.SGARecepcionPedidoProvider.Delete(transactionManager, _idRecepcionPedido);
		
							
				HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return flag;
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Gets a <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> object from datasource based on the IX_SGARecepcionPedido index.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="deep">Specifies whether to perform a deep find or not.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> value that indicates whether <see cref="Obvobex.Altrix.Model.IEntityId"/> properties in 
		/// 	<see cref="Obvobex.Altrix.Core.EntityBase"/> entities are loaded using found keys in the original object graph <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> 
		/// 	or loaded via a second source pass hydration process <see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/>.
		/// </param>
		/// <param name="childTypes">Types of child objects to deep load.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> instance.</returns>
		/// <remarks>
		/// Internally, the SGARecepcionPedidoService will call the datasource to get the Obvobex.Altrix.Model.SGARecepcionPedido
		/// with the specified index; with a subsequent call to the SGARecepcionPedidoService to deep load children.
		/// </remarks>
		public virtual SGARecepcionPedido DeepLoadByIdRecepcionPedido(long _idRecepcionPedido, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    // This flag reads the current connection scope but is not used below.
		    bool useStoredProc = ConnectionScope.Current.HasTransaction;
			
			// The lookup runs in its own transaction handling before the deep load; a missing row
			// returns null and skips the deep load.
			SGARecepcionPedido entity = GetByIdRecepcionPedido(_idRecepcionPedido);

			if (entity != null)
			{

			    // Children are loaded only for a found entity, through the same overload the other
			    // DeepLoad methods reach.
			    this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}
		
		/// <summary>
		/// Deep Loads a given Obvobex.Altrix.Model.SGARecepcionPedido object.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entity"> A <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> object instance for which to deep load.</param>
		/// <remarks>
		/// Use this method to obtain the complete object graph in a detached object model context for batch updates from web services/remote clients.
		/// </remarks>
		public virtual void DeepLoad(SGARecepcionPedido entity)
		{
			// Defaults: no recursion into deeper levels and IncludeChildren as the load type.
			this.DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads a given Obvobex.Altrix.Model.SGARecepcionPedido object.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entity"> A <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> object instance for which to deep load.</param>
		/// <param name="deep">Specifies whether to perform a deep find or not.</param>
		/// <remarks>
		/// Use this method to obtain the complete object graph in a detached object model context for batch updates from web services/remote clients.
		/// </remarks>
		public virtual void DeepLoad(SGARecepcionPedido entity, bool deep)
		{
			this.DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads a given Obvobex.Altrix.Model.SGARecepcionPedido object.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entity"> A <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> object instance for which to deep load.</param>
		/// <param name="deep">Specifies whether to perform a deep find or not.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> value that indicates whether <see cref="Obvobex.Altrix.Model.IEntityId"/> properties in 
		/// 	<see cref="Obvobex.Altrix.Core.EntityBase"/> entities are loaded using found keys in the original object graph <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> 
		/// 	or loaded via a second source pass hydration process <see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/>.
		/// </param>
		/// <param name="childTypes">Types of child objects to deep load.</param>
		/// <remarks>
		/// Use this method to obtain the complete object graph in a detached object model context for batch updates from web services/remote clients.
		/// </remarks>
		public virtual void DeepLoad(SGARecepcionPedido entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Read paths do not commit; they only roll back on failure, leaving any
				// transaction to its owner.
				provider.SGARecepcionPedidoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> objects in the given collection.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> objects collection instance for which to deep load.</param>
		/// <remarks>
		/// Use this method to obtain the complete object graph in a detached object model context for batch updates from web services/remote clients.
		/// </remarks>
		public virtual void DeepLoad(TList<SGARecepcionPedido> entityCollection)
		{
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> objects in the given collection.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> objects collection instance for which to deep load.</param>
		/// <param name="deep">Specifies whether to perform a deep find or not.</param>
		/// <remarks>
		/// Use this method to obtain the complete object graph in a detached object model context for batch updates from web services/remote clients.
		/// </remarks>
		public virtual void DeepLoad(TList<SGARecepcionPedido> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> objects in the given collection.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> objects collection instance for which to deep load.</param>
		/// <param name="deep">Specifies whether to perform a deep find or not.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepLoadType"/> value that indicates whether <see cref="Obvobex.Altrix.Model.IEntityId"/> properties in 
		/// 	<see cref="Obvobex.Altrix.Core.EntityBase"/> entities are loaded using found keys in the original object graph <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> 
		/// 	or loaded via a second source pass hydration process <see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/>.
		/// </param>
		/// <param name="childTypes">Types of child objects to deep load.</param>
		/// <remarks>
		/// Use this method to obtain the complete object graph in a detached object model context for batch updates from web services/remote clients.
		/// </remarks>
		public override void DeepLoad(TList<SGARecepcionPedido> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.SGARecepcionPedidoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> object using the default delete behavior.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> object instance to deep save.</param>
		/// <returns>Returns true if Operation was successful; otherwise false.</returns>
		/// <remarks>
		/// Deep Save updates the given object instance and all of its child objects.
		/// </remarks>
		public override bool DeepSave(SGARecepcionPedido entity)
		{
			// Uses IncludeChildren as the default save behaviour.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> object using the specified delete type behavior.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> object instance to deep save.</param>
		/// <param name="deepSaveType">
		/// <see cref="Obvobex.Altrix.Data.DeepSaveType"/> value that indicates whether <see cref="Obvobex.Altrix.Model.IEntityId"/> properties in 
		/// <see cref="Obvobex.Altrix.Core.EntityBase"/> entities are saved using found keys in the original object graph <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> 
		/// 	or saved via a second source pass hydration process <see cref="Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren"/>.
		/// </param>
		/// <param name="childTypes">Types of child objects to deep save.</param>
		/// <returns>Returns true if Operation was successful; otherwise false.</returns>
		/// <remarks>
		/// Deep Save updates the given object instance and all of its child objects.
		/// </remarks>
		public override bool DeepSave(SGARecepcionPedido entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				// The provider's boolean is returned as is; no sync report is sent for deep saves.
				retVal = provider.SGARecepcionPedidoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
					
				// Committed only if this method opened the transaction.
				HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Deep Saves a collection of <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> objects using the default delete type behavior.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> objects to deep save.</param>
		/// <returns>Returns true if Operation was successful; otherwise false.</returns>
		/// <remarks>
		/// Deep Save updates the given object instance and all of its child objects.
		/// </remarks>
		public virtual bool DeepSave(TList<SGARecepcionPedido> entityCollection)
		{
			// Uses IncludeChildren as the default save behaviour for every item.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Saves a collection of <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> objects using the specified delete type behavior.
		/// </summary>
		/// <remarks>
		/// Method > Service
		/// </remarks>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.SGARecepcionPedido"/> objects to deep save.</param>
		/// <param name="deepSaveType">
		/// <see cref="Obvobex.Altrix.Data.DeepSaveType"/> value that indicates whether <see cref="Obvobex.Altrix.Model.IEntityId"/> properties in 
		/// <see cref="Obvobex.Altrix.Core.EntityBase"/> entities are saved using found keys in the original object graph <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> 
		/// 	or saved via a second source pass hydration process <see cref="Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren"/>.
		/// </param>
		/// <param name="childTypes">Types of child objects to deep save.</param>
		/// <returns>Returns true if Operation was successful; otherwise false.</returns>
		/// <remarks>
		/// Deep Save updates the given object instance and all of its child objects.
		/// </remarks>
		public override bool DeepSave(TList<SGARecepcionPedido> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out result, out provider);
				// The whole collection is deep saved in one transaction, so a failure in any item
				// rolls back all of them when this method owns the transaction.
				retVal = provider.SGARecepcionPedidoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
					
				HandleTransactionCommit(transactionManager, result);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
		#endregion
	} // End Class
} // End Namespace

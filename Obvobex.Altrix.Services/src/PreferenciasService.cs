using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obvobex.Altrix.Services
{
	#region PreferenciasService

	/// <summary>
	/// Preferences service used by the application. It overrides the lookup by user so that a
	/// missing row comes back as a default instance instead of null.
	/// </summary>
	[CLSCompliant(true)]
	public class PreferenciasService : PreferenciasServiceBase
	{
		/// <summary>
		/// Created lazily on the first read of Instance. The constructor stays public, so other
		/// instances can still be created alongside the shared one.
		/// </summary>
		private static PreferenciasService instance = null;
		public PreferenciasService() : base() { }

		public static PreferenciasService Instance
		{
			get
			{
				// There is no locking here. Two threads that read Instance at the same time for
				// the first time can each build an instance, and the last assignment wins.
				if (instance == null)
				{
					instance = new PreferenciasService();
				}
				return instance;
			}
		}

		/// <summary>
		/// Returns the stored preferences for the user. If there are none, it returns a new unsaved
		/// instance built through AppService with IdUsuario already filled in. Callers never get
		/// null from this path unless AppService.Create itself returns null.
		/// </summary>
		public override Obvobex.Altrix.Model.Preferencias GetByIdUsuario(string _idUsuario)
		{
			var preferencia = base.GetByIdUsuario(_idUsuario);
			// A null here also covers the case where the base lookup swallowed an exception, so a
			// failed read is answered with defaults as well.
			if(preferencia == null)
				preferencia = AppService.Create<Obvobex.Altrix.Model.Preferencias>(new Dictionary<string, string> { { "IdUsuario", _idUsuario } });
			return preferencia;
		}
	}

	#endregion PreferenciasService

	#region PreferenciasServiceBase

	/// <summary>
	/// Este clase es utilizada para gestionar los objetos de negocio  <see cref="Preferencias"/>
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class PreferenciasServiceBase : ServiceBase<Preferencias, PreferenciasKey>, IEntityServiceModel
	{
		/// <summary>
		/// Builds a Preferencias purely in memory, with no transaction, provider or sync call.
		/// Every column is taken from the arguments in the order they are declared, so a new column
		/// means a new parameter here and at every caller.
		/// </summary>
		public static Preferencias CreatePreferencias(string _idUsuario, int _temaVisual, int _panelNavegacion, bool _mDIShell, bool _panelNavegacionSingleClick, bool _showGridGroupBox, bool _showGridFixedColumns, bool _allowGridCustomStyles, bool _showGridColumnChooser, bool _allowTabCustomStyles, bool _showTextFieldDecorations, bool _showIncidentToolBar, bool _showPropertiesToolbar, bool _showGridFilterRow)
		{
			var preferencias = new Preferencias();
			preferencias.IdUsuario = _idUsuario;
			preferencias.TemaVisual = _temaVisual;
			preferencias.PanelNavegacion = _panelNavegacion;
			preferencias.MDIShell = _mDIShell;
			preferencias.PanelNavegacionSingleClick = _panelNavegacionSingleClick;
			preferencias.ShowGridGroupBox = _showGridGroupBox;
			preferencias.ShowGridFixedColumns = _showGridFixedColumns;
			preferencias.AllowGridCustomStyles = _allowGridCustomStyles;
			preferencias.ShowGridColumnChooser = _showGridColumnChooser;
			preferencias.AllowTabCustomStyles = _allowTabCustomStyles;
			preferencias.ShowTextFieldDecorations = _showTextFieldDecorations;
			preferencias.ShowIncidentToolBar = _showIncidentToolBar;
			preferencias.ShowPropertiesToolbar = _showPropertiesToolbar;
			preferencias.ShowGridFilterRow = _showGridFilterRow;
			return preferencias;
		}
		#region Constructors

		///<summary>
		///  Constructor por defecto. 
		///</summary>
		public PreferenciasServiceBase() : base() { }

		#endregion

		#region Get bool methods

		/// <summary>
		/// 	Returns an instance of type Preferencias based on its primary key.
		/// </summary>
		/// <param name="key">A "PreferenciasKey" instance that contains the identificator fields.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Preferencias"/> instance.</returns>
		public override Obvobex.Altrix.Model.Preferencias Get(Obvobex.Altrix.Model.PreferenciasKey key)
		{
			// Delegates to the virtual GetByIdUsuario. Through PreferenciasService, a lookup by
			// key therefore also yields a default instance for an unknown user, not null.
			return GetByIdUsuario(key.IdUsuario);
		}

		/// <summary>
		/// 	Returns an instance of type Preferencias based on the 'IdUsuario' Index.
		/// </summary>
		/// <param name="_idUsuario">A <see cref="System.String"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Preferencias"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.Preferencias GetByIdUsuario(string _idUsuario)
		{
			// Stays null when the provider finds no row, and also when an exception is handled
			// without being rethrown.
			Obvobex.Altrix.Model.Preferencias entity = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;

			try
			{
				// Read operations use the setup overload without acceptChanges and never commit.
				// The transaction is only touched again on failure, to roll it back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entity = (Obvobex.Altrix.Model.Preferencias) _provider.PreferenciasProvider.GetByIdUsuario(transactionManager, _idUsuario);
			}
			catch (System.Exception appException)
			{
				// The rollback runs before the exception is translated, so no transaction is left
				// open. When HandleException returns false, the exception is swallowed and the
				// method returns whatever entity held at that moment.
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		#endregion Get bool methods

		/// <summary>
		/// Untyped list for IEntityServiceModel consumers. It carries the same contents and the
		/// same error handling as GetAll.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Returns a new unsaved instance with no IdUsuario set. Unlike
		/// PreferenciasService.GetByIdUsuario, no key is filled in here.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<Obvobex.Altrix.Model.Preferencias>();
		}

		/// <summary>
		/// The object must be a Preferencias. Any other type throws InvalidCastException before any
		/// transaction is opened.
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((Obvobex.Altrix.Model.Preferencias)entity);
		}

		/// <summary>
		/// Same cast rule as SaveEntity. The result is the provider's delete flag.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Obvobex.Altrix.Model.Preferencias)entity);
		}

		/// <summary>
		/// Hands the entity to AppService to discard pending changes. No database access happens
		/// here.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// A null key returns null without a query. Any other key must be a string, otherwise the
		/// cast throws. The lookup is virtual, so through PreferenciasService an unknown user
		/// yields defaults.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return (null);
			return GetByIdUsuario((System.String) key);
		}

		#region Search methods

		/// <summary>
		/// whereClause is placed into FilterExpression exactly as given, with no quoting or
		/// validation in this method. A null orderBy leaves ordering to the provider.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection filters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
			return Find(filters, orderBy);
		}

		#endregion Search methods

		/// <summary>
		/// Lets generic UI code that only holds IEntityServiceModel know which entity type this
		/// service handles.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.Preferencias);
		}

		#region GetAll

		///<summary>
		///  Devuelve todos los elementos de la tabla PREFERENCIAS. 
		///</summary>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Preferencias> GetAll()
		{
			// Stays null if the provider call fails and the exception is swallowed. Callers must
			// allow for null as well as an empty list.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Preferencias> entityCollection = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;

			try
			{
				// Read-only setup, with no commit, as in the other read methods.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entityCollection = _provider.PreferenciasProvider.GetAll(transactionManager);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion GetAll

		#region Find

		///<summary>
		/// Devuelve una lista de elementos que cumplen la condición indicada en <c>whereClause</c>.
		///</summary>
		/// <param name="whereClause">String que contiene la condición para índicar los registros a seleccionar.</param>
		/// <returns>Una colección del tipo <see cref="TList{Preferencias}"/> with the search results.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Preferencias> Find(string whereClause)
		{
			// Search returns the TList produced by Find, so this cast back holds. It passes a null
			// orderBy.
			return (TList<Obvobex.Altrix.Model.Preferencias>) Search(whereClause, null);
		}

		/// <summary>
		/// Find
		/// </summary>
		/// <param name="parameters">Colección "SQL filter" para la consulta.</param>
		/// <returns>Una colección <c>TList&lt;Preferencias&gt;</c>  with the search results.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Preferencias> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// The cast to string only picks this overload. The order is left to the provider.
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// Find
		/// </summary>
		/// <param name="parameters">Colección "SQL filter" para la consulta.</param>
		/// <param name="orderBy">Clausula ORDER BY. Ej.: <c>"IdUsuario ASC"</c>.</param>
		/// <returns>Una colección <c>TList&lt;Preferencias&gt;</c>  with the search results.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Preferencias> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Preferencias> entityCollection = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Both filters and orderBy are passed to the provider unchanged.
				entityCollection = _provider.PreferenciasProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
			// Null when a failure was swallowed by HandleException.
			return entityCollection;
		}
		#endregion Find

		#region Insert methods

		///<summary>
		///  Inserta un nuevo registro en la tabla PREFERENCIAS. 
		///</summary>
		///<param name="entity">Instancia de <see cref="Preferencias"/> a insertar.</param>
		/// <remarks>After insertion the input entity will be updated with any generated values, such as identity.</remarks>
		public override bool Insert(Obvobex.Altrix.Model.Preferencias entity)
		{
			bool acceptChanges = false;
			bool result = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
				// acceptChanges reports whether this call opened the transaction itself. The
				// commit below only finalises it in that case, so calls nested in an outer
				// transaction leave the commit to the outer owner.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// After this call the entity holds any values generated on insert, so the sync
				// below sees the stored state.
				result = _provider.PreferenciasProvider.Insert(transactionManager, entity);
				// Synchronisation is optional. With no ISyncService registered, the insert still
				// commits.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
					syncService.Sync(entity, "Insert");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
			// False both when the provider reports no insert and when a failure was swallowed.
			return result;
		}

		/// <summary>
		/// Inserta elementos en la base de datos de forma masiva. El proceso se realiza o falla por completo.
		/// </summary>
		/// <param name="entityCollection">Coleccion de los elementos a insertar.</param>
		/// <remarks>Despues de la inserción en la base de datos se actualizarán los valores generados tales como claves siguiendo una política de secuencia, compuestas o de identidad</remarks>
		public virtual TList<Preferencias>  Insert(TList<Preferencias>  entityCollection)
		{
			// Bulk insert. The whole collection goes through one transaction, so either all rows
			// commit or the rollback discards them all.
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// The items are copied into a List<EntityBase> because that is the form the
				// collection sync call takes. The list holds the same references, so values
				// generated during the insert are visible to the sync.
				var entities = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}
				// The provider fills generated values into the items of entityCollection itself,
				// which is why the same collection is returned.
				_provider.PreferenciasProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
					syncService.Sync(entities, "Insert");
				// The commit runs only after the sync has succeeded, so a sync failure rolls back
				// the whole batch.
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}

			// The same instance that was passed in is returned, even after a swallowed failure.
			return entityCollection;
		}
		#endregion Insert methods

		#region Update methods

		///<summary>
		///  Actualiza un registro en la tabla PREFERENCIAS. 
		///</summary>
		///<param name="entity">Instancia de <see cref="Preferencias"/> a actualizar.</param>
		public override bool Update(Obvobex.Altrix.Model.Preferencias entity)
		{
			bool acceptChanges = false;
			bool result = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
				// Same transaction ownership rule as Insert: the commit only takes effect when
				// this call opened the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// The result is the provider's update flag. It is passed to sync whatever its
				// value.
				result = _provider.PreferenciasProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
					syncService.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
			// False both for a failed update and after a swallowed exception.
			return result;
		}
		/// <summary>
		/// Actualiza elementos en la base de datos de forma masiva. El proceso se realiza o falla por completo.
		/// </summary>
		/// <param name="entityCollection">Coleccion de elementos a actualizar</param>
		public virtual TList<Preferencias>  Update(TList<Preferencias>  entityCollection)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;

			try
			{
				// Bulk update in one transaction. A failure on any row or in the sync rolls back
				// all of them.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);

				// Same reference copy into List<EntityBase> as in the bulk insert, for the
				// collection sync call.
				var entities = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}

				// The provider works on entityCollection directly. The entities list is only used
				// for sync.
				_provider.PreferenciasProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
					syncService.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
			// The caller's collection is returned as it is.
			return entityCollection;
		}

		#endregion Update methods

		#region Save methods

		///<summary>
		///  Guarda la información en la tabla PREFERENCIAS. 
		///</summary>
		///<param name="entity">Instancia de <see cref="Preferencias"/> a insertar o actualizar.</param>
		///<remarks>El método determina el método a invocar (Insert/Update) en función a la propiedad <c>IsNew</c> de la entidad.</remarks>
		///<remarks>After insertion the input entity will be updated with any generated values, such as identity.</remarks>
		public override Obvobex.Altrix.Model.Preferencias Save(Obvobex.Altrix.Model.Preferencias entity)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
				// The choice between insert and update is made by the provider from the entity's
				// IsNew flag.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// After this call the entity holds any generated values if it was inserted.
				_provider.PreferenciasProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
					syncService.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
			// Returns the same instance that was passed in, which is now updated in place.
			return entity;
		}
		/// <summary>
		/// Guarda elementos en la base de datos de forma masiva. El proceso se realiza o falla por completo.
		/// </summary>
		/// <param name="entityCollection">Coleccion de los elementos a insertar o actualizar.</param>
		public virtual TList<Preferencias>  Save(TList<Preferencias>  entityCollection)
		{
			bool acceptChanges = false;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;

			try
			{
				// Bulk save. Each item is inserted or updated by its own IsNew flag, inside one
				// transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);

				// A reference copy for the collection sync call, taken before the provider call,
				// as in the other bulk methods.
				var entities = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}

				_provider.PreferenciasProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
					syncService.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}

			// The caller's collection is returned, with generated values filled in by the
			// provider.
			return entityCollection;
		}

		#endregion Save methods

		#region Delete methods

		///<summary>
		///  Borra un registro en la tabla PREFERENCIAS. 
		///</summary>
		///<param name="entity"><see cref="Preferencias"/> registro a borrar.</param>
		public override bool Delete(Obvobex.Altrix.Model.Preferencias entity)
		{
			bool acceptChanges = false;
			bool result = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// Deletes by the entity. The entity object stays in memory and is still passed to
				// sync afterwards.
				result = _provider.PreferenciasProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
					syncService.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
			// False when nothing was deleted or when a failure was swallowed.
			return result;
		}

		/// <summary>
		/// Elimina elementos en la base de datos de forma masiva. El proceso se realiza o falla por completo.
		/// </summary>
		/// <param name="entityCollection">Coleccion de elementos a eliminar</param>
		public virtual TList<Preferencias>  Delete(TList<Preferencias>  entityCollection)
		{
			bool acceptChanges = false;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;

			try
			{
				// Bulk delete in one transaction. All rows are removed or none are.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);

				// The references are copied before the provider call, so sync still receives every
				// deleted item.
				var entities = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					entities.Add(item);
				}
				_provider.PreferenciasProvider.Delete(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
					syncService.Sync(entities, "Delete");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}

			// Returns the caller's collection. Its items no longer have rows once the commit
			// succeeds.
			return entityCollection;
		}

		/// <summary>
		/// Borra un registro en la tabla PREFERENCIAS. 
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(Obvobex.Altrix.Model.PreferenciasKey key)
		{
			// Delegates to the string overload, so no sync call is made on this path either.
			return Delete(key.IdUsuario);
		}

		/// <summary>
		/// 	Borra un registro en la tabla PREFERENCIAS. 
		/// </summary>
		/// <param name="_idUsuario">Valor clave <c>String</c> of the IdUsuario column.</param>
		public virtual bool Delete(System.String _idUsuario)
		{
			// Deletes by key only. Without an entity instance to pass, no sync call is made here,
			// unlike the entity-based Delete.
			bool acceptChanges = false;
			bool result = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// The result reports whether the provider removed a row for this user id.
				result = _provider.PreferenciasProvider.Delete(transactionManager, _idUsuario);
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
			// False when no row matched or when a failure was swallowed.
			return result;
		}
		#endregion Delete methods

		#region DeepLoad methods

		/// <summary>
		/// 	Returns an instance of type Preferencias based on Index 'IdUsuario'.
		/// </summary>
		/// <param name="_idUsuario">A <see cref="System.String"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Preferencias"/> instance.</returns>
		/// <remarks>Based on <paramref name="deepLoadType"/>, only the necessary couple of queries are executed for the childTypes specified.</remarks>
		public virtual Obvobex.Altrix.Model.Preferencias DeepLoadByIdUsuario(System.String _idUsuario, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isInTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup is virtual. Through PreferenciasService this returns a default unsaved
			// instance for an unknown user, which is then deep-loaded too.
			Obvobex.Altrix.Model.Preferencias entity = GetByIdUsuario(_idUsuario);
			// The null check covers the base lookup, which can return null when no row exists or a
			// failure was swallowed.
			if (entity != null)	DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Preferencias"/> instance</param>
		/// <remarks>
		/// <para>
		/// Deep loading retrieves the specified <c>entity</c> child property collections and any 
		/// child property collections they might have. That is a recursive operation and memberLoadFlag
		/// can get complex (view unit tests as examples). To support this, there is a supplemental 
		/// DeepLoad method that accepts a Type[] array indicating which child types to load.
		/// </para>
		/// <para>
		/// Use the Type[] overload to load all child Property collections (and their Property collections) 
		/// EXCEPT the ones specified in the Type[] array.
		/// </para>
		/// <para>
		/// For example if your entity object model had an Employee object with 3 child properties 
		/// (Property1, Property2, Property3), each of those child objects will in turn have 3 child
		/// properties (Property1, Property2, Property3).
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity)</c> will load the Employee.Property1, Employee.Property2, Employee.Property3
		/// collections and all of each of their child object 
		/// properties, but no deeper since Employee child object properties have not been loaded.
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(Property1Collection), typeof(Property2Collection))</c>
		/// will load all Property1, and Property2 Properties and all of each of their child properties,
		/// but not Property3 or it's children.
		/// </para>
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Preferencias entity)
		{
			// An empty type list together with IncludeChildren is passed as the default child
			// selection.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Preferencias"/> instance</param>
		/// <param name="deep">
		/// Boolean. true = load recursively foreach loaded child, continuing until all levels are loaded (true could cause performance issues).
		/// </param>
		/// <remarks>
		/// <para>
		/// Deep loading retrieves the specified <c>entity</c> child property collections and any 
		/// child property collections they might have. That is a recursive operation and memberLoadFlag
		/// can get complex (view unit tests as examples). To support this, there is a supplemental 
		/// DeepLoad method that accepts a Type[] array indicating which child types to load.
		/// </para>
		/// <para>
		/// Use the Type[] overload to load all child Property collections (and their Property collections) 
		/// EXCEPT the ones specified in the Type[] array.
		/// </para>
		/// <para>
		/// For example if your entity object model had an Employee object with 3 child properties 
		/// (Property1, Property2, Property3), each of those child objects will in turn have 3 child
		/// properties (Property1, Property2, Property3).
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity)</c> will load the Employee.Property1, Employee.Property2, Employee.Property3
		/// collections and all of each of their child object 
		/// properties, but no deeper since Employee child object properties have not been loaded.
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(Property1Collection), typeof(Property2Collection))</c>
		/// will load all Property1, and Property2 Properties and all of each of their child properties,
		/// but not Property3 or it's children.
		/// </para>
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Preferencias entity, bool deep)
		{
			// Same default child selection as above, with the recursion controlled by deep.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Preferencias"/> instance</param>
		/// <param name="deep">
		/// Boolean. true = load recursively foreach loaded child, continuing until all levels are loaded (true could cause performance issues).
		/// </param>
		/// <param name="deepLoadType">
		/// <para>Type <see cref="DeepLoadType"/> used to load sub-collections for the IEntity type specified.</para>
		/// <para>Default is <c>DeepLoadType.IncludeChildren</c>.</para>
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Preferencias"/> Array of Types indcating which child <c>Property</c> collections to load or exclude (see DeepLoadType).
		/// </param>
		/// <remarks>
		/// <para>
		/// Deep loading retrieves the specified <c>entity</c> child property collections and any 
		/// child property collections they might have. That is a recursive operation and memberLoadFlag
		/// can get complex (view unit tests as examples). To support this, there is a supplemental 
		/// DeepLoad method that accepts a Type[] array indicating which child types to load.
		/// </para>
		/// <para>
		/// Use the Type[] overload to load all child Property collections (and their Property collections) 
		/// EXCEPT the ones specified in the Type[] array.
		/// </para>
		/// <para>
		/// For example if your entity object model had an Employee object with 3 child properties 
		/// (Property1, Property2, Property3), each of those child objects will in turn have 3 child
		/// properties (Property1, Property2, Property3).
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity)</c> will load the Employee.Property1, Employee.Property2, Employee.Property3
		/// collections and all of each of their child object 
		/// properties, but no deeper since Employee child object properties have not been loaded.
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(Property1Collection), typeof(Property2Collection))</c>
		/// will load all Property1, and Property2 Properties and all of each of their child properties,
		/// but not Property3 or it's children.
		/// </para>
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Preferencias entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;
			try
			{
				// Loading uses read-only setup and never commits. The children are attached to the
				// passed entity in place.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// deep, deepLoadType and childTypes are forwarded unchanged. The provider decides
				// which child collections to load.
				_provider.PreferenciasProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">
		/// <see cref="Preferencias"/> instance
		/// </param>
		/// <remarks>
		/// <para>
		/// Deep loading retrieves the specified <c>entity</c> child property collections and any 
		/// child property collections they might have. That is a recursive operation and memberLoadFlag
		/// can get complex (view unit tests as examples). To support this, there is a supplemental 
		/// DeepLoad method that accepts a Type[] array indicating which child types to load.
		/// </para>
		/// <para>
		/// Use the Type[] overload to load all child Property collections (and their Property collections) 
		/// EXCEPT the ones specified in the Type[] array.
		/// </para>
		/// <para>
		/// For example if your entity object model had an Employee object with 3 child properties 
		/// (Property1, Property2, Property3), each of those child objects will in turn have 3 child
		/// properties (Property1, Property2, Property3).
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity)</c> will load the Employee.Property1, Employee.Property2, Employee.Property3
		/// collections and all of each of their child object 
		/// properties, but no deeper since Employee child object properties have not been loaded.
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(Property1Collection), typeof(Property2Collection))</c>
		/// will load all Property1, and Property2 Properties and all of each of their child properties,
		/// but not Property3 or it's children.
		/// </para>
		/// </remarks>
		public virtual void DeepLoad(TList<Preferencias> entityCollection)
		{
			// The collection form with the same defaults as the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">
		/// <see cref="Preferencias"/> instance
		/// </param>
		/// <param name="deep">
		/// Boolean. true = load recursively foreach loaded child, continuing until all levels are loaded (true could cause performance issues).
		/// </param>
		/// <remarks>
		/// <para>
		/// Deep loading retrieves the specified <c>entity</c> child property collections and any 
		/// child property collections they might have. That is a recursive operation and memberLoadFlag
		/// can get complex (view unit tests as examples). To support this, there is a supplemental 
		/// DeepLoad method that accepts a Type[] array indicating which child types to load.
		/// </para>
		/// <para>
		/// Use the Type[] overload to load all child Property collections (and their Property collections) 
		/// EXCEPT the ones specified in the Type[] array.
		/// </para>
		/// <para>
		/// For example if your entity object model had an Employee object with 3 child properties 
		/// (Property1, Property2, Property3), each of those child objects will in turn have 3 child
		/// properties (Property1, Property2, Property3).
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity)</c> will load the Employee.Property1, Employee.Property2, Employee.Property3
		/// collections and all of each of their child object 
		/// properties, but no deeper since Employee child object properties have not been loaded.
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(Property1Collection), typeof(Property2Collection))</c>
		/// will load all Property1, and Property2 Properties and all of each of their child properties,
		/// but not Property3 or it's children.
		/// </para>
		/// </remarks>
		public virtual void DeepLoad(TList<Preferencias> entityCollection, bool deep)
		{
			// Same defaults, with the recursion chosen by the caller.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">
		/// <see cref="Preferencias"/> instance
		/// </param>
		/// <remarks>
		/// <para>
		/// Deep loading retrieves the specified <c>entity</c> child property collections and any 
		/// child property collections they might have. That is a recursive operation and memberLoadFlag
		/// can get complex (view unit tests as examples). To support this, there is a supplemental 
		/// DeepLoad method that accepts a Type[] array indicating which child types to load.
		/// </para>
		/// <para>
		/// Use the Type[] overload to load all child Property collections (and their Property collections) 
		/// EXCEPT the ones specified in the Type[] array.
		/// </para>
		/// <para>
		/// For example if your entity object model had an Employee object with 3 child properties 
		/// (Property1, Property2, Property3), each of those child objects will in turn have 3 child
		/// properties (Property1, Property2, Property3).
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity)</c> will load the Employee.Property1, Employee.Property2, Employee.Property3
		/// collections and all of each of their child object 
		/// properties, but no deeper since Employee child object properties have not been loaded.
		/// </para>
		/// <para>
		/// <c>DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(Property1Collection), typeof(Property2Collection))</c>
		/// will load all Property1, and Property2 Properties and all of each of their child properties,
		/// but not Property3 or it's children.
		/// </para>
		/// </remarks>
		public override void DeepLoad(TList<Preferencias> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Children are loaded into the entities of the passed collection in place. Nothing
				// is returned.
				_provider.PreferenciasProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}
		}
		#endregion DeepLoad
		#endregion DeepLoad methods

		#region DeepSave methods

		///<summary>
		///	Deep Save <see cref="Preferencias"/> Entity.
		///</summary>
		///<returns>Success or Failure</returns>
		///<remarks>
		///	The deep in .NetTiers deep-save methods refers to a level of master-detail hierarchy:
		///	A master entity type has one or more children entity types;
		///	A Login entity type has one or more LoginIp children.
		///
		///	DeepSave will do the following:
		///	• Save the master entity
		///	• Delete all LoginIp children (in one go)
		///	• Insert all new LoginIp children (one by one)
		///	• Update all existing LoginIp children (one by one)
		///  • Recursively for updated/inserted children

		///	Failure at deleting, inserting, or updating any of the children results in an exception.
		///	If an exception is thrown, no actions taken will be rolled back, except saving the master.
		///	</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.Preferencias entity)
		{
			// Saves the entity with the default child selection.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	Deep Save <see cref="Preferencias"/> Entity.
		///	</summary>
		/// <param name="deepSaveType">
		///	<para>Type <see cref="DeepSaveType"/> how the DeepSave sub-methods are to be executed.</para>
		///	<para>Default is <c>DeepSaveType.IncludeChildren</c>.</para>
		///	</param>
		/// <param name="childTypes">
		///	<see cref="Preferencias"/> Array of Types indcating which child collections 
		///	to save (see DeepSaveType).
		/// </param>
		///<returns>Success or Failure</returns>
		///<remarks>
		///	The deep in .NetTiers deep-save methods refers to a level of master-detail hierarchy:
		///	A master entity type has one or more children entity types;
		///	A Login entity type has one or more LoginIp children.
		///
		///	DeepSave will do the following:
		///	• Save the master entity
		///	• Delete all LoginIp children (in one go)
		///	• Insert all new LoginIp children (one by one)
		///	• Update all existing LoginIp children (one by one)
		///  • Recursively for updated/inserted children

		///	Failure at deleting, inserting, or updating any of the children results in an exception.
		///	If an exception is thrown, no actions taken will be rolled back, except saving the master.
		///	</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.Preferencias entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool acceptChanges = false;
			bool result = false;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;

			try
			{
				// Same transaction ownership rule as Save: the commit only takes effect when this
				// call opened the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// DeepSave makes no sync call, unlike Insert, Update, Save and Delete.
				result = _provider.PreferenciasProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit covers the master row and whatever children the provider saved within
				// this transaction.
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}

			// False when the provider reports failure or when an exception was swallowed.
			return result;
		}
		///<summary>
		///	Deep Save <see cref="Preferencias"/> Entity.
		///	</summary>
		/// <param name="entityCollection">
		///  <see cref="Preferencias"/> Entity.
		///	</param>
		///<returns>Success or Failure</returns>
		///<remarks>
		///	The deep in .NetTiers deep-save methods refers to a level of master-detail hierarchy:
		///	A master entity type has one or more children entity types;
		///	A Login entity type has one or more LoginIp children.
		///
		///	DeepSave will do the following:
		///	• Save the master entity
		///	• Delete all LoginIp children (in one go)
		///	• Insert all new LoginIp children (one by one)
		///	• Update all existing LoginIp children (one by one)
		///  • Recursively for updated/inserted children

		///	Failure at deleting, inserting, or updating any of the children results in an exception.
		///	If an exception is thrown, no actions taken will be rolled back, except saving the master.
		///	</remarks>
		public virtual bool DeepSave(TList<Preferencias> entityCollection)
		{
			// The collection form with IncludeChildren and an empty type list as defaults.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	Deep Save <see cref="Preferencias"/> Entity.
		///	</summary>
		/// <param name="entityCollection">
		///  <see cref="Preferencias"/> Entity.
		///	</param>
		/// <param name="deepSaveType">
		///	<para>Type <see cref="DeepSaveType"/> how the DeepSave sub-methods are to be executed.</para>
		///	<para>Default is <c>DeepSaveType.IncludeChildren</c>.</para>
		///	</param>
		/// <param name="childTypes">
		///	<see cref="Preferencias"/> Array of Types indcating which child collections 
		///	to save (see DeepSaveType).
		/// </param>
		///<returns>Success or Failure</returns>
		///<remarks>
		///	The deep in .NetTiers deep-save methods refers to a level of master-detail hierarchy:
		///	A master entity type has one or more children entity types;
		///	A Login entity type has one or more LoginIp children.
		///
		///	DeepSave will do the following:
		///	• Save the master entity
		///	• Delete all LoginIp children (in one go)
		///	• Insert all new LoginIp children (one by one)
		///	• Update all existing LoginIp children (one by one)
		///  • Recursively for updated/inserted children

		///	Failure at deleting, inserting, or updating any of the children results in an exception.
		///	If an exception is thrown, no actions taken will be rolled back, except saving the master.
		///	</remarks>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.Preferencias> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool acceptChanges = false;
			bool result = false;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);

				// All entities and their children are saved under the one transaction opened
				// above.
				result = _provider.PreferenciasProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (System.Exception appException)
			{
				this.HandleTransactionRollback(transactionManager);
				// We must translate any non-core framework exception into a DomainException.						
				if(DomainUtil.HandleException(appException, layerExceptionPolicy))
					throw;
			}

			// The result is a single flag for the whole collection.
			return result;
		}
		#endregion DeepSave methods

	}
	
	#endregion PreferenciasServiceBase	
}

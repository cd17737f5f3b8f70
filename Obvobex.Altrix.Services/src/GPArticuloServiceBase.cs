#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The base class for service with basic CRUD operations.
	///</summary>
	/// 
	[DataObject, CLSCompliant(true)]
	public class GPArticuloServiceBase : ServiceBase<GPArticulo, GPArticuloKey>, IEntityServiceModel
	{

		/// <summary>
		/// 	Creates a new <see cref="GPArticuloServiceBase"/> instance.
		/// </summary>
		public GPArticuloServiceBase() : base(){}


		
		/// <summary>
		/// Builds an entity in memory only. Nothing is saved or synced until Insert or Save is
		/// called. Every column must be supplied, and nullable columns accept null.
		/// </summary>
		public static GPArticulo CreateGPArticulo(long _idSysArticulo, string _codigo, string _variante, bool _desactivado, string _idUnidadBase, string _observacionesArticulo, bool _enPiquera, bool _enDosificacion, bool _enMelazado, bool _esGranulado, bool _enPremolienda, bool _enGranulacion, bool _enEnsacado, System.DateTime _fechaModificacion, string _descripcionArticulo, int _idTipoArticulo, Nullable<int> _idTratamiento, bool _esEnsacable, Nullable<long> _idSysArticuloAEnsacar, Nullable<long> _idSysArticuloReciclar, bool _esDosificable, bool _esMelazable, Nullable<decimal> _colaDosificacion, Nullable<decimal> _margen, Nullable<decimal> _tolerancia, Nullable<decimal> _afinado, Nullable<decimal> _pesoEspecifico, Nullable<decimal> _pesoPorImpulso, bool _medicado, bool _incluirModelo, bool _enMolienda, bool _esGranulable, Nullable<long> _idGPArticulo, string _nombreAdministrativo, bool _oGM, bool _incluirEnEtiqueta, string _ficheroEtiqueta, string _ficheroEtiquetaSaco, bool _ordenacionManual, string _ficheroEtiquetaMedicado, bool _bloqueado, Nullable<int> _tipoEnsaque, bool _contieneExcipiente)
		{
			// The new entity starts with the passed IdSysArticulo. Whether an insert replaces it
			// with an identity value depends on the provider.
			GPArticulo item = new GPArticulo();
			
			item.IdSysArticulo = _idSysArticulo;
			
			item.Codigo = _codigo;
			
			item.Variante = _variante;
			
			item.Desactivado = _desactivado;
			
			item.IdUnidadBase = _idUnidadBase;
			
			item.ObservacionesArticulo = _observacionesArticulo;
			
			item.EnPiquera = _enPiquera;
			
			item.EnDosificacion = _enDosificacion;
			
			item.EnMelazado = _enMelazado;
			
			item.EsGranulado = _esGranulado;
			
			item.EnPremolienda = _enPremolienda;
			
			item.EnGranulacion = _enGranulacion;
			
			item.EnEnsacado = _enEnsacado;
			
			item.FechaModificacion = _fechaModificacion;
			
			item.DescripcionArticulo = _descripcionArticulo;
			
			item.IdTipoArticulo = _idTipoArticulo;
			
			item.IdTratamiento = _idTratamiento;
			
			item.EsEnsacable = _esEnsacable;
			
			item.IdSysArticuloAEnsacar = _idSysArticuloAEnsacar;
			
			item.IdSysArticuloReciclar = _idSysArticuloReciclar;
			
			item.EsDosificable = _esDosificable;
			
			item.EsMelazable = _esMelazable;
			
			item.ColaDosificacion = _colaDosificacion;
			
			item.Margen = _margen;
			
			item.Tolerancia = _tolerancia;
			
			item.Afinado = _afinado;
			
			item.PesoEspecifico = _pesoEspecifico;
			
			item.PesoPorImpulso = _pesoPorImpulso;
			
			item.Medicado = _medicado;
			
			item.IncluirModelo = _incluirModelo;
			
			item.EnMolienda = _enMolienda;
			
			item.EsGranulable = _esGranulable;
			
			item.IdGPArticulo = _idGPArticulo;
			
			item.NombreAdministrativo = _nombreAdministrativo;
			
			item.OGM = _oGM;
			
			item.IncluirEnEtiqueta = _incluirEnEtiqueta;
			
			item.FicheroEtiqueta = _ficheroEtiqueta;
			
			item.FicheroEtiquetaSaco = _ficheroEtiquetaSaco;
			
			item.OrdenacionManual = _ordenacionManual;
			
			item.FicheroEtiquetaMedicado = _ficheroEtiquetaMedicado;
			
			item.Bloqueado = _bloqueado;
			
			item.TipoEnsaque = _tipoEnsaque;
			
			item.ContieneExcipiente = _contieneExcipiente;
			
			return item;
		}

		
		public virtual TList<GPArticulo> GetByIdSysArticuloAEnsacar(Nullable<long> _idSysArticuloAEnsacar)
		{
			TList<GPArticulo> tmp = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Read methods use the setup overload without isConnectionAlreadyOpen and never
				// commit. On failure they only roll back, and they return null if the policy
				// swallows the exception.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object. A null argument is passed through to the provider unchanged.
				tmp = new TList<GPArticulo>(currentProvider.GPArticuloProvider.GetByIdSysArticuloAEnsacar(transactionManager, _idSysArticuloAEnsacar));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				// Only rethrows when the exception policy asks for it. Otherwise callers receive
				// null and must check for it.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		public virtual TList<GPArticulo> GetByIdSysArticuloReciclar(Nullable<long> _idSysArticuloReciclar)
		{
			TList<GPArticulo> tmp = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Same pattern as GetByIdSysArticuloAEnsacar. A null id is passed to the provider
				// unchanged.
				tmp = new TList<GPArticulo>(currentProvider.GPArticuloProvider.GetByIdSysArticuloReciclar(transactionManager, _idSysArticuloReciclar));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		public virtual TList<GPArticulo> GetByIdTipoArticulo(int _idTipoArticulo)
		{
			TList<GPArticulo> tmp = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Same wrapping and null-on-swallowed-error behaviour as the other list lookups.
				tmp = new TList<GPArticulo>(currentProvider.GPArticuloProvider.GetByIdTipoArticulo(transactionManager, _idTipoArticulo));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		public virtual TList<GPArticulo> GetByIdTratamiento(Nullable<int> _idTratamiento)
		{
			TList<GPArticulo> tmp = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// _idTratamiento may be null and is forwarded as-is.
				tmp = new TList<GPArticulo>(currentProvider.GPArticuloProvider.GetByIdTratamiento(transactionManager, _idTratamiento));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		public virtual TList<GPArticulo> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<GPArticulo> tmp = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// _idUnidadBase is a string key and is forwarded unchanged, including null or
				// empty values.
				tmp = new TList<GPArticulo>(currentProvider.GPArticuloProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets a <see cref="GPArticulo"/> instance from database using the PID.
		/// </summary>
		/// <param name="key">A <c>GPArticuloKey</c> instance that points to the <c>GPArticulo</c> to retrieve.</param>
		/// <returns>
		/// 	An instance of type <see cref="GPArticulo"/> associated with the PID.
		/// </returns>
		/// <remarks>
		/// This method provides an overload of the <see cref="GetByIdSysArticulo"/> method.
		/// The PID (Primary IDentifier) is the unique identifier for <see cref="GPArticulo"/> records.
		/// </remarks>
		public override GPArticulo Get(GPArticuloKey key)
		{
			// key must not be null. The dereference happens before GetByIdSysArticulo sets up its
			// transaction, so a null key is not passed through the exception policy.
			return GetByIdSysArticulo(key.IdSysArticulo );
		}
		
		public virtual GPArticulo GetByIdSysArticulo(long _idSysArticulo)
		{
			GPArticulo tmp = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Returns the provider's single entity without wrapping. The result is null when
				// no row matches or when the error was swallowed.
				tmp = currentProvider.GPArticuloProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		public virtual GPArticulo GetByCodigo(string _codigo)
		{
			GPArticulo tmp = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Codigo is looked up as a single-row key. The result is null when no row matches
				// or when an error was swallowed.
				tmp = currentProvider.GPArticuloProvider.GetByCodigo(transactionManager, _codigo);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		#region IEntityServiceModel interface implementation

		public IList Get()
		{
			// Delegates to GetAll, so this may return null under a swallowing exception policy.
			return this.GetAll();
		}

		public virtual object Add()
		{
			// The new instance comes from AppService rather than CreateGPArticulo. It is not saved
			// until SaveEntity is called.
			return AppService.Create<GPArticulo>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a GPArticulo. This
			// happens outside the service's try blocks.
			this.Save((GPArticulo)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. The result is Delete's return value, so false can also
			// mean an error was swallowed.
			return this.Delete((GPArticulo)entity);
		}

		

		public virtual void Cancel(object entity)
		{
			// Hands the entity back to AppService to cancel pending changes. No database or sync
			// call is made here.
			AppService.CancelInstance( entity );
		}

		/// <summary>
		/// Accepts a boxed long directly. Any other value is parsed from its ToString text.
		/// Example: int 42 becomes "42" and then 42L; "abc" or decimal 4.5 fail to parse and return
		/// null. Null returns null with no database call.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;
			// The long check must come before TryParse so the common case avoids a string round
			// trip.
			if (key is long) return GetByIdSysArticulo((long)key);
			long value;
			if (long.TryParse(key.ToString(), out value))
			{
				return GetByIdSysArticulo(value);
			}
			return null;
		}

		/// <summary>
		/// whereClause is placed as-is into FilterExpression, so it must already be valid filter
		/// text for the provider. orderBy may be null.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection mip = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			mip.FilterExpression = whereClause;
			return this.Find((IFilterParameterCollection)mip, orderBy);
		}

		
		public Type GetEntityType()
		{
			return typeof(GPArticulo);
		}

		#endregion


		#region Find Methods

		/// <summary>
		/// 	Gets a list of all <see cref="GPArticulo"/> objects.
		/// </summary>
		/// <returns>
		/// A Type-Safe <see cref="TList{GPArticulo}"/> containing all the <see cref="GPArticulo"/> objects.
		/// </returns>
		public override TList<GPArticulo> GetAll()
		{
			TList<GPArticulo> tmp = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider list is returned directly here, unlike the wrapped lists from the
				// foreign-key lookups.
				tmp = currentProvider.GPArticuloProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}



		/// <summary>
		/// 	Finds <see cref="GPArticulo"/> objects using the specified search condition.
		/// </summary>
		/// <param name="whereClause">The search condition to apply.</param>
		/// <returns>
		/// 	A Type-Safe <see cref="TList&lt;GPArticulo&gt;"/>
		/// 	containing all the matching <see cref="GPArticulo"/> objects.
		/// </returns>
		public virtual TList<GPArticulo> Find(string whereClause)
		{
			// The cast back to TList holds because Search returns the result of Find, which is
			// typed TList. The result is null if Find swallowed an error.
			return (TList<GPArticulo>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds <see cref="GPArticulo"/> objects using the specified search condition.
		/// </summary>
		/// <param name="parameters">The search condition to apply.</param>
		/// <returns>
		/// 	A Type-Safe <see cref="TList&lt;GPArticulo&gt;"/>
		/// 	containing all the matching <see cref="GPArticulo"/> objects.
		/// </returns>
		public virtual TList<GPArticulo> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves ordering to the provider.
			return Find(parameters, null);
		}


		
		/// <summary>
		/// 	Finds <see cref="GPArticulo"/> objects using the specified search condition.
		/// </summary>
		/// <param name="parameters">The search condition to apply.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>
		/// 	A Type-Safe <see cref="TList&lt;GPArticulo&gt;"/>
		/// 	that matches the whereClause.
		/// </returns>
		public virtual TList<GPArticulo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPArticulo> tmp = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// parameters are passed through unchanged, so a filter built by Search reaches the
				// provider with its raw expression.
				tmp = currentProvider.GPArticuloProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="GPArticulo"/> object into the database.
		/// </summary>
		/// <param name="entity">The <see cref="GPArticulo"/> object to insert into the database.</param>
		/// <returns>
		/// 	Returns <c>true</c> if the <see cref="GPArticulo"/> object is inserted in the database, otherwise <c>false</c>.
		/// 	If the table has autoincremented columns, the <c>entity</c> parameter will get updated with the new
		/// 	Ids after a successful insert operation.
		/// </returns>
		public override bool Insert(GPArticulo entity)
		{
			bool retval = false;
			bool isConnectionAlreadyOpen = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				
				retval = currentProvider.GPArticuloProvider.Insert(transactionManager,entity);
				
				// The null-conditional call skips the report silently when no ISyncService is
				// registered. The database write still commits, so sync is optional for this
				// service.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");

				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return retval;
		}

		/// <summary>
		/// 	Inserts a list of <see cref="GPArticulo"/> Records.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="GPArticulo"/> instances to insert.</param>
		/// <returns>
		/// 	Returns the inserted <see cref="TList&lt;GPArticulo&gt;"/> items.
		/// 	Additionally, the entity parameter will get updated with
		/// 	the new identity column values if added.
		/// </returns>
		public virtual TList<GPArticulo> Insert(TList<GPArticulo> entityCollection)
		{
			bool isConnectionAlreadyOpen = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				
				// The entities list is filled before the provider runs. It keeps a reference to
				// every item passed in and hands all of them to Sync, whatever the provider does
				// to the collection.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					entities.Add(entity);
				}
				// The provider may write new identity values back into the same objects. Those
				// objects are also the ones held in entities, so Sync sees the updated ids.
				currentProvider.GPArticuloProvider.Insert(transactionManager,entityCollection);

				// One Sync call covers the whole list rather than one call per item.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned, not a copy. It is returned even when an
			// error was swallowed, in which case its rows may not have been inserted.
			return entityCollection;
		}
				#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates the specified <see cref="GPArticulo"/> object into the datasource using  a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="GPArticulo"/> object to update.</param>
		/// <returns>Returns <c>true</c> if the <see cref="GPArticulo"/> object is updated, otherwise <c>false</c>.</returns>
		public override bool Update(GPArticulo entity)
		{
			bool retval = false;
			bool isConnectionAlreadyOpen = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				
				// retval reflects the provider's result. It stays false if an exception was
				// swallowed.
				retval = currentProvider.GPArticuloProvider.Update(transactionManager,entity);
				
				// The sync report is sent before commit, so it is part of the same try as the
				// database write.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return retval;
		}

		/// <summary>
		/// 	Updates a list of <see cref="GPArticulo"/> objects into the datasource.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="GPArticulo"/> instances to update.</param>
		/// <returns>Returns the updated <see cref="TList&lt;GPArticulo&gt;"/> items.</returns>
		public virtual  TList<GPArticulo> Update(TList<GPArticulo> entityCollection)
		{
			bool isConnectionAlreadyOpen = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					entities.Add(entity);
				}
				// The list is updated inside one transaction, so any failure rolls back all items.
				currentProvider.GPArticuloProvider.Update(transactionManager,entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		
			// Returns the caller's collection whether or not the update succeeded under a
			// swallowing policy.
			return entityCollection;
		}
				#endregion
		
		#region Save Methods

		/// <summary>
		/// 	Saves a <see cref="GPArticulo"/> object into the database.
		/// </summary>
		/// <param name="entity">The <see cref="GPArticulo"/> object to insert into the database.</param>
		/// <returns>
		/// 	Returns the saved <see cref="GPArticulo"/> object.
		/// If the table has autoincremented columns, the <c>entity</c> parameter will get updated with the new
		/// 	Ids after a successful insert operation.
		/// </returns>
		public override GPArticulo Save(GPArticulo entity)
		{
			bool isConnectionAlreadyOpen = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				
				// The provider decides per entity whether to insert or update. The entity object
				// itself is returned below, with any new ids written into it.
				currentProvider.GPArticuloProvider.Save(transactionManager,entity);

				// Save reports "Update" to the sync service even when the provider inserts a new
				// row, so sync consumers cannot tell an insert from an update through this path.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
				/// <summary>
		/// 	Saves a list of <see cref="GPArticulo"/> objects into the database.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="GPArticulo"/> instances to insert.</param>
		/// <returns>
		/// 	Returns the inserted <see cref="TList&lt;GPArticulo&gt;"/> items.
		/// 	Additionally, the entity parameter will get updated with
		/// 	the new identity column values if added.
		/// </returns>
		public virtual  TList<GPArticulo> Save(TList<GPArticulo> entityCollection)
		{
			bool isConnectionAlreadyOpen = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					entities.Add(entity);
				}
				// All items are saved in one transaction and roll back together on failure.
				currentProvider.GPArticuloProvider.Save(transactionManager,entityCollection);
				
				// As with the single Save, the whole list is reported as "Update" whether each
				// item was inserted or updated.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
				#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a <see cref="GPArticulo"/> object from the database.
		/// </summary>
		/// <param name="entity">The <see cref="GPArticulo"/> object to delete.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		/// 
		public override bool Delete(GPArticulo entity)
		{
			bool retval = false;
			bool isConnectionAlreadyOpen = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				
				// Sync is still called after the provider returns, even when retval is false.
				retval = currentProvider.GPArticuloProvider.Delete(transactionManager,entity);

				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");

				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
				/// <summary>
		/// 	Deletes a list of <see cref="GPArticulo"/> objects from the database.
		/// </summary>
		/// <param name="entityCollection">The List of <see cref="GPArticulo"/> instances to delete.</param>
		/// <returns>Returns the given <see cref="TList&lt;GPArticulo&gt;"/> items.</returns>
		public virtual  TList<GPArticulo> Delete(TList<GPArticulo> entityCollection)
		{
			bool isConnectionAlreadyOpen = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection) {
					entities.Add(entity);
				}
				// One transaction covers the whole list. Sync receives the snapshot built above,
				// so it gets every item passed in.
				currentProvider.GPArticuloProvider.Delete(transactionManager,entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion



		/// <summary>
		/// 	Deletes a <see cref="GPArticulo"/> object from the database using the PID (Primary IDentifier).
		/// </summary>
		/// <param name="key">A <c>GPArticuloKey</c> instance that points to the <c>GPArticulo</c> to delete.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		public bool Delete(GPArticuloKey key)
		{
			// key is dereferenced outside any try block, so a null key throws
			// NullReferenceException straight to the caller without rollback or exception policy.
			return Delete(key.IdSysArticulo);
		}

		
		/// <summary>
		/// This overload deletes by key alone and makes no Sync call. Deletes routed here,
		/// including Delete(GPArticuloKey), are not reported the way Delete(entity) is.
		/// </summary>
		public virtual bool Delete(long _idSysArticulo)
		{
			bool retval = false;
			bool isConnectionAlreadyOpen = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				
				retval = currentProvider.GPArticuloProvider.Delete(transactionManager,_idSysArticulo);
				
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		
		#region DeepLoad Methods

		/// <summary>
		/// 	Deep Loads by a specified primary key from the <see cref="T:GPArticulo"/> object.
		/// </summary>
		/// <param name="_idSysArticulo">Primary Key.</param>
		/// <param name="deep">
		/// <c>true</c> if nested child objects should be deep loaded in the graph.
		/// </param>
		public virtual GPArticulo DeepLoadByIdSysArticulo(long _idSysArticulo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Whether a transaction is already open is read before the lookup, which has its own
			// transaction handling.
			bool needToClose = !ConnectionScope.Current.HasTransaction;

			// get data
			GPArticulo found = GetByIdSysArticulo(_idSysArticulo);

			// When no row matches the key, the deep load is skipped and null is returned.
			if (found != null)
				DeepLoad(found, deep, deepLoadType, childTypes);

			return found;
		}

		/// <summary>
		/// 	Deep Loads by a specified code from the <see cref="T:GPArticulo"/> object.
		/// </summary>
		/// <param name="_codigo">Unique key.</param>
		/// <param name="deep">
		/// <c>true</c> if nested child objects should be deep loaded in the graph.
		/// </param>
		public virtual GPArticulo DeepLoadByCodigo(string _codigo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool needToClose = !ConnectionScope.Current.HasTransaction;

			// get data
			GPArticulo found = GetByCodigo(_codigo);

			// Same rule as DeepLoadByIdSysArticulo: a missing code returns null without loading
			// children.
			if (found != null)
				DeepLoad(found, deep, deepLoadType, childTypes);

			return found;
		}

		#region By Entity

		/// <summary>
		/// 	Deep Loads the <see cref="IGPArticulo"/> object using the existing foreign key values.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(GPArticulo, bool, DeepLoadType, params System.Type[])"/>
		/// </remarks>
		/// <param name="entity"><see cref="GPArticulo"/> object for which to load the sub data.</param>
		public virtual void DeepLoad(GPArticulo entity)
		{
			// Defaults: not deep, children included, and no restriction on child types.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IGPArticulo"/> object using the existing foreign key values.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(GPArticulo, bool, DeepLoadType, params System.Type[])"/>
		/// </remarks>
		/// <param name="entity"><see cref="GPArticulo"/> object for which to load the sub data.</param>
		/// <param name="deep">Boolean. Provide a value of true, when child properties in an object graph need to be deep loaded.</param>
		public virtual void DeepLoad(GPArticulo entity, bool deep)
		{
			// Only the deep flag is chosen by the caller. The load type and child types use the
			// defaults.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IGPArticulo"/> object using the existing foreign key values.
		/// </summary>
		/// <remarks>
		/// 	This method handles the transaction.
		/// </remarks>
		/// <param name="entity"><see cref="GPArticulo"/> object for which to load the sub data.</param>
		/// <param name="deep">Boolean. Provide a value of true, when child properties in an object graph need to be deep loaded.</param>
		public virtual void DeepLoad(GPArticulo entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
				// get a reference to the current transation manager
				TransactionManager transactionManager = null;

				// provider instance
				SqlNetTiersProvider currentProvider = null;
				
			try
			{
				// Loading only reads, so there is no commit. The catch rolls back and may swallow
				// the error, leaving the entity partly loaded.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				currentProvider.GPArticuloProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion

		#region By List

		/// <summary>
		/// 	Deep Loads the <see cref="IList&lt;GPArticulo&gt;"/> object using the existing foreign key values.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(IList&lt;GPArticulo&gt;, bool, DeepLoadType, params System.Type[])"/>
		/// </remarks>
		/// <param name="entityCollection"><see cref="IList&lt;GPArticulo&gt;"/> object for which to load the sub data.</param>
		public virtual void DeepLoad(TList<GPArticulo> entityCollection)
		{
			// List form with the same defaults as DeepLoad(entity).
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// 	Deep Loads the <see cref="IList&lt;GPArticulo&gt;"/> object using the existing foreign key values.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(IList&lt;GPArticulo&gt;, bool, DeepLoadType, params System.Type[])"/>
		/// </remarks>
		/// <param name="entityCollection"><see cref="IList&lt;GPArticulo&gt;"/> object for which to load the sub data.</param>
		/// <param name="deep">Boolean. Provide a value of true, when child properties in an object graph need to be deep loaded.</param>
		public virtual void DeepLoad(TList<GPArticulo> entityCollection, bool deep)
		{
			// Only the deep flag is chosen by the caller, as in the single-entity overload.
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// 	Deep Loads the <see cref="IList&lt;GPArticulo&gt;"/> object using the existing foreign key values.
		/// </summary>
		/// <remarks>
		/// 	This method handles the transaction.
		/// </remarks>
		/// <param name="entityCollection"><see cref="IList&lt;GPArticulo&gt;"/> object for which to load the sub data.</param>
		/// <param name="deep">Boolean. Provide a value of true, when child properties in an object graph need to be deep loaded.</param>
		public override void DeepLoad(TList<GPArticulo> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
				// get a reference to the current transation manager
				TransactionManager transactionManager = null;

				// provider instance
				SqlNetTiersProvider currentProvider = null;
				
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The whole list is loaded in one provider call under a single transaction setup.
				currentProvider.GPArticuloProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the <see cref="IGPArticulo"/> object using a transaction.
		/// </summary>
		/// <param name="entity"><see cref="GPArticulo"/> object to save.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		public override bool DeepSave(GPArticulo entity)
		{
			// Defaults to saving the entity with its children, all child types included.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the <see cref="IGPArticulo"/> object using a transaction.
		/// </summary>
		/// <param name="entity"><see cref="GPArticulo"/> object to save.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		public override bool DeepSave(GPArticulo entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;

			bool isConnectionAlreadyOpen = false;

			// get a reference to the current transation manager
			TransactionManager transactionManager = null;

			// provider instance
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				
				// DeepSave makes no Sync call. Changes saved this way, including child rows, are
				// not reported to the sync service.
				retval = currentProvider.GPArticuloProvider.DeepSave(transactionManager ,entity, deepSaveType, childTypes);

				// The commit only happens if the provider call returns without throwing. retval
				// alone does not trigger a rollback.
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			return retval;
		}

		/// <summary>
		/// 	Deep Saves the <see cref="IList&lt;GPArticulo&gt;"/> collection using a transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="GPArticulo"/> object to save.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		public virtual bool DeepSave(TList<GPArticulo> entityCollection)
		{
			// Defaults match the single-entity DeepSave: children included and all child types.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// 	Deep Saves the <see cref="IList&lt;GPArticulo&gt;"/> collection using a transaction.
		/// </summary>
		/// <param name="entityCollection"><see cref="GPArticulo"/> object to save.</param>
		/// <returns>Returns <c>true</c> if operation suceeded, otherwise <c>false</c>.</returns>
		public override bool DeepSave(TList<GPArticulo> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;

			bool isConnectionAlreadyOpen = false;

			// get a reference to the current transation manager
			TransactionManager transactionManager = null;

			// provider instance
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpen, out currentProvider);
				
				// The whole collection and its children are saved in one transaction. Like the
				// single DeepSave, no sync report is made.
				retval = currentProvider.GPArticuloProvider.DeepSave(transactionManager ,entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpen);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

			// false can mean either a provider failure or an exception swallowed by the policy.
			return retval;
		}
		#endregion
	} // end class
} // end namespace

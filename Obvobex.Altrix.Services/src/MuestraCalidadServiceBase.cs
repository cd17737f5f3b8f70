#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Provides the base non-generated Service class 
	/// 	for managing <see cref="MuestraCalidad"/> instances.
	/// </summary>
	[DataObject]
	[CLSCompliant( true )]
	public class MuestraCalidadServiceBase : ServiceBase<MuestraCalidad, MuestraCalidadKey>, IEntityServiceModel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MuestraCalidadServiceBase"/> class.
		/// </summary>
		public MuestraCalidadServiceBase()
		{
		}
		
		/// <summary>
		/// Builds an unsaved MuestraCalidad from raw values; nothing is validated or written to the
		/// database here. Nullable parameters can be passed as null to leave those columns empty.
		/// </summary>
		public static MuestraCalidad CreateMuestraCalidad
		(
			long _idMuestraCC
			, string _nombre
			, System.Nullable<System.DateTime> _fechaHoraMuestreo
			, System.Nullable<System.DateTime> _fechaMuestroteca
			, string _idTomadorMuestra
			, string _idUsuarioMuestroteca
			, System.Nullable<int> _idNode
			, string _idArticulo
			, string _idLote
			, System.Nullable<int> _idTipoMuestraCC
			, string _observacionesMuestra
			, System.Nullable<long> _idSysEmpresa
			, System.Nullable<int> _idTabla
			, string _idDocumento
			, string _tipoDocumento
			, string _resultadosMuestra
			, System.Nullable<long> _idAlternativo
			, string _contraTipo
			, string _recibidaDe
			, string _idProyecto
			, string _idFabricante
			, System.Nullable<int> _idMuestra
		)
		{
			// The object is created directly, not through AppService.Create as in Add, so it gets
			// none of the setup that Create may apply.
			MuestraCalidad item = new MuestraCalidad();
			item.IdMuestraCC = _idMuestraCC;
			item.Nombre = _nombre;
			item.FechaHoraMuestreo = _fechaHoraMuestreo;
			item.FechaMuestroteca = _fechaMuestroteca;
			item.IdTomadorMuestra = _idTomadorMuestra;
			item.IdUsuarioMuestroteca = _idUsuarioMuestroteca;
			item.IdNode = _idNode;
			item.IdArticulo = _idArticulo;
			item.IdLote = _idLote;
			item.IdTipoMuestraCC = _idTipoMuestraCC;
			item.ObservacionesMuestra = _observacionesMuestra;
			item.IdSysEmpresa = _idSysEmpresa;
			item.IdTabla = _idTabla;
			item.IdDocumento = _idDocumento;
			item.TipoDocumento = _tipoDocumento;
			item.ResultadosMuestra = _resultadosMuestra;
			item.IdAlternativo = _idAlternativo;
			item.ContraTipo = _contraTipo;
			item.RecibidaDe = _recibidaDe;
			item.IdProyecto = _idProyecto;
			item.IdFabricante = _idFabricante;
			item.IdMuestra = _idMuestra;
			return item;
		}

		#region Query Methods

#region GetByIdArticulo

		/// <summary>
		/// Gets a TList of MuestraCalidad items by idArticulo column.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed TList of MuestraCalidad objects.</returns>
		public virtual TList<MuestraCalidad> GetByIdArticulo(System.String _idArticulo)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object rather than the one the provider returned.
				entityList = new TList<MuestraCalidad>(SqlProvider.MuestraCalidadProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception ex)
			{
				// HandleTransactionRollback is called even when setup failed and
				// transactionManager is still null.
				this.HandleTransactionRollback(transactionManager);
				
				// When HandleException returns false the exception is swallowed, and the method
				// returns the null list set above instead of throwing.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		

#endregion


#region GetByIdSysEmpresa

		/// <summary>
		/// Gets a TList of MuestraCalidad items by idSysEmpresa column.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed TList of MuestraCalidad objects.</returns>
		public virtual TList<MuestraCalidad> GetByIdSysEmpresa(System.Nullable<System.Int64> _idSysEmpresa)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				entityList = new TList<MuestraCalidad>(SqlProvider.MuestraCalidadProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		

#endregion


#region GetByIdMuestra

		/// <summary>
		/// Gets a TList of MuestraCalidad items by idMuestra column.
		/// </summary>
		/// <param name="_idMuestra"></param>
		/// <returns>Returns a typed TList of MuestraCalidad objects.</returns>
		public virtual TList<MuestraCalidad> GetByIdMuestra(System.Nullable<System.Int32> _idMuestra)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				entityList = new TList<MuestraCalidad>(SqlProvider.MuestraCalidadProvider.GetByIdMuestra(transactionManager, _idMuestra));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		

#endregion


#region GetByIdNode

		/// <summary>
		/// Gets a TList of MuestraCalidad items by idNode column.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed TList of MuestraCalidad objects.</returns>
		public virtual TList<MuestraCalidad> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				entityList = new TList<MuestraCalidad>(SqlProvider.MuestraCalidadProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		

#endregion


#region GetByIdFabricante

		/// <summary>
		/// Gets a TList of MuestraCalidad items by idFabricante column.
		/// </summary>
		/// <param name="_idFabricante"></param>
		/// <returns>Returns a typed TList of MuestraCalidad objects.</returns>
		public virtual TList<MuestraCalidad> GetByIdFabricante(System.String _idFabricante)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				entityList = new TList<MuestraCalidad>(SqlProvider.MuestraCalidadProvider.GetByIdFabricante(transactionManager, _idFabricante));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		

#endregion


#region GetByIdProyecto

		/// <summary>
		/// Gets a TList of MuestraCalidad items by idProyecto column.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed TList of MuestraCalidad objects.</returns>
		public virtual TList<MuestraCalidad> GetByIdProyecto(System.String _idProyecto)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				entityList = new TList<MuestraCalidad>(SqlProvider.MuestraCalidadProvider.GetByIdProyecto(transactionManager, _idProyecto));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		

#endregion


#region GetByIdTabla

		/// <summary>
		/// Gets a TList of MuestraCalidad items by idTabla column.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed TList of MuestraCalidad objects.</returns>
		public virtual TList<MuestraCalidad> GetByIdTabla(System.Nullable<System.Int32> _idTabla)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				entityList = new TList<MuestraCalidad>(SqlProvider.MuestraCalidadProvider.GetByIdTabla(transactionManager, _idTabla));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		

#endregion


#region GetByIdTipoMuestraCC

		/// <summary>
		/// Gets a TList of MuestraCalidad items by idTipoMuestraCC column.
		/// </summary>
		/// <param name="_idTipoMuestraCC"></param>
		/// <returns>Returns a typed TList of MuestraCalidad objects.</returns>
		public virtual TList<MuestraCalidad> GetByIdTipoMuestraCC(System.Nullable<System.Int32> _idTipoMuestraCC)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				entityList = new TList<MuestraCalidad>(SqlProvider.MuestraCalidadProvider.GetByIdTipoMuestraCC(transactionManager, _idTipoMuestraCC));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		

#endregion


#region GetByIdUsuarioMuestroteca

		/// <summary>
		/// Gets a TList of MuestraCalidad items by idUsuarioMuestroteca column.
		/// </summary>
		/// <param name="_idUsuarioMuestroteca"></param>
		/// <returns>Returns a typed TList of MuestraCalidad objects.</returns>
		public virtual TList<MuestraCalidad> GetByIdUsuarioMuestroteca(System.String _idUsuarioMuestroteca)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				entityList = new TList<MuestraCalidad>(SqlProvider.MuestraCalidadProvider.GetByIdUsuarioMuestroteca(transactionManager, _idUsuarioMuestroteca));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		

#endregion


#region GetByIdTomadorMuestra

		/// <summary>
		/// Gets a TList of MuestraCalidad items by idTomadorMuestra column.
		/// </summary>
		/// <param name="_idTomadorMuestra"></param>
		/// <returns>Returns a typed TList of MuestraCalidad objects.</returns>
		public virtual TList<MuestraCalidad> GetByIdTomadorMuestra(System.String _idTomadorMuestra)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				entityList = new TList<MuestraCalidad>(SqlProvider.MuestraCalidadProvider.GetByIdTomadorMuestra(transactionManager, _idTomadorMuestra));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		

#endregion


		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets a record of the MuestraCalidad class
		///		for the specified MuestraCalidadKey.
		/// </summary>
		/// <remarks>
		/// This override is just an encapsulation so that the Service Layer implementation of the
		/// 'business logic' stays in one spot regardless of whether the developer decides to
		/// use the in-line generated methods.
		/// </remarks>
		/// <param name="key">The unique identifier of the MuestraCalidad.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> class.</returns>
		public override MuestraCalidad Get(MuestraCalidadKey key)
		{
			// Only IdMuestraCC of the key is used; it is the single primary key field.
			return GetByIdMuestraCC(key.IdMuestraCC);
		}
		
		/// <summary>
		/// 	Gets a record of the MuestraCalidad class
		///		for the specified IdMuestraCC.
		/// </summary>
		/// <param name="_idMuestraCC">Key field of the Primary Key value to search on.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> class.</returns>
		public virtual MuestraCalidad GetByIdMuestraCC(long _idMuestraCC)
		{
			MuestraCalidad entity = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				// get a type-safe entity from the database
				entity = SqlProvider.MuestraCalidadProvider.GetByIdMuestraCC(transactionManager,  _idMuestraCC);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returns null both when no row has this key and when the exception policy swallows a
			// failure.
			return entity;
		}
		#endregion
		#endregion
		#region IEntityServiceModel Implementations

		public IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// New entities come from AppService.Create rather than a constructor, so any creation
			// hooks it applies are kept.
			return AppService.Create<MuestraCalidad>();
		}

		public void SaveEntity(object entity)
		{
			// The direct cast throws InvalidCastException if the object is not a MuestraCalidad.
			this.Save((MuestraCalidad) entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete((MuestraCalidad) entity);
		}

		public virtual void Cancel(object entity)
		{
			// Cancel is handed to AppService, which works on the untyped instance.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Accepts the key in loose form, for example from UI binding. A long is used directly, and
		/// anything else is tried through its string form; for instance the string "42" becomes
		/// 42L. A null key, or text that does not parse as a long, returns null instead of
		/// throwing.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
			{
				return null;
			}
			
			if (key is long)
			{
				return GetByIdMuestraCC((long) key);
			}
			
			// This also covers boxed int values, since their ToString parses as a long.
			if (long.TryParse(key.ToString(), out var idMuestraCC)) 
			{
				return GetByIdMuestraCC(idMuestraCC);
			}
			
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through unchanged as the filter expression, so its SQL
			// text comes from the caller.
			SqlFilterParameterCollection collection = new SqlFilterParameterCollection();
			
			collection.FilterExpression = whereClause;

			return Find(collection, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(MuestraCalidad);
		}
		#endregion
		#region IEntityServiceModel Overrides

		/// <summary>
		/// Returns all rows from the DataSource.
		/// </summary>
		/// <returns>A TList&lt;MuestraCalidad&gt; containing all the MuestraCalidads (DataSource).</returns>
		public override TList<MuestraCalidad> GetAll()
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				// Unlike the GetBy methods, the provider's list is returned directly without
				// wrapping it in a new TList.
				entityList = SqlProvider.MuestraCalidadProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Finds rows in the DataSource that match the specified where parameters.
		/// </summary>
		/// <param name="whereClause">The SQL like where clause to use when querying for MuestraCalidads.</param>
		/// <returns>A <see cref="TList&lt;MuestraCalidad&gt;"/> containing the results of the query.</returns>
		public virtual TList<MuestraCalidad> Find(string whereClause)
		{			
			// The cast goes through IEntityServiceModel.Search, which returns an IList. The 'as'
			// gives null if the result is not a TList<MuestraCalidad>.
			return ((IEntityServiceModel) this).Search(whereClause, null) as TList<MuestraCalidad>;
		}
		
		/// <summary>
		///		Finds rows in the DataSource that match the specified where parameters.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/>.</param>
		/// <returns>A <see cref="TList&lt;MuestraCalidad&gt;"/> containing the results of the query.</returns>
		public virtual TList<MuestraCalidad> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast picks the orderBy overload; a null orderBy leaves the sort order
			// to the provider.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///		Finds rows in the DataSource that match the specified where parameters.
		/// </summary>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/>.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>A <see cref="TList&lt;MuestraCalidad&gt;"/> containing the results of the query.</returns>
		public virtual TList<MuestraCalidad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<MuestraCalidad> entityList = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				entityList = SqlProvider.MuestraCalidadProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Saves a single Obvobex.Altrix.Model.MuestraCalidad instance to the MuestraCalidad DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> instance to insert.</param>
		/// <returns>True if insert succeeds; False otherwise.</returns>
		public override bool Insert(MuestraCalidad entity)
		{
			bool returnValue = false;
			
			bool isTransactionPresent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider;
				// The isTransactionPresent output records whether a caller's transaction already
				// existed, so the commit below can leave an outer transaction open for its owner
				// to commit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);
				
				returnValue = SqlProvider.MuestraCalidadProvider.Insert(transactionManager, entity);
				// Sync runs after the provider insert but before the commit, so if Sync throws,
				// the catch rolls back the insert too. When no ISyncService is registered, the
				// null-conditional call skips syncing and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert"); 
				
				// The commit is the last step, so the provider write and the sync both sit inside
				// the same transaction scope.
				this.HandleTransactionCommit(transactionManager, isTransactionPresent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Saves a collection of Obvobex.Altrix.Model.MuestraCalidad records to the MuestraCalidad DataSource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;MuestraCalidad&gt;"/> collection to insert.</param>
		/// <returns>
		///		<para>An instance of the <see cref="TList&lt;MuestraCalidad&gt;"/> containing the results when queried.</para>
		///		<para>If the TList is not empty then the additional fields (if any) were properly saved.</para>
		/// </returns>
		public virtual TList<MuestraCalidad> Insert(TList<MuestraCalidad> entityCollection)
		{
			bool isTransactionPresent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);
				
				// The entities are copied into a plain List<EntityBase> before the insert, because
				// Sync takes that list type rather than the typed TList.
				var entityInstances = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityInstances.Add(entity);
				}
				SqlProvider.MuestraCalidadProvider.Insert(transactionManager, entityCollection);
				// The whole batch is synced in one call after the provider insert, and before the
				// commit, so a sync failure rolls back the entire batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityInstances, "Insert");

				this.HandleTransactionCommit(transactionManager, isTransactionPresent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned, not a re-queried list. If the exception
			// policy swallows an error, the caller still gets the input back even though the work
			// was rolled back.
			return entityCollection;
		}

		/// <summary>
		///		Saves a single Obvobex.Altrix.Model.MuestraCalidad instance to the MuestraCalidad DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> instance to update.</param>
		/// <returns>True if update succeeds; False otherwise.</returns>
		public override bool Update(MuestraCalidad entity)
		{
			bool returnValue = false;
			
			bool isTransactionPresent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider;
				// Sync, then commit, in the same order as Insert: a sync failure undoes the
				// update.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);
				
				returnValue = SqlProvider.MuestraCalidadProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update"); 
				
				this.HandleTransactionCommit(transactionManager, isTransactionPresent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Saves a collection of Obvobex.Altrix.Model.MuestraCalidad records to the MuestraCalidad DataSource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;MuestraCalidad&gt;"/> collection to update.</param>
		/// <returns>
		///		<para>An instance of the <see cref="TList&lt;MuestraCalidad&gt;"/> containing the results when queried.</para>
		///		<para>If the TList is not empty then the additional fields (if any) were properly saved.</para>
		/// </returns>
		public virtual TList<MuestraCalidad> Update(TList<MuestraCalidad> entityCollection)
		{
			bool isTransactionPresent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);
				
				var entityInstances = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityInstances.Add(entity);
				}
				SqlProvider.MuestraCalidadProvider.Update(transactionManager, entityCollection);
				// The batch is synced as "Update" before the commit, so a sync failure rolls back
				// all the updates.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityInstances, "Update");

				this.HandleTransactionCommit(transactionManager, isTransactionPresent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		///		Saves or updates a single Obvobex.Altrix.Model.MuestraCalidad instance to the MuestraCalidad DataSource.
		/// </summary>
		/// <remarks>
		///	If the Obvobex.Altrix.Model.MuestraCalidad is new, a record is inserted.  If the MuestraCalidad already exists
		/// , a record is updated in the DataSource.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> instance to update.</param>
		/// <returns>The instance of <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> being saved.</returns>
		public override Obvobex.Altrix.Model.MuestraCalidad Save(MuestraCalidad entity)
		{
			bool isTransactionPresent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);
				
				SqlProvider.MuestraCalidadProvider.Save(transactionManager, entity);
				// Save reports "Update" to the sync service even when the provider inserts a new
				// row, so sync listeners cannot tell an insert from an update through this path.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update"); 
				
				this.HandleTransactionCommit(transactionManager, isTransactionPresent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		/// <summary>
		///		Saves or updates a collection of Obvobex.Altrix.Model.MuestraCalidad records to the MuestraCalidad DataSource.
		/// </summary>
		/// <remarks>
		///	If the Obvobex.Altrix.Model.MuestraCalidad is new, a record is inserted.  If the MuestraCalidad already exists
		/// , a record is updated in the DataSource.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;MuestraCalidad&gt;"/> collection to update.</param>
		/// <returns>A TList&lt;MuestraCalidad&gt; instance.</returns>
		public virtual TList<MuestraCalidad> Save(TList<MuestraCalidad> entityCollection)
		{
			bool isTransactionPresent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);
				
				var entityInstances = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityInstances.Add(entity);
				}
				SqlProvider.MuestraCalidadProvider.Save(transactionManager, entityCollection);
				// As with the single-entity Save, every entity in the collection is synced as
				// "Update", whether the provider inserted or updated it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityInstances, "Update");

				this.HandleTransactionCommit(transactionManager, isTransactionPresent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

				/// <summary>
		///		Deletes a single Obvobex.Altrix.Model.MuestraCalidad instance from the DataSource.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.MuestraCalidad instance to delete.</param>
		/// <returns>True if delete succeeds; False otherwise.</returns>
		/// <remarks>
		/// The key property/s in <c>_entity</c> should be set to the values to delete
		/// </remarks>
		public override bool Delete(MuestraCalidad entity)
		{
			bool returnValue = false;
			
			bool isTransactionPresent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);
				// The entity's key properties decide which row is removed. Sync is told "Delete"
				// after the row is gone but before the commit.
				returnValue = SqlProvider.MuestraCalidadProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete"); 
				
				this.HandleTransactionCommit(transactionManager, isTransactionPresent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Deletes a collection of Obvobex.Altrix.Model.MuestraCalidad records from the DataSource.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;MuestraCalidad&gt; instance that contains the records.</param>
		/// <remarks>
		/// The key property/s of each record from the TList&lt;MuestraCalidad&gt; should be set to the values to delete
		/// </remarks>
		public virtual TList<MuestraCalidad> Delete(TList<MuestraCalidad> entityCollection)
		{
			bool isTransactionPresent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);
				
				var entityInstances = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityInstances.Add(entity);
				}
				SqlProvider.MuestraCalidadProvider.Delete(transactionManager, entityCollection);
				// Deleted entities are still in memory here, so they are passed to Sync after the
				// provider delete and before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityInstances, "Delete");

				this.HandleTransactionCommit(transactionManager, isTransactionPresent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The collection is returned even though its rows were deleted. If the exception
			// policy swallows an error, it is also returned unchanged after the rollback.
			return entityCollection;
		}	
		#endregion
		
		#region DeleteByPrimaryKey Methods
		#region Delete By Index Methods
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This overload uses the key to identify and delete the underlying row.
		/// </remarks>
		/// <param name="key">The unique identifier of the MuestraCalidad to delete.</param>
		/// <returns>True if operation is successful; False otherwise.</returns>
		public bool Delete(MuestraCalidadKey key)
		{
			// Only IdMuestraCC identifies the row, and this path goes through the key overload,
			// which does not sync.
			return Delete(key.IdMuestraCC);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idMuestraCC">Key field of the Primary Key value to delete on.</param>
		/// <returns>True if operation is successful; False otherwise.</returns>
		public virtual bool Delete(long _idMuestraCC)
		{	
			bool returnValue = false;
			
			bool isTransactionPresent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);
					
				// Unlike Delete(entity), this key-based delete never calls the sync service, so
				// deletes made by key are not synced.
				returnValue = SqlProvider.MuestraCalidadProvider.Delete(transactionManager,  _idMuestraCC);
				
				this.HandleTransactionCommit(transactionManager, isTransactionPresent);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}		
		#endregion
		#endregion
		#region Deep Loading

		#region DeepLoad By Index Methods
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// 	property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in specialized cases or in special sequence.
		/// Deep Loads the <see cref="IEntity"/> object based on the criteria of the child
		/// property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </remarks>
		/// <param name="_idMuestraCC">Primary Key field of the Primary Key.</param>
		/// <param name="deep">
		/// 	A <see cref="bool"/> indicating whether to Deep Load child property collections.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType.IncludeChildren"/> to include child property collections;
		/// 	<see cref="DeepLoadType.ExcludeChildren"/> to exclude child property collections.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of the child property collections to load based on
		/// 	the <paramref name="deepLoadType"/> parameter supplied.
		/// </param>
		/// <returns>An instance of the <see cref="MuestraCalidad"/> with associated child property collections.</returns>
		public virtual MuestraCalidad DeepLoadByIdMuestraCC(long _idMuestraCC, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// wasAlreadyInSession is read here but never used afterwards; the transaction handling
			// is left to GetByIdMuestraCC and DeepLoad, which each set up and roll back on their
			// own.
			bool wasAlreadyInSession = ConnectionScope.Current.HasTransaction;
			// A missing row gives null here, so DeepLoad is skipped and the caller receives null
			// rather than an exception.
			MuestraCalidad retMuestraCalidad = GetByIdMuestraCC(_idMuestraCC);
			
			if (retMuestraCalidad != null)
			{
				DeepLoad(
					retMuestraCalidad
					, deep
					, deepLoadType
					, childTypes
				);
			}

			return retMuestraCalidad;
		}
		
		#endregion



		#region DeepLoad Method

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		///		Deep Loads the <see cref="IEntity"/> object based on the criteria of the child 
		///		property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </remarks>
		/// <param name="entity">The <see cref="MuestraCalidad"/> instance.</param>
		public virtual void DeepLoad(MuestraCalidad entity)
		{
			// With deep set to false and no child types, only the direct child collections are
			// loaded, not nested levels.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		///		Deep Loads the <see cref="IEntity"/> object based on the criteria of the child 
		///		property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </remarks>
		/// <param name="entity">The <see cref="MuestraCalidad"/> instance.</param>
		/// <param name="deep">
		/// 	A <see cref="bool"/> indicating whether to Deep Load child property collections.
		/// </param>
		public virtual void DeepLoad(MuestraCalidad entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child property collections in specialized cases or in special sequence.
		/// 		
		///		Deep Loads the <see cref="IEntity"/> object based on the criteria of the child 
		///		property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </remarks>
		/// <param name="entity">The <see cref="MuestraCalidad"/> instance.</param>
		/// <param name="deep">
		/// 	A <see cref="bool"/> indicating whether to Deep Load child property collections.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType.IncludeChildren"/> to include child property collections;
		/// 	<see cref="DeepLoadType.ExcludeChildren"/> to exclude child property collections.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of the child property collections to load based on
		/// 	the <paramref name="deepLoadType"/> parameter supplied.
		/// </param>
		public virtual void DeepLoad(MuestraCalidad entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				// Reads only, so there is no commit call; the catch still rolls back any
				// transaction opened here.
				SqlProvider.MuestraCalidadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}


		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		///		Deep Loads the <see cref="IEntity"/> object based on the criteria of the child 
		///		property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;MuestraCalidad&gt;"/> instance.</param>
		public virtual void DeepLoad(TList<MuestraCalidad> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		///		Deep Loads the <see cref="IEntity"/> object based on the criteria of the child 
		///		property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;MuestraCalidad&gt;"/> instance.</param>
		/// <param name="deep">
		/// 	A <see cref="bool"/> indicating whether to Deep Load child property collections.
		/// </param>
		public virtual void DeepLoad(TList<MuestraCalidad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// 	Use this method to load the child property collections in specialized cases or in special sequence.
		/// 		
		///		Deep Loads the <see cref="IEntity"/> object based on the criteria of the child 
		///		property collections only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;MuestraCalidad&gt;"/> instance.</param>
		/// <param name="deep">
		/// 	A <see cref="bool"/> indicating whether to Deep Load child property collections.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType.IncludeChildren"/> to include child property collections;
		/// 	<see cref="DeepLoadType.ExcludeChildren"/> to exclude child property collections.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of the child property collections to load based on
		/// 	the <paramref name="deepLoadType"/> parameter supplied.
		/// </param>
		public override void DeepLoad(TList<MuestraCalidad> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				
				// Same as the single-entity DeepLoad, applied to every entity in the collection in
				// one provider call.
				SqlProvider.MuestraCalidadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
		#endregion

		#region DeepSave Methods

		/// <summary>
			/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.MuestraCalidad object with criteria based of the child 
			///		property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
			/// </summary>
			public override bool DeepSave(Obvobex.Altrix.Model.MuestraCalidad entity)
			{
				// IncludeChildren with an empty type list defers the choice of children to the
				// provider's default for IncludeChildren.
				return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
			}
			
			/// <summary>
			/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> object with criteria based of the child 
			///		property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
			///		
			///		Additional <see cref="Type"/> objects to include or exclude from the graph can be specified in the
			///		additional parameters of this method.
			/// </summary>
			public override bool DeepSave(Obvobex.Altrix.Model.MuestraCalidad entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
			{
				bool returnValue = false;
				
				bool isTransactionPresent = false;
				Obvobex.Altrix.Data.TransactionManager transactionManager = null;
				Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
				
				try 
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);
				
					// DeepSave never calls the sync service, so changes written through the object
					// graph are committed without being synced.
					returnValue = SqlProvider.MuestraCalidadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
					
					this.HandleTransactionCommit(transactionManager, isTransactionPresent);
				}
				catch(Exception ex)
				{
					this.HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
				}
				
				return returnValue;
			}

			/// <summary>
			/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> object with criteria based of the child 
			///		property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
			/// </summary>
			public virtual bool DeepSave(TList<MuestraCalidad> entityCollection)
			{
				return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
			}
			
			/// <summary>
			/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> object with criteria based of the child 
			///		property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
			///		
			///		Additional <see cref="Type"/> objects to include or exclude from the graph can be specified in the
			///		additional parameters of this method.
			/// </summary>
			public override bool DeepSave(TList<MuestraCalidad> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
			{
				bool returnValue = false;
				
				bool isTransactionPresent = false;
				Obvobex.Altrix.Data.TransactionManager transactionManager = null;
				Obvobex.Altrix.Data.SqlNetTiersProvider SqlProvider = null;
				
				try 
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionPresent, out SqlProvider);

					// The whole collection graph is saved inside one transaction, and the commit
					// happens only if the provider call does not throw.
					returnValue = SqlProvider.MuestraCalidadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

					this.HandleTransactionCommit(transactionManager, isTransactionPresent);
				}
				catch(Exception ex)
				{
					this.HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, layerExceptionPolicy))
						throw;
				}
				
				return returnValue;
			}
		#endregion
	
	} // end class
} // end namespace

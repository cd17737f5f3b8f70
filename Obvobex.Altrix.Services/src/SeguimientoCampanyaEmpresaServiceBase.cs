using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// An object service implementation of 'SeguimientoCampanyaEmpresa' table.
	/// This should be used by clients, as this provides an additional abstraction from the
	/// data access services.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SeguimientoCampanyaEmpresaServiceBase : ServiceBase<SeguimientoCampanyaEmpresa, SeguimientoCampanyaEmpresaKey>, IEntityServiceModel
	{
		
		#region Factory methods
		///<summary>Creates a new <see cref="SeguimientoCampanyaEmpresa"/> instance.</summary>
		public static SeguimientoCampanyaEmpresa CreateSeguimientoCampanyaEmpresa(long _idSeguimientoCampanyaEmpresa, string _idCampanyaComercial, long _idSysEmpresa, string _proximaAccion, DateTime? _proximaAccionFecha, string _observacionesDescarte, bool _descartado, long? _idEstadoCampanyaEmpresa, int? _idMotivoDescarte, string _idResponsableEmpresaCampanya)
		{
			// Sets every column, including the primary key, with no checks; nothing is written to
			// the database until the entity is inserted or saved.
			SeguimientoCampanyaEmpresa _seguimientoCampanyaEmpresa = new SeguimientoCampanyaEmpresa();
			_seguimientoCampanyaEmpresa.IdSeguimientoCampanyaEmpresa = _idSeguimientoCampanyaEmpresa;
			_seguimientoCampanyaEmpresa.IdCampanyaComercial = _idCampanyaComercial;
			_seguimientoCampanyaEmpresa.IdSysEmpresa = _idSysEmpresa;
			_seguimientoCampanyaEmpresa.ProximaAccion = _proximaAccion;
			_seguimientoCampanyaEmpresa.ProximaAccionFecha = _proximaAccionFecha;
			_seguimientoCampanyaEmpresa.ObservacionesDescarte = _observacionesDescarte;
			_seguimientoCampanyaEmpresa.Descartado = _descartado;
			_seguimientoCampanyaEmpresa.IdEstadoCampanyaEmpresa = _idEstadoCampanyaEmpresa;
			_seguimientoCampanyaEmpresa.IdMotivoDescarte = _idMotivoDescarte;
			_seguimientoCampanyaEmpresa.IdResponsableEmpresaCampanya = _idResponsableEmpresaCampanya;
			return _seguimientoCampanyaEmpresa;
		}
		#endregion
		


		#region GetByIdCampanyaComercial

		///<summary>Gets <see cref="TList`SeguimientoCampanyaEmpresa"/> using the 'FK_SeguimientoCampanyaEmpresa_CampanyaComercial' foreign key.</summary>
		public virtual TList<SeguimientoCampanyaEmpresa> GetByIdCampanyaComercial(string _idCampanyaComercial)
		{
			TList<SeguimientoCampanyaEmpresa> entityList = null;
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;	
				
			try
			{
                // Reads use the overload without isTransactionSupported and never commit, so they
                // only take part in a transaction the caller already holds.
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				
				entityList = new TList<SeguimientoCampanyaEmpresa>(dataProviderBase.SeguimientoCampanyaEmpresaProvider.GetByIdCampanyaComercial(tm, _idCampanyaComercial));
			}
			catch(Exception exc)
			{
				// Rollback runs even on reads, so a failed lookup also undoes any transaction the
				// caller had open.
				HandleTransactionRollback(tm);
				
				// HandleException decides by layerExceptionPolicy whether to rethrow; when it
				// returns false the error is swallowed and the method returns null.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			// Returns null, not an empty list, when an exception was handled without being
			// rethrown.
			return entityList;
			
		}
		#endregion
		
		#region GetByIdResponsableEmpresaCampanya

		///<summary>Gets <see cref="TList`SeguimientoCampanyaEmpresa"/> using the 'FK_SeguimientoCampanyaEmpresa_Usuario' foreign key.</summary>
		public virtual TList<SeguimientoCampanyaEmpresa> GetByIdResponsableEmpresaCampanya(string _idResponsableEmpresaCampanya)
		{
			TList<SeguimientoCampanyaEmpresa> entityList = null;
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;	
				
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				
				entityList = new TList<SeguimientoCampanyaEmpresa>(dataProviderBase.SeguimientoCampanyaEmpresaProvider.GetByIdResponsableEmpresaCampanya(tm, _idResponsableEmpresaCampanya));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// When the policy swallows the error, the caller gets null instead of a list.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityList;
			
		}
		#endregion
		
		#region GetByIdSysEmpresa

		///<summary>Gets <see cref="TList`SeguimientoCampanyaEmpresa"/> using the 'FK_SeguimientoCampanyaEmpresa_SysEmpresa' foreign key.</summary>
		public virtual TList<SeguimientoCampanyaEmpresa> GetByIdSysEmpresa(long _idSysEmpresa)
		{
			TList<SeguimientoCampanyaEmpresa> entityList = null;
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;	
				
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				
				entityList = new TList<SeguimientoCampanyaEmpresa>(dataProviderBase.SeguimientoCampanyaEmpresaProvider.GetByIdSysEmpresa(tm, _idSysEmpresa));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// A swallowed error leaves entityList null, so callers must allow for null as well
				// as an empty list.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityList;
			
		}
		#endregion
		
		#region GetByIdEstadoCampanyaEmpresa

		///<summary>Gets <see cref="TList`SeguimientoCampanyaEmpresa"/> using the 'FK_SeguimientoCampanyaEmpresa_EstadoCampanyaEmpresa' foreign key.</summary>
		public virtual TList<SeguimientoCampanyaEmpresa> GetByIdEstadoCampanyaEmpresa(long? _idEstadoCampanyaEmpresa)
		{
			TList<SeguimientoCampanyaEmpresa> entityList = null;
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;	
				
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				
				entityList = new TList<SeguimientoCampanyaEmpresa>(dataProviderBase.SeguimientoCampanyaEmpresaProvider.GetByIdEstadoCampanyaEmpresa(tm, _idEstadoCampanyaEmpresa));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// When the policy swallows the error, the caller gets null instead of a list.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityList;
			
		}
		#endregion
		
		#region GetByIdMotivoDescarte

		///<summary>Gets <see cref="TList`SeguimientoCampanyaEmpresa"/> using the 'FK_SeguimientoCampanyaEmpresa_MotivoDescarte' foreign key.</summary>
		public virtual TList<SeguimientoCampanyaEmpresa> GetByIdMotivoDescarte(int? _idMotivoDescarte)
		{
			TList<SeguimientoCampanyaEmpresa> entityList = null;
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;	
				
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				
				entityList = new TList<SeguimientoCampanyaEmpresa>(dataProviderBase.SeguimientoCampanyaEmpresaProvider.GetByIdMotivoDescarte(tm, _idMotivoDescarte));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// When the policy swallows the error, the caller gets null instead of a list.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entityList;
			
		}
		#endregion
		
		#region Get By Index Functions
		
		///<summary>Gets a row from the DataSource based on its primary key.</summary>
		/// <param name="key">This this holds all the columns that relates to the underlying composite primary key.</param>
		public override SeguimientoCampanyaEmpresa Get(SeguimientoCampanyaEmpresaKey key)
		{
			// The key holds only IdSeguimientoCampanyaEmpresa, so this is the same lookup as
			// GetByIdSeguimientoCampanyaEmpresa.
			return GetByIdSeguimientoCampanyaEmpresa(key.IdSeguimientoCampanyaEmpresa);
		}
		
		///<summary>Gets rows from the datasource based on the IX_SeguimientoCampanyaEmpresa index.</summary>
		/// <param name="_idSeguimientoCampanyaEmpresa"></param>
		public virtual SeguimientoCampanyaEmpresa GetByIdSeguimientoCampanyaEmpresa(long _idSeguimientoCampanyaEmpresa)
		{
			// Stays null when no row has this id or when the error policy swallows an exception.
			SeguimientoCampanyaEmpresa entity = null;
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;	
				
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				
				entity = dataProviderBase.SeguimientoCampanyaEmpresaProvider.GetByIdSeguimientoCampanyaEmpresa(tm, _idSeguimientoCampanyaEmpresa);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// If the policy swallows the error, null is returned, the same as when no row
				// matches the id.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		
		#endregion
		
		#region IEntityBaseService implementation
		
		public IList Get()
        {
			return GetAll();
		}

		public virtual object Add()
		{
			// The new instance comes from AppService and is not saved here; it is written only
			// when passed to SaveEntity or Insert.
			return AppService.Create<SeguimientoCampanyaEmpresa>();
		}

		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if entity isn't a SeguimientoCampanyaEmpresa; a null
			// passes the cast and goes on to Save.
			Save((SeguimientoCampanyaEmpresa) entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Goes through Delete(entity), so the sync service is notified, unlike deletion by id.
			return Delete((SeguimientoCampanyaEmpresa) entity);
		}

		/// <summary>
		/// Accepts a long directly, or any key whose ToString() parses as a long, such as the
		/// string "42"; null or unparseable keys give null rather than an exception.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key != null)
			{
				if (key is long)
				{
					return GetByIdSeguimientoCampanyaEmpresa((long) key);
				}
				
				long id;
				// Covers keys that arrive as text or as other numeric types, for example an int 7
				// becomes "7" and then 7L.
				if (long.TryParse(key.ToString(), out id))
				{
					return GetByIdSeguimientoCampanyaEmpresa(id);
				}
			}
			return null;
		}

		/// <summary>
		/// whereClause goes through unchanged as the FilterExpression of a new parameter
		/// collection; a null orderBy leaves the order up to the provider.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(SeguimientoCampanyaEmpresa);
		}

#endregion

		#region GetAll
		
		///<summary>Gets all rows from the datasource.</summary>
		/// <remarks>Use of this method is not recommended if there is a large amount of data in the datasource. Instead, use
		/// the <see cref="TList`SeguimientoCampanyaEmpresa"/> GetPaged method. Also note that careless use of this method
		/// could potentially starve other requests for resources on the web server.</remarks>
		public override TList<SeguimientoCampanyaEmpresa> GetAll()
		{		
		    TransactionManager tm = null;
			TList<SeguimientoCampanyaEmpresa> entityList = null;
			SqlNetTiersProvider dataProviderBase = null;	

			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				
				entityList = dataProviderBase.SeguimientoCampanyaEmpresaProvider.GetAll(tm);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				// If the policy swallows the error, GetAll returns null.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
				
			return entityList;
		}
		
		#endregion
	
		#region Find
		
		#region Find By SqlFilter Functions
		
		///<summary>Returns rows meeting the whereclause condition from the DataSource.</summary>
		/// <param name="whereClause">Contains the where clause filter expression.</param>
		/// <remarks>It is strongly suggested that the method is called with the "WHERE" clause.
		/// For e.g. SeguimientoCampanyaEmpresaService.Find("WHERE IsActive = false AND ID > 5").
		/// </remarks>
		public virtual TList<SeguimientoCampanyaEmpresa> Find(string whereClause)
		{
			// The cast works because Search returns the TList built by Find(parameters, orderBy).
			return (TList<SeguimientoCampanyaEmpresa>) Search(whereClause, null);
		}
		
		///<summary>Returns rows meeting the parameters condition from the DataSource.</summary>
		/// <param name="parameters"> Filter parameters which has the column name,sql operator and the filter value.</param>
		public virtual TList<SeguimientoCampanyaEmpresa> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		///<summary>Returns rows meeting the parameters condition from the DataSource.</summary>
		/// <param name="parameters"> Filter parameters which has the column name,sql operator and the filter value.</param>
		/// <param name="orderBy">Contains the name of the column to be orderd with optional ASC or DESC. To specify multiple
		/// columns make use of a comma seperated value for e.g. "CreateDate DESC, Name ASC".</param>
		public virtual TList<SeguimientoCampanyaEmpresa> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager tm = null;
			TList<SeguimientoCampanyaEmpresa> entityList = null;	
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				
				entityList = dataProviderBase.SeguimientoCampanyaEmpresaProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// If the policy swallows the error, Find returns null.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		
		#endregion
		#endregion
		
		#region Insert
		///<summary>Inserts a <see cref="SeguimientoCampanyaEmpresa"/> instance.</summary>
		public override bool Insert(SeguimientoCampanyaEmpresa entity)
		{
			bool result = false;
			bool isTransactionSupported = false;
			
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				result = dataProviderBase.SeguimientoCampanyaEmpresaProvider.Insert(tm, entity);
                // Sync runs inside the transaction and before the commit, so a sync exception
                // rolls back the insert; the ?. skips syncing when no ISyncService is registered.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
                // Commit comes last so the row and its sync notice succeed or fail together;
                // isTransactionSupported tells HandleTransactionCommit whether this call owns a
                // transaction to commit.
                HandleTransactionCommit(tm, isTransactionSupported);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// When the policy swallows the error, result stays false, so a failed insert looks
				// the same as an insert the provider rejected.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		///<summary>Inserts a collection of <see cref="SeguimientoCampanyaEmpresa"/> instances.</summary>
		public virtual TList<SeguimientoCampanyaEmpresa> Insert(TList<SeguimientoCampanyaEmpresa> entityCollection)
		{
			bool isTransactionSupported = false;
			
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				// The list is copied before the provider call so the sync service gets the same
				// entities the batch insert was given, even if the provider changes the
				// collection.
				var changed = new List<EntityBase>(entityCollection);
				dataProviderBase.SeguimientoCampanyaEmpresaProvider.Insert(tm, entityCollection);			
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changed, "Insert");
				HandleTransactionCommit(tm, isTransactionSupported);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				// A swallowed error still returns the input collection, so callers can't tell from
				// the return value whether the batch was written.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
			
		#region Update
		
		///<summary>Updates an existing <see cref="SeguimientoCampanyaEmpresa"/> instance.</summary>
		public override bool Update(SeguimientoCampanyaEmpresa entity)
		{
			bool result = false;
			bool isTransactionSupported = false;
			
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				result = dataProviderBase.SeguimientoCampanyaEmpresaProvider.Update(tm, entity);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(tm, isTransactionSupported);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// When the policy swallows the error, result stays false.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		///<summary>Updates a collection of <see cref="SeguimientoCampanyaEmpresa"/> instances.</summary>
		public virtual TList<SeguimientoCampanyaEmpresa> Update(TList<SeguimientoCampanyaEmpresa> entityCollection)
		{
			bool isTransactionSupported = false;
			
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				var changed = new List<EntityBase>(entityCollection);
				dataProviderBase.SeguimientoCampanyaEmpresaProvider.Update(tm, entityCollection);			
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changed, "Update");
				HandleTransactionCommit(tm, isTransactionSupported);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				// A swallowed error still returns the input collection unchanged.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion
	
		#region Save
		
		///<summary>Saves a <see cref="SeguimientoCampanyaEmpresa" /> instance.</summary>
		public override SeguimientoCampanyaEmpresa Save(SeguimientoCampanyaEmpresa entity)
		{
			bool isTransactionSupported = false;
            TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				dataProviderBase.SeguimientoCampanyaEmpresaProvider.Save(tm, entity);
                // Save reports every change as "Update", even when the provider inserts a new row,
                // so the sync service can't tell inserts from updates on this path.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(tm, isTransactionSupported);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// A swallowed error still returns the entity as if it had been saved.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		///<summary>Saves a collection of <see cref="SeguimientoCampanyaEmpresa" /> instances.</summary>
		public virtual TList<SeguimientoCampanyaEmpresa> Save(TList<SeguimientoCampanyaEmpresa> entityCollection)
		{
			bool isTransactionSupported = false;
			
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				var changed = new List<EntityBase>(entityCollection);
				dataProviderBase.SeguimientoCampanyaEmpresaProvider.Save(tm, entityCollection);
                // As with single Save, the whole batch is reported as "Update" whatever the
                // provider did with each row.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changed, "Update");
				HandleTransactionCommit(tm, isTransactionSupported);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);
				
				// A swallowed error still returns the input collection.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion		

		#region Delete
		
		#region Delete - By Entity

		///<summary>
		/// Deletes a <see cref="SeguimientoCampanyaEmpresa"/> instance.
		///</summary>
		///<param name="entity">A <see cref="SeguimientoCampanyaEmpresa"/>instance</param>
		public override bool Delete(SeguimientoCampanyaEmpresa entity)
		{
			bool result = false;
			bool isTransactionSupported = false;
			
            TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				result = dataProviderBase.SeguimientoCampanyaEmpresaProvider.Delete(tm, entity);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(tm, isTransactionSupported);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				// When the policy swallows the error, result stays false.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>Deletes a list of <see cref="SeguimientoCampanyaEmpresa"/> instances.</summary>
		public virtual TList<SeguimientoCampanyaEmpresa> Delete(TList<SeguimientoCampanyaEmpresa> entityCollection)
		{
			bool isTransactionSupported = false;
            TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				var changed = new List<EntityBase>(entityCollection);
				dataProviderBase.SeguimientoCampanyaEmpresaProvider.Delete(tm, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(changed, "Delete");
				HandleTransactionCommit(tm, isTransactionSupported);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				// A swallowed error still returns the input collection.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
	
		#endregion Delete - By Entity
		
		#region Delete - by Primary Key(s)
		
		/// <summary>
		/// Deletes a <see cref="SeguimientoCampanyaEmpresa"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(SeguimientoCampanyaEmpresaKey key)
		{
			// Goes through deletion by id, so no sync notice is sent.
			return Delete(key.IdSeguimientoCampanyaEmpresa);
		}
		/// <summary>
		/// Deletes rows from the datasource based on the IX_SeguimientoCampanyaEmpresa index.
		/// </summary>
		/// <param name="_idSeguimientoCampanyaEmpresa"></param>
		public virtual bool Delete(long _idSeguimientoCampanyaEmpresa)
		{
			bool result = false;
			bool isTransactionSupported = false;
			
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				
				// Unlike Delete(entity), this path never calls the sync service, so rows deleted
				// by id send no "Delete" notice.
				result = dataProviderBase.SeguimientoCampanyaEmpresaProvider.Delete(tm, _idSeguimientoCampanyaEmpresa);
				HandleTransactionCommit(tm, isTransactionSupported);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		#endregion Delete - by Primary Key(s)	
		#endregion
				
		#region Custom Methods
		
		#region DeepLoad By Primary Key
		
		///<summary>
		/// Deep Loads by Primary Key
		///</summary>
		public virtual SeguimientoCampanyaEmpresa DeepLoadByIdSeguimientoCampanyaEmpresa(long _idSeguimientoCampanyaEmpresa, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// hasTransaction is read but never used; the load and deep load each set up their own
			// provider and transaction handling.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			SeguimientoCampanyaEmpresa entity = GetByIdSeguimientoCampanyaEmpresa(_idSeguimientoCampanyaEmpresa);
			if(entity != null)
			{
				// Children are loaded only when the row exists; a missing id returns null without
				// touching the deep loader.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}			
			return entity;
		}
		#endregion

		#region DeepLoad Property Collections
		
		///<summary>
		/// Deep load the property collections in <see cref="SeguimientoCampanyaEmpresa"/> which are mapped by a 
		/// foreign key with a 1:n or m:n relationship, using all property collections with the <see cref="DeepLoadType.IncludeChildren"/> 
		/// as the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entity">The <see cref="SeguimientoCampanyaEmpresa"/> instance to load.</param>
		public virtual void DeepLoad(SeguimientoCampanyaEmpresa entity)
		{
			// deep is false, so only the direct child collections are loaded, not their children
			// in turn.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// Deep load the property collections in <see cref="SeguimientoCampanyaEmpresa"/> which are mapped by a 
		/// foreign key with a 1:n or m:n relationship, using all property collections with the <see cref="DeepLoadType.IncludeChildren"/> 
		/// as the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entity">The <see cref="SeguimientoCampanyaEmpresa"/> instance to load.</param>
		/// <param name="deep">Boolean value indicating whether to recursively deep save each <see cref="EntityBase"/> instance contained within the property collection.</param>
		public virtual void DeepLoad(SeguimientoCampanyaEmpresa entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

        ///<summary>
        /// Deep load the property collections in <see cref="SeguimientoCampanyaEmpresa"/> which are mapped by a 
        /// foreign key with a 1:n or m:n relationship, 
        ///</summary>
        /// <param name="entity">The <see cref="SeguimientoCampanyaEmpresa"/> instance to load.</param>
        /// <param name="deep">Boolean value indicating whether to recursively deep save each <see cref="EntityBase"/> instance contained within the property collection.</param>
        /// <param name="deepLoadType">Type of the Load</param>
        /// <param name="childTypes">
        ///		<see cref="Type"/> array of the child-properties to include with a <see cref="DeepLoadType"/> of <see cref="DeepLoadType.IncludeChildren"/>, or to exclude with a <see cref="DeepLoadType"/> of <see cref="DeepLoadType.ExcludeChildren"/>.
        ///</param>
        public virtual void DeepLoad(SeguimientoCampanyaEmpresa entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				
				// DeepLoad never commits, so it relies on a transaction the caller already
				// manages, as the other reads do.
				dataProviderBase.SeguimientoCampanyaEmpresaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
                HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
        }
		#endregion 
		
		#region DeepLoad Multiple			
		
        ///<summary>
        /// Deep load the property collections in <see cref="TList`SeguimientoCampanyaEmpresa"/> which are mapped by a 
        /// foreign key with a 1:n or m:n relationship, using all property collections with the <see cref="DeepLoadType.IncludeChildren"/> 
        /// as the <see cref="DeepLoadType"/>.
        ///</summary>
		/// <param name="entityCollection">The <see cref="SeguimientoCampanyaEmpresa"/> collection instance to load.</param>
		public virtual void DeepLoad(TList<SeguimientoCampanyaEmpresa> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// Deep load the property collections in <see cref="TList`SeguimientoCampanyaEmpresa"/> which are mapped by a 
		/// foreign key with a 1:n or m:n relationship, using all property collections with the <see cref="DeepLoadType.IncludeChildren"/> 
		/// as the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="entityCollection">The <see cref="SeguimientoCampanyaEmpresa"/> collection instance to load.</param>
		/// <param name="deep">Boolean value indicating whether to recursively deep save each <see cref="EntityBase"/> instance contained within the property collection.</param>
		public virtual void DeepLoad(TList<SeguimientoCampanyaEmpresa> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

        ///<summary>
        /// Deep load the property collections in <see cref="TList`SeguimientoCampanyaEmpresa"/> which are mapped by a 
        /// foreign key with a 1:n or m:n relationship, 
        ///</summary>
        /// <param name="entityCollection">The <see cref="SeguimientoCampanyaEmpresa"/> collection instance to load.</param>
        /// <param name="deep">Boolean value indicating whether to recursively deep save each <see cref="EntityBase"/> instance contained within the property collection.</param>
        /// <param name="deepLoadType">Type of the Load</param>
        /// <param name="childTypes">
        ///		<see cref="Type"/> array of the child-properties to include with a <see cref="DeepLoadType"/> of <see cref="DeepLoadType.IncludeChildren"/>, or to exclude with a <see cref="DeepLoadType"/> of <see cref="DeepLoadType.ExcludeChildren"/>.
        ///</param>
		public override void DeepLoad(TList<SeguimientoCampanyaEmpresa> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out dataProviderBase);
				
				dataProviderBase.SeguimientoCampanyaEmpresaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
                HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
		
		#region DeepSave Methods
		
        ///<summary>
        /// Deep Save the entire object graph of the <see cref="SeguimientoCampanyaEmpresa"/> object with a 
		/// <see cref="DeepSaveType"/> of <c>DeepSaveType.IncludeChildren</c>.
        ///</summary> 
        /// <param name="entity">The <see cref="SeguimientoCampanyaEmpresa"/> instance to save.</param>
		public override bool DeepSave(SeguimientoCampanyaEmpresa entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SeguimientoCampanyaEmpresa"/> object, with the option to include or exclude
		/// child collections using the <c>Excluding</c> parameter.
		/// </summary> 
		/// <param name="entity">The <see cref="SeguimientoCampanyaEmpresa"/> instance to save.</param>
		/// <param name="deepSaveType">Sets the depth for the Deep Save operation and specifies whether to filter entity collections for inclusion or exclusion; 
		///		<see cref="DeepSaveType.IncludeChildren"/> specifies a depth of 1; <see cref="DeepSaveType.ExcludeChildren"/> filters out the specified children.</param>
		///<param name="childTypes">
		///		<see cref="Type"/> array specifying the child collections to traverse/ignore, dependent upon the <c>deepSaveType</c> flag.
		///</param>
		public override bool DeepSave(SeguimientoCampanyaEmpresa entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
		    bool isTransactionSupported = false;
            TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				
				// DeepSave passes nothing to the sync service, so changes saved through the object
				// graph send no sync notice.
				bool result =
					dataProviderBase.SeguimientoCampanyaEmpresaProvider.DeepSave(tm, entity, deepSaveType, childTypes);
                HandleTransactionCommit(tm, isTransactionSupported);
				
				return result;
			}
			catch(Exception exc)
			{
                HandleTransactionRollback(tm);
				
				// A swallowed error ends at the return false below.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return false;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="SeguimientoCampanyaEmpresa"/> collection object with a 
		/// <see cref="DeepSaveType"/> of <c>DeepSaveType.IncludeChildren</c>.
		/// </summary> 
		/// <param name="entityCollection">The <see cref="SeguimientoCampanyaEmpresa"/> collection instance to save.</param>
		public virtual bool DeepSave(TList<SeguimientoCampanyaEmpresa> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Save the entire object graph of the <c>TList&lt;SeguimientoCampanyaEmpresa&gt;</c> collection object with a <see cref="DeepSaveType"/> 
		/// set to <c>DeepSaveType.IncludeChildren</c>.
		///</summary>
		/// <remarks>This method handles the creation/opening and committing/closing of the transaction automatically.</remarks>
		/// <param name="entityCollection">The <c>SeguimientoCampanyaEmpresa</c> collection instance containing the settings used for the execution of this method.</param>
        public override bool DeepSave(TList<SeguimientoCampanyaEmpresa> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isTransactionSupported = false;
			
		    TransactionManager tm = null;
			SqlNetTiersProvider dataProviderBase = null;
				
			try
			{
                tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSupported, out dataProviderBase);
				
				// As with single DeepSave, this batch save sends no sync notice.
				bool result =
					dataProviderBase.SeguimientoCampanyaEmpresaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(tm, isTransactionSupported);
				
				return result;
				
			}
			catch(Exception exc)
			{
                HandleTransactionRollback(tm);
				
				// A swallowed error ends at the return false below.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return false;
		}
		#endregion
		#endregion

		#region CancelChanges
		/// <summary>
		/// Refreshes the underlying entity of the <see cref="SeguimientoCampanyaEmpresa"/>.
		/// </summary>
		/// <param name="entity">The <see cref="SeguimientoCampanyaEmpresa"/> object.</param>
		public virtual void Cancel(object entity)
		{
			// Hands the object to AppService.CancelInstance without any type check, so any object
			// is accepted here.
			AppService.CancelInstance(entity);
		}
		#endregion CancelChanges
    }
}

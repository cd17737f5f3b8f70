namespace Obvobex.Altrix.Services
{
	#region using
	
	using System;
	using System.Collections;
	using System.ComponentModel;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;
	using System.Collections.Generic;
	
	#endregion
	
	/// <summary>
	///  This class is the service layer implementation for table SeguimientoComercial.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SeguimientoComercialServiceBase : ServiceBase<SeguimientoComercial, SeguimientoComercialKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Factory methods
		/// <summary>
		///	Creates a new <see cref="SeguimientoComercial"/> object.
		/// </summary>
	    public static SeguimientoComercial CreateSeguimientoComercial(long _idSeguimiento, DateTime _fechaSeguimiento, string _descripcionSeguimiento, bool _automatico, System.Nullable<long> _idContacto, string _idUsuario, int _idTipoSeguimiento, string _articuloCompetencia, decimal _precioCompetencia, string _observacionesCompetencia, string _resumenSeguimiento, string _idMoneda, string _tipoDocumento, System.Nullable<int> _ejercicioDocumento, string _idDocumento, string _idRepresentante, string _idProyecto, System.Nullable<long> _idSysEmpresa, System.Nullable<long> _idEmpresaCompetencia)
		{
			// The factory copies every argument onto a new entity unchanged and validates nothing.
			// Nulls, empty strings and a zero price all pass through as given, so rules on these
			// fields must be enforced elsewhere.
			SeguimientoComercial seguimientocomercial = new SeguimientoComercial();
			seguimientocomercial.IdSeguimiento = _idSeguimiento;
			seguimientocomercial.FechaSeguimiento = _fechaSeguimiento;
			seguimientocomercial.DescripcionSeguimiento = _descripcionSeguimiento;
			seguimientocomercial.Automatico = _automatico;
			seguimientocomercial.IdContacto = _idContacto;
			seguimientocomercial.IdUsuario = _idUsuario;
			seguimientocomercial.IdTipoSeguimiento = _idTipoSeguimiento;
			seguimientocomercial.ArticuloCompetencia = _articuloCompetencia;
			seguimientocomercial.PrecioCompetencia = _precioCompetencia;
			seguimientocomercial.ObservacionesCompetencia = _observacionesCompetencia;
			seguimientocomercial.ResumenSeguimiento = _resumenSeguimiento;
			seguimientocomercial.IdMoneda = _idMoneda;
			seguimientocomercial.TipoDocumento = _tipoDocumento;
			seguimientocomercial.EjercicioDocumento = _ejercicioDocumento;
			seguimientocomercial.IdDocumento = _idDocumento;
			seguimientocomercial.IdRepresentante = _idRepresentante;
			seguimientocomercial.IdProyecto = _idProyecto;
			seguimientocomercial.IdSysEmpresa = _idSysEmpresa;
			seguimientocomercial.IdEmpresaCompetencia = _idEmpresaCompetencia;
			return seguimientocomercial;
		}

		#endregion Factory methods

		
		
		
		#region Get By Index Methods
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_SeguimientoComercial_IdContacto index.
		///		Returns objects as <see cref="TList{SeguimientoComercial}"/>
		/// </summary>
		/// <param name="_idContacto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public virtual TList<SeguimientoComercial> GetByIdContacto(System.Nullable<long> _idContacto)
		{
			TList<SeguimientoComercial> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			try
			{					
				// Read methods get the transaction manager and provider but never commit. The
				// method below follows the same pattern.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object for this index lookup.
				returnValue = new TList<SeguimientoComercial>(selectedProvider.SeguimientoComercialProvider.GetByIdContacto(transactionManager, _idContacto));
				
			}
			catch (Exception ex)
			{
				// Rollback runs before the exception policy is consulted, so the transaction is
				// already undone whether the exception is rethrown or swallowed.
				HandleTransactionRollback(transactionManager);
				
				// When the policy takes ownership of the exception, execution falls through and
				// the method returns null, not an empty list. Callers must treat null as a failed
				// read.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_SeguimientoComercial_IdEmpresa_IdSucursal index.
		///		Returns objects as <see cref="TList{SeguimientoComercial}"/>
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public virtual TList<SeguimientoComercial> GetByIdSysEmpresa(System.Nullable<long> _idSysEmpresa)
		{
			TList<SeguimientoComercial> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			try
			{					
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				
				returnValue = new TList<SeguimientoComercial>(selectedProvider.SeguimientoComercialProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_SeguimientoComercial_IdEmpresaCompetencia index.
		///		Returns objects as <see cref="TList{SeguimientoComercial}"/>
		/// </summary>
		/// <param name="_idEmpresaCompetencia"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public virtual TList<SeguimientoComercial> GetByIdEmpresaCompetencia(System.Nullable<long> _idEmpresaCompetencia)
		{
			TList<SeguimientoComercial> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			try
			{					
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				
				returnValue = new TList<SeguimientoComercial>(selectedProvider.SeguimientoComercialProvider.GetByIdEmpresaCompetencia(transactionManager, _idEmpresaCompetencia));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_SeguimientoComercial_IdMoneda index.
		///		Returns objects as <see cref="TList{SeguimientoComercial}"/>
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public virtual TList<SeguimientoComercial> GetByIdMoneda(string _idMoneda)
		{
			TList<SeguimientoComercial> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			try
			{					
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				
				returnValue = new TList<SeguimientoComercial>(selectedProvider.SeguimientoComercialProvider.GetByIdMoneda(transactionManager, _idMoneda));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_SeguimientoComercial_IdProyecto index.
		///		Returns objects as <see cref="TList{SeguimientoComercial}"/>
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public virtual TList<SeguimientoComercial> GetByIdProyecto(string _idProyecto)
		{
			TList<SeguimientoComercial> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			try
			{					
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				
				returnValue = new TList<SeguimientoComercial>(selectedProvider.SeguimientoComercialProvider.GetByIdProyecto(transactionManager, _idProyecto));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_SeguimientoComercial_IdRepresentante index.
		///		Returns objects as <see cref="TList{SeguimientoComercial}"/>
		/// </summary>
		/// <param name="_idRepresentante"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public virtual TList<SeguimientoComercial> GetByIdRepresentante(string _idRepresentante)
		{
			TList<SeguimientoComercial> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			try
			{					
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				
				returnValue = new TList<SeguimientoComercial>(selectedProvider.SeguimientoComercialProvider.GetByIdRepresentante(transactionManager, _idRepresentante));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_SeguimientoComercial_IdTipoSeguimiento index.
		///		Returns objects as <see cref="TList{SeguimientoComercial}"/>
		/// </summary>
		/// <param name="_idTipoSeguimiento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public virtual TList<SeguimientoComercial> GetByIdTipoSeguimiento(int _idTipoSeguimiento)
		{
			TList<SeguimientoComercial> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			try
			{					
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				
				returnValue = new TList<SeguimientoComercial>(selectedProvider.SeguimientoComercialProvider.GetByIdTipoSeguimiento(transactionManager, _idTipoSeguimiento));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_SeguimientoComercial_IdUsuario index.
		///		Returns objects as <see cref="TList{SeguimientoComercial}"/>
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public virtual TList<SeguimientoComercial> GetByIdUsuario(string _idUsuario)
		{
			TList<SeguimientoComercial> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			try
			{					
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				
				returnValue = new TList<SeguimientoComercial>(selectedProvider.SeguimientoComercialProvider.GetByIdUsuario(transactionManager, _idUsuario));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

        #endregion Get By Index Methods

        #region Custom Get By Methods

        public override Obvobex.Altrix.Model.SeguimientoComercial Get(Obvobex.Altrix.Model.SeguimientoComercialKey key)
        {
          // The key must not be null, because IdSeguimiento is read from it straight away.
          return GetByIdSeguimiento(key.IdSeguimiento);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the PK_SeguimientoComercial index.
        ///		Returns a unique instance of the <see cref="SeguimientoComercial"/> class
        /// </summary>
        /// <param name="_idSeguimiento"></param>
        /// <returns>Returns a single instance of a Obvobex.Altrix.Model.SeguimientoComercial objects</returns>
        public virtual SeguimientoComercial GetByIdSeguimiento(long _idSeguimiento)
        {
            SeguimientoComercial returnValue = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider selectedProvider = null;

            try
            {
                // Same read pattern: no commit, and a swallowed failure leaves returnValue null.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);

                // perform select operation
                returnValue = selectedProvider.SeguimientoComercialProvider.GetByIdSeguimiento(transactionManager, _idSeguimiento);

            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        public System.Collections.IList Get()
        {
          return GetAll();
        }

        #endregion Get By Custom Methods

        #region Service contract methods

        public virtual object Add()
        {
          // The new instance comes from AppService rather than from CreateSeguimientoComercial, so
          // no field is set here.
          return AppService.Create<SeguimientoComercial>();
        }
       
        public void SaveEntity(object entity)
        {
          // The cast throws InvalidCastException if the object is not a SeguimientoComercial. Save
          // then notifies the sync service with "Update".
          Save((Obvobex.Altrix.Model.SeguimientoComercial)entity);
        }
            
        public bool DeleteEntity(object entity)
        {
          // Same cast rule as SaveEntity. This goes through the entity overload of Delete, which
          // notifies the sync service.
          return Delete((Obvobex.Altrix.Model.SeguimientoComercial)entity);
        }

        public virtual void Cancel(object entity)
        {
          AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            // A null key yields null instead of an exception.
            if (key == null)
            {
                return null;
            }
            // Only a boxed long takes this branch. A boxed int, for example 42, is not Int64, so
            // it drops to the string parse below.
            if (key is Int64)
            {
                return GetByIdSeguimiento((Int64)key);
            }
            Int64 tempkeyIdSeguimiento;
            // Any other key is parsed from ToString(). Int 42 or the string "42" both become 42L,
            // while "abc" or a value beyond the long range fails to parse and returns null.
            if (Int64.TryParse(key.ToString(), out tempkeyIdSeguimiento))
            {
                return this.GetByIdSeguimiento(tempkeyIdSeguimiento);
            }
            return null;
        }         

        public System.Collections.IList Search(string whereClause, string orderBy)
        {
          // whereClause is used as the filter expression exactly as given, and orderBy is passed
          // through unchanged.
          SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
          parameters.FilterExpression = whereClause;
          // The result is the TList returned by Find, or null if the exception policy swallowed a
          // failure.
          return Find(parameters, orderBy);
        }

        public System.Type GetEntityType()
        {
          return typeof(SeguimientoComercial);
        }

        #endregion Service contract methods

        #region GetAll Methods

        /// <summary>
        ///		Gets All rows from the datasource.
        ///		Returns an collection of <see cref="SeguimientoComercial"/> class
        /// </summary>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
        public override TList<SeguimientoComercial> GetAll()
        {
            TList<SeguimientoComercial> returnValue = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider selectedProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
                // This returns the provider's list directly, unlike the index lookups, which wrap
                // it in a new TList.
                returnValue = selectedProvider.SeguimientoComercialProvider.GetAll(transactionManager);

            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        #endregion GetAll Methods

        #region Find and FindPaged methods

        /// <summary>
        ///	Gets a collection of <see cref="SeguimientoComercial"/> class as a <see cref="TList{SeguimientoComercial}"/> 
        /// using the given SQL-style filter in the where clause
        /// </summary>
        /// <param name="whereClause">SQL WHERE clause</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
        public virtual TList<SeguimientoComercial> Find(string whereClause)
        {
            // The cast holds because Search returns Find's TList. A swallowed failure casts null
            // and returns null.
            return (TList<SeguimientoComercial>) Search(whereClause, null);
        }

        /// <summary>
        /// 	Gets rows from the datasource using the where clause and orderby parameters provided
        ///     using the WhereParameter objects and the primitive string datatypes
        /// </summary>
        /// <param name="parameters">A IFilterParameterCollection that contains
        /// a collection of <see cref="SqlFilterParameter"/> objects.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
        public virtual TList<SeguimientoComercial> Find(IFilterParameterCollection parameters)
        {
            // A null orderBy leaves ordering to the provider.
            return Find(parameters, null);
        }

        /// <summary>
        /// 	Gets rows from the datasource using the where clause and orderby parameters provided
        ///     using the WhereParameter objects and the primitive string datatypes
        /// </summary>
        /// <param name="parameters">A IFilterParameterCollection that contains
        /// a collection of <see cref="SqlFilterParameter"/> objects.</param>
        /// <param name="orderBy">String specifying the ORDER BY column ascending or descending order.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
        public virtual TList<SeguimientoComercial> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<SeguimientoComercial> returnValue = null;
            SqlNetTiersProvider selectedProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
                // Both the filter parameters and orderBy go to the provider unchanged.
                returnValue = selectedProvider.SeguimientoComercialProvider.Find(transactionManager, parameters, orderBy);

            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        #endregion Find and FindPaged

        #region Insert Methods

        ///<summary>
        ///	Inserts a <see cref="SeguimientoComercial"/> object.
        ///</summary>		
        public override bool Insert(SeguimientoComercial entity)
        {
            bool returnValue = false;
            bool isTransacted = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider selectedProvider;
                // This overload also reports whether the call is transacted. Commit and rollback
                // below depend on it.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
                returnValue = selectedProvider.SeguimientoComercialProvider.Insert(transactionManager, entity);

                // Sync runs after the provider insert but before the commit, inside the same try.
                // If Sync throws, the insert is rolled back together with it. If no ISyncService
                // is registered, the null-conditional call skips notification and the insert still
                // commits.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // Commit comes last, so a failure in either the insert or the notification never
                // reaches it.
                this.HandleTransactionCommit(transactionManager, isTransacted);
            }
            catch (Exception ex)
            {
                // If the policy swallows the exception, returnValue stays false.
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        ///<summary>
        /// Inserts a collection of <see cref="SeguimientoComercial"/> objects.
        ///</summary>
        /// <param name="entityCollection">The collection of entities to insert.</param>
        public virtual TList<SeguimientoComercial> Insert(TList<SeguimientoComercial> entityCollection)
        {
            bool isTransacted = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider selectedProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
                
                // The entities are copied into a List<EntityBase> because Sync takes that list
                // type. The copy is built before the provider call, so it holds the entities in
                // the order the collection enumerated them at that point.
                List<EntityBase> syncedList = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                    syncedList.Add(e);

                // A null entityCollection already fails at the foreach above, before any database
                // work.
                selectedProvider.SeguimientoComercialProvider.Insert(transactionManager, entityCollection);

                // One Sync call covers the whole batch, after the provider insert and before the
                // commit, so a Sync failure rolls the whole batch back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncedList, "Insert");

                this.HandleTransactionCommit(transactionManager, isTransacted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            // The same collection instance is returned even when a swallowed failure rolled the
            // insert back. The return value does not indicate success.
            return entityCollection;
        }

        #endregion Insert Methods

        #region Update Methods

        ///<summary>
        ///	Updates the data related to the specified <see cref="SeguimientoComercial"/> object.
        ///</summary>
        public override bool Update(SeguimientoComercial entity)
        {
            bool returnValue = false;
            bool isTransacted = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider selectedProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
                // save data
                returnValue = selectedProvider.SeguimientoComercialProvider.Update(transactionManager, entity);

                // Sync comes after the update and before the commit, so a throwing sync service
                // undoes the update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(transactionManager, isTransacted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        /// <summary>
        /// Updates the data related to the collection <see cref="SeguimientoComercial"/> objects
        /// </summary>
        /// <param name="entityCollection">The instances to update.</param>
        public virtual TList<SeguimientoComercial> Update(TList<SeguimientoComercial> entityCollection)
        {
            bool isTransacted = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider selectedProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
                // This is the same batch pattern as Insert: the list is copied for Sync before the
                // provider call, and one notification covers every entity.
                List<EntityBase> syncedList = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                    syncedList.Add(e);

                selectedProvider.SeguimientoComercialProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(syncedList, "Update");

                this.HandleTransactionCommit(transactionManager, isTransacted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            // The input collection is returned whether or not the update committed.
            return entityCollection;
        }

        #endregion Update Methods

        #region Save Methods

        /// <summary>
        ///	Saves the data related to the specified <see cref="SeguimientoComercial"/> object.
        ///</summary>
        public override SeguimientoComercial Save(SeguimientoComercial entity)
        {
            bool isTransacted = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider selectedProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
                // save data
                selectedProvider.SeguimientoComercialProvider.Save(transactionManager, entity);

                // Save always notifies with "Update", even when the provider inserts a new row.
                // Sync consumers see no "Insert" for entities saved this way.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, isTransacted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entity;
        }

        /// <summary>
        /// Saves the data related to the collection <see cref="SeguimientoComercial"/> entities
        /// </summary>
        /// <param name="entityCollection">The instances to save.</param>
        public virtual TList<SeguimientoComercial> Save(TList<SeguimientoComercial> entityCollection)
        {
            bool isTransacted = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider selectedProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
                // save data
                List<EntityBase> syncedList = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                    syncedList.Add(e);

                selectedProvider.SeguimientoComercialProvider.Save(transactionManager, entityCollection);

                // The batch is notified as "Update" for every entity, whichever operation the
                // provider performed on each one.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncedList, "Update");

                this.HandleTransactionCommit(transactionManager, isTransacted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            // The input collection is returned whether or not the save committed.
            return entityCollection;
        }
        #endregion Save Methods

        #region Delete Methods

        /// <summary>
        ///	Deletes a <see cref="SeguimientoComercial"/> object.
        ///</summary>
        public override bool Delete(SeguimientoComercial entity)
        {
            bool returnValue = false;
            bool isTransacted = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider selectedProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
                // returnValue carries the provider's result. It stays false if the policy swallows
                // a failure.
                returnValue = selectedProvider.SeguimientoComercialProvider.Delete(transactionManager, entity);

                // Sync receives the deleted entity before the commit. If Sync throws, the delete
                // is rolled back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                this.HandleTransactionCommit(transactionManager, isTransacted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

		/// <summary>
		/// Deletes a collection of <see cref="SeguimientoComercial"/> objects.
		/// </summary>
		/// <param name="entityCollection">The instances to delete.</param>
		public virtual TList<SeguimientoComercial> Delete(TList<SeguimientoComercial> entityCollection)
		{
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider selectedProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
				// The deleted entities are copied for Sync before the provider call, so the
				// notification lists every entity passed in.
				List<EntityBase> syncedList = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
					syncedList.Add(e);

                // The provider deletes the whole collection inside the one transaction opened
                // above.
                selectedProvider.SeguimientoComercialProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(syncedList, "Delete");

				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// EXCEPTION POLICY: Take ownership or Rethrow
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

        public bool Delete(SeguimientoComercialKey key)
        {
            // A null key throws here, because IdSeguimiento is read directly.
            return Delete(key.IdSeguimiento);
        }

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idSeguimiento">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation is successful.</returns>
        public virtual bool Delete(long _idSeguimiento)
        {
            bool returnValue = false;
            bool isTransacted = false;
            TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider selectedProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
                // This overload calls no sync service. Only the entity and collection overloads of
                // Delete send a "Delete" notification.
                returnValue = selectedProvider.SeguimientoComercialProvider.Delete(transactionManager, _idSeguimiento);

                // Commit follows directly after the provider delete.
                this.HandleTransactionCommit(transactionManager, isTransacted);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // EXCEPTION POLICY: Take ownership or Rethrow
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnValue;
        }

        #endregion Delete Methods

        #region Custom Methods

	  	        /// <summary>
        ///		Elimina todos los registros correspondientes a los seguimientos de este documento
        /// </summary>
        public virtual void EliminaSeguimientosDocumento(string tipoDocumento, System.Nullable<int> ejercicioDocumento, string idDocumento)
        {
	        bool isTransacted = false;
	        TransactionManager transactionManager = null;
	        try
	        {
        	    // HasTransaction is read before ValidateOrCreateTransaction, so isTransacted
        	    // records whether a transaction already existed, not whether one was just created.
        	    // The commit call below receives that earlier state.
        	    isTransacted = ConnectionScope.Current.HasTransaction;
        	    transactionManager = ConnectionScope.ValidateOrCreateTransaction();
        	    // The provider is taken from the current connection scope instead of through
        	    // HandleTransactionAndProviderSetup.
        	    SqlNetTiersProvider selectedProvider = ConnectionScope.Current.DataProvider;
        	    // All follow-ups matching the document type, fiscal year and document id are
        	    // removed in one provider call. The year may be null. No sync notification is sent
        	    // for these rows.
        	    selectedProvider.SeguimientoComercialProvider.EliminaSeguimientosDocumento(transactionManager, tipoDocumento, ejercicioDocumento, idDocumento);
        	    this.HandleTransactionCommit(transactionManager, isTransacted);
	        }
            catch (Exception ex)
            {
                // On failure, the rollback happens first, and then the policy decides whether the
                // exception propagates.
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
        }
	  	#endregion Custom Methods

#region Virtual properties
		
		/// <summary>
		///	Returns an instance of the <see cref="SeguimientoComercial"/> class,
		///	retrieving all first level of child objects objects if applicable.
		/// </summary>
		public virtual SeguimientoComercial DeepLoadByIdSeguimiento(long _idSeguimiento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            bool isTransacted = ConnectionScope.Current.HasTransaction;

            SeguimientoComercial tmpEntity;
            // A missing row, or a read failure swallowed by the policy, returns null without any
            // deep load.
            tmpEntity = GetByIdSeguimiento(_idSeguimiento);
			if (tmpEntity != null)
			{
                // The deep load runs in its own setup and try block, after the read has completed.
                DeepLoad(tmpEntity, deep, deepLoadType, childTypes);
			}
			return tmpEntity;
		}


		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		public virtual void DeepLoad(SeguimientoComercial entity)
		{
			// The shallow default is deep false with children included and no type filter.
			// Type.EmptyTypes is passed instead of null.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		public virtual void DeepLoad(SeguimientoComercial entity, bool deep)
		{
			// Only the depth is chosen here. The load type and type filter keep the defaults of
			// the overload above.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		public virtual void DeepLoad(SeguimientoComercial entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;

			try
			{
				// Deep load reads only and never commits. A failure rolls back, and the policy
				// decides whether it propagates.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);

				// Load data from lowest child up to main entity
				selectedProvider.SeguimientoComercialProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// EXCEPTION POLICY: Take ownership or Rethrow
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;

			}
		}


		/// <summary>
		/// 	Deep Loads the <see cref="IList"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<SeguimientoComercial> entityCollection)
		{
			// This uses the same defaults as the single-entity overload: shallow, children
			// included, no type filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IList"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<SeguimientoComercial> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="IList"/> object.
		/// </summary>
		public override void DeepLoad(TList<SeguimientoComercial> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;

			try
			{
				// The whole collection is loaded in one provider call under one transaction setup.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);

				// Load data from lowest child up to main entity
				selectedProvider.SeguimientoComercialProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// EXCEPTION POLICY: Take ownership or Rethrow
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		#endregion Virtual properties

#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="SeguimientoComercial"/> object.
		/// </summary>
		/// <remarks>
		///	Saves an entire object graph to the database. When performing the
		///	save operation, It will save the whole list of child's in each hierarchy.
		///	For example, if we're deep saving a <c>Customer</c> object, then all
		///	each list of the <c>Customer</c> object will be saved one after the other,
		///	calling each list's DeepSave method.
		/// </remarks>
		public override bool DeepSave(SeguimientoComercial entity)
		{
            // The default deep save includes children with no type filter.
            return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Save <see cref="SeguimientoComercial"/> object.
		/// </summary>
		/// <remarks>
		///	Saves an entire object graph to the database. When performing the
		///	save operation, It will save the whole list of child's in each hierarchy.
		///	For example, if we're deep saving a <c>Customer</c> object, then all
		///	each list of the <c>Customer</c> object will be saved one after the other,
		///	calling each list's DeepSave method.
		/// </remarks>
		public override bool DeepSave(SeguimientoComercial entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
            bool returnValue = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;

			try
			{
				// Deep save takes no sync notification, unlike Save. Only the commit follows the
				// provider call.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
				// save the entire object graph 
				returnValue = selectedProvider.SeguimientoComercialProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit is reached only if the whole graph saved without throwing.
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				// If the policy swallows the exception, the method returns false.
				HandleTransactionRollback(transactionManager);

				// EXCEPTION POLICY: Take ownership or Rethrow
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		
		/// <summary>
		/// Deep Save collection of <see cref="SeguimientoComercial"/> objects.
		/// </summary>
		/// <remarks>
		///	Saves an entire object graph to the database. When performing the
		///	save operation, It will save the whole list of child's in each hierarchy.
		///	For example, if we're deep saving a <c>Customer</c> object, then all
		///	each list of the <c>Customer</c> object will be saved one after the other,
		///	calling each list's DeepSave method.
		/// </remarks>
		public virtual bool DeepSave(TList<SeguimientoComercial> entityCollection)
		{
			// The collection default is the same as for a single entity: children included, no
			// type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Save collection of <see cref="SeguimientoComercial"/> objects.
		/// </summary>
		/// <remarks>
		///	Saves an entire object graph to the database. When performing the
		///	save operation, It will save the whole list of child's in each hierarchy.
		///	For example, if we're deep saving a <c>Customer</c> object, then all
		///	each list of the <c>Customer</c> object will be saved one after the other,
		///	calling each list's DeepSave method.
		/// </remarks>
		public override bool DeepSave(TList<SeguimientoComercial> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out selectedProvider);
				// save the entire object graph 
				returnValue = selectedProvider.SeguimientoComercialProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// EXCEPTION POLICY: Take ownership or Rethrow
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// false means either the provider reported failure or the policy swallowed an
			// exception.
			return returnValue;
		}
		#endregion
	}
}

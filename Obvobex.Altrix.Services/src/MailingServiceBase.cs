#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

#endregion

namespace Obvobex.Altrix.Services
{
    ///<summary>
    /// An object representation of the 'Mailing' table. [No description found.]
    ///</summary>
    [DataObject, CLSCompliant(true)]
	public class MailingServiceBase : ServiceBase<Mailing, MailingKey>, IEntityServiceModel
	{
		
		/// <summary> 
        /// Initializes a new instance of the <see cref="MailingServiceBase"/> class.
        /// </summary>
        public MailingServiceBase()
        {
		}

        #region Helper Functions

        /// <summary>
        /// Create a new entity instance the default values.
        /// </summary>
        public static Mailing CreateMailing(int _idMailing, DateTime _fechaMailing, string _mailing, string _descripcion, string _observacionesMailing, int _estadoMailing, DateTime? _fechaEnvio, string _asuntoMail, string _cuerpoMail, string _idIdioma, int? _idMotivoMailing, int? _idTipoMailing, string _idCampanyaComercial)
        {
            // This only sets fields in memory; nothing is written until Insert or Save runs.
            Mailing newInstance = new Mailing();
			// The caller supplies IdMailing and nothing here checks that it is unique.
			newInstance.IdMailing = _idMailing;
			newInstance.FechaMailing = _fechaMailing;
			newInstance.Mailing = _mailing;
			newInstance.Descripcion = _descripcion;
			newInstance.ObservacionesMailing = _observacionesMailing;
			newInstance.EstadoMailing = _estadoMailing;
			// FechaEnvio and both int ids may be null; the string ids are assigned exactly as
			// given, including null.
			newInstance.FechaEnvio = _fechaEnvio;
			newInstance.AsuntoMail = _asuntoMail;
			newInstance.CuerpoMail = _cuerpoMail;
			newInstance.IdIdioma = _idIdioma;
			newInstance.IdMotivoMailing = _idMotivoMailing;
			newInstance.IdTipoMailing = _idTipoMailing;
			newInstance.IdCampanyaComercial = _idCampanyaComercial;
			
            return newInstance;
        }

        #endregion Helper Functions
		
		#region Custom Methods
		
        /// <summary>
        ///	Gets a list of items matching the key.
        /// </summary>
        /// <returns>Returns a typed collection of Mailing objects.</returns>
        public virtual TList<Mailing> GetByIdCampanyaComercial(string _idCampanyaComercial)
        {
    		TransactionManager transactionManager = null;
    		TList<Mailing> tmp = null;
    		SqlNetTiersProvider provider = null;
    		try
    		{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
                // The provider result is copied into a new TList, so changes to the returned list
                // do not affect the provider's list.
                tmp = new TList<Mailing>(provider.MailingProvider.GetByIdCampanyaComercial(transactionManager, _idCampanyaComercial));				
                return tmp;
			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
				// A swallowed error yields null rather than an empty list.
				return null;
			}
        }

        /// <summary>
        ///	Gets a list of items matching the key.
        /// </summary>
        /// <returns>Returns a typed collection of Mailing objects.</returns>
        public virtual TList<Mailing> GetByIdIdioma(string _idIdioma)
        {
    		TransactionManager transactionManager = null;
    		TList<Mailing> tmp = null;
    		SqlNetTiersProvider provider = null;
    		try
    		{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
                tmp = new TList<Mailing>(provider.MailingProvider.GetByIdIdioma(transactionManager, _idIdioma));				
                return tmp;
			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
				return null;
			}
        }

        /// <summary>
        ///	Gets a list of items matching the key.
        /// </summary>
        /// <returns>Returns a typed collection of Mailing objects.</returns>
        public virtual TList<Mailing> GetByIdMotivoMailing(int? _idMotivoMailing)
        {
    		TransactionManager transactionManager = null;
    		TList<Mailing> tmp = null;
    		SqlNetTiersProvider provider = null;
    		try
    		{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
                tmp = new TList<Mailing>(provider.MailingProvider.GetByIdMotivoMailing(transactionManager, _idMotivoMailing));				
                return tmp;
			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
				return null;
			}
        }

        /// <summary>
        ///	Gets a list of items matching the key.
        /// </summary>
        /// <returns>Returns a typed collection of Mailing objects.</returns>
        public virtual TList<Mailing> GetByIdTipoMailing(int? _idTipoMailing)
        {
    		TransactionManager transactionManager = null;
    		TList<Mailing> tmp = null;
    		SqlNetTiersProvider provider = null;
    		try
    		{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
                tmp = new TList<Mailing>(provider.MailingProvider.GetByIdTipoMailing(transactionManager, _idTipoMailing));				
                return tmp;
			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
				return null;
			}
        }
		
		#endregion Custom Methods

        ///<summary>
		/// Gets a Mailing object from the Key properties.
		///</summary>
        public override Mailing Get(MailingKey key)
        {
            // The key only carries IdMailing; this simply looks up that single column.
            return GetByIdMailing(key.IdMailing);
        }

        /// <summary>
        ///	Gets a single <see cref="Mailing"/> object from a set of parameters.
        ///		
        ///</summary>
        /// <returns>An object of type <see cref="Mailing"/>.</returns>
        public virtual Mailing GetByIdMailing(int _idMailing)
        {
            Mailing tmp = null;

    		TransactionManager transactionManager = null;
    		SqlNetTiersProvider provider = null;
    		try
    		{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
                // Null means no row has that id.
                tmp = provider.MailingProvider.GetByIdMailing(transactionManager, _idMailing);
				
                return tmp;
			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
				// tmp is still null here unless the provider returned before the failure, so
				// callers get null for both a missing row and a swallowed error.
				return tmp;
			}
        }

        #region IEntityServiceModel Members

        /// <summary>
        /// Get all entities.
        /// </summary>
        /// <returns></returns>
        public IList Get()
        {
            // The untyped IList is the same TList that GetAll returns, or null after a swallowed
            // error.
            return GetAll();
        }

        /// <summary>
        /// Add new entity.
        /// </summary>
        /// <returns></returns>
        public virtual object Add()
        {
            // The new instance is created by AppService and is not saved until SaveEntity or
            // Insert runs.
            return AppService.Create<Mailing>();
        }

        /// <summary>
        /// Save entity
        /// </summary> 
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for anything that is not a Mailing, and that
            // exception is outside any rollback handling.
            this.Save((Mailing)entity);

        }

        /// <summary>
        /// Delete Entity.
        /// </summary>
        public bool DeleteEntity(object entity)
        {
            // The entity overload is used here, so this delete is reported to Sync.
            return this.Delete((Mailing)entity);
        }
        
        /// <summary> 
        /// If the entity has been added or updated, cancel it.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Cancel(object entity)
        {
            // Cancelling is handed entirely to AppService; no transaction is involved.
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Get by Primary Key.
        /// </summary>
        public object GetByPrimaryKey(object key)
        {
            //Validate the key type.
            if (key == null) return null;

            // A boxed Int32 is used directly. Any other type goes through ToString and a parse,
            // for example the string "42" becomes 42.
            if (key is Int32)
                return GetByIdMailing((Int32)key);

            int keyIdMailing;
            // Text that does not parse as an int, such as "4.2" or "abc", falls through and yields
            // null instead of throwing.
            if (int.TryParse(key.ToString(), out keyIdMailing))
                return GetByIdMailing(keyIdMailing);
            
            // Null therefore means either an unusable key or no matching row.
            return null;
        }

        /// <summary>
        /// Search Entities by Criteria.
        /// </summary>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection filterParams = new SqlFilterParameterCollection();
            // The where clause is passed through as the filter expression verbatim, with no
            // parameters added.
            filterParams.FilterExpression = whereClause;
            // A null orderBy leaves the order to the provider.
            return Find(filterParams, orderBy);
        }

        /// <summary>
        /// Get entity Type.
        /// </summary>
        public Type GetEntityType()
        {
            return typeof(Mailing);
        }
        #endregion


		#region GetAll

        /// <summary>
        ///	Gets All Mailing objects.
        /// </summary>
        /// <returns>A <see cref="TList&lt;Mailing&gt;"/> class.</returns>
        public override TList<Mailing> GetAll()
        {
            TransactionManager transactionManager = null;
            TList<Mailing> tmp = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                tmp = provider.MailingProvider.GetAll(transactionManager);
                return tmp;
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
                return null;
            }
        }

    
        #endregion

        #region Find
        
        /// <summary>
        /// 	Finds Mailings by supplying a WHERE clause.
        /// </summary>
        /// <remarks>
        ///		This function requires an extra list parameter for include child (FK) properties. (NOTE:Not Supported with SqlDataAccessMethod).
        /// </remarks>
        /// <remarks>
		/// Entering <c>"LastName = 'O’Neil'"</c> for the WHERE clause
		/// would return all Mailings whose <c>LastName</c>
		/// is ’O’Neil’.
		/// 
		/// Using "CustomerID Like 'ALFKI%' or Country = 'France'"
		/// would return all Mailings whose <c>CustomerID</c> begins
		/// with ‘ALFKI’ or any Mailings with indicating
		/// Mailings from France (3 Mailings).</remarks>
		/// <param name="whereClause">ADO.NetSql WHERE clause including only the column names.</param>
		/// <returns><see cref="TList&lt;Mailing&gt;"/> class.</returns>
        public virtual TList<Mailing> Find(string whereClause)
        {
            // The "as" cast returns null if Search yields anything other than a TList of Mailing,
            // including the null that Find returns after a swallowed error.
            return Search(whereClause, null) as TList<Mailing>;
        }

        /// <summary>
		/// Find Mailings using the supplied <see cref="IFilterParameterCollection"/>.
		/// </summary>
        /// <param name="parameters">Parameters passed to the WHERE clause of the query.</param>
		/// <returns>A <see cref="TList&lt;Mailing&gt;"/> class.</returns>
		public virtual TList<Mailing> Find(IFilterParameterCollection parameters)
		{
            return Find(parameters, null);
		}

        /// <summary>
		/// Find Mailings using the supplied <see cref="IFilterParameterCollection"/>.
		/// </summary>
        /// <param name="parameters">Parameters passed to the WHERE clause of the query.</param>
        /// <param name="orderBy">ADO.NetSql ORDER BY clause including only the column names.</param>
		/// <returns>A <see cref="TList&lt;Mailing&gt;"/> class.</returns>
		public virtual TList<Mailing> Find(IFilterParameterCollection parameters, string orderBy)
        {
    		TransactionManager transactionManager = null;
    		TList<Mailing> tmp = null;
    		SqlNetTiersProvider provider = null;
    		try
    		{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
                // Read paths use the setup overload without mustCommit and never commit; they only
                // roll back on error.
                tmp = provider.MailingProvider.Find(transactionManager, parameters, orderBy);
				
                return tmp;
			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
				// Null is returned when the exception policy swallows the error, so callers must
				// check for null as well as for an empty list.
				return null;
			}
        }

        #endregion

        #region Insert Methods

        /// <summary>
        ///		Inserts a <see cref="Mailing"/> object to table.
        ///<para>
        ///		The values of the object are persisted immediately.
        ///</para>
        /// </summary>
        /// <param name="entity">The entity to insert as a <see cref="Mailing"/> object.</param>
        /// <returns>Returns true if operation is successful.</returns>
        public override bool Insert(Mailing entity)
        {
            bool returnResult = false;
            bool mustCommit = false;
            TransactionManager transactionManager = null;
    		try
    		{
                SqlNetTiersProvider provider;
                // The out mustCommit reports whether this call opened the transaction, and only
                // then is it committed below.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                
                returnResult = provider.MailingProvider.Insert(transactionManager, entity);

                // Sync
                var svcSync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Sync runs inside the open transaction, before the commit. If it throws, the
                // catch rolls the insert back, so a failed notification also undoes the row.
                svcSync?.Sync(entity, "Insert");
                
                // The commit happens only when mustCommit is set, meaning this call started the
                // transaction. Inside an outer transaction, the caller decides when to commit.
                HandleTransactionCommit(transactionManager, mustCommit);


			}
			catch(Exception exp)
			{
                // Rollback runs before the policy check, so even a rethrown exception leaves
                // nothing from this call written.
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
            
            // This is false when the provider reports failure or when the exception policy
            // swallows an error. Callers cannot tell those two cases apart from the result.
            return returnResult;
        }

        /// <summary>
        ///		Inserts a <see cref="Mailing"/> object to table.
        ///<para>
        ///		The values of the object are persisted immediately.
        ///</para>
        /// </summary>
        /// <param name="entityCollection">The entity to insert as a <see cref="TList&lt;Mailing&gt;"/> object.</param>
        /// <returns>Returns true if operation is successful.</returns>
		/// <remarks>After insert, Mailing object will have updated values.</remarks>
        public virtual TList<Mailing> Insert(TList<Mailing> entityCollection)
        {
            bool mustCommit = false;
            TransactionManager transactionManager = null;
    		try
    		{
                SqlNetTiersProvider provider;
                // The collection is inserted as one transaction, so a failure in any row rolls
                // back all of them.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
    			
                // Sync
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (var item in entityCollection)
                {
                    toSync.Add(item);    
                }
                // After the insert, the items in entityCollection carry whatever values the
                // provider set back on them.
                provider.MailingProvider.Insert(transactionManager, entityCollection);

                var svcSync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // The whole batch goes to Sync in one call, tagged "Insert", before the commit. A
                // Sync failure rolls back every row in the batch.
                svcSync?.Sync(toSync, "Insert");
                
                HandleTransactionCommit(transactionManager, mustCommit);

			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
			
            // The same collection is returned even after a swallowed failure, so a returned list
            // does not prove the rows were written.
            return entityCollection;
        }

        #endregion

        #region Update Methods

   /// <summary>
   /// Updates an existing row in the Mailing table.
   /// </summary>
        /// <param name="entity"> The entity to update.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool Update(Mailing entity)
        {
    		bool returnResult = false;
            bool mustCommit = false;
            TransactionManager transactionManager = null;
            
            try
    		{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
			
                // The provider's return value becomes the result, and false does not roll anything
                // back.
                returnResult = provider.MailingProvider.Update(transactionManager, entity);

                // Sync
                var svcSync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // A Sync exception here rolls back the update, because the commit has not yet run.
                svcSync?.Sync(entity, "Update");
                
                HandleTransactionCommit(transactionManager, mustCommit);


			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
			
            return returnResult;
        }
        
        /// <summary>
        ///		Updates a list of <see cref="Mailing"/> objects.
        ///<para>
        ///		The values of the object are persisted immediately.
        ///</para>
        /// </summary>
        /// <param name="entityCollection">The entity to insert as a <see cref="TList&lt;Mailing&gt;"/> object.</param>
        /// <returns>Returns true if operation is successful.</returns>
		/// <remarks>After update, Mailing object will have updated values.</remarks>
        public virtual TList<Mailing> Update(TList<Mailing> entityCollection)
        {
            bool mustCommit = false;
            TransactionManager transactionManager = null;
    		
            try
    		{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
			
                // Sync
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (var item in entityCollection)
                {
                    toSync.Add(item);    
                }
			
                // The collection is updated in one transaction together with the Sync call below.
                provider.MailingProvider.Update(transactionManager, entityCollection);

                var svcSync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // The batch is reported as "Update" only after the provider call succeeds. If that
                // call throws, Sync is skipped.
                svcSync?.Sync(toSync, "Update");
                
                HandleTransactionCommit(transactionManager, mustCommit);

			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
			
            return entityCollection;
        }

        #endregion

        #region Save Methods

        /// <summary>
        ///		Saves a <see cref="Mailing"/> object to database.
        ///<para>
        ///		The values of the object are persisted immediately.
        ///</para>
        /// </summary>
        /// <param name="entity">The entity to save as a <see cref="Mailing"/> object.</param>
        /// <returns>Returns the saved <see cref="Mailing"/> object.</returns>
        public override Mailing Save(Mailing entity)
        {
            bool mustCommit = false;
            TransactionManager transactionManager = null;
			try
    		{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
		        
                   // Save may insert or update depending on the entity's state, but Sync below
                   // always receives "Update", even for a new row.
                   provider.MailingProvider.Save(transactionManager, entity);

                   // Sync
                   var svcSync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                   // A Sync listener cannot tell an insert from an update through Save; only
                   // Insert sends "Insert".
                   svcSync?.Sync(entity, "Update");                   

                   HandleTransactionCommit(transactionManager, mustCommit);


               }
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
			
            // The entity is returned whether or not the save succeeded when the policy swallows
            // the exception.
            return entity;
        }
        
        /// <summary>
        ///		Saves a list of <see cref="Mailing"/> objects.
        ///<para>
        ///		The values of the object are persisted immediately.
        ///</para>
        /// </summary>
        /// <param name="entityCollection">A list of objects.</param>
        /// <returns>Returns the saved <see cref="Mailing"/> object.</returns>
        public virtual TList<Mailing> Save(TList<Mailing> entityCollection)
        {
            bool mustCommit = false;
            TransactionManager transactionManager = null;
			
            try
    		{
                SqlNetTiersProvider provider;
                // A save of the whole collection commits only if this call owns the transaction.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                // Sync
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (var item in entityCollection)
                {
                    toSync.Add(item);    
                }

                provider.MailingProvider.Save(transactionManager, entityCollection);
                
                // Sync
                var svcSync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Every item is tagged "Update", including any that Save inserted or deleted.
                svcSync?.Sync(toSync, "Update");
                
                HandleTransactionCommit(transactionManager, mustCommit);

			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
			
            // The input collection is returned unchanged in identity, whatever the outcome.
            return entityCollection;
        }
        #endregion
        
        #region Delete Methods

		/// <summary>
		/// Deletes a row from the Mailing table.
		/// </summary>
		/// <param name="entity">The <see cref='Mailing'/> object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(Mailing entity)
		{
			bool returnResult = false;
			
            bool mustCommit = false;
            TransactionManager transactionManager = null;
			
            try
    		{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
		        // The provider's result is kept even though Sync and the commit still follow.
		        returnResult = provider.MailingProvider.Delete(transactionManager, entity);

                // Sync
                var svcSync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Sync gets the entity even when the provider returned false and no row was
                // deleted.
                svcSync?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, mustCommit);


			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
				// This is still false here, or whatever value the provider returned if Sync or the
				// commit threw afterwards.
				return returnResult;
			}

            return returnResult;
		}
        
		/// <summary>
		/// Deletes a row from the Mailing table.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Mailing&gt;"/> collection to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
        public virtual TList<Mailing> Delete(TList<Mailing> entityCollection)
		{
            bool mustCommit = false;
            TransactionManager transactionManager = null;
			
            try
    		{
                SqlNetTiersProvider provider;
                // Deleting the collection and notifying Sync share one transaction.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                // Sync
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (var item in entityCollection)
                {
                    toSync.Add(item);    
                }

                // The items were already copied into toSync, so Sync still receives the full list
                // even though the provider has run on the collection.
                provider.MailingProvider.Delete(transactionManager, entityCollection);

                // Sync
                var svcSync = AltrixApp.Services.Get<Core.Services.ISyncService>();
                svcSync?.Sync(toSync, "Delete");

                // Without an outer transaction, the deletes become permanent here.
                HandleTransactionCommit(transactionManager, mustCommit);

			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
			
            return entityCollection;
		}

        /// <summary>
        ///		Deletes a row from the Mailing table using its key.
        ///<para>
        ///		The <see cref="Delete(MailingKey)"/> method of the object is persisted immediately.
        ///</para>
        /// </summary>
        /// <param name="key">The unique, identifying structure for the object to be deleted.</param>
        /// <returns>Returns true if Operation successful else false.</returns>
        public bool Delete(MailingKey key)
        {
            // The key is unwrapped to its id, so this path skips Sync as well.
            return Delete(key.IdMailing);
        }

        /// <summary>
        ///		Deletes one or more rows from the 'Mailing' table.
        ///<para>
        ///		The <see cref="Delete(Int32)"/> method of the object is persisted immediately.
        ///</para>
        /// </summary>
        /// <returns>Returns true if operation(s) are successful</returns>
        public virtual bool Delete(int _idMailing)
        {
            bool returnResult = false;
            bool mustCommit = false;
            TransactionManager transactionManager = null;

            try
    		{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                // Deleting by id never calls Sync, unlike Delete with an entity or a collection,
                // so deletes through this path or through Delete(MailingKey) are not reported.
                returnResult = provider.MailingProvider.Delete(transactionManager, _idMailing);

                // The commit runs only if this call opened the transaction.
                HandleTransactionCommit(transactionManager, mustCommit);

			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
            
            return returnResult;
        }

        #endregion
        
        #region DeepLoad Methods

        /// <summary>
        /// Deep Loads the <see cref="Mailing"/> with the given key without loading
        /// the child type collections provided. Though, this will not deep save if the child item is reference by any other nested child item.
        /// </summary>
        /// <param name="_idMailing"></param>
        /// <param name="deep">Boolean. If true, all child related collections will be returned including the collections of the nested childs.</param>
        /// <param name="deepLoadType">Sets the deep load mode. Default is <see cref="DeepLoadType.IncludeChildren"/></param>
        /// <param name="childTypes"><see cref="Mailing"/> Type[] array of <see cref="Type"/> type objects.
        ///		This param gets converted to <see cref="Mailing"/> type array. An empty array
        ///		[Type.EmptyTypes] indicates a normal or shallow Load, where no child objects are loaded. A null value
        ///	indicates that all child objects will be loaded using a DeepLoad operation.</param>
        public virtual Mailing DeepLoadByIdMailing(int _idMailing, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			// The flag only reads whether the current scope already has a transaction.
			bool isTransactionStarted = ConnectionScope.Current.HasTransaction;

			// GetByIdMailing opens and closes its own provider setup, and DeepLoad then sets up
			// again, so the two steps are not guaranteed to share one transaction.
			Mailing entity = GetByIdMailing(_idMailing);
            
            // A missing id returns null and skips the child load.
            if (entity != null)
            {
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
            
            return entity;
        }
        
        /// <summary>
        /// Deep Loads the <see cref="Mailing"/> object without loading
        /// the child type collections. Though, this will not deep save if the child item is reference by any other nested child item.
        /// </summary>
        /// <param name="entity"> <see cref="Mailing"/></param>
        public virtual void DeepLoad(Mailing entity)
		{
			// Type.EmptyTypes with deep set to false asks for a shallow load, where no child
			// collections are filled.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
        
        /// <summary>
        /// Deep Loads the <see cref="Mailing"/> object without loading
        /// the child type collections.
        /// </summary>
        /// <param name="entity">Saves the entity and all child, grandchild, and related entities.</param>
        /// <param name="deep">Boolean. If true, all child related collections will be returned including the collections of the nested childs.</param>
        public virtual void DeepLoad(Mailing entity, bool deep) 
		{
			// Even with deep set to true, an empty type array limits which children are loaded.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
        /// <summary>
        /// Deep Loads the <see cref="Mailing"/> object without loading
        /// the child type collections provided. Though, this will not deep save if the child item is reference by any other nested child item.
        /// </summary>
        /// <param name="entity"> <see cref="Mailing"/></param>
        /// <param name="deep">Boolean. If true, all child related collections will be returned including the collections of the nested childs.</param>
        /// <param name="deepLoadType">Sets the deep load mode. Default is <see cref="DeepLoadType.IncludeChildren"/></param>
        /// <param name="childTypes"><see cref="Mailing"/> Type[] array of <see cref="Type"/> type objects.
        ///		This param gets converted to <see cref="Mailing"/> type array. An empty array
        ///		[Type.EmptyTypes] indicates a normal or shallow Load, where no child objects are loaded. A null value
        ///	indicates that all child objects will be loaded using a DeepLoad operation.</param>
        public virtual void DeepLoad(Mailing entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
     		TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            
            try
            {
                // Loading uses the read setup, which never commits.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
                // The entity is filled in place. Nothing is committed, and a swallowed error can
                // leave it partly loaded.
                provider.MailingProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
        }
        
            
        /// <summary>
        ///		Deep Loads a <see cref="TList&lt;Mailing&gt;"/> collection of <see cref="Mailing"/> object.
        ///<para>
        ///		 The load process is done through the SqlMailingProvider class.
        ///		 This will load all collections (<see cref="TList&lt;Mailing&gt;"/>) and SubCollections down the entire object graph.
        ///</para>
        ///<remarks>
        ///	Use this method with caution as it is possible to load the entire database iinto memory using this method.
        ///</remarks>   
        /// </summary>
        /// <param name="entityCollection"><see cref="Mailing"/> collection.</param>
        public virtual void DeepLoad(TList<Mailing> entityCollection)
        {
			// This is a shallow load of every item in the collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
        
		/// <summary>
        ///		Deep Loads a <see cref="TList&lt;Mailing&gt;"/> collection of <see cref="Mailing"/> object.
        ///<para>
        ///		 The load process is done through the SqlMailingProvider class.
        ///		 This will load all collections (<see cref="TList&lt;Mailing&gt;"/>) and SubCollections down the entire object graph.
        ///</para>
        ///<remarks>
        ///	Use this method with caution as it is possible to load the entire database iinto memory using this method.
        ///</remarks>   
        /// </summary>
        /// <param name="entityCollection"><see cref="Mailing"/> collection.</param>
		/// <param name="deep">Boolean. If true, all child related collections will be returned including the collections of the nested childs.</param>
        public virtual void DeepLoad(TList<Mailing> entityCollection, bool deep)
        {
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }
		/// <summary>
        ///		Deep Loads a <see cref="TList&lt;Mailing&gt;"/> collection of <see cref="Mailing"/> object.
        ///<para>
        ///		 The load process is done through the SqlMailingProvider class.
        ///		 This will load all collections (<see cref="TList&lt;Mailing&gt;"/>) and SubCollections down the entire object graph.
        ///</para>
        ///<remarks>
        ///	Use this method with caution as it is possible to load the entire database iinto memory using this method.
        ///</remarks>   
        /// </summary>
        /// <param name="entityCollection"><see cref="Mailing"/> collection.</param>
        /// <param name="deep">Boolean. If true, all child related collections will be returned including the collections of the nested childs.</param>
        /// <param name="deepLoadType">Sets the deep load mode. Default is <see cref="DeepLoadType.IncludeChildren"/></param>
        /// <param name="childTypes"><see cref="Mailing"/> Type[] array of <see cref="Type"/> type objects.
        ///		This param gets converted to <see cref="Mailing"/> type array. An empty array
        ///		[Type.EmptyTypes] indicates a normal or shallow Load, where no child objects are loaded. A null value
        ///	indicates that all child objects will be loaded using a DeepLoad operation.</param>
        public override void DeepLoad(TList<Mailing> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
     		TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
                // The whole collection is loaded in one provider call. With a null childTypes this
                // can pull in the complete related graph.
                provider.MailingProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
			catch(Exception exp)
			{
                // Rollback discards only this call's transaction work; fields already filled on
                // the entities stay set.
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
        }
        
        #endregion
        
        #region DeepSave Methods
        
        /// <summary>
        /// Deep Save the entire object graph of the Mailing object with criteria based of a Mailing instance
        /// </summary>
        /// <param name="entity"><see cref="Mailing"/> instance</param>
        /// <returns>Success/Failure</returns>
        public override bool DeepSave(Mailing entity)
        {
            // An empty childTypes array means only the listed child types are saved, and none are
            // listed here.
            return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }
         
        /// <summary>
        /// Persists all updates to Mailing instance and all the related items up or down the chain depending on the DeepSaveType and the items in the types parameter.
        /// </summary>
		/// <param name="entity"><see cref="Mailing"/> instance</param>
        /// <param name="deepSaveType">Which graph to follow when deep saving, either up or down the object chain or all objects.</param>
		/// <param name="childTypes"><see cref="Mailing"/> List of <see cref="Type"/> objects <c>typeof</c>of the child objects to save.</param>
		/// <returns><c>true</c> if success; otherwise </c>false</c>.</returns>
        /// <remarks>
		///	<para>
		///		The DeepSave method persists all updates in the given <c><see cref="Mailing"/> instance</c>down the object graph path that
		///		the <c>DeepSaveType</c> instructs,	and according to only the <c>type</c>s of child objects provided
		///		in the types param.
		///	</para>
		///	<para>
		///		Saving path should not change data in any of the related child, grand child, etc.., objects before
		///		persisting changes in the actual given instance of C<see cref="Mailing"/>; however, nested properties are updated.
		///	</para>
		/// </remarks>
        public override bool DeepSave(Mailing entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
            
            try
    		{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
			
                // DeepSave does not call Sync, so changes made through it are not reported.
                returnResult = provider.MailingProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                // Everything the deep save wrote commits together, or rolls back together on
                // error.
                HandleTransactionCommit(transactionManager, mustCommit);

			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
			
            return returnResult;
        }
        
        /// <summary>
        /// Persists all updates to Mailing instances in Mailing TList and all the related items up or down the chain depending on the DeepSaveType and the items in the types parameter.
        /// </summary>
        /// <param name="entityCollection"><see cref="Mailing"/> TList instance</param>
        /// <returns>Success/Failure</returns>
        public virtual bool DeepSave(TList<Mailing> entityCollection)
        {
            // The collection defaults follow the single-entity overload: include children, but no
            // child types are given.
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }
        
		/// <summary>
        /// Persists all updates to Mailing instances in Mailing TList and all the related items up or down the chain depending on the DeepSaveType and the items in the types parameter.
        /// </summary>
		/// <param name="entityCollection"><see cref="Mailing"/> TList instance</param>
        /// <param name="deepSaveType">Which graph to follow when deep saving, either up or down the object chain or all objects.</param>
		/// <param name="childTypes"><see cref="Mailing"/> List of <see cref="Type"/> objects <c>typeof</c>of the child objects to save.</param>
		/// <returns><c>true</c> if success; otherwise </c>false</c>.</returns>
		public override bool DeepSave(TList<Mailing> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
            
            try
    		{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
			
                // The result is a single flag for the whole batch and does not identify which item
                // failed.
                returnResult = provider.MailingProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                HandleTransactionCommit(transactionManager, mustCommit);

			}
			catch(Exception exp)
			{
                HandleTransactionRollback(transactionManager);
				if( DomainUtil.HandleException(exp, layerExceptionPolicy) )
					throw;
			}
			
            // This is false after a swallowed error, even if the provider had partly written rows
            // before the rollback.
            return returnResult;
        }
        #endregion
	} // end class
} // end namespace

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An instance of business logic service for the <see cref="UT"/> instances transient interface.
	///</summary>
	[System.CLSCompliant(true)]
	[DataObject]
	public class UTServiceBase : ServiceBase<UT, UTKey>, IEntityServiceModel
	{			
		#region Constructors


		///<summary>
		/// Constructs a new <see cref="UTServiceBase"/> instance.
		///</summary>
		public UTServiceBase()

		{
		}
		#endregion Constructors
		
		/// <summary>
		/// 	Create a new instance of <see cref="UT"/> instance.
		/// </summary>
		/// <remarks>
		/// 	This function create a new instance of <see cref="UT"/> class,
		/// 	but don't add it to the database.
		/// </remarks>
		/// <returns>
		///		The new <see cref="UT"/> instance.
		///  </returns>
		/// <example>
		///  <code>
		///   	//Creation of new UT:
		///
		///		... UTService service = new UTService();
		///		UT instanceUT = service.CreateUT(<i>customer ID value</i>, <i>customer name value</i>, ...);
		///		
		///		//Then save this to the database, otherwise your instance will be lost.
		///		service.Save(instanceUT);
		///  </code>
		/// </example>
		public static UT CreateUT(long _idUT, System.DateTime _fechaAlta, System.String _descripcion, System.Int32 _idTipoUT, System.Nullable<System.Int32> _idSysAlmacen, System.Int32 _estadoUT, System.Decimal _unidades, System.String _idUnidadBase, System.String _idDocumento, System.String _tipoDocumento, System.Nullable<System.Int32> _numUT)
		{
										

			// Builds the object in memory only; nothing is written until Save or Insert is called,
			// and no field is checked here.
			return new UT()
			{
		 										
				IdUT = _idUT, 										
				FechaAlta = _fechaAlta, 										
				Descripcion = _descripcion, 										
				IdTipoUT = _idTipoUT, 										
				IdSysAlmacen = _idSysAlmacen, 										
				EstadoUT = _estadoUT, 										
				Unidades = _unidades, 										
				IdUnidadBase = _idUnidadBase, 										
				IdDocumento = _idDocumento, 										
				TipoDocumento = _tipoDocumento, 										
				NumUT = _numUT 							
			};
		}

		///<summary>
		/// Gets a list of UT filtered by the IdSysAlmacen key.
		///</summary>
		///<remarks>
		/// Select records from the <c>UT</c> table through the <c>UT_FK_IdSysAlmacen</c> foreign key.<br/>
		/// 
		/// </remarks>
		///<param name="_idSysAlmacen">: The idSysAlmacen key value of the UT instances to be returned. <br/></param>
		/// <returns> A <see cref="TList&lt;UT&gt;"/> instance. </returns>
		/// <seealso cref="Obvobex.Altrix.Model.TList&lt;UT&gt;"/>		
		public virtual TList<UT> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Every read below follows one pattern: set up the transaction and provider, call the
			// UT provider, roll back on any exception, then rethrow only if the layer policy says
			// so.
			TransactionManager tm = null;
			
			SqlNetTiersProvider DataProvider = null;

            TList<UT> ret = null;
            
            try
            {
                // This overload takes no hasTransaction flag and no commit follows, so reads never
                // commit; they run in whatever transaction the setup hands back.
                tm = this.HandleTransactionAndProviderSetup(tm, out DataProvider);

                // The provider result is copied into a new TList, so callers get a list separate
                // from the provider's own collection.
                ret = new TList<UT>(DataProvider.UTProvider.GetByIdSysAlmacen(tm, _idSysAlmacen));
            }
            catch (Exception ex)
            {
                // Rolling back here also touches any outer transaction shared through the setup,
                // not only work done by this call.
                this.HandleTransactionRollback(tm);

                // When the policy handles the exception without rethrowing, the method falls
                // through and returns null, so callers must check for null as well as for an empty
                // list.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }

            return ret;			
		}
		
		///<summary>
		/// Gets a list of UT filtered by the IdUnidadBase key.
		///</summary>
		///<remarks>
		/// Select records from the <c>UT</c> table through the <c>UT_FK_IdUnidadBase</c> foreign key.<br/>
		/// 
		/// </remarks>
		///<param name="_idUnidadBase"> The idUnidadBase key value of the UT instances to be returned. <br/></param>
		/// <returns> A <see cref="TList&lt;UT&gt;"/> instance. </returns>
		/// <seealso cref="Obvobex.Altrix.Model.TList&lt;UT&gt;"/>		
		public virtual TList<UT> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TransactionManager tm = null;
			
			SqlNetTiersProvider DataProvider = null;

            TList<UT> ret = null;
            
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out DataProvider);

                // The base unit key is a string and is passed on unchanged; an empty or null value
                // is not rejected here.
                ret = new TList<UT>(DataProvider.UTProvider.GetByIdUnidadBase(tm, _idUnidadBase));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }

            return ret;			
		}

				
		///<summary>
		/// Returns a UT object using a <see cref="UTKey"/> object.
		///</summary>
		///<returns> A <see cref="UT"/> instance. </returns>
		///<seealso cref="Obvobex.Altrix.Model.UTKey"/>
		///<seealso cref="Obvobex.Altrix.Model.UT"/>	
		public override UT Get(UTKey key)
		{
			// A null key throws NullReferenceException here, outside the try block, so the
			// exception policy never sees it.
			return GetByIdUT(key.IdUT);
		}

		///<summary>
		/// Returns a UT object using the supplied IdUT.
		///</summary>
		///<returns> A <see cref="UT"/> instance. </returns>
		///<seealso cref="Obvobex.Altrix.Model.UT"/>	
		public virtual UT GetByIdUT(long _idUT)
		{
			TransactionManager tm = null;
			
			SqlNetTiersProvider DataProvider = null;

            UT ret = null;
            
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out DataProvider);

                // Returns null when no row has this IdUT, and also when the exception policy
                // swallows an error, so null does not always mean "not found".
                ret = DataProvider.UTProvider.GetByIdUT(tm, _idUT);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }

            return ret;			
		}
		
		#region Custom Methods

		#region IServices tier methods

		public IList Get()
		{
			// This untyped overload serves the IServices tier and returns the same TList as
			// GetAll.
			return GetAll();
		}

		/// <summary>
		/// Add a UT object using the default values for each property
		/// </summary>
		/// <returns><see cref="UT"/> objet whith all properties setted with the default values</returns>
		public virtual object Add()
		{
			// AppService.Create fills in the default values; the new instance is not saved to the
			// database.
			return AppService.Create<UT>();
		}

		/// <summary>
		/// Method used by the framework and modify the concret implementation for manage the bussines/validation logic.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a UT, so the framework
			// must pass only UT entities.
			Save((UT)entity);
		}

		/// <summary>
		/// Remove UT object.
		/// </summary>
		/// <returns><see langword="True"/> if the object was delete</returns>
		public bool DeleteEntity(object entity)
		{
			// Routes to the entity overload, which also notifies the sync service; deleting by key
			// does not.
			return Delete((UT)entity);
		}

		/// <summary>
		/// Cancel the anterior operation (Save or Delete).
		/// </summary>
		public virtual void Cancel(object entity) 
		{			
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts a boxed long or anything whose ToString parses as one; null and unparsable keys
		/// give null instead of throwing.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
			{
				return null;
			}
			// Checks for an exact boxed Int64 first to avoid a string round-trip; boxed ints and
			// other numeric types go through the parse below.
			if (key is Int64)
			{
				return GetByIdUT((Int64)key);
			}

			Int64 _idUT;
			// TryParse uses the current culture, so "42" gives IdUT 42, while "4.2" or a value
			// above Int64.MaxValue gives null.
			if(Int64.TryParse(key.ToString(), out _idUT))
			{
				return GetByIdUT(_idUT);
			}

			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as raw filter text; it is not parameterised or
			// validated in this method.
			var filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;
			return Find(filter, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(UT);
		}		
		#endregion

		public override TList<UT> GetAll()
		{
			TransactionManager tm = null;
			
			SqlNetTiersProvider DataProvider = null;

            TList<UT> ret = null;
            
            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out DataProvider);

                // The provider's list is returned directly, unlike the filtered reads, which wrap
                // the result in a new TList.
                ret = DataProvider.UTProvider.GetAll(tm);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }

            return ret;			
		}

		public virtual TList<UT> Find(string whereClause)
		{
			// The cast works because Search returns the TList produced by Find.
			return (TList<UT>)Search(whereClause, null);
		}

		public virtual TList<UT> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		public virtual TList<UT> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			

            TList<UT> ret = null;
            
            SqlNetTiersProvider DataProvider = null;

            try
            {
                tm = this.HandleTransactionAndProviderSetup(tm, out DataProvider);

                // A null orderBy leaves the ordering to the provider.
                ret = DataProvider.UTProvider.Find(tm, parameters, orderBy);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return ret;			
		}
		
		/// <summary>
		/// Writes follow one order: set up, provider call, sync, commit. The sync runs before the
		/// commit, so a throwing sync service rolls the write back.
		/// </summary>
		public override bool Insert(UT entity)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				// hasTransaction records whether a transaction already existed, so the commit
				// helper can leave an outer transaction for its owner to commit.
				tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
				result = dataProvider.UTProvider.Insert(tm, entity);
				// The sync call is skipped silently when no ISyncService is registered; it is told
				// about the insert even when the provider returns false.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				this.HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception ex)
			{
				// If the policy swallows the exception, the method returns false, the same as a
				// failed insert.
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}
		
		public virtual TList<UT> Insert(TList<UT> entityCollection) 
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			
            try
            {
	            tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
	            // Copies the items into a List of EntityBase, because the sync service takes that
	            // type rather than a TList of UT.
	            var synchronizableEntities = new List<EntityBase>();
	            foreach (UT entityElement in entityCollection)
	            {
                   synchronizableEntities.Add(entityElement);
	            }
	            
                // The provider's result is ignored; callers get back the same collection they
                // passed in, whether or not every row was inserted.
                dataProvider.UTProvider.Insert(tm, entityCollection);
                // The whole batch is synced in one call, with the same "Insert" tag used for
                // single entities.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(synchronizableEntities, "Insert");
                this.HandleTransactionCommit(tm, hasTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            // On a swallowed error the input collection is still returned, so a returned
            // collection does not prove that anything was written.
            return entityCollection;			
		}
		
		public override bool Update(UT entity)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
                SqlNetTiersProvider dataProvider;
                tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
                result = dataProvider.UTProvider.Update(tm, entity);
                // Sync is notified with "Update" even when the provider returns false because no
                // row matched.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            return result;			
		}
		
		public virtual TList<UT> Update(TList<UT> entityCollection) 
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			
            try
            {
	            tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
	            var synchronizableEntities = new List<EntityBase>();
	            foreach (UT entityElement in entityCollection)
	            {
                   synchronizableEntities.Add(entityElement);
	            }
	            
                dataProvider.UTProvider.Update(tm, entityCollection);
                // An empty collection still produces one sync call, with an empty list.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(synchronizableEntities, "Update");
                this.HandleTransactionCommit(tm, hasTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return entityCollection;						
		}
			
		/// <summary>
		/// 	Save entity
		/// </summary>
		/// <returns>Returns <see cref="UT"/></returns>
		public override UT Save(UT entity)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
				// Save may insert or update through the provider, but sync is always tagged
				// "Update", even for a row that is new.
				dataProvider.UTProvider.Save(tm, entity);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance passed in is returned, including after a swallowed failure.
			return entity;
		}

		/// <summary>
		/// 	Save entities collection
		/// </summary>
		/// <returns><see cref="TList{UT}"/></returns>
		public virtual TList<UT> Save(TList<UT> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
				var synchronizableEntities = new List<EntityBase>();
				foreach (UT entityElement in entityCollection)
				{
                   synchronizableEntities.Add(entityElement);
				}

                dataProvider.UTProvider.Save(tm, entityCollection);
                // As with single Save, new rows in the batch are reported to sync as "Update".
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(synchronizableEntities, "Update");
				this.HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		public override bool Delete(UT entity)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
				result = dataProvider.UTProvider.Delete(tm, entity);
				// Sync is notified of the delete before the commit; the deleted entity is passed
				// even though its row is gone.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            return result;
			
		}
		
		public virtual TList<UT> Delete(TList<UT> entityCollection) 
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			
            try
            {
	            tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
	            var synchronizableEntities = new List<EntityBase>();
	            foreach (UT entityElement in entityCollection)
	            {
                   synchronizableEntities.Add(entityElement);
	            }
	            
                dataProvider.UTProvider.Delete(tm, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(synchronizableEntities, "Delete");
                this.HandleTransactionCommit(tm, hasTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
            }
            return entityCollection;			
		}

 		public bool Delete(UTKey key)
		{
			// A null key throws NullReferenceException before any transaction is opened.
			return Delete(key.IdUT);
		}

		///<summary>
		/// Deletes a row from the UT table.
		///</summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="_idUT">: The idUT key value of the UT instances to be returned. <br/></param>
		public virtual bool Delete(System.Int64 _idUT)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
				// Unlike the entity overloads, deleting by id sends no sync notification, so a
				// sync target will not see this removal.
				result = dataProvider.UTProvider.Delete(tm, _idUT);
				this.HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		
		#region DeepLoad Methods

		///<summary>
		/// Deep Load By Selecting records from the UT table instances to be returned from the database by using the key, optionally requesting the resultset be deep loaded according to the collections inside the objects.
		///</summary>
		///<returns>A <see cref="UT"/> instance.</returns>
		///<seealso cref="Obvobex.Altrix.Data.DeepLoadType"/>
		///<seealso cref="Obvobex.Altrix.Model.UT"/>
		///<seealso cref="Obvobex.Altrix.Model.UTKey"/>
		public virtual UT DeepLoadByIdUT(System.Int64 _idUT, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes) 
		{
			// These two values are read but never used; the actual load goes through GetByIdUT and
			// DeepLoad, which each set up their own transaction.
			var currentConnection = ConnectionScope.Current;
			bool hasTransaction = currentConnection.HasTransaction;
			var entity = GetByIdUT(_idUT);
			// A missing id returns null and skips the deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		///<summary>
		/// Deep load a <see cref="UT"/> instance within the additional specifications.
		///</summary>
		///<remarks>
		/// This method is a utility method that wraps the methods available from <see cref="SqlNetTiersProvider"/>. <br/>
		/// Since the <see cref="UT"/> instance or collection passed into the DeepLoad method is a transient instance, there
		/// is no recursion involved in this method call. If you want the related entities in the graph deep loaded, set the
		/// deep parameter to true, and specify the type you'd like to be deep loaded in the childTypes.<br/>
		/// It's done this way to ensure that if unknown related entities are deeply loaded, we don't have the burden to free those from memory, 
		/// after they're returned from the DataSource]. If they're entities already in the Garbage-collected graph, 
		/// the Garbage Collector will free them for us.<br/>
		/// DeepLoad with specific types provide some considerable performance gains when working with large areas of entities
		/// that you know are only going to consist of entities of a the specific types, specified when calling the DeepLoad method.
		/// </remarks>
		/// <seealso cref="Obvobex.Altrix.Data.DeepLoadType"/>
		/// <param name="entity">This <see cref="UT"/> instance to deep load.</param>
		public virtual void DeepLoad(UT entity)
		{   
			// With deep false only direct children are loaded, and no child type filter is
			// applied.
			DeepLoad(entity, false,  DeepLoadType.IncludeChildren);
		}

		///<summary>
		 /// Deep load a <see cref="UT"/> instance within the additional specifications.
		 ///</summary>
		 ///<remarks>
		 /// This method is a utility method that wraps the methods available from <see cref="SqlNetTiersProvider"/>. <br/>
		 /// Since the <see cref="UT"/> instance or collection passed into the DeepLoad method is a transient instance, there
		 /// is no recursion involved in this method call. If you want the related entities in the graph deep loaded, set the
		 /// deep parameter to true, and specify the type you'd like to be deep loaded in the childTypes.<br/>
		 /// It's done this way to ensure that if unknown related entities are deeply loaded, we don't have the burden to free those from memory, 
		 /// after they're returned from the DataSource]. If they're entities already in the Garbage-collected graph, 
		 /// the Garbage Collector will free them for us.<br/>
		 /// DeepLoad with specific types provide some considerable performance gains when working with large areas of entities
		 /// that you know are only going to consist of entities of a the specific types, specified when calling the DeepLoad method.
		 /// </remarks>
		 /// <seealso cref="Obvobex.Altrix.Data.DeepLoadType"/>
		 /// <param name="entity">This <see cref="UT"/> instance to deep load.</param>
		 /// <param name="deep">
		 /// If true, all collections, including collections in those children, will be deep
		 /// loaded.
		 /// </param>
		public virtual void DeepLoad(UT entity, bool deep)
		{   
			DeepLoad(entity, deep,  DeepLoadType.IncludeChildren);
		}

		///<summary>
		/// Deep loads child types and propagates the SqlNetTiersProvider.IncludeChildren property to the selected child types, inside of the current context returned.
		///</summary>
		///<remarks>
		/// This method is a utility method that wraps the methods available from <see cref="SqlNetTiersProvider"/>.<br/>
		/// Since the UT instance or collection passed into the DeepLoad method is a transient instance, there
		/// is no recursion involved in this method call. If you want the related entities in the graph deep loaded, set the
		/// deep parameter to true, and specify the type you'd like to be deep loaded in the childTypes.<br/>
		/// It's done this way to ensure that if unknown related entities are deeply loaded, we don't have the burden to free those from memory, 
		/// after they're returned from the DataSource]. If they're entities already in the Garbage-collected graph, 
		/// the Garbage Collector will free them for us.<br/>
		/// DeepLoad with specific types provide some considerable performance gains when working with large areas of entities
		/// that you know are only going to consist of entities of a the specific types, specified when calling the DeepLoad method.
		/// </remarks>
		/// <seealso cref="Obvobex.Altrix.Data.DeepLoadType"/>
		/// <param name="entity">This <see cref="UT"/> instance to deep load.</param>
		/// <param name="deep">
		/// If true, all collections, including collections in those children, will be deep
		/// loaded.
		/// </param>
		/// <param name="deepLoadType">The deep load type.</param>
		/// <param name="childTypes">The child types to propagate to.</param>
		public virtual void DeepLoad(UT entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{   
			TransactionManager tm = null;
			
			SqlNetTiersProvider DataProvider = null;
			try
			{
				// Like the reads, deep loads never commit, and a failure may leave the entity
				// partly filled.
				tm = this.HandleTransactionAndProviderSetup(tm, out DataProvider);

				// childTypes limits which related collections are loaded; an empty array is passed
				// on unchanged.
				DataProvider.UTProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		///<summary>
		/// Deep Load a <see cref="TList{UT}"/> instance within the additional specifications.
		///</summary>
		///<remarks>
		/// This method is a utility method that wraps the methods available from <see cref="SqlNetTiersProvider"/>. <br/>
		/// Since the <see cref="UT"/> instance or collection passed into the DeepLoad method is a transient instance, there
		///  is no recursion involved in this method call. If you want the related entities in the graph deep loaded, set the
		/// deep parameter to true, and specify the type you'd like to be deep loaded in the childTypes.<br/>
		/// It's done this way to ensure that if unknown related entities are deeply loaded, we don't have the burden to free those from memory, 
		/// after they're returned from the DataSource]. If they're entities already in the Garbage-collected graph, 
		/// the Garbage Collector will free them for us.<br/>
		/// DeepLoad with specific types provide some considerable performance gains when working with large areas of entities
		/// that you know are only going to consist of entities of a the specific types, specified when calling the DeepLoad method.
		/// </remarks>
		/// <seealso cref="TList{UT}"/>
		/// <param name="entityCollection">The <see cref="TList{UT}"/> instance to deep load.</param>
		public virtual void DeepLoad(TList<UT> entityCollection) 
		{   
			// Defaults to a shallow load that includes children, the same as the single-entity
			// overload.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}

		///<summary>
		/// Deep Load a <see cref="TList{UT}"/> instance, optionally including the collections of the children.
		///</summary>
		/// <param name="entityCollection">The <see cref="TList{UT}"/> instance to deep load.</param>
		/// <param name="deep">
		/// If true, all collections, including collections in those children, will be deep
		/// loaded.
		/// </param>
		public virtual void DeepLoad(TList<UT> entityCollection, bool deep) 
		{   
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		///<summary>
		/// Deep Load a <see cref="TList{UT}"/> instance within the additional specifications.
		///</summary>
		///<remarks>
		/// This method is a utility method that wraps the methods available from <see cref="SqlNetTiersProvider"/>. <br/>
		/// Since the <see cref="UT"/> instance or collection passed into the DeepLoad method is a transient instance, there
		/// is no recursion involved in this method call. If you want the related entities in the graph deep loaded, set the
		/// deep parameter to true, and specify the type you'd like to be deep loaded in the childTypes.<br/>
		/// It's done this way to ensure that if unknown related entities are deeply loaded, we don't have the burden to free those from memory, 
		/// after they're returned from the DataSource]. If they're entities already in the Garbage-collected graph, 
		/// the Garbage Collector will free them for us.<br/>
		/// DeepLoad with specific types provide some considerable performance gains when working with large areas of entities
		/// that you know are only going to consist of entities of a the specific types, specified when calling the DeepLoad method.
		/// </remarks>
		/// <seealso cref="TList{UT}"/>
		/// <param name="entityCollection">The <see cref="TList{UT}"/> instance to deep load.</param>
		/// <param name="deep">
		/// If true, all collections, including collections in those children, will be deep
		/// loaded.
		/// </param>
        /// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to indicate the Type handling when deep loading.</param>
		/// <param name="childTypes">The child types to propagate to.</param>
        public override void DeepLoad(TList<UT> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{   
			TransactionManager tm = null;
			
			SqlNetTiersProvider DataProvider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out DataProvider);

				DataProvider.UTProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="UT"/> instance.
		/// </summary>
		/// <remarks>
		/// The main difference with the DeepSave methods is that they allow you to specify <b>all</b> related entities for saving through the <see cref="DeepSave"/> method.<br/>
		/// Since there is a certain performance overhead to the DeepSave method, we have chosen to specify the related entities by a longhand approach, as follows:
		/// Example pseudo: DeepSave(UT, new DeepSaveType("AlcanceAuditoriaCollection", typeof(TList{AlcanceAuditoria}), typeof(AlcanceAuditoria)),[Any other DeepSaveType])
		/// </remarks>
		/// <seealso cref="DeepSaveType"/>
		/// <param name="entity">The <see cref="UT"/> instance to deep save.</param>
		public override bool DeepSave(UT entity)
		{
			// Defaults to IncludeChildren with no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Saves the <see cref="UT"/> instance.
		/// </summary>
		/// <remarks>
		/// The main difference with the DeepSave methods is that they allow you to specify <b>all</b> related entities for saving through the <see cref="DeepSave"/> method.<br/>
		/// Since there is a certain performance overhead to the DeepSave method, we have chosen to specify the related entities by a longhand approach, as follows:
		/// Example pseudo: DeepSave(UT, new DeepSaveType("AlcanceAuditoriaCollection", typeof(TList{AlcanceAuditoria}), typeof(AlcanceAuditoria)),[Any other DeepSaveType])
		/// </remarks>
		/// <seealso cref="DeepSaveType"/>
		/// <param name="entity">The <see cref="UT"/> instance to deep save.</param>
		/// <param name="deepSaveType">The deep save type.</param>
		/// <param name="childTypes">The child types to propagate to.</param>
		public override bool DeepSave(UT entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
				// The boolean result comes from the provider; a swallowed exception also returns
				// false.
				result = dataProvider.UTProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// Deep saves commit with no sync notification, unlike Save, Insert, Update and
				// Delete.
				this.HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		
		/// Deep Save UT
		public virtual bool DeepSave(TList<UT> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Saves the <see cref="TList{UT}"/> instance.
		/// </summary>
		/// <remarks>
		/// The main difference with the DeepSave methods is that they allow you to specify <b>all</b> related entities for saving through the <see cref="DeepSave"/> method.<br/>
		/// Since there is a certain performance overhead to the DeepSave method, we have chosen to specify the related entities by a longhand approach, as follows:
		/// Example pseudo: DeepSave(UT, new DeepSaveType("AlcanceAuditoriaCollection", typeof(TList{AlcanceAuditoria}), typeof(AlcanceAuditoria)),[Any other DeepSaveType])
		/// </remarks>
		/// <seealso cref="DeepSaveType"/>
		/// <seealso cref="TList{UT}"/>
		/// <param name="entityCollection">The <see cref="TList{UT}"/> instance to deep save.</param>
		/// <param name="deepSaveType">The deep save type.</param>
		/// <param name="childTypes">The child types to propagate to.</param>
		public override bool DeepSave(TList<UT> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out dataProvider);
				// The whole graph is saved in one transaction, so a failure rolls back every
				// entity in the collection.
				result = dataProvider.UTProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

		#endregion Deep Save Methods
		#endregion

		#endregion
	}
}

using System;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///		This class represent the base service object for <see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> domain logic.
	/// </summary>	
	[DataObjectAttribute(true), CLSCompliant(true)]
	public class GPComposicionMedicadoServiceBase : ServiceBase<Obvobex.Altrix.Model.GPComposicionMedicado, Obvobex.Altrix.Model.GPComposicionMedicadoKey>, IEntityServiceModel
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public GPComposicionMedicadoServiceBase()
		{
		
		}
		#endregion Constructors
		
		// ora usiamo non abbiamo un constructor con tutti i keys.
		public static GPComposicionMedicado CreateGPComposicionMedicado(long _idLineaMedicado, long _idSysArticulo, int _idPrincipioActivo, decimal _concentracionEnMedicado, long? _idGPArticulo)
		{
			GPComposicionMedicado entity = new GPComposicionMedicado();
				entity.IdLineaMedicado = _idLineaMedicado;
				entity.IdSysArticulo = _idSysArticulo;
				entity.IdPrincipioActivo = _idPrincipioActivo;
				entity.ConcentracionEnMedicado = _concentracionEnMedicado;
				entity.IdGPArticulo = _idGPArticulo;
			return entity;
		}

		#region GetByIdSysArticulo

		/// <summary>
		///		Gets rows from the datasource based on the IdSysArticulo index.
		/// </summary>
		/// <param name="_idSysArticulo">idSysArticulo.</param>
		/// <returns>Returns a typed collection of GPComposicionMedicado objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> GetByIdSysArticulo(long _idSysArticulo)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> _tmpList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object. If the exception is swallowed, the method returns null instead of
				// an empty list.
				_tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado>(dataProvider.GPComposicionMedicadoProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));

			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			
			// This is null when the lookup failed and the exception was swallowed. Callers cannot
			// tell that apart from a real result without checking for null.
			return _tmpList;
		}
		#endregion


		#region GetByIdPrincipioActivo

		/// <summary>
		///		Gets rows from the datasource based on the IdPrincipioActivo index.
		/// </summary>
		/// <param name="_idPrincipioActivo"></param>
		/// <returns>Returns a typed collection of GPComposicionMedicado objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> GetByIdPrincipioActivo(int _idPrincipioActivo)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> _tmpList = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				_tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado>(dataProvider.GPComposicionMedicadoProvider.GetByIdPrincipioActivo(transactionManager, _idPrincipioActivo));

			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			
			return _tmpList;
		}
		#endregion


		#region GetByIdLineaMedicado

		/// <summary>
		///		Gets rows from the datasource based on the IdLineaMedicado index.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns A GPComposicionMedicado object</returns>
		public override Obvobex.Altrix.Model.GPComposicionMedicado Get(Obvobex.Altrix.Model.GPComposicionMedicadoKey key)
		{
			return GetByIdLineaMedicado(key.IdLineaMedicado);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IdLineaMedicado index.
		/// </summary>
		/// <param name="_idLineaMedicado"></param>
		/// <returns>Returns a GPComposicionMedicado object.</returns>
		public virtual Obvobex.Altrix.Model.GPComposicionMedicado GetByIdLineaMedicado(long _idLineaMedicado)
		{
			Obvobex.Altrix.Model.GPComposicionMedicado _tmp = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				_tmp = dataProvider.GPComposicionMedicadoProvider.GetByIdLineaMedicado(transactionManager, _idLineaMedicado);

			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			
			return _tmp;
		}
		#endregion

		#region Get
		/// <summary>
		/// 	Provides basic "get" method for entity
		/// </summary>		
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		
		#endregion
		
		#region AddEntity
		/// <summary>
		/// 	Provides basic "add" method for entity
		/// </summary>		
		public virtual object Add()
		{
			return AppService.Create<GPComposicionMedicado>(); 			
		}

		/// <summary>
		/// 	Provides basic "save" method for entity
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((GPComposicionMedicado) entity);		
		}
	
		/// <summary>
		/// 	Provides basic "delete" method for entity
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((GPComposicionMedicado) entity);		
		}
		
		/// <summary>
		/// 	Provides basic "cancel" method for entity
		/// </summary>
		public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// 	Gets a entity by primary key
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;
						
			// This takes only a boxed Int64. A boxed Int32 fails this test and reaches the parse
			// below.
			if (key is Int64)
				return GetByIdLineaMedicado((Int64) key);


			long idTmp;
			if (long.TryParse(key.ToString(), out idTmp))
				return GetByIdLineaMedicado(idTmp);

			return null;
		}
		
		/// <summary>
		/// 	Searches entities by given parameters
		/// </summary>
		/// <param name="whereClause">Where clause</param>
		/// <param name="orderBy">Order by clause</param>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{			
			var filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;
			return Find(filter, orderBy);
		}
		
		/// <summary>
		/// 	Provides service "get entity type" method for entity
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(GPComposicionMedicado);
		}


		#endregion

		#region GetAll

		/// <summary>
		///		Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPComposicionMedicado objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> GetAll()
		{		
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> _tmp = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				_tmp = dataProvider.GPComposicionMedicadoProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			return _tmp;
		}
		#endregion 
		
		#region Find

		/// <summary>
		///		Finds rows from the datasource based on the specified SQL-92 filter parameters.
		///		<remarks>Note: Use SqlFilterParameterCollection for parameters.</remarks>
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPComposicionMedicado objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> Find(string whereClause)
		{
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado>) Search(whereClause, null);
		}
		
		/// <summary>
		///		Finds rows from the datasource based on the specified SQL-92 filter parameters.
		///		<remarks>Note: Use SqlFilterParameterCollection for parameters.</remarks>
		/// </summary>
		/// <param name="parameters">The <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/> object used for select parameter values.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPComposicionMedicado objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///		Finds rows from the datasource based on the specified SQL-92 filter parameters and sorted by the specified sort expression.
		///		<remarks>Note: Use SqlFilterParameter collection for parameters.</remarks>
		/// </summary>
		/// <param name="parameters">The <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/> object used for parameter values.</param>
		/// <param name="orderBy">The sort expression sql format.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPComposicionMedicado objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> _tmp = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// Read operations use the setup overload that reports no transaction flag. They
				// never commit, and they roll back only on failure.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				_tmp = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado>) dataProvider.GPComposicionMedicadoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			
			return _tmp;
		}
		#endregion

		#region Insert

		/// <summary>
		///    Insert a Obvobex.Altrix.Model.GPComposicionMedicado object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPComposicionMedicado object to insert.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(Obvobex.Altrix.Model.GPComposicionMedicado entity)
		{
			bool returnResult = false;
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider dataProvider;

				// isConnectionTransacted is passed on to HandleTransactionCommit, which decides,
				// based on it, whether this call owns the commit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);

				returnResult = dataProvider.GPComposicionMedicadoProvider.Insert(transactionManager, entity);
				// If no ISyncService is registered, the null-conditional call skips notification
				// and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			return returnResult;
		}

		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.GPComposicionMedicado object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<GPComposicionMedicado>"/> collection object to insert.</param>		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> entityCollection)
		{		
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataProvider;

				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);

				// The list is built before the provider call, so Sync receives the entities the
				// collection held on entry.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				{
					entities.Add(ent);
				}
				dataProvider.GPComposicionMedicadoProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Update

		/// <summary>
		///    Saves a GPComposicionMedicado object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPComposicionMedicado object to save.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Update(Obvobex.Altrix.Model.GPComposicionMedicado entity)
		{
			bool returnResult = false;
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;	

			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);
				
				returnResult = dataProvider.GPComposicionMedicadoProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			return returnResult;
		}
		
		/// <summary>
		///    Saves a Obvobex.Altrix.Model.GPComposicionMedicado object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<GPComposicionMedicado>"/> collection object to update.</param>		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> entityCollection)
		{	
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);
				
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				{
					entities.Add(ent);
				}
				dataProvider.GPComposicionMedicadoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Save

		/// <summary>
		///		Saves the Obvobex.Altrix.Model.GPComposicionMedicado without any preprocessing.		
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> instance.</param>
		/// <returns></returns>
		/// <remarks>Use this method instead of <see cref="Update(Obvobex.Altrix.Model.GPComposicionMedicado entity)"/> when you want to bypass validation.</remarks>
		public override Obvobex.Altrix.Model.GPComposicionMedicado Save(Obvobex.Altrix.Model.GPComposicionMedicado entity)
		{					
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;			
	
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);
				
				dataProvider.GPComposicionMedicadoProvider.Save(transactionManager, entity);
				// Sync runs after the provider write but before the commit. If Sync throws, the
				// catch block rolls back the write it was notified about.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			
			// Returns the same instance that was passed in, carrying any values the provider set
			// during the save.
			return entity;
		}

		/// <summary>
		///		Saves a Obvobex.Altrix.Model.GPComposicionMedicado object.		
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList<Obvobex.Altrix.Model.GPComposicionMedicado>"/> collection object to save.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> entityCollection)
		{
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);
				
				// The entities are copied into a list of EntityBase because that is the type Sync
				// takes. The copy is made before the provider call, so Sync receives the members
				// the collection had when the method was entered.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				{
					entities.Add(ent);
				}
				dataProvider.GPComposicionMedicadoProvider.Save(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			return entityCollection;
		}
		#endregion

		#region Delete
		
		#region Delete Methods

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.GPComposicionMedicado object.
		///	<remarks> Delete based on the unique index.</remarks>
		/// </summary>
		/// <param name="entity">GPComposicionMedicado object to delete.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Delete(Obvobex.Altrix.Model.GPComposicionMedicado entity)
		{				
			bool returnResult = false;
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);
				
				returnResult = dataProvider.GPComposicionMedicadoProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			return returnResult;
		}
				
		/// <summary>
		///	Deletes a List of Obvobex.Altrix.Model.GPComposicionMedicado object.
		///	<remarks> Delete based on the unique index.</remarks>
		/// </summary>
		/// <param name="entityCollection">List of Obvobex.Altrix.Model.GPComposicionMedicado object to delete.</param>
		/// <returns>True if operation is successful.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> entityCollection)
		{				
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);

				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				{
					entities.Add(ent);
				}
				dataProvider.GPComposicionMedicadoProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			return entityCollection;
		}

		/// <summary>
		///		Deletes a Obvobex.Altrix.Model.GPComposicionMedicado object from persistent storage.
		///		<remarks>Delete based on the unique index.</remarks>
		/// </summary>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.GPComposicionMedicadoKey"/> object to delete.</param>
		/// <returns>True if operation is successful.</returns>
		public bool Delete(Obvobex.Altrix.Model.GPComposicionMedicadoKey key)
		{
			return Delete(key.IdLineaMedicado);
		}

		/// <summary>
		///		Deletes a Obvobex.Altrix.Model.GPComposicionMedicado object from persistent storage.
		///	<remarks>Delete based on the unique index.</remarks>
		///	</summary>
		///	<returns>True if operation is successful.</returns>
		public virtual bool Delete(long _idLineaMedicado)
		{
			bool returnResult = false;
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);
				
				// Returns the provider result, which reports whether a row matched the given id.
				returnResult = dataProvider.GPComposicionMedicadoProvider.Delete(transactionManager, _idLineaMedicado);

				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			return returnResult;
		}
				
		#endregion
				
		#endregion

		#region DeepLoad

		#region DeepLoadByIdLineaMedicado
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// 	property collections only N-Levels deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="GPComposicionMedicado"/> objects references and collections can register to listen to the deepLoad event.
		/// 	Use DataRepository.GPComposicionMedicadoProvider.DeepLoad method if you do not want to listen to the DeepLoad event.
		/// </remarks>
		/// <param name="_idLineaMedicado"></param>
		/// <param name="deep">Boolean. <c>True</c> to recursively save child composite types otherwise <c>False</c>.</param>
		/// <param name="deepLoadType">Type of deep load method we would like to perform.</param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of Types that defines the child hierarchies that should be loaded/saved.
		/// 	<para>Pass in only the parent type if you want to recursively save all child composite types otherwise <c>null</c>.</para>
		/// </param>
		/// <returns><see cref="Obvobex.Altrix.Model.GPComposicionMedicadoKey"/> instance that was added/updated.</returns>
		public virtual Obvobex.Altrix.Model.GPComposicionMedicado DeepLoadByIdLineaMedicado(long _idLineaMedicado, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isConnectionTransacted = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.GPComposicionMedicado entity = GetByIdLineaMedicado(_idLineaMedicado);
			
			if (entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);

            return entity;
		}
				
		#endregion
		
		#region DeepLoad By Collection Methods
	
		#region DeepLoad
		/// <summary>
		///     Deep Loads the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// 	<see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> objects references and collections can register to listen to the deepLoad event.
		/// 	Use DataRepository.GPComposicionMedicadoProvider.DeepLoad method if you do not want to listen to the DeepLoad event.
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.GPComposicionMedicado object to Deep Load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPComposicionMedicado entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///     Deep Loads the <see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> object with criteria based of the child types
		///     property collections only N-Levels deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> objects references and collections can register to listen to the deepLoad event.
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.GPComposicionMedicado object to Deep Load.</param>
		/// <param name="deep">Boolean. <c>True</c> to recursively save child composite types otherwise <c>False</c>.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPComposicionMedicado entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///     Deep Loads the <see cref="IEntity"/> object with criteria based of the child types
		///     property collections only N-Levels deep based on the <see cref="DeepLoadType"/>.
		/// 	<para>Recursively saves child composite types.</para>
		/// </summary>
		/// <remarks>
		/// 	<see cref="GPComposicionMedicado"/> objects references and collections can register to listen to the deepLoad event.
		/// 	Use DataRepository.GPComposicionMedicadoProvider.DeepLoad method if you do not want to listen to the DeepLoad event.
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.GPComposicionMedicado object to Deep Load.</param>
		/// <param name="deep">Boolean. <c>True</c> to recursively save child composite types otherwise <c>False</c>.</param>
		/// <param name="deepLoadType">Type of deep load method we would like to perform.</param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of Types that defines the child hierarchies that should be loaded/saved.
		/// 	<para>Pass in only the parent type if you want to recursively save all child composite types otherwise <c>null</c>.</para>
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPComposicionMedicado entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				dataProvider.GPComposicionMedicadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
		}
		
		/// <summary>
		///     Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// 	property collections only N-Levels deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> objects references and collections can register to listen to the deepLoad event.
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.GPComposicionMedicado collection to Deep Load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> entityCollection)
		{
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		///     Deep Loads the <see cref="IEntity"/> object with criteria based of the child types
		///     property collections only N-Levels deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> objects references and collections can register to listen to the deepLoad event.
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.GPComposicionMedicado collection to Deep Load.</param>
		/// <param name="deep">Boolean. <c>True</c> to recursively save child composite types otherwise <c>False</c>.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///     Deep Loads the <see cref="IEntity"/> object with criteria based of the child types
		///     property collections only N-Levels deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	<see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> objects references and collections can register to listen to the deepLoad event.
		/// 	Use DataRepository.GPComposicionMedicadoProvider.DeepLoad method if you do not want to listen to the DeepLoad event.
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.GPComposicionMedicado collection to Deep Load.</param>
		/// <param name="deep">Boolean. <c>True</c> to recursively save child composite types otherwise <c>False</c>.</param>
		/// <param name="deepLoadType">Type of deep load method we would like to perform.</param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of Types that defines the child hierarchies that should be loaded/saved.
		/// 	<para>Pass in only the parent type if you want to recursively save all child composite types otherwise <c>null</c>.</para>
		/// </param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				dataProvider.GPComposicionMedicadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
		}
		#endregion

		#region DeepSave
		
		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.GPComposicionMedicado object with criteria based of the child 
		///		types, recursing the entire hierarchy.
		/// </summary>
		/// <remarks>
		/// 	Use TransactionManager.BeginTransaction() and TransactionManager.CommitTransaction() methods to make this transacted
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.GPComposicionMedicado object to Deep Save.</param>
		/// <returns>Success</returns>
		/// <exception cref="NetTiersException"/>
		public override bool DeepSave(Obvobex.Altrix.Model.GPComposicionMedicado entity)
		{
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.GPComposicionMedicado object with criteria based of the child 
		///		types, recursing the entire hierarchy
		/// </summary>
		/// <remarks>
		/// 	Use TransactionManager.BeginTransaction() and TransactionManager.CommitTransaction() methods to make this transacted
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.GPComposicionMedicado object to Deep Save.</param>
		/// <param name="deepSaveType">Type of deep load method we would like to perform.</param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of Types that defines the child hierarchies that should be loaded/saved.
		/// 	<para>Pass in only the parent type if you want to recursively save all child composite types otherwise <c>null</c>.</para>
		/// </param>
		/// <returns>Success</returns>
		/// <exception cref="NetTiersException"/>
		public override bool DeepSave(Obvobex.Altrix.Model.GPComposicionMedicado entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool returnResult = false;
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
	
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);
				// The result is false if the provider reports failure, and also when the exception
				// is swallowed.
				returnResult = dataProvider.GPComposicionMedicadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> object with criteria based of the child type
		///		property name, only N-Levels deep based on the <see cref="DeepSaveType"/>.
		/// 	<para>Child objects to be deep saved must be references exposed as a public property on the entity and of <see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> type</para>      
		/// 	<example>Dinner entity has GetGPComposicionMedicadoCollectionProperty. This is an <see cref="Obvobex.Altrix.Model.GPComposicionMedicado"/> collection.</example>
		/// </summary>
		/// <remarks>
		/// 	Use TransactionManager.BeginTransaction() and TransactionManager.CommitTransaction() methods to make this transacted
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.GPComposicionMedicado collection to Deep Save.</param>
		/// <returns>Success</returns>
		/// <exception cref="NetTiersException"/>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	A generic deep save method
		/// </summary>
		/// <exception cref="Exception"></exception>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool isConnectionTransacted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionTransacted, out dataProvider);
				returnResult = dataProvider.GPComposicionMedicadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isConnectionTransacted);
			}
			catch (Exception _ex)
			{
				this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
			}
			
			return returnResult;
		}
		
		#endregion

		#endregion

		#endregion

	} // end class
} // end namespace

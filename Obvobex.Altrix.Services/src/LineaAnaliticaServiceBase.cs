using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type representing the LineaAnalitica table/view that accesses and manipulates data through its related type. 
	/// Service encapsulates all of the functionality used for binding to controls.
	///</summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class LineaAnaliticaServiceBase : Obvobex.Altrix.Services.ServiceBase<Obvobex.Altrix.Model.LineaAnalitica,Obvobex.Altrix.Model.LineaAnaliticaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{            
		/// <summary>
		/// The constructor.
		/// </summary>
		public LineaAnaliticaServiceBase()
		{
		}
        /// <summary>
		/// Creates an instance of Obvobex.Altrix.Model.LineaAnalitica and assigns it 
		/// the param values provided.
		/// </summary>
		/// <remarks>
		/// Not inserted into DataRepository
		/// </remarks>
		/// <param name="_idLineaAnalitica"></param>
		/// <param name="_idAnalitica"></param>
		/// <param name="_fechaMedicion"></param>
		/// <param name="_idUsuario"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_idParametroCC"></param>
		/// <param name="_valorPropiedad"></param>
		/// <param name="_bloqueado"></param>
		/// <returns></returns>
		public static Model.LineaAnalitica CreateLineaAnalitica(long _idLineaAnalitica, long _idAnalitica, System.DateTime _fechaMedicion, string _idUsuario, string _observaciones, string _idUnidadBase, string _idParametroCC, string _valorPropiedad, bool _bloqueado)
		{
			Model.LineaAnalitica entity = new Model.LineaAnalitica();
			entity.IdLineaAnalitica = _idLineaAnalitica;
			entity.IdAnalitica = _idAnalitica;
			entity.FechaMedicion = _fechaMedicion;
			entity.IdUsuario = _idUsuario;
			entity.Observaciones = _observaciones;
			entity.IdUnidadBase = _idUnidadBase;
			entity.IdParametroCC = _idParametroCC;
			entity.ValorPropiedad = _valorPropiedad;
			entity.Bloqueado = _bloqueado;
			return entity;
		}
        /// <summary>
		///	Gets rows from the datasource based on the IdParametroCC key.
		/// </summary>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns a collection of Model.LineaAnalitica objects.</returns>
		public virtual Model.TList<Model.LineaAnalitica> GetByIdParametroCC(System.String _idParametroCC)
		{
			Model.TList<Model.LineaAnalitica> _tmp = null;
			Data.TransactionManager _tm = null;
		
			Data.SqlNetTiersProvider provider;
		
			// Handle exception (if required)
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
				// The provider result is copied into a new TList so callers get their own list; if
				// the exception policy swallows an error, null is returned instead.
				_tmp = new Model.TList<Model.LineaAnalitica>(provider.LineaAnaliticaProvider.GetByIdParametroCC(_tm, _idParametroCC));
			}
			catch(Exception exception)
			{
			    // Wrap exception and rethrow 
				HandleTransactionRollback(_tm);
				// HandleException decides from the layer policy whether the original exception is
				// rethrown; when it returns false the method goes on and returns the default
				// value, null here.
				if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;
			}
			
			// return list
			return _tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IdUnidadBase key.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a collection of Model.LineaAnalitica objects.</returns>
		public virtual Model.TList<Model.LineaAnalitica> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			Model.TList<Model.LineaAnalitica> _tmp = null;
			Data.TransactionManager _tm = null;
		
			Data.SqlNetTiersProvider provider;
		
			// Handle exception (if required)
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
				_tmp = new Model.TList<Model.LineaAnalitica>(provider.LineaAnaliticaProvider.GetByIdUnidadBase(_tm, _idUnidadBase));
			}
			catch(Exception exception)
			{
			    // Wrap exception and rethrow 
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;
			}
			
			// return list
			return _tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IdUsuario key.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a collection of Model.LineaAnalitica objects.</returns>
		public virtual Model.TList<Model.LineaAnalitica> GetByIdUsuario(System.String _idUsuario)
		{
			Model.TList<Model.LineaAnalitica> _tmp = null;
			Data.TransactionManager _tm = null;
		
			Data.SqlNetTiersProvider provider;
		
			// Handle exception (if required)
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
				_tmp = new Model.TList<Model.LineaAnalitica>(provider.LineaAnaliticaProvider.GetByIdUsuario(_tm, _idUsuario));
			}
			catch(Exception exception)
			{
			    // Wrap exception and rethrow 
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;
			}
			
			// return list
			return _tmp;
		}
		
		///<summary>
		/// Returns the SingleEntity for the LineaAnalitica associated with the specified PK.
		///</summary>
		/// <remarks> 
		/// FOREIGN KEY CONSTRAINTS MAY ADD TO PERFORMANCE OVERHEAD OF THIS CALL. IN CASES WHERE PERFORMANCE
		/// IS AN ISSUE, CONSIDER USING THE GETBYIDLINEAANALITICA OVERLOADED METHOD. 
		/// </remarks>
		/// <param name="key"> Primary Key </param>
		public override Model.LineaAnalitica Get(Model.LineaAnaliticaKey key)
		{
			// Only the IdLineaAnalitica part of the key is used, so a null key throws before
			// reaching the data layer.
			return GetByIdLineaAnalitica(key.IdLineaAnalitica);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IdAnalitica key.
		/// </summary>
		/// <remarks>
		///		Exceptions thrown are encapsulated in a more user friendly exception,
		///		unless the exceptionPolicy has been changed.
		/// </remarks>
		/// <param name="_idAnalitica"></param>
		/// <returns>Returns a collection of Model.LineaAnalitica objects.</returns>
		public virtual Model.TList<Model.LineaAnalitica> GetByIdAnalitica(long _idAnalitica)
		{
			Model.TList<Model.LineaAnalitica> _tmp =null;
			Data.TransactionManager _tm = null;
		
			Data.SqlNetTiersProvider provider;
			
			// Handle exception (if required)
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
				// Unlike the other foreign-key lookups, the provider list is returned as is and
				// not wrapped in a new TList.
				_tmp = provider.LineaAnaliticaProvider.GetByIdAnalitica(_tm, _idAnalitica);
			}
			catch(Exception exception)
			{
			    // Wrap exception and rethrow 
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;
			}
			
			// return list
			return _tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IdLineaAnalitica key.
		/// </summary>
		/// <remarks>
		///		Exceptions thrown are encapsulated in a more user friendly exception,
		///		unless the exceptionPolicy has been changed.
		/// </remarks>
		/// <param name="_idLineaAnalitica"></param>
		/// <returns>Returns a Model.LineaAnalitica object.</returns>
		public virtual Model.LineaAnalitica GetByIdLineaAnalitica(long _idLineaAnalitica)
		{
			Model.LineaAnalitica _tmp =null;
			Data.TransactionManager _tm = null;
		
			Data.SqlNetTiersProvider provider;
			
			// Handle exception (if required)
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out provider);
				// An id with no row gives null, not an exception.
				_tmp = provider.LineaAnaliticaProvider.GetByIdLineaAnalitica(_tm, _idLineaAnalitica);
			}
			catch(Exception exception)
			{
			    // Wrap exception and rethrow 
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;
			}
			
			return _tmp;
		}

		#region System.Collections.IList
		/// <summary>
		/// IList members let data-bound controls list, create, save, delete and look up rows
		/// without knowing the entity type.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		public virtual object Add()
		{
			// The new instance comes from the application service factory and is not stored until
			// SaveEntity is called.
			return AppService.Create<Model.LineaAnalitica>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a LineaAnalitica.
			Save((Model.LineaAnalitica)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((Model.LineaAnalitica)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
  			// A null key yields null rather than an exception, so data-bound callers can probe
  			// with an empty selection and simply get no entity back.
  			if (key == null)
				return null;

			// A boxed Int64 is used directly; any other key type falls through to the text parse
			// below, so an int, a decimal or a string such as "42" all reach the same lookup.
			if(key is System.Int64)
				return GetByIdLineaAnalitica((System.Int64)key);

			// Keys whose text does not parse as a 64-bit integer, including values outside the
			// Int64 range or with a fractional part such as "4.5", return null instead of
			// throwing.
			System.Int64 _long;
		  	// The parse uses the current culture's default integer rules, so surrounding
		  	// whitespace and a leading sign are accepted, while group separators like "1,000" are
		  	// not.
		  	if(System.Int64.TryParse(key.ToString(), out _long))
				return GetByIdLineaAnalitica(_long);
				
		  	return null;
		}

        public IList Search(string whereClause, string orderBy)
        {
			// The whereClause text is passed as the raw filter expression and interpreted by the
			// provider's filter syntax.
			Data.SqlFilterParameterCollection typedParameters = new Data.SqlFilterParameterCollection();
			typedParameters.FilterExpression = whereClause;
            return Find(typedParameters, orderBy);
        }

		public System.Type GetEntityType()
		{
			return typeof(Model.LineaAnalitica);
		}
		#endregion
		
    	/// <summary>
		///		Gets All Model.LineaAnalitica objects.
		/// </summary>
		/// <returns>A Model.TList of Model.LineaAnalitica objects.</returns>
        public override Model.TList<Model.LineaAnalitica> GetAll()
        {
			Model.TList<Model.LineaAnalitica> tmp = null;
			Data.TransactionManager tm = null;

			Data.SqlNetTiersProvider provider;
			
			// Handle exception (if required)
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// The cast to the generic base class selects the base GetAll that takes a
				// transaction manager.
				tmp = ((Data.Bases.EntityProviderBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>)provider.LineaAnaliticaProvider).GetAll(tm);
			}
			catch(Exception exception)
			{
    			// Wrap exception and rethrow 
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;
			}
			
			// return list
			return tmp;
        }
		
		#region Find Methods

		/// <summary>
		/// Gets a Model.TList of type Model.LineaAnalitica given a Xml-ised <c>whereClause</c> string (not to be confused with the SQL WHERE Clause)
		/// that defines search conditions.
		/// </summary>
		/// <param name="whereClause">whereClause</param>
		/// <returns>A Model.TList of type Model.LineaAnalitica </returns>
        public virtual Model.TList<Model.LineaAnalitica> Find(string whereClause)
        {
			// With no sort, the provider chooses the row order.
			return (Model.TList<Model.LineaAnalitica>)Search(whereClause, null);
        }

        /// <summary>
        /// Gets a Model.TList of type Model.LineaAnalitica given a list of SQL filter parameters.
        /// </summary>
        /// <param name="parameters">IFilterParameterCollection</param>
        /// <returns>A Model.TList of type Model.LineaAnalitica</returns>
        /// <remarks>The <see cref="Data.IFilterParameterCollection"/> instance is an NetTiers abstraction to provide
        /// a more robust ability to build queries independent of the underlying syntax. The syntax is completly
        /// defined by the data source provider.</remarks>
        public virtual Model.TList<Model.LineaAnalitica> Find(Data.IFilterParameterCollection parameters)
        {
			return Find(parameters, (string)null);
		}

        /// <summary>
        /// Gets a Model.TList of type Model.LineaAnalitica given a list of SQL filter parameters and a sort expression
        /// </summary>
        /// <param name="parameters">IFilterParameterCollection</param>
		/// <param name="orderBy">Sort expression to sort by</param>
        /// <returns>A Model.TList of type Model.LineaAnalitica</returns>
        /// <remarks>
        /// <para>The <see cref="Data.IFilterParameterCollection"/> instance is an NetTiers abstraction to provide
        /// a more robust ability to build queries independent of the underlying syntax. The syntax is completly
        /// defined by the data source provider.</para>
        /// <para>The orderByClause is in the form "&lt;column name&gt; &lt;sort direction&gt;[,&lt;column name&gt; &lt;sort direction&gt;,...]",
        /// where &lt;sort direction&gt; is either "asc" or "desc", which maps directly to the underlying database sort provider.</para>
        /// </remarks>
        public virtual Model.TList<Model.LineaAnalitica> Find(Data.IFilterParameterCollection parameters, string orderBy)
        {
			Data.TransactionManager tm = null;

			Model.TList<Model.LineaAnalitica> tmp = null;

			Data.SqlNetTiersProvider provider;

			// Handle exception (if required)
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// The cast selects the base Find overload taking filter parameters and an order-by
				// string such as "FechaMedicion desc, IdLineaAnalitica asc".
				tmp = ((Data.Bases.EntityProviderBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>)provider.LineaAnaliticaProvider).Find(tm, parameters, orderBy);
			}
			catch(Exception exception)
			{
    			// Wrap exception and rethrow 
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;
			}
			
			// return list
			return tmp;
        }

		#endregion

		#region Insert Methods
		public override bool Insert(Model.LineaAnalitica entity)
		{  
			bool result = false;
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
						
			try
			{
				Data.SqlNetTiersProvider provider;
				// This setup also returns whether the call created the transaction, which controls
				// the commit below.
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
                result = provider.LineaAnaliticaProvider.Insert(tm, entity);

 				// [ Sync ]
               Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

                // Commit happens only when this call created the transaction; when an outer scope
                // owns it, the owner decides, and the insert plus its sync notice stay part of
                // that larger unit of work.
                HandleTransactionCommit(tm, _transactionOwner);							
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);

    			// On rollback, a false return from the policy means this method returns false
    			// instead of throwing.
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;					
			}
					
			return result;	
		}
		
		/// <summary>
		/// 	Insert a collection of Model.LineaAnalitica objects into the datasource using a transaction. 
		/// </summary>
		/// <param name="entityCollection">The Model.TList&lt;LineaAnalitica&gt; instance.</param>
		/// <remarks> 
		///		Insert an entire collection in one transaction.
		///		You can also provide a predefined Data.TransactionManager instance via the overloaded method.
		/// </remarks>
		public virtual Model.TList<Model.LineaAnalitica> Insert(Model.TList<Model.LineaAnalitica> entityCollection) 
		{
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
			
			try
			{
				Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
				
				// The entities are copied into a List of EntityBase because the sync service takes
				// the base type; a TList of the concrete type cannot be passed as that list
				// directly. The copy is made before the provider insert, but it holds the same
				// references, so keys assigned during the insert are visible to the sync call.
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					list.Add(entity);
				
				// The provider inserts the whole collection inside the same transaction, so a
				// failure on any row rolls back all of them.
				provider.LineaAnaliticaProvider.Insert(tm, entityCollection);

 				// [ Sync ]
               Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Insert");

                HandleTransactionCommit(tm, _transactionOwner);							
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;				
			}
			
			// The same collection instance is returned, now carrying whatever the provider set on
			// its entities.
			return entityCollection;
		}
		#endregion 
		
		#region Update Methods
		public override bool Update(Model.LineaAnalitica entity)
		{
			bool result = false;
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
						
			try
			{
				Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
                // The provider result reports whether the row was updated; it is returned as is.
                result = provider.LineaAnaliticaProvider.Update(tm, entity);
                
 				// [ Sync ]
               Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(tm, _transactionOwner);							
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;							
			}
					
			return result;	
          	
		}
		
		/// <summary>
		/// 	Update an existing list of Model.LineaAnalitica objects. 
		/// </summary>
		/// <param name="entityCollection">The Model.TList&lt;LineaAnalitica&gt; instance.</param>
		/// <remarks> 
		///		Update an entire collection in one transaction.
		///		You can also provide a predefined Data.TransactionManager instance via the overloaded method.
		/// </remarks>
		public virtual Model.TList<Model.LineaAnalitica> Update(Model.TList<Model.LineaAnalitica> entityCollection) 
		{
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
			
			try
			{
				Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
				
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					list.Add(entity);
	
				provider.LineaAnaliticaProvider.Update(tm, entityCollection);
				
 				// [ Sync ]
               Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");

              	HandleTransactionCommit(tm, _transactionOwner);							
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;			
			}
			
			return entityCollection;
        }
   		#endregion  		
		
		#region Save Methods
		public override Model.LineaAnalitica Save(Model.LineaAnalitica entity)
		{
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
							
			try
			{
				Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
				// The provider decides from each entity's state whether to insert, update or
				// delete it.
				provider.LineaAnaliticaProvider.Save(tm, entity);

 				// [ Sync ]
               Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(tm, _transactionOwner);							
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;							
			}
					
			// The same instance is returned so callers can chain on it after save.
			return entity;          	
		}
		
		/// <summary>
		/// 	Save an existing list of Model.LineaAnalitica objects. 
		/// </summary>
		/// <param name="entityCollection">The Model.TList&lt;LineaAnalitica&gt; instance.</param>
		/// <remarks> 
		///		Save an entire collection in one transaction.
		///		You can also provide a predefined Data.TransactionManager instance via the overloaded method.
		/// </remarks>
		public virtual Model.TList<Model.LineaAnalitica> Save(Model.TList<Model.LineaAnalitica> entityCollection) 
		{
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
			
			try
			{
				Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
				
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					list.Add(entity);
	
				// Each entity is saved according to its own state, all within one transaction.
				provider.LineaAnaliticaProvider.Save(tm, entityCollection);
			
 				// [ Sync ]
               Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");

                HandleTransactionCommit(tm, _transactionOwner);							
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;			
			}
			
			return entityCollection;
		}
  		#endregion
  		
		#region Delete Methods
		
		/// <summary>
		/// 	Delete a Model.LineaAnalitica object from the datasource. 
		/// </summary>
		/// <param name="entity">The Model.LineaAnalitica object to delete.</param>
		
		/// <remarks>
		///		You can also provide a predefined Data.TransactionManager object to handle the transaction.
		///	</remarks>
		public override bool Delete(Model.LineaAnalitica entity)
		{
			bool result = false;
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
						
			try
			{
				Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
				// The result is false when the provider deletes no row.
				result = provider.LineaAnaliticaProvider.Delete(tm, entity);

 				// [ Sync ]
               Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(tm, _transactionOwner);					
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);

    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;							
			}
					
			return result;			          
		}
		
		
		/// <summary>
		/// 	Delete a Model.TList of Model.LineaAnalitica objects from the datasource using a transaction. 
		/// </summary>
		/// <param name="entityCollection">Model.TList&lt;LineaAnalitica&gt; object.</param>
		/// <remarks> 
		///		Delete an entire collection in one transaction.
		///		You can also provide a predefined Data.TransactionManager object via the overloaded method.
		/// </remarks> 
		public virtual Model.TList<Model.LineaAnalitica> Delete(Model.TList<Model.LineaAnalitica> entityCollection) 
		{
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
			
			try
			{
				Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
				
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					list.Add(entity);
	
				// All rows are deleted in one transaction; any failure restores them all.
				provider.LineaAnaliticaProvider.Delete(tm, entityCollection);
				
 				// [ Sync ]
               Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Delete");

                HandleTransactionCommit(tm, _transactionOwner);							
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;			
			}
			
			return entityCollection;
        }
        /// <summary>
		/// 	Deletes a Model.LineaAnalitica object from the datasource given the PK. 
		/// </summary>
		/// <param name="key">The Model.Key object to delete.</param>
		public bool Delete(Model.LineaAnaliticaKey key)
		{
			// The key object is reduced to its single Int64 column; a null key throws here before
			// any transaction is started.
			return Delete(key.IdLineaAnalitica);
		}
		
		/// <summary>
		/// 	Deletes a Model.LineaAnalitica object from the datasource given the PK. 
		/// </summary>
		/// <param name="_idLineaAnalitica"></param>
		/// <remarks>
		///		You can also provide a predefined Data.TransactionManager object to handle the transaction.
		///	</remarks>
        public virtual bool Delete(long _idLineaAnalitica)
        {
            bool result = false;
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
						
			try
			{
				Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
				// This overload works on the key alone, so no entity instance is available to pass
				// to the sync service.
				result = provider.LineaAnaliticaProvider.Delete(tm, _idLineaAnalitica);
                HandleTransactionCommit(tm, _transactionOwner);							
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);

    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;     		
			}
					
			return result;			          
        }
		#endregion 			
			
		#region DeepLoad

		#region GetByIdAnalitica

/// <summary>
		/// 	Gets a Model.TList of Model.LineaAnalitica objects related to a Model.LineaAnalitica 
		/// <remarks>
		/// 	Retrieves a <see cref="Model.TList{Model.LineaAnalitica}"/> from the datasource using a SELECT query with an INNER JOIN clause on the foreign keys referenced by fields in the where clause.
		/// </remarks>
		/// </summary>
		/// <param name="_idAnalitica">Table Foreign Key Field</param>
		/// <param name="deep">A boolean variable indicating whether to deep load property or not</param>
		/// <param name="childTypes">The property types to exclude on load</param>
		/// <param name="deepLoadType">Method used to load property items.</param>		
		public virtual Model.TList<Model.LineaAnalitica> DeepLoadByIdAnalitica(long _idAnalitica, bool deep, Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    // The current connection scope is read before the lookup; GetByIdAnalitica and
		    // DeepLoad each set up or join a transaction on their own.
		    bool transactionRequired = !ConnectionScope.Current.HasTransaction;
		    
			Model.TList<Model.LineaAnalitica> tmp = GetByIdAnalitica(_idAnalitica);
			
            // The lookup returns null only when its error was swallowed by the exception policy;
            // an analysis with no lines gives an empty list, which DeepLoad accepts.
            if (tmp != null)
            {
                DeepLoad(tmp, deep, deepLoadType, childTypes);
            }
                
			return tmp;
		}
			
		#endregion
		
		#region GetByIdLineaAnalitica

		/// <summary>
		/// 	Gets Model.LineaAnalitica object from the DataSource by IdLineaAnalitica as the clustered index.        
		/// <remarks>
		/// 	Retrieves a <see cref="Model.LineaAnalitica"/> object from the datasource using a SELECT query with an INNER JOIN clause on the foreign keys referenced by fields in the where clause.  
		/// </remarks>
		/// </summary>
		/// <param name="_idLineaAnalitica">Table PK field.</param>
		/// <param name="deep">A boolean variable indicating whether to deep load property or not</param>
		/// <param name="childTypes">The property types to exclude on load</param>
		/// <param name="deepLoadType">Method used to load property items.</param>
        public virtual Model.LineaAnalitica DeepLoadByIdLineaAnalitica(long _idLineaAnalitica, bool deep, Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
		    bool transactionRequired = !ConnectionScope.Current.HasTransaction;
		    		    
			// The single get runs in its own setup before the deep load runs in another.
			Model.LineaAnalitica entity = GetByIdLineaAnalitica(_idLineaAnalitica);
			// A missing line gives null, and the deep load is skipped so callers can test the
			// result for null as they would after a plain get.
			if(entity !=null )
			{
			    DeepLoad(entity, deep, deepLoadType, childTypes);
			}                

			return entity;			
		}
		#endregion 

		/// <summary>
		/// Deep load the properties collections in <see cref="Model.LineaAnalitica"/> that point to this instance through a Foreign Key.
		/// </summary>
		/// <param name="entity">Model.LineaAnalitica instance</param>
		virtual public void DeepLoad(Model.LineaAnalitica entity)
		{
			    // An empty type array together with IncludeChildren and deep set to false loads
			    // only the direct relations of this entity and does not descend further.
			    DeepLoad(entity, false, Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the properties collections in <see cref="Model.LineaAnalitica"/> that point to this instance through a Foreign Key.
		/// </summary>
		/// <param name="entity">Model.LineaAnalitica instance</param>
		/// <param name="deep">A boolean variable indicating whether to deep load property or not</param>
		/// <remarks>
		/// When this method is called, it is the same as calling the method DeepLoad with the DeepLoad_type parameter for exclusions. 
		/// All properties will be loaded.
		/// </remarks>
		virtual public void DeepLoad(Model.LineaAnalitica entity, bool deep)
		{
			    // Passing deep through lets callers choose whether related entities are loaded
			    // recursively.
			    DeepLoad(entity, deep, Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the properties collections in <see cref="Model.LineaAnalitica"/> that point to this instance through a Foreign Key.
		/// </summary>
		/// <param name="entity">Model.LineaAnalitica instance</param>
		/// <param name="deep">A boolean variable indicating whether to deep load property or not</param>
		/// <param name="childTypes">The property types to exclude on load</param>
		/// <param name="deepLoadType">Indicates the method with which to load property items.</param>
        virtual public void DeepLoad(Model.LineaAnalitica entity, bool deep, Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
  			Data.TransactionManager tm = null;
		
			Data.SqlNetTiersProvider provider;
				
			// Handle exception (if required)
			try
			{
				// Read-only operations use the two-argument setup, which reports no ownership, so
				// they never commit; on failure they still ask for a rollback so an ambient
				// transaction is not left half-used.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				provider.LineaAnaliticaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
			    // Wrap exception and rethrow 
				HandleTransactionRollback(tm);
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;	
			}
        }
        
        /// <summary>
		/// Deep load the properties collections in <see cref="Model.LineaAnalitica"/> that point to this instance through a Foreign Key.
		/// </summary>
        virtual public void DeepLoad(Model.TList<Model.LineaAnalitica> entityCollection)
		{		    
			DeepLoad(entityCollection,  false, Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the properties collections in <see cref="Model.LineaAnalitica"/> that point to this instance through a Foreign Key.
		/// </summary>
		/// <param name="deep">A boolean variable indicating whether to deep load property or not</param>
		/// <remarks>
		/// When this method is called, it is the same as calling the method DeepLoad with the DeepLoadType parameter for exclusions. 
		/// All properties will be loaded.
		/// </remarks>
		virtual public void DeepLoad(Model.TList<Model.LineaAnalitica> entityCollection, bool deep)
		{		    
			DeepLoad(entityCollection, deep, Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
		/// Deep load the properties collections in Model.TList&lt;Model.LineaAnalitica&gt; that point to this instance through a Foreign Key.
		/// </summary>
        /// <param name="deep">A boolean variable indicating whether to deep load property or not</param>
		/// <param name="childTypes">The property types to exclude on load</param>
		/// <param name="deepLoadType">Indicates the method with which to load property items.</param>
		override public void DeepLoad(Model.TList<Model.LineaAnalitica> entityCollection, bool deep, Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
  			Data.TransactionManager tm = null;
		
			Data.SqlNetTiersProvider provider;
				
			// Handle exception (if required)
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// The collection is loaded in place; nothing is returned.
				provider.LineaAnaliticaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
			    // Wrap exception and rethrow 
				HandleTransactionRollback(tm);
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;	
			}
        }
		#endregion
		
		#region DeepSave
		/// <summary>
		/// Deep Save methods.
		/// </summary>
        /// <remarks>
        ///		All muliple entity collections referenced by properties in the Model.LineaAnalitica object or in any of its children will be saved. 
        ///		Generally not as performant as selective collections updates. 
        ///	</remarks>
        /// <param name="entity">The Model.LineaAnalitica Instance</param>
		/// <returns>true if operation successful otherwise, false.</returns>
		override public bool DeepSave(Model.LineaAnalitica entity)
		{
			// With IncludeChildren and an empty type array, all child collections are saved.
			return DeepSave(entity, Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save methods.
		/// </summary>
		/// <param name="entity">Model.LineaAnalitica instance</param>
		/// <param name="deepSaveType">Indicates the method with which to save child collections. Bitwise DeepSaveType enumeration</param>
		/// <param name="childTypes">Types of children to save</param>
		/// <remarks>
        ///		Method allows using bitwise deep save type setting to specify which properties to save using DeepSaveType.IncludeChildren, 
        ///		DeepSaveType.IncludeChildren or DeepSaveType.IncludeChildren.  
        ///	</remarks>
		/// <returns>true if operation successful otherwise, false.</returns>
		override public bool DeepSave(Model.LineaAnalitica entity, Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
			Data.SqlNetTiersProvider provider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
				// Deep saves are not reported to the sync service; only the result of the provider
				// is returned.
				result = provider.LineaAnaliticaProvider.DeepSave(tm, entity, deepSaveType, childTypes);			
				// Parent and children are committed together, or rolled back together on any
				// failure.
				HandleTransactionCommit(tm, _transactionOwner);					
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;					
			}
			
			return result;		
		}

		/// <summary>
		/// Saves all properties that points to this instance.
		/// </summary>
        /// <param name="entityCollection">Model.TList&lt;LineaAnalitica&gt; collection save</param>
		/// <returns>true if operation successful otherwise, false.</returns>
		public virtual bool DeepSave(Model.TList<Model.LineaAnalitica> entityCollection)
		{
			return DeepSave(entityCollection, Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep save all the entities in the specified collection parameter.
		/// </summary>
		/// <param name="entityCollection">Model.TList&lt;LineaAnalitica&gt; collection to save</param>
		/// <param name="deepSaveType">Indicates the method with which to save child collections. Bitwise DeepSaveType enumeration.</param>
		/// <param name="childTypes">Types of children to save</param>
		/// <remarks>
        ///		Method allows using bitwise deep save type setting to specify which properties to save using DeepSaveType.IncludeChildren, 
        ///		DeepSaveType.IncludeChildren or DeepSaveType.IncludeChildren. 
        ///	</remarks>
        /// <returns>true if operation successful otherwise, false.</returns>
        override public bool DeepSave(Model.TList<Model.LineaAnalitica> entityCollection, Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
 			bool result = false;
			bool _transactionOwner = false;
			Data.TransactionManager tm = null;
			Data.SqlNetTiersProvider provider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _transactionOwner, out provider);
				// The whole collection and its children share one transaction, so one failing
				// child undoes every entity in the batch.
				result = provider.LineaAnaliticaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);			
				HandleTransactionCommit(tm, _transactionOwner);					
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				
    			if (DomainUtil.HandleException(exception, ServiceBaseCore<Model.LineaAnalitica, Model.LineaAnaliticaKey>.layerExceptionPolicy))
					throw;					
			}
			
			return result;	
        }
        
		#endregion		
	}
}

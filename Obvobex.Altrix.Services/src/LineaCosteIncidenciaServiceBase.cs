#region Using Directives

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Security.Permissions;

#endregion

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// This class is the service base for the <see cref="LineaCosteIncidencia"/> object.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class LineaCosteIncidenciaServiceBase : ServiceBase<LineaCosteIncidencia, LineaCosteIncidenciaKey>, IEntityServiceModel
	{
        #region Factory methods

		///<summary>
		/// Creates a new <see cref="LineaCosteIncidencia"/> instance and 
		/// initializes its internal properties using the specified parameters.
		///</summary>
		public static LineaCosteIncidencia CreateLineaCosteIncidencia(long _idLineaCosteIncidencia, long _idIncidencia, string _idArticulo, decimal _unidades, string _idUnidadBase, decimal _precioCoste, string _idUnidadPrecio, string _idMoneda, string _descripcion, decimal _importeTotal, long? _idLineaIncidencia, int? _idTipoTratamiento, int? _idTabla, bool _idSysInternal, long? _idSysArticuloEmpresa, string _observacionesImputacion)
		{
			// This only builds an in-memory instance from the arguments. Nothing is persisted and
			// no sync notification is sent.
			LineaCosteIncidencia newInstance = new LineaCosteIncidencia();
			newInstance.IdLineaCosteIncidencia = _idLineaCosteIncidencia;
			newInstance.IdIncidencia = _idIncidencia;
			newInstance.IdArticulo = _idArticulo;
			newInstance.Unidades = _unidades;
			newInstance.IdUnidadBase = _idUnidadBase;
			newInstance.PrecioCoste = _precioCoste;
			newInstance.IdUnidadPrecio = _idUnidadPrecio;
			newInstance.IdMoneda = _idMoneda;
			newInstance.Descripcion = _descripcion;
			newInstance.ImporteTotal = _importeTotal;
			newInstance.IdLineaIncidencia = _idLineaIncidencia;
			newInstance.IdTipoTratamiento = _idTipoTratamiento;
			newInstance.IdTabla = _idTabla;
			newInstance.IdSysInternal = _idSysInternal;
			newInstance.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			newInstance.ObservacionesImputacion = _observacionesImputacion;
			return newInstance;
		}
		#endregion Factory methods
		
		#region Foreign keys and Stored Procedures


        #region GetByIdSysArticuloEmpresa
		/// <summary>
		///	This method wraps the 'LineasCosteIncidencia_GetByIdSysArticuloEmpresa' stored procedure. 
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"> A <c>System.Nullable&lt;System.Int64&gt;</c> instance.</param>
		/// <remarks>
		/// Other overloads of the GetByIdSysArticuloEmpresa method are available as well, including a transaction-aware version.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance.</returns>
		public virtual TList<LineaCosteIncidencia> GetByIdSysArticuloEmpresa(System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read methods obtain the transaction without the local-transaction flag and never
				// commit. They only roll back on error.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				

				// The provider result is wrapped in a new `TList`. If the exception policy
				// swallows an error, the method returns null.
				returnValue = new TList<LineaCosteIncidencia>(provider.LineaCosteIncidenciaProvider.GetByIdSysArticuloEmpresa(transactionManager, _idSysArticuloEmpresa));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		} 
		#endregion
		
		#region GetByIdArticulo
		/// <summary>
		///	This method wraps the 'LineasCosteIncidencia_GetByIdArticulo' stored procedure. 
		/// </summary>
		/// <param name="_idArticulo"> A <c>System.String</c> instance.</param>
		/// <remarks>
		/// Other overloads of the GetByIdArticulo method are available as well, including a transaction-aware version.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance.</returns>
		public virtual TList<LineaCosteIncidencia> GetByIdArticulo(System.String _idArticulo)
		{
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				

				returnValue = new TList<LineaCosteIncidencia>(provider.LineaCosteIncidenciaProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		} 
		#endregion
		
		#region GetByIdLineaIncidencia
		/// <summary>
		///	This method wraps the 'LineasCosteIncidencia_GetByIdLineaIncidencia' stored procedure. 
		/// </summary>
		/// <param name="_idLineaIncidencia"> A <c>System.Nullable&lt;System.Int64&gt;</c> instance.</param>
		/// <remarks>
		/// Other overloads of the GetByIdLineaIncidencia method are available as well, including a transaction-aware version.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance.</returns>
		public virtual TList<LineaCosteIncidencia> GetByIdLineaIncidencia(System.Nullable<System.Int64> _idLineaIncidencia)
		{
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				

				returnValue = new TList<LineaCosteIncidencia>(provider.LineaCosteIncidenciaProvider.GetByIdLineaIncidencia(transactionManager, _idLineaIncidencia));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		} 
		#endregion
		
		#region GetByIdMoneda
		/// <summary>
		///	This method wraps the 'LineasCosteIncidencia_GetByIdMoneda' stored procedure. 
		/// </summary>
		/// <param name="_idMoneda"> A <c>System.String</c> instance.</param>
		/// <remarks>
		/// Other overloads of the GetByIdMoneda method are available as well, including a transaction-aware version.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance.</returns>
		public virtual TList<LineaCosteIncidencia> GetByIdMoneda(System.String _idMoneda)
		{
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				

				returnValue = new TList<LineaCosteIncidencia>(provider.LineaCosteIncidenciaProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		} 
		#endregion
		
		#region GetByIdTabla
		/// <summary>
		///	This method wraps the 'LineasCosteIncidencia_GetByIdTabla' stored procedure. 
		/// </summary>
		/// <param name="_idTabla"> A <c>System.Nullable&lt;System.Int32&gt;</c> instance.</param>
		/// <remarks>
		/// Other overloads of the GetByIdTabla method are available as well, including a transaction-aware version.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance.</returns>
		public virtual TList<LineaCosteIncidencia> GetByIdTabla(System.Nullable<System.Int32> _idTabla)
		{
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				

				returnValue = new TList<LineaCosteIncidencia>(provider.LineaCosteIncidenciaProvider.GetByIdTabla(transactionManager, _idTabla));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		} 
		#endregion
		
		#region GetByIdTipoTratamiento
		/// <summary>
		///	This method wraps the 'LineasCosteIncidencia_GetByIdTipoTratamiento' stored procedure. 
		/// </summary>
		/// <param name="_idTipoTratamiento"> A <c>System.Nullable&lt;System.Int32&gt;</c> instance.</param>
		/// <remarks>
		/// Other overloads of the GetByIdTipoTratamiento method are available as well, including a transaction-aware version.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance.</returns>
		public virtual TList<LineaCosteIncidencia> GetByIdTipoTratamiento(System.Nullable<System.Int32> _idTipoTratamiento)
		{
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				

				returnValue = new TList<LineaCosteIncidencia>(provider.LineaCosteIncidenciaProvider.GetByIdTipoTratamiento(transactionManager, _idTipoTratamiento));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		} 
		#endregion
		
		#region GetByIdUnidadBase
		/// <summary>
		///	This method wraps the 'LineasCosteIncidencia_GetByIdUnidadBase' stored procedure. 
		/// </summary>
		/// <param name="_idUnidadBase"> A <c>System.String</c> instance.</param>
		/// <remarks>
		/// Other overloads of the GetByIdUnidadBase method are available as well, including a transaction-aware version.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance.</returns>
		public virtual TList<LineaCosteIncidencia> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				

				returnValue = new TList<LineaCosteIncidencia>(provider.LineaCosteIncidenciaProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		} 
		#endregion
		
		#region GetByIdUnidadPrecio
		/// <summary>
		///	This method wraps the 'LineasCosteIncidencia_GetByIdUnidadPrecio' stored procedure. 
		/// </summary>
		/// <param name="_idUnidadPrecio"> A <c>System.String</c> instance.</param>
		/// <remarks>
		/// Other overloads of the GetByIdUnidadPrecio method are available as well, including a transaction-aware version.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance.</returns>
		public virtual TList<LineaCosteIncidencia> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				

				returnValue = new TList<LineaCosteIncidencia>(provider.LineaCosteIncidenciaProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		} 
		#endregion
		#endregion Foreign keys and Stored Procedures
		#region Find Methods
		/// <summary>
		/// See <see cref="GetByPrimaryKey(Object key)"/> 
		/// </summary>
		public override LineaCosteIncidencia Get(LineaCosteIncidenciaKey key)
		{
			// `key` must not be null, because its property is read directly and a null key throws.
			return GetByIdLineaCosteIncidencia(key.IdLineaCosteIncidencia);
		}
		
		
		#region GetByIdIncidencia

		/// <summary>
		///		Gets rows from the datasource based on the IX_RelationshipIdIncidencia index.
		///		This method is intended to be used for building search queries using the <see cref="ServicesLayer"/> methods.
		///		Retrieves lines from Model.LineaCosteIncidencia class.
		/// </summary>
		/// <param name="_idIncidencia"></param>
		/// <returns>
		/// 
		/// <see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance.</returns>
			
		public virtual TList<LineaCosteIncidencia> GetByIdIncidencia(long _idIncidencia)
		{
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the foreign-key getters, the provider list is returned as is, without
				// wrapping. On a swallowed error the method returns null.
				returnValue = provider.LineaCosteIncidenciaProvider.GetByIdIncidencia(transactionManager, _idIncidencia);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		
		#endregion
		
		#region GetByIdLineaCosteIncidencia

		/// <summary>
		///		Gets rows from the datasource based on the PK__LineasCosteIncide__6477ECF3 index.
		///		This method is intended to be used for building search queries using the <see cref="ServicesLayer"/> methods.
		///		Retrieves lines from Model.LineaCosteIncidencia class.
		/// </summary>
		/// <param name="_idLineaCosteIncidencia"></param>
		/// <returns>
		/// 
		/// <see cref="LineaCosteIncidencia"/> instance.</returns>
			
		public virtual LineaCosteIncidencia GetByIdLineaCosteIncidencia(long _idLineaCosteIncidencia)
		{
			LineaCosteIncidencia returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row matches the id or when an error is swallowed by policy.
				returnValue = provider.LineaCosteIncidenciaProvider.GetByIdLineaCosteIncidencia(transactionManager, _idLineaCosteIncidencia);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		

		
		#endregion
		#endregion
		
		#region IEntityServiceModel members

		/// <summary>
		/// Gets a list of the objects of type LineaCosteIncidencia
		/// </summary>
		/// <returns></returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Creates a new object of type LineaCosteIncidencia
		/// </summary>
		public virtual Object Add()
		{
			// This only creates an instance through `AppService`. Nothing is written until it is
			// saved.
			return AppService.Create<LineaCosteIncidencia>();
		}

		/// <summary>
		/// Saves the changes to the database of an object of the same type of the entity
		/// </summary>
		/// <param name="entity">A valid instance of type LineaCosteIncidencia</param>
		public void SaveEntity(Object entity)
		{
			// The object must be a `LineaCosteIncidencia`, otherwise the cast throws
			// `InvalidCastException`. The result of `Save` is discarded.
			Save((LineaCosteIncidencia) entity);
		}

		/// <summary>
		/// Removes an instance from the database of an object of the same type of the entity
		/// </summary>
		/// <param name="entity">A valid instance of type LineaCosteIncidencia</param>
		public bool DeleteEntity(Object entity)
		{
			// The object must be a `LineaCosteIncidencia`. Routing through the entity overload
			// means the sync service is notified.
			return Delete((LineaCosteIncidencia)entity);
		}

		/// <summary>
		/// Cancels the editing of the instance and restores its orginal values
		/// </summary>
		/// <param name="entity">A valid instance of type LineaCosteIncidencia</param>
		public virtual void Cancel(Object entity)
		{
			AppService.CancelInstance(entity);
		}
		/// <summary>
		/// Gets the instance of type LineaCosteIncidencia that matches the specified key.
		/// </summary>
		/// <param name="key">The key of the instance to get</param>
		/// <returns>An object of type LineaCosteIncidencia. If no instance is found returns null</returns>
		public object GetByPrimaryKey(Object key)
		{
            // A null key returns null rather than throwing.
            if (key == null)  return null;
            
            // Only a boxed `long` takes the direct path. A boxed `int` such as 42 is not a `long`
            // and falls through to the text parse below.
            if (key is long)
			{
		       return GetByIdLineaCosteIncidencia((long) key);
		    }
            
            long res;
            // Any other key is converted with `ToString` and parsed as `Int64`. For example, "42"
            // or an `int` 42 loads id 42, while "abc" or a value beyond the `Int64` range returns
            // null without querying.
            if (Int64.TryParse(key.ToString(), out res)) {
               return GetByIdLineaCosteIncidencia(res);
            }
			return null;
		}

		/// <summary>
		/// Search the data store for entities matching the where clause provided using an SQL sentence.
		/// </summary>
		/// <param name="whereClause">The SQL where clause.</param>
		/// <param name="orderBy">Order by criteria</param>
		/// <returns>And object implementing the <see cref="IList"/> interface.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
            // The where clause is placed unchanged into the filter expression, so it must already
            // be valid for the provider's `Find`.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
			 return Find(parameters, orderBy);
		}


        /// <summary>
		/// Gets the full type name of the entity.
		/// </summary>
		/// <returns>Returns the type of the entity.</returns>
		public Type GetEntityType()
		{
			return typeof(LineaCosteIncidencia);
		}
		#endregion

        #region Standard Methods

        #region GetAll methods

		///<summary>
		///		Gets All rows from the datasource.
		///		This method is intended to be used for building search queries using the <see cref="ServicesLayer"/> methods.
		///		Retrieves lines from LineaCosteIncidencia class.
		///</summary>
		/// <returns>A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> class.</returns>
        public override TList<LineaCosteIncidencia> GetAll()
		{
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// On a swallowed error, `GetAll` returns null rather than an empty list.
				returnValue = provider.LineaCosteIncidenciaProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

        #endregion
        #region Find methods

		/// <summary>
		/// Find all the instances of LineaCosteIncidencia matching the given query
		/// </summary>
		/// <param name="whereClause">A where query that states the rules that have to be satisfied for the entities to be returned</param>
		/// <returns></returns>
		public virtual TList<LineaCosteIncidencia> Find(string whereClause)
		{
			// The cast holds because `Search` returns the `TList` produced by `Find`. Passing null
			// as `orderBy` leaves the ordering to the provider.
			return (TList<LineaCosteIncidencia>)Search(whereClause, null);
		}
		/// <summary>
		///	Query where queryConditions is the CondutionItem object collection that will be used to build the strong-typed WHERE clause
		/// </summary>
		/// <param name="parameters">A filter of parameters to be associated to the query</param>
		/// <returns>TList of type LineaCosteIncidencia</returns>
		public virtual TList<LineaCosteIncidencia> Find(IFilterParameterCollection parameters)
		{
			// The `(string)` cast picks the `orderBy` overload for the null argument.
			return Find(parameters, (string)null);
		}

        /// <summary>
        /// Gets the @where and @orderBy to use in a query
        /// </summary>
        /// <param name="parameters">A filter of parameters to be associated to the query</param>
        /// <param name="orderBy">Set to string.empty if none is required</param>
        /// <returns>TList of type LineaCosteIncidencia</returns>
		public virtual TList<LineaCosteIncidencia> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaCosteIncidencia> returnValue = null;
			SqlNetTiersProvider provider = null;							
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.LineaCosteIncidenciaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		


    
		#region Insert methods

        ///<summary>
        /// Inserts a LineaCosteIncidencia instance into the database
        ///</summary>
        ///<remarks>
		/// If the current <see cref="LineaCosteIncidencia"/> has an identity key field defined an override of this method should process the entity
		/// as follows.
		///
        /// Using the System.Data.SqlClient.SqlTransaction tran argument, 
        /// execute the command :"SELECT CAST(scope_identity() AS int)"
        /// to get the value of the newly inserted LineaCosteIncidencia Id.
		/// 
		/// This method must mark the current entity as no new or dirty and set the proper values of the concurrency fields if available.
		/// 
		/// This override method transactional and intended to be used from inside the ServicesLayer. For strong-typed transaction support plese see the MyServiceBase. 
		/// </remarks>
		/// <returns>PK Field CAST(scope_identity() AS int) value .</returns>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object. </param>
        /// <param name="entity">A <see cref="LineaCosteIncidencia"/> object to insert. Must not be null. May not be fully loaded.</param>
        public override bool Insert(LineaCosteIncidencia entity)
        {        
			// A single insert runs in one transaction: the provider insert, then the sync
			// notification, then the commit. If either the insert or the sync call throws, the
			// transaction is rolled back.
			bool returnValue = false;		
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
						
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				
                returnValue = provider.LineaCosteIncidenciaProvider.Insert(transactionManager, entity);
				
				// The sync service is optional. When none is registered, the `?.` skips the
				// notification and the insert still commits.
				var syncService = AltrixApp.Services.Get<ISyncService>();
                // The notification goes out before the commit. If the commit then fails and rolls
                // back, the sync service has already been told of an insert that did not persist.
                syncService?.Sync(entity, "Insert");
				
				// The commit only takes effect when this call opened the transaction itself.
				// Inside an outer transaction, the outer owner decides whether the insert is kept.
				HandleTransactionCommit(transactionManager, isLocalTransaction);	
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				// When the exception policy says not to rethrow, the method returns false and the
				// caller sees no exception.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
        }
        
        ///<summary>
        /// Inserts a collection of Obvobex.Altrix.Model.LineaCosteIncidencia instances into the database
        ///</summary> 
		/// <remarks>
		/// Using the System.Data.SqlClient.SqlTransaction tran argument, 
		/// execute the command :"SELECT CAST(scope_identity() AS int)"
		/// to get the value of the newly inserted LineaCosteIncidencia Id.
		///
		/// This override method is transactional and is intended to be used from inside the ServicesLayer. For strong-typed transaction support plese see the MyServiceBase. 
		/// </remarks>
		/// <returns>PK Field CAST(scope_identity() AS int) value .</returns>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object. </param>
        /// <param name="entities">A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> object to insert. Must not be null. May not be fully loaded.</param>
        public virtual TList<LineaCosteIncidencia> Insert(TList<LineaCosteIncidencia> entityCollection)
        {        
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
						
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

			    // The entities are collected into a plain `EntityBase` list before the provider
			    // runs, so the sync call receives exactly the members the collection held on
			    // entry. An empty collection still runs the provider call and sends an empty
			    // notification.
			    List<EntityBase> doNotifications = new List<EntityBase>();
			    foreach (var entity in entityCollection)
			    {
			        doNotifications.Add(entity);
			    }
                 provider.LineaCosteIncidenciaProvider.Insert(transactionManager, entityCollection);
				
			    var syncService = AltrixApp.Services.Get<ISyncService>();
			    // Each batch produces one sync call covering every entity, not one call per
			    // entity.
			    syncService?.Sync(doNotifications, "Insert");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned even when the insert failed and the exception was
			// swallowed by policy. The return value alone does not show success.
			return entityCollection;
        }
					
		#endregion
        
		#region Update methods   
    
        /// <summary>
        /// Updates an existing Obvobex.Altrix.Model.LineaCosteIncidencia instance in the database 
        /// with the identifier idLineaCosteIncidencia
        /// </summary>
        /// <remarks>
        /// After the underlying stored procedure executes assing the new values to the current <see cref="LineaCosteIncidencia"/> instance and reject all the changes to avoid
        /// overlapping updates  
        /// </remarks>
        /// <returns>The number of effected rows should be returned by the called stored procedures. On the other hand true or false values are also
        /// accepted if you correctly specify the <paramref name="out"/> parameters in the procedure declarations.</returns>
        /// <param name="_idLineaCosteIncidencia">Is the identifier of the instance to update. <seealso cref="LineaCosteIncidenciaKey"/></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">A <see cref="LineaCosteIncidencia"/> object is the instance that contains the new values to be persisted. Must not be null!</param>
        public override bool Update(LineaCosteIncidencia entity)
        {        
			// The update follows the same order as the insert: provider update, then sync, then
			// commit. A throw in either step rolls the transaction back.
			bool returnValue = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				
		
                // Call the updated and passed instance of the current LineaCosteIncidencia Entity                
				returnValue = provider.LineaCosteIncidenciaProvider.Update(transactionManager, entity);

				var syncService = AltrixApp.Services.Get<ISyncService>();
                // The notification is sent before the commit, with the same exposure as for insert
                // if the commit fails.
                syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
        }
        /// <summary>
        /// Updates an existing Obvobex.Altrix.Model.LineaCosteIncidencia List of instances in the database 
        /// </summary>
        /// <returns>Result</returns>
        /// <param name="entityCollection">List of the entity Obvobex.Altrix.Model.LineaCosteIncidencia to update.</param>
        public virtual TList<LineaCosteIncidencia> Update(TList<LineaCosteIncidencia> entityCollection)
        {        
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
						
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				
		        // The entities are snapshotted into a list for the batch notification before the
		        // provider update runs.
		        List<EntityBase> doNotifications = new List<EntityBase>();
		        foreach (var entity in entityCollection)
		        {
		            doNotifications.Add(entity);
		        }
                // Call the updated and passed instance of the current LineaCosteIncidencia Entity                
                 provider.LineaCosteIncidenciaProvider.Update(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(doNotifications, "Update");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned whether or not the update succeeded.
			return entityCollection;
        }
		
		#endregion
		
		#region Save methods   
        /// <summary>
        /// Saves the specified Obvobex.Altrix.Model.LineaCosteIncidencia Entity (synchronously)
        /// </summary>
		/// <remarks>
		/// This entity will be saved into the underlying database defining automatically the type of action to execute depending of its state.
		/// If the current entity has a true state value for the IsNew property, the Save method will invoke the Insert method, otherwise it
		/// will call the Update method.
		/// This method is intended to be used from inside the Services Layer and is transactional.
		/// </remarks>
		/// <returns>true if both the main and child data was saved successfully, false otherwise</returns>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object. May not be null.</param>
        /// <param name="entity">The <see cref="LineaCosteIncidencia"/>instance to persist.</param>
        public override LineaCosteIncidencia Save(LineaCosteIncidencia entity)
        {        
			// `Save` lets the provider choose between insert and update from the entity's state.
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				provider.LineaCosteIncidenciaProvider.Save(transactionManager, entity);
                
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The sync service is always told "Update", including when the provider inserted a
				// new entity. Sync consumers must not rely on this label to detect creation.
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isLocalTransaction);		
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The same entity instance is returned. If the save failed and the exception was
			// swallowed, the return value is still the unsaved entity.
			return entity;
        }
        /// <summary>
        /// Saves a List of Obvobex.Altrix.Model.LineaCosteIncidencia Entity (synchronously)
        /// </summary>
        /// <returns>Result</returns>
        /// <param name="entityCollection">List of the entity Obvobex.Altrix.Model.LineaCosteIncidencia to update.</param>
        public virtual TList<LineaCosteIncidencia> Save(TList<LineaCosteIncidencia> entityCollection)
        {        
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
						
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				
		        // The snapshot taken for the notification lists every entity, new or existing. All
		        // of them are reported as "Update".
		        List<EntityBase> doNotifications = new List<EntityBase>();
		        foreach (var entity in entityCollection)
		        {
		            doNotifications.Add(entity);
		        }
				 provider.LineaCosteIncidenciaProvider.Save(transactionManager, entityCollection);
                
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(doNotifications, "Update");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
        }
		
		#endregion

		#region Delete Methods

        /// <summary>
		/// Deletes an existing Obvobex.Altrix.Model.LineaCosteIncidencia object from the database based on its primary key.
		/// </summary>
		/// <param name="_idLineaCosteIncidencia">Is the identifier of the instance to update. <seealso cref="LineaCosteIncidenciaKey"/></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns></returns>
        public override bool Delete(LineaCosteIncidencia entity)
        {        
			// Deleting by entity notifies the sync service with "Delete" before the commit.
			bool returnValue = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				returnValue = provider.LineaCosteIncidenciaProvider.Delete(transactionManager, entity);

				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
        }
 				
		/// <summary>
		/// Deletes a list of type  Obvobex.Altrix.Model.LineaCosteIncidencia 
		/// </summary>
		/// <param name="LineaCosteIncidencia">List of the entity Obvobex.Altrix.Model.LineaCosteIncidencia to update.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        public virtual TList<LineaCosteIncidencia> Delete(TList<LineaCosteIncidencia> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
						
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

			    // The entities are snapshotted before the provider deletes them, so the
			    // notification still holds every removed entity.
			    List<EntityBase> doNotifications = new List<EntityBase>();
			    foreach (var entity in entityCollection)
			    {
			        doNotifications.Add(entity);
			    }
				 provider.LineaCosteIncidenciaProvider.Delete(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(doNotifications, "Delete");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned regardless of the outcome.
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes an existing Obvobex.Altrix.Model.LineaCosteIncidencia object from the database based on its primary key.
		/// </summary>
		/// <param name="_idLineaCosteIncidencia">Is the identifier of the instance to update. <seealso cref="LineaCosteIncidenciaKey"/></param>
		public bool Delete(LineaCosteIncidenciaKey key)
		{
			// Deleting by key goes through the id overload, so it sends no sync notification.
			return Delete(key.IdLineaCosteIncidencia);
		}
		
		/// <summary>
		/// Deletes an existing Obvobex.Altrix.Model.LineaCosteIncidencia object from the database based on its primary key.
		/// </summary>
		/// <param name="_idLineaCosteIncidencia">Is the identifier of the instance to update. <seealso cref="LineaCosteIncidenciaKey"/></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns></returns>
		public virtual bool Delete(long _idLineaCosteIncidencia)
		{
			// Only the entity-based and collection-based deletes call the sync service. This
			// overload deletes by id and commits without any notification.
			bool returnValue = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;		
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				returnValue = provider.LineaCosteIncidenciaProvider.Delete(transactionManager, _idLineaCosteIncidencia);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		#endregion Delete Methods
        #endregion

        #region Custom Methods

        #region GetFullCostesByIdIncidencia
		/// <summary>
		///	This method wraps the 'LineasCosteIncidencia_GetFullCostesByIdIncidencia' stored procedure. 
		/// </summary>
		/// <param name="idIncidencia"> A <c>System.Nullable&lt;System.Int64&gt;</c> instance.</param>
		/// <remarks>
		/// An <see cref="TransactionManager"/> instance is created automatically but the transaction it manages is set as NotSet.
		/// Other overloads of the GetFullCostesByIdIncidencia method are available as well, including a transaction-aware version.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance.</returns>
		public virtual TList<LineaCosteIncidencia> GetFullCostesByIdIncidencia(System.Nullable<System.Int64> idIncidencia)
		{
			bool started = false;
			
			TList<LineaCosteIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				started = ConnectionScope.Current.HasTransaction;
				// This method takes the transaction straight from the current connection scope,
				// honouring `noTranByDefault`, instead of using
				// `HandleTransactionAndProviderSetup`.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// A null `idIncidencia` is passed through to the stored procedure unchanged.
				returnValue = provider.LineaCosteIncidenciaProvider.GetFullCostesByIdIncidencia(transactionManager, idIncidencia);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		} 
		#endregion

            #region Deep Loaded Methods
        
        #region DeepLoadByIdIncidencia methods
        
        /// <summary>
		/// Gets rows from the data source based on the Association_IdIncidencia index.
		/// </summary>
         /// <param name="_idIncidencia"> A <c>System.Nullable&lt;System.Int64&gt;</c> instance.</param>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public virtual TList<LineaCosteIncidencia> DeepLoadByIdIncidencia(long _idIncidencia, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool started = ConnectionScope.Current.HasTransaction;
			// Deep loading only runs when the lookup returned a list. A null result, from a
			// swallowed error, is returned without loading.
			TList<LineaCosteIncidencia> returnValue = GetByIdIncidencia(_idIncidencia);
			if(returnValue != null)
			    DeepLoad(returnValue, deep, deepLoadType, childTypes);
			return returnValue;

		} 
		#endregion
		

		#region DeepLoadByIdLineaCosteIncidencia methods
        
        /// <summary>
		/// Gets a row from the data source based on the PK__LineasCosteIncide__6477ECF3 index.
		/// </summary>
		/// <param name="_idLineaCosteIncidencia"> A <c>long</c> instance.</param>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public virtual LineaCosteIncidencia DeepLoadByIdLineaCosteIncidencia(long _idLineaCosteIncidencia, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool started = ConnectionScope.Current.HasTransaction;
			// A missing row or a swallowed error yields null, and the deep load is skipped.
			LineaCosteIncidencia returnValue = GetByIdLineaCosteIncidencia(_idLineaCosteIncidencia);
			if(returnValue != null)
			    DeepLoad(returnValue, deep, deepLoadType, childTypes);
			return returnValue;

		} 
		#endregion
		
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="LineaCosteIncidencia"/> instance</param>
		/// <param name="deep">Tells us if we should cascade deep</param>
		/// <param name="deepLoadType">Type of system.Type that is enumerated</param>
		/// <param name="childTypes">Child Types</param>
		/// <remarks>
		///		Useful when you need to load a different combination of child objects 
		///		on an already existing and loaded parent object.
		///		
		///		For example, if you have an <see cref="LineaCosteIncidencia"/> object that was previously loaded with or without 
		///		a DeepLoad operation and you want to include a child property that wasn't
		///		previously loaded or be more specific in the filter for the child items.
		/// </remarks>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public virtual void DeepLoad(LineaCosteIncidencia entity)
		{
			// The shallow default loads the directly included children with no type filter: `deep`
			// is false and the type list is empty.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="LineaCosteIncidencia"/> instance</param>
		/// <param name="deep">Tells us if we should cascade deep</param>
		/// <param name="deepLoadType">Type of system.Type that is enumerated</param>
		/// <param name="childTypes">Child Types</param>
		/// <remarks>
		///		Useful when you need to load a different combination of child objects 
		///		on an already existing and loaded parent object.
		///		
		///		For example, if you have an <see cref="LineaCosteIncidencia"/> object that was previously loaded with or without 
		///		a DeepLoad operation and you want to include a child property that wasn't
		///		previously loaded or be more specific in the filter for the child items.
		/// </remarks>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public virtual void DeepLoad(LineaCosteIncidencia entity, bool deep)		
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="LineaCosteIncidencia"/> instance</param>
		/// <param name="deep">Tells us if we should cascade deep</param>
		/// <param name="deepLoadType">Type of system.Type that is enumerated</param>
		/// <param name="childTypes">Child Types</param>
		/// <remarks>
		///		Useful when you need to load a different combination of child objects 
		///		on an already existing and loaded parent object.
		///		
		///		For example, if you have an <see cref="LineaCosteIncidencia"/> object that was previously loaded with or without 
		///		a DeepLoad operation and you want to include a child property that wasn't
		///		previously loaded or be more specific in the filter for the child items.
		/// </remarks>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public virtual void DeepLoad(LineaCosteIncidencia entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

			    // Deep loading opens no local transaction and never commits, since it only reads.
			    provider.LineaCosteIncidenciaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance</param>
		/// <remarks>
		///		Useful when you need to load a different combination of child objects 
		///		on an already existing and loaded parent object.
		///		
		///		For example, if you have an <see cref="LineaCosteIncidencia"/> object that was previously loaded with or without 
		///		a DeepLoad operation and you want to include a child property that wasn't
		///		previously loaded or be more specific in the filter for the child items.
		/// </remarks>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
        public virtual void DeepLoad(TList<LineaCosteIncidencia> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance</param>
		/// <remarks>
		///		Useful when you need to load a different combination of child objects 
		///		on an already existing and loaded parent object.
		///		
		///		For example, if you have an <see cref="LineaCosteIncidencia"/> object that was previously loaded with or without 
		///		a DeepLoad operation and you want to include a child property that wasn't
		///		previously loaded or be more specific in the filter for the child items.
		/// </remarks>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public virtual void DeepLoad(TList<LineaCosteIncidencia> entityCollection, bool deep)		
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance</param>
		/// <remarks>
		///		Useful when you need to load a different combination of child objects 
		///		on an already existing and loaded parent object.
		///		
		///		For example, if you have an <see cref="LineaCosteIncidencia"/> object that was previously loaded with or without 
		///		a DeepLoad operation and you want to include a child property that wasn't
		///		previously loaded or be more specific in the filter for the child items.
		/// </remarks>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public override void DeepLoad(TList<LineaCosteIncidencia> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

			    // The whole collection is deep-loaded in a single provider call under one
			    // transaction manager.
			    provider.LineaCosteIncidenciaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		#endregion
		
		#region DeepSave

		#region DeepSave
		/// <summary>
		/// Deep Save the entire object graph of the LineaCosteIncidencia object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="LineaCosteIncidencia"/> instance</param>
		/// <remarks>
		///		Useful when you need to save all the loaded child property collections or Insert a new
		///		object graph over an existing graph. 
		///		
		///	This method will recursively walk the object graph from the point of the provided parent instance 
		///	and determine if its New or Not to determine if it should save or update the record.
		/// </remarks>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public override bool DeepSave(LineaCosteIncidencia entity)
		{
			// Defaults to including children with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		#endregion		
		#region DeepSaveEx

		/// <summary>
		/// Deep Save the entire object graph of the LineaCosteIncidencia object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="LineaCosteIncidencia"/> instance</param>
		/// <param name="deepSaveType">Type of <see cref="childTypes"/> that is enumerated</param>
		/// <param name="childTypes">Type of <see cref="IEntity"/> that is enumerated</param>
		/// <remarks>
		///		Useful when you need to save all the loaded child property collections or Insert a new
		///		object graph over an existing graph. 
		///		
		///	This method will recursively walk the object graph from the point of the provided parent instance 
		///	and determine if its New or Not to determine if it should save or update the record.
		/// </remarks>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public override bool DeepSave(LineaCosteIncidencia entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Deep saves commit through the provider but never call the sync service, so changes
			// made this way produce no sync notification.
			bool returnValue = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;						
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				returnValue = provider.LineaCosteIncidenciaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// As with the other writes, the commit only applies when this call owns the
				// transaction.
				HandleTransactionCommit(transactionManager, isLocalTransaction);			
			}
			catch(Exception exc)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Returns false both when the provider reports failure and when an exception was
			// swallowed by policy.
			return returnValue;
		}
		#endregion

        #region DeepSave Collection Methods

		/// <summary>
		/// Deep Save the entire object(s) graph with an object collection of LineaCosteIncidencia object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entities"><see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance</param>
		/// <remarks>
		///		Useful when you need to save all the loaded child property collections or Insert a new
		///		object graph over an existing graph. 
		///		
		///	This method will recursively walk the object graph from the point of the provided parent instance 
		///	and determine if its New or Not to determine if it should save or update the record.
		/// </remarks>
		/// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public virtual bool DeepSave(TList<LineaCosteIncidencia> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Save the entire object(s) graph with an object collection of LineaCosteIncidencia object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entities"><see cref="TList&lt;LineaCosteIncidencia&gt;"/> instance</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> that is enumerated</param>
		/// <param name="childTypes"><see cref="childTypes"/> Type of <see cref="Type"/> that is enumerated</param>
		/// <remarks>
		///		Useful when you need to save all the loaded child property collections or Insert a new
		///		object graph over an existing graph. 
		///		
		///	This method will recursively walk the object graph from the point of the provided parent instance 
		///	and determine if its New or Not to determine if it should save or update the record.
		/// </remarks>
        /// <returns>A <see cref="LineaCosteIncidencia"/> object.</returns>
		public override bool DeepSave(TList<LineaCosteIncidencia> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;						
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				// The whole collection graph is saved in one transaction, so a failure on any
				// entity rolls back all of them. No sync notification is sent.
				returnValue = provider.LineaCosteIncidenciaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isLocalTransaction);			
			}
			catch(Exception exc)
			{
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		#endregion
	
		#endregion Custom Methods
	}
} // end namespace

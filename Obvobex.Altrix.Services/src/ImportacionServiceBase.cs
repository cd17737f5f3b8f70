#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// An object representation of the 'Importacion' table. [No description found the database]
	///	This class inherits from the <see cref="ServiceBase{Importacion, ImportacionKey}"/> class.
	/// </summary>
	///	<remarks>
	/// The methods present in this <see cref="ImportacionServiceBase"/> provide wrappers on top of the actual
	/// <see cref="ImportacionServiceBase"/> methods.
	/// This implements the service class for the <see cref="Importacion"/> object found within OBVOBEX.ALTRIX.
	/// </remarks>
	/// <seealso cref="Importacion"/>
	/// <seealso cref="ImportacionKey"/>
	[DataObject]
	[CLSCompliant(true)]
	public class ImportacionServiceBase : ServiceBase<Importacion, ImportacionKey>, IEntityServiceModel
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ImportacionServiceBase"/> class.
		/// </summary>
		public ImportacionServiceBase() : base()
		{
		}
#endregion

		#region Static Methods

		/// <summary>
		/// 	Creates a new <see cref="Importacion"/> instance using the specified arguments.
		/// 	This helper method is a factory for making it easier to create instances of the <see cref="Importacion"/> class.
		/// </summary>	
		public static Importacion CreateImportacion
		(
			string _iMP,
			string _observaciones,
			string _agenteAduana,
			string _nombreBarco,
			DateTime? _fechaBillOfLading,
			string _billOfLading,
			DateTime? _fechaDocumentacion,
			DateTime? _fechaETA,
			long? _idCheckList,
			bool _eTAConfirmada,
			long _idSysImportacion,
			bool _fechaDocumentacionConfirmada,
			DateTime? _fechaDUA,
			bool _fechaDUAConfirmada,
			bool _fechaBillOfLadingConfirmada,
			long? _idRPA
		)
		{
			// Builds the entity in memory only. Nothing is written to the database until it is
			// passed to Insert or Save.
			Importacion item = new Importacion();
			item.IMP = _iMP;
			item.Observaciones = _observaciones;
			item.AgenteAduana = _agenteAduana;
			item.NombreBarco = _nombreBarco;
			item.FechaBillOfLading = _fechaBillOfLading;
			item.BillOfLading = _billOfLading;
			item.FechaDocumentacion = _fechaDocumentacion;
			item.FechaETA = _fechaETA;
			item.IdCheckList = _idCheckList;
			item.ETAConfirmada = _eTAConfirmada;
			item.IdSysImportacion = _idSysImportacion;
			item.FechaDocumentacionConfirmada = _fechaDocumentacionConfirmada;
			item.FechaDUA = _fechaDUA;
			item.FechaDUAConfirmada = _fechaDUAConfirmada;
			item.FechaBillOfLadingConfirmada = _fechaBillOfLadingConfirmada;
			item.IdRPA = _idRPA;
			return item;
		}

		#endregion Static Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Dependencia index.
		/// </summary>
		/// <param name="_idCheckList"></param>
		/// <remarks>
		/// The results are ordered by the primary key.
		/// </remarks>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model.Importacion</c> objects.</returns>
		public virtual TList<Importacion> GetByIdCheckList(System.Nullable<System.Int64> _idCheckList)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			TList<Importacion> returnValue = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider's result is copied into a new TList, so callers get a list separate
				// from the provider's.
				returnValue = new TList<Importacion>(provider.ImportacionProvider.GetByIdCheckList(transactionManager, _idCheckList));

			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// If HandleException returns true, the original exception is rethrown. If it
				// returns false, the error is swallowed and the method returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Importacion_IdRPA index.
		/// </summary>
		/// <param name="_idRPA"></param>
		/// <remarks>
		/// The results are ordered by the primary key.
		/// </remarks>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model.Importacion</c> objects.</returns>
		public virtual TList<Importacion> GetByIdRPA(System.Nullable<System.Int64> _idRPA)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			TList<Importacion> returnValue = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Importacion>(provider.ImportacionProvider.GetByIdRPA(transactionManager, _idRPA));

			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion 

		#region GetByPrimaryKey Methods

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">Entity key (<see cref="ImportacionKey"/> type).</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Importacion"/> class.</returns>
		public override Importacion Get(ImportacionKey key)
		{
			// The key must not be null, because its IdSysImportacion is read with no check.
			return GetByIdSysImportacion(key.IdSysImportacion);
		}
			
		
        #endregion
		
		#region GetByQuery Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the Query_IMP index.
		/// </summary>
        /// <param name="_iMP"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Importacion"/> class.</returns>
		public virtual Importacion GetByIMP(System.String _iMP)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Importacion returnValue = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row has this IMP value, or when the exception policy
				// swallows an error.
				returnValue = provider.ImportacionProvider.GetByIMP(transactionManager, _iMP);

			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the Query_IdSysImportacion index.
		/// </summary>
        /// <param name="_idSysImportacion"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Importacion"/> class.</returns>
		public virtual Importacion GetByIdSysImportacion(System.Int64 _idSysImportacion)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Importacion returnValue = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.ImportacionProvider.GetByIdSysImportacion(transactionManager, _idSysImportacion);

			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion

		#region IEntityServiceModel Members

		///<summary>
        /// Gets all rows from the datasource. 
        ///</summary>
		/// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.Importacion"/> instances.</returns>
        public IList Get()
	    {
            // Exposes GetAll as an untyped IList for callers that only know IEntityServiceModel.
            return this.GetAll();
        }

        public virtual object Add()
        {
            // The new instance comes from the application service, not from CreateImportacion, and
            // it is not persisted here.
            return AppService.Create<Importacion>();
        }

        public void SaveEntity(object entity)
        {
            this.Save((Importacion)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return this.Delete((Importacion)entity);
        }

        public virtual void Cancel(object entity)
        {
            // Hands the instance back to the application service. No database call is made.
            AppService.CancelInstance(entity);
        }
        #endregion IEntityServiceModel Members

        #region IEntityServiceConvert Members
        public object GetByPrimaryKey(object key)
        {
            // A null key gives null instead of throwing.
            if (key == null) return null;
            // A boxed Int64 is used directly, with no string round-trip.
            if (key is Int64) return GetByIdSysImportacion((Int64)key);
            Int64 temp;
            // Any other key type is tried through its text form. For example, the int 42 or the
            // string "42" both look up id 42, while "abc" or "4.2" fail to parse and give null.
            if (Int64.TryParse(key.ToString(), out temp)) return GetByIdSysImportacion(temp);
            return null;
        }

        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection p = new SqlFilterParameterCollection();
            // The where clause is passed through as given, with no checks here. An empty or null
            // clause is left to the provider to interpret.
            p.FilterExpression = whereClause;
            return this.Find(p, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(Importacion);
        }
        #endregion

		#region GetAll / Find Methods

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model.Importacion</c> objects.</returns>
		public override TList<Importacion> GetAll()
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			TList<Importacion> returnValue = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.ImportacionProvider.GetAll(transactionManager);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		/// <summary>
		/// 	Gets rows from the datasource matching the given where clause.
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model.Importacion</c> objects.</returns>
		public virtual TList<Importacion> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find.
			return (TList<Importacion>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets rows from the datasource matching the given filter parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model.Importacion</c> objects.</returns>
		public virtual TList<Importacion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Gets rows from the datasource matching the given filter parameters, in the given order.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model.Importacion</c> objects.</returns>
		public virtual TList<Importacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			TList<Importacion> returnValue = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy leaves the row order to the provider.
				returnValue = provider.ImportacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion

        #region Delete Methods

		/// <summary>
		///	Deletes a row from the database using its primary key.
		/// </summary>
		/// <param name="key"><see cref="ImportacionKey"/> type instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(ImportacionKey key)
		{
			return Delete(key.IdSysImportacion);
		}

		/// <summary>
		///	Deletes a row from the database using its primary key.
		/// </summary>
		/// <param name="_idSysImportacion"></param> 
		/// <remarks>Deletes based on the Query_IdSysImportacion index.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idSysImportacion)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			bool returnValue = false;
			bool isSuccess = false;
			SqlNetTiersProvider provider;
			try
			{
				// The isSuccess flag from setup is passed unchanged to HandleTransactionCommit,
				// which decides whether to commit here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
				// Returns the provider's result; a missing row is not treated as an error here.
				returnValue = provider.ImportacionProvider.Delete(transactionManager, _idSysImportacion);
				// The commit runs only after the provider call succeeds. On an exception the catch
				// rolls back instead.
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
			
		#endregion 

		#region Custom Methods
				
		/// <summary>
		///	This method wrap the 'StockPendienteDespachar' stored procedure. 
		/// </summary>
		/// <param name="idSysAlmacen"> A <c>System.Nullable`1[System.Int32]</c> instance.</param>
		/// <param name="idSysImportacion"> A <c>System.Nullable`1[System.Int64]</c> instance.</param>
		/// <param name="idUnidadBase"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>        
		public virtual System.Data.DataSet GetStockPendienteDespachar(System.Nullable<System.Int32> idSysAlmacen, System.Nullable<System.Int64> idSysImportacion, System.String idUnidadBase)
		{
			bool totalCount = false;
			System.Data.DataSet dataSet = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
                // The HasTransaction value is read into a local but does not affect the rest of
                // the call.
                totalCount = ConnectionScope.Current.HasTransaction;
                // These reports get the transaction from ConnectionScope directly, passing
                // noTranByDefault, instead of going through HandleTransactionAndProviderSetup like
                // the other methods. Nothing here commits.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                // The provider comes from the current connection scope, so it matches the
                // transaction obtained on the line before.
                provider = ConnectionScope.Current.DataProvider;
				// The DataSet's tables and columns are whatever the stored procedure returns. Null
				// arguments are passed through to it.
				dataSet = provider.ImportacionProvider.GetStockPendienteDespachar(transactionManager, idSysAlmacen, idSysImportacion, idUnidadBase);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// Null if the exception policy swallowed an error.
			return dataSet;
		}
			
				
		/// <summary>
		///	This method wrap the 'GetContenedorPendienteDespachar' stored procedure. 
		/// </summary>
		/// <param name="idSysImportacion"> A <c>System.Nullable`1[System.Int64]</c> instance.</param>
		/// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>        
		public virtual System.Data.DataSet GetContenedorPendienteDespachar(System.Nullable<System.Int64> idSysImportacion)
		{
			bool totalCount = false;
			System.Data.DataSet dataSet = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
                totalCount = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                provider = ConnectionScope.Current.DataProvider;
				dataSet = provider.ImportacionProvider.GetContenedorPendienteDespachar(transactionManager, idSysImportacion);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return dataSet;
		}
			
				
		/// <summary>
		///	This method wrap the 'GetPendienteDespachar' stored procedure. 
		/// </summary>
		/// <param name="idSysImportacion"> A <c>System.Nullable`1[System.Int64]</c> instance.</param>
		/// <param name="idSysAlmacen"> A <c>System.Nullable`1[System.Int32]</c> instance.</param>
		/// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>        
		public virtual System.Data.DataSet GetPendienteDespachar(System.Nullable<System.Int64> idSysImportacion, System.Nullable<System.Int32> idSysAlmacen)
		{
			bool totalCount = false;
			System.Data.DataSet dataSet = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
                totalCount = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                provider = ConnectionScope.Current.DataProvider;
				dataSet = provider.ImportacionProvider.GetPendienteDespachar(transactionManager, idSysImportacion, idSysAlmacen);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return dataSet;
		}
			
				
		/// <summary>
		///	This method wrap the 'ShowState' stored procedure. 
		/// </summary>
		/// <param name="idSysImportacion"> A <c>System.Nullable`1[System.Int64]</c> instance.</param>
		/// <param name="idUnidadBase"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>        
		public virtual System.Data.DataSet ShowState(System.Nullable<System.Int64> idSysImportacion, System.String idUnidadBase)
		{
			bool totalCount = false;
			System.Data.DataSet dataSet = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
                totalCount = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                provider = ConnectionScope.Current.DataProvider;
				dataSet = provider.ImportacionProvider.ShowState(transactionManager, idSysImportacion, idUnidadBase);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return dataSet;
		}
			
				
		/// <summary>
		///	This method wrap the 'GetLineaPedidoPendiente' stored procedure. 
		/// </summary>
		/// <param name="idSysImportacion"> A <c>System.Nullable`1[System.Int64]</c> instance.</param>
		/// <param name="idUnidadBase"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>        
		public virtual System.Data.DataSet GetLineaPedidoPendiente(System.Nullable<System.Int64> idSysImportacion, System.String idUnidadBase)
		{
			bool totalCount = false;
			System.Data.DataSet dataSet = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
                totalCount = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                provider = ConnectionScope.Current.DataProvider;
				dataSet = provider.ImportacionProvider.GetLineaPedidoPendiente(transactionManager, idSysImportacion, idUnidadBase);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return dataSet;
		}
		#endregion 

		#region "DeepLoad methods"
		
		/// <summary>
        /// Deep Loads by Query Methods
        /// </summary>
        /// <param name="_iMP"></param>
        /// <param name="deep">Optional boolean parameter, defaulted to false, used to deep load child typed collection.</param>
		/// <param name="deepLoadType">Legacy option, obsolete. Type of <see cref="DeepLoadType"/> that is used to deep load child objects (Method or Merge). Obsolete - Always uses DeepLoadType.IncludeChildren .</param>
		/// <param name="childTypes">Optional typed array, defaulted to all children types, used to specify the child objects to use when deep loading child objects. Obsolete - Always use all children.</param>
        /// <remarks>
        /// Gets rows from the datasource based on the Query_IMP index.
        /// </remarks>
        public virtual Importacion DeepLoadByIMP(System.String _iMP, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool totalCount = ConnectionScope.Current.HasTransaction;
			// DeepLoad runs only when a row was found, so a missing IMP returns null without any
			// child loading.
			Importacion item= GetByIMP(_iMP);
			if (item != null)
			{
				DeepLoad(item, deep, deepLoadType, childTypes);			
			}
			return item;
		}
			
		/// <summary>
        /// Deep Loads by Query Methods
        /// </summary>
        /// <param name="_idSysImportacion"></param>
        /// <param name="deep">Optional boolean parameter, defaulted to false, used to deep load child typed collection.</param>
		/// <param name="deepLoadType">Legacy option, obsolete. Type of <see cref="DeepLoadType"/> that is used to deep load child objects (Method or Merge). Obsolete - Always uses DeepLoadType.IncludeChildren .</param>
		/// <param name="childTypes">Optional typed array, defaulted to all children types, used to specify the child objects to use when deep loading child objects. Obsolete - Always use all children.</param>
        /// <remarks>
        /// Gets rows from the datasource based on the Query_IdSysImportacion index.
        /// </remarks>
        public virtual Importacion DeepLoadByIdSysImportacion(System.Int64 _idSysImportacion, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool totalCount = ConnectionScope.Current.HasTransaction;
			// As in DeepLoadByIMP, a missing id returns null and loads nothing.
			Importacion item= GetByIdSysImportacion(_idSysImportacion);
			if (item != null)
			{
				DeepLoad(item, deep, deepLoadType, childTypes);			
			}
			return item;
		}
				
		/// <summary>
		/// Deep Load the entire object graph until all reachable tables have been loaded using a 'SmartLoad'.
		///  <seealso cref="Obvobex.Altrix.Data.DataRepository.ImportacionProvider.DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, bool, Obvobex.Altrix.Data.DeepLoadType, Type[])"/>
		///  <seealso cref="DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, System.Boolean, Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Importacion"/> instance.</param>
		/// <remarks>
		/// Loads all child object types and their child object types recursively (one child at a time.)
		/// </remarks>
		public virtual void DeepLoad(Importacion entity)
		{
			// Call the root definition (deep = false by default).
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[] {});
		}
		
		/// <summary>
		/// Deep Load the entire object graph until all reachable tables have been loaded using a 'SmartLoad'.
		///  <seealso cref="Obvobex.Altrix.Data.DataRepository.ImportacionProvider.DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, bool, Obvobex.Altrix.Data.DeepLoadType, Type[])"/>
		///  <seealso cref="DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, System.Boolean, Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Importacion"/> instance.</param>
		/// <param name="deep">Optional boolean parameter, defaulted to false, used to deep load child typed collection.</param>
		/// <remarks>
		/// Loads all child object types and their child object types recursively (one child at a time.)
		/// </remarks>
		public virtual void DeepLoad(Importacion entity, bool deep)
		{
			// Call the root definition (deepLoadType = IncludeChildren by default).
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[] {});
		}
		
		/// <summary>
		/// Deep Load the entire object graph until all reachable tables have been loaded based on the specified type using custom paged 'SmartLoads'.
		///  <seealso cref="Obvobex.Altrix.Data.DataRepository.ImportacionProvider.DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, bool, Obvobex.Altrix.Data.DeepLoadType, Type[])"/>
		///  <seealso cref="DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, System.Boolean, Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Importacion"/> instance.</param>
		/// <param name="deep">Optional boolean parameter, defaulted to false, used to deep load child typed collection.</param>
		/// <param name="deepLoadType">Legacy option, obsolete. Type of <see cref="DeepLoadType"/> that is used to deep load child objects (Method or Merge). Obsolete - Always uses DeepLoadType.IncludeChildren .</param>
		/// <param name="childTypes">Optional typed array, defaulted to all children types, used to specify the child objects to use when deep loading child objects. Obsolete - Always use all children.</param>
		/// <remarks>
		/// Loads all child object types and their child object types recursively (one child at a time.)		/// </remarks>
		public virtual void DeepLoad(Importacion entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Children are loaded into the entity passed in; nothing is returned.
				provider.ImportacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Load the entire object graph until all reachable tables have been loaded using a 'SmartLoad'.
		///  <seealso cref="Obvobex.Altrix.Data.DataRepository.ImportacionProvider.DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, bool, Obvobex.Altrix.Data.DeepLoadType, Type[])"/>
		///  <seealso cref="DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, System.Boolean, Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/>
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ImportacionCollection"/> instance.</param>
		/// <remarks>
		/// Loads all child object types and their child object types recursively (one child at a time.)
		/// </remarks>
		public virtual void DeepLoad(TList<Importacion> entityCollection)
		{
			// Call the root definition (deep = false by default).
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[] {});
		}
		
		/// <summary>
		/// Deep Load the entire object graph until all reachable tables have been loaded using a 'SmartLoad'.
		///  <seealso cref="Obvobex.Altrix.Data.DataRepository.ImportacionProvider.DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, bool, Obvobex.Altrix.Data.DeepLoadType, Type[])"/>
		///  <seealso cref="DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, System.Boolean, Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/>
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ImportacionCollection"/> instance.</param>
		/// <param name="deep">Optional boolean parameter, defaulted to false, used to deep load child typed collection.</param>
		/// <remarks>
		/// Loads all child object types and their child object types recursively (one child at a time.)
		/// </remarks>
		public virtual void DeepLoad(TList<Importacion> entityCollection, bool deep)
		{
			// Call the root definition (deepLoadType = IncludeChildren by default).
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[] {});
		}
		
		/// <summary>
		/// Deep Load the entire object graph until all reachable tables have been loaded using a 'SmartLoad'.
		///  <seealso cref="Obvobex.Altrix.Data.DataRepository.ImportacionProvider.DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, bool, Obvobex.Altrix.Data.DeepLoadType, Type[])"/>
		///  <seealso cref="DeepLoad(TransactionManager, Obvobex.Altrix.Model.Importacion, System.Boolean, Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/>
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ImportacionCollection"/> instance.</param>
		/// <param name="deep">Optional boolean parameter, defaulted to false, used to deep load child typed collection.</param>
		/// <param name="deepLoadType">Legacy option, obsolete. Type of <see cref="DeepLoadType"/> that is used to deep load child objects (Method or Merge). Obsolete - Always uses DeepLoadType.IncludeChildren .</param>
		/// <param name="childTypes">Optional typed array, defaulted to all children types, used to specify the child objects to use when deep loading child objects. Obsolete - Always use all children.</param>
		/// <remarks>
		/// Loads all child object types and their child object types recursively (one child at a time.)
		/// </remarks>
		public override void DeepLoad(TList<Importacion> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The whole collection is loaded in a single provider call, under one transaction
				// manager.
				provider.ImportacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion 
	
		#region "DeepSave methods"

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Importacion object
		/// with a SQL Server provider using transactions.
	    /// <seealso cref="Obvobex.Altrix.Data.DataRepository.ImportacionProvider.DeepSave(TransactionManager, Obvobex.Altrix.Model.Importacion, DeepSaveType, Type[])"/>
		/// </summary>		
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Importacion"/> instance</param>
		/// <remarks>
		/// Saves all child properties that were loaded (not null) in the entire object graph.
		/// </remarks>
		public override bool DeepSave(Importacion entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Importacion object
		/// with a SQL Server provider using transactions.
        /// <seealso cref="Obvobex.Altrix.Data.DataRepository.ImportacionProvider.DeepSave(TransactionManager, Obvobex.Altrix.Model.Importacion, DeepSaveType, Type[])"/>
		/// </summary>		
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Importacion"/> instance</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">What child types to save.</param>
		/// <remarks>
		/// Saves all child properties that were loaded (not null) in the entire object graph.
		/// </remarks>		 
		public override bool DeepSave(Importacion entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			System.Boolean returnVal = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// The same setup as the single-entity calls, so a deep save joins an ambient
				// transaction if one exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
				// The provider decides which children to save from deepSaveType and childTypes. An
				// empty array is passed through as given.
				returnVal = provider.ImportacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit comes only after the whole graph is saved, so a failure partway
				// through is rolled back as one unit.
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnVal;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Importacion object
		/// with a SQL Server provider using transactions.
        /// <seealso cref="Obvobex.Altrix.Data.DataRepository.ImportacionProvider.DeepSave(TransactionManager, Obvobex.Altrix.Model.Importacion, DeepSaveType, Type[])"/>
		/// </summary>		
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ImportacionCollection"/> instance</param>
		/// <remarks>
		/// Saves all child properties that were loaded (not null) in the entire object graph.
		/// </remarks>
		public virtual bool DeepSave(TList<Importacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[] {});
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ImportacionCollection object
		/// with a SQL Server provider using transactions.
        /// <seealso cref="Obvobex.Altrix.Data.DataRepository.ImportacionProvider.DeepSave(TransactionManager, Obvobex.Altrix.Model.Importacion, DeepSaveType, Type[])"/>
		/// </summary>		
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Importacion"/> instance</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">What child types to save.</param>
		/// <remarks>
		/// Saves all child properties that were loaded (not null) in the entire object graph.
		/// </remarks>		 
		public override bool DeepSave(TList<Importacion> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			System.Boolean returnVal = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
				// All entities in the collection are saved within one transaction manager.
				returnVal = provider.ImportacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnVal;
		}
		#endregion 
		#region Insert Methods

		///<summary>
        ///	Creates a new instances of the <see cref="Obvobex.Altrix.Model.Importacion"/> class and inserts it into sesion's orm.
        ///	If the process completes, sync changes to be persisted in later by the providers.
        ///</summary>
		public override bool Insert(Importacion entity)
		{
			Boolean returnValue = false;
			bool isSuccess = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// Setup comes first so that the insert and the sync notice share the same
				// transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
				// Returns the provider's insert result.
				returnValue = provider.ImportacionProvider.Insert(transactionManager, entity);
				// The change is reported before the commit and inside the try. If Sync throws, the
				// insert is rolled back. When no ISyncService is registered, the null-conditional
				// call skips reporting.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// The commit comes last, so nothing is committed here unless both the insert and
				// the sync report succeed.
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		/// <summary>
        ///	Inserts a <see cref="Obvobex.Altrix.Model.Importacion"/> collection into sesion's orm.
		///	If the process completes, sync changes to be persisted in later by the providers.
        /// </summary>		
        /// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.Importacion"/>s to be inserted to the database.</param> 
		/// <returns>Returns the given collection.</returns>
		public virtual TList<Importacion> Insert(TList<Importacion> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
                // A List<EntityBase> is built from the collection because Sync takes entities as
                // that type. An empty collection gives an empty list.
                List<EntityBase> list = new List<EntityBase>();
                foreach (var item in entityCollection) list.Add(item);
                // Any result from the provider is not used; the method returns the collection
                // passed in.
                provider.ImportacionProvider.Insert(transactionManager, entityCollection);
                // The whole batch is reported once, as a single Sync call tagged "Insert".
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Insert");
                // The commit follows the batch sync, so a sync failure rolls back every insert in
                // the batch.
                HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the same collection instance that was passed in.
			return entityCollection;
		}
		
		#endregion

		#region Update Methods
   
		///<summary>
		///	Saves the <see cref="Obvobex.Altrix.Model.Importacion"/> instance into database using its ORM.
		///	If the process completes, sync changes to be persisted in later by the providers.
		///</summary>
		public override bool Update(Importacion entity)
		{
			Boolean returnValue = false;
			bool isSuccess = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
				// Returns the provider's update result.
				returnValue = provider.ImportacionProvider.Update(transactionManager, entity);
				// The sync report comes before the commit, so a sync failure rolls back the
				// update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		/// <summary>
        ///	Updates a <see cref="Obvobex.Altrix.Model.Importacion"/> collection into database using its ORM.
		///	If the process completes, sync changes to be persisted in later by the providers.
        /// </summary>		
        /// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.Importacion"/>s to be updated in the database.</param> 
		/// <returns>Returns the given collection.</returns>
		public virtual TList<Importacion> Update(TList<Importacion> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
                // The list is filled before the provider update and is used only for the Sync
                // call.
                List<EntityBase> list = new List<EntityBase>();
                foreach (var item in entityCollection) list.Add(item);
				provider.ImportacionProvider.Update(transactionManager, entityCollection);
				// The batch is reported once, with the tag "Update".
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion

		#region Save Methods
		///<summary>
		///	Save the <see cref="Obvobex.Altrix.Model.Importacion"/> instance into database using its ORM.
		///</summary>
		public override Importacion Save(Importacion entity)
		{            
			bool isSuccess = false;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
                // The provider's Save decides what happens to the row; its result is not read
                // here.
                provider.ImportacionProvider.Save(transactionManager, entity);
                // The change is reported with the tag "Update", before the commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the same instance, including when the exception policy swallowed an error.
			return entity;
		}

		/// <summary>
		///	Saves an entire <see cref="Obvobex.Altrix.Model.Importacion"/> collection into database using its ORM.
        /// </summary>		
        /// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.Importacion"/>s to be saved to the database.</param>
		/// <returns>Returns the given collection.</returns>
		public virtual TList<Importacion> Save(TList<Importacion> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
                // The list is filled before the provider save and passed to Sync once the save
                // completes.
                List<EntityBase> list = new List<EntityBase>();
                foreach (var item in entityCollection) list.Add(item);
                provider.ImportacionProvider.Save(transactionManager, entityCollection);
                // The batch is reported once, with the tag "Update".
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion 
		#region Delete Methods
		///<summary>
		///	Deletes an <see cref="Obvobex.Altrix.Model.Importacion"/> instance from the database using it ORM.
		///</summary>
		public override bool Delete(Importacion entity)
		{
			Boolean returnValue = false;
			bool isSuccess = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
				// Returns the provider's delete result.
				returnValue = provider.ImportacionProvider.Delete(transactionManager, entity);
				// The deletion is reported before the commit, so a sync failure rolls back the
				// delete.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///	Delete an <see cref="Obvobex.Altrix.Model.Importacion"/> collection from the database using it's ORM.
		/// </summary>
		public virtual TList<Importacion> Delete(TList<Importacion> entityCollection)
		{
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out provider);
                // The list is filled before the delete runs, so every entity that was passed in is
                // reported.
                List<EntityBase> list = new List<EntityBase>();
                foreach (var item in entityCollection) list.Add(item);
                provider.ImportacionProvider.Delete(transactionManager, entityCollection);
                // The batch is reported once, with the tag "Delete".
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Delete");
                HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the collection that was passed in, whether or not rows existed.
			return entityCollection;
		}
		#endregion

	}//End class

} // end namespace

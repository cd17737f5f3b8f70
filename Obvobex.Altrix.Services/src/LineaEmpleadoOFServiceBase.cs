namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;



using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
	#endregion
	
	/// <summary>
	///   Provides the (temporarily) base class for the Business service for the 'LineaEmpleadoOF' table.
	/// </summary>
	/// <remarks>
	///   The inheritance chain is as follows:
	///   <code>
	///  ServiceBaseCore -> LineaEmpleadoOFServiceBase -> LineaEmpleadoOFService
	///   </code>
	/// </remarks>
	[CLSCompliant(true), DataObject]
	public class LineaEmpleadoOFServiceBase : ServiceBase<LineaEmpleadoOF, LineaEmpleadoOFKey>, IEntityServiceModel
	{	
		#region Static Factory methods

		/// <summary>
		/// 	Used to create an (empty) instance but using the mapping (as configured for the entity 'LineaEmpleadoOF').
		/// </summary>
		/// <param name="_idLineaEmpleadoOF"></param>
		/// <param name="_idOF"></param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_unidades"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_precioCoste"></param>
		/// <param name="_importeBruto"></param>
		/// <param name="_idUnidadPrecio"></param>
		/// <param name="_observacionesLinea"></param>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="_idTurno"></param>
		/// <param name="_fechaInicio"></param>
		/// <param name="_fechaFin"></param>
		public static LineaEmpleadoOF CreateLineaEmpleadoOF(long _idLineaEmpleadoOF, long _idOF, System.String _idEmpleado, decimal _unidades, System.String _idUnidadBase, decimal _precioCoste, decimal _importeBruto, System.String _idUnidadPrecio, System.String _observacionesLinea, System.Int32? _idCentroTrabajo, System.Int32? _idTurno, System.DateTime? _fechaInicio, System.DateTime? _fechaFin)
		{
			// All values are copied onto a new instance as given, with no checks. A null
			// IdEmpleado or units unit code is stored unchanged, and ImporteBruto is not derived
			// from Unidades and PrecioCoste.
			LineaEmpleadoOF entity = new LineaEmpleadoOF();			
			entity.IdLineaEmpleadoOF = _idLineaEmpleadoOF;
			entity.IdOF = _idOF;
			entity.IdEmpleado = _idEmpleado;
			entity.Unidades = _unidades;
			entity.IdUnidadBase = _idUnidadBase;
			entity.PrecioCoste = _precioCoste;
			entity.ImporteBruto = _importeBruto;
			entity.IdUnidadPrecio = _idUnidadPrecio;
			entity.ObservacionesLinea = _observacionesLinea;
			entity.IdCentroTrabajo = _idCentroTrabajo;
			entity.IdTurno = _idTurno;
			entity.FechaInicio = _fechaInicio;
			entity.FechaFin = _fechaFin;
			return entity;
		}
		
		
		#endregion Static Factory methods
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets a TList&lt;LineaEmpleadoOF&gt; class based on a member variable called
		/// 	'_laboralcentrotrabajoIdCentroTrabajoSource'.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a TList&lt;LineaEmpleadoOF&gt; class.</returns>
		public virtual TList<LineaEmpleadoOF> GetByIdCentroTrabajo(System.Int32? _idCentroTrabajo)
		{
			TList<LineaEmpleadoOF> results = null;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read methods use the setup overload without ctrlTransaction and never commit.
				// They only join an existing transaction or use their own connection. Rollback in
				// the catch still runs so that an enclosing transaction is not left half-used
				// after a failure.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// The provider result is wrapped in a new TList. Changing this list's membership
				// does not affect the provider's collection, though the entities themselves are
				// shared.
				results = new TList<LineaEmpleadoOF>(provider.LineaEmpleadoOFProvider.GetByIdCentroTrabajo( tm, _idCentroTrabajo));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				// DomainUtil.HandleException decides from the layer policy whether the exception
				// is rethrown. When it returns false the exception is swallowed, and the method
				// returns null. Callers must therefore treat a null result as "failed or handled",
				// not as "no rows". The same rule applies to every catch block in this class: bool
				// methods return false, and collection methods return their input.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			return results;
		} // end GetByIdCentroTrabajo
		
		
		/// <summary>
		/// 	Gets a TList&lt;LineaEmpleadoOF&gt; class based on a member variable called
		/// 	'_empleadoIdEmpleadoSource'.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a TList&lt;LineaEmpleadoOF&gt; class.</returns>
		public virtual TList<LineaEmpleadoOF> GetByIdEmpleado(System.String _idEmpleado)
		{
			TList<LineaEmpleadoOF> results = null;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				results = new TList<LineaEmpleadoOF>(provider.LineaEmpleadoOFProvider.GetByIdEmpleado( tm, _idEmpleado));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			return results;
		} // end GetByIdEmpleado
		
		
		/// <summary>
		/// 	Gets a TList&lt;LineaEmpleadoOF&gt; class based on a member variable called
		/// 	'_ordenfabricacionIdOfSource'.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		/// <param name="_idOF"></param>
		/// <returns>Returns a TList&lt;LineaEmpleadoOF&gt; class.</returns>
		public virtual TList<LineaEmpleadoOF> GetByIdOF(System.Int64 _idOF)
		{
			TList<LineaEmpleadoOF> results = null;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				results = new TList<LineaEmpleadoOF>(provider.LineaEmpleadoOFProvider.GetByIdOF( tm, _idOF));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			return results;
		} // end GetByIdOF
		
		
		/// <summary>
		/// 	Gets a TList&lt;LineaEmpleadoOF&gt; class based on a member variable called
		/// 	'_laboralturnoIdTurnoSource'.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		/// <param name="_idTurno"></param>
		/// <returns>Returns a TList&lt;LineaEmpleadoOF&gt; class.</returns>
		public virtual TList<LineaEmpleadoOF> GetByIdTurno(System.Int32? _idTurno)
		{
			TList<LineaEmpleadoOF> results = null;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				results = new TList<LineaEmpleadoOF>(provider.LineaEmpleadoOFProvider.GetByIdTurno( tm, _idTurno));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			return results;
		} // end GetByIdTurno
		
		
		/// <summary>
		/// 	Gets a TList&lt;LineaEmpleadoOF&gt; class based on a member variable called
		/// 	'_unidadIdUnidadBaseSource'.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a TList&lt;LineaEmpleadoOF&gt; class.</returns>
		public virtual TList<LineaEmpleadoOF> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<LineaEmpleadoOF> results = null;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				results = new TList<LineaEmpleadoOF>(provider.LineaEmpleadoOFProvider.GetByIdUnidadBase( tm, _idUnidadBase));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			return results;
		} // end GetByIdUnidadBase
		
		
		/// <summary>
		/// 	Gets a TList&lt;LineaEmpleadoOF&gt; class based on a member variable called
		/// 	'_unidadIdUnidadPrecioSource'.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a TList&lt;LineaEmpleadoOF&gt; class.</returns>
		public virtual TList<LineaEmpleadoOF> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<LineaEmpleadoOF> results = null;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				results = new TList<LineaEmpleadoOF>(provider.LineaEmpleadoOFProvider.GetByIdUnidadPrecio( tm, _idUnidadPrecio));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			return results;
		} // end GetByIdUnidadPrecio
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets the entity, specified by a member variable called 'PkLineaempleadoofIdlineaempleadoof' index.
		/// </summary>
		/// <param name="key"></param>
		public override LineaEmpleadoOF Get(LineaEmpleadoOFKey key)
		{
			// Only IdLineaEmpleadoOF is read from the key, so the key must not be null.
			return GetByIdLineaEmpleadoOF(key.IdLineaEmpleadoOF);
		}
	
		/// <summary>
		/// 	Gets a record from the LineaEmpleadoOF table through the .Net server extensions for
		/// 	SQL Server.
		/// </summary>
		/// <param name="_idLineaEmpleadoOF"></param>
		/// <returns></returns>
		/// <remarks>
		///  The related TransactionManager is handled as discussed in Data Access Object platform.
		///  The related Connection is handled as discussed in Data Access Object platform. 
		/// </remarks>
		public virtual LineaEmpleadoOF GetByIdLineaEmpleadoOF(System.Int64 _idLineaEmpleadoOF)
		{
			LineaEmpleadoOF entity = null;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			// now that we have a valid reference to a provider and transaction, it is time to do some real work.
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				entity = provider.LineaEmpleadoOFProvider.GetByIdLineaEmpleadoOF(tm, _idLineaEmpleadoOF);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			// return the result
			return entity;
			
			
		} // end GetByIdLineaEmpleadoOF
		
		#endregion Get By Index Functions

		#region "IEntityServiceModel interface Implementation"

		/// <summary>
		/// 	Get nongeneric entity collection.
		/// </summary>
		public IList Get()
		{
			// This returns the same TList as GetAll, seen through the nongeneric IList interface.
			return this.GetAll();
		}

		/// <summary>
		/// 	Adds a new instance of the Entity to the collection.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<LineaEmpleadoOF>();
		}

		/// <summary>
		/// 	Saves the Entity (Insert or Update on non-transacted mode).
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a LineaEmpleadoOF. Save
			// then syncs it as "Update".
			Save((LineaEmpleadoOF) entity);
		}

		/// <summary>
		/// 	Deletes the entity record
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// This goes through the entity Delete, so unlike deleting by id, the deletion is
			// reported to sync.
			return Delete((LineaEmpleadoOF) entity);
		}

		/// <summary>
		/// 	Cancel the entity
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// 	Gets an Entity by the supplied search key.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// is key null ?
			if (key == null)
			{
				// A null key returns null rather than throwing, so callers can pass an unset
				// selection straight in.
				return null;
			}
			
			// A boxed Int64 is used directly. Any other key, including a boxed Int32, goes through
			// ToString and parsing. For example, int 42 becomes "42", then 42L.
			if (key is System.Int64)
			{
				return GetByIdLineaEmpleadoOF((System.Int64) key);
			}
			
			
			
			// try parsing the key as a number
			Int64 intPrimaryKey1;
			// Text that is not a whole number in Int64 range, such as "abc" or
			// "99999999999999999999", fails to parse and the method returns null without querying
			// the database.
			if (Int64.TryParse(key.ToString(), out intPrimaryKey1))
			{
				return GetByIdLineaEmpleadoOF(intPrimaryKey1);
			}
			
			return null;
		}

		/// <summary>
		/// 	Search values using a whereClause and orderBy clause.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as the raw filter expression with no parameters.
			// Its text goes to the provider exactly as given.
			var parms = new SqlFilterParameterCollection();
			parms.FilterExpression = whereClause;
			// Find returns TList<LineaEmpleadoOF>, which is cast to IList here. Find(string)
			// relies on casting it back, so Search must keep returning the TList itself.
			return (IList) Find(parms, orderBy);
		}

		/// <summary>
		/// 	Gets the type of the underling entity.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof (LineaEmpleadoOF);
		}
		#endregion

		#region Find Functions
				
		/// <summary>
		/// 	Returns all rows from the LineaEmpleadoOF table.
		/// </summary>
		/// <returns>Returns a typed collection of LineaEmpleadoOF objects.</returns>
		public override TList<LineaEmpleadoOF> GetAll()
		{
			TList<LineaEmpleadoOF> results = null;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
		
			// now that we have a valid reference to a provider and transaction, it is time to do some real work.
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// GetAll returns the provider's TList directly, without wrapping it as the
				// foreign-key lookups do.
				results = provider.LineaEmpleadoOFProvider.GetAll(tm);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// 	Returns a TList&lt;LineaEmpleadoOF&gt; class corresponding to the supplied
		///  'search' parameters.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		/// <param name="whereClause"></param>
		/// <returns></returns>
		public virtual TList<LineaEmpleadoOF> Find(string whereClause)
		{
			// A null orderBy leaves ordering to the provider.
			return (TList<LineaEmpleadoOF>) Search(whereClause, null);
		}
				
		/// <summary>
		/// Returns a TList&lt;LineaEmpleadoOF&gt; class corresponding to the supplied
		///  'search' parameters and the current ApplicationName of NetTiersProvider.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		/// <returns></returns>
		public virtual TList<LineaEmpleadoOF> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the (parameters, orderBy) overload. Without it, a bare
			// null would be ambiguous between overloads.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		/// 	Returns a TList&lt;LineaEmpleadoOF&gt; class corresponding to the supplied
		///  'search' parameters. Uses the ApplicationName property defined in the NetTiersProvider property.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		/// <returns>Returns a typed collection of LineaEmpleadoOF objects.</returns>
		public virtual TList<LineaEmpleadoOF> Find(IFilterParameterCollection parameters, string orderBy)
		{		
			TList<LineaEmpleadoOF> results = null;
				
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
		
			// now that we have a valid reference to a provider and transaction, it is time to do some real work.
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				results = provider.LineaEmpleadoOFProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// 	Inserts a LineaEmpleadoOF record.
		/// </summary>
		/// <remarks>
		///  The related TransactionManager is handled as discussed in Data Access Object platform.
		///  The related Connection is handled as discussed in Data Access Object platform.
		/// </remarks>
		/// <param name="entity">LineaEmpleadoOF Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(LineaEmpleadoOF entity)
		{
			// Declare and instantiate a new instance result flag - assume this will return False
			bool result = false;
			
			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);

				// now that we have a valid reference to a provider and transaction, it is time to do some real work.
				result = provider.LineaEmpleadoOFProvider.Insert(tm, entity);
 // sync changes 
AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert"); 
				
					// HandleTransactionCommit only commits when ctrlTransaction is true. Inside a
					// caller's transaction the commit is left to that caller, and sync has already
					// run by then.
					HandleTransactionCommit(tm, ctrlTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		} // end Insert
		
		///<summary>
		/// 	Inserts multiple LineaEmpleadoOF objects
		///</summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		public virtual TList<LineaEmpleadoOF> Insert(TList<LineaEmpleadoOF> entityCollection)
		{
			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);

				// The entities are copied into a separate list before the provider call. Sync then
				// receives the items exactly as they were listed, whatever the provider does to
				// entityCollection while it writes them. The list holds the same entity
				// references, so any values the provider sets on them are still visible to sync.
				List<EntityBase> savedEntityCollection = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					savedEntityCollection.Add(e);
				}
				// now that we have a valid reference to a provider and transaction, it is time to do some real work.
				provider.LineaEmpleadoOFProvider.Insert(tm, entityCollection);


				// sync changes 
AltrixApp.Services.Get<ISyncService>()?.Sync(savedEntityCollection, "Insert");         
  
			        
				HandleTransactionCommit(tm, ctrlTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			// didn't catch an exception, return the result
			return entityCollection;
		} // end Insert
		
		
		#endregion

		#region Update Methods

		/// <summary>
		/// 	Persists a LineaEmpleadoOF record
		/// </summary>
		/// <remarks>
		///  The related TransactionManager is handled as discussed in Data Access Object platform.
		///  The related Connection is handled as discussed in Data Access Object platform.
		/// </remarks>		
		/// <param name="entity">LineaEmpleadoOF Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(LineaEmpleadoOF entity)
		{
			// Declare and instantiate a new instance result flag - assume this will return False
			bool result = false;

			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);

				// now that we have a valid reference to a provider and transaction, it is time to do some real work.
				result = provider.LineaEmpleadoOFProvider.Update(tm, entity);
 // sync changes 
AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update"); 
				
					HandleTransactionCommit(tm, ctrlTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			
			// return the result
			return result;
		} // end Update
		
		/// <summary>
		/// 	Persists multiple LineaEmpleadoOF objects.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		public virtual TList<LineaEmpleadoOF> Update(TList<LineaEmpleadoOF> entityCollection)
		{
			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);

				// The same snapshot is taken as in the collection insert, so sync sees the full
				// list that was passed in.
				List<EntityBase> savedEntityCollection = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					savedEntityCollection.Add(e);
				}
				// now that we have a valid reference to a provider and transaction, it is time to do some real work.
				provider.LineaEmpleadoOFProvider.Update(tm, entityCollection);


				// sync changes 
AltrixApp.Services.Get<ISyncService>()?.Sync(savedEntityCollection, "Update");         
  
			        
				HandleTransactionCommit(tm, ctrlTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			// didn't catch an exception, return the result
			return entityCollection;
		} // end Update

		/// <summary>
		/// 	Saves a LineaEmpleadoOF record
		/// </summary>
		/// <remarks>
		///  The related TransactionManager is handled as discussed in Data Access Object platform.
		///  The related Connection is handled as discussed in Data Access Object platform.
		/// </remarks>		
		/// <param name="entity">LineaEmpleadoOF Entity</param>
		public override LineaEmpleadoOF Save(LineaEmpleadoOF entity)
		{
			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;

			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);

				// Save this entity
				provider.LineaEmpleadoOFProvider.Save(tm, entity);

 				// sync changes 
AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update"); 
 
				// commit transaction
				HandleTransactionCommit(tm, ctrlTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
	
	
	
			return entity;
		}
		
		/// <summary>
		/// 	Save multiple LineaEmpleadoOF objects
		/// </summary>
		public virtual TList<LineaEmpleadoOF> Save(TList<LineaEmpleadoOF> entityCollection)
		{
			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);

				// The list is built before the provider call, so sync receives every entity passed
				// in.
				List<EntityBase> savedEntityCollection = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					savedEntityCollection.Add(e);
				}
				// now that we have a valid reference to a provider and transaction, it is time to do some real work.
				provider.LineaEmpleadoOFProvider.Save(tm, entityCollection);


				// sync changes 
AltrixApp.Services.Get<ISyncService>()?.Sync(savedEntityCollection, "Update");         
  
			        


				HandleTransactionCommit(tm, ctrlTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			// didn't catch an exception, return the result
			return entityCollection;
		} // end Save
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a LineaEmpleadoOF record
		/// </summary>
		/// <remarks>
		///  The related TransactionManager is handled as discussed in Data Access Object platform.
		///  The related Connection is handled as discussed in Data Access Object platform.
		/// </remarks>		
		/// <param name="entity">LineaEmpleadoOF Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(LineaEmpleadoOF entity)
		{
			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;
			bool result = false;

			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);

				// now that we have a valid reference to a provider and transaction, it is time to do some real work.
				result = provider.LineaEmpleadoOFProvider.Delete(tm, entity);
 // sync changes 
AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete"); 
				
 
				HandleTransactionCommit(tm, ctrlTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		} // end Delete
		
		/// <summary>
		/// 	Deletes multiple LineaEmpleadoOF objects.
		/// </summary>
		/// <remarks>
		/// 	The related Transaction is automatically handled.  
		/// 	You do not need to explicitly initialize a Transaction.
		/// <br/> 
		/// <br/> 
		/// 	It also handles connections automatically by either opening a new connection
		/// 	or reusing an existing one.  
		/// 	The connection that this opens is also automatically closed and disposed of once the method call completes.
		/// 	You do not need to explicitly open/close or dispose of the connection.
		/// </remarks>
		public virtual TList<LineaEmpleadoOF> Delete(TList<LineaEmpleadoOF> entityCollection)
		{
			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);

				// The snapshot is taken before the provider call, so sync receives every entity
				// that was asked to be deleted, whatever the provider does to the collection.
				List<EntityBase> savedEntityCollection = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					savedEntityCollection.Add(e);
				}
				// now that we have a valid reference to a provider and transaction, it is time to do some real work.
				provider.LineaEmpleadoOFProvider.Delete(tm, entityCollection);


				// sync changes 
AltrixApp.Services.Get<ISyncService>()?.Sync(savedEntityCollection, "Delete");         
  
			        
				HandleTransactionCommit(tm, ctrlTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			// didn't catch an exception, return the result
			return entityCollection;
		} // end Delete

		/// <summary>
		///	Deletes a LineaEmpleadoOF record. Returns a true or false value.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(LineaEmpleadoOFKey key)
		{
			// This forwards to the Int64 overload, so deleting by key is not reported to sync
			// either.
			return Delete(key.IdLineaEmpleadoOF);
		}

		/// <summary>
		/// 	Deletes a row from the LineaEmpleadoOF table through the Net Server Extension for SQL Server.
		/// </summary>
		/// <param name="_idLineaEmpleadoOF"></param>
		/// <returns>Returns True = Success, False = Failure</returns>
		/// <remarks>
		///  The related TransactionManager is handled as discussed in Data Access Object platform.
		///  The related Connection is handled as discussed in Data Access Object platform.
		/// </remarks>
		public virtual bool Delete(System.Int64 _idLineaEmpleadoOF)
		{
			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;
			bool result = false;
			// get a TransactionManager and SqlNetTiersProvider for this operation
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);
				
			
				// now that we have a valid reference to a provider and transaction, it is time to do some real work.
				result = provider.LineaEmpleadoOFProvider.Delete(tm, _idLineaEmpleadoOF);

			

				HandleTransactionCommit(tm, ctrlTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		} // end Delete
		#endregion
		
		#region DeepLoad Methods
		
		
		
		#region LineaEmpleadoOFKey
			
		/// <summary>
		/// 	Gets a row from the LineaEmpleadoOF table using a LineaEmpleadoOFKey key.
		/// </summary>
		/// <param name="_idLineaEmpleadoOF">LineaEmpleadoOF key.</param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">Child types for deep load method</param>
		/// <returns>Returns a LineaEmpleadoOF Entity</returns>
		public virtual LineaEmpleadoOF DeepLoadByIdLineaEmpleadoOF(System.Int64 _idLineaEmpleadoOF, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The entity is read first through GetByIdLineaEmpleadoOF, so a missing row yields
			// null and the deep load below is skipped rather than run on a null entity.
			bool transactionTaken = ConnectionScope.Current.HasTransaction;
		
			// get LineaEmpleadoOF
			LineaEmpleadoOF entity = this.GetByIdLineaEmpleadoOF(_idLineaEmpleadoOF);
			
		if(entity != null)
		        DeepLoad(entity, deep, deepLoadType, childTypes);
		        
		return entity;
		}
		
		
		
		///<summary>
		/// 	Deep Loads the <see cref="LineaEmpleadoOF"/> object.
		/// 	Using DeepLoadType.ExcludeChildren.
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoOF"/> object to load.</param>
		public virtual void DeepLoad(LineaEmpleadoOF entity)
		{
			// The shortcut overloads load with ExcludeChildren and an empty type list, so only the
			// entity itself is loaded, not its children.
			this.DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);			
		} 
		
		///<summary>
		/// 	Deep Loads the <see cref="LineaEmpleadoOF"/> object.
		/// 	Using DeepLoadType.ExcludeChildren.
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoOF"/> object to load.</param>
		/// <param name="deep">Boolean.</param>
		public virtual void DeepLoad(LineaEmpleadoOF entity, bool deep)
		{
			this.DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes); 	
		}
		
		
		///<summary>
		/// 	Deep Loads the <see cref="LineaEmpleadoOF"/> object.
		/// 	with consideration of DeepLoadType.
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoOF"/> object to load.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">Type of entities.</param>
		public virtual void DeepLoad(LineaEmpleadoOF entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Create temp connection, cause connection must be Closed at the end of method
			TransactionManager tm = null;
			SqlNetTiersProvider provider  = null;
			
			try
			{
				// Get transactionManager for this operation
				tm = HandleTransactionAndProviderSetup(tm, out provider);
					
				// No commit follows a deep load, because it only reads.
				provider.LineaEmpleadoOFProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
				
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
		} // end DeepLoad
		
		///<summary>
		/// 	Deep Loads a collection of <see cref="LineaEmpleadoOF"/> objects.
		/// 	Using DeepLoadType.ExcludeChildren.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaEmpleadoOF"/> collection to load.</param>
		public virtual void DeepLoad(TList<LineaEmpleadoOF> entityCollection)
		{
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes); 
		}
		
		///<summary>
		/// 	Deep Loads a collection of <see cref="LineaEmpleadoOF"/> objects.
		/// 	Using DeepLoadType.ExcludeChildren.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaEmpleadoOF"/> collection to load.</param>
		/// <param name="deep">Boolean.</param>
		public virtual void DeepLoad(TList<LineaEmpleadoOF> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren, System.Type.EmptyTypes); 
		}
		
		///<summary>
		/// 	Deep Loads a collection of <see cref="LineaEmpleadoOF"/> objects.
		/// 	Using DeepLoadType.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaEmpleadoOF"/> collection to load.</param>
		/// <param name="deepLoadType">Type of deep load method.</param>
		/// <param name="childTypes">Type of entities.</param>
		public override void DeepLoad(TList<LineaEmpleadoOF> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Create temp connection, cause connection must be Closed at the end of method
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Get transactionManager for this operation
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				
				provider.LineaEmpleadoOFProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
					
		} // end DeepLoad


		#endregion "DeepLoadByPrimaryKey methods"
		
		#region DeepSave Methods

		///<summary>
		/// 	Deep Save the entire object graph of the ActiveRecord instance of LineaEmpleadoOF object.
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoOF"/> instance</param>
		public override bool DeepSave(LineaEmpleadoOF entity)
		{
			// ExcludeChildren with no child types saves only the entity itself.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// 	Deep Save the entire object graph of the LineaEmpleadoOF object with criteria based of a Generic Type.
		/// 	All related child objects must regular have one to one relationship with its parent item.
		/// 	For child itmes that are of a one to many or many to one relationships 
		/// 	gets saved (not deleted) but the item is not saved with the parent objects.
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoOF"/> instance</param>
		/// <param name="deepSaveType">Enumerative type <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Priority order of child types to save. 
		/// The remaining child types will be saved viva the DeepSaveType supplied.</param>
		public override bool DeepSave(LineaEmpleadoOF entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;
			bool result = false;

			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Get transactionManager for this operation
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);
				
				// Deep save commits only when this scope opened the transaction, as
				// ctrlTransaction reports. No sync call is made here, so deep-saved changes are
				// not reported to ISyncService.
				result = provider.LineaEmpleadoOFProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				HandleTransactionCommit(tm, ctrlTransaction);
			}
				
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		} // end Deep Save
				
		///<summary>
		/// 	Deep Save the entire object graph of the LineaEmpleadoOF object using TransactionManager and provider.
		/// 	All related child objects must regular have one to one relationship with its parent item.
		/// 	For child itmes that are of a one to many or many to one relationships 
		/// 	gets saved (not deleted) but the item is not saved with the parent objects.
		///</summary>
		/// <param name="entityCollection"><see cref="LineaEmpleadoOF"/>collection</param>
		public virtual bool DeepSave(TList<LineaEmpleadoOF> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// 	Deep Save the entire object graph of the LineaEmpleadoOF object using TransactionManager and provider.
		/// 	with criteria based of a Generic Type.
		///</summary>
		///<param name="entityCollection"><see cref="LineaEmpleadoOF"/>collection</param>
		/// <param name="deepSaveType">Enumerative type <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Type of all child properties to save.</param>
		public override bool DeepSave(TList<LineaEmpleadoOF> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Declare a new flag for wether this scope controls the transaction or not.
			bool ctrlTransaction = false;
			bool result = false;

		
			
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Get transactionManager for this operation
				tm = HandleTransactionAndProviderSetup(tm, out ctrlTransaction, out provider);
				
				// The result is the provider's single bool for the whole collection. A swallowed
				// exception leaves it false.
				result = provider.LineaEmpleadoOFProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(tm, ctrlTransaction);
			}
				
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<LineaEmpleadoOF, LineaEmpleadoOFKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		} // end Deep Save

		#endregion
		#endregion
	} // end class
} // end namespace

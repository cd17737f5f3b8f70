using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace  Obvobex.Altrix.Services
{

	/// <summary>
	/// ProyectoServiceBase
	/// </summary>
	[DataObject(true)]
	[CLSCompliant(true)]
	public class ProyectoServiceBase : ServiceBase<Proyecto, ProyectoKey>, IEntityServiceModel
	{		
		#region Constructors
		/// <summary>
		/// Constructor (calls base constructor).
		/// </summary>
		public ProyectoServiceBase() : base() { }
		#endregion Constructors
		
		#region Create Domain Specific Service Factory methods
		
		/// <summary>
		/// Helps service wrapper in the creation of a Entity object - useful if the service wrapper
		/// does not know what properties the entity for this service type has.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <param name="_proyecto"></param>
		/// <param name="_estadoProyecto"></param>
		/// <param name="_fechaInicio"></param>
		/// <param name="_fechaFin"></param>
		/// <param name="_fechaLimite"></param>
		/// <param name="_idTipoProyecto"></param>
		/// <param name="_idResponsableProyecto"></param>
		/// <param name="_idSysObject"></param>
		/// <param name="_porcentajeCompletado"></param>
		/// <param name="_observacionesProyecto"></param>
		/// <param name="_esInversion"></param>
		/// <param name="_idCliente"></param>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="_idPrioridad"></param>
		/// <param name="_descripcionProyecto"></param>
		/// <param name="_importeTotal"></param>
		/// <param name="_factorComision"></param>
		/// <param name="_idCalendario"></param>
		/// <param name="_horasPresupuesto"></param>
		/// <param name="_porcentajeMargenProyecto"></param>
		/// <param name="_importeComision"></param>
		/// <param name="_tipoComision"></param>
		/// <param name="_idProveedor"></param>
		/// <param name="_idDepartamento"></param>
		/// <param name="_fechaAlta"></param>
		/// <param name="_idCentroCoste"></param>
		/// <param name="_mostrarServiceDesk"></param>
		/// <returns>Proyecto</returns>
		public static Proyecto CreateProyecto(string _idProyecto, string _proyecto, int _estadoProyecto, System.DateTime _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<System.DateTime> _fechaLimite, string _idTipoProyecto, string _idResponsableProyecto, long _idSysObject, System.Nullable<System.Decimal> _porcentajeCompletado, string _observacionesProyecto, System.Boolean _esInversion, string _idCliente, System.Nullable<System.Int32> _idCentroTrabajo, System.Nullable<System.Int32> _idPrioridad, string _descripcionProyecto, System.Nullable<System.Decimal> _importeTotal, System.Nullable<System.Decimal> _factorComision, System.Nullable<System.Int64> _idCalendario, System.Nullable<System.Int32> _horasPresupuesto, System.Decimal _porcentajeMargenProyecto, System.Decimal _importeComision, System.Int32 _tipoComision, string _idProveedor, string _idDepartamento, System.DateTime _fechaAlta, System.Nullable<System.Int32> _idCentroCoste, System.Boolean _mostrarServiceDesk)
		{
			// Every property is assigned from its argument with no checks, so null strings, null
			// nullable values and out-of-range numbers reach the entity as given; any validation
			// happens later, in the provider or the entity.
			Proyecto entity = new Proyecto();
			entity.IdProyecto = _idProyecto;
			entity.Proyecto = _proyecto;
			entity.EstadoProyecto = _estadoProyecto;
			entity.FechaInicio = _fechaInicio;
			entity.FechaFin = _fechaFin;
			entity.FechaLimite = _fechaLimite;
			entity.IdTipoProyecto = _idTipoProyecto;
			entity.IdResponsableProyecto = _idResponsableProyecto;
			entity.IdSysObject = _idSysObject;
			entity.PorcentajeCompletado = _porcentajeCompletado;
			entity.ObservacionesProyecto = _observacionesProyecto;
			entity.EsInversion = _esInversion;
			entity.IdCliente = _idCliente;
			entity.IdCentroTrabajo = _idCentroTrabajo;
			entity.IdPrioridad = _idPrioridad;
			entity.DescripcionProyecto = _descripcionProyecto;
			entity.ImporteTotal = _importeTotal;
			entity.FactorComision = _factorComision;
			entity.IdCalendario = _idCalendario;
			entity.HorasPresupuesto = _horasPresupuesto;
			entity.PorcentajeMargenProyecto = _porcentajeMargenProyecto;
			entity.ImporteComision = _importeComision;
			entity.TipoComision = _tipoComision;
			entity.IdProveedor = _idProveedor;
			entity.IdDepartamento = _idDepartamento;
			entity.FechaAlta = _fechaAlta;
			entity.IdCentroCoste = _idCentroCoste;
			entity.MostrarServiceDesk = _mostrarServiceDesk;
			return entity;
		}	
				
		
		#endregion
		
		#region Service Methods

		#region Skipped GetBy Methods

		/// <summary>
		///	Gets rows from the datasource based on the IX_ProyectoCalendario index.
		/// </summary>
		/// <param name="_idCalendario"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByIdCalendario(System.Nullable<System.Int64> _idCalendario)
		{
			// Stays null if the query fails and the exception policy lets it pass, so callers of
			// every GetBy method here must allow for a null collection rather than an empty one.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			// This setup overload has no local-management flag and never commits, so read methods
			// only roll back on failure and otherwise leave the transaction as they found it.
			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = new TList<Proyecto>(_provider.ProyectoProvider.GetByIdCalendario(transactionManager, _idCalendario));
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// A successful query returns a new TList built from the provider result; if the
			// exception was not rethrown, this is null.
			return _Proyecto;		
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_ProyectoCentroCoste index.
		/// </summary>
		/// <param name="_idCentroCoste"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByIdCentroCoste(System.Nullable<System.Int32> _idCentroCoste)
		{
			// Null here when the exception policy swallows a failure, never a partial result.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = new TList<Proyecto>(_provider.ProyectoProvider.GetByIdCentroCoste(transactionManager, _idCentroCoste));
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Returns null, not an empty list, after a swallowed failure.
			return _Proyecto;		
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_ProyectoCentroTrabajo index.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByIdCentroTrabajo(System.Nullable<System.Int32> _idCentroTrabajo)
		{
			// Null on a swallowed failure; callers must check before enumerating.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = new TList<Proyecto>(_provider.ProyectoProvider.GetByIdCentroTrabajo(transactionManager, _idCentroTrabajo));
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Returns null, not an empty list, after a swallowed failure.
			return _Proyecto;		
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_Proyecto_2 index.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByIdCliente(System.String _idCliente)
		{
			// The client key is a string and goes to the provider unchanged; null or empty values
			// are not filtered out here.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = new TList<Proyecto>(_provider.ProyectoProvider.GetByIdCliente(transactionManager, _idCliente));
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Returns null, not an empty list, after a swallowed failure.
			return _Proyecto;		
		}

		/// <summary>
		///	Gets rows from the datasource based on the FK_Proyecto_Service_TiGDepartamentos_Departamento foreign key.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByIdDepartamento(System.String _idDepartamento)
		{
			// The department key goes to the provider unchanged, including null.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = new TList<Proyecto>(_provider.ProyectoProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Returns null, not an empty list, after a swallowed failure.
			return _Proyecto;		
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_ProyectoResponsable index.
		/// </summary>
		/// <param name="_idResponsableProyecto"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByIdResponsableProyecto(System.String _idResponsableProyecto)
		{
			// The responsible key goes to the provider unchanged, including null.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = new TList<Proyecto>(_provider.ProyectoProvider.GetByIdResponsableProyecto(transactionManager, _idResponsableProyecto));
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Returns null, not an empty list, after a swallowed failure.
			return _Proyecto;		
		}

		/// <summary>
		///	Gets rows from the datasource based on the FK_Proyecto_TiGEHClasePrioridadesPredefinidasActuacionPeritaje_Prioridad foreign key.
		/// </summary>
		/// <param name="_idPrioridad"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByIdPrioridad(System.Nullable<System.Int32> _idPrioridad)
		{
			// A null priority is passed through as null; what it matches is up to the provider.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = new TList<Proyecto>(_provider.ProyectoProvider.GetByIdPrioridad(transactionManager, _idPrioridad));
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Returns null, not an empty list, after a swallowed failure.
			return _Proyecto;		
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_ProyectoProveedor index.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByIdProveedor(System.String _idProveedor)
		{
			// The supplier key goes to the provider unchanged, including null.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = new TList<Proyecto>(_provider.ProyectoProvider.GetByIdProveedor(transactionManager, _idProveedor));
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Returns null, not an empty list, after a swallowed failure.
			return _Proyecto;		
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_ProyectoTipoComision index.
		/// </summary>
		/// <param name="_tipoComision"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByTipoComision(System.Int32 _tipoComision)
		{
			// The commission type is a non-nullable int, so unlike the other lookups this one
			// cannot be asked for null.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = new TList<Proyecto>(_provider.ProyectoProvider.GetByTipoComision(transactionManager, _tipoComision));
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Returns null, not an empty list, after a swallowed failure.
			return _Proyecto;		
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_ProyectoTipo index.
		/// </summary>
		/// <param name="_idTipoProyecto"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByIdTipoProyecto(System.String _idTipoProyecto)
		{
			// The type key goes to the provider unchanged, including null.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = new TList<Proyecto>(_provider.ProyectoProvider.GetByIdTipoProyecto(transactionManager, _idTipoProyecto));
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Returns null, not an empty list, after a swallowed failure.
			return _Proyecto;		
		}

		#endregion
		
		#region GetByIdProyecto
		
		/// <summary>
		///	Gets a row from the the DataSource by its primary key.
		///	Primary Key columns are <c>IdProyecto</c>.
		/// </summary>
		/// <param name="key">ProyectoKey key.</param>
		/// <returns>Returns a distinct Proyecto object from the datasource, 
		/// if no records were found then null is returned.</returns>
		public override Proyecto Get(ProyectoKey key)
		{
			// A null key throws here, before any transaction is set up, because IdProyecto is read
			// from it directly.
			return GetByIdProyecto(key.IdProyecto);
		}
		
		/// <summary>
		/// Get By Primary Key.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <returns></returns>
		public virtual Proyecto GetByIdProyecto(System.String _idProyecto)
		{
			// Stays null both when no row matches and when a failure is swallowed by the exception
			// policy; callers cannot tell the two apart from the return value.
			Proyecto _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				
				// Execute Data Query.
				_Proyecto = _provider.ProyectoProvider.GetByIdProyecto(transactionManager, _idProyecto);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				
		
				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Null means either not found or a failure the policy chose not to rethrow.
			return _Proyecto;
		}
		
		#endregion GetByIdProyecto
		
		#region IEntityServiceModel Implementation
		// <-----------------------------------------------------------------> //
		/// <summary>
		///	Helper method to return all the records in this table.
		/// </summary>
		/// <returns>Returns a typed collection of Proyecto objects.</returns>
		public System.Collections.IList Get()
		{
			// Returns the same TList as GetAll, typed as IList for the entity-service interface;
			// it is null after a swallowed failure.
			return GetAll();
		}
		// <-----------------------------------------------------------------> //	
		
 		/// <summary>
		/// This service method creates a new instance of the domain specific entity type.
		/// </summary>
		/// <returns>Domain specific entity with all property values initialized to their default values.</returns>
		public virtual object Add()
		{
			// The entity is created by the application service, not with new, so any defaults or
			// hooks it applies are kept; nothing is written to the data source.
			return AppService.Create<Proyecto>();
		}
		
		/// <summary>
		/// A wrapper around the service Save.  Creates new or updates the record in the datasource.
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a Proyecto; the call
			// then goes through Save, so it also triggers the sync call and commit rules of Save.
			this.Save((Proyecto) entity);
		}
		
		/// <summary>
		/// A wrapper around the service Delete.  Deletes the record in the datasource.
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			// The cast throws for a non-Proyecto argument; the result is the provider's delete
			// result, or false after a swallowed failure.
			return Delete((Proyecto) entity);
		}
				
		/// <summary>
		/// Cancels changes for the specified entity.  Typically data is rolled back to its original state
		/// and the entity is unlocked.  
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			// Only hands the object to the application service; no transaction is opened or rolled
			// back here.
			AppService.CancelInstance(entity);		
		}

		/// <summary>
		/// Finds an Proyecto by using the value of the primary key.
		/// </summary>
		/// <param name="key">The primary key value of the object in the underlying data source.
		/// </param>
		/// <returns>
		/// The matching entity, or null when the key is null.
		/// </returns>
		public object GetByPrimaryKey(object key)
		{
			// use a string type as a convention pass pk
			if (key == null) {
				// A null key short-circuits without touching the data source.
				return null;
			}
			
			// Any non-null key must be a string; other types throw InvalidCastException outside
			// the try, so the exception policy does not see it.
			return GetByIdProyecto((System.String) key);
		}
		
		/// <summary>
		/// Search the datasource using the sql filter.
		/// </summary>
		/// <param name="whereClause">Filters results returned to those matching the sql statement.</param>
		/// <param name="orderBy">Orders the records</param>
		/// <returns>A collection of object that match the specified criteria.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is set as a raw filter expression, not as parameters, so the
			// caller's text reaches the provider as written.
			SqlFilterParameterCollection filterCollection = new SqlFilterParameterCollection();
			filterCollection.FilterExpression = whereClause;
		
			// Find returns a TList, which is what lets Find(string) cast this result back to
			// TList.
			return this.Find(filterCollection, orderBy);			
		}
		

		/// <summary>
		///	Gets the type of the entity handled by this service.
		/// </summary>
		/// <returns>Returns the <see cref="Proyecto"/> type.</returns>
		public System.Type GetEntityType()
		{
		    // Lets generic callers of the entity-service interface find the entity type without
		    // knowing this class.
		    return typeof(Proyecto);		
		}
		#endregion

		#region Custom Aggregate Method

		/// <summary>
		/// Gets all rows from the data source.
		/// </summary>
		/// <returns>A  typed collection of Proyecto objects.</returns>
		public override TList<Proyecto> GetAll()
		{
			// Null after a swallowed failure, otherwise the provider's full list.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			// Loads every row in one call; there is no paging here.
			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = _provider.ProyectoProvider.GetAll(transactionManager);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Null only when a failure was not rethrown.
			return _Proyecto;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the <see cref="IFilterParameterCollection"/> parameters.
		///	If a value is not desired to be used in the filter then pass in Null for that parameter.
		/// </summary>
		/// <param name="whereClause">
		///		An object which provides an ADO syntax filter based on how IFilterParameterCollection 
		///		is implemented, ie. SqlFilterParameterCollection generates SQL.
		/// </param>
		public virtual TList<Proyecto> Find(string whereClause)
		{
			// The cast holds because Search returns the TList from Find; a null result after a
			// swallowed failure also casts to null.
			return (TList<Proyecto>) Search(whereClause, null);
		}

		/// <summary>
		///	Gets rows from the datasource based on the <see cref="IFilterParameterCollection"/> parameters.
		///	If a value is not desired to be used in the filter then pass in Null for that parameter.
		/// </summary>
		/// <param name="parameters">
		///		An object which provides an ADO filter based on how IFilterParameterCollection is implemented, 
		///		ie. SqlFilterParameterCollection generates SQL.
		/// </param>
		public virtual TList<Proyecto> Find(IFilterParameterCollection parameters)
		{
			// A null order leaves ordering to the provider.
			return Find(parameters,  null);
		}
		
		/// <summary>
		///	Find Rows by using more then one filter.
		/// </summary>
		/// <param name="parameters">
		///		An object which provides an ADO filter based on how IFilterParameterCollection is implemented, 
		///		ie. SqlFilterParameterCollection generates SQL.
		///</param>
		/// <param name="orderBy">Columns and the associated direction (ASC or DESC) separated by commas, ie: "name ASC, id DESC"</param>
		/// <returns></returns>
		public virtual TList<Proyecto> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The order string goes to the provider as given, for example "name ASC, id DESC".
			TransactionManager transactionManager = null;
			TList<Proyecto> _Proyecto = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{	
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute DataSource Query.
				_Proyecto = _provider.ProyectoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				
				
				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Null after a swallowed failure.
			return _Proyecto;
		}
		#endregion Custom Aggregate Method

		#region Insert Methods

		/// <summary>
		/// Provides insert transaction management and exception handling data access for a single entity.
		/// </summary>
		/// <param name="entity">Entity that will be inserted.</param>
		public override bool Insert(Proyecto entity)
		{
			// Stays false if the exception policy swallows a failure, so false can mean either a
			// provider result or an error.
			bool returnResult = false;
			// Set by setup to say whether this call opened the transaction; only then does
			// HandleTransactionCommit commit, otherwise the enclosing caller owns the commit.
			bool isTransactionLocallymanaged = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Get Transaction/Database Provider.
				SqlNetTiersProvider _provider;
				// This overload also reports local ownership, which the write methods need and the
				// read methods do not.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider); 

				// Execute Data Query.
				returnResult = _provider.ProyectoProvider.Insert(transactionManager, entity);

				//Add call to AltrixApp.Services.Get<ISyncService>() to sync entity
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// False after a swallowed failure.
			return returnResult;
		}
	
		/// <summary>
		/// Provides insert transaction management and exception handling data access for an entity collection.
		/// </summary>
		/// <param name="entityCollection">Collection of entities that will be inserted.</param>
		public virtual TList<Proyecto> Insert(TList<Proyecto> entityCollection) 
		{
			// Decides whether this method or an enclosing caller commits the batch.
			bool isTransactionLocallymanaged = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Get Transaction/Database Provider.
				SqlNetTiersProvider _provider;
				// The whole batch shares one transaction, so a failure on any entity rolls back
				// all of them when this call owns the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider);

				// The members are copied into a list of EntityBase before the provider call,
				// because the sync service takes entities of that type; the sync then sees the
				// members that were present on entry.
				List<EntityBase> entities = new List<EntityBase>();
				// A null collection throws here, inside the try, so it goes through rollback and
				// the exception policy.
				foreach (EntityBase entity in entityCollection)
				{
					entities.Add((EntityBase)entity);
				}

				// Execute Data Query.
				_provider.ProyectoProvider.Insert(transactionManager, entityCollection); 

				//Add call to AltrixApp.Services.Get<ISyncService>() to sync collection
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");

				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// The same collection instance is returned on success and after a swallowed failure,
			// so a returned list does not prove the insert happened.
			return entityCollection;
		}
		#endregion Insert Methods
		
		#region Update Methods

		/// <summary>
		/// Provides update transaction management and exception handling data access for a single entity.
		/// </summary>
		/// <param name="entity">Entity that will be updated.</param>
		public override bool Update(Proyecto entity)
		{
			// False after a swallowed failure as well as when the provider reports no update.
			bool returnResult = false;
			// Only a locally owned transaction is committed by this method.
			bool isTransactionLocallymanaged = false;
			TransactionManager transactionManager = null;
			
			// The sync call sits between the provider write and the commit, so a sync failure
			// rolls back the update when this call owns the transaction.
			try
			{
				// Get Transaction/Database Provider.
				SqlNetTiersProvider _provider;
				// Same setup as Insert; an outer transaction is joined, not replaced.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider);

				// Execute Data Query.
				returnResult = _provider.ProyectoProvider.Update(transactionManager, entity);

				//Add call to AltrixApp.Services.Get<ISyncService>() to sync entity
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// False after a swallowed failure.
			return returnResult;
		}

		/// <summary>
		/// Provides update transaction management and exception handling data access for a entity collection.
		/// </summary>
		/// <param name="entityCollection">Collection of entities that will be updated.</param> 
		public virtual TList<Proyecto> Update(TList<Proyecto> entityCollection)
		{
			// Decides whether this method or an enclosing caller commits the batch.
			bool isTransactionLocallymanaged = false;
			TransactionManager transactionManager = null;
			
			// One transaction covers the whole batch; one failing entity rolls back all of them
			// when this call owns the transaction.
			try
			{
				// Get Transaction/Database Provider.
				SqlNetTiersProvider _provider;
				// An outer transaction is joined, and the commit is left to its owner.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider);

				// The entities are copied into a list of EntityBase for the sync call; this
				// happens before the provider call.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					// The cast is always valid because every item was already read as EntityBase
					// by the loop.
					entities.Add((EntityBase)entity);
				}

				// Execute Data Query.
				_provider.ProyectoProvider.Update(transactionManager, entityCollection); 

				//Add call to AltrixApp.Services.Get<ISyncService>() to sync collection
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");

				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Returned on success and after a swallowed failure alike.
			return entityCollection;
		}
		
		#endregion Update Methods

		#region Save Methods

		/// <summary>
		/// Provides save transaction management and exception handling data access for a single entity.
		/// It decides if the entity has to be inserted or updated.
		/// </summary>
		/// <param name="entity">Entity that has to be saved.</param>
		public override Proyecto Save(Proyecto entity)
		{
			// Decides whether this call commits or leaves the commit to an enclosing caller.
			bool isTransactionLocallymanaged = false;
			TransactionManager transactionManager = null;
			
			// The provider chooses between insert and update, but the sync call below always
			// reports "Update", so sync consumers never receive "Insert" from Save.
			try
			{
				// Get Transaction/Database Provider.
				SqlNetTiersProvider _provider;
				// An outer transaction is joined if one exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider);

				// Execute Data Query.
				_provider.ProyectoProvider.Save(transactionManager, entity); 

				//Add call to AltrixApp.Services.Get<ISyncService>() to sync entity
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// The same instance is returned whether or not the save succeeded when the failure is
			// swallowed, so the return value proves nothing about success.
			return entity;
		}
		/// <summary>
		/// Provides save transaction management and exception handling data access for an entity collection.
		/// It decides if the each entity has to be inserted or updated.
		/// </summary>
		/// <param name="entityCollection">Entity collection that has to be saved.</param>
		public virtual TList<Proyecto> Save(TList<Proyecto> entityCollection)
		{
			// Decides whether this method commits the batch.
			bool isTransactionLocallymanaged = false;
			TransactionManager transactionManager = null;
			
			// As with single Save, every entity is reported to sync as "Update" whether the
			// provider inserted or updated it.
			try
			{
				// Get Transaction/Database Provider.
				SqlNetTiersProvider _provider;
				// One transaction for the whole batch when owned locally.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider);

				// The snapshot for sync is taken before the provider call.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					// The cast is always valid because each item was already read as EntityBase.
					entities.Add((EntityBase)entity);
				}

				// Execute Data Query.
				_provider.ProyectoProvider.Save(transactionManager, entityCollection); 


				//Add call to AltrixApp.Services.Get<ISyncService>() to sync collection
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");

				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// The input collection is returned in every case, including after a swallowed failure.
			return entityCollection;
		}
		#endregion Save Methods

		#region Delete Methods
		/// <summary>
		/// Provides delete transaction management and exception handling data access for a single entity.
		/// </summary>
		/// <param name="entity">Entity that will be deleted.</param>
		public override bool Delete(Proyecto entity)
		{
			// False after a swallowed failure as well as when the provider deletes nothing.
			bool returnResult = false;
			// Only a locally owned transaction is committed here.
			bool isTransactionLocallymanaged = false;
			TransactionManager transactionManager = null;
			
			// The sync call is made after the provider delete and before the commit; if the sync
			// throws, the delete is rolled back when this call owns the transaction.
			try
			{
				// Get Transaction/Database Provider.
				SqlNetTiersProvider _provider;
				// An outer transaction is joined if one exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider);

				// Execute Data Query.
				returnResult = _provider.ProyectoProvider.Delete(transactionManager, entity);

				//Add call to AltrixApp.Services.Get<ISyncService>() to sync entity
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// False after a swallowed failure.
			return returnResult;
		}

		/// <summary>
		/// Provides delete transaction management and exception handling data access for an entity collection.
		/// </summary>
		/// <param name="entityCollection">Collection of entities that will be deleted.</param>
		public virtual TList<Proyecto> Delete(TList<Proyecto> entityCollection)
		{
			// Decides whether this method commits the batch.
			bool isTransactionLocallymanaged = false;
			TransactionManager transactionManager = null;
			
			// One transaction covers all deletes when owned locally; a single failure rolls back
			// the lot.
			try
			{
				// Get Transaction/Database Provider.
				SqlNetTiersProvider _provider;
				// An outer transaction is joined if one exists.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider);

				// The list is filled before the provider delete, so the sync call receives every
				// entity passed in, not what the provider leaves in the collection.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					// The cast is always valid because each item was already read as EntityBase.
					entities.Add((EntityBase)entity);
				}

				// Execute Data Query.
				_provider.ProyectoProvider.Delete(transactionManager, entityCollection); 

				//Add call to AltrixApp.Services.Get<ISyncService>() to sync collection
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");

				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// The input collection is returned on success and after a swallowed failure alike.
			return entityCollection;
		}

		/// <summary>
		///	Deletes a row from the DataSource by its primary key.
		///	Primary Key columns are <c>IdProyecto</c>.
		/// </summary>
		/// <param name="key">ProyectoKey key.</param>
		/// <returns>Returns true or false depending on the success of the operation.</returns>
		public bool Delete(ProyectoKey key)
		{
		    // A null key throws here, before any transaction is set up.
		    return Delete(key.IdProyecto);
		}

		/// <summary>
		///	Deletes a row from the DataSource by its primary key.
		///	Primary Key columns are <c>IdProyecto</c>.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns true or false depending on the success of the operation.</returns>
		public virtual bool Delete(System.String _idProyecto)
		{
			// init output params
			bool returnResult = false;
			// local vars
			bool isTransactionLocallymanaged = false;
			// This delete by key makes no sync call, unlike the deletes that take entities, so
			// nothing is reported for the removed row.
			TransactionManager transactionManager = null;
			
			// The string key goes to the provider unchanged; null or unknown keys give whatever
			// result the provider returns.
			try
			{
				// Get Transaction/Database Provider.
				SqlNetTiersProvider _provider;
				// An outer transaction is joined, and only a locally owned one is committed.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider);

				// Execute DataSource Query.
				returnResult = _provider.ProyectoProvider.Delete(transactionManager, _idProyecto);

				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// False after a swallowed failure as well as when no row was deleted.
			return returnResult;
		}
		#endregion Delete Methods

		#region Skipped FK methods
		/// <summary>
		///	Gets rows from the datasource based on the IX_ProyectoContacto_ContactoProyecto index.
		/// </summary>
		/// <param name="_idContacto"></param>
		/// <returns>Returns a  typed collection of Proyecto objects.</returns>
		public virtual TList<Proyecto> GetByIdContactoFromContactoProyecto(System.Int64 _idContacto)
		{
			// Null after a swallowed failure.
			TList<Proyecto> _Proyecto = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			// Unlike the GetBy lookups above, the provider result is returned as is, not copied
			// into a new TList.
			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_Proyecto = _provider.ProyectoProvider.GetByIdContactoFromContactoProyecto(transactionManager, _idContacto);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);				

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// Null after a swallowed failure.
			return _Proyecto;		
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads by Key
		/// </summary>
		/// <remarks>
		/// This methods can return a null object if the primary key does not exists and
		/// the underlying dataprovider supports returning a null on 'load by primary key not found'.
		/// </remarks>
		/// <param name="_idProyecto"></param>
		/// <param name="deep">If true, all properties for this instance are recursively initialized if they are associated with this instance. 
		/// If false then, no properties are initialized. Default is false.</param>
		/// <param name="deepLoadType">
		/// If <c cref="DeepLoadType.IncludeChildren">IncludeChildren</c>, deepLoad does not traverse linked property.
		/// If <c cref="DeepLoadType.ExcludeChildren">ExcludeChildren</c>, deepLoad will traverse all linked properties.
		/// </param>
		/// <param name="childTypes">
		/// If <c cref="DeepLoadType.ExcludeChildren">ExcludeChildren</c>, only properties types within this array are loaded.
		/// If <c cref="DeepLoadType.IncludeChildren">IncludeChildren</c>, ony propery types within this array are excluded.
		/// </param>
		/// <returns>Returns an instance of Proyecto object if found.</returns>
		public virtual Proyecto DeepLoadByIdProyecto(System.String _idProyecto, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This flag is set but does not change which calls are made below.
			bool useDataSource = false;

			if (ConnectionScope.Current.HasTransaction)
			{
			    useDataSource = true;
			}

			// The lookup and the deep load run as two separate service calls, each with its own
			// setup and failure handling.
			Proyecto entity = GetByIdProyecto(_idProyecto);
			// A missing row, or a swallowed lookup failure, skips the deep load and returns null.
			if (entity != null)
			{
				// A failure here may be swallowed by the exception policy, leaving a partially
				// loaded entity that is still returned.
				DeepLoad(entity, deep, deepLoadType, childTypes);			
			}
			return entity;
		}

		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		///		Type property menbers.
		/// </summary>
		/// <remarks>
		/// Use this method to load a <c >Proyecto</c> object and it's child properties or collections.
		/// </remarks>
		/// <param name="entity"><c >Proyecto</c> instance"/> to load.</param>
		public virtual void DeepLoad(Proyecto entity)
		{
			// The defaults mean a shallow load with no type filter: deep false, ExcludeChildren
			// and no child types.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		///		Type property menbers.
		/// </summary>
		/// <remarks>
		/// Use this method to load a <c >Proyecto</c> object and it's child properties or collections.
		/// </remarks>
		/// <param name="entity"><c >Proyecto</c> instance"/> to load.</param>
		/// <param name="deep">If true, all properties for this instance are recursively initialized if they are associated with this instance. 
		/// If false then, no properties are initialized. Default is false.</param>
		public virtual void DeepLoad(Proyecto entity, bool deep)
		{
			// ExcludeChildren with an empty type list is the fixed default for this overload.
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria 
		///		based on the child
		///		Type property menbers specified.
		/// </summary>
		/// <remarks>
		/// Use this method to load a <c >Proyecto</c> object and it's child properties or collections.
		/// The Type array items specifies which properties to load. Only properties of Type in this
		/// List will be loaded.
		/// </remarks>
		/// <param name="entity"><c >Proyecto</c> instance"/> to load.</param>
		/// <param name="deep">If true, all properties for this instance are recursively initialized if they are associated with this instance. 
		/// If false then, no properties are initialized. Default is false.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType" />.</param>
		/// <param name="childTypes">Detail <see cref="Type" /> objects.</param>
		public virtual void DeepLoad(Proyecto entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This is a read-only path: the transaction is rolled back on failure but never
			// committed here.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			// The provider fills the passed entity in place; nothing is returned.
			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_provider.ProyectoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);
				
				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		
		#region DeepLoad Batch

		/// <summary>
		/// Deep Loads the entities of the <see cref="TList{Proyecto}"/> collection and their child properties.
		/// </summary>
		/// <param name="entityCollection">Collection of <c >Proyecto</c> instances to load.</param>
		public virtual void DeepLoad(TList<Proyecto> entityCollection)
		{
			// The same defaults as the single-entity overload: shallow, ExcludeChildren, no child
			// types.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the entities of the <see cref="TList{Proyecto}"/> collection and their child properties.
		/// </summary>
		/// <param name="entityCollection">Collection of <c >Proyecto</c> instances to load.</param>
		/// <param name="deep">If true, all properties for these instances are recursively initialized.</param>
		public virtual void DeepLoad(TList<Proyecto> entityCollection, bool deep)
		{
			// Only the depth varies; ExcludeChildren with an empty type list is fixed.
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the entities of the <see cref="TList{Proyecto}"/> collection with criteria 
		///		based on the child Type property menbers specified.
		/// </summary>
		/// <param name="entityCollection">Collection of <c >Proyecto</c> instances to load.</param>
		/// <param name="deep">If true, all properties for these instances are recursively initialized.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType" />.</param>
		/// <param name="childTypes">Detail <see cref="Type" /> objects.</param>
		public override void DeepLoad(TList<Proyecto> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This is a read-only path, with rollback on failure and no commit.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			// All entities load through one provider call in the current transaction context; they
			// are filled in place.
			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Execute Data Query.
				_provider.ProyectoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback Transaction.
				HandleTransactionRollback(transactionManager);
				
				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
		}

		#endregion
		#endregion

		#region DeepSave Batch
		/// <summary>
		/// Deep Save the entire object graph of the Proyecto object with criteria based on the child 
		/// Type property menbers.
		/// </summary>
		/// <param name="entity"><c >Proyecto</c> instance"/> to save.</param>
		public override bool DeepSave(Proyecto entity)
		{
			// The defaults mean ExcludeChildren with an empty type list; what that saves is
			// decided by the provider.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Save the entire object graph of the Proyecto object criteria based on the child 
		/// Type property menbers.
		/// </summary>
		/// <param name="entity"><c >Proyecto</c> instance"/> to save.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType" />.</param>
		/// <param name="childTypes">Array of <see cref="Type" /> objects.</param>
		public override bool DeepSave(Proyecto entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// init output params
			bool returnResult = false;
			// local vars
			bool isTransactionLocallymanaged = false;
			// Unlike Save, DeepSave makes no sync call, so changes written through this path are
			// not reported.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			// The whole object graph is saved inside one transaction; a failure rolls it back when
			// this call owns the transaction.
			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider);

				// Execute DataSource Query.
				returnResult = _provider.ProyectoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// False after a swallowed failure as well as when the provider reports failure.
			return returnResult;
		}

		/// <summary>
		/// Deep Save the <see cref="Proyecto"/> collection with criteria based on the child 
		/// Type property menbers.
		/// </summary>
		/// <param name="entityCollection">Collection of <c >Proyecto</c> instances to deep save.</param>
		public virtual bool DeepSave(TList<Proyecto> entityCollection) 
		{
			// The same defaults as single DeepSave: ExcludeChildren and an empty type list.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="Proyecto"/> collection with criteria based on the child 
		/// Type property menbers.
		/// </summary>
		/// <param name="entityCollection">Collection of <c >Proyecto</c> instances to deep save.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType" />.</param>
		/// <param name="childTypes">Array of <see cref="Type" /> objects.</param>
		public override bool DeepSave(TList<Proyecto> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes) 
		{
			// init output params
			bool returnResult = false;
		    // local vars
			bool isTransactionLocallymanaged = false;
			// Decides whether this call commits the batch or leaves it to an enclosing caller.
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			// No sync call is made for a collection deep save either.
			try
			{
				// Get Transaction/Database Provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionLocallymanaged, out _provider);

				// Execute DataSource Query.
				returnResult = _provider.ProyectoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				// Commit or rollback transaction.
				HandleTransactionCommit(transactionManager, isTransactionLocallymanaged);
			}
			catch(Exception exceptionInstance)
			{
				// Rollback if something goes wrong.
				HandleTransactionRollback(transactionManager);

				// Exception Handling around Service Call.
				if (DomainUtil.HandleException(exceptionInstance, layerExceptionPolicy)) throw;
			}
			// False after a swallowed failure.
			return returnResult;
		}		
		#endregion
		#endregion
	} // end class
} // end namespace

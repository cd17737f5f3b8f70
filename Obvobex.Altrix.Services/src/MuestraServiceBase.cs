using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
#region MuestraServiceBase
/// <summary>
///	This class is the base class for any MuestraService implementation. 
///	It exposes public methods privider access to the <see cref="MuestraProvider"/> core methods.
/// </summary>
[DataObject, CLSCompliant(true)]
public class MuestraServiceBase : ServiceBase<Muestra, MuestraKey>, IEntityServiceModel
{
	
	public MuestraServiceBase() : base() { }

	#region CreateMuestra

	/// <summary>
	/// Builds an in-memory Muestra from the given values without touching the datasource; nothing
	/// is saved until Insert or Save is called on the result.
	/// </summary>
	public static Muestra CreateMuestra(int _idMuestra, System.DateTime _fechaSolicitud, 
string _idCliente, System.Nullable<System.Int64> _idContacto, System.Decimal _unidades, 
System.Nullable<System.DateTime> _fechaEnvio, System.Nullable<System.DateTime> _fechaRecepcion, 
string _observaciones, string _idRepresentante2, string _idProyecto, 
System.Nullable<System.Int32> _estadoMuestra, string _idClasificacionCliente, 
System.Nullable<System.Int32> _idDomicilioEnvio, string _direccionEnvio, string _municipioEnvio, 
string _codigoPostalEnvio, string _provinciaEnvio, string _idPaisEnvio, 
string _idResponsableSeguimiento, string _nombre, System.Nullable<System.Int32> _idTipoMuestraCC, 
string _telefono, System.Nullable<System.Decimal> _costeEnvio, 
System.Nullable<System.Int64> _idSysEmpresa, string _razonSocial, string _observacionesFeedBack, 
string _courierEnvio, string _trackingNrEnvio, string _emailEnvio)
		{
			Muestra entity = new Muestra();
		entity.IdMuestra = _idMuestra;
		entity.FechaSolicitud = _fechaSolicitud;
		entity.IdCliente = _idCliente;
		entity.IdContacto = _idContacto;
		entity.Unidades = _unidades;
		entity.FechaEnvio = _fechaEnvio;
		entity.FechaRecepcion = _fechaRecepcion;
		entity.Observaciones = _observaciones;
		entity.IdRepresentante2 = _idRepresentante2;
		entity.IdProyecto = _idProyecto;
		entity.EstadoMuestra = _estadoMuestra;
		entity.IdClasificacionCliente = _idClasificacionCliente;
		entity.IdDomicilioEnvio = _idDomicilioEnvio;
		entity.DireccionEnvio = _direccionEnvio;
		entity.MunicipioEnvio = _municipioEnvio;
		entity.CodigoPostalEnvio = _codigoPostalEnvio;
		entity.ProvinciaEnvio = _provinciaEnvio;
		entity.IdPaisEnvio = _idPaisEnvio;
		entity.IdResponsableSeguimiento = _idResponsableSeguimiento;
		entity.Nombre = _nombre;
		entity.IdTipoMuestraCC = _idTipoMuestraCC;
		entity.Telefono = _telefono;
		entity.CosteEnvio = _costeEnvio;
		entity.IdSysEmpresa = _idSysEmpresa;
		entity.RazonSocial = _razonSocial;
		entity.ObservacionesFeedBack = _observacionesFeedBack;
		entity.CourierEnvio = _courierEnvio;
		entity.TrackingNrEnvio = _trackingNrEnvio;
		entity.EmailEnvio = _emailEnvio;
		
		return entity;
		}

	#endregion CreateMuestra

	#region Get By index functions

	/// <summary>
	///	Gets rows from the datasource based on the IX_Muestra_3 index.
	/// </summary>
	/// <param name="_idClasificacionCliente"></param>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public virtual TList<Muestra> GetByIdClasificacionCliente(System.String _idClasificacionCliente)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			// Read-only lookup: the helper has no needCommit output here, and the catch block
			// still rolls back so a failed read does not leave an open transaction behind.
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			// The provider result is wrapped in a new TList, so the caller gets its own list.
			entityTKey = new TList<Muestra>(provider.MuestraProvider.GetByIdClasificacionCliente(tm, _idClasificacionCliente));
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			// When the exception policy says not to rethrow, the exception is swallowed and the
			// method returns null, so callers must handle a null list as well as an empty one.
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	/// <summary>
	///	Gets rows from the datasource based on the _idCliente index.
	/// </summary>
	/// <param name="_idCliente"></param>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public virtual TList<Muestra> GetByIdCliente(System.String _idCliente)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			entityTKey = new TList<Muestra>(provider.MuestraProvider.GetByIdCliente(tm, _idCliente));
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	/// <summary>
	///	Gets rows from the datasource based on the _idContacto index.
	/// </summary>
	/// <param name="_idContacto"></param>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public virtual TList<Muestra> GetByIdContacto(System.Nullable<System.Int64> _idContacto)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			entityTKey = new TList<Muestra>(provider.MuestraProvider.GetByIdContacto(tm, _idContacto));
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	/// <summary>
	///	Gets rows from the datasource based on the IX_Muestra_10 index.
	/// </summary>
	/// <param name="_idDomicilioEnvio"></param>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public virtual TList<Muestra> GetByIdDomicilioEnvio(System.Nullable<System.Int32> _idDomicilioEnvio)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			entityTKey = new TList<Muestra>(provider.MuestraProvider.GetByIdDomicilioEnvio(tm, _idDomicilioEnvio));
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	/// <summary>
	///	Gets rows from the datasource based on the IdResponsableSeguimiento index.
	/// </summary>
	/// <param name="_idResponsableSeguimiento"></param>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public virtual TList<Muestra> GetByIdResponsableSeguimiento(System.String _idResponsableSeguimiento)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			entityTKey = new TList<Muestra>(provider.MuestraProvider.GetByIdResponsableSeguimiento(tm, _idResponsableSeguimiento));
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	/// <summary>
	///	Gets rows from the datasource based on the IX_Muestra_idSysEmpresa index.
	/// </summary>
	/// <param name="_idSysEmpresa"></param>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public virtual TList<Muestra> GetByIdSysEmpresa(System.Nullable<System.Int64> _idSysEmpresa)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			entityTKey = new TList<Muestra>(provider.MuestraProvider.GetByIdSysEmpresa(tm, _idSysEmpresa));
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	/// <summary>
	///	Gets rows from the datasource based on the IdPaisEnvio index.
	/// </summary>
	/// <param name="_idPaisEnvio"></param>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public virtual TList<Muestra> GetByIdPaisEnvio(System.String _idPaisEnvio)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			entityTKey = new TList<Muestra>(provider.MuestraProvider.GetByIdPaisEnvio(tm, _idPaisEnvio));
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	/// <summary>
	///	Gets rows from the datasource based on the IdProyecto index.
	/// </summary>
	/// <param name="_idProyecto"></param>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public virtual TList<Muestra> GetByIdProyecto(System.String _idProyecto)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			entityTKey = new TList<Muestra>(provider.MuestraProvider.GetByIdProyecto(tm, _idProyecto));
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	/// <summary>
	///	Gets rows from the datasource based on the IdRepresentante2 index.
	/// </summary>
	/// <param name="_idRepresentante2"></param>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public virtual TList<Muestra> GetByIdRepresentante2(System.String _idRepresentante2)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			entityTKey = new TList<Muestra>(provider.MuestraProvider.GetByIdRepresentante2(tm, _idRepresentante2));
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	/// <summary>
	///	Gets rows from the datasource based on the IdTipoMuestraCC index.
	/// </summary>
	/// <param name="_idTipoMuestraCC"></param>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public virtual TList<Muestra> GetByIdTipoMuestraCC(System.Nullable<System.Int32> _idTipoMuestraCC)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			entityTKey = new TList<Muestra>(provider.MuestraProvider.GetByIdTipoMuestraCC(tm, _idTipoMuestraCC));
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	#endregion Get By index functions
	

	#region Get By Foreign Keys

		
	#endregion Get By Foreign Keys
	
	#region Get By Non Foreign Key Index Functions

	#endregion

	#region GetBy Master-Detail
		
	#endregion GetBy Master-Detail
	
	#region Custom Methods

	
	public override Muestra Get(MuestraKey key)
	{
		// Only IdMuestra is used from the key; any other state on the key is ignored.
		return GetByIdMuestra(key.IdMuestra);
	}
	/// <summary>
	///	Gets rows from the datasource based on the PK_Muestra index.
	/// </summary>
	/// <param name="_idMuestra"></param>
	/// <returns>Returns an instance of <see cref="Muestra"/>.</returns>
	public virtual Muestra GetByIdMuestra(System.Int32 _idMuestra)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		Muestra entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			entityTKey = provider.MuestraProvider.GetByIdMuestra(tm, _idMuestra);
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			// If the policy swallows the error, null is returned, the same as when no row has this
			// primary key.
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
	
	/// <summary>
	///	Gets all <see cref="Muestra"/> objects.
	/// </summary>
	/// <returns>A <see cref="TList{Muestra}"/> object.</returns>
	public IList Get()
	{
		return GetAll();
	}

	/// <summary>
	/// Creates a new instance of the <see cref="Muestra"/> class.
	/// </summary>
	/// <returns>A <see cref="Muestra"/> instance.</returns>
	public virtual object Add()
	{
		return AppService.Create<Muestra>();
	}

	/// <summary>
	/// Invokes when an object needs to be saved.
	/// </summary>
	/// <param name="entity"></param>
	public void SaveEntity(object entity)
	{
		Save((Muestra)entity);
	}

	/// <summary>Deletes the supplied object.</summary>
	/// <param name="entity"></param>
	/// <returns>True on successful deletion, otherwise false.</returns>
	public bool DeleteEntity(object entity)
	{
		return Delete((Muestra)entity);
	}

	/// <summary>Cancels the creation of an instance of an object.</summary>
	/// <param name="entity"></param>
	public virtual void Cancel(object entity)
	{
		AppService.CancelInstance(entity);
	}

	/// <summary>Gets an object based upon a Primary Key.</summary>
	/// <param name="key"></param>
	/// <returns></returns>
	public object GetByPrimaryKey(object key)
	{
		// A null key returns null without querying the datasource.
		if (key == null)
		{
			return null;
		}

		// An Int32 key goes straight to the primary-key lookup without any string conversion.
		if (key is Int32)
		{
			return GetByIdMuestra((int)key);
		}
		else
		{
			int id;
			// Any other key type is matched by its text form, so the string "42" or the long 42L
			// both look up IdMuestra 42. Text that is not a whole number, or a value outside the
			// Int32 range such as 3000000000L, fails the parse and returns null instead of
			// throwing.
			if (Int32.TryParse(key.ToString(), out id))
			{
				return GetByIdMuestra(id);
			}
			else
			{
				return null;
			}
		}
	}

	/// <summary>Searches using a SQL where clause. discouraged to use.</summary>
	/// <param name="whereClause"></param>
	/// <param name="orderBy"></param>
	/// <returns></returns>
	public IList Search(string whereClause, string orderBy)
	{
		// The where clause is passed through as the filter expression without changes, so it must
		// already be valid SQL for the Muestra table.
		var parameters = new SqlFilterParameterCollection();
		parameters.FilterExpression = whereClause;
		return Find(parameters, orderBy);
	}

	/// <summary>Gets the entity Type handled by this service.</summary>
	/// <returns></returns>
	public Type GetEntityType()
	{
		return typeof(Muestra);
	}

	/// <summary>
	///	Gets All rows from the datasource
	/// </summary>
	/// <returns>Returns a typed collection of Muestra objects.</returns>
	public override TList<Muestra> GetAll()
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		TList<Muestra> entityTKey = null;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			// The provider's list is returned as it is, without the TList copy made by the index
			// lookups.
			entityTKey = provider.MuestraProvider.GetAll(tm);
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
		return entityTKey;
	}
		/// <summary>
		///	Finds rows in the datasource that match the parameters specified in the where clause.
		/// </summary>
		/// <param name="whereClause">An sql expression.</param>
		/// <returns>Returns a typed collection of Muestra objects.</returns>
	    public virtual TList<Muestra> Find(string whereClause)
        {
            // Search returns an IList, and the "as" cast gives null rather than throwing if that
            // list is not a TList<Muestra>.
            return Search(whereClause,null) as TList<Muestra>;
        }

		/// <summary>
		///  Finds rows in the datasource that match the parameters specified in the IFilterParameterCollection parameter.
		/// </summary>
		/// <param name="parameters">An instance of <see cref="IFilterParameterCollection"/>.
		/// Parameters and their enclosing double qoutes and square brackets must be included in this string.
		/// For example: "[Parameter1] = @Parameter1[ AND [Parameter2]=@Parameter2]</param>
		/// <returns>Returns a typed collection of Muestra objects.</returns>
		public virtual TList<Muestra> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the row order to the datasource.
			return Find(parameters, (string)null);
		}

		/// <summary>
		///  Finds rows in the datasource that match the parameters specified in the IFilterParameterCollection parameter.
		/// </summary>
		/// <param name="parameters">An instance of <see cref="IFilterParameterCollection"/>.
		/// Parameters and their enclosing double qoutes and square brackets must be included in this string.
		/// For example: "[Parameter1] = @Parameter1[ AND [Parameter2]=@Parameter2]</param>
		/// <param name="orderBy">A sql order by expression</param>
		/// <returns>Returns a typed collection of Muestra objects.</returns>
		public virtual TList<Muestra> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			TList<Muestra> entityTKey = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				entityTKey = provider.MuestraProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			return entityTKey;
		}

		/// <summary>
		///	Inserts a Muestra object to the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="Muestra"/> instance.</param>
		/// <returns>Returns a boolean indication if insert succeeded or not.</returns>
		public override bool Insert(Muestra entity)
		{
			bool rtn = false;
			bool needCommit = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				// needCommit comes from the setup helper; HandleTransactionCommit receives it and
				// decides whether this method commits or leaves the commit to an outer
				// transaction.
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);
				rtn = provider.MuestraProvider.Insert(tm, entity);

                // The sync service is optional; when none is registered the insert still commits
                // and no notification is sent.
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync runs inside the transaction and before the commit, so an exception from the
                // sync service rolls back the insert as well.
                syncService?.Sync(entity, "Insert");

                HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			// Stays false if the exception policy swallowed an error, so false covers both a
			// failed insert and a suppressed exception.
			return rtn;
		}

		/// <summary>
		///	Inserts a set of Muestra objects to the datasource.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{Muestra}"/> instance.</param>
		/// <returns>Returns the inserted <see cref="TList{Muestra}"/> instance.</returns>
		public virtual TList<Muestra> Insert(TList<Muestra> entityCollection)
		{
			bool needCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);

                // The items are copied into a List<EntityBase> before the provider call. Sync
                // therefore gets exactly the entities that were in the collection on entry, in the
                // base-type list its collection overload takes.
                List<EntityBase> lstSaved = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    lstSaved.Add(item);

                // The whole collection is inserted under one transaction, so a failure on any item
                // rolls back the entire batch.
                provider.MuestraProvider.Insert(tm, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // One Sync call reports the whole batch after all rows are written and before the
                // commit.
                syncService?.Sync(lstSaved, "Insert");


                HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			// The same collection instance passed in is returned, even when the exception policy
			// swallowed an error.
			return entityCollection;
		}

		/// <summary>
		///	Updates a Muestra object in the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="Muestra"/> instance.</param>
		/// <returns>Returns a boolean indication if update succeeded or not.</returns>
		public override bool Update(Muestra entity)
		{
			bool rtn = false;
			bool needCommit = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);
				// Sync and commit follow the update, so an exception from either one rolls back
				// the change.
				rtn = provider.MuestraProvider.Update(tm, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // As with Insert, a missing sync service is skipped and the update still commits.
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			return rtn;
		}

		/// <summary>
		///	Updates a set of Muestra objects in the datasource.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{Muestra}"/> instance.</param>
		/// <returns>Returns the updated <see cref="TList{Muestra}"/> instance.</returns>
		public virtual TList<Muestra> Update(TList<Muestra> entityCollection)
		{
			bool needCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);

                List<EntityBase> lstSaved = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    lstSaved.Add(item);

                // All updates share one transaction; one failing row rolls back every row in the
                // collection.
                provider.MuestraProvider.Update(tm, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(lstSaved, "Update");


                HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///	Inserts a Muestra object to the datasource if it is new or else updates the existing one.
		/// </summary>
		/// <param name="entity">A <see cref="Muestra"/> instance.</param>
		/// <returns>Returns the <see cref="Muestra"/> instance.</returns>
		public override Muestra Save(Muestra entity) 
		{
			bool needCommit = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);
				// Save inserts or updates depending on the entity's state, and the entity passed
				// in is returned.
				provider.MuestraProvider.Save(tm, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync always receives "Update" here, whether the provider inserted the row or
                // updated it.
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		///	Inserts a set of <see cref="Muestra"/> objects to the datasource if it is new or else updates the existing ones.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{Muestra}"/> instance.</param>
		/// <returns>Returns the saved <see cref="TList{Muestra}"/> instance.</returns>
		public virtual TList<Muestra> Save(TList<Muestra> entityCollection)
		{
			bool needCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				// The snapshot below is taken before the provider saves, so every entity in the
				// collection is reported, new or existing.
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);
                
                List<EntityBase> lstSaved = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    lstSaved.Add(item);

                provider.MuestraProvider.Save(tm, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                // The whole collection is reported as "Update", new rows included.
                syncService?.Sync(lstSaved, "Update");


                HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#region Delete Methods

		/// <summary>
		///	Deletes an instance of <see cref="Muestra"/> from the datasource.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Muestra"/> to delete.</param>
		/// <returns>Returns a <c>True</c> if succeeded, <c>False</c> otherwise.</returns>
		public override bool Delete(Muestra entity)
		{
			bool rtn = false;
			bool needCommit = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);
    
				// Sync is called only after the provider delete has run, and still inside the
				// transaction, so a sync failure undoes the delete.
				rtn = provider.MuestraProvider.Delete(tm, entity);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Delete");

                HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			// Stays false when the exception policy swallows an error.
			return rtn;
		}

		/// <summary>
		///	Deletes a set of <see cref="Muestra"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{Muestra}"/> instance.</param>
		/// <returns>Returns the deleted <see cref="TList{Muestra}"/> instance.</returns>
		public virtual TList<Muestra> Delete(TList<Muestra> entityCollection)
		{
			bool needCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);
                // The entities are captured before the provider deletes them, so Sync still
                // receives the full set of deleted items.
                List<EntityBase> lstSaved = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                    lstSaved.Add(item);

                provider.MuestraProvider.Delete(tm, entityCollection);

                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(lstSaved, "Delete");

                HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a Muestra object from the datasource based on the PK_Muestra index.
		/// </summary>
		/// <param name="key">An instance of <see cref="MuestraKey"/> class.</param>
		/// <returns>Returns a boolean indicating success or failure.</returns>
		public bool Delete(MuestraKey key)
		{
			// Only the IdMuestra part of the key is used.
			return Delete(key.IdMuestra);
		}

		/// <summary>
		///	Deletes a Muestra object from the datasource based on the PK_Muestra index.
		/// </summary>
		/// <returns>Returns a boolean indicating success or failure.</returns>
		public virtual bool Delete(System.Int32 _idMuestra)
		{
			bool rtn = false;
			bool needCommit = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);
			
				// This overload deletes by primary key alone, so no entity is loaded and no sync
				// notification is sent here.
				rtn = provider.MuestraProvider.Delete(tm, _idMuestra);
				HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			return rtn;
		}

		#endregion Delete Methods

	#region Custom Deep Save Methods
	
	/// <summary>
	///	Loads a <see cref="Muestra"/> object from the datasource based on its primary key and fills its children based on deepLoad paramater.
	/// </summary>
	/// <param name="_idMuestra"></param>
	/// <param name="deep">A bool value indicating if its children should be filled or not, if false only the main entity is instantiated.</param>
	/// <param name="deepLoadType">An enum specifying the fill behaviour. Can be either Include/Exclude.</param>
	/// <param name="childTypes">If <i>deepLoadType</i> is Include, a list of children types to fill can be supplied, otherwise a list of types to exclude.
	/// If <i>deep</i> is set to <c>False</c> this parameter is redundant.</param>
	/// <returns>Returns a <see cref="Muestra"/> object.</returns>		
	public virtual Muestra DeepLoadByIdMuestra(System.Int32 _idMuestra, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		bool alreadyHasTransaction = ConnectionScope.Current.HasTransaction;
		// When no row has this key, null is returned and DeepLoad is not called.
		Muestra entity = GetByIdMuestra(_idMuestra);
		if (entity != null)
			DeepLoad(entity, deep, deepLoadType, childTypes);

		return entity;
	}
	
	/// <summary>
	///	Deep Loads the <see cref="Muestra"/> object with criteria based on the child Type property collection.
	/// </summary>
	/// <param name="entity"></param>
	public virtual void DeepLoad(Muestra entity)
	{
		// With deep set to false only the entity's own level is filled, and the empty type list
		// adds no child filter.
		DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}

	/// <summary>
	///	Deep Loads the <see cref="Muestra"/> object with criteria based on the child Type property collection.
	/// </summary>
	/// <param name="entity"></param>
	/// <param name="deep">A bool value indicating if its children should be filled or not, if false only the main entity is instantiated.</param>
	public virtual void DeepLoad(Muestra entity, bool deep)
	{
		DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}

	/// <summary>
	///	Deep Loads a <see cref="Muestra"/> instance.
	/// </summary>
	/// <param name="entity"></param>
	/// <param name="deep">A bool value indicating if its children should be filled or not, if false only the main entity is instantiated.</param>
	/// <param name="deepLoadType">An enum specifying the fill behaviour. Can be either Include/Exclude.</param>
	/// <param name="childTypes">If <i>deepLoadType</i> is Include, a list of children types to fill can be supplied, otherwise a list of types to exclude.
	/// If <i>deep</i> is set to <c>False</c> this parameter is redundant.</param>
	public virtual void DeepLoad(Muestra entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		try
		{
			// The deep load runs through the read-only setup path, so no commit is made; any
			// failure rolls back before the exception policy is applied.
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			provider.MuestraProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
	}
	
	/// <summary>
	///	Deep Loads the <see cref="Muestra"/> object with criteria based on the child Type property collection.
	/// </summary>
	/// <param name="entityCollection"></param>
	public virtual void DeepLoad(TList<Muestra> entityCollection)
	{
		// Collection form of the shallow default: deep is false and no child types are listed.
		DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}

	/// <summary>
	///	Deep Loads the <see cref="Muestra"/> object with criteria based on the child Type property collection.
	/// </summary>
	/// <param name="entityCollection"></param>
	/// <param name="deep">A bool value indicating if its children should be filled or not, if false only the main entity is instantiated.</param>
	public virtual void DeepLoad(TList<Muestra> entityCollection, bool deep)
	{
		DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}

	/// <summary>
	///	Deep Loads a <see cref="Muestra"/> instance.
	/// </summary>
	/// <param name="entityCollection"></param>
	/// <param name="deep">A bool value indicating if its children should be filled or not, if false only the main entity is instantiated.</param>
	/// <param name="deepLoadType">An enum specifying the fill behaviour. Can be either Include/Exclude.</param>
	/// <param name="childTypes">If <i>deepLoadType</i> is Include, a list of children types to fill can be supplied, otherwise a list of types to exclude.
	/// If <i>deep</i> is set to <c>False</c> this parameter is redundant.</param>
	public override void DeepLoad(TList<Muestra> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider;
		try
		{
			tm = HandleTransactionAndProviderSetup(tm, out provider);
			
			// All entities in the collection are filled in one provider call under the same
			// transaction setup.
			provider.MuestraProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
		}
		catch (Exception exp)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
				throw;
		}
	}
	#endregion

		#region DeepSave Methods

		/// <summary>
		///	Saves a <see cref="Muestra"/> instance and all of it's child collections.
		/// </summary>
		/// <param name="entity">A <see cref="Muestra"/> instance.</param>
		/// <returns></returns>
		public override bool DeepSave(Muestra entity)
		{
			// IncludeChildren with an empty type list, so the provider's default child handling
			// applies.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Saves a <see cref="Muestra"/> instance and all of it's child collections.
		/// </summary>
		/// <param name="entity">A <see cref="Muestra"/> instance.</param>
		/// <param name="deepSaveType">An enum specifying the fill and save behaviour. Can be either Include/Exclude.</param>
		/// <param name="childTypes">If <i>deepSaveType</i> is Include, a list of children types to fill and to save can be supplied, otherwise a list of types to exclude.</param>
		/// <returns>Returns true if successful; false otherwise.</returns>
		public override bool DeepSave(Muestra entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool rtn = false;
			bool needCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);

				// The entity and its selected children are saved in one transaction, so a child
				// failure rolls back the parent as well. No sync notification is sent from this
				// method.
				rtn = provider.MuestraProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			// Stays false when the exception policy swallows an error.
			return rtn;
		}

		/// <summary>
		///	Saves a <see cref="TList{Muestra}"/> instance and all of it's child collections.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{Muestra}"/> instance.</param>
		/// <returns></returns>
	    public virtual bool DeepSave(TList<Muestra> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Saves a <see cref="TList{Muestra}"/> instance and all of it's child collections.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{Muestra}"/> instance.</param>
		/// <param name="deepSaveType">An enum specifying the fill and save behaviour. Can be either Include/Exclude.</param>
		/// <param name="childTypes">If <i>deepSaveType</i> is Include, a list of children types to fill and to save can be supplied, otherwise a list of types to exclude.</param>
		/// <returns>Returns true if succeeded; false otherwise.</returns>
		public override bool DeepSave(TList<Muestra> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool rtn = false;
			bool needCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out needCommit, out provider);

				// The whole collection and its children are saved under one transaction and
				// committed together.
				rtn = provider.MuestraProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, needCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, ServiceBase<Muestra, MuestraKey>.layerExceptionPolicy))
					throw;
			}
			return rtn;
		}
		#endregion


	#endregion Custom Methods

}
#endregion MuestraServiceBase
}

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security.Cryptography;
using System.IO;
using System.Xml.Xsl;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	[DataObject]
	public class IncidenciaServiceBase : ServiceBase<Incidencia, IncidenciaKey>, IEntityServiceModel
	{
/// <summary>
/// Create a Incidencia object initialized from a Incidencia object
/// </summary>
/// <remarks>
/// Helper Method for Constructors: Create a Incidencia object initialized with mandatory DB not NULL fields from a Incidencia object
/// </remarks>
public static Incidencia CreateIncidencia(long _idIncidencia, System.DateTime _fechaIncidencia, System.Nullable<System.DateTime> _fechaFinIncidencia, string _observacionesIncidencia, string _causaIncidencia, string _idTipoNoConformidad, string _idProyecto, string _reportadoPor, string _idResponsableIncidencia, int _estadoIncidencia, string _idAreaSAT, decimal _importeBruto, long _idSysObject, System.Nullable<bool> _esNoConformidad, System.Nullable<System.DateTime> _fechaInicioTratamiento, string _resumenIncidencia, System.Nullable<bool> _copiarResumen, string _descripcionIncidencia, System.Nullable<int> _idTipoGravedad, string _idResponsableAccionCorrectiva, System.Nullable<int> _estadoAccionCorrectiva, int _tipoNotificacionIncidencia, System.Nullable<System.DateTime> _fechaFinAccionCorrectiva, string _idCargoRespIncidencia, string _idCargoRespAccionCorrectiva, string _riesgoIncidencia, System.Nullable<int> _idTipoIncidencia, System.Nullable<int> _idAuditoria, System.Nullable<System.DateTime> _fechaVencimientoIncidencia, System.Nullable<System.DateTime> _fechaVencimientoAccionCorrectiva, System.Nullable<int> _idPlantillaIncidencia, System.Nullable<decimal> _totalDesgloseCostes, string _estadoTicket, bool _valorar, System.Nullable<System.DateTime> _fechaFinEstimada, System.Nullable<decimal> _tiempoEstimado, System.Nullable<int> _idSysCentroProductivo)
{
	// All fields are set from the arguments in order, without validation. Nullable arguments may
	// stay null, but the non-nullable ones are always filled.
	Incidencia newIncidencia = new Incidencia();
	newIncidencia.IdIncidencia = _idIncidencia;
	newIncidencia.FechaIncidencia = _fechaIncidencia;
	newIncidencia.FechaFinIncidencia = _fechaFinIncidencia;
	newIncidencia.ObservacionesIncidencia = _observacionesIncidencia;
	newIncidencia.CausaIncidencia = _causaIncidencia;
	newIncidencia.IdTipoNoConformidad = _idTipoNoConformidad;
	newIncidencia.IdProyecto = _idProyecto;
	newIncidencia.ReportadoPor = _reportadoPor;
	newIncidencia.IdResponsableIncidencia = _idResponsableIncidencia;
	newIncidencia.EstadoIncidencia = _estadoIncidencia;
	newIncidencia.IdAreaSAT = _idAreaSAT;
	newIncidencia.ImporteBruto = _importeBruto;
	newIncidencia.IdSysObject = _idSysObject;
	newIncidencia.EsNoConformidad = _esNoConformidad;
	newIncidencia.FechaInicioTratamiento = _fechaInicioTratamiento;
	newIncidencia.ResumenIncidencia = _resumenIncidencia;
	newIncidencia.CopiarResumen = _copiarResumen;
	newIncidencia.DescripcionIncidencia = _descripcionIncidencia;
	newIncidencia.IdTipoGravedad = _idTipoGravedad;
	newIncidencia.IdResponsableAccionCorrectiva = _idResponsableAccionCorrectiva;
	newIncidencia.EstadoAccionCorrectiva = _estadoAccionCorrectiva;
	newIncidencia.TipoNotificacionIncidencia = _tipoNotificacionIncidencia;
	newIncidencia.FechaFinAccionCorrectiva = _fechaFinAccionCorrectiva;
	newIncidencia.IdCargoRespIncidencia = _idCargoRespIncidencia;
	newIncidencia.IdCargoRespAccionCorrectiva = _idCargoRespAccionCorrectiva;
	newIncidencia.RiesgoIncidencia = _riesgoIncidencia;
	newIncidencia.IdTipoIncidencia = _idTipoIncidencia;
	newIncidencia.IdAuditoria = _idAuditoria;
	newIncidencia.FechaVencimientoIncidencia = _fechaVencimientoIncidencia;
	newIncidencia.FechaVencimientoAccionCorrectiva = _fechaVencimientoAccionCorrectiva;
	newIncidencia.IdPlantillaIncidencia = _idPlantillaIncidencia;
	newIncidencia.TotalDesgloseCostes = _totalDesgloseCostes;
	newIncidencia.EstadoTicket = _estadoTicket;
	newIncidencia.Valorar = _valorar;
	newIncidencia.FechaFinEstimada = _fechaFinEstimada;
	newIncidencia.TiempoEstimado = _tiempoEstimado;
	newIncidencia.IdSysCentroProductivo = _idSysCentroProductivo;
	return newIncidencia;
}

#region GetByIdAreaSAT

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdAreaSAT"/> foreign key value
	/// </summary>
	/// <param name="_idAreaSAT"> Foreign Key property Incidencia.IdAreaSAT for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdAreaSAT"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdAreaSAT(System.String _idAreaSAT)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			// The provider result is wrapped in a new TList, so callers get their own list object.
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdAreaSAT(tm, _idAreaSAT));
		}
		catch (Exception exc)
		{
			// Rollback is attempted before the policy decides, so a failed read never leaves its
			// transaction open.
			HandleTransactionRollback(tm);
			// HandleException decides between rethrowing and swallowing. When it swallows, the
			// null set above is returned.
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByIdAuditoria

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdAuditoria"/> foreign key value
	/// </summary>
	/// <param name="_idAuditoria"> Foreign Key property Incidencia.IdAuditoria for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdAuditoria"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdAuditoria(System.Nullable<System.Int32> _idAuditoria)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			// A null IdAuditoria is passed to the provider as it is.
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdAuditoria(tm, _idAuditoria));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByIdCargoRespIncidencia

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdCargoRespIncidencia"/> foreign key value
	/// </summary>
	/// <param name="_idCargoRespIncidencia"> Foreign Key property Incidencia.IdCargoRespIncidencia for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdCargoRespIncidencia"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdCargoRespIncidencia(System.String _idCargoRespIncidencia)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdCargoRespIncidencia(tm, _idCargoRespIncidencia));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByIdCargoRespAccionCorrectiva

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdCargoRespAccionCorrectiva"/> foreign key value
	/// </summary>
	/// <param name="_idCargoRespAccionCorrectiva"> Foreign Key property Incidencia.IdCargoRespAccionCorrectiva for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdCargoRespAccionCorrectiva"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdCargoRespAccionCorrectiva(System.String _idCargoRespAccionCorrectiva)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdCargoRespAccionCorrectiva(tm, _idCargoRespAccionCorrectiva));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByIdSysCentroProductivo

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdSysCentroProductivo"/> foreign key value
	/// </summary>
	/// <param name="_idSysCentroProductivo"> Foreign Key property Incidencia.IdSysCentroProductivo for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdSysCentroProductivo"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			// A null IdSysCentroProductivo is passed to the provider as it is.
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdSysCentroProductivo(tm, _idSysCentroProductivo));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByReportadoPor

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.ReportadoPor"/> foreign key value
	/// </summary>
	/// <param name="_reportadoPor"> Foreign Key property Incidencia.ReportadoPor for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.ReportadoPor"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByReportadoPor(System.String _reportadoPor)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByReportadoPor(tm, _reportadoPor));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByIdResponsableAccionCorrectiva

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdResponsableAccionCorrectiva"/> foreign key value
	/// </summary>
	/// <param name="_idResponsableAccionCorrectiva"> Foreign Key property Incidencia.IdResponsableAccionCorrectiva for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdResponsableAccionCorrectiva"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdResponsableAccionCorrectiva(System.String _idResponsableAccionCorrectiva)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdResponsableAccionCorrectiva(tm, _idResponsableAccionCorrectiva));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByIdResponsableIncidencia

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdResponsableIncidencia"/> foreign key value
	/// </summary>
	/// <param name="_idResponsableIncidencia"> Foreign Key property Incidencia.IdResponsableIncidencia for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdResponsableIncidencia"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdResponsableIncidencia(System.String _idResponsableIncidencia)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdResponsableIncidencia(tm, _idResponsableIncidencia));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByIdProyecto

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdProyecto"/> foreign key value
	/// </summary>
	/// <param name="_idProyecto"> Foreign Key property Incidencia.IdProyecto for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdProyecto"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdProyecto(System.String _idProyecto)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdProyecto(tm, _idProyecto));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByIdTipoGravedad

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdTipoGravedad"/> foreign key value
	/// </summary>
	/// <param name="_idTipoGravedad"> Foreign Key property Incidencia.IdTipoGravedad for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdTipoGravedad"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdTipoGravedad(System.Nullable<System.Int32> _idTipoGravedad)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			// A null IdTipoGravedad is passed to the provider as it is.
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdTipoGravedad(tm, _idTipoGravedad));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByIdTipoIncidencia

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdTipoIncidencia"/> foreign key value
	/// </summary>
	/// <param name="_idTipoIncidencia"> Foreign Key property Incidencia.IdTipoIncidencia for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdTipoIncidencia"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdTipoIncidencia(System.Nullable<System.Int32> _idTipoIncidencia)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			// A null IdTipoIncidencia is passed to the provider as it is.
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdTipoIncidencia(tm, _idTipoIncidencia));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion

#region GetByIdTipoNoConformidad

	/// <summary>
	///		Returns a <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdTipoNoConformidad"/> foreign key value
	/// </summary>
	/// <param name="_idTipoNoConformidad"> Foreign Key property Incidencia.IdTipoNoConformidad for table Incidencia</param>
	/// <returns>A <see cref="TList&lt;Incidencia&gt;"/> class object filled with the data taken from the input <see cref="Incidencia.IdTipoNoConformidad"/> foreign key value</returns>
	public virtual TList<Incidencia> GetByIdTipoNoConformidad(System.String _idTipoNoConformidad)
	{
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
	
			returnValue =  new TList<Incidencia>(ntp.IncidenciaProvider.GetByIdTipoNoConformidad(tm, _idTipoNoConformidad));
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{ 
		} 
		return returnValue;
	}

#endregion	

#region Get By index functions
	  		
	/// <summary>
	/// 	Gets a row from the DataSource based on its primary key.
	/// </summary>
	/// <param name="key">IncidenciaKey key PK to search on</param>
	/// <returns>Entity with PK equals to key if exists; null otherwise</returns>	
	public override Incidencia Get(IncidenciaKey key)
	{		
		// Only the IdIncidencia part of the key is used, and key must not be null, or the member
		// access throws.
		return GetByIdIncidencia(key.IdIncidencia);
	}
			
	/// <summary>
	/// 	Gets a row from the datasource based on its primary key.
	/// </summary>
	/// <param name="_idIncidencia"></param>
	/// <returns>Returns an instance of <see cref="Incidencia"/> if found; <c>null</c> otherwise</returns>	
	public virtual Incidencia GetByIdIncidencia(long _idIncidencia)
	{
		Incidencia returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
			// An id with no matching row leaves returnValue null.
			returnValue = ntp.IncidenciaProvider.GetByIdIncidencia(tm, _idIncidencia);
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}	
		finally 
		{
		}
		return returnValue;
	}
			
	#endregion
	
		  		
    #region IEntityServiceModel Members

    /// <summary>
    /// Get all entities.
    /// </summary>
    public IList Get() 
    {
        // The result is the same TList returned by GetAll, exposed as an IList.
        return this.GetAll();
    }

    public virtual object Add()
    {
        // The new instance comes from AppService and is not saved until SaveEntity is called.
        return AppService.Create<Incidencia>();
    }

    public void SaveEntity(object entity)
    {
        // The cast throws InvalidCastException when the object passed in is not an Incidencia.
        this.Save((Incidencia)entity);
    }

    public bool DeleteEntity(object entity)
    {
        // The result of Delete(Incidencia) is passed through, so this path does report the delete
        // to the sync service.
        return this.Delete((Incidencia)entity);
    }

    public virtual void Cancel(object entity)
    {
        // This only cancels the in-memory instance. Nothing is written to the database.
        AppService.CancelInstance(entity);
    }

    public object GetByPrimaryKey(object key)
    {
        // A null key gives null rather than an exception.
        if (key == null)
            return null;
        // A boxed long is used directly. Any other type goes through its string form, so an int 7
        // or the string "7" both look up id 7.
        if (key is long)
            return GetByIdIncidencia((long) key);

        long entityKey;
        
        // The string must parse as a whole Int64. For example, "42" looks up 42, while "42a" or
        // "4.2" return null without touching the database.
        if (Int64.TryParse(key.ToString(), out entityKey))
            return GetByIdIncidencia(entityKey);

        return null;
    }

    public IList Search(string whereClause, string orderBy = null)
    {
        // The where clause is passed as a raw filter expression and is not validated here. Its
        // syntax must follow the provider's filter language.
        SqlFilterParameterCollection sqlCollection = new SqlFilterParameterCollection();
        sqlCollection.FilterExpression = whereClause;
        // A null orderBy leaves the ordering to the provider.
        return this.Find(sqlCollection, orderBy);
    }

    public Type GetEntityType()
    {
        return typeof(Incidencia);
    }

    #endregion
		
		
#region Overridden TransactionBase methods 

#region Static method point to instance methods

	/// <summary>
	///		Returns a List of <see cref="Incidencia"/> class objects filled with the data taken from the SqlNetTiersProvider
	/// </summary>
	/// <returns>
	///		A List of <see cref="Incidencia"/> class objects filled with the data taken from the SqlNetTiersProvider
	/// </returns>
	
	public override TList<Incidencia> GetAll()
	{		
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);

			// The whole table is loaded in one call. On a swallowed error the result is null, not
			// an empty list.
			returnValue = ntp.IncidenciaProvider.GetAll(tm);			
		}
		catch (Exception exc)
		{	
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}			
		finally 
		{		
		}		
		return returnValue;        
	}
	
	
	/// <summary>
	/// Find a Obvobex.Altrix.Model.Incidencia object using a SqlExpression Like 'MyProperty=MyValue and OtherProperty=''myvalue'''
	/// </summary>
	/// <param name="whereClause">expression using the Sql expression language</param>
	/// <returns>A List of <see cref="Incidencia"/> class objects filled with the data taken from the SqlNetTiersProvider</returns>
	public virtual TList<Incidencia> Find(string whereClause)
	{
		// This casts the IList from Search back to TList, which depends on Find returning a TList,
		// as the overload below does.
		return (TList<Incidencia>)this.Search(whereClause, null);
	}

	/// <summary>
	///		Returns a List of <see cref="Incidencia"/> class objects filled with the data taken from the SqlNetTiersProvider
	/// </summary>
	/// <param name="parameters">The filter parameters</param>
	/// <returns>A List of <see cref="Incidencia"/> class objects filled with the data taken from the SqlNetTiersProvider</returns>
	
	public virtual TList<Incidencia> Find(IFilterParameterCollection parameters)
	{
		// The cast on null picks the string orderBy overload, because the call would otherwise be
		// ambiguous.
		return Find(parameters, (string)null);
	}
	/// <summary>
	///		Returns a List of <see cref="Incidencia"/> class objects filled with the data taken from the SqlNetTiersProvider
	/// </summary>
	/// <param name="parameters">The filter parameters</param>
	/// <param name="orderBy">An Expression of Sql Order By</param>
	/// <returns>A List of <see cref="Incidencia"/> class objects filled with the data taken from the SqlNetTiersProvider</returns>
	
	public virtual TList<Incidencia> Find(IFilterParameterCollection parameters, string orderBy)
	{		
		TList<Incidencia> returnValue = null;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
			// Filter parameters and ordering are applied by the provider inside the read
			// transaction.
			returnValue = ntp.IncidenciaProvider.Find(tm, parameters, orderBy);				
		}
		catch (Exception exc)
		{			
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}			
		finally 
		{			
		}		
		return returnValue;        
	}
	#endregion
	
	#region Insert

	/// <summary>
	/// 	Inserts a Obvobex.Altrix.Model.Incidencia object.
	///		Persist transient object with a
	///		newly assigned generated identifier. (Save using INSERT)
	///	<remarks>This method is not overridable. Put your custom code in the one of the non-static Insert methods</remarks>
	/// </summary>
		public override bool Insert(Incidencia entity)
	{
		bool retVal = false;	
		bool mustCommit = false;
		TransactionManager tm = null;

		try
		{			
			SqlNetTiersProvider ntp;
            tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
			retVal = ntp.IncidenciaProvider.Insert(tm, entity);

            var serviceLocator = AltrixApp.Services;
            ISyncService syncService = serviceLocator.Get<ISyncService>();
            // The sync service is told about the change before the commit. If Sync throws, the
            // catch rolls the transaction back, so the insert is not kept unless the notification
            // got through. Moving this call below the commit would let the row persist without its
            // notification.
            syncService?.Sync(entity, "Insert");

            // The commit comes last and goes through mustCommit, so when a caller already holds an
            // outer transaction, the commit is left to that caller.
            this.HandleTransactionCommit(tm, mustCommit);
		}
		catch(Exception exc)
		{
			// After a failure the method returns the false it started with whenever
			// HandleException chooses not to rethrow, so callers must treat false as "not
			// inserted" rather than expect an exception.
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		finally
		{
		}		
		return retVal;		
	}
	
	/// <summary>
	/// 	Insert a collection of Obvobex.Altrix.Model.Incidencia objects.
	/// </summary>
	/// <remarks><para>This method is not overridable. Put your custom code in the one of the non-static Insert methods</para>
	/// <para>This method uses DbCommand to optimize speed by sending insert queries by 20 to database.</para>
	/// <para>See PersistenceServiceBase.ConnectionString too speed up your request and avoid a CommandTimeout.</para></remarks>
	/// <param name="entityCollection">Collection of Obvobex.Altrix.Model.Incidencia to Insert</param>
	public virtual TList<Incidencia> Insert(TList<Incidencia> entityCollection)
	{		
		bool mustCommit = false;
		TransactionManager tm = null;

		try
		{			
			SqlNetTiersProvider ntp;
			tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
            // The items are copied into a List of EntityBase before the provider call, because
            // Sync takes that list type rather than the typed TList. Every element must be an
            // EntityBase, or the foreach cast throws before anything is written.
            List<EntityBase> entities = new List<EntityBase>();
            foreach (EntityBase item in entityCollection)
            {
              entities.Add(item);
            } 
            // The provider's result is not kept. The method hands back the same collection it
            // received, whatever the provider did to its items.
            ntp.IncidenciaProvider.Insert(tm, entityCollection);	

            var serviceLocator = AltrixApp.Services;
            ISyncService syncService = serviceLocator.Get<ISyncService>();
            // One Sync call covers the whole batch. It comes before the commit, so a failing
            // notification rolls back every row in the batch together.
            syncService?.Sync(entities, "Insert");

            this.HandleTransactionCommit(tm, mustCommit);					
		}
		catch(Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		finally
		{
		}
		// The input collection is returned even when the catch swallowed an error, so a non-null
		// result does not prove the rows were written.
		return entityCollection;	
	}
	#endregion

	#region Update


	/// <summary>
	/// 	Update an existing Obvobex.Altrix.Model.Incidencia object.
	///		Persist transient object with the
	///		given identifier. (Save using UPDATE)
	///	<remarks>This method is not overridable. Put your custom code in the one of the non-static Update methods</remarks>
	/// </summary>
	public override bool Update(Incidencia entity)
	{
		bool retVal = false;		
		bool mustCommit = false;
		TransactionManager tm = null;		
		try
		{			
			SqlNetTiersProvider ntp;
            tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
			retVal = ntp.IncidenciaProvider.Update(tm, entity);

            var serviceLocator = AltrixApp.Services;
            ISyncService syncService = serviceLocator.Get<ISyncService>();
            // As with Insert, the notification sits inside the transaction, so a Sync failure
            // undoes the update.
            syncService?.Sync(entity, "Update");

            this.HandleTransactionCommit(tm, mustCommit);
		}
		catch(Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		finally
		{
		}		
		return retVal;
	}
	
	/// <summary>
	/// 	Update a collection of Obvobex.Altrix.Model.Incidencia objects.
	/// </summary>
	/// <remarks><para>This method is not overridable. Put your custom code in the one of the non-static Update methods</para>
	/// <para>This method uses DbCommand to optimize speed by sending update queries by 20 to database.</para>
	/// <para>See PersistenceServiceBase.ConnectionString too speed up your request and avoid a CommandTimeout.</para></remarks>
	/// <param name="entityCollection">Collection of Obvobex.Altrix.Model.Incidencia to Update</param>
	public virtual TList<Incidencia> Update(TList<Incidencia> entityCollection)
	{
		bool mustCommit = false;
		TransactionManager tm = null;
		try
		{			
            SqlNetTiersProvider ntp;
            tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
            List<EntityBase> entities = new List<EntityBase>();
            foreach (EntityBase item in entityCollection)
            {
              entities.Add(item);
            } 
            ntp.IncidenciaProvider.Update(tm, entityCollection);

            var serviceLocator = AltrixApp.Services;
            ISyncService syncService = serviceLocator.Get<ISyncService>();
            // The whole collection is reported as "Update" in a single call, before the commit.
            syncService?.Sync(entities, "Update");

            this.HandleTransactionCommit(tm, mustCommit);
				
		}
		catch(Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		finally
		{
		}
		return entityCollection;
	}	
	#endregion
	
	#region Save
	
	
	/// <summary>
	/// 	Saves a Obvobex.Altrix.Model.Incidencia object
	/// 	Either Inserts or Updates based on the entity state
	/// </summary>
	/// <remarks>
	///		This method is not overridable. Put commom code in the one of the non-static Save methods
	///		Put your custom code in the one of the non-static Insert or Update methods depending on your context
	/// </remarks>
	public override Incidencia Save(Incidencia entity)
	{
		bool mustCommit = false;
		TransactionManager tm = null;
		
		try
		{			
            SqlNetTiersProvider ntp;
            tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
            // Save lets the provider pick insert or update from the entity state.
            ntp.IncidenciaProvider.Save(tm, entity);

            var serviceLocator = AltrixApp.Services;
            ISyncService syncService = serviceLocator.Get<ISyncService>();
            // The label sent to the sync service here is always "Update", whichever operation the
            // provider chose.
            syncService?.Sync(entity, "Update");

            this.HandleTransactionCommit(tm, mustCommit);				
		}
	
		catch(Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		finally
		{
		}	
		return entity;
	}
	
	/// <summary>
	/// 	Saves a collection of Obvobex.Altrix.Model.Incidencia objects
	///		Inserts or updates each row based on the entity state
	/// </summary>
	/// <remarks>
	///		This method is not overridable. Put commom code in the one of the non-static Save methods
	///		Put your custom code in the one of the non-static Insert or Update methods depending on your context
	/// </remarks>
	public virtual TList<Incidencia> Save(TList<Incidencia> entityCollection)
	{
		bool mustCommit = false;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
            List<EntityBase> entities = new List<EntityBase>();
            foreach (EntityBase item in entityCollection)
            {
              entities.Add(item);
            } 			
            ntp.IncidenciaProvider.Save(tm, entityCollection);

            var serviceLocator = AltrixApp.Services;
            ISyncService syncService = serviceLocator.Get<ISyncService>();
            // The batch is reported with the single label "Update", in one call made before the
            // commit.
            syncService?.Sync(entities, "Update");

            this.HandleTransactionCommit(tm, mustCommit);
				
		}
		catch(Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		finally
		{
		}
		return entityCollection;
	}
	#endregion	
			  	
	#region Delete
	
	
	/// <summary>
	/// 	Deletes a Obvobex.Altrix.Model.Incidencia object.
	///		Persistent class are removed
	/// <remarks>This method is not overridable. Put your custom code in the one of the non-static Delete methods</remarks>
	/// </summary>
	public override bool Delete(Incidencia entity)
	{
		bool retVal = false;	
		bool mustCommit = false;
		TransactionManager tm = null;
		try
		{
            SqlNetTiersProvider ntp;
            tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
            retVal = ntp.IncidenciaProvider.Delete(tm, entity);

            var serviceLocator = AltrixApp.Services;
            ISyncService syncService = serviceLocator.Get<ISyncService>();
            // The delete is reported only after the provider has removed the row, and still before
            // the commit, so a Sync failure brings the row back on rollback.
            syncService?.Sync(entity, "Delete");

            this.HandleTransactionCommit(tm, mustCommit);
		}
		catch(Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		finally
		{
		}		
		return retVal;
	}

	
	/// <summary>
	/// 	Deletes a collection of Obvobex.Altrix.Model.Incidencia objects
	/// </summary>
	/// <remarks>
	/// 	This method is not overridable. 
	///		Put your custom code in the one of the non-static Delete methods	
	/// </remarks>
	public virtual TList<Incidencia> Delete(TList<Incidencia> entityCollection)
	{
		bool mustCommit = false;
		TransactionManager tm = null;
		SqlNetTiersProvider ntp = null;
		try
		{
			 tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
            List<EntityBase> entities = new List<EntityBase>();
            foreach (EntityBase item in entityCollection)
            {
                entities.Add(item);
            }
			ntp.IncidenciaProvider.Delete(tm, entityCollection);

            var serviceLocator = AltrixApp.Services;
            ISyncService syncService = serviceLocator.Get<ISyncService>();
            // The list was filled before the provider delete ran, so the sync service receives
            // every entity that was passed in for deletion.
            syncService?.Sync(entities, "Delete");

                this.HandleTransactionCommit(tm, mustCommit);
		}
		catch(Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;		
		}
		finally
		{
		}
		return entityCollection;
	}
	#endregion
			  	
			  	

		
#endregion	

#region DeleteByPrimaryKey methods
	
	#region By index functions 
    /// <summary>
    /// 	Deletes a row from the DataSource.
    /// </summary>
    /// <param name="key">The unique identifier of the row to delete.</param> 
    /// <returns>Returns true if operation suceeded</returns>
    public bool Delete(IncidenciaKey key)
    {		
        // This forwards to the long overload, so a delete by key also skips the sync notification.
        return Delete(key.IdIncidencia);
    }
		
	/// <summary>
	/// 	Deletes a row from the datasource based on its primary key.
	/// </summary>
	/// <returns>Returns true if operation suceeded</returns>
	public virtual bool Delete(long _idIncidencia)
	{		
		bool returnValue = false;	
		bool mustCommit = false;
		TransactionManager tm = null;
		try
		{
			SqlNetTiersProvider ntp;
			tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
			// Deleting by key does not notify the sync service, unlike Delete(Incidencia).
			// Anything that must be mirrored should be deleted through the entity overload.
			returnValue = ntp.IncidenciaProvider.Delete(tm, _idIncidencia);
			this.HandleTransactionCommit(tm, mustCommit);
		}
		catch(Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		finally
		{
		}
		return returnValue;
	}
	
	
	#endregion
	#endregion 
		

	#region Custom Methods
	
	/// <summary>
	///	Deletes a row from the DataSource.
	/// </summary>
	/// <param name="idIncidencia">The unique identifier of the row to delete.</param> 
	public virtual void FullDelete(System.Nullable<System.Int64> idIncidencia)
	{
		bool mustCommit = false;
		TransactionManager tm = null;
		
		SqlNetTiersProvider ntp = null;
		try
		{
			// The transaction is taken straight from ConnectionScope rather than from
			// HandleTransactionAndProviderSetup. mustCommit reflects whether the current scope
			// already has a transaction, and HandleTransactionCommit decides from that flag.
			mustCommit = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction();
			ntp = ConnectionScope.Current.DataProvider;
			// A null id is passed through to the provider unchanged, and whatever the provider
			// does with it happens inside this transaction.
			ntp.IncidenciaProvider.FullDelete(tm, idIncidencia);
				
			this.HandleTransactionCommit(tm, mustCommit);				
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}		
	}
	
	/// <summary>
	///	Updates field in a row from the DataSource.
	/// </summary>
	/// <param name="idIncidencia">The unique identifier of the row to update.</param> 
	public virtual void UpdateParteData(System.Nullable<System.Int64> idIncidencia)
	{
		bool mustCommit = false;
		TransactionManager tm = null;
		
		SqlNetTiersProvider ntp = null;
		try
		{
			// The same ConnectionScope set-up as FullDelete is used, so the provider update and
			// the commit share one transaction.
			mustCommit = ConnectionScope.Current.HasTransaction;
			tm = ConnectionScope.ValidateOrCreateTransaction();
			ntp = ConnectionScope.Current.DataProvider;
			// Upading data in incidence
			ntp.IncidenciaProvider.UpdateParteData(tm, idIncidencia);
				
			this.HandleTransactionCommit(tm, mustCommit);				
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}		
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the given table, document and active filter.
	/// </summary>
	/// <returns>Returns a list of <see cref="Incidencia"/></returns>
	public virtual TList<Incidencia> GetByElements(
                System.Nullable<System.Int32> idTabla,
                System.String idDocumento,
                System.Nullable<System.Boolean> soloActivas)
	{
		bool mustCommit = false;
		TList<Incidencia> Incidencias = null;	
		TransactionManager tm = null;

		SqlNetTiersProvider ntp = null;
		try
		{
			mustCommit = ConnectionScope.Current.HasTransaction;
			// Opened with noTranByDefault and never committed here, because this is a read. Any
			// transaction it started is left to the scope.
			tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			ntp = ConnectionScope.Current.DataProvider;
			// All three filters may be null and are passed to the provider as they are.
			// soloActivas narrows the result to active records only when the provider applies it.
			Incidencias = ntp.IncidenciaProvider.GetByElements(tm, idTabla, idDocumento, soloActivas);
				
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}		
		// When an error is swallowed by the exception policy, the result is null rather than an
		// empty list.
		return Incidencias;
	}	

	#endregion	
    
    #region DeepLoad methods

    #region DeepLoadByIdIncidencia
    /// <summary>
    ///		Deep Loads the <see cref="Incidencia"/> object with the given primary key.
    /// </summary>
    /// <param name="_idIncidencia"></param>
    /// <param name="deep">true to save all loaded child object property collections, false to save only the directly related ones</param>
    /// <param name="deepLoadType">Type of child property population (IncludeChildren, ExcludeChildren, Hierarchical)</param>
    /// <param name="childTypes">Type array of child object to exclude (for ExcludeChildren delegate type) or to include (for IncludeChildren) in deep load operation</param>
    /// <returns>Incidencia</returns>
    public virtual Incidencia DeepLoadByIdIncidencia(long _idIncidencia, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
    {
        // The deep load goes through GetByIdIncidencia, so that lookup follows the same
        // transaction and exception handling as a plain get.
        bool mustCommit = ConnectionScope.Current.HasTransaction;
        // Get entity from database
        Incidencia entity = GetByIdIncidencia(_idIncidencia);
        // The deep load runs only when the row exists, so an unknown key returns null and never
        // reaches DeepLoad with a null entity.
        if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);					
        return entity;
    }
    #endregion
  
	#region DeepLoad


    /// <summary>
    ///		Deep Loads the <see cref="Incidencia"/> object.
    /// </summary>
    /// <param name="entity"><see cref="Incidencia"/> instance</param>
    /// <remarks>Load all the one to one and one to many properties</remarks>
    public virtual void DeepLoad(Incidencia entity)
    {
        // The defaults are not deep and IncludeChildren, with no child types given.
        DeepLoad(entity, false, DeepLoadType.IncludeChildren);
    }

    /// <summary>
    ///		Deep Loads the <see cref="Incidencia"/> object.
    /// </summary>
    /// <param name="entity"><see cref="Incidencia"/> instance</param>
    /// <param name="deep">true to save all loaded child object property collections, false to save only the directly related ones</param>
    /// <remarks>Load all the one to one and one to many properties</remarks>
    public virtual void DeepLoad(Incidencia entity, bool deep)
    {
        DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
    }

    /// <summary>
    ///		Deep Loads the <see cref="Incidencia"/> object.
    /// </summary>
    /// <param name="entity"><see cref="Incidencia"/> instance</param>
    /// <param name="deep">true to save all loaded child object property collections, false to save only the directly related ones</param>
    /// <param name="deepLoadType">Type of child property population (IncludeChildren, ExcludeChildren, Hierarchical)</param>
    /// <param name="childTypes">Type array of child object to exclude (for ExcludeChildren delegate type) or to include (for IncludeChildren) in deep load operation</param>
    /// <remarks>Load all the one to one and one to many properties</remarks>
	public virtual void DeepLoad(Incidencia entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{		
		TransactionManager tm = null;
		
		SqlNetTiersProvider ntp = null;
		try
		{
			// Reads use the set-up overload without mustCommit and never call
			// HandleTransactionCommit, so a deep load writes nothing on its own.
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
			ntp.IncidenciaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
		}
		catch (Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
	}	
	

    /// <summary>
    ///		Deep Loads the <see cref="TList&lt;Incidencia&gt;"/> object.
    /// </summary>
    /// <param name="entityCollection"><see cref="TList&lt;Incidencia&gt;"/> instance</param>
    /// <remarks>Load all the one to one and one to many properties</remarks>
    public virtual void DeepLoad(TList<Incidencia> entityCollection)
    {
        // The collection form uses the same defaults as the single-entity DeepLoad.
        DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
    }
	
    /// <summary>
    ///		Deep Loads the <see cref="TList&lt;Incidencia&gt;"/> object.
    /// </summary>
    /// <param name="entityCollection"><see cref="TList&lt;Incidencia&gt;"/> instance</param>
    ///<param name="deep">true to save all loaded child object property collections, false to save only the directly related ones</param>
    /// <remarks>Load all the one to one and one to many properties</remarks>
    public virtual void DeepLoad(TList<Incidencia> entityCollection, bool deep)
    {
        DeepLoad(entityCollection,  deep, DeepLoadType.IncludeChildren);
    }
	
    /// <summary>
    ///		Deep Loads the <see cref="TList&lt;Incidencia&gt;"/> object.
    /// </summary>
    /// <param name="entityCollection"><see cref="TList&lt;Incidencia&gt;"/> instance</param>
    /// <param name="deep">true to save all loaded child object property collections, false to save only the directly related ones</param>
    /// <param name="deepLoadType">Type of child property population (IncludeChildren, ExcludeChildren, Hierarchical)</param>
    /// <param name="childTypes">Type array of child object to exclude (for ExcludeChildren delegate type) or to include (for IncludeChildren) in deep load operation</param>
    /// <remarks>Load all the one to one and one to many properties</remarks>
	public override void DeepLoad(TList<Incidencia> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		// The provider loads children for every entity in the collection using the same settings.
		TransactionManager tm = null;

		SqlNetTiersProvider ntp = null;
		try
		{	
			tm = this.HandleTransactionAndProviderSetup(tm, out ntp);
			ntp.IncidenciaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
		}
		catch(Exception exc)
		{	
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
	}
	#endregion

	#endregion
	
	#region DeepSave methods
	#region DeepSave		
	/// <summary>
	/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Incidencia object
	/// using Obvobex.Altrix.Model.DeepSaveType.IncludeChildren and other default settings
	/// <remarks>This method optimize memory usage by limiting parent copy load of entities (for nested for recursive deep deletions)</remarks>
	/// <remarks>You can override the default setting by calling the other deep delete overloads</remarks>
	/// </summary>
	public override bool DeepSave(Incidencia entity)
	{
		// Type.EmptyTypes is passed rather than null, so the provider always receives an array of
		// child types, even if it is empty.
		return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);		
	}

	/// <summary>
	/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Incidencia object with criteria based of a Generic 
	/// Hierarchical DeepSaveType.
	/// </summary>
	/// <remarks>
	/// If there is an override of the Save method of this service or of the provider's Save method,
	/// it will be not taking into account since this method is not hierarchical...
	/// </remarks>
	/// <param name="entity">Entity to be saved</param>
	/// <param name="deepSaveType">Type of Deep Save</param>
	/// <param name="childTypes">Additional Information</param>
	public override bool DeepSave(Incidencia entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
	{
		bool retVal = false;	
		bool mustCommit = false;
		TransactionManager tm = null;
		try
		{					
			SqlNetTiersProvider ntp;
            tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
			// The whole graph is saved in one provider call inside one transaction. A failure at
			// any child level rolls back the parent as well.
			retVal = ntp.IncidenciaProvider.DeepSave(tm, entity, deepSaveType, childTypes);				
			// Unlike Save, DeepSave does not call the sync service, so graph saves are not
			// reported.
			this.HandleTransactionCommit(tm, mustCommit);
		}
		catch(Exception exc)
		{
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return retVal;
	}
	
	/// <summary>
	/// Deep Save a <see cref="TList&lt;Incidencia&gt;"/> collection (uses InsertAll, SaveAll, and DeleteAll PDL method for fastest execution) 
	/// using Obvobex.Altrix.Model.DeepSaveType.IncludeChildren and other default settings 
	///	<remarks>This method optimize memory usage by limiting parent copy load of entities (for nested for recursive deep deletions)</remarks>
	/// <remarks>You can override the default setting by calling the other deep delete overloads</remarks>
	/// </summary>
	public virtual bool DeepSave(TList<Incidencia> entityCollection)
	{	
		// This uses the same defaults as the single-entity DeepSave: IncludeChildren with an empty
		// type array.
		return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
	}

	/// <summary>
	/// Deep Save the entire object graph of the <see cref="TList&lt;Incidencia&gt;">TList&lt;Incidencia&gt;</see> object with criteria based of a Generic 
	/// Hierarchical DeepSaveType.
	/// Will try to perform bulk deep save (deleteAll, insertAll then saveAll methods) if less ChildrenDeep Options set
	/// <remarks>This method optimize memory usage by limiting parent copy load of entities (for nested for recursive deep deletions)</remarks>
	/// </summary> 
	/// <param name="entityCollection">Entities to be saved</param>
	/// <param name="deepSaveType">Type of Deep Save</param>
	/// <param name="childTypes">Additional Information</param>
	/// <returns>True if ok</returns>
	public override bool DeepSave(TList<Incidencia> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
	{
		bool retVal = false;	
		bool mustCommit = false;
		TransactionManager tm = null;
		
		try
		{			
			SqlNetTiersProvider ntp;
            tm = this.HandleTransactionAndProviderSetup(tm, out mustCommit, out ntp);
			// The collection deep save shares one transaction, so either every entity and its
			// children are stored or the rollback discards them all.
			retVal = ntp.IncidenciaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
			this.HandleTransactionCommit(tm, mustCommit);
				
		}
		catch(Exception exc)
		{
			// When HandleException does not ask for a rethrow, the caller sees only the false
			// result.
			HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				throw;
		}
		return retVal;
	}
	#endregion
		
	#endregion
		
				
} // End class
} // End namespace

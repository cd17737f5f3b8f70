#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion


namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is the base class for any service implementation like OTMServiceBase.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class OTMServiceBase : ServiceBase<OTM, OTMKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="OTMServiceBase"></see> instance.
		///</summary>
		public OTMServiceBase()
				: base()
		{
		}
		

		#endregion Constructors
		
		#region Create Methods
		
		///<summary>
		/// Create an instance of type <see cref="Obvobex.Altrix.Model.OTM"/>
		///</summary>
		static public Obvobex.Altrix.Model.OTM CreateOTM(long _idOTM, string _idProyecto, Nullable<DateTime> _fechaInicio, Nullable<DateTime> _fechaFin, Nullable<int> _idActivo, Nullable<int> _idOperacion, string _descripcionTarea, int _estadoOT, bool _bloqueado, Nullable<long> _cuentaMantenimiento, decimal _porcentajeCompletado, Nullable<long> _idIncidencia, Nullable<int> _idNode, decimal _duracion, Nullable<long> _idPropuestaMejora, Nullable<int> _idTipoTarea, Nullable<int> _idTipoTratamiento, Nullable<long> _idOTMPadre, int _orden, string _nodePath, int _nodeDepth, string _tarea, string _idDepartamento, bool _duranteElDia, bool _esSerie, Nullable<int> _idPlan, Nullable<long> _idOTMSerie, Nullable<DateTime> _fechaInicioRecurrencia, int _tipoRecurrencia, string _idResponsableSupervision, string _frecuenciaTarea, bool _esLineal, bool _esHito, Nullable<int> _idPrioridad, string _idCliente, string _idUsuarioCreador, string _idEmpleadoCreador, string _idOTMDependencias, string _conclusionesTarea, string _idProveedor, DateTime _fechaAlta, bool _esNoPlanificada, Nullable<decimal> _costeEstimadoTarea, bool _creadaDesdeParte)
		{
			// Copies each argument into the new entity's matching property; nothing is validated
			// or given a default here, and the entity is not saved.
			OTM newInstance = new OTM();
			newInstance.IdOTM = _idOTM;
			newInstance.IdProyecto = _idProyecto;
			newInstance.FechaInicio = _fechaInicio;
			newInstance.FechaFin = _fechaFin;
			newInstance.IdActivo = _idActivo;
			newInstance.IdOperacion = _idOperacion;
			newInstance.DescripcionTarea = _descripcionTarea;
			newInstance.EstadoOT = _estadoOT;
			newInstance.Bloqueado = _bloqueado;
			newInstance.CuentaMantenimiento = _cuentaMantenimiento;
			newInstance.PorcentajeCompletado = _porcentajeCompletado;
			newInstance.IdIncidencia = _idIncidencia;
			newInstance.IdNode = _idNode;
			newInstance.Duracion = _duracion;
			newInstance.IdPropuestaMejora = _idPropuestaMejora;
			newInstance.IdTipoTarea = _idTipoTarea;
			newInstance.IdTipoTratamiento = _idTipoTratamiento;
			newInstance.IdOTMPadre = _idOTMPadre;
			newInstance.Orden = _orden;
			newInstance.NodePath = _nodePath;
			newInstance.NodeDepth = _nodeDepth;
			newInstance.Tarea = _tarea;
			newInstance.IdDepartamento = _idDepartamento;
			newInstance.DuranteElDia = _duranteElDia;
			newInstance.EsSerie = _esSerie;
			newInstance.IdPlan = _idPlan;
			newInstance.IdOTMSerie = _idOTMSerie;
			newInstance.FechaInicioRecurrencia = _fechaInicioRecurrencia;
			newInstance.TipoRecurrencia = _tipoRecurrencia;
			newInstance.IdResponsableSupervision = _idResponsableSupervision;
			newInstance.FrecuenciaTarea = _frecuenciaTarea;
			newInstance.EsLineal = _esLineal;
			newInstance.EsHito = _esHito;
			newInstance.IdPrioridad = _idPrioridad;
			newInstance.IdCliente = _idCliente;
			newInstance.IdUsuarioCreador = _idUsuarioCreador;
			newInstance.IdEmpleadoCreador = _idEmpleadoCreador;
			newInstance.IdOTMDependencias = _idOTMDependencias;
			newInstance.ConclusionesTarea = _conclusionesTarea;
			newInstance.IdProveedor = _idProveedor;
			newInstance.FechaAlta = _fechaAlta;
			newInstance.EsNoPlanificada = _esNoPlanificada;
			newInstance.CosteEstimadoTarea = _costeEstimadoTarea;
			newInstance.CreadaDesdeParte = _creadaDesdeParte;
			
			return newInstance;
		}
		
		#endregion
		
		#region Helper Methods
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idActivo"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdActivo(System.Nullable<System.Int32> _idActivo)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				// Reads open or join a scope through the helper, which does not report transaction
				// ownership, so this method never commits.
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// The provider result is wrapped in a new TList, so the list returned to the
				// caller is a separate instance from the provider's.
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdActivo(_tm, _idActivo));
			}
			catch (Exception ex)
			{
				// Any failure rolls back the scope, which can undo an outer caller's pending work
				// as well.
				HandleTransactionRollback(_tm);
		    	
		    	// The layer exception policy decides whether to rethrow; when it does not, null is
		    	// returned, so callers must handle null as well as an empty list.
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idResponsableSupervision"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdResponsableSupervision(System.String _idResponsableSupervision)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdResponsableSupervision(_tm, _idResponsableSupervision));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idCliente"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdCliente(System.String _idCliente)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdCliente(_tm, _idCliente));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idDepartamento"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdDepartamento(System.String _idDepartamento)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdDepartamento(_tm, _idDepartamento));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idEmpleadoCreador"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdEmpleadoCreador(System.String _idEmpleadoCreador)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdEmpleadoCreador(_tm, _idEmpleadoCreador));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idIncidencia"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdIncidencia(System.Nullable<System.Int64> _idIncidencia)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdIncidencia(_tm, _idIncidencia));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idOperacion"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdOperacion(System.Nullable<System.Int32> _idOperacion)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdOperacion(_tm, _idOperacion));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idNode"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdNode(_tm, _idNode));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idOTMPadre"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdOTMPadre(System.Nullable<System.Int64> _idOTMPadre)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdOTMPadre(_tm, _idOTMPadre));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idOTMSerie"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdOTMSerie(System.Nullable<System.Int64> _idOTMSerie)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdOTMSerie(_tm, _idOTMSerie));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idPlan"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdPlan(System.Nullable<System.Int32> _idPlan)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdPlan(_tm, _idPlan));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idPrioridad"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdPrioridad(System.Nullable<System.Int32> _idPrioridad)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdPrioridad(_tm, _idPrioridad));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idPropuestaMejora"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdPropuestaMejora(System.Nullable<System.Int64> _idPropuestaMejora)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdPropuestaMejora(_tm, _idPropuestaMejora));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idProveedor"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdProveedor(System.String _idProveedor)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdProveedor(_tm, _idProveedor));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idProyecto"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdProyecto(System.String _idProyecto)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdProyecto(_tm, _idProyecto));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idTipoTarea"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdTipoTarea(System.Nullable<System.Int32> _idTipoTarea)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdTipoTarea(_tm, _idTipoTarea));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idTipoTratamiento"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdTipoTratamiento(System.Nullable<System.Int32> _idTipoTratamiento)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdTipoTratamiento(_tm, _idTipoTratamiento));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idUsuarioCreador"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdUsuarioCreador(System.String _idUsuarioCreador)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = new Obvobex.Altrix.Model.TList<OTM>(_p.OTMProvider.GetByIdUsuarioCreador(_tm, _idUsuarioCreador));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource using the Primary Key(s).
		///</summary>
		///<param name="key">The <see cref="Obvobex.Altrix.Model.OTM"/> instance.</param>
		///<returns>An instance of <see cref="Obvobex.Altrix.Model.OTM"/> attached to the <see cref="Obvobex.Altrix.Model.OTMKey"/>.</returns>
		public override Obvobex.Altrix.Model.OTM Get(Obvobex.Altrix.Model.OTMKey key)
		{	
			// Lookup by key goes through the id overload, so the same error handling and
			// null-on-swallowed-error rule applies.
			return GetByIdOTM(key.IdOTM);
		}
		

		///<summary>
		/// Method to fetch data from the underlying datasource using the Primary Key(s).
		///</summary>
		///<param name="_idOTM"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.OTM GetByIdOTM(long _idOTM)
		{
			OTM _tmpItem;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// The provider returns null when no row matches, and null is also returned when an
				// error is swallowed, so the two cases look the same to the caller.
				_tmpItem = _p.OTMProvider.GetByIdOTM(_tm, _idOTM);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpItem;
		}
		
		/// This method returns an instance of TList&lt;OTM&gt;
		///<summary>
		/// Gets all rows in the datasource that match the specified parameters.
		///</summary>
		///<returns>An <see cref="IList"/> instance containing the results.</returns>
		public IList Get()
		{
			// Delegates to GetAll, so a swallowed error yields null here as well.
			return GetAll();
		}	
		
		
		#endregion Helper Methods
		
		#region IEntityService Members
		
		/// <summary>
		/// Create a new instance of OTM.
		/// </summary>
		/// <returns>A new entity instance.</returns>
		public virtual object Add()
		{
			// Creates an unsaved instance through the application service; it is stored only when
			// Save or Insert is called.
			return AppService.Create<OTM>();
		}
		
		/// <summary>
		/// Save an entity using the underlying data store.
		/// </summary>
		/// <param name = "entity">OTM to be saved.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not an OTM.
			Save((OTM)entity);
		}

		/// <summary>
		/// Delete an entity using the underlying data store.
		/// </summary>
		/// <param name = "entity">OTM to be deleted.</param>
		/// <returns>A boolean true if delete succeeded.</returns>
		public bool DeleteEntity(object entity)
		{
			// The cast throws for anything that is not an OTM; deletion then follows the entity
			// overload, which calls the sync service.
			return Delete((OTM)entity);
		}

		/// <summary>
		/// Undo all changes to an OTM.
		/// </summary>
		/// <param name = "entity">OTM to be cancel.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Get an instance of <see cref="Obvobex.Altrix.Model.OTM"/> from the key.
		/// </summary>
		/// <param name="key">Key.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.OTM"/> if found; Otherwise, a null reference.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null rather than throwing.
			if(key == null)
			{
				return null;
			}
			// A boxed long is used as the id directly, without parsing its text.
			if(key is long)
			{
				return GetByIdOTM((long)key);
			}
			long _idOTM;
			// Any other key is parsed from its text, so "42" or a boxed int 42 both look up id 42;
			// text that is not a whole number gives null.
			if(long.TryParse(key.ToString(), out _idOTM))
			{
				return GetByIdOTM(_idOTM);
			}
			return null;
		}

		/// This method returns an instance of TList&lt;<see cref="OTM"/>&gt;
		///<summary>
		/// Returns all rows from the datasource that match the specified parameters.
		///</summary>
		///<returns>An <see cref="IList"/> instance containing the results.</returns>
		public IList Search(string whereClause, string orderBy = null)
		{
			// The where clause is passed through as raw filter text and is not parsed or checked
			// at this point.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// Gets the type of the underlying entity. 
		/// </summary>
		/// <returns>The <see cref="Type"/> of the underlying entity.</returns>
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.OTM);
		}
		#endregion IEntityService Members
		
		#region Custom Service Methods

		/// <summary>
		/// Gets all rows from the underlying datasource.
		/// </summary>
		/// <returns></returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OTM> GetAll()
		{ 
			TList<OTM> _tmpList = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = _p.OTMProvider.GetAll(_tm);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
			}
			return _tmpList;
		}
		
		///<summary>
		/// Return all rows from the datasource that match the supplied WHERE clause.
		///</summary>
		///<param name="whereClause"></param>
		///<returns></returns>
		public virtual TList<OTM> Find(string whereClause)
		{
			
			// Search returns an IList, so the as cast gives null if the result is not a TList of
			// OTM, including when an error was swallowed.
			return Search(whereClause, null) as TList<OTM>;
		}
		
		///<summary>
		/// Return all rows from the datasource that match the supplied parameters.
		///</summary>
		///<param name="parameters">The criteria used to select records from the datasource.</param>
		///<returns></returns>
		public virtual TList<OTM> Find(IFilterParameterCollection parameters)
		{
			// A null order leaves row order to the provider.
			return Find(parameters, null);
		}
		
		///<summary>
		/// Return all rows from the datasource that match the supplied parameters.
		///</summary>
		///<param name="parameters">The criteria used to select records from the datasource.</param>
		///<param name="orderBy">A String containing an SQL Order By statement. i.e. "ColumnName DESC"</param>
		///<returns></returns>	
		public virtual TList<OTM> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _tm = null;
			TList<OTM> _tmpList = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// The provider applies both the filter and the order; the order text is passed in
				// unchanged.
				_tmpList = _p.OTMProvider.Find(_tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
			}
	
			return _tmpList;
		}
		
		///<summary>
		/// This method wrap the 'Insert' method.
		/// The Save methods persists the changes in entity into the database.
		///</summary>
		///<param name="entity"></param>
		///<returns>Returns true if the operation succeeded otherwise false.</returns>
		public override bool Insert(OTM entity)
		{
			bool returnValue = false;
			bool _isSelfTransaction;
			SqlNetTiersProvider _p = null;
			TransactionManager _tm = null;
			
			try
			{
				// This overload also reports whether the transaction is new, which the commit step
				// needs so that it never closes a transaction owned by an outer caller.
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
	
				returnValue = _p.OTMProvider.Insert(_tm, entity);
				
				#region Sync
				const string _synMethodName = "Insert";
				// The sync service is looked up on every call and may be absent; when it is, the
				// insert still commits and nothing is forwarded for synchronization.
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync runs before the commit and inside the same try block, so an exception
				// thrown by the sync service rolls back the insert that has just been written.
				_syncService?.Sync(entity, _synMethodName);
				#endregion
				// The commit only takes effect when this call opened the transaction; when a
				// caller already holds one, that caller decides whether to commit.
				HandleTransactionCommit(_tm, _isSelfTransaction);
				
			}
			catch (Exception ex)
			{
				// On failure the transaction is rolled back even when it was opened by an outer
				// caller, so the outer unit of work is undone as well.
				HandleTransactionRollback(_tm);
		    	
		    	// When the exception policy says not to rethrow, the method falls through and
		    	// returns false, so callers cannot tell a swallowed error from an insert that did
		    	// not happen.
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}

			return returnValue;
		}
		
		///<summary>
		/// This method wrap the 'Insert' method.
		/// The Save methods persists the changes in the TList&lt; OTM &gt; entityCollection to the underlying datasource.
		///</summary>
		///<param name="entityCollection"></param>
		///<returns>Returns true if the operation succeeded otherwise false.</returns>
		public virtual TList<OTM> Insert(TList<OTM> entityCollection)
		{		
			bool _isSelfTransaction = false;
			SqlNetTiersProvider _p = null;
			
			TransactionManager _tm = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
				
	            // The items are copied into a list of the base entity type before the provider
	            // runs, because the sync service is called with a List of EntityBase rather than
	            // with the typed collection.
	            List<EntityBase> syncList = new List<EntityBase>();
	            foreach (EntityBase item in entityCollection)
	            {
	                syncList.Add(item);
	            }
				// The provider's return value is not kept, so this overload always returns the
				// same collection it was given, whether or not every row was written.
				_p.OTMProvider.Insert(_tm, entityCollection);
				
				#region Sync
				const string _synMethodName = "Insert";
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is sent to the sync service in one call, labelled as a single
				// insert.
				_syncService?.Sync(syncList, _synMethodName);
				#endregion
				HandleTransactionCommit(_tm, _isSelfTransaction);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}
			// The collection is returned even when an error was swallowed by the exception policy,
			// so a returned list is no proof that the rows were saved.
			return entityCollection;
		}
		
		///<summary>
		/// This method wrap the 'Update' method.
		/// The Save methods persists the changes in entity into the database.
		///</summary>
		///<param name="entity"></param>
		///<returns>Returns true if the operation succeeded otherwise false.</returns>
		public override bool Update(OTM entity)
		{
			bool returnValue = false;
			bool _isSelfTransaction;
			SqlNetTiersProvider _p = null;
			TransactionManager _tm = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
	
				// As with insert, sync runs before the commit, so a sync failure rolls the update
				// back.
				returnValue = _p.OTMProvider.Update(_tm, entity);

								
				#region Sync
				const string _synMethodName = "Update";
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(entity, _synMethodName);
				#endregion

				HandleTransactionCommit(_tm, _isSelfTransaction);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}

			return returnValue;
		}
		
		///<summary>
		/// This method wrap the 'Update' method.
		/// The Save methods persists the changes in the TList&lt; OTM &gt; entityCollection to the underlying datasource.
		///</summary>
		///<param name="entityCollection"></param>
		///<returns>Returns true if the operation succeeded otherwise false.</returns>
		public virtual TList<OTM> Update(TList<OTM> entityCollection)
		{		
			bool _isSelfTransaction = false;
			SqlNetTiersProvider _p = null;
			
			TransactionManager _tm = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
				
	            // The items are copied before the provider update for the same reason as in the
	            // batch insert: sync takes a list of the base entity type.
	            List<EntityBase> syncList = new List<EntityBase>();
	            foreach (EntityBase item in entityCollection)
	            {
	                syncList.Add(item);
	            }
				
				// The provider's result is not kept, so this overload returns the input collection
				// whatever the outcome.
				_p.OTMProvider.Update(_tm, entityCollection);

								
				#region Sync
				const string _synMethodName = "Update";
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(syncList, _synMethodName);
				#endregion

				HandleTransactionCommit(_tm, _isSelfTransaction);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}
			return entityCollection;
		}
		
		///<summary>
		/// This method wrap the 'Save' method.
		/// The Save methods persists the changes in entity into the database.
		///</summary>
		///<param name="entity"></param>
		///<returns>Returns true if the operation succeeded otherwise false.</returns>
		public override OTM Save(OTM entity)
		{
			bool _isSelfTransaction;
			SqlNetTiersProvider _p = null;
			
			TransactionManager _tm = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
				
				// The provider chooses between insert, update or delete from the entity's own
				// state.
				_p.OTMProvider.Save(_tm, entity);
				
				#region Sync
				// Save is reported to the sync service as an update even when the provider inserts
				// a new row, so sync receives no separate insert label from this path.
				const string _synMethodName = "Update";
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(entity, _synMethodName);
				#endregion
				HandleTransactionCommit(_tm, _isSelfTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}                   
			// The same instance that was passed in is returned; an error swallowed by the
			// exception policy is not signalled in the return value.
			return entity;
		}
		
		///<summary>
		/// This method wrap the 'Save' method.
		/// The Save methods persists the changes in the TList&lt; OTM &gt; entityCollection to the underlying datasource.
		///</summary>
		///<param name="entityCollection"></param>
		///<returns>Returns true if the operation succeeded otherwise false.</returns>
		public virtual TList<OTM> Save(TList<OTM> entityCollection)
		{		
			bool _isSelfTransaction;
			SqlNetTiersProvider _p = null;
			
			TransactionManager _tm = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
				
	            List<EntityBase> syncList = new List<EntityBase>();
	            foreach (EntityBase item in entityCollection)
	            {
	                syncList.Add(item);
	            }
				_p.OTMProvider.Save(_tm, entityCollection);
				
				#region Sync
				// Batch save is also reported as an update, whatever mix of new and changed rows
				// the collection holds.
				const string _synMethodName = "Update";
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(syncList, _synMethodName);
				#endregion
				HandleTransactionCommit(_tm, _isSelfTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}                   
			return entityCollection;
		}
		
		///<summary>
		/// This method wrap the 'Delete' method.
		/// </summary>
		///<param name="entity">Entity</param>
		///<returns>Returns true if operation suceeded</returns>
		public override bool Delete(OTM entity)
		{
			bool returnValue = false;
			bool _isSelfTransaction;
			SqlNetTiersProvider _p = null;
			
			TransactionManager _tm = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
				
				returnValue = _p.OTMProvider.Delete(_tm, entity);
				
				#region Sync
				// The delete is passed to sync before the commit, so an exception from the sync
				// service restores the deleted row.
				const string _synMethodName = "Delete";
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(entity, _synMethodName);
				#endregion
				HandleTransactionCommit(_tm, _isSelfTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}
			return returnValue;
		}
		
		///<summary>
		/// Deletes rows from the datasource that match the supplied criteria.
		///</summary>
		///<param name="entityCollection">TList&lt; OTM &gt; to delete.</param>
		///<returns>Returns true if operation succeeded</returns>
		public virtual TList<OTM> Delete(TList<OTM> entityCollection)
		{		
			bool _isSelfTransaction = false;
			SqlNetTiersProvider _p = null;
			
			TransactionManager _tm = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
				
	            List<EntityBase> syncList = new List<EntityBase>();
	            foreach (EntityBase item in entityCollection)
	            {
	                syncList.Add(item);
	            }
				// Delete and sync run in the same transaction, so a sync failure undoes the batch
				// delete.
				_p.OTMProvider.Delete(_tm, entityCollection);
				
				#region Sync
				const string _synMethodName = "Delete";
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(syncList, _synMethodName);
				#endregion
				HandleTransactionCommit(_tm, _isSelfTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}
			return entityCollection;
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// If you have set the Metastructure.GenerateDatabaseArtefact = false or if your datasource is not a database, you will need an alternative method to delete without using the key(s).
		///</summary>
		///<param name="key">The <see cref="Obvobex.Altrix.Model.OTM"/> key.</param>
		///<returns>Returns true if operation suceeded</returns>
		public bool Delete(Obvobex.Altrix.Model.OTMKey key)
		{
			// Deleting by key goes through the id overload, which passes nothing to the sync
			// service.
			return Delete(key.IdOTM);
		}

		///<summary>
		/// Deletes a row from the DataSource.
		/// If you have set the Metastructure.GenerateDatabaseArtefact = false or if your datasource is not a database, you will need an alternative method to delete without using the key(s).
		///</summary>
		///<param name="_idOTM"></param>
		///<returns>Returns true if operation suceeded</returns>
		public virtual bool Delete(long _idOTM)
		{
			bool returnValue = false;
			bool _isSelfTransaction = false;
			SqlNetTiersProvider _p = null;
			
			TransactionManager _tm = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
				
				// Unlike the entity overloads, deleting by id calls no sync service, so a row
				// removed this way is not forwarded for synchronization.
				returnValue = _p.OTMProvider.Delete(_tm, _idOTM);

				// Only the outermost transaction owner commits; inside an outer transaction the
				// delete stays pending until that caller commits.
				HandleTransactionCommit(_tm, _isSelfTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}
			// False is returned both when the provider deletes nothing and when an error is
			// swallowed by the exception policy.
			return returnValue;
		}
	

		#endregion
		
		#region Custom Methods
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="_idProgramacion"></param>
		///<returns></returns>
		public virtual Obvobex.Altrix.Model.TList<OTM> GetByIdProgramacionFromProgramacionOTM(int _idProgramacion)
		{
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				_tmpList = _p.OTMProvider.GetByIdProgramacionFromProgramacionOTM(_tm, _idProgramacion);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="idActivo"></param>
		///<param name="idOTM"></param>
		///<param name="inicio"></param>
		///<param name="fin"></param>
		///<param name="activas"></param>
		///<returns></returns>
		public virtual TList<OTM> ObtieneTareasActivo(System.Nullable<System.Int32> idActivo, System.Nullable<System.Int64> idOTM, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.Nullable<System.Boolean> activas)
		{			
			bool isSelfTransaction = false;
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				// Unlike the other reads, the scope is set up here directly rather than through
				// the shared setup helper.
				isSelfTransaction = ConnectionScope.Current.HasTransaction;
				// Passing noTranByDefault means a read without an ambient transaction does not
				// force a new one to be created.
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_p = ConnectionScope.Current.DataProvider;
				
				// No commit follows this read; the transaction flag captured above is never used
				// to close the scope.
				_tmpList = _p.OTMProvider.ObtieneTareasActivo(_tm, idActivo, idOTM, inicio, fin, activas);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="inicio"></param>
		///<param name="fin"></param>
		///<param name="idEmpleado"></param>
		///<param name="idPlan"></param>
		///<param name="idDepartamento"></param>
		///<param name="showLocked"></param>
		///<returns></returns>
		public virtual TList<OTM> ObtieneTareasProgramadas(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, string idEmpleado, System.Nullable<System.Int32> idPlan, string idDepartamento, System.Nullable<System.Boolean> showLocked)
		{			
			bool isSelfTransaction = false;
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				// The scope is set up here directly, as in the asset task query, with no
				// transaction forced by default.
				isSelfTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_p = ConnectionScope.Current.DataProvider;
				
				_tmpList = _p.OTMProvider.ObtieneTareasProgramadas(_tm, inicio, fin, idEmpleado, idPlan, idDepartamento, showLocked);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		
		///<summary>
		/// Method to update the work report data in the underlying datasource.
		///</summary>
		///<param name="idOTM"></param>
		public virtual void UpdateParteData(System.Nullable<System.Int64> idOTM)
		{
			bool isSelfTransaction = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				// Records whether a transaction already existed, so that the commit below only
				// completes a transaction this method created.
				isSelfTransaction = ConnectionScope.Current.HasTransaction;
				// Unlike the read queries, this call passes no noTranByDefault, so it always works
				// inside a transaction, because it writes data.
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				_p = ConnectionScope.Current.DataProvider;
				
				// The work report data is updated without any call to the sync service.
				_p.OTMProvider.UpdateParteData(_tm, idOTM);
				HandleTransactionCommit(_tm, isSelfTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	// When the exception policy swallows the error, the method returns quietly and the
		    	// caller has no sign that the update was rolled back.
		    	return;
			}
		}
		
		///<summary>
		/// Method to fetch data from the underlying datasource.
		///</summary>
		///<param name="idActivo"></param>
		///<param name="idOTM"></param>
		///<param name="inicio"></param>
		///<param name="fin"></param>
		///<param name="activas"></param>
		///<returns></returns>
		public virtual TList<OTM> ObtieneSubtareasActivo(System.Nullable<System.Int32> idActivo, System.Nullable<System.Int64> idOTM, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.Nullable<System.Boolean> activas)
		{			
			bool isSelfTransaction = false;
			TList<OTM> _tmpList;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			try
			{
				// The scope is set up here directly, as in the other asset queries, with no
				// transaction forced by default.
				isSelfTransaction = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_p = ConnectionScope.Current.DataProvider;
				
				_tmpList = _p.OTMProvider.ObtieneSubtareasActivo(_tm, idActivo, idOTM, inicio, fin, activas);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	return null;
				
			}
			return _tmpList;
		}
		

		///<summary>
		/// Method to get the DeepLoad properties based on the predefined <see cref=" Obvobex.Altrix.Data.DeepLoadType"/> enum value.
		///</summary>
		///<param name="_idOTM"></param>
		///<param name="deep">Boolean that indicates if the load is deep or shallow.</param>
		///<param name="deepLoadType"><see cref=" Obvobex.Altrix.Data.DeepLoadType"/> enum value that indicates wich childTyeps to include or exclude in the loading.</param>
		///<param name="childTypes">List of child Types to include or to exclude to load in the Deep Load</param>
		///<returns>Returns the instance of the object. Null if not found.</returns>
		public virtual Obvobex.Altrix.Model.OTM DeepLoadByIdOTM(long _idOTM, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The flag is captured but not used; both the read and the deep load set up their own
			// scope.
			bool isSelfTransaction = (ConnectionScope.Current.HasTransaction);
			// The row is read and then deep-loaded in two separate calls, each with its own
			// transaction setup.
			OTM entity = GetByIdOTM(_idOTM);
			// A missing row skips the deep load, so null is returned rather than an exception
			// thrown.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		



		///<summary>
		/// Method to deeply load an <see cref="Obvobex.Altrix.Model.OTM"/> instance.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.OTM"/> instance.</param>
		public virtual  void DeepLoad(Obvobex.Altrix.Model.OTM entity)
		{
			// A shallow load that includes children, with an empty type list, so the provider's
			// default set of child types applies.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Method to deeply load an <see cref="Obvobex.Altrix.Model.OTM"/> instance, indicating wether the load should be deep or shallow.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.OTM"/> instance.</param>
		///<param name="deep">Boolean that indicates if the load is deep or shallow.</param>
		public virtual  void DeepLoad(Obvobex.Altrix.Model.OTM entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	
		
		///<summary>
		/// Method to deeply load an <see cref="Obvobex.Altrix.Model.OTM"/> instance based on the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> enumeration.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.OTM"/> instance.</param>
		///<param name="deep">Boolean that indicates if the load is deep or shallow.</param>
		///<param name="deepLoadType">Enumeration value that indicates wich childTyeps to include or exclude in the loading.</param>
		///<param name="childTypes">List of child Types to include or to exclude to load in the Deep Load</param>
		public virtual  void DeepLoad(Obvobex.Altrix.Model.OTM entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;

			try
			{
				// The deep load is read only, so there is no commit step; on failure the rollback
				// still runs.
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Load properties using the DeepLoadType enum.
				_p.OTMProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		    	// When the exception policy swallows an error the entity is left partly loaded and
		    	// nothing tells the caller.
		    	return;
				
			}
		}
		
		#region DeepLoad Methods
		
		///<summary>
		/// Deep Load the entire object graph for all items.
		///</summary>
		/// <param name="entityCollection">Contains a list of <c>T</c> instances</param>
		public virtual  void DeepLoad(Obvobex.Altrix.Model.TList<OTM> entityCollection)
		{
			// A shallow load of the whole collection, with no child-type filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Load an entire object graph for all items, indicating wether the load should be deep or shallow.
		///</summary>
		/// <param name="entityCollection">Contains a list of <c>T</c> instances</param>
		/// <param name="deep">Boolean that indicates if the load is deep or shallow. When false (which is the equivalent of calling the base method Load()), the load will load just the main entity.</param>
		public virtual  void DeepLoad(Obvobex.Altrix.Model.TList<OTM> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	

		///<summary>
		/// Deep Load items in the TList.
		///</summary>
		///<param name="entityCollection">TList to load.</param>
		/// <param name="deep">Boolean that indicates if the load is deep or shallow.</param>
		/// <param name="deepLoadType">Enumeration value that indicates wich childTyeps to include or exclude in the loading.</param>
		/// <param name="childTypes">List of child Types to include or to exclude to load in the Deep Load</param>
		public override void DeepLoad(TList<OTM> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _tm = null;		
			SqlNetTiersProvider _p = null;
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				
				// The whole collection is loaded in a single provider call within one transaction
				// scope.
				_p.OTMProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
		        
		        return;
				
			}
		}

		#endregion
		
		#region DeepSave Methods
		
		///<summary>
		/// Deep Saves the <see cref="OTM"/> instance.
		///</summary>
		///<param name="entity"><see cref="OTM"/> instance</param>
		///<returns>Returns true if operation is succesful</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.OTM entity)
		{
			// Saves the entity together with its children, with no restriction on child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Method that indicates the behaviour of the Save based on the enumeration DeepSaveType.
		///</summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.OTM"/> instance.</param>
		///<param name="deepSaveType">Enumeration that indicates the behaviour of the Save. This can be: Exclusive (will save just this item), Inclusive (this item and all his children) or ExcludeChildren (will save this item and his regular properties but exclude the navigable properties).</param>
		///<param name="childTypes">List of child Types to include when Saving the Grap</param>
		///<returns>Returns true if operation is succesful</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.OTM entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _isSelfTransaction;
			SqlNetTiersProvider _p = null;
			bool returnResult = false;
			
			TransactionManager _tm = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
				
				// Deep save calls no sync service, so changes saved through this path, children
				// included, are not forwarded for synchronization.
				returnResult = _p.OTMProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
				// The commit comes only after the whole graph is saved, so a failure on any child
				// rolls back the parent as well.
				HandleTransactionCommit(_tm, _isSelfTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}
			
			// False is returned both when the provider reports failure and when an error was
			// swallowed by the exception policy.
			return returnResult;

		}
		
		///<summary>
		/// Deep Saves a <see cref="TList&lt;OTM&gt;"/> instance.
		///</summary>
		///<param name="entityCollection"><see cref="TList&lt;OTM&gt;"/> instance</param>
		///<returns>Returns true if operation is succesful</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<OTM> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep save the content of the batch by setting the innerList
		///</summary>
		/// <param name="deepSaveType">Enumeration that indicates the behaviour of the Save. This can be: Exclusive (will save just this item), Inclusive (this item and all his children) or ExcludeChildren (will save this item and his regular properties but exclude the navigable properties).</param>
		/// <param name="childTypes">List of child Types to include when Saving the Graph</param>
		/// <param name="entityCollection">The list of items to save</param>
		/// <returns>Returns true if the save operation was successful.</returns>
		public override bool DeepSave(TList<OTM> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _isSelfTransaction;
			SqlNetTiersProvider _p = null;
			bool returnResult = false;
			
			TransactionManager _tm = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _isSelfTransaction, out _p);
				
				// The batch deep save runs in one transaction and, as with the single deep save,
				// calls no sync service.
				returnResult = _p.OTMProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(_tm, _isSelfTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_tm);
		    	
		    	if(DomainUtil.HandleException(ex, layerExceptionPolicy))
		    	{
		        	throw;
		    	}
			}
			
			return returnResult;

		}
		#endregion				
			#endregion
	} // end class
	

} // end namespace

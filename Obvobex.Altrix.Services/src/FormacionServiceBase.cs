using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  Este archivo ha sido generado por NetTiers para facilitar las operaciones básicas del repositorio.
	///  Esta Clase <see cref="FormacionServiceBase"/> está pensada para ser extentida por una clase que
	///  añada comportamiento específico no implementado en la clase base del repositorio
	///  que no se perderá cuando se regenere el servicio para la misma entidad.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject(true)]
	public class FormacionServiceBase : ServiceBase<Formacion, FormacionKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{

		// Static factory methods.
		
		#region CreateFormacion method
		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.Formacion"/> instance.
		/// </summary>
		/// <param name="_idFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.IdFormacion"/>.</param>
		/// <param name="_nombre">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.Nombre"/>.</param>
		/// <param name="_idAccionFormativa">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.IdAccionFormativa"/>.</param>
		/// <param name="_fechaInicio">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.FechaInicio"/>.</param>
		/// <param name="_fechaFin">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.FechaFin"/>.</param>
		/// <param name="_idEmpresaFormadora">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.IdEmpresaFormadora"/>.</param>
		/// <param name="_idEmpleadoFormador">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.IdEmpleadoFormador"/>.</param>
		/// <param name="_idResponsableFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.IdResponsableFormacion"/>.</param>
		/// <param name="_idResponsableEvaluacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.IdResponsableEvaluacion"/>.</param>
		/// <param name="_observaciones">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.Observaciones"/>.</param>
		/// <param name="_estadoFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.EstadoFormacion"/>.</param>
		/// <param name="_duracion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.Duracion"/>.</param>
		/// <param name="_idEvaluacionFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.IdEvaluacionFormacion"/>.</param>
		/// <param name="_observacionesEvaluacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.ObservacionesEvaluacion"/>.</param>
		/// <param name="_motivoFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.MotivoFormacion"/>.</param>
		/// <param name="_idTipoFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.IdTipoFormacion"/>.</param>
		/// <param name="_descripcionFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.DescripcionFormacion"/>.</param>
		/// <param name="_fechaPlanificacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.FechaPlanificacion"/>.</param>
		/// <param name="_modalidadFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.ModalidadFormacion"/>.</param>
		/// <param name="_bonificado">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.Bonificado"/>.</param>
		/// <param name="_costeFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.CosteFormacion"/>.</param>
		/// <param name="_objetivoFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.ObjetivoFormacion"/>.</param>
		/// <param name="_contenidoFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.ContenidoFormacion"/>.</param>
		/// <param name="_tipoModalidadFormacion">Valor de la propiedad <see cref="Obvobex.Altrix.Model.Formacion.TipoModalidadFormacion"/>.</param>
		/// <returns>Una nueva instancia de la clase <see cref="Obvobex.Altrix.Model.Formacion"/>.</returns>
		public static Obvobex.Altrix.Model.Formacion CreateFormacion(int _idFormacion, System.String _nombre, System.Nullable<System.Int32> _idAccionFormativa, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<System.Int64> _idEmpresaFormadora, System.String _idEmpleadoFormador, System.String _idResponsableFormacion, System.String _idResponsableEvaluacion, System.String _observaciones, System.Int32 _estadoFormacion, System.Nullable<System.Decimal> _duracion, System.Nullable<System.Int32> _idEvaluacionFormacion, System.String _observacionesEvaluacion, System.Int32 _motivoFormacion, System.Nullable<System.Int32> _idTipoFormacion, System.String _descripcionFormacion, System.Nullable<System.DateTime> _fechaPlanificacion, System.Int32 _modalidadFormacion, System.Boolean _bonificado, System.Decimal _costeFormacion, System.String _objetivoFormacion, System.String _contenidoFormacion, System.Nullable<System.Int32> _tipoModalidadFormacion)
		{
			// Builds the entity in memory only. Nothing is written to the database until Insert,
			// Save or DeepSave is called with the result.
			Obvobex.Altrix.Model.Formacion newFormacion = new Obvobex.Altrix.Model.Formacion();
			newFormacion.IdFormacion = _idFormacion;
			newFormacion.Nombre = _nombre;
			newFormacion.IdAccionFormativa = _idAccionFormativa;
			newFormacion.FechaInicio = _fechaInicio;
			newFormacion.FechaFin = _fechaFin;
			newFormacion.IdEmpresaFormadora = _idEmpresaFormadora;
			newFormacion.IdEmpleadoFormador = _idEmpleadoFormador;
			newFormacion.IdResponsableFormacion = _idResponsableFormacion;
			newFormacion.IdResponsableEvaluacion = _idResponsableEvaluacion;
			newFormacion.Observaciones = _observaciones;
			newFormacion.EstadoFormacion = _estadoFormacion;
			newFormacion.Duracion = _duracion;
			newFormacion.IdEvaluacionFormacion = _idEvaluacionFormacion;
			newFormacion.ObservacionesEvaluacion = _observacionesEvaluacion;
			newFormacion.MotivoFormacion = _motivoFormacion;
			newFormacion.IdTipoFormacion = _idTipoFormacion;
			newFormacion.DescripcionFormacion = _descripcionFormacion;
			newFormacion.FechaPlanificacion = _fechaPlanificacion;
			newFormacion.ModalidadFormacion = _modalidadFormacion;
			newFormacion.Bonificado = _bonificado;
			newFormacion.CosteFormacion = _costeFormacion;
			newFormacion.ObjetivoFormacion = _objetivoFormacion;
			newFormacion.ContenidoFormacion = _contenidoFormacion;
			newFormacion.TipoModalidadFormacion = _tipoModalidadFormacion;
			
			return newFormacion;
		}
		#endregion
		
		
		#region GetByIdAccionFormativa
		/// <summary>
		/// Obtiene una entidad mediante el método 'GetByIdAccionFormativa'
		/// </summary>
		/// <param name="_idAccionFormativa"></param>
		/// <returns>Devuelve una colección con los resultados que cumplan las condiciones.</returns>
		public virtual TList<Obvobex.Altrix.Model.Formacion> GetByIdAccionFormativa(System.Nullable<System.Int32> _idAccionFormativa)
		{
			// result stays null if the provider throws and the policy swallows the exception.
			// Callers then see null, not an empty list.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> result = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// The provider result is wrapped in a new TList, so the caller receives a list
				// distinct from the one the provider returned.
				result = new TList<Obvobex.Altrix.Model.Formacion>(dataRepository.FormacionProvider.GetByIdAccionFormativa(transactionManager, _idAccionFormativa));
			}
			catch(Exception ex)
			{
				// Rollback is attempted even on this read-only path, since the setup may have
				// joined a transaction.
				this.HandleTransactionRollback(transactionManager);
				
				// A true return means the exception policy wants the exception propagated. throw;
				// keeps the original stack trace.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}

			return result;
		}
		#endregion

		
		#region GetByIdEmpleadoFormador
		/// <summary>
		/// Obtiene una entidad mediante el método 'GetByIdEmpleadoFormador'
		/// </summary>
		/// <param name="_idEmpleadoFormador"></param>
		/// <returns>Devuelve una colección con los resultados que cumplan las condiciones.</returns>
		public virtual TList<Obvobex.Altrix.Model.Formacion> GetByIdEmpleadoFormador(System.String _idEmpleadoFormador)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> result = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// String identifiers are passed as given. A null id is handed to the provider
				// unchanged.
				result = new TList<Obvobex.Altrix.Model.Formacion>(dataRepository.FormacionProvider.GetByIdEmpleadoFormador(transactionManager, _idEmpleadoFormador));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}

			return result;
		}
		#endregion

		
		#region GetByIdResponsableFormacion
		/// <summary>
		/// Obtiene una entidad mediante el método 'GetByIdResponsableFormacion'
		/// </summary>
		/// <param name="_idResponsableFormacion"></param>
		/// <returns>Devuelve una colección con los resultados que cumplan las condiciones.</returns>
		public virtual TList<Obvobex.Altrix.Model.Formacion> GetByIdResponsableFormacion(System.String _idResponsableFormacion)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> result = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				result = new TList<Obvobex.Altrix.Model.Formacion>(dataRepository.FormacionProvider.GetByIdResponsableFormacion(transactionManager, _idResponsableFormacion));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}

			return result;
		}
		#endregion

		
		#region GetByIdResponsableEvaluacion
		/// <summary>
		/// Obtiene una entidad mediante el método 'GetByIdResponsableEvaluacion'
		/// </summary>
		/// <param name="_idResponsableEvaluacion"></param>
		/// <returns>Devuelve una colección con los resultados que cumplan las condiciones.</returns>
		public virtual TList<Obvobex.Altrix.Model.Formacion> GetByIdResponsableEvaluacion(System.String _idResponsableEvaluacion)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> result = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				result = new TList<Obvobex.Altrix.Model.Formacion>(dataRepository.FormacionProvider.GetByIdResponsableEvaluacion(transactionManager, _idResponsableEvaluacion));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}

			return result;
		}
		#endregion

		
		#region GetByIdEmpresaFormadora
		/// <summary>
		/// Obtiene una entidad mediante el método 'GetByIdEmpresaFormadora'
		/// </summary>
		/// <param name="_idEmpresaFormadora"></param>
		/// <returns>Devuelve una colección con los resultados que cumplan las condiciones.</returns>
		public virtual TList<Obvobex.Altrix.Model.Formacion> GetByIdEmpresaFormadora(System.Nullable<System.Int64> _idEmpresaFormadora)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> result = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// The id is an Int64, unlike the Int32 ids used by the other lookups. A null value
				// is passed through to the provider.
				result = new TList<Obvobex.Altrix.Model.Formacion>(dataRepository.FormacionProvider.GetByIdEmpresaFormadora(transactionManager, _idEmpresaFormadora));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}

			return result;
		}
		#endregion

		
		#region GetByIdEvaluacionFormacion
		/// <summary>
		/// Obtiene una entidad mediante el método 'GetByIdEvaluacionFormacion'
		/// </summary>
		/// <param name="_idEvaluacionFormacion"></param>
		/// <returns>Devuelve una colección con los resultados que cumplan las condiciones.</returns>
		public virtual TList<Obvobex.Altrix.Model.Formacion> GetByIdEvaluacionFormacion(System.Nullable<System.Int32> _idEvaluacionFormacion)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> result = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				result = new TList<Obvobex.Altrix.Model.Formacion>(dataRepository.FormacionProvider.GetByIdEvaluacionFormacion(transactionManager, _idEvaluacionFormacion));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}

			return result;
		}
		#endregion

		
		#region GetByIdTipoFormacion
		/// <summary>
		/// Obtiene una entidad mediante el método 'GetByIdTipoFormacion'
		/// </summary>
		/// <param name="_idTipoFormacion"></param>
		/// <returns>Devuelve una colección con los resultados que cumplan las condiciones.</returns>
		public virtual TList<Obvobex.Altrix.Model.Formacion> GetByIdTipoFormacion(System.Nullable<System.Int32> _idTipoFormacion)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> result = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				result = new TList<Obvobex.Altrix.Model.Formacion>(dataRepository.FormacionProvider.GetByIdTipoFormacion(transactionManager, _idTipoFormacion));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}

			return result;
		}
		#endregion

		// Get By key methods.

		#region Get
		/// <summary>
		/// Obtiene un elemento por clave.
		/// </summary>
		/// <param name="key">Instancia de la clave para obtener el objeto.</param>
		/// <returns>Instancia de <see cref="Obvobex.Altrix.Model.Formacion"/>.</returns>
		/// <exception cref="ArgumentNullException"><P>key</P> es <c>nulo</c>.</exception>
		/// <exception cref="ArgumentException"><P>key</P> no es del tipo <see cref="Obvobex.Altrix.Model.FormacionKey"/>.</exception>
		public override Obvobex.Altrix.Model.Formacion Get(Obvobex.Altrix.Model.FormacionKey key)
		{
			// Delegates to the id lookup using only the key's IdFormacion value.
			return this.GetByIdFormacion(key.IdFormacion);
		}


		#region GetByIdFormacion
		/// <summary>
		/// Obtiene un elemento mediante la clave única generada por la base de datos: 'PK_FORMACION'.
		/// </summary>
		/// <param name="_idFormacion"></param>
		/// <returns>Devuelve un elemento de tipo <see cref="Obvobex.Altrix.Model.Formacion"/> que resulta de la búsqueda.</returns>
		public virtual Obvobex.Altrix.Model.Formacion GetByIdFormacion(System.Int32 _idFormacion)
		{
			Obvobex.Altrix.Model.Formacion result = null;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// The provider returns the single row for the primary key, or null when none
				// exists.
				result = dataRepository.FormacionProvider.GetByIdFormacion(transactionManager, _idFormacion);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			// null means not found, or a failure the exception policy chose to swallow.
			return result;
		}
		#endregion
		#endregion
		

		#region IEntityService Members

		#region Obtener todos
		/// <summary>
		/// Se obtienen los elementos de la entidad mapeada <see cref="Formacion"/>.
		/// </summary>
		/// <returns>Devuelve todos los elementos de tipo <see cref="Formacion"/></returns>
		/// <remarks>Este es un buen começo para implementar la paginación utilizando los datos en bruto.
		/// La paginación con los elementos <see cref="TList&lt;Formacion&gt;"/> se puede encontrar en
		/// <b>DataAccessLayer.Bases.EntityProviderBaseCore&lt;TEntity, TEntityKey&gt;</b> (Paginación con NetTiers)
		/// </remarks>
		public System.Collections.IList Get()
		{
			// Returns the full table through GetAll with no paging.
			return this.GetAll();
		}
		#endregion

		#region Añadir
		/// <summary>
		/// Crea un nuevo objeto.
		/// </summary>
		/// <returns>Nuevo objeto de tipo <see cref="Obvobex.Altrix.Model.Formacion"/>.</returns>
		/// <exception cref="Obvobex.Altrix.Data.Exceptions.EntityInstantiationFailed">Ha habido algún problema en la instanciación de un tipo subyacente through reflection.</exception>
		public virtual object Add()
		{
			// Instances are created through AppService rather than with new, so any registered
			// creation logic applies.
			return AppService.Create<Formacion>();
		}
		#endregion

		#region Guardar
		/// <summary>
		/// Guarda el objeto <see cref="Formacion"/> en la base de datos. 
		/// Si tiene clave primaria actualiza, si no, inserta.
		/// </summary>
		/// <param name="entity">La entidad que se va a guardar.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a Formacion.
			this.Save((Formacion)entity);
		}
		#endregion

		#region Borrar
		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>
		/// <c>true</c> if success; otherwise <c>false</c>.
		/// </returns>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. This goes through Delete(Formacion), which does notify
			// sync.
			return this.Delete((Formacion)entity);
		}
		#endregion

		#region Cancelar
		/// <summary>
		/// Descarta los cambios que no estén guardados.
		/// </summary>
		/// <param name="entity">Entidad a descartar.</param>
		public virtual void Cancel(object entity)
		{
			// Undoing unsaved changes is left entirely to AppService.
			AppService.CancelInstance(entity);
		}
		#endregion

		#region Obtener por clave principal
		/// <summary>
		/// Busca un elemento por su clave primaria.
		/// </summary>
		/// <param name="key">Clave primaria</param>
		/// <returns>Devuelve un elemento de tipo <see cref="Formacion"/>.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null, not an exception.
			if (key == null)
			{
				return null;
			}

			// A boxed Int32 is used directly without any string round trip.
			if(key is System.Int32)
			{
				return this.GetByIdFormacion((int)key);
			}

			int parsed;
			
			// Any other key is converted through its string form. For example, 42L gives "42",
			// which parses to 42; "abc" or 4.5m ("4.5") fail and return null. Culture-specific
			// ToString output can also make the parse fail.
			if (Int32.TryParse(key.ToString(), out parsed))
			{
				return this.GetByIdFormacion(parsed);
			}

			return null;
		}
		#endregion
				
		#region Buscar
		/// <summary>
		/// Busca los elementos que coincidan con la cláusula 'Where' en la base de datos.
		/// </summary>
		/// <param name="whereClause">Condiciones de la cláusula 'Where', sin incluir la palabra reservada 'Where'.</param>
		/// <param name="orderBy">Opcional. Expresión que contiene la cláusula 'Order By', sin incluir la palabra reservada 'Order By'.</param>
		/// <returns>Lo elementos son devueltor como una colección interfaz genérica
		/// <see cref="System.Collections.IList"/>.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause becomes the filter expression exactly as given, with no parameters
			// added.
			SqlFilterParameterCollection parameterCollection = new SqlFilterParameterCollection();
			parameterCollection.FilterExpression = whereClause;

			// orderBy may be null, which Find passes through to the provider.
			return this.Find(parameterCollection, orderBy);
		}
		#endregion
		#endregion

		#region IEntityServiceModel Members
		#region GetEntityType
		/// <summary>
		/// <para>Obtiene el tipo del elemento <see cref="Obvobex.Altrix.Model.Formacion"/> que maneja el servicio.</para>
		/// <para>Este método puede ser utilizado en combinación con la refleción para acceder a la información 
		/// asociada con el tipo como métodos, constructores, campos, propiedades y eventos de Formacion.</para>
		/// </summary>
		/// <returns>Devuelve el tipo de <see cref="Obvobex.Altrix.Model.Formacion"/> que maneja el servicio.</returns>
		public Type GetEntityType()
		{
			// Always typeof(Formacion), regardless of any subclass that extends this service.
			return typeof(Formacion);
		}
		#endregion
		#endregion

		// GetAll Generated from ProcedureBase

		#region GetAll

		/// <summary>
		///    Cogiendo todos los elemenetos de tipo <see cref="Formacion"/>
		/// </summary>
		/// <returns>Colección de <see cref="Formacion"/>.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> GetAll()
		{
			TransactionManager transactionManager = null;

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> entityList = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			

				// The provider call receives the transaction manager, so it joins a transaction
				// already in progress.
				entityList = dataRepository.FormacionProvider.GetAll(transactionManager );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}

			// null here means a swallowed failure, not an empty table.
			return entityList;
		}

		#endregion

		#region Find
		/// <summary>
		/// Devuelve los elementos que coincidan con la cláusula 'Where'.
		/// </summary>
		/// <param name="whereClause">Cláusula contiedo para el 'Where'.</param>
		/// <returns>Devuelve un elemento de tipo <see cref="TList&lt;Formacion&gt;"/></returns>
		public virtual TList<Formacion> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. It yields null
			// when that Find swallowed an exception.
			return (TList<Formacion>)Search(whereClause, null);
		}

		/// <summary>
		/// Devuelve los elementos que coincidan con la cláusual 'Where'.
		/// </summary>
		/// <param name="parameters">Cláusula contiedo para el 'Where'.</param>
		/// <returns>Devuelve un elemento de tipo <see cref="TList&lt;Formacion&gt;"/></returns>
		public virtual TList<Formacion> Find(IFilterParameterCollection parameters)
		{
			// This overload passes a null order-by to the two-argument Find.
			return Find(parameters, null);
		}

		/// <summary>
		/// Devuelve los elementos que coincidan con la misma cláusula 'Where'.
		/// </summary>
		/// <param name="parameters">Cláusula contiedo para el 'Where'.</param>
		/// <param name="orderBy">Saca la cláusula 'Order By'.</param>
		/// <returns>Devuelve un elemento de tipo <see cref="TList&lt;Formacion&gt;"/></returns>
		public virtual TList<Formacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Formacion> entityList = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				
				// Filtering and ordering are done by the provider. This layer only scopes the call
				// to the transaction.
				entityList = dataRepository.FormacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns null when the exception policy swallows a failure.
			return entityList;
		}
		#endregion

		// ModelMethod generated from ProcedureBase
		#region Insert Methods

		/// <summary>
		///   Inserta un <see cref="Formacion"/> instancia en la base de datos usando un control de transacciones.
		/// </summary>
		/// <param name="entity">Objeto <see cref="Formacion"/> que se desea insertar.</param>
		/// <returns>Devuelve el resultado.</returns>
		public override bool Insert(Obvobex.Altrix.Model.Formacion entity)
		{
			// result starts false, so any path that skips the provider call reports failure.
			bool result = false;
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				result = dataRepository.FormacionProvider.Insert(transactionManager, entity);
				
			// The sync service is fetched and called inside the try block, before the commit. If
			// Sync throws, the catch rolls back and the inserted row is not committed. Moving this
			// after HandleTransactionCommit would let a failed sync leave a committed insert
			// behind.
			var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			// When no ISyncService is registered, Get yields null and the null-conditional skips
			// notification. The insert still commits.
			syncService?.Sync(entity, "Insert");
				
				// acquiredLock comes from the setup call. It is passed back so the commit can act
				// on whether this call opened the transaction.
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				// The rollback runs before the exception policy is consulted, so it happens
				// whether or not the exception is rethrown.
				this.HandleTransactionRollback(transactionManager);
				// When the policy returns false, the exception is swallowed and result keeps its
				// initial false. Callers cannot tell a swallowed failure from an insert the
				// provider reported as unsuccessful.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;	
		}
		

		/// <summary>
		///   Inserta varias instancias de <see cref="Formacion"/> en la base de datos controlando transacciones.
		/// </summary>
		/// <param name="entityCollection">Coleción que tiene los objetos de tipo <see cref="Formacion"/> que se desean introducir.</param>
		public virtual TList<Formacion> Insert(TList<Formacion> entityCollection)
		{
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				
			// The entities are copied into a List<EntityBase> before the provider call. The sync
			// service receives the items that were in the collection when the call began, as the
			// base type it accepts.
			var modifiedEntiites = new List<EntityBase>();
							foreach (EntityBase entity in entityCollection)
								modifiedEntiites.Add(entity);
				
				
				// The provider call runs in the same transaction as the sync notification below.
				// Either both reach the commit or the catch rolls back.
				dataRepository.FormacionProvider.Insert(transactionManager, entityCollection);
				
			var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			// The whole batch is passed to the sync service in one call, not one call per entity.
			syncService?.Sync(modifiedEntiites, "Insert");
				
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection instance that was passed in is returned, including when the
			// policy swallowed an exception.
			return entityCollection;
		}
		#endregion

		#region Update Methods

		/// <summary>
		///   Actualiza un <see cref="Formacion"/> instancia en la base de datos usando un control de transacciones.
		/// </summary>
		/// <param name="entity">Objeto  <see cref="Formacion"/> que se desea actualizar.</param>
		public override bool Update(Obvobex.Altrix.Model.Formacion entity)
		{
			// Starts false, so a swallowed exception reports the update as not done.
			bool result = false;
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				// The update and the sync notification share one transaction. A throwing Sync
				// rolls the update back.
				result = dataRepository.FormacionProvider.Update(transactionManager, entity);
				
			var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			// Update notifies sync with the "Update" operation name.
			syncService?.Sync(entity, "Update");
				
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This is the provider's outcome, or false after a swallowed exception.
			return result;	
		}

		/// <summary>
		///   Actualiza varias instancias de <see cref="Formacion"/> en la base de datos controlando transacciones.
		/// </summary>
		/// <param name="entityCollection">Coleción que tiene los objetos de tipo <see cref="Formacion"/> que se desea actualizar.</param>
		public virtual TList<Formacion> Update(TList<Formacion> entityCollection)
		{
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				
			// The copy is built before the provider runs, for the same reason as in the batch
			// insert: sync gets the collection's members as of the start of the call.
			var modifiedEntiites = new List<EntityBase>();
							foreach (EntityBase entity in entityCollection)
								modifiedEntiites.Add(entity);
				
				
				dataRepository.FormacionProvider.Update(transactionManager, entityCollection);
				
			var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			// The sync call sits before the commit, so a failure here undoes every update in the
			// batch.
			syncService?.Sync(modifiedEntiites, "Update");
				
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned unchanged as an instance.
			return entityCollection;
		}
		#endregion

		#region Guardar Methods
		/// <summary>
		///   Guarda un <see cref="Formacion"/> instancia en la base de datos controlando la transacción.
		/// </summary>
		/// <returns>El resultado se devuelve en un <see cref="Formacion"/> instancia.</returns>
		/// <remarks>Se realiza la comprobación 'select then act'.</remarks>
		public override Obvobex.Altrix.Model.Formacion Save(Obvobex.Altrix.Model.Formacion entity)
		{
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			
			try
			{
				
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				
				// The provider decides between insert and update here. The service layer itself
				// does no select before acting.
				dataRepository.FormacionProvider.Save(transactionManager, entity);
				
			var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			// This path passes the operation name "Update" to the sync service, whichever of
			// insert or update the provider performed.
			syncService?.Sync(entity, "Update");
				
				// The commit comes after sync, so a throwing sync service rolls back the save.
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// The caller's instance is returned, not a reloaded copy. When the policy swallows an
			// exception, it is still returned as it was passed in.
			return entity;
		}

		/// <summary>
		///   Guarda una colección de <see cref="Formacion"/> instancias en la base de datos controlando la transacción.
		/// </summary>
		/// <param name="entityCollection">Colección de <see cref="Formacion"/> instancias a guardar.</param>
		/// <returns>El resultado se devuelve en una colección de <see cref="Formacion"/> instancias.</returns>
		public virtual TList<Formacion> Save(TList<Formacion> entityCollection)
		{
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				
			// The snapshot is taken before Save runs, so the sync list holds exactly the entities
			// the caller supplied.
			var modifiedEntiites = new List<EntityBase>();
							foreach (EntityBase entity in entityCollection)
								modifiedEntiites.Add(entity);
				
				dataRepository.FormacionProvider.Save(transactionManager, entityCollection);
				
			var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			// The batch save notifies with "Update" for every entity in the list.
			syncService?.Sync(modifiedEntiites, "Update");
				
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// The caller's collection is returned, including after a swallowed failure.
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		///   Borra la instancia de <see cref="Formacion"/> mediante el filtro de entidad.
		/// </summary>
		/// <param name="entity"><see cref="Formacion"/> Instancia de la entidad a borrar.</param>
		public override bool Delete(Obvobex.Altrix.Model.Formacion entity)
		{
			bool result = false;
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				// result carries the provider's outcome. It stays false if an exception is
				// swallowed by the policy.
				result = dataRepository.FormacionProvider.Delete(transactionManager, entity);
				
			var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			// The delete notification runs inside the transaction. If Sync throws, the row is
			// restored by the rollback.
			syncService?.Sync(entity, "Delete");
				
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// false covers both a provider-reported failure and a swallowed exception.
			return result;
		}

		/// <summary>
		///   Borra varias instancias de <see cref="Formacion"/> mediante la entidad de filtrado.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Formacion&gt;"/> Colección de entidades a borrar.</param>		
		public virtual TList<Formacion> Delete(TList<Formacion> entityCollection)
		{
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				
			// The entities are copied out before the provider deletes them, so the sync service is
			// handed the same set the caller asked to delete.
			var modifiedEntiites = new List<EntityBase>();
							foreach (EntityBase entity in entityCollection)
								modifiedEntiites.Add(entity);
				
				dataRepository.FormacionProvider.Delete(transactionManager, entityCollection);
				
			var syncService = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
			// The whole set of deleted entities goes to sync as one call, with the "Delete"
			// operation name.
			syncService?.Sync(modifiedEntiites, "Delete");
				
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned as passed in.
			return entityCollection;
		}
	#region DeleteByIdFormacion
		/// <summary>
		/// Borra una instancia de <see cref="Formacion"/> mediante la clave primaria única generada por la base de datos.
		/// </summary>
		/// <param name="key">FormacionKey key.</param>
		/// <returns>Devuelve un <see cref="Boolean"/> instancia.</returns>
		/// <exception cref="ArgumentException"><P>key</P> no es del tipo <see cref="Obvobex.Altrix.Model.FormacionKey"/>.</exception>
		/// <exception cref="ArgumentNullException"><P>key</P> es nulo.</exception>
		public bool Delete(FormacionKey key)
		{
			// Only IdFormacion is read from the key before delegating to the integer overload.
			return Delete(key.IdFormacion);
		}

		/// <summary>
		/// Borra una instancia de <see cref="Formacion"/> mediante la clave primaria única.
		/// </summary>
		/// <param name="_idFormacion">Asociado <see cref="Obvobex.Altrix.Model.Formacion"/> </param>
		/// <returns>Devuelve un <see cref="Boolean"/> instancia.</returns>
		public virtual bool Delete(System.Int32 _idFormacion)
		{
			bool result = false;
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				// This overload deletes by id alone and calls no sync service, unlike
				// Delete(Formacion).
				result = dataRepository.FormacionProvider.Delete(transactionManager, _idFormacion);
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// false when the provider found nothing to delete or an exception was swallowed.
			return result;
		}
	#endregion DeleteByIdFormacion		
		#endregion

		#region Deep Methods
		#region DeepLoadByIdFormacion
		/// <summary>
		/// Devuelve una <see cref="Obvobex.Altrix.Model.Formacion"/> objeto usando el valor de la columna 'idFormacion'.
		/// </summary>
		/// <param name="_idFormacion">Un <see cref="System.Int32"/> conteniendo la clave primaria. </param>
		/// <param name="deep">Objeto de tipo <see cref="bool"/> pasado por referencia para detectar las subclases recursivas o arboles completos a recuperar.</param>
		/// <param name="deepLoadType">Objeto del tipo de enumerado <see cref="DeepLoadType"/> que indica si la carga de propiedades anidadas en <see cref="Formacion"/>.</param>
		/// <param name="childTypes">Tipos objetos de las propiedades anidadas</param>
		/// <returns>Un objeto <see cref="Formacion"/>.</returns>
		public virtual Obvobex.Altrix.Model.Formacion DeepLoadByIdFormacion(System.Int32 _idFormacion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			// Reading ConnectionScope.Current.HasTransaction here has no effect on the rest of the
			// method.
			bool transactionAlreadyStarted = ConnectionScope.Current.HasTransaction;
			
			
			// GetByIdFormacion opens and closes its own provider setup. The deep load below runs
			// as a separate call.
			Obvobex.Altrix.Model.Formacion returnValue = GetByIdFormacion(_idFormacion);
			
			// When no row matches, or the policy swallowed a lookup failure, null is returned
			// without attempting a deep load.
			if(returnValue != null)
			{
				DeepLoad(returnValue,deep, deepLoadType, childTypes);
			}
			
			return returnValue;
		}
		#endregion DeepLoadByIdFormacion
		

		/// <summary>
		/// Carga profunda (recursiva) una instancia completa de <see cref="Formacion"/>.
		/// </summary>
		/// <param name="entity"><see cref="Formacion"/> que se va a precargar.</param>
		/// <exception cref="ArgumentNullException"><P>entity</P> es nulo.</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Formacion entity)
		{
			// Defaults are deep = false, DeepLoadType.IncludeChildren, and no child types.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Carga profunda (recursiva) una entidad <see cref="Formacion"/>.
		/// </summary>
		/// <param name="entity"><see cref="Formacion"/> que se va a precargar.</param>
		/// <param name="deep">Boolean pasado por referencia para detectar las subclases recursivas o arboles completos a recuperar.</param>
		/// <exception cref="ArgumentNullException"><P>entity</P> es nulo.</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Formacion entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Carga profunda (recursiva) de la entidad <see cref="Formacion"/>.
		/// </summary>
		/// <param name="entity"><see cref="Formacion"/> que se va a precargar.</param>
		/// <param name="deep">Objeto de tipo <see cref="bool"/> pasado por referencia para detectar las subclases recursivas o arboles completos a recuperar.</param>
		/// <param name="deepLoadType">Objeto del tipo de enumerado <see cref="DeepLoadType"/> que indica si la carga de propiedades anidadas en <see cref="Formacion"/>.</param>
		/// <param name="childTypes">Tipos objetos de las propiedades anidadas</param>
		/// <exception cref="ArgumentNullException"><P>entity</P> es nulo.</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Formacion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				// This is a read path, so it uses the setup overload without acquiredLock. No
				// commit follows the deep load.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				
				dataRepository.FormacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// Only the rollback runs on failure. A swallowed exception leaves the entity
				// partly or not at all loaded, with no return value to signal it.
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Carga profunda (recursiva) una entidad <see cref="TList&lt;Formacion&gt;"/> colección.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Formacion&gt; colección que se va a precargar.</param>
		/// <exception cref="ArgumentNullException"><P>entityCollection</P> es nulo.</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> entityCollection)
		{
			// Same defaults as the single-entity overload: not deep, Continued, and no child
			// types.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Carga profunda (recursiva) una entidad <see cref="TList&lt;Formacion&gt;"/> colección.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Formacion&gt; colección que se va a precargar.</param>
		/// <param name="deep">Boolean pasado por referencia para detectar las subclases recursivas o arboles completos a recuperar.</param>
		/// <exception cref="ArgumentNullException"><P>entityCollection</P> es nulo.</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Carga profunda (recursiva) una colección de <see cref="TList&lt;Formacion&gt;"/>.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Formacion&gt; colección que se va a precargar.</param>
		/// <param name="deep">Objeto de tipo <see cref="bool"/> pasado por referencia para detectar las subclases recursivas o arboles completos a recuperar.</param>
		/// <param name="deepLoadType">Objeto del tipo de enumerado <see cref="DeepLoadType"/> que indica si la carga de propiedades anidadas en <see cref="Formacion"/>.</param>
		/// <param name="childTypes">Tipos objetos de las propiedades anidadas</param>
		/// <exception cref="ArgumentNullException"><P>entity</P> es nulo.</exception>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				
				// The whole collection is loaded in one provider call under one setup.
				dataRepository.FormacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		

		#region DeepSave Methods

		/// <summary>
		///		Guarda la instancia de <see cref="Formacion"/> junto con todas las sub propiedades.
		///  (controlando la transacción).
		/// </summary>
		/// <param name="entity">Instancia de la entidad a guardar.</param>
		/// <returns>Devuelve el resultado.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Formacion entity)
		{
			// The default form includes children and restricts to no particular child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Guarda la instancia de <see cref="Formacion"/> junto con todas las sub propiedades.
		///     (controlando la transacción).
		/// </summary>
		/// <param name="entity">Instancia de la entidad a guardar.</param>
		/// <param name="deepSaveType">Objeto de tipo keyed <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Tipo(s) del objeto para guardar una precarga profunda en el(los) tipo(s).</param>
		/// <returns>Devuelve el resultado.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Formacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				// Deep saves commit without calling the sync service.
				result = dataRepository.FormacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// false after any swallowed exception, as well as when the provider reports failure.
			return result;
		}
						
		/// <summary>
		/// Guarda la instancia de <see cref="TList&lt;Formacion&gt;"/> junto con todas las sub propiedades.
		/// (controlando la transacción).
		/// </summary>
		/// <param name="entityCollection">TList&lt;Formacion&gt; instancia de la entidad a guardar.</param>
		/// <returns>Devuelve el resultado.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> entityCollection)
		{
			// Collection default: IncludeChildren with an empty child-type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Guarda la instancia de <see cref="TList&lt;Formacion&gt;"/> junto con todas las sub propiedades.
		/// (controlando la transacción).
		/// </summary>
		/// <param name="entityCollection">TList&lt;Formacion&gt;instancia de la entidad a guardar.</param>
		/// <param name="deepSaveType">Objeto de tipo keyed <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Tipo(s) del objeto para guardar una precarga profunda en el(los) tipo(s).</param>
		/// <returns>Devuelve el resultado.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool acquiredLock = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acquiredLock, out dataRepository);
				// The whole collection is saved in one transaction. If any entity fails, the catch
				// rolls back the batch.
				result = dataRepository.FormacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, acquiredLock);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			// This is a single flag for the whole batch, not a per-entity result.
			return result;
		}
		#endregion
		#endregion
	
	} // end class
} // end namespace

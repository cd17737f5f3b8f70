#region Using Directives

using System;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the base class for any service that wants to provide data.
	/// It provides all the method to access the data.
	/// Responsibilities:
	///		- Provides all the method to access the data and delegates the calls to the 
	///		- Bussiness logic
	///		- Exception handling
	///		- Validation
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ProgramacionServiceBase : ServiceBase<Programacion, ProgramacionKey>, IEntityServiceModel
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionServiceBase"/> class.
		/// </summary>
		public ProgramacionServiceBase()
		{
		}

		#endregion Constructors

		#region Creational Methods

		/// <summary>
		/// Creates a new <see cref="Programacion"/> instance.
		/// </summary>
		/// <param name="_idProgramacion">An initial default value for the <see cref="Programacion.IdProgramacion"/> property.</param>
		/// <param name="_programacion">An initial default value for the <see cref="Programacion.Programacion"/> property.</param>
		/// <param name="_tipoProgramacion">An initial default value for the <see cref="Programacion.TipoProgramacion"/> property.</param>
		/// <param name="_intervalo">An initial default value for the <see cref="Programacion.Intervalo"/> property.</param>
		/// <param name="_diasSemana">An initial default value for the <see cref="Programacion.DiasSemana"/> property.</param>
		/// <param name="_diaMes">An initial default value for the <see cref="Programacion.DiaMes"/> property.</param>
		/// <param name="_meses">An initial default value for the <see cref="Programacion.Meses"/> property.</param>
		/// <param name="_fechaInicio">An initial default value for the <see cref="Programacion.FechaInicio"/> property.</param>
		/// <param name="_fechaFin">An initial default value for the <see cref="Programacion.FechaFin"/> property.</param>
		/// <param name="_idParametroMantenimiento">An initial default value for the <see cref="Programacion.IdParametroMantenimiento"/> property.</param>
		/// <param name="_operador">An initial default value for the <see cref="Programacion.Operador"/> property.</param>
		/// <param name="_avisoPrevio">An initial default value for the <see cref="Programacion.AvisoPrevio"/> property.</param>
		/// <param name="_diasAvisoPrevio">An initial default value for the <see cref="Programacion.DiasAvisoPrevio"/> property.</param>
		/// <param name="_estadoRecurrencia">An initial default value for the <see cref="Programacion.EstadoRecurrencia"/> property.</param>
		/// <param name="_maxOcurrencias">An initial default value for the <see cref="Programacion.MaxOcurrencias"/> property.</param>
		/// <param name="_idRecurrencia">An initial default value for the <see cref="Programacion.IdRecurrencia"/> property.</param>
		/// <param name="_anclaje">An initial default value for the <see cref="Programacion.Anclaje"/> property.</param>
		/// <param name="_horaInicio">An initial default value for the <see cref="Programacion.HoraInicio"/> property.</param>
		/// <param name="_tipoFechaInicioTarea">An initial default value for the <see cref="Programacion.TipoFechaInicioTarea"/> property.</param>
		/// <param name="_laborable">An initial default value for the <see cref="Programacion.Laborable"/> property.</param>
		/// <param name="_margenValido">An initial default value for the <see cref="Programacion.MargenValido"/> property.</param>
		/// <param name="_idUnidadBase">An initial default value for the <see cref="Programacion.IdUnidadBase"/> property.</param>
		/// <param name="_valorProgramacion">An initial default value for the <see cref="Programacion.ValorProgramacion"/> property.</param>
		/// <param name="_emailPrevio">An initial default value for the <see cref="Programacion.EmailPrevio"/> property.</param>
		/// <param name="_emailRetraso">An initial default value for the <see cref="Programacion.EmailRetraso"/> property.</param>
		/// <param name="_listaDistribucion">An initial default value for the <see cref="Programacion.ListaDistribucion"/> property.</param>
		/// <param name="_listaDistribucionAviso">An initial default value for the <see cref="Programacion.ListaDistribucionAviso"/> property.</param>
		/// <returns>An instance of the <see cref="Programacion"/> class.</returns>
		public static Programacion CreateProgramacion(int _idProgramacion, string _programacion, int _tipoProgramacion, int _intervalo, int _diasSemana, int _diaMes, int _meses, System.DateTime _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<int> _idParametroMantenimiento, int _operador, bool _avisoPrevio, int _diasAvisoPrevio, int _estadoRecurrencia, int _maxOcurrencias, System.Nullable<int> _idRecurrencia, bool _anclaje, System.Nullable<System.DateTime> _horaInicio, int _tipoFechaInicioTarea, bool _laborable, decimal _margenValido, string _idUnidadBase, string _valorProgramacion, bool _emailPrevio, bool _emailRetraso, string _listaDistribucion, string _listaDistribucionAviso)
		{
			// Every property is set from its argument, so the instance holds only what the caller
			// passed in and nothing is read from the database.
			Programacion newInstance = new Programacion();
			newInstance.IdProgramacion = _idProgramacion;
			newInstance.Programacion = _programacion;
			newInstance.TipoProgramacion = _tipoProgramacion;
			newInstance.Intervalo = _intervalo;
			newInstance.DiasSemana = _diasSemana;
			newInstance.DiaMes = _diaMes;
			newInstance.Meses = _meses;
			newInstance.FechaInicio = _fechaInicio;
			newInstance.FechaFin = _fechaFin;
			newInstance.IdParametroMantenimiento = _idParametroMantenimiento;
			newInstance.Operador = _operador;
			newInstance.AvisoPrevio = _avisoPrevio;
			newInstance.DiasAvisoPrevio = _diasAvisoPrevio;
			newInstance.EstadoRecurrencia = _estadoRecurrencia;
			newInstance.MaxOcurrencias = _maxOcurrencias;
			newInstance.IdRecurrencia = _idRecurrencia;
			newInstance.Anclaje = _anclaje;
			newInstance.HoraInicio = _horaInicio;
			newInstance.TipoFechaInicioTarea = _tipoFechaInicioTarea;
			newInstance.Laborable = _laborable;
			newInstance.MargenValido = _margenValido;
			newInstance.IdUnidadBase = _idUnidadBase;
			newInstance.ValorProgramacion = _valorProgramacion;
			newInstance.EmailPrevio = _emailPrevio;
			newInstance.EmailRetraso = _emailRetraso;
			newInstance.ListaDistribucion = _listaDistribucion;
			newInstance.ListaDistribucionAviso = _listaDistribucionAviso;
			return newInstance;
		}

		#endregion Creational Methods



		#region Query Methods

        /// <summary>
        /// Gets rows from the datasource based on the IdParametroMantenimiento index.
        /// </summary>
        /// <param name="_idParametroMantenimiento">Description: </param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Programacion objects.</returns>
		public virtual TList<Programacion> GetByIdParametroMantenimiento(System.Nullable<System.Int32> _idParametroMantenimiento)
		{
			TList<Programacion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider @provider = null;
			
			try
			{
				// Read methods use the setup overload without isConsistent and never commit; the
				// rollback in the catch still undoes any transaction that setup opened here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out @provider);
					// The provider result is copied into a new TList, so the caller gets its own
					// list and can change it without touching the provider's.
					returnValue = new TList<Programacion>(@provider.ProgramacionProvider.GetByIdParametroMantenimiento(transactionManager, _idParametroMantenimiento));
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				// When the exception policy swallows the error, the method returns null instead of
				// a list, so callers must handle null as well as an empty list.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_Programacion indexe.
		/// </summary>
		/// <remarks>This is an enhanced method as it handles null value.</remarks>
		/// <param name="_idUnidadBase">Description: </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Programacion objects.</returns>
		public virtual TList<Programacion> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<Programacion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider @provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out @provider);
					// A null unit id is passed through to the provider unchanged; how null matches
					// rows is decided by the provider.
					returnValue = new TList<Programacion>(@provider.ProgramacionProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <remarks>
		///	This method is generated from a primary key
		/// </remarks>
		/// <param name="key">object instance holding the primary key infos</param>
		/// <returns>A <see cref="Programacion"/> object object</returns>
		public override Obvobex.Altrix.Model.Programacion Get(ProgramacionKey key)
		{
			// A key lookup always reads by IdProgramacion only, so it must stay the single key
			// field of ProgramacionKey.
			return GetByIdProgramacion(key.IdProgramacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Programacion_1 index.
		/// </summary>
		/// <remarks>This is an enhanced method and handles null value.</remarks>
		/// <param name="_idProgramacion">Description: </param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Programacion"/> class.</returns>
		public virtual Programacion GetByIdProgramacion(System.Int32 _idProgramacion)
		{
			Programacion returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider @provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out @provider);
				// The provider result is returned as is; null here means no row with that id, or
				// an error the exception policy swallowed.
				returnValue = @provider.ProgramacionProvider.GetByIdProgramacion(transactionManager, _idProgramacion);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return returnValue;
		}
		
		#region IEntityServiceModel Members
		/// <summary>
		/// Gets rows from the datasource. Wrapper for the GetAll method
		/// </summary>
		/// <remarks>This is an enhanced method and handles null values.</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Programacion objects.</returns>
		public IList Get()
		{
			// This untyped wrapper exists so generic IEntityServiceModel callers can list
			// Programacion rows without knowing the entity type.
			return this.GetAll();
		}

		/// <summary>
		/// Adds a new instance of object to the model.
		/// </summary>
		/// <returns>returns an instance of object</returns>
		public virtual object Add()
		{
			// The new instance comes from the application service container and is not written to
			// the database until it is saved.
			return AppService.Create<Programacion>();
		}

		/// <summary>
		/// Saves an entity.
		/// </summary>
		/// <param name="entity">object that should be saved</param>
		public void SaveEntity(object entity)
		{
            // The cast throws InvalidCastException for any object that is not a Programacion; that
            // exception is raised before Save opens a transaction.
            Save((Programacion)entity);
		}

		/// <summary>
		/// Deletes an instance of an object model.
		/// </summary>
		/// <param name="entity">Instance od model that should be deleted</param>
		/// <returns>True if delete successed</returns>
		public bool DeleteEntity(object entity)
		{
			// As with SaveEntity, a wrong entity type fails on the cast before any transaction is
			// opened.
			return this.Delete((Programacion)entity);
		}

		/// <summary>
		/// Cancels an edit for an entity. it doesn't matter if you use this method because when you try to get an instance from database it returns a new instance that is cached based on current transaction.
		/// </summary>
		/// <param name="entity">the entity that should be reset</param>
		public virtual void Cancel(object entity)
		{
			// Cancelling is handed to the application service; no database call or transaction
			// happens here.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an object instance from datasource using its primary key
		/// </summary>
		/// <param name="key">the primary key of the entity. it can be a single int value or an array of object depending to number of keys for current entity</param>
		/// <returns>returns an entity</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without opening a transaction.
			if(key == null)
			{
				return null;
			}
			if(key is int)
			{
				return this.GetByIdProgramacion((int)key);
			}
			// Any key other than an int is converted with ToString and parsed, so a string "42" or
			// a long 42 loads id 42. A value that does not parse, or is out of int range, gives
			// null instead of throwing.
			if(int.TryParse(key.ToString(), out int id)){
				return this.GetByIdProgramacion(id);
			}
			return null;
		}

		/// <summary>
		/// Query records using a parameter
		/// </summary>
		/// <param name="whereClause">the filter criteria used to query the records</param>
		/// <param name="orderBy">the order by clause</param>
		/// <returns>returns a collection of object</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is put into the filter expression exactly as given; building it
			// from outside input is up to the caller.
			var @params = new SqlFilterParameterCollection();
			@params.FilterExpression = whereClause;
			// Find with a null order by leaves ordering to the provider.
			return this.Find(@params, orderBy);
		}


		/// <summary>
		/// Gets the type of current entity
		/// </summary>
		/// <returns>the type of current entity</returns>
		public Type GetEntityType()
		{
			return typeof(Programacion);
		}
		#endregion //IEntityServiceModel Members

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <remarks>This is an enhanced method and handles null values.</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Programacion objects.</returns>
		public override TList<Programacion> GetAll()
		{
			TList<Programacion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider @provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out @provider);
					// The provider result is returned without copying, unlike the index lookups
					// above that wrap it in a new TList.
					returnValue = @provider.ProgramacionProvider.GetAll(transactionManager);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return returnValue;
		}

		/// <summary>
		/// 	Finds rows from the datasource.
		/// </summary>
		/// <param name="whereClause">A <see cref="string"/> instance that contains the WHERE clause. This is unsafe, use Find(IFilterParameterCollection parameters) instead</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Programacion objects.</returns>
		public virtual TList<Programacion> Find(string whereClause)
		{
			// Search returns IList, so the as cast gives null if Find produced null after a
			// swallowed error.
			return this.Search(whereClause, null) as TList<Programacion>;
		}
		
		/// <summary>
		/// Finds rows from the datasource that match the specified criterias, using safe parameters mechanism
		/// </summary>
		/// <param name="parameters">parameters used to perform a filtered query</param>
		/// <returns>returns a collection of Obvobex.Altrix.Model.Programacion objects</returns>
		public virtual TList<Programacion> Find(IFilterParameterCollection parameters)
		{
			// Passing null as orderBy leaves row order to the provider.
			return this.Find(parameters, null);
		}
		
		/// <summary>
		/// Query records using a parameter
		/// </summary>
		/// <param name="parameters">the filter criteria used to query the records</param>
		/// <param name="orderBy">the order by clause</param>
		/// <returns>returns a collection of Obvobex.Altrix.Model.Programacion objects</returns>
		public virtual TList<Programacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Programacion> returnValue = null;
			SqlNetTiersProvider @provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out @provider);
					// The filter and order are handed on to the provider unchanged inside the
					// current transaction.
					returnValue = @provider.ProgramacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return returnValue;
		}
		#endregion Query Methods
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Programacion object.
		/// </summary>
		/// <remarks>This is an enhanced method. It wraps over the actual <see cref="ProgramacionProvider.Insert(TList&lt;Programacion&gt;)"/> method but allow better exception handling.
		/// Insert and Save procedures generate uniqueidentifier when the given value in the entity is empty. uniqueidentifier is not nullable, if you would like 
		/// to insert a null value set it using the c# syntax. But you have to ensure that the value is in the correct format.<br/>
		/// ex: yourEntity.UniqueidentifierField = null;
		/// For byte(), you can set these fields to null. For uniqueidentifier fields, pass null will generate a new uniqueidentifier.
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.Programacion instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(Programacion entity)
		{
			bool returnValue = false;
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider @provider = null;
				// This setup overload also reports isConsistent, which the commit step below
				// needs; the read methods use the overload without it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out @provider);
				
				returnValue = @provider.ProgramacionProvider.Insert(transactionManager, entity);
				// The sync notification runs before the commit, so a sync failure is caught below,
				// rolls the insert back and is reported like a data error. Moving it after the
				// commit would let the row persist even when the sync call throws.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit is the last step in the try block, so every earlier step must succeed
				// before anything becomes permanent. The isConsistent flag from setup is passed
				// along so this method decides whether it commits.
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				// Rollback runs for any exception from setup, insert, sync or commit, and must
				// come before the policy check so nothing stays pending when the exception is
				// swallowed.
				HandleTransactionRollback(transactionManager);
				// When the exception policy swallows the error the method does not throw and
				// returns false, so callers must check the result rather than rely on an
				// exception.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts a collection of Programacion objects.
		/// </summary>
		/// <remarks>
		/// 	Insert and Save procedures generate uniqueidentifier when the given value in the entity is empty. uniqueidentifier is not nullable, if you would like 
		///		to insert a null value set it using the c# syntax. But you have to ensure that the value is in the correct format.<br/>
		///		ex: yourEntity.UniqueidentifierField = null;
		///		For byte(), you can set these fields to null. For uniqueidentifier fields, pass null will generate a new uniqueidentifier.
		/// </remarks>
		/// <param name="entityCollection">Programacion Collection.</param>
		/// <returns>Returns a typed collection of Programacion objects.</returns>
		public virtual TList<Programacion> Insert(TList<Programacion> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				// The entities are copied into a List of EntityBase before the provider call, so
				// the sync call gets a plain base-type list whatever the provider does to the
				// typed collection. An empty collection gives an empty list and the loop runs zero
				// times.
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.ProgramacionProvider.Insert(transactionManager, entityCollection);
				// As in the single insert, the sync runs inside the transaction, so a sync failure
				// rolls back the whole batch, not only one row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// The same collection instance that was passed in is always returned, even after a
			// swallowed failure, so a returned value does not show that the insert succeeded.
			return entityCollection;
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an instance of Programacion class.
		/// </summary>
		/// <param name="entity">Programacion instance</param>
		/// <returns>Returns true if operation suceeded</returns>
		public override bool Update(Programacion entity)
		{
			bool returnValue = false;
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider @provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out @provider);
				// Sync follows the provider update and precedes the commit, so a failing sync
				// undoes the update.
				returnValue = @provider.ProgramacionProvider.Update(transactionManager, entity);
				// The sync receives the same entity instance that was just written.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			// False is returned both when the provider reports no update and when the policy
			// swallows an error.
			return returnValue;
		}
		
		/// <summary>
		/// 	Updates a collection of Programacion objects.
		/// </summary>
		/// <param name="entityCollection">Programacion Collection</param>
		/// <returns>Returns a typed collection of Programacion objects.</returns>
		public virtual TList<Programacion> Update(TList<Programacion> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				// The copy to a base-type list is made before the provider update, so sync gets
				// the same entities the provider received.
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.ProgramacionProvider.Update(transactionManager, entityCollection);
				// One sync call covers the whole collection, and a failure rolls back every row in
				// the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return entityCollection;
		}
		#endregion Update Methods

		#region Save Methods
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <remarks> 
		/// This is an enhanced method and supports null value.
		/// </remarks>
		/// <param name="entity">entity that want to be saved into database</param>
		/// <returns>the <see cref="Programacion"/> saved instance</returns>
		public override Programacion Save(Programacion entity)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider @provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out @provider);
				// Save lets the provider choose between insert and update from the entity's own
				// state.
				@provider.ProgramacionProvider.Save(transactionManager, entity);
				// Save notifies the sync service with "Update" whether the provider inserted or
				// updated the row, so the sync side cannot tell a new record from a changed one
				// here.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// The entity passed in is always returned, whether or not the save succeeded.
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of the specified entities.
		/// </summary>
		/// <remarks>
		/// This is an enhanced method and supports null value.
		/// </remarks>
		/// <param name="entityCollection">collection of entities that want to be saved into database</param>
		/// <returns>Returns a typed collection of Programacion objects.</returns>
		public virtual TList<Programacion> Save(TList<Programacion> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.ProgramacionProvider.Save(transactionManager, entityCollection);
				// The whole batch is reported as "Update" in one sync call, whatever mix of new
				// and existing rows the collection holds.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return entityCollection;
		}

		#endregion Save Methods

		#region Delete Methods

		/// <summary>
		/// 	Deletes a Programacion object from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Programacion"/> object instance.</param>
		/// <remarks>
		/// 	Delete an entity with a relationship constraint will lead to either a cascadeDelete or a 
		///		foreign key constraint SQLException depending on the underlying database.
		/// 	<seealso cref="Obvobex.Altrix.Data.Bases.ProgramacionProviderBase.Delete(TransactionManager transactionManager, Programacion entity)"/>
		/// </remarks>
		/// <returns>Returns true if operation succeed</returns>
		public override bool Delete(Programacion entity)
		{
			bool returnValue = false;
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider @provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out @provider);
				// The sync below receives the entity after the provider has deleted its row, so it
				// must not rely on reading that row back.
				returnValue = @provider.ProgramacionProvider.Delete(transactionManager, entity);
				// Sync runs before commit, so if it throws the delete is rolled back and the row
				// remains.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return returnValue;
		}

		/// <summary>
		/// 	Deletes a list of Programacion objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <c cref="Programacion">Obvobex.Altrix.Model.Programacion</c> object you want to delete.</param>
		/// <returns>Returns a typed collection of Programacion objects.</returns>
		/// <remarks>
		/// 	Delete entities with a relationship constraint will lead to either a cascadeDelete or a 
		///		foreign key constraint SQLException depending on the underlying database.
		/// 	<seealso cref="Obvobex.Altrix.Data.Bases.ProgramacionProviderBase.Delete(TransactionManager transactionManager, Programacion entity)"/>
		/// </remarks>
		public virtual TList<Programacion> Delete(TList<Programacion> entityCollection)
		{
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.ProgramacionProvider.Delete(transactionManager, entityCollection);
				// The copy made before the provider call keeps the deleted entities available for
				// the sync call.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// The input collection is returned as given; it is not the set of rows actually
			// removed.
			return entityCollection;
		}

				
		/// <summary>
		/// 	Deletes a Programacion object from the datasource based on its primary key.
		/// </summary>
		/// <remarks>
		///	This method is generated from a primary key
		/// </remarks>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.ProgramacionKey"/> object instance.</param>
		/// <returns>Returns true if operation succeed.</returns>
		public bool Delete(ProgramacionKey key)
		{
			// Only IdProgramacion is read from the key, so a null key throws
			// NullReferenceException before any transaction is opened.
			return Delete(key.IdProgramacion);
		}

		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idProgramacion">. Primary Key.</param>
		/// <remarks>
		/// 	Delete an entity with a relationship constraint will lead to either a cascadeDelete or a 
		///		foreign key constraint SQLException depending on the underlying database.
		/// 	<seealso cref="Obvobex.Altrix.Data.Bases.ProgramacionProviderBase.Delete(TransactionManager transactionManager, Programacion entity)"/>
		/// </remarks>
		/// <returns>Returns true if operation succeed</returns>
		public virtual bool Delete(System.Int32 _idProgramacion)
		{
			bool returnValue = false;
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider @provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out @provider);
				// The row is deleted by id alone, without loading the entity first.
				returnValue = @provider.ProgramacionProvider.Delete(transactionManager, _idProgramacion);
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			return returnValue;
		}
		
		#endregion Delete Methods
		
		#region Custom Methods
		
		#region GetByIdComandoProgramadoFromProgramacionComando
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Programacion_Comando_idComandoProgramado index.
		/// </summary>
		/// <param name="_idComandoProgramado">Description: </param>
		/// <returns>Returns a typed collection of Programacion objects.</returns>
		public virtual TList<Programacion> GetByIdComandoProgramadoFromProgramacionComando(System.Int64 _idComandoProgramado)
		{
			TList<Programacion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider @provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out @provider);
				// The rows are found through the Programacion_Comando link table, using the given
				// scheduled command id.
				returnValue = @provider.ProgramacionProvider.GetByIdComandoProgramadoFromProgramacionComando(transactionManager, _idComandoProgramado);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return returnValue;
		}
		
		#endregion GetByIdComandoProgramadoFromProgramacionComando
		
		#region GetByIdOTMFromProgramacionOTM
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Programacion_OTM_idOTM index.
		/// </summary>
		/// <param name="_idOTM">Description: </param>
		/// <returns>Returns a typed collection of Programacion objects.</returns>
		public virtual TList<Programacion> GetByIdOTMFromProgramacionOTM(System.Int64 _idOTM)
		{
			TList<Programacion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider @provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out @provider);
				// The rows are found through the Programacion_OTM link table, using the given OTM
				// id.
				returnValue = @provider.ProgramacionProvider.GetByIdOTMFromProgramacionOTM(transactionManager, _idOTM);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return returnValue;
		}
		
		#endregion GetByIdOTMFromProgramacionOTM
		
		#endregion
		
		#region DeepLoad Methods

		#region DeepLoadByIdProgramacion
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based on the primary key 
		///		IdProgramacion column using the best strategy.
		/// </summary>
		/// <param name="_idProgramacion">. Primary Key.</param>
		/// <param name="deep">Included nested entities?</param>
		/// <param name="deepLoadType">
		///			<para>Type of deep load. Can be one of these types.
		///			<list type="bullet">
		///				<item>
		///				<term>IncludeChildren</term>
		///					<description>Recursively load every nested property.</description>
		///				</item>
		///				<item>
		///					<term>ExcludeChildren</term>
		///					<description>Load no nested property.</description>
		///				</item>
		///			</list>
		///			</para>
		/// </param>
		/// <param name="childTypes">Child Types to include in Deep Loading.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Programacion"/> class.</returns>
		public virtual Obvobex.Altrix.Model.Programacion DeepLoadByIdProgramacion(System.Int32 _idProgramacion, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The entity is loaded in its own call before the deep load, and each call sets up its
			// own transaction handling.
			Obvobex.Altrix.Model.Programacion entity = GetByIdProgramacion(_idProgramacion);
			
			// When no row has this id, no deep load runs and null is returned.
			if (entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		#endregion
		
		#region DeepLoad By Entity
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using the best strategy.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Programacion"/> object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Programacion entity)
		{
			// These overloads default to a non-recursive load with IncludeChildren and an empty
			// child type list; the provider decides what that loads.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using the best strategy.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Programacion"/> object.</param>
		/// <param name="deep">Included nested entities?</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Programacion entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using the best strategy.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Programacion"/> object.</param>
		/// <param name="deep">Included nested entities?</param>
		/// <param name="deepLoadType">
		///			<para>Type of deep load. Can be one of these types.
		///			<list type="bullet">
		///				<item>
		///				<term>IncludeChildren</term>
		///					<description>Recursively load every nested property.</description>
		///				</item>
		///				<item>
		///					<term>ExcludeChildren</term>
		///					<description>Load no nested property.</description>
		///				</item>
		///			</list>
		///			</para>
		/// </param>
		/// <param name="childTypes">Child Types to include in Deep Loading.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Programacion entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider @provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out @provider);
				// Deep load only reads and never commits; any failure rolls back through the catch
				// below.
				@provider.ProgramacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
		}
		
		#endregion
		
		#region DeepLoad Multiple Entities (Collections)
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using the best strategy.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Programacion"/> object.</param>
		public virtual void DeepLoad(TList<Programacion> entityCollection)
		{
			// The collection overloads use the same defaults as the single-entity ones.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using the best strategy.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Programacion"/> object.</param>
		/// <param name="deep">Included nested entities?</param>
		public virtual void DeepLoad(TList<Programacion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using the best strategy.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Programacion"/> object.</param>
		/// <param name="deep">Included nested entities?</param>
		/// <param name="deepLoadType">
		///			<para>Type of deep load. Can be one of these types.
		///			<list type="bullet">
		///				<item>
		///				<term>IncludeChildren</term>
		///					<description>Recursively load every nested property.</description>
		///				</item>
		///				<item>
		///					<term>ExcludeChildren</term>
		///					<description>Load no nested property.</description>
		///				</item>
		///			</list>
		///			</para>
		/// </param>
		/// <param name="childTypes">Child Types to include in Deep Loading.</param>
		public override void DeepLoad(TList<Programacion> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider @provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out @provider);
					// The whole collection is loaded in one provider call under one transaction
					// setup.
					@provider.ProgramacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
		}
		#endregion
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Programacion object with criteria based of the child 
		///	type property collection that is set to DeepSaveType.IncludeChildren automatically using the best strategy.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Programacion"/> instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Programacion entity)
		{
			// With no child types given, what the provider saves is decided by IncludeChildren
			// alone.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Programacion object with criteria based on the given 
		///	deep save type and child types using the best strategy.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Programacion"/> instance</param>
		/// <param name="deepSaveType">
		/// 		<see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enum determining deep save behaviour.
		///			<para>Type of deep save. Can be one of these types.
		///			<list type="bullet">
		///				<item>
		///				<term>IncludeChildren</term>
		///					<description>Recursively save every nested property that is loaded. DirectSave is used.</description>
		///				</item>
		///				<item>
		///					<term>ExcludeChildren</term>
		///					<description>Save no nested property. Only main entity is saved.</description>
		///				</item>
		///			</list>
		///			</para>
		///		</param>
		/// <param name="childTypes">Types of childs to account for in Deep Save operation. It include only specified entity types contained withing parent entity.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Programacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider @provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out @provider);
				// Deep save writes the entity graph without notifying the sync service, unlike
				// Insert, Update, Save and Delete.
				returnValue = @provider.ProgramacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The whole graph commits together, so a failure on any child rolls back the
				// parent as well.
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			// False is returned both when the provider reports failure and when the policy
			// swallows an error.
			return returnValue;
		}
		#region DeepSave Multiple Entity (Collections)
		
		/// <summary>
		/// Saves each entity in the collection with its loaded children, using IncludeChildren and
		/// no child type filter.
		/// </summary>
		public virtual bool DeepSave(TList<Programacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Saves the collection and the children it includes, with the given type and filter, in
		/// one transaction.
		/// </summary>
		public override bool DeepSave(TList<Programacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool isConsistent = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider @provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out @provider);
				// A failure on any entity in the collection rolls back the entire batch.
				returnValue = @provider.ProgramacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
				    throw;
				}
			}
			return returnValue;
		}
		#endregion
		
		#endregion
	}
}

#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel; // for DataObjectAttribute

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		The base service object for the <see cref="LineaDesarrolloEmpleado"/> object.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class LineaDesarrolloEmpleadoServiceBase : ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>, IEntityServiceModel
	{
		#region Custom Constructor Methods
		///<summary>
		///	Creates a new <see cref="LineaDesarrolloEmpleado"/> instance.
		///</summary>
		/// <param name="_idLineaDesarrolloEmpleado">Id Linea Desarrollo Empleado</param>
		/// <param name="_idEmpleado">Id Empleado</param>
		/// <param name="_fechaInicio">Fecha Inicio</param>
		/// <param name="_fechaFin">Fecha Fin</param>
		/// <param name="_idCargo">Id Cargo</param>
		/// <param name="_idDepartamento">Id Departamento</param>
		/// <param name="_motivoSalida">Motivo Salida</param>
		/// <param name="_idPuestoTrabajo">Id Puesto Trabajo</param>
		/// <param name="_fechaSolicitud">Fecha Solicitud</param>
		/// <param name="_fechaEvaluacion">Fecha Evaluacion</param>
		/// <param name="_aptoMedico">Apto Medico</param>
		/// <param name="_estadoDesarrolloEmpleado">Estado Desarrollo Empleado</param>
		/// <returns>The new <see cref="LineaDesarrolloEmpleado"/> instance.</returns>
		public static LineaDesarrolloEmpleado CreateLineaDesarrolloEmpleado(System.Int64 _idLineaDesarrolloEmpleado, System.String _idEmpleado, System.DateTime? _fechaInicio, System.DateTime? _fechaFin, System.String _idCargo, System.String _idDepartamento, System.Int32? _motivoSalida, System.String _idPuestoTrabajo, System.DateTime? _fechaSolicitud, System.DateTime? _fechaEvaluacion, System.Boolean? _aptoMedico, System.Int32 _estadoDesarrolloEmpleado)
		{
			// This only fills a new in-memory object; it does not touch the data source.
			// _idLineaDesarrolloEmpleado is copied as given.
			LineaDesarrolloEmpleado newLineaDesarrolloEmpleado = new LineaDesarrolloEmpleado();
			newLineaDesarrolloEmpleado.IdLineaDesarrolloEmpleado = _idLineaDesarrolloEmpleado;
			newLineaDesarrolloEmpleado.IdEmpleado = _idEmpleado;
			newLineaDesarrolloEmpleado.FechaInicio = _fechaInicio;
			newLineaDesarrolloEmpleado.FechaFin = _fechaFin;
			newLineaDesarrolloEmpleado.IdCargo = _idCargo;
			newLineaDesarrolloEmpleado.IdDepartamento = _idDepartamento;
			newLineaDesarrolloEmpleado.MotivoSalida = _motivoSalida;
			newLineaDesarrolloEmpleado.IdPuestoTrabajo = _idPuestoTrabajo;
			newLineaDesarrolloEmpleado.FechaSolicitud = _fechaSolicitud;
			newLineaDesarrolloEmpleado.FechaEvaluacion = _fechaEvaluacion;
			newLineaDesarrolloEmpleado.AptoMedico = _aptoMedico;
			newLineaDesarrolloEmpleado.EstadoDesarrolloEmpleado = _estadoDesarrolloEmpleado;
			return newLineaDesarrolloEmpleado;
		}
		#endregion Custom Constructor Methods

		#region Find By Methods
		///<summary>
		///	Gets rows from the Obvobex.Altrix.Model.LineaDesarrolloEmpleado class, using column: IdCargo Index.
		///</summary>
		/// <param name="_idCargo"> [nvarchar] - Index column value to use in the query's WHERE clause.</param>
		/// <returns>
		///	A typed collection of <see cref="LineaDesarrolloEmpleado"/> objects.
		///</returns>
		public virtual TList<LineaDesarrolloEmpleado> GetByIdCargo(System.String _idCargo)
		{
			TList<LineaDesarrolloEmpleado> entityList;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object. GetByIdEmpleado returns the provider's list directly instead.
				entityList = new TList<LineaDesarrolloEmpleado>(provider.LineaDesarrolloEmpleadoProvider.GetByIdCargo(transactionManager, _idCargo));
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;

				// null is returned only when the layer exception policy chooses not to rethrow.
				// Callers must handle null as well as an empty list.
				return null;
			}

			return entityList;
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaDesarrolloEmpleado_IdDepartamento index.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaDesarrolloEmpleado objects.</returns>
		public virtual TList<LineaDesarrolloEmpleado> GetByIdDepartamento(System.String _idDepartamento)
		{
			TList<LineaDesarrolloEmpleado> entityList;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityList = new TList<LineaDesarrolloEmpleado>(provider.LineaDesarrolloEmpleadoProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;

				// null means a failure that the exception policy swallowed. No matches gives a
				// list instead.
				return null;
			}

			return entityList;
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_LineaDesarrolloEmpleado_IdPuestoTrabajo index.
		/// </summary>
		/// <param name="_idPuestoTrabajo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaDesarrolloEmpleado objects.</returns>
		public virtual TList<LineaDesarrolloEmpleado> GetByIdPuestoTrabajo(System.String _idPuestoTrabajo)
		{
			TList<LineaDesarrolloEmpleado> entityList;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityList = new TList<LineaDesarrolloEmpleado>(provider.LineaDesarrolloEmpleadoProvider.GetByIdPuestoTrabajo(transactionManager, _idPuestoTrabajo));
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;

				// null here signals a swallowed failure, not the absence of matching rows.
				return null;
			}

			return entityList;
		}
		#endregion Find By Methods

		#region IEntityService Custom Methods

		/// <summary>
		///	Selects a single record from the LineaDesarrolloEmpleado table.
		/// </summary>
		/// <param name="key"> The unique identifier of the row to retrieve. </param>
		/// <returns>An object that implements the IEntity interface.</returns>
		public override LineaDesarrolloEmpleado Get(LineaDesarrolloEmpleadoKey key)
		{
			// key must not be null; only IdLineaDesarrolloEmpleado is used from it.
			return GetByIdLineaDesarrolloEmpleado(key.IdLineaDesarrolloEmpleado);
		}

		/// <summary>
		///	Gets the rows from the Obvobex.Altrix.Model.LineaDesarrolloEmpleado class that are associated with the Obvobex.Altrix.Model.Empleado.
		///</summary>
			///<param name="_idEmpleado"> [nvarchar] - Index column value to use in the query's WHERE clause.</param>
			/// <returns>
			/// A typed collection of <see cref="LineaDesarrolloEmpleado"/> objects.
			///</returns>
			public virtual TList<LineaDesarrolloEmpleado> GetByIdEmpleado(System.String _idEmpleado)
			{
				TList<LineaDesarrolloEmpleado> entityList;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider provider = null;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
					// The provider's list is returned directly, without wrapping it in a new
					// TList.
					entityList = provider.LineaDesarrolloEmpleadoProvider.GetByIdEmpleado(transactionManager, _idEmpleado);
				}
				catch (Exception exp)
				{
					// rollback transaction if any
					this.HandleTransactionRollback(transactionManager);

					// resolve the exception
					if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
						throw;

					// A null return means the lookup failed and the policy did not rethrow.
					return null;
				}

				return entityList;
			} // End Get By EmpleadoLineaDesarrolloEmpleado

		/// <summary>
		///	Finds a row from the datasource based on the PK_LineaDesarrolloEmpleado index.
		/// </summary>
		/// <param name="_idLineaDesarrolloEmpleado">Id Linea Desarrollo Empleado</param>
		/// <remarks></remarks>
		/// <returns>An instance of the Obvobex.Altrix.Model.LineaDesarrolloEmpleado class.</returns>
		public virtual LineaDesarrolloEmpleado GetByIdLineaDesarrolloEmpleado(System.Int64 _idLineaDesarrolloEmpleado)
		{
			LineaDesarrolloEmpleado entity;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.LineaDesarrolloEmpleadoProvider.GetByIdLineaDesarrolloEmpleado(transactionManager, _idLineaDesarrolloEmpleado);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;

				// null covers two cases: no row with that id, or a failure the exception policy
				// swallowed.
				return null;
			}

			return entity;
		}

		public IList Get()
		{
			// This returns GetAll's TList through the IList interface. It can be null if GetAll
			// swallowed a failure.
			return GetAll();
		}

		public virtual object Add()
		{
			// AppService creates the instance, so nothing is written to the data source until Save
			// or Insert runs.
			return AppService.Create<LineaDesarrolloEmpleado>();
		}

		public void SaveEntity(object entity)
		{
			// This throws InvalidCastException if entity is not a LineaDesarrolloEmpleado.
			Save((LineaDesarrolloEmpleado)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The cast throws for other types; a null entity passes the cast and reaches Delete.
			return Delete((LineaDesarrolloEmpleado)entity);
		}

		public virtual void Cancel(object entity)
		{
			// The cancel goes straight to AppService; no provider or transaction is involved.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if (key == null)
			{
				return null;
			}

			// A boxed Int64 is used directly. A boxed Int32 such as 42 is not an Int64, so it goes
			// to the parse path below and also resolves to 42.
			if (key is Int64)
			{
				return GetByIdLineaDesarrolloEmpleado((Int64)key);
			}

			Int64 x;
			// Any other key is parsed from its ToString(). "42" becomes 42. "abc", "4.5" or a
			// value outside the Int64 range fails the parse and returns null, not an exception.
			var result = Int64.TryParse(key.ToString(), out x);
			if (result)
			{
				return GetByIdLineaDesarrolloEmpleado(x);
			}

			return null;
		}

		#endregion IEntityService Custom Methods

		#region IEntityServiceModel Methods

		public IList Search(string whereClause, string orderBy)
		{
			// whereClause is placed in FilterExpression unchanged, with no parameters bound to it.
			// orderBy is passed through as-is, and null leaves the order to the provider.
			SqlFilterParameterCollection filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;

			return Find(filter, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(LineaDesarrolloEmpleado);
		}

		#endregion IEntityServiceModel Methods

		#region Get Methods
		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaDesarrolloEmpleado objects.</returns>
		public override TList<LineaDesarrolloEmpleado> GetAll()
		{
			TList<LineaDesarrolloEmpleado> entityList;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Only reads run in this method. Setup uses the overload without previousValue,
				// and nothing commits; a failure still goes through rollback.
				entityList = provider.LineaDesarrolloEmpleadoProvider.GetAll(transactionManager);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;

				return null;
			}

			return entityList;
		} // End Get All

		/// <summary>
		///	Gets rows from the datasource using the custom where clause.
		/// </summary>
		/// <param name="whereClause">A string that will be part of an SQL Where Clause.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaDesarrolloEmpleado objects.</returns>
		public virtual TList<LineaDesarrolloEmpleado> Find(string whereClause)
		{
		    // The cast holds because Search returns the TList produced by Find. If Find returned
		    // null after a swallowed exception, the cast also yields null.
		    return (TList<LineaDesarrolloEmpleado>)Search(whereClause, null);
		}

		/// <summary>
		///	Gets rows from the datasource using the custom where clause.
		/// </summary>
		/// <param name="parameters">Criteria to filter the selection on.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaDesarrolloEmpleado objects.</returns>
		public virtual TList<LineaDesarrolloEmpleado> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}

		/// <summary>
		///		Gets rows from the datasource using the custom where clause.
		/// </summary>
		/// <param name="parameters">An SqlFilterParameterCollection object.	Criteria to filter the selection on.</param>
		/// <param name="orderBy">The column to sort by. (e.g. "LastName DESC, FirstName ASC")</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaDesarrolloEmpleado objects.</returns>
		public virtual TList<LineaDesarrolloEmpleado> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaDesarrolloEmpleado> entityList;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// parameters and orderBy go to the provider unchanged. A null orderBy comes from
				// the Find and Search overloads.
				entityList = provider.LineaDesarrolloEmpleadoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;

				return null;
			}

			return entityList;
		}
		#endregion Get Methods

		#region Insert Methods

		///<summary>
		/// Inserts a Obvobex.Altrix.Model.LineaDesarrolloEmpleado object using a transaction.
		///</summary>
		///<param name="entity">A <c>Obvobex.Altrix.Model.LineaDesarrolloEmpleado</c> instance.</param>
		///<returns>A boolean indicating whether the insert was successful or not.</returns>
		///<remarks></remarks>
		public override bool Insert(LineaDesarrolloEmpleado entity)
		{
			bool returnResult = false;
			bool previousValue = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);

				returnResult = provider.LineaDesarrolloEmpleadoProvider.Insert(transactionManager, entity);
				// The null-conditional skips reporting when no ISyncService is registered; the
				// insert still commits. The string "Insert" tells the sync service which operation
				// happened.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Insert));

				// previousValue is the value captured by the setup call. It goes back to the
				// commit step so that step works from the same transaction state that setup saw.
				this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;
				return false;
			}

			return returnResult;
		}

		///<summary>
		/// Inserts a collection  of Obvobex.Altrix.Model.LineaDesarrolloEmpleado objects using a transaction.
		///</summary>
		///<param name="entityCollection">A <c>Obvobex.Altrix.Model.TList[Obvobex.Altrix.Model.LineaDesarrolloEmpleado]</c> instance.</param>
		///<returns>The collection that was inserted if the insert was successful.</returns>
		///<remarks></remarks>
		public virtual TList<LineaDesarrolloEmpleado> Insert(TList<LineaDesarrolloEmpleado> entityCollection)
		{
		    bool previousValue = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);

			    // The entities are copied into a List<EntityBase> because Sync takes that type,
			    // not a TList<LineaDesarrolloEmpleado>. The copy is made before the provider call,
			    // so it holds the entities as they were passed in.
			    var list = new List<EntityBase>();
			    foreach (var line in entityCollection)
			        list.Add(line);

			    provider.LineaDesarrolloEmpleadoProvider.Insert(transactionManager, entityCollection);
			    // One Sync call covers the whole batch, and it runs inside the same transaction as
			    // the insert. An empty collection still reaches Sync, as an empty list.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(list, nameof(Insert));


                // When the exception policy does not rethrow, execution falls through to the
                // return below. The caller then gets the collection back whether or not the insert
                // stood.
                this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;
			}

			// This returns the same collection instance that was passed in, not a reloaded one.
			return entityCollection;
		}		
		#endregion Insert Methods

		#region Update Methods
		///<summary>
		/// Updates an existing Obvobex.Altrix.Model.LineaDesarrolloEmpleado object using a transaction.
		///</summary>
		///<param name="entity">A <c>Obvobex.Altrix.Model.LineaDesarrolloEmpleado</c> instance.</param>
		///<returns>A boolean indicating whether the update was successful or not.</returns>
		///<remarks></remarks>
		public override bool Update(LineaDesarrolloEmpleado entity)
		{
		    bool returnResult = false;
		    bool previousValue = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);

				returnResult = provider.LineaDesarrolloEmpleadoProvider.Update(transactionManager, entity);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Update));
				this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;

				return false;
			}

			return returnResult;
		}
		
		/// <summary>
		///	Updates a list of Obvobex.Altrix.Model.LineaDesarrolloEmpleado objects using a transaction.
		/// </summary>
		///<param name="entityCollection">A collection of <c>Obvobex.Altrix.Model.LineaDesarrolloEmpleado</c> instances.</param>
		///<returns>The collection that was updated.</returns>
		///<remarks></remarks>
		public virtual TList<LineaDesarrolloEmpleado> Update(TList<LineaDesarrolloEmpleado> entityCollection)
		{
		    bool previousValue = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);

                // This is a snapshot of the batch for Sync, taken before the provider update runs.
                var list = new List<EntityBase>();
			    foreach (var line in entityCollection)
			        list.Add(line);

			    provider.LineaDesarrolloEmpleadoProvider.Update(transactionManager, entityCollection);

			    // Sync runs before the commit, so a failure while reporting rolls back the whole
			    // batch update.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(list, nameof(Update));
                this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;
			}

			// With a non-rethrowing policy this returns the input collection even after a
			// rollback. Callers get no failure signal from the return value.
			return entityCollection;
		}

		/// <summary>
		///	Saves a Obvobex.Altrix.Model.LineaDesarrolloEmpleado object using a transaction.
		/// </summary>
		///<param name="entity">A <c>Obvobex.Altrix.Model.LineaDesarrolloEmpleado</c> instance.</param>
		///<returns>The saved entity.</returns>
		///<remarks></remarks>
		public override LineaDesarrolloEmpleado Save(LineaDesarrolloEmpleado entity)
		{
			bool previousValue = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);

				// The provider's Save decides per entity which operation to run. The sync report
				// below is still labeled "Update" for every entity.
				provider.LineaDesarrolloEmpleadoProvider.Save(transactionManager, entity);

				// A Save, including one that inserts a new entity, is reported to sync as
				// "Update", never "Insert".
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Update));
				this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;
			}
			// The passed-in instance is returned in both the success and the swallowed-failure
			// cases.
			return entity;
		}
		
		///<summary>
		///	Saves or Inserts a <see cref="TList&lt;LineaDesarrolloEmpleado&gt;"/> collection.
		///</summary>
		///<param name="entityCollection">The <see cref="TList&lt;LineaDesarrolloEmpleado&gt;"/> collection to save.</param>
		public virtual TList<LineaDesarrolloEmpleado> Save(TList<LineaDesarrolloEmpleado> entityCollection)
		{
			bool previousValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);

				// The copy is taken before the provider Save runs, so Sync receives every entity
				// that was handed in.
				var list = new List<EntityBase>();
				foreach (var line in entityCollection)
					list.Add(line);

				provider.LineaDesarrolloEmpleadoProvider.Save(transactionManager, entityCollection);
				// Every entity in the batch is reported as "Update", whatever the provider's Save
				// did with it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, nameof(Update));
				this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion Update Methods

		#region Delete Methods
		///<summary>
		/// Deletes a Obvobex.Altrix.Model.LineaDesarrolloEmpleado object using a transaction.
		///</summary>
		///<param name="entity">The <c>Obvobex.Altrix.Model.LineaDesarrolloEmpleado</c> instance to delete.</param>
		///<returns>A boolean indicating whether the delete was successful or not.</returns>
		///<remarks></remarks>
		public override bool Delete(LineaDesarrolloEmpleado entity)
		{
		    bool returnResult = false;
		    bool previousValue = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);

				// Sync runs whatever the provider returns, including false, and before the commit.
				// A Sync exception rolls the delete back.
				returnResult = provider.LineaDesarrolloEmpleadoProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, nameof(Delete));
				this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;

				return false;
			}

			return returnResult;
		}
		
		/// <summary>
		///	Deletes a list of Obvobex.Altrix.Model.LineaDesarrolloEmpleado objects using a transaction.
		/// </summary>
		///<param name="entityCollection">The collection of <c>Obvobex.Altrix.Model.LineaDesarrolloEmpleado</c> instances to delete.</param>
		///<returns>The collection that was deleted.</returns>
		///<remarks></remarks>
		public virtual TList<LineaDesarrolloEmpleado> Delete(TList<LineaDesarrolloEmpleado> entityCollection)
		{
		    bool previousValue = false;
			TransactionManager transactionManager = null;
			try
			{
			    SqlNetTiersProvider provider;
			    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);

                var list = new List<EntityBase>();
			    foreach (var line in entityCollection)
			        list.Add(line);

                // The snapshot above was taken before this call, so Sync gets the entities as
                // passed in, regardless of what the provider does to the collection.
                provider.LineaDesarrolloEmpleadoProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, nameof(Delete));

                this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.LineaDesarrolloEmpleado object by its key using a transaction.
		/// </summary>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>A boolean indicating whether the delete was successful or not.</returns>
		///<remarks></remarks>
		public bool Delete(LineaDesarrolloEmpleadoKey key)
		{
			// key must not be null; its IdLineaDesarrolloEmpleado is read directly.
			return Delete(key.IdLineaDesarrolloEmpleado);
		}

		///<summary>
		/// Deletes a Obvobex.Altrix.Model.LineaDesarrolloEmpleado object using a transaction.
		///</summary>
		///<param name="_idLineaDesarrolloEmpleado">Id Linea Desarrollo Empleado</param>
		///<returns>A boolean indicating whether the delete was successful or not.</returns>
		///<remarks></remarks>
		public virtual bool Delete(System.Int64 _idLineaDesarrolloEmpleado)
		{
			bool returnResult = false;
			bool previousValue = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);

				// This overload calls the provider's Delete by key. Unlike the entity and
				// collection overloads, it makes no Sync call.
				returnResult = provider.LineaDesarrolloEmpleadoProvider.Delete(transactionManager, _idLineaDesarrolloEmpleado);
				this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;

				return false;
			}

			return returnResult;
		}
		
		#endregion Delete Methods

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <remarks>Deep loads the <see cref="LineaDesarrolloEmpleado"/> object.</remarks>
		public virtual LineaDesarrolloEmpleado DeepLoadByIdLineaDesarrolloEmpleado(System.Int64 _idLineaDesarrolloEmpleado, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
								bool isInTxn = ConnectionScope.Current.HasTransaction;
	
			// A failed or missing lookup yields null, and the deep load is then skipped, so the
			// caller receives null.
			LineaDesarrolloEmpleado entity = GetByIdLineaDesarrolloEmpleado(_idLineaDesarrolloEmpleado);

			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
			
			} // End PkParam DeepLoad By 


		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <remarks>Deep loads the <see cref="LineaDesarrolloEmpleado"/> objects.</remarks>
		public virtual TList<LineaDesarrolloEmpleado> DeepLoadByIdEmpleado(System.String _idEmpleado, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isInTxn = ConnectionScope.Current.HasTransaction;

			// The deep load runs only when the employee lookup returned a list; null comes back
			// unchanged.
			TList<LineaDesarrolloEmpleado> entity = GetByIdEmpleado(_idEmpleado);

			// An empty list is still passed to DeepLoad.
			if (entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		} // End another field index 'DeepLoadBy'


		
		/// <summary>
		///	Deep Loads the <see cref="LineaDesarrolloEmpleado"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="LineaDesarrolloEmpleado"/> object to load.</param>
		public virtual void DeepLoad(LineaDesarrolloEmpleado entity)
		{
			// IncludeChildren with an empty childTypes array names no child types to include. Deep
			// is false, so child collections are not looped through.
			DeepLoadType deepLoadType = DeepLoadType.IncludeChildren; 			
			Type[] childTypes = new Type[]
			{
			};			

			this.DeepLoad(entity, false, deepLoadType, childTypes);
		}

		/// <summary>
		///	Deep Loads the <see cref="LineaDesarrolloEmpleado"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="LineaDesarrolloEmpleado"/> object to load.</param>
		/// <param name="deep">A flag to indicate whether to loop through and deep load child object collections.</param>
		public virtual void DeepLoad(LineaDesarrolloEmpleado entity, bool deep)
		{
			DeepLoadType deepLoadType = DeepLoadType.IncludeChildren; 			
			// The child type list is empty here too; only the deep flag comes from the caller.
			Type[] childTypes = new Type[]
			{
			};
			this.DeepLoad(entity, deep, deepLoadType, childTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="LineaDesarrolloEmpleado"/> object based on the <see cref="DeepLoadType">DeepLoadType</see> specified.
		/// </summary>

		/// <param name="entity">The <see cref="LineaDesarrolloEmpleado"/> object to deep load.</param>
		/// <param name="deep">A flag to indicate whether to loop through and deep load child object collections.</param>
		/// <param name="deepLoadType">Whether we are Including or Excluding the Property Types in the collection parameter.</param>
		/// <param name="childTypes">Child Types that we want to Include or Exclude from loading.</param>
		/// <remarks></remarks>
		public virtual void DeepLoad(LineaDesarrolloEmpleado entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A failure is rolled back and, when the policy does not rethrow, swallowed. The
				// entity may be left partly loaded with no signal to the caller.
				provider.LineaDesarrolloEmpleadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		///	Deep Loads the <see cref="LineaDesarrolloEmpleado"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<LineaDesarrolloEmpleado> entityCollection)
		{
		    // Type.EmptyTypes is equivalent to the empty arrays the other overloads build.
		    this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///	Deep Loads the <see cref="LineaDesarrolloEmpleado"/> object.
		/// </summary>
		/// <param name="entityCollection">The Obvobex.Altrix.Model.TList&lt;LineaDesarrolloEmpleado&gt; to load.</param>
		public virtual void DeepLoad(TList<LineaDesarrolloEmpleado> entityCollection, bool deep)
		{
			DeepLoadType deepLoadType = DeepLoadType.IncludeChildren; 			
			Type[] childTypes = new Type[]
			{
			};
			this.DeepLoad(entityCollection, deep, deepLoadType, childTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="Obvobex.Altrix.Model.LineaDesarrolloEmpleado"/> object based on the <see cref="DeepLoadType">DeepLoadType</see> specified.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.LineaDesarrolloEmpleado"/> collectionto deep load.</param>
		/// <param name="deep">A flag to indicate whether to loop through and deep load child object collections.</param>
		/// <param name="deepLoadType">Whether we are Including or Excluding the Property Types in the collection parameter.</param>
		/// <param name="childTypes">Child Types that we want to Include or Exclude from loading.</param>
		/// <remarks></remarks>
		public override void DeepLoad(TList<LineaDesarrolloEmpleado> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A swallowed failure can leave some entities in the collection loaded and others
				// not.
				provider.LineaDesarrolloEmpleadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;
			}
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the LineaDesarrolloEmpleado object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		public override bool DeepSave(LineaDesarrolloEmpleado entity)
		{
			// Type.EmptyTypes with IncludeChildren passes no child types to the provider.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaDesarrolloEmpleado object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaDesarrolloEmpleado"/> instance.</param>
		/// <param name="deepSaveType">Whether we are Including or Excluding the Property Types in the collection parameter.</param>
		/// <param name="childTypes">Child Types that we want to Include or Exclude from saving.</param>
		public override bool DeepSave(LineaDesarrolloEmpleado entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool previousValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);
				
				// DeepSave commits without a Sync call, unlike Insert, Update, Save and Delete.
				returnResult = provider.LineaDesarrolloEmpleadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;
					
				// false covers both a provider result of false and a failure the policy swallowed.
				return false;
			}

			return returnResult;
		}
		
		/// <summary>
		///	Deep Saves an Obvobex.Altrix.Model.TList&lt;LineaDesarrolloEmpleado&gt; object using a transaction.
		/// </summary>
		///<param name="entityCollection">The collection of <c>Obvobex.Altrix.Model.LineaDesarrolloEmpleado</c> instances to save.</param>
		///<returns>A boolean indicating whether the save was successful or not.</returns>
		///<remarks></remarks>
		public virtual bool DeepSave(TList<LineaDesarrolloEmpleado> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{LineaDesarrolloEmpleado}"/> All Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList&lt;LineaDesarrolloEmpleado&gt;:TList"/> instance.</param>
		/// <param name="deepSaveType">Whether we are Including or Excluding the Property Types in the collection parameter.</param>
		/// <param name="childTypes">Child Types that we want to Include or Exclude from saving.</param>
		public override bool DeepSave(TList<LineaDesarrolloEmpleado> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool previousValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out previousValue, out provider);
				
				// The whole collection is saved under one transaction, so a failure rolls back
				// every entity in the batch. No Sync report is made.
				returnResult = provider.LineaDesarrolloEmpleadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, previousValue);
			}
			catch (Exception exp)
			{
				// rollback transaction if any
				this.HandleTransactionRollback(transactionManager);

				// resolve the exception
				if (DomainUtil.HandleException(exp, ServiceBase<LineaDesarrolloEmpleado, LineaDesarrolloEmpleadoKey>.layerExceptionPolicy))
					throw;

				// The same false is returned for a swallowed failure and for an unsuccessful
				// provider save.
				return false;
			}

			return returnResult;
		}		
		#endregion
	} 
} // end namespace

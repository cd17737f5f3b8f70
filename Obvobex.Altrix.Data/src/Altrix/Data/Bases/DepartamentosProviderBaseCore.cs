/*
 * Reads and writes Departamentos rows through named SQL Server stored procedures and a
 * SqlBulkCopy, and walks a department's related entities for deep loads and deep saves. Each
 * query, insert, update and delete method builds a fresh SqlDatabase from the stored connection
 * string and adds its parameters. It raises OnDataRequesting, runs the command either through the
 * caller's TransactionManager or directly on that database, and raises OnDataRequested afterwards.
 * Query methods send their readers through the static Fill, which maps columns 0 to 2 and any
 * custom fields onto new entities. DeepLoad and DeepSave first handle the responsible employee,
 * then fill or fix up each child collection, queue one delegate per collection and invoke the
 * queue only after every collection is prepared.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data.SqlTypes;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DepartamentosProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods (CRUD).
	///</summary>
	public class DepartamentosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Departamentos, Obvobex.Altrix.Model.DepartamentosKey>
	{		
		/// <summary>
		/// Read at the start of each database call rather than held as an open connection, so a
		/// value assigned through ConnectionString applies to the next call; BulkInsert also uses
		/// it directly when no open transaction is supplied.
		/// </summary>
		private string _connectionString;

		///<summary>
		/// Creates a new <see cref="DepartamentosProviderBaseCore"/> instance.
		///</summary>
		/// <param name="connectionString">The connection string to the datasource.</param>
		public DepartamentosProviderBaseCore(string connectionString)
		{
			// The string is stored exactly as given; nothing here checks it for null or format.
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// A new value does not affect a call already running, since each method builds its
			// SqlDatabase or SqlBulkCopy from the value it read when it started.
			set { _connectionString = value; }
		}

		#region Get from Many To Many Relationship Functions
		#region GetByIdFamiliaFromFamiliaDepartamento

		///<summary>
		///	Gets Departamentos objects from the datasource by IdFamilia in the FamiliaDepartamento table. 
		///</summary>
		/// <param name="_idFamilia"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos> GetByIdFamiliaFromFamiliaDepartamento(System.String _idFamilia)
			{
				// Passing null for the transaction manager makes the overload below run the
				// procedure directly on a new SqlDatabase instead of through a caller's
				// transaction.
				return GetByIdFamiliaFromFamiliaDepartamento(null, _idFamilia);
			}
			
		///<summary>
		///	Gets Departamentos objects from the datasource by IdFamilia in the FamiliaDepartamento table. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFamilia"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos> GetByIdFamiliaFromFamiliaDepartamento(TransactionManager transactionManager, System.String _idFamilia)
			{
				// The procedure returns the departments linked to a family through
				// FamiliaDepartamento rows; its result must follow the column order Fill reads:
				// key, name, then responsible employee id.
				SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Departamentos_GetByIdFamiliaFromFamiliaDepartamento");
				TList<Departamentos> entityList = new TList<Departamentos>();
				// The name @IdFamilia has to match the procedure's declared parameter; the value
				// is passed as given, with no null or empty check.
				database.AddInParameter(commandWrapper, "@IdFamilia", System.Data.DbType.String, _idFamilia);
				// Listeners get the command with its parameter already added and the still-empty
				// list; the same list instance is filled later and handed to OnDataRequested.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamiliaFromFamiliaDepartamento", entityList));
					// Starting at null lets the finally block tell whether execution got as far as
					// returning a reader.
					IDataReader reader = null;
					try
					{
						// A non-null transaction manager is handed to the executing helper in
						// place of the database object, so the read takes part in the caller's
						// unit of work.
						if (transactionManager != null)
						{
							reader = Utility.ExecuteReader(transactionManager, commandWrapper);
						}
						else
						{
							reader = Utility.ExecuteReader(database, commandWrapper);
						}
						
						// Fill appends to entityList and returns it; if execution or Fill throws,
						// OnDataRequested is not raised and the exception leaves the method after
						// the finally block.
						Fill(reader, entityList);
						OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamiliaFromFamiliaDepartamento", entityList));
					}
					finally
					{
						// Closing in finally releases the reader even when Fill throws; nulling
						// commandWrapper only drops the local reference.
						if (reader != null) reader.Close();
						commandWrapper = null;
					}
				// No matching rows gives an empty list, never null.
				return entityList;
			}
		#endregion
		
		#region GetByIdResponsableDepartamento

		///<summary>
		///	Gets Departamentos objects from the datasource by IdResponsableDepartamento in the Departamentos table. 
		///</summary>
		/// <param name="_idResponsableDepartamento"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos> GetByIdResponsableDepartamento(System.String _idResponsableDepartamento)
			{
				// Lists departments whose responsible employee id equals the argument; a null
				// transaction manager means the overload below runs outside any caller
				// transaction.
				return GetByIdResponsableDepartamento(null, _idResponsableDepartamento);
			}
			
		///<summary>
		///	Gets Departamentos objects from the datasource by IdResponsableDepartamento in the Departamentos table. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idResponsableDepartamento"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos> GetByIdResponsableDepartamento(TransactionManager transactionManager, System.String _idResponsableDepartamento)
			{
				// Same flow as GetByIdFamiliaFromFamiliaDepartamento, differing only in procedure
				// name and parameter; there is no shared helper, so a change to this flow has to
				// be repeated in each query method.
				SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Departamentos_GetByIdResponsableDepartamento");
				TList<Departamentos> entityList = new TList<Departamentos>();
				database.AddInParameter(commandWrapper, "@IdResponsableDepartamento", System.Data.DbType.String, _idResponsableDepartamento);
				// The method name in CommandEventArgs is what listeners receive to tell which
				// query raised the event, so it has to stay in step with the method.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableDepartamento", entityList));
					IDataReader reader = null;
					try
					{
						if (transactionManager != null)
						{
							reader = Utility.ExecuteReader(transactionManager, commandWrapper);
						}
						else
						{
							reader = Utility.ExecuteReader(database, commandWrapper);
						}
						
						Fill(reader, entityList);
						OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableDepartamento", entityList));
					}
					finally
					{
						if (reader != null) reader.Close();
						commandWrapper = null;
					}
				// A list is returned because nothing limits how many rows the procedure yields for
				// one employee id.
				return entityList;
			}
		#endregion
		#endregion
		#region GetAll

		/// <summary>
		///		Gets a TList of Departamentos All Items from the datasource.
		///		This function does not return a typed set.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed TList of Departamentos objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos> GetAll(TransactionManager transactionManager)
		{
			// No parameters are added, so Departamentos_Get_List is called with none and every row
			// it returns passes through Fill.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Departamentos_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos>();
			
			try
			{
				// Unlike the lookup methods, OnDataRequesting is raised inside the try here; if a
				// listener throws, the finally block still runs with reader still null.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}		
			
			// An empty table gives an empty list, never null.
			return entityList;
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level down 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Departamentos object.</param>
		/// <param name="deep">Boolean. True retrieves all object properties down N levels down. False retrieves only the object properties that map to columns</param>
		/// <param name="deepLoadType">Type of DeepLoad</param>
		/// <param name="childTypes">Type Array. Type of properties to exclude when deepLoadType equals DeepLoadType.Exclude.  Type of properties to include only when deepLoadType equals DeepLoadType.IncludeChildren</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Departamentos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{		
			// A null entity is ignored without error, so the result of a lookup that found nothing
			// can be passed straight in.
			if (entity == null)
				return;

			#region IdResponsableDepartamentoSource	
			// The responsible employee is only fetched when the gate allows this property and no
			// Empleados object is attached yet, so an already-attached employee is neither
			// replaced nor read again.
			if (CanDeepLoad(entity, "Empleados|IdResponsableDepartamentoSource", deepLoadType, innerList) 
				&& entity.IdResponsableDepartamentoSource == null)
			{
				// The cache key is a one-element array holding IdResponsableDepartamento, the same
				// value later passed to GetByIdEmpleado.
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdResponsableDepartamento;

				// A cached Empleados is used first; only when LocateEntity returns null is the
				// employee read from the database with the same transaction manager. Example:
				// IdResponsableDepartamento "E7" not in the cache leads to
				// GetByIdEmpleado(transactionManager, "E7").
				Obvobex.Altrix.Model.Empleados tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Empleados>(pkItems, typeof(Obvobex.Altrix.Model.Empleados))
					?? DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableDepartamento);
				
				// Deep load child property
				DataRepository.EmpleadosProvider.DeepLoad(transactionManager, tmpEntity, deep, deepLoadType, childTypes, innerList);
				
				// Assigned only after its own deep load, so by the time the department exposes the
				// employee, the employee's related data has already been loaded.
				entity.IdResponsableDepartamentoSource = tmpEntity;
			}
			#endregion
			
			// One delegate and argument array per child collection, keyed by property name;
			// collections are all queried first and their deeper loads run afterwards, and
			// Dictionary.Add would throw if a key were registered twice, so each block uses its
			// own name.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();	
			
			#region PedidosCompraCollection
            // Each block below follows one pattern: when the gate allows the property, it is set
            // from a query on this department's IdDepartamento, and a further deep load is queued
            // only when deep is true and at least one child came back.
            if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{		
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				// With deep false, or with no children returned, nothing is queued and the
				// children carry only their column values.
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					// The cast to DeepLoadHandle<PedidosCompra> selects the DeepLoad that takes a
					// collection; the argument array must match that delegate's parameter order
					// exactly, because DynamicInvoke binds arguments by position.
					deepHandles.Add("PedidosCompraCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region LineaOTMCollection
            if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList))
			{		
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region TipoIncidenciaProduccionCollection
            if (CanDeepLoad(entity, "List<TipoIncidenciaProduccion>|TipoIncidenciaProduccionCollection", deepLoadType, innerList))
			{		
				// This child links to the department through IdDepartamentoResponsable, hence
				// GetByIdDepartamentoResponsable; the value searched is still this department's
				// IdDepartamento.
				entity.TipoIncidenciaProduccionCollection = DataRepository.TipoIncidenciaProduccionProvider.GetByIdDepartamentoResponsable(transactionManager, entity.IdDepartamento);

				if (deep && entity.TipoIncidenciaProduccionCollection.Count > 0)
				{
					deepHandles.Add("TipoIncidenciaProduccionCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< TipoIncidenciaProduccion >) DataRepository.TipoIncidenciaProduccionProvider.DeepLoad,
						new object[] { transactionManager, entity.TipoIncidenciaProduccionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region ProveedorCollection
            if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList))
			{		
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Proveedor >) DataRepository.ProveedorProvider.DeepLoad,
						new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
									
			#region IdFamiliaFamiliasCollection_From_FamiliaDepartamento
            // Many-to-many: the Familias linked to this department through FamiliaDepartamento
            // rows are read by department id, separately from FamiliaDepartamentoCollection
            // further down, which holds the link rows themselves.
            if (CanDeepLoad(entity, "List<Familias>|IdFamiliaFamiliasCollection_From_FamiliaDepartamento", deepLoadType, innerList))
			{
				entity.IdFamiliaFamiliasCollection_From_FamiliaDepartamento = DataRepository.FamiliasProvider.GetByIdDepartamentoFromFamiliaDepartamento(transactionManager, entity.IdDepartamento);
				if (deep && entity.IdFamiliaFamiliasCollection_From_FamiliaDepartamento.Count > 0)
				{
					deepHandles.Add("IdFamiliaFamiliasCollection_From_FamiliaDepartamento", 
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Familias >) DataRepository.FamiliasProvider.DeepLoad,
						new object[] { transactionManager, entity.IdFamiliaFamiliasCollection_From_FamiliaDepartamento, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaDesarrolloEmpleadoCollection
            if (CanDeepLoad(entity, "List<LineaDesarrolloEmpleado>|LineaDesarrolloEmpleadoCollection", deepLoadType, innerList))
			{		
				entity.LineaDesarrolloEmpleadoCollection = DataRepository.LineaDesarrolloEmpleadoProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.LineaDesarrolloEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("LineaDesarrolloEmpleadoCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaDesarrolloEmpleado >) DataRepository.LineaDesarrolloEmpleadoProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaDesarrolloEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region OTMCollection
            if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList))
			{		
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< OTM >) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region ProyectoCollection
            if (CanDeepLoad(entity, "List<Proyecto>|ProyectoCollection", deepLoadType, innerList))
			{		
				entity.ProyectoCollection = DataRepository.ProyectoProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.ProyectoCollection.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Proyecto >) DataRepository.ProyectoProvider.DeepLoad,
						new object[] { transactionManager, entity.ProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region SGAPedidoSalidaCollection
            if (CanDeepLoad(entity, "List<SGAPedidoSalida>|SGAPedidoSalidaCollection", deepLoadType, innerList))
			{		
				entity.SGAPedidoSalidaCollection = DataRepository.SGAPedidoSalidaProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.SGAPedidoSalidaCollection.Count > 0)
				{
					deepHandles.Add("SGAPedidoSalidaCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAPedidoSalida >) DataRepository.SGAPedidoSalidaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAPedidoSalidaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region AlbaranCompraCollection
            if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{		
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region ArticulosCollection
            if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList))
			{		
				entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.ArticulosCollection.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,
						new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region LineaNotificacionIncidenciaCollection
            if (CanDeepLoad(entity, "List<LineaNotificacionIncidencia>|LineaNotificacionIncidenciaCollection", deepLoadType, innerList))
			{		
				entity.LineaNotificacionIncidenciaCollection = DataRepository.LineaNotificacionIncidenciaProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.LineaNotificacionIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaNotificacionIncidenciaCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaNotificacionIncidencia >) DataRepository.LineaNotificacionIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaNotificacionIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region OrganizacionArticuloCollection
            if (CanDeepLoad(entity, "List<OrganizacionArticulo>|OrganizacionArticuloCollection", deepLoadType, innerList))
			{		
				entity.OrganizacionArticuloCollection = DataRepository.OrganizacionArticuloProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.OrganizacionArticuloCollection.Count > 0)
				{
					deepHandles.Add("OrganizacionArticuloCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< OrganizacionArticulo >) DataRepository.OrganizacionArticuloProvider.DeepLoad,
						new object[] { transactionManager, entity.OrganizacionArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region LineaParteOTMCollection
            if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList))
			{		
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region ContratosCompraCollection
            if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList))
			{		
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region FamiliaDepartamentoCollection
            if (CanDeepLoad(entity, "List<FamiliaDepartamento>|FamiliaDepartamentoCollection", deepLoadType, innerList))
			{		
				// The link rows are loaded as their own collection too, so a deep load can yield
				// both the Familias and the FamiliaDepartamento entries joining them.
				entity.FamiliaDepartamentoCollection = DataRepository.FamiliaDepartamentoProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.FamiliaDepartamentoCollection.Count > 0)
				{
					deepHandles.Add("FamiliaDepartamentoCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< FamiliaDepartamento >) DataRepository.FamiliaDepartamentoProvider.DeepLoad,
						new object[] { transactionManager, entity.FamiliaDepartamentoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region EmpleadosCollection
            if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList))
			{		
				// Employees whose IdDepartamento is this department; distinct from
				// IdResponsableDepartamentoSource above, the single employee this department
				// refers to.
				entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.EmpleadosCollection.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Empleados >) DataRepository.EmpleadosProvider.DeepLoad,
						new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region ParteOTMCollection
            if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{		
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region VisitaContactoCollection
            if (CanDeepLoad(entity, "List<VisitaContacto>|VisitaContactoCollection", deepLoadType, innerList))
			{		
				entity.VisitaContactoCollection = DataRepository.VisitaContactoProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.VisitaContactoCollection.Count > 0)
				{
					deepHandles.Add("VisitaContactoCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< VisitaContacto >) DataRepository.VisitaContactoProvider.DeepLoad,
						new object[] { transactionManager, entity.VisitaContactoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region AlcanceAuditoriaCollection
            if (CanDeepLoad(entity, "List<AlcanceAuditoria>|AlcanceAuditoriaCollection", deepLoadType, innerList))
			{		
				entity.AlcanceAuditoriaCollection = DataRepository.AlcanceAuditoriaProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.AlcanceAuditoriaCollection.Count > 0)
				{
					deepHandles.Add("AlcanceAuditoriaCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< AlcanceAuditoria >) DataRepository.AlcanceAuditoriaProvider.DeepLoad,
						new object[] { transactionManager, entity.AlcanceAuditoriaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region PlanCollection
            if (CanDeepLoad(entity, "List<Plan>|PlanCollection", deepLoadType, innerList))
			{		
				entity.PlanCollection = DataRepository.PlanProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.PlanCollection.Count > 0)
				{
					deepHandles.Add("PlanCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Plan >) DataRepository.PlanProvider.DeepLoad,
						new object[] { transactionManager, entity.PlanCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion
			
			#region SGAPedidoEntradaCollection
            // Last collection block; after it no further queries are issued by this method until
            // the queued deep loads run.
            if (CanDeepLoad(entity, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollection", deepLoadType, innerList))
			{		
				entity.SGAPedidoEntradaCollection = DataRepository.SGAPedidoEntradaProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.SGAPedidoEntradaCollection.Count > 0)
				{
					deepHandles.Add("SGAPedidoEntradaCollection",					
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAPedidoEntrada >) DataRepository.SGAPedidoEntradaProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion

			// Call Deep load method on each property from deepHandles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
            	// DynamicInvoke spreads the stored object[] over the delegate's parameters; the
            	// cast is needed because the pair stores the array as object. An exception from a
            	// child deep load arrives wrapped in TargetInvocationException.
            	pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Only the local reference is dropped; the loaded collections stay attached to the
			// entity.
			deepHandles = null;
		}	

		#endregion 
		
		#region Find

		///<summary>
		/// Returns all rows from the datasource that match the specified where clause and will parse and/or sort, if an order by string is specifed. 
		/// 
		///		Use code like this:
		///			
		///			SqlParameter parameter = new SqlParameter("@myparam", "My Value");
		///			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		///			parameters.Add(parameter);
		///			this.Find(transactionManager, parameters, "MyField DESC, MyOtherField ASC");	
		///		
		///	
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="IDbDataParameter"/> objects.</param>
		/// <param name="orderBy">An expression that indicates the sort order of the query.</param>
		/// <returns>Returns a typed collection of Departamentos objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty SqlFilterParameterCollection, so the
			// parameter loop below adds nothing.
			SqlFilterParameterCollection sqlFilterParameters = null;
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// The converted filters go both to GetCommandWrapper and to the parameter loop, so
				// both see the same set.
				sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filters and the order-by string are all handed to
			// GetCommandWrapper for Departamentos_Find_Dynamic; an orderBy such as "Departamento
			// DESC" is passed exactly as given.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Departamentos_Find_Dynamic", typeof(Obvobex.Altrix.Model.DepartamentosColumn), sqlFilterParameters, orderBy);

			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter sqlParam = sqlFilterParameters[i];
				// Each filter is bound under its own name, DbType and current value; with the
				// example in the summary this adds @myparam carrying "My Value".
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Results go through the same Fill as the fixed queries, so the dynamic result
				// must also carry columns 0 to 2 in order and every custom field by name.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region BulkInsert
		///<summary>
		/// Bulk inserts all items in the collection 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"> A <see cref="Obvobex.Altrix.Model.TList<Departamentos>"/> instance.</param>	
		/// <remarks>SqlBulkCopy should not be bubbled up to transaction level due to limitations with bulk copies an active transactions. see http://msdn2.microsoft.com/en-us/library/ms366315.aspx</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos> entities)
		{
			// Assigned on both branches below before use.
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// Only an open transaction manager lends its connection and transaction; a non-null
			// manager that is not open falls to the else branch, and the copy then runs on its own
			// connection outside that manager.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The connection and transaction are taken with 'as' casts to the SQL Server
				// client types that SqlBulkCopy requires.
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce check constraints on the copied rows.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// Here SqlBulkCopy opens its own connection from the connection string, so the
				// copy is not part of any caller transaction.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so the write may run for six minutes before timing
			// out.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination table name is fixed; the mappings below pair identical source and
			// destination column names.
			bulkCopy.DestinationTableName = "Departamentos";
			
			// Create the datatable fill it with data 
			DataTable data = new DataTable();
			// The DataTable columns mirror the three mapped properties; custom fields are not
			// copied by this method, unlike Insert.
			DataColumn col;
			
			// Setup the columns
			col = data.Columns.Add("IdDepartamento", typeof(System.String));
			// Only the key column is declared non-nullable, matching Fill, which casts column 0
			// without a null check; name and responsible id may be null.
			col.AllowDBNull = false;
			
			col = data.Columns.Add("Departamento", typeof(System.String));
			col.AllowDBNull = true;
			
			col = data.Columns.Add("IdResponsableDepartamento", typeof(System.String));
			col.AllowDBNull = true;
			
			// Mapping by name means the DataTable column order does not have to match the table's.
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			
			bulkCopy.ColumnMappings.Add("Departamento", "Departamento");
			
			bulkCopy.ColumnMappings.Add("IdResponsableDepartamento", "IdResponsableDepartamento");
			
			// Add data to the data rows 
			foreach(Obvobex.Altrix.Model.Departamentos entity in entities)
			{
				// Only entities in the Added state are copied; entities in any other state are
				// skipped by both loops and left untouched.
				if(entity.EntityState == EntityState.Added)
				{
					// NewRow only creates a row with the table's schema; it becomes part of the
					// table through Rows.Add.
					DataRow newRow = data.NewRow();
					
					newRow["IdDepartamento"] = entity.IdDepartamento;
					newRow["Departamento"] = entity.Departamento;
					newRow["IdResponsableDepartamento"] = entity.IdResponsableDepartamento;
					data.Rows.Add(newRow);
				}
			}
			
			// Insert the data into the database 
			try
			{
				// WriteToServer sends every prepared row; if it throws, finally still closes the
				// copy and the exception leaves the method before the loop below, so the entities
				// keep their Added state.
				bulkCopy.WriteToServer(data);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// After a successful copy each Added entity takes its current key as original and
			// accepts its changes, as Insert does; a list with no Added entities sends an empty
			// table and changes no entity.
			foreach(Obvobex.Altrix.Model.Departamentos entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdDepartamento = entity.IdDepartamento;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion

		#region Insert Methods
      
		/// <summary>
		///	Inserts an <see cref="IEntity"/> object using a <see cref="TransactionManager"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Departamentos object.</param>
		/// <returns>Returns Boolean true if successful false if not.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Departamentos entity)
		{				
			// Builds Departamentos_Insert with the three mapped columns plus one parameter per
			// custom field.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Departamentos_Insert");
			
			
			// Raised before any parameter is added, unlike the queries, so listeners see the
			// command without its parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdDepartamento", System.Data.DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@Departamento", System.Data.DbType.String, entity.Departamento);
			database.AddInParameter(commandWrapper, "@IdResponsableDepartamento", System.Data.DbType.String, entity.IdResponsableDepartamento);
			
			 		
			//handle custom fields
			TList<Obvobex.Altrix.Model.LineaTabla> metaData = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Departamentos));
			// A null definition list means no extra parameters. Each field becomes a parameter
			// named "@" plus Campo: a field called Color adds @Color, with the DbType mapped from
			// IdCampoSource and the value taken from entity.CustomFields["Color"].
			if(metaData != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in metaData)
				{
				   database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			// results holds the row count the helper reports; 0 becomes false in the return value
			// below.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The key is recorded as original before listeners are told, so a later Update sends
			// it as @OriginalIdDepartamento.
			entity.OriginalIdDepartamento = entity.IdDepartamento;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Convert.ToBoolean turns any non-zero count into true: 1 gives true, 0 gives false.
			return (System.Convert.ToBoolean(results));
		}

		#endregion 
		
		#region Update Methods
      
		/// <summary>
		///	Updates an <see cref="IEntity"/> object using a <see cref="TransactionManager"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Departamentos object.</param>
		/// <returns>Returns a Boolean value true if successful false if not.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Departamentos entity)
		{				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Departamentos_Update");
  			// As in Insert, OnDataRequesting precedes the parameters.
  			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdDepartamento", System.Data.DbType.String, entity.IdDepartamento);
			// Both the current key and the key recorded at the last load, insert or update are
			// sent. Example: loaded as "D1" and renamed "D9", the call sends @IdDepartamento "D9"
			// and @OriginalIdDepartamento "D1".
			database.AddInParameter(commandWrapper, "@OriginalIdDepartamento", System.Data.DbType.String, entity.OriginalIdDepartamento);
			database.AddInParameter(commandWrapper, "@Departamento", System.Data.DbType.String, entity.Departamento);
			database.AddInParameter(commandWrapper, "@IdResponsableDepartamento", System.Data.DbType.String, entity.IdResponsableDepartamento);
			
			//handle custom fields
			TList<Obvobex.Altrix.Model.LineaTabla> metaData = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Departamentos));
			// Same custom-field handling as Insert, so the parameter set depends on the descriptor
			// data at call time.
			if(metaData != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in metaData)
				{
				   database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The new key becomes the original, so a second Update of the renamed department sends
			// "D9" for both key parameters.
			entity.OriginalIdDepartamento = entity.IdDepartamento;
			// Listeners are raised before AcceptChanges here, whereas Insert accepts first;
			// OnDataRequested handlers for an update see the entity before AcceptChanges has run.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();

			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.Departamentos"/> object from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.DepartamentosKey key)
		{
			// Only the key's IdDepartamento is used; the call goes to the string overload below.
			return Delete(transactionManager, key.IdDepartamento);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <remark>Deletes based on primary key(s).</remarks>
		public bool Delete(System.String _idDepartamento)
		{
			// Runs outside any caller transaction.
			return Delete(null, _idDepartamento);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource using a <see cref="TransactionManager"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDepartamento"></param>
		/// <remark>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, System.String _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Departamentos_Delete");
			database.AddInParameter(commandWrapper, "@IdDepartamento", System.Data.DbType.String, _idDepartamento);
			// Delete events carry only the command, with no entity or list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            
			// Zero affected rows returns false; any other count returns true through
			// Convert.ToBoolean.
			if ( results == 0 )
				return false;
				
			commandWrapper = null;
			return (Convert.ToBoolean(results));
		}
		#endregion

		#region GetById Methods
		
		/// <summary>
		///		Gets a "Obvobex.Altrix.Model.Departamentos"> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.Departamentos class.</returns>
		/// <remarks>Select based on primary key(s).</remarks>
		public override Obvobex.Altrix.Model.Departamentos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.DepartamentosKey key)
		{
			// Delegates to GetByIdDepartamento with the key's single component.
			return GetByIdDepartamento(transactionManager,  key.IdDepartamento );
		}				
		
			
		/// <summary>
		///		Gets a "Obvobex.Altrix.Model.Departamentos"> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a Obvobex.Altrix.Model.Departamentos class.</returns>
		/// <remarks>Select based on primary key(s).</remarks>
		public Obvobex.Altrix.Model.Departamentos GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Departamentos_GetByIdDepartamento");
			// Even a key lookup gathers rows into a list so the row count can be checked after the
			// read.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos>();
			database.AddInParameter(commandWrapper, "@IdDepartamento", System.Data.DbType.String, _idDepartamento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", entityList));
			IDataReader reader=null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", entityList));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
						
			// The lookup must yield at most one row: one row is returned, none gives null, and two
			// or more throw DataException rather than picking one.
			if ( entityList.Count == 1 )
			{
				return entityList[0];
			}
			else if ( entityList.Count == 0 )
			{
				return null;		
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

				
		#region Helper Functions
		/// <summary>
		///		Fill a TList&lt;Departamentos&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">A <see cref="Obvobex.Altrix.Model.TList<Departamentos>"/> instance.</param>
		/// <remark>This method sets all modified properties as well as suppress the entityTrackingKey before saving.</remark>
		public static TList<Departamentos> Fill(IDataReader reader, TList<Departamentos> rows)
		{
			// Custom field definitions are fetched once per call, not once per row.
			TList<Obvobex.Altrix.Model.LineaTabla> metaData = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Departamentos));
			
			// Change notifications are switched off while rows are appended, so listeners are not
			// told about each Add, and switched back on after the last row.
			rows.RaiseListChangedEvents = false;
			 
			while (reader.Read())
			{
				Departamentos c = new Departamentos();
				// Entity events are suppressed while properties are set from the row, then
				// restored before the entity joins the list.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 key, 1 name, 2 responsible employee id. The key
				// is cast without a DBNull check, so a null key throws InvalidCastException.
				// Example: row ("D1", DBNull, "E7") gives Departamento null and
				// IdResponsableDepartamento "E7".
				c.IdDepartamento = (System.String)reader[0];
				// Recording the loaded key as original is what Update later sends as
				// @OriginalIdDepartamento, even if the key property is changed in between.
				c.OriginalIdDepartamento = c.IdDepartamento;
				c.Departamento = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.IdResponsableDepartamento = (reader.IsDBNull(2))?null:(System.String)reader[2];
				if (metaData != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla metaField in metaData)
					{
						// Custom field values are read by column name, so every custom field must
						// be a column of the result set; values are stored as returned, DBNull
						// included.
						c.CustomFields[metaField.Campo] = reader.GetValue(reader.GetOrdinal(metaField.Campo));
					}
				}
				
				// Called after every assignment, the same call Insert and Update make after a
				// successful write, so the loaded values become the entity's accepted state.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				// Rows are appended to whatever the list already holds; Fill does not clear it.
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			// The same list instance is returned, so callers may use either the argument or the
			// result.
			return rows;    
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Departamentos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Departamentos entity)
		{
			// With no further row the entity is left unchanged; otherwise only the current row is
			// read, and the reader is neither advanced again nor closed here.
			if (!reader.Read())
				return;

			entity.IdDepartamento = (System.String)reader[0];
			// The key is read once by position and once by the column name IdDepartamento, so the
			// result set must contain a column with that name.
			entity.OriginalIdDepartamento = (System.String)reader["IdDepartamento"];
			entity.Departamento = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.IdResponsableDepartamento = (reader.IsDBNull(2))?null:(System.String)reader[2];
			// Unlike Fill, neither refresh method reads custom fields or suppresses entity events.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Departamentos"/> object from the DataSet.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Departamentos entity)
		{
			// Only the first row of the first table is used, so the DataSet needs at least one
			// table with at least one row; any other rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here rather than by position, so column order in the table
			// does not matter.
			entity.IdDepartamento = (System.String)dataRow["IdDepartamento"];
			entity.OriginalIdDepartamento = (System.String)dataRow["IdDepartamento"];
			entity.Departamento = Convert.IsDBNull(dataRow["Departamento"]) ? null : (System.String)dataRow["Departamento"];
			entity.IdResponsableDepartamento = Convert.IsDBNull(dataRow["IdResponsableDepartamento"]) ? null : (System.String)dataRow["IdResponsableDepartamento"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Departamentos object with criteria based of the child 
		/// property collections only N Level down 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Departamentos instance</param>
		/// <param name="deepSaveType">Type of DeepSave to perform</param>
		/// <param name="childTypes">Type Array. Type of properties to exclude when deepSaveType equals DeepSaveType.Exclude.  Type of properties to include only when deepSaveType equals DeepLoadType.IncludeChildren</param>
		/// <param name="innerList">A Hashtable of child types for easy access. This function recursively calls itself.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Departamentos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database; every other path that
			// reaches the end returns true.
			if (entity == null)
			{
				return false;
			}
			#region IdResponsableDepartamentoSource
			// The responsible employee is saved before the department, so its key can be copied
			// into IdResponsableDepartamento before the department row is written.
			if (CanDeepSave(entity, "Empleados|IdResponsableDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdResponsableDepartamentoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableDepartamentoSource);
				// Whatever IdEmpleado holds after the save replaces the department's foreign key,
				// overriding any id set by hand; a saved employee with IdEmpleado "E9" makes the
				// department refer to "E9".
				entity.IdResponsableDepartamento = entity.IdResponsableDepartamentoSource.IdEmpleado;
			}
			#endregion 
			
			// A department not marked deleted is saved now, ahead of its children, so rows
			// pointing to it are written after it; a deleted one is saved at the end instead.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Deep Save <Obvobex.Altrix.Model.Departamentos>
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();	
			
			
			#region IdFamiliaFamiliasCollection_From_FamiliaDepartamento
			// Here the gate receives the collection itself rather than the entity. The
			// many-to-many Familias are saved directly and then queued for a deep save; no
			// department key is copied into them.
			if (CanDeepSave(entity.IdFamiliaFamiliasCollection_From_FamiliaDepartamento, "List<Familias>|IdFamiliaFamiliasCollection_From_FamiliaDepartamento", deepSaveType, innerList))
			{
				// Counting DeletedItems too means a collection whose items were all removed is
				// still saved, so the removals reach the database.
				if (entity.IdFamiliaFamiliasCollection_From_FamiliaDepartamento.Count > 0 || entity.IdFamiliaFamiliasCollection_From_FamiliaDepartamento.DeletedItems.Count > 0)
				{
					DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaFamiliasCollection_From_FamiliaDepartamento);
					deepHandles.Add("IdFamiliaFamiliasCollection_From_FamiliaDepartamento",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Familias >) DataRepository.FamiliasProvider.DeepSave,
						new object[] { transactionManager, entity.IdFamiliaFamiliasCollection_From_FamiliaDepartamento, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region PedidosCompraCollection
			// Pattern for each one-to-many collection: the gate decides, every child gets its
			// department key, and a deep save is queued when the collection has items or pending
			// deletions; unlike the Familias case, no Save is called before queuing.
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.PedidosCompra child in entity.PedidosCompraCollection)
				{	
					// A child referencing a Departamentos object keeps that object's key; only
					// children without one are tied to this department. Example: in department
					// "D1", a child whose IdDepartamentoSource holds "D2" gets "D2", and a child
					// with no source gets "D1".
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				// Children are only queued here; they are saved when the queued delegates run
				// after all collections are prepared.
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaOTMCollection
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.LineaOTM child in entity.LineaOTMCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaOTM >) DataRepository.LineaOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region TipoIncidenciaProduccionCollection
			if (CanDeepSave(entity.TipoIncidenciaProduccionCollection, "List<TipoIncidenciaProduccion>|TipoIncidenciaProduccionCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.TipoIncidenciaProduccion child in entity.TipoIncidenciaProduccionCollection)
				{	
					// This child type refers to the department through IdDepartamentoResponsable,
					// so that field and its Source are the ones fixed up.
					if (child.IdDepartamentoResponsableSource != null)
					{
						child.IdDepartamentoResponsable = child.IdDepartamentoResponsableSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamentoResponsable = entity.IdDepartamento;
					}					
				}
				
				if (entity.TipoIncidenciaProduccionCollection.Count > 0 || entity.TipoIncidenciaProduccionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TipoIncidenciaProduccionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.TipoIncidenciaProduccion >) DataRepository.TipoIncidenciaProduccionProvider.DeepSave,
						new object[] { transactionManager, entity.TipoIncidenciaProduccionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ProveedorCollection
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Proveedor child in entity.ProveedorCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaDesarrolloEmpleadoCollection
			if (CanDeepSave(entity.LineaDesarrolloEmpleadoCollection, "List<LineaDesarrolloEmpleado>|LineaDesarrolloEmpleadoCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.LineaDesarrolloEmpleado child in entity.LineaDesarrolloEmpleadoCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.LineaDesarrolloEmpleadoCollection.Count > 0 || entity.LineaDesarrolloEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaDesarrolloEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaDesarrolloEmpleado >) DataRepository.LineaDesarrolloEmpleadoProvider.DeepSave,
						new object[] { transactionManager, entity.LineaDesarrolloEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OTMCollection
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.OTM child in entity.OTMCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.OTM >) DataRepository.OTMProvider.DeepSave,
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ProyectoCollection
			if (CanDeepSave(entity.ProyectoCollection, "List<Proyecto>|ProyectoCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Proyecto child in entity.ProyectoCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.ProyectoCollection.Count > 0 || entity.ProyectoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proyecto >) DataRepository.ProyectoProvider.DeepSave,
						new object[] { transactionManager, entity.ProyectoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region SGAPedidoSalidaCollection
			if (CanDeepSave(entity.SGAPedidoSalidaCollection, "List<SGAPedidoSalida>|SGAPedidoSalidaCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.SGAPedidoSalida child in entity.SGAPedidoSalidaCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.SGAPedidoSalidaCollection.Count > 0 || entity.SGAPedidoSalidaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAPedidoSalidaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SGAPedidoSalida >) DataRepository.SGAPedidoSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region AlbaranCompraCollection
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.AlbaranCompra child in entity.AlbaranCompraCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ArticulosCollection
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Articulos child in entity.ArticulosCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaNotificacionIncidenciaCollection
			if (CanDeepSave(entity.LineaNotificacionIncidenciaCollection, "List<LineaNotificacionIncidencia>|LineaNotificacionIncidenciaCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.LineaNotificacionIncidencia child in entity.LineaNotificacionIncidenciaCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.LineaNotificacionIncidenciaCollection.Count > 0 || entity.LineaNotificacionIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaNotificacionIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaNotificacionIncidencia >) DataRepository.LineaNotificacionIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaNotificacionIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OrganizacionArticuloCollection
			if (CanDeepSave(entity.OrganizacionArticuloCollection, "List<OrganizacionArticulo>|OrganizacionArticuloCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.OrganizacionArticulo child in entity.OrganizacionArticuloCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.OrganizacionArticuloCollection.Count > 0 || entity.OrganizacionArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OrganizacionArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.OrganizacionArticulo >) DataRepository.OrganizacionArticuloProvider.DeepSave,
						new object[] { transactionManager, entity.OrganizacionArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaParteOTMCollection
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.LineaParteOTM child in entity.LineaParteOTMCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ContratosCompraCollection
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.ContratosCompra child in entity.ContratosCompraCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FamiliaDepartamentoCollection
			if (CanDeepSave(entity.FamiliaDepartamentoCollection, "List<FamiliaDepartamento>|FamiliaDepartamentoCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.FamiliaDepartamento child in entity.FamiliaDepartamentoCollection)
				{	
					// As in the other collections, a link row without IdDepartamentoSource is given
					// this department's key.
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}
					// The family side of each link row takes its key from an attached Familias
					// object when there is one; otherwise the IdFamilia already in the row is
					// kept.
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
				}
				
				if (entity.FamiliaDepartamentoCollection.Count > 0 || entity.FamiliaDepartamentoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FamiliaDepartamentoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.FamiliaDepartamento >) DataRepository.FamiliaDepartamentoProvider.DeepSave,
						new object[] { transactionManager, entity.FamiliaDepartamentoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region EmpleadosCollection
			if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList))
			{
				// Employees are fixed up like other children; this is separate from the
				// responsible employee saved at the start of the method.
				foreach(Obvobex.Altrix.Model.Empleados child in entity.EmpleadosCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Empleados >) DataRepository.EmpleadosProvider.DeepSave,
						new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.ParteOTM child in entity.ParteOTMCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region VisitaContactoCollection
			if (CanDeepSave(entity.VisitaContactoCollection, "List<VisitaContacto>|VisitaContactoCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.VisitaContacto child in entity.VisitaContactoCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.VisitaContactoCollection.Count > 0 || entity.VisitaContactoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("VisitaContactoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.VisitaContacto >) DataRepository.VisitaContactoProvider.DeepSave,
						new object[] { transactionManager, entity.VisitaContactoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region AlcanceAuditoriaCollection
			if (CanDeepSave(entity.AlcanceAuditoriaCollection, "List<AlcanceAuditoria>|AlcanceAuditoriaCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.AlcanceAuditoria child in entity.AlcanceAuditoriaCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.AlcanceAuditoriaCollection.Count > 0 || entity.AlcanceAuditoriaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlcanceAuditoriaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlcanceAuditoria >) DataRepository.AlcanceAuditoriaProvider.DeepSave,
						new object[] { transactionManager, entity.AlcanceAuditoriaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region PlanCollection
			if (CanDeepSave(entity.PlanCollection, "List<Plan>|PlanCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Plan child in entity.PlanCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.PlanCollection.Count > 0 || entity.PlanCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PlanCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Plan >) DataRepository.PlanProvider.DeepSave,
						new object[] { transactionManager, entity.PlanCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region SGAPedidoEntradaCollection
			// Last collection block; once it finishes, every allowed collection has its keys set
			// and the queue holds all pending child saves.
			if (CanDeepSave(entity.SGAPedidoEntradaCollection, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.SGAPedidoEntrada child in entity.SGAPedidoEntradaCollection)
				{	
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
					else
					{
						child.IdDepartamento = entity.IdDepartamento;
					}					
				}
				
				if (entity.SGAPedidoEntradaCollection.Count > 0 || entity.SGAPedidoEntradaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAPedidoEntradaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SGAPedidoEntrada >) DataRepository.SGAPedidoEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			// Call Deep Save on each property from deepHandles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
            	// Child saves run only here, after the department row has been saved (when not
            	// deleted) and every collection has its keys set; each argument array follows the
            	// DeepSaveHandle order: transaction manager, collection, save type, child types,
            	// session.
            	pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Save object if marked for deleted.  
			// Assumption - only want to save the object at the end if all the children were deleted.  
			// Does not want to save the parent object independantly.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			// Reached only when every queued child save and the final Save ran without throwing.
			return true;
		}
		#endregion
	} // End Class
} // End Namespace

/*
 * Reads and writes rows of the Cargos table in SQL Server, mostly through named stored procedures,
 * and maps each result row onto a Cargos entity. Every operation builds a new SqlDatabase from the
 * stored connection string and a command for one procedure. It raises OnDataRequesting before
 * running the command and OnDataRequested after it. The command runs through the caller's
 * TransactionManager when one is given, or straight against the database when it is null. Read
 * paths share the static Fill method. Writes end by copying IdCargo into OriginalIdCargo and
 * calling AcceptChanges, so a later Update can still find the row if the key is renamed. DeepLoad
 * and DeepSave handle thirteen related child collections keyed on the cargo's IdCargo. Each queues
 * a delegate per collection and runs the child providers only after every collection has been
 * prepared.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region CargosProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="CargosProviderBase"/> implementation.
	/// It exposes the methods associated with the <see cref="Cargos"/> entity type to be overriden.
	/// </summary>
	public class CargosProviderBaseCore:  EntityProviderBase<Obvobex.Altrix.Model.Cargos, Obvobex.Altrix.Model.CargosKey>
	{
		#region Variable Declarations
		/// <summary>
		/// Shared by every data method. Each call reads it when it starts and builds its own
		/// SqlDatabase or SqlBulkCopy from it, so there is no connection held between calls.
		/// </summary>
		private string _connectionString = null;
		
		#endregion
		
		#region Standard Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CargosProviderBaseCore"/> class.
		/// </summary>
		public CargosProviderBaseCore(string connectionString )
		{
			// Stored as given, with no check. Nothing is opened here; the value is first used by
			// whichever data method runs first.
			_connectionString = connectionString;
		}

		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string used to connect to the CargosProviderBaseCore.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Changing the value affects only calls that start afterwards, because each method
			// reads the field when it builds its database object.
			set { _connectionString = value; }
		}
		#endregion
		
	#region GetAll
	/// <summary>
	/// This method gets all records in the current datasource.
	/// </summary>
	/// <remarks>Use this method with caution as it is expected to return a large amount of data.</remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param> 
	/// <returns>Returns a typed collection of Cargos objects.</returns>
	public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Cargos> GetAll(TransactionManager transactionManager)
	{
		// The SqlDatabase is also what the command runs on when no transaction manager is supplied
		// (the else branch below).
		SqlDatabase database = new SqlDatabase(_connectionString);

		
		// Cargos_Get_List receives no parameters, so the whole table is read into memory in one
		// list with no paging.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Cargos_Get_List");
		IDataReader reader = null;
		TList<Obvobex.Altrix.Model.Cargos> tmp = new TList<Obvobex.Altrix.Model.Cargos>();
			
		 // The try/finally closes the reader even if execution, Fill or an event handler throws.
		 // If OnDataRequesting throws, the reader is still null and nothing needs closing.
		 try
		 {
		 	// Handlers get the same tmp list that Fill later populates. It is empty here and holds
		 	// the loaded rows when OnDataRequested fires.
		 	OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			// A non-null transactionManager routes execution through it; null runs directly on the
			// database built above. The same branch recurs in every method of this class that
			// executes a command.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			// Fill appends into tmp and returns that same list, so ignoring its return value loses
			// nothing.
			Fill(reader, tmp);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
		}
		finally
		{
			if (reader != null)
			{
				// Closing the reader does not affect tmp, which already holds fully built
				// entities.
				reader.Close();
			}
			
			commandWrapper = null;
		}
		
		// An empty table yields an empty list, not null.
		return tmp;
	}
	
	#endregion 
	
	#region Delete Methods
	
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CargosKey key)
		{
			// Only the key's IdCargo is used. A null key throws NullReferenceException before any
			// database work.
			return Delete(transactionManager, key.IdCargo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCargo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idCargo)
		{
			// Passing null as the transaction manager makes the delete run directly on the
			// database, outside any caller transaction.
			return Delete(null, _idCargo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCargo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idCargo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Cargos_Delete takes exactly one input, @IdCargo, added just below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Cargos_Delete");

			// Create Parameters
						
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);

		 	// This method has no try/finally. If ExecuteNonQuery throws, OnDataRequesting has
		 	// already fired but OnDataRequested never does, and the exception reaches the caller.
		 	OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// results receives whatever Utility.ExecuteNonQuery returns for the delete command.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager,commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero means nothing was reported deleted, for example when no row has this IdCargo,
			// and the method returns false early.
			if (results == 0)
				return false;
				
			commandWrapper = null;			
			// Any non-zero count converts to true. For example, 1 gives true and -1 also gives
			// true; only 0 gives false, and that case already returned above.
			return System.Convert.ToBoolean(results);
		}
		#endregion
	
	#region Get By Primary Key Functions
	
	/// <summary>
	/// 	Gets a row from the DataSource based on its primary key.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="key">The unique identifier of the row to retrieve.</param>
	/// <returns>Returns an instance of the Entity class.</returns>
	public override Obvobex.Altrix.Model.Cargos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CargosKey key)
	{
		// Primary-key lookup is the same as GetByIdCargo with the key's IdCargo. A null key throws
		// NullReferenceException.
		return GetByIdCargo(transactionManager, key.IdCargo);
	}
	
	#endregion
	
	#region GetByIdCargo

	/// <summary>
	/// 	Gets a row from the datasource based on its primary key.
	/// </summary>
    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idCargo"></param> 
	/// <remarks>Returns null if not found.</remarks>
	/// <returns>A <see cref="Cargos"/> object.</returns>
	public Obvobex.Altrix.Model.Cargos GetByIdCargo(TransactionManager transactionManager, string _idCargo)
	{
		// Built per call. It supplies both the command and, when transactionManager is null, the
		// connection it runs on.
		SqlDatabase database = new SqlDatabase(_connectionString);

		
		// Results are gathered into a list even though at most one row is expected, so Fill can be
		// reused and duplicates can be detected below.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Cargos_GetByIdCargo");
		TList<Obvobex.Altrix.Model.Cargos> tmp = new TList<Obvobex.Altrix.Model.Cargos>();
		
		database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);
		
		// Unlike GetAll, this event fires before the try block. An exception from a handler
		// propagates without any reader being opened.
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargo", tmp));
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
			
			Fill(reader, tmp);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargo", tmp));
		}
		finally
		{
			if (reader != null)
			{
				reader.Close();
			}
			
			commandWrapper = null;
		}
		// The row count decides the result. One row returns that entity, zero rows returns null,
		// and two or more rows throw.
		if (tmp.Count == 1)
		{
			return tmp[0];
		}
		else if (tmp.Count == 0)
		{
			return null;
		}
		else
		{
			 // Reached when Cargos_GetByIdCargo returns more than one row for the same @IdCargo,
			 // which this method treats as an error rather than picking one.
			 throw new DataException("Cannot find the unique instance of the class.");
		}
	}
	
    #endregion
				
	#region Fill Methods

	/// <summary>
	/// Fill a TList&lt;Cargos&gt; From a DataReader
	/// </summary>
	/// <param name="reader">DataReader to reader data from.</param>
	/// <param name="rows">The collection to fill.</param>
	/// <returns></returns>
	public static TList<Obvobex.Altrix.Model.Cargos> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.Cargos> rows)
	{
		// The custom-field list is fetched once per Fill call, not once per row. A null list means
		// no custom fields are read.
		TList<Obvobex.Altrix.Model.LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Cargos));
		// List-change notifications are switched off while rows are appended and switched back on
		// at the end, so listeners are not notified once per added row.
		rows.RaiseListChangedEvents = false;
		
		// Columns are read by position, so the procedure must return them in this order: 0
		// IdCargo, 1 Cargo, 2 FormacionAcademica, 3 ExperienciaLaboral, 4 Idiomas, 5 Aptitudes, 6
		// OtrosRequisitos, 7 Bloqueado.
		while (reader.Read())
		{
			Obvobex.Altrix.Model.Cargos c = new Obvobex.Altrix.Model.Cargos();
			// Set true while the fields are populated and set false again just before the entity
			// is added to rows.
			c.SuppressEntityEvents = true;
			
			// IdCargo and Bloqueado are cast without an IsDBNull check. A NULL in column 0 or 7
			// throws InvalidCastException, while the six columns in between map DBNull to null.
			c.IdCargo = (string)reader[0];
			// Records the key as loaded. Update sends it as @OriginalIdCargo, so the stored row
			// can be located even after IdCargo is edited in memory.
			c.OriginalIdCargo = c.IdCargo;
			c.Cargo = (reader.IsDBNull(1)) ? null : (string)reader[1];
			c.FormacionAcademica = (reader.IsDBNull(2)) ? null : (string)reader[2];
			c.ExperienciaLaboral = (reader.IsDBNull(3)) ? null : (string)reader[3];
			c.Idiomas = (reader.IsDBNull(4)) ? null : (string)reader[4];
			c.Aptitudes = (reader.IsDBNull(5)) ? null : (string)reader[5];
			c.OtrosRequisitos = (reader.IsDBNull(6)) ? null : (string)reader[6];
			c.Bloqueado = (bool)reader[7];
			if (customs != null)
			{
				foreach (LineaTabla custom in customs)
				{
					// Each custom column is found by name rather than position. GetOrdinal fails
					// if the result set has no column with that Campo name. The raw value,
					// including DBNull, is stored in CustomFields under the same name.
					c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
				}
			}
			// AcceptChanges is called only after every field, custom ones included, is set, so all
			// loaded values become the entity's baseline rather than pending edits.
			c.AcceptChanges();
			
			c.SuppressEntityEvents = false;

			rows.Add(c);
		}
		
		rows.RaiseListChangedEvents = true;
		
		// Returns the same list that was passed in, now extended with one entity per row read.
		return rows;
	}
	
	#endregion
	
	#region Refresh Methods
	
	/// <summary>
	/// Refreshes the <see cref="Obvobex.Altrix.Model.Cargos"/> object from the <see cref="IDataReader"/>.
	/// </summary>
	/// <param name="reader">The <see cref="IDataReader"/> to read data from.</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Cargos"/> object to refresh.</param>
	public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Cargos entity)
	{
		// Only the next row of the reader is consumed. If there is none, the entity is left
		// untouched and the method returns without signalling it.
		if (!reader.Read())
			return;
		
		entity.IdCargo = (string)reader[0];
		// The original key is read by column name while IdCargo above is read by position 0, so
		// the reader's first column must be the one named IdCargo. Custom fields are not refreshed
		// by this overload.
		entity.OriginalIdCargo = (string)reader["IdCargo"];
		entity.Cargo = (reader.IsDBNull(1)) ? null : (string)reader[1];
		entity.FormacionAcademica = (reader.IsDBNull(2)) ? null : (string)reader[2];
		entity.ExperienciaLaboral = (reader.IsDBNull(3)) ? null : (string)reader[3];
		entity.Idiomas = (reader.IsDBNull(4)) ? null : (string)reader[4];
		entity.Aptitudes = (reader.IsDBNull(5)) ? null : (string)reader[5];
		entity.OtrosRequisitos = (reader.IsDBNull(6)) ? null : (string)reader[6];
		entity.Bloqueado = (bool)reader[7];
		entity.AcceptChanges();
	}
	
	/// <summary>
	/// Refreshes the <see cref="Obvobex.Altrix.Model.Cargos"/> object from the <see cref="DataSet"/>.
	/// </summary>
	/// <param name="dataSet">The <see cref="DataSet"/> to read data from.</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Cargos"/> object to refresh.</param>
	public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Cargos entity)
	{
		// Only the first row of the first table is used; further rows are ignored. A DataSet whose
		// first table has no rows throws here.
		DataRow dataRow = dataSet.Tables[0].Rows[0];
		
		// Columns are looked up by name here, so unlike the reader overload their order in the
		// table does not matter. IdCargo and Bloqueado still fail on DBNull, while the other six
		// map it to null.
		entity.IdCargo = (string)dataRow["IdCargo"];
		entity.OriginalIdCargo = (string)dataRow["IdCargo"];
		entity.Cargo = Convert.IsDBNull(dataRow["Cargo"]) ? null : (string)dataRow["Cargo"];
		entity.FormacionAcademica = Convert.IsDBNull(dataRow["FormacionAcademica"]) ? null : (string)dataRow["FormacionAcademica"];
		entity.ExperienciaLaboral = Convert.IsDBNull(dataRow["ExperienciaLaboral"]) ? null : (string)dataRow["ExperienciaLaboral"];
		entity.Idiomas = Convert.IsDBNull(dataRow["Idiomas"]) ? null : (string)dataRow["Idiomas"];
		entity.Aptitudes = Convert.IsDBNull(dataRow["Aptitudes"]) ? null : (string)dataRow["Aptitudes"];
		entity.OtrosRequisitos = Convert.IsDBNull(dataRow["OtrosRequisitos"]) ? null : (string)dataRow["OtrosRequisitos"];
		entity.Bloqueado = (bool)dataRow["Bloqueado"];
		// Marks the refreshed values as the entity's baseline, as in Fill.
		entity.AcceptChanges();
	}
	
	#endregion
		
	#region DeepLoad Methods

	/// <summary>
	/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	/// property collections based on the <see cref="DeepLoadType"/>.
	/// </summary>
	/// <remarks>
	/// Loads the related child collections of the entity from the current DataSource and, when
	/// <paramref name="deep"/> is set, deep loads the non-empty child collections as well.
	/// </remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
    /// <param name="entity">A <see cref="IEntity" /> object.</param>
    /// <param name="deep">Set to true to deep load child collections. False for behavior of shallow <see cref="DeepLoad"/>.</param>
	/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method that indicates to either <see cref="DeepLoadType.ExcludeChildren"/> or <see cref="DeepLoadType.IncludeChildren"/> the Types set in the parameter <paramref name="childTypes"/>.</param>
	/// <param name="childTypes">An array of <see cref="System.Type"/> objects contained in the <see cref="Obvobex.Altrix.Model"/> namespace that indicates which object types to either include or exclude when hydrating the object graph. The Type must
	/// exist as a Type for a property on the <paramref name="entity"/> object, otherwise it will have no effect.</param>
	/// <param name="innerList">A <see cref="DeepSession"/> object that is used to contain the 'in transit' <see cref="IEntity"/> children that are loaded so far.</param>
	public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Cargos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes,  DeepSession innerList)
	{
		// A null entity is ignored without error.
		if (entity == null)
		{
			return;
		}
		
		// Maps each collection name to a delegate and its argument array. The recursive child
		// loads are only queued here and run after every collection of this entity has been
		// fetched. Each name is added once, so Dictionary.Add never meets a duplicate key.
		Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
		#region EPICargoCollection
        // CanDeepLoad receives the entity, a "List<Type>|PropertyName" key, deepLoadType and
        // innerList. The collection is fetched only when it returns true.
        if (CanDeepLoad(entity, "List<EPICargo>|EPICargoCollection", deepLoadType, innerList))
        {
			// The property is replaced by a fresh query result. Whatever the entity previously
			// held in this collection is discarded.
			entity.EPICargoCollection = DataRepository.EPICargoProvider.GetByIdCargo(transactionManager, entity.IdCargo);
			
			// A recursive load is queued only when deep is true and the query returned at least
			// one child, so an empty collection queues nothing. The argument array must match
			// DeepLoad's parameter order: transactionManager, collection, deep, deepLoadType,
			// childTypes, innerList.
			if (deep && entity.EPICargoCollection.Count > 0)
			{
				deepHandles.Add("EPICargoCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<EPICargo>(DataRepository.EPICargoProvider.DeepLoad), new object[] { transactionManager, entity.EPICargoCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region OTMCollection
        if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList))
        {
			// OTM children point at the cargo through their IdResponsableSupervision column, so
			// the lookup uses that provider method, still passing entity.IdCargo.
			entity.OTMCollection = DataRepository.OTMProvider.GetByIdResponsableSupervision(transactionManager, entity.IdCargo);
			
			if (deep && entity.OTMCollection.Count > 0)
			{
				deepHandles.Add("OTMCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<OTM>(DataRepository.OTMProvider.DeepLoad), new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region IncidenciaCollectionGetByIdCargoRespAccionCorrectiva
        if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollectionGetByIdCargoRespAccionCorrectiva", deepLoadType, innerList))
        {
			// Incidencia rows relate to a cargo through two different columns. This collection
			// uses IdCargoRespAccionCorrectiva, and a second block below uses
			// IdCargoRespIncidencia, each under its own dictionary key.
			entity.IncidenciaCollectionGetByIdCargoRespAccionCorrectiva = DataRepository.IncidenciaProvider.GetByIdCargoRespAccionCorrectiva(transactionManager, entity.IdCargo);
			
			if (deep && entity.IncidenciaCollectionGetByIdCargoRespAccionCorrectiva.Count > 0)
			{
				deepHandles.Add("IncidenciaCollectionGetByIdCargoRespAccionCorrectiva", new KeyValuePair<Delegate, object>(new DeepLoadHandle<Incidencia>(DataRepository.IncidenciaProvider.DeepLoad), new object[] { transactionManager, entity.IncidenciaCollectionGetByIdCargoRespAccionCorrectiva, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region LineaDesarrolloEmpleadoCollection
        if (CanDeepLoad(entity, "List<LineaDesarrolloEmpleado>|LineaDesarrolloEmpleadoCollection", deepLoadType, innerList))
        {
			entity.LineaDesarrolloEmpleadoCollection = DataRepository.LineaDesarrolloEmpleadoProvider.GetByIdCargo(transactionManager, entity.IdCargo);
			
			if (deep && entity.LineaDesarrolloEmpleadoCollection.Count > 0)
			{
				deepHandles.Add("LineaDesarrolloEmpleadoCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<LineaDesarrolloEmpleado>(DataRepository.LineaDesarrolloEmpleadoProvider.DeepLoad), new object[] { transactionManager, entity.LineaDesarrolloEmpleadoCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region PlanFormacionCollection
        if (CanDeepLoad(entity, "List<PlanFormacion>|PlanFormacionCollection", deepLoadType, innerList))
        {
			entity.PlanFormacionCollection = DataRepository.PlanFormacionProvider.GetByIdCargo(transactionManager, entity.IdCargo);
			
			if (deep && entity.PlanFormacionCollection.Count > 0)
			{
				deepHandles.Add("PlanFormacionCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<PlanFormacion>(DataRepository.PlanFormacionProvider.DeepLoad), new object[] { transactionManager, entity.PlanFormacionCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region LineaOTMCollection
        if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList))
        {
			entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdCargo(transactionManager, entity.IdCargo);
			
			if (deep && entity.LineaOTMCollection.Count > 0)
			{
				deepHandles.Add("LineaOTMCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<LineaOTM>(DataRepository.LineaOTMProvider.DeepLoad), new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region LineaParteOTMCollection
        if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList))
        {
			entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdCargo(transactionManager, entity.IdCargo);
			
			if (deep && entity.LineaParteOTMCollection.Count > 0)
			{
				deepHandles.Add("LineaParteOTMCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<LineaParteOTM>(DataRepository.LineaParteOTMProvider.DeepLoad), new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region EmpleadosCollection
        if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList))
        {
			// Empleados are fetched with the same IdCargo value and follow the same queue-if-deep
			// rule as the other collections.
			entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdCargo(transactionManager, entity.IdCargo);
			
			if (deep && entity.EmpleadosCollection.Count > 0)
			{
				deepHandles.Add("EmpleadosCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<Empleados>(DataRepository.EmpleadosProvider.DeepLoad), new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region ParteOTMCollection
        if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
        {
			entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdCargo(transactionManager, entity.IdCargo);
			
			if (deep && entity.ParteOTMCollection.Count > 0)
			{
				deepHandles.Add("ParteOTMCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<ParteOTM>(DataRepository.ParteOTMProvider.DeepLoad), new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region RepresentanteDocumentoCollection
        if (CanDeepLoad(entity, "List<RepresentanteDocumento>|RepresentanteDocumentoCollection", deepLoadType, innerList))
        {
			entity.RepresentanteDocumentoCollection = DataRepository.RepresentanteDocumentoProvider.GetByIdCargo(transactionManager, entity.IdCargo);
			
			if (deep && entity.RepresentanteDocumentoCollection.Count > 0)
			{
				deepHandles.Add("RepresentanteDocumentoCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<RepresentanteDocumento>(DataRepository.RepresentanteDocumentoProvider.DeepLoad), new object[] { transactionManager, entity.RepresentanteDocumentoCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region IncidenciaCollectionGetByIdCargoRespIncidencia
        if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollectionGetByIdCargoRespIncidencia", deepLoadType, innerList))
        {
			// Second Incidencia relation, through IdCargoRespIncidencia. An incidencia tied to the
			// cargo through both columns appears in both collections as separate objects.
			entity.IncidenciaCollectionGetByIdCargoRespIncidencia = DataRepository.IncidenciaProvider.GetByIdCargoRespIncidencia(transactionManager, entity.IdCargo);
			
			if (deep && entity.IncidenciaCollectionGetByIdCargoRespIncidencia.Count > 0)
			{
				deepHandles.Add("IncidenciaCollectionGetByIdCargoRespIncidencia", new KeyValuePair<Delegate, object>(new DeepLoadHandle<Incidencia>(DataRepository.IncidenciaProvider.DeepLoad), new object[] { transactionManager, entity.IncidenciaCollectionGetByIdCargoRespIncidencia, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region PlantillaIncidenciaCollection
        if (CanDeepLoad(entity, "List<PlantillaIncidencia>|PlantillaIncidenciaCollection", deepLoadType, innerList))
        {
			// PlantillaIncidencia children are looked up through their IdCargoRespIncidencia
			// column rather than an IdCargo column.
			entity.PlantillaIncidenciaCollection = DataRepository.PlantillaIncidenciaProvider.GetByIdCargoRespIncidencia(transactionManager, entity.IdCargo);
			
			if (deep && entity.PlantillaIncidenciaCollection.Count > 0)
			{
				deepHandles.Add("PlantillaIncidenciaCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<PlantillaIncidencia>(DataRepository.PlantillaIncidenciaProvider.DeepLoad), new object[] { transactionManager, entity.PlantillaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 

		#region PlanCollection
        if (CanDeepLoad(entity, "List<Plan>|PlanCollection", deepLoadType, innerList))
        {
			// Plan children, like OTM, reference the cargo through IdResponsableSupervision.
			entity.PlanCollection = DataRepository.PlanProvider.GetByIdResponsableSupervision(transactionManager, entity.IdCargo);
			
			if (deep && entity.PlanCollection.Count > 0)
			{
				deepHandles.Add("PlanCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<Plan>(DataRepository.PlanProvider.DeepLoad), new object[] { transactionManager, entity.PlanCollection, deep, deepLoadType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region List<T> Properties
		
		// Runs every queued child DeepLoad with its stored argument array. DynamicInvoke wraps any
		// exception thrown by a child provider in a TargetInvocationException.
		foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			pair.Key.DynamicInvoke((object[]) pair.Value);

		#endregion 
		
		deepHandles = null;
	}

	#endregion
	
	#region Find Methods

	#region Find By DynamicParameters

	/// <summary>
	/// Gets rows from the DataSource and fills a collection.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
	/// <param name="orderBy">An object representing the ORDER BY criteria used to sort the data being grabbed from the DataSource.</param>
	/// <remarks>This version takes a TransactionManager object to support transactional semantics.</remarks>
	/// <returns>Returns a typed collection of Cargos objects.</returns>
	public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Cargos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
	{
		// A null parameters argument becomes an empty SqlFilterParameterCollection, so the loop
		// below adds no parameters.
		SqlFilterParameterCollection sqlParams = null;
		
		if (parameters == null)
		{
			// create an emtpy collection
			sqlParams = new SqlFilterParameterCollection();
		}
		else
		{
			sqlParams = parameters.GetParameters();
		}
		
		SqlDatabase database = new SqlDatabase(_connectionString);
		// Cargos_Find_Dynamic is prepared with the CargosColumn type, the filter collection and
		// orderBy, not just the procedure name as in the other methods.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Cargos_Find_Dynamic", typeof(CargosColumn), sqlParams, orderBy);
		SqlFilterParameter param;
		TList<Obvobex.Altrix.Model.Cargos> tmp = new TList<Obvobex.Altrix.Model.Cargos>();
		
		// Each filter becomes an input parameter with its own name, DbType and value. For example,
		// two filters add two parameters, and an empty collection adds none.
		for (int i = 0; i < sqlParams.Count; i++)
		{
			param = sqlParams[i];
			database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
		}
		
		// Handlers see the command with all filter parameters already attached, and an empty tmp
		// list.
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
			
			// Fill maps the rows by column position, so the dynamic query must return columns in
			// the same order as Cargos_Get_List.
			Fill(reader, tmp);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
		}
		finally
		{
			if (reader != null)
			{
				reader.Close();
			}
			
			commandWrapper = null;
		}
		
		// No match yields an empty list, not null.
		return tmp;
	}

	#endregion
	
	#endregion

	#region BulkInsert

	/// <summary>
	/// Inserts all records in the collection
	/// </summary>
    /// <param name="transactionManager">A TransactionManager object that represents the transaction context for this operation.</param>
	/// <param name="entities"><see cref="TList{IEntity}"/> to bulk insert.</param>
	public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Cargos> entities)
	{
		SqlBulkCopy bulkCopy = null;
		
		// The transaction's connection is reused only when the manager is non-null and open. A
		// manager that is present but not open falls back to a new connection from the connection
		// string, outside its transaction.
		if (transactionManager != null && transactionManager.IsOpen)
		{
			// The as casts give null when the transaction object is not a SQL Server one, and
			// those nulls are passed straight to SqlBulkCopy.
			SqlConnection conn = (transactionManager.TransactionObject.Connection as SqlConnection);
			SqlTransaction trans = (transactionManager.TransactionObject as SqlTransaction);
			// CheckConstraints makes the server check the table's constraints while rows are
			// copied.
			bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
		}
		else
		{
			bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
		}
		
		// set the timeout to 360 seconds
		bulkCopy.BulkCopyTimeout = 360;
		// Rows go straight into the Cargos table; no stored procedure is involved in this path.
		bulkCopy.DestinationTableName = "Cargos";
		
		//setup mapping
		DataTable dataTable = new DataTable();

		// The in-memory table mirrors the eight fixed columns. Custom fields are not part of the
		// bulk copy.
		DataColumn dataColumn;
		dataColumn = dataTable.Columns.Add("IdCargo", typeof(string));
		dataColumn.AllowDBNull = false; // primary key is never null
		
		dataColumn = dataTable.Columns.Add("Cargo", typeof(string));
		dataColumn.AllowDBNull = true;
		
		dataColumn = dataTable.Columns.Add("FormacionAcademica", typeof(string));
		dataColumn.AllowDBNull = true;
		
		dataColumn = dataTable.Columns.Add("ExperienciaLaboral", typeof(string));
		dataColumn.AllowDBNull = true;
		
		dataColumn = dataTable.Columns.Add("Idiomas", typeof(string));
		dataColumn.AllowDBNull = true;
		
		dataColumn = dataTable.Columns.Add("Aptitudes", typeof(string));
		dataColumn.AllowDBNull = true;
		
		dataColumn = dataTable.Columns.Add("OtrosRequisitos", typeof(string));
		dataColumn.AllowDBNull = true;
		
		dataColumn = dataTable.Columns.Add("Bloqueado", typeof(bool));
		dataColumn.AllowDBNull = false;
		
		// Explicit name-to-name mappings mean the destination table's column order does not have
		// to match the order of the DataTable columns.
		bulkCopy.ColumnMappings.Add("IdCargo", "IdCargo");
		bulkCopy.ColumnMappings.Add("Cargo", "Cargo");
		bulkCopy.ColumnMappings.Add("FormacionAcademica", "FormacionAcademica");
		bulkCopy.ColumnMappings.Add("ExperienciaLaboral", "ExperienciaLaboral");
		bulkCopy.ColumnMappings.Add("Idiomas", "Idiomas");
		bulkCopy.ColumnMappings.Add("Aptitudes", "Aptitudes");
		bulkCopy.ColumnMappings.Add("OtrosRequisitos", "OtrosRequisitos");
		bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
		
		
		// fill datatable
		foreach (Obvobex.Altrix.Model.Cargos entity in entities)
		{
			// Only entities in the Added state are copied; every other entity is skipped. For
			// example, a list of five entities with three Added writes three rows.
			if (entity.EntityState == EntityState.Added)
			{
				DataRow row = dataTable.NewRow();
				row["IdCargo"] = entity.IdCargo;
				row["Cargo"] = entity.Cargo;
				row["FormacionAcademica"] = entity.FormacionAcademica;
				row["ExperienciaLaboral"] = entity.ExperienciaLaboral;
				row["Idiomas"] = entity.Idiomas;
				row["Aptitudes"] = entity.Aptitudes;
				row["OtrosRequisitos"] = entity.OtrosRequisitos;
				row["Bloqueado"] = entity.Bloqueado;
				dataTable.Rows.Add(row);
			}
		}

		// All selected rows are sent in one WriteToServer call. The finally closes the bulk copy
		// whether it succeeds or throws.
		try
		{
			bulkCopy.WriteToServer(dataTable);
		}
		finally
		{
			bulkCopy.Close();
		}
		
		// accept changes
		foreach (Obvobex.Altrix.Model.Cargos entity in entities)
		{
			// Re-applies the same Added test used to build the table, so exactly the copied
			// entities are marked. If WriteToServer threw, this loop is never reached and those
			// entities stay Added. No OnDataRequesting or OnDataRequested events are raised by
			// bulk insert.
			if (entity.EntityState == EntityState.Added)
			{
				entity.OriginalIdCargo = entity.IdCargo;
				entity.AcceptChanges();
			}
		}
	}
		
	#endregion 
	
	#region Insert Methods
	
	/// <summary>
	/// Inserts a Obvobex.Altrix.Model.Cargos object into the database using a stored procedure.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">A Obvobex.Altrix.Model.Cargos object.</param>
	public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Cargos entity)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		// Cargos_Insert receives one parameter per fixed column below, plus one per configured
		// custom field.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Cargos_Insert");

	 	// Raised before any parameter is added, so handlers see the command without its
	 	// parameters.
	 	OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Parameter names must match those declared by Cargos_Insert. Null strings are passed
			// through as given to AddInParameter.
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@Cargo", DbType.String, entity.Cargo);
			database.AddInParameter(commandWrapper, "@FormacionAcademica", DbType.String, entity.FormacionAcademica);
			database.AddInParameter(commandWrapper, "@ExperienciaLaboral", DbType.String, entity.ExperienciaLaboral);
			database.AddInParameter(commandWrapper, "@Idiomas", DbType.String, entity.Idiomas);
			database.AddInParameter(commandWrapper, "@Aptitudes", DbType.String, entity.Aptitudes);
			database.AddInParameter(commandWrapper, "@OtrosRequisitos", DbType.String, entity.OtrosRequisitos);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);

		// Each custom field adds a parameter named "@" plus its Campo; for example, Campo "Extra"
		// becomes "@Extra". The DbType comes from Utility.GetDbType(IdCampoSource), and the value
		// is read from the entity's CustomFields under the same name.
		TList<Obvobex.Altrix.Model.LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Cargos));
		if (customs != null)
		{
			foreach (LineaTabla custom in customs)
			{
				database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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
		// Runs after execution whatever the count was. Even when results is 0, the entity gets
		// OriginalIdCargo = IdCargo and AcceptChanges, and the method returns false.
		entity.OriginalIdCargo = entity.IdCargo;
		entity.AcceptChanges();
		// Here the event fires after AcceptChanges, whereas Update raises it before AcceptChanges.
		OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
		// Convert.ToBoolean on the count: 0 gives false, and any other value gives true.
		return (System.Convert.ToBoolean(results));
		
	}

	#endregion
	
	#region Update Methods
	
	/// <summary>
	/// Updates the specified entity.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">The Obvobex.Altrix.Model.Cargos object to update.</param>
	public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Cargos entity)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		// Cargos_Update receives both the current and the original key, so a row can be updated
		// even when its key was changed in memory.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Cargos_Update");
		
	 	// As in Insert, handlers see the command before its parameters are added.
	 	OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			// Example: an entity loaded with IdCargo "A" and then edited to "B" sends @IdCargo =
			// "B" and @OriginalIdCargo = "A".
			database.AddInParameter(commandWrapper, "@OriginalIdCargo", DbType.String, entity.OriginalIdCargo);
			database.AddInParameter(commandWrapper, "@Cargo", DbType.String, entity.Cargo);
			database.AddInParameter(commandWrapper, "@FormacionAcademica", DbType.String, entity.FormacionAcademica);
			database.AddInParameter(commandWrapper, "@ExperienciaLaboral", DbType.String, entity.ExperienciaLaboral);
			database.AddInParameter(commandWrapper, "@Idiomas", DbType.String, entity.Idiomas);
			database.AddInParameter(commandWrapper, "@Aptitudes", DbType.String, entity.Aptitudes);
			database.AddInParameter(commandWrapper, "@OtrosRequisitos", DbType.String, entity.OtrosRequisitos);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);

		// Custom fields are appended as extra "@"+Campo parameters exactly as in Insert, so
		// Cargos_Update must accept the same set.
		TList<Obvobex.Altrix.Model.LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Cargos));
		if (customs != null)
		{
			foreach (LineaTabla custom in customs)
			{
				database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
			}
		}
		int rowsAffected = 0;
		
		if (transactionManager != null)
		{
			rowsAffected = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		}
		else
		{
			rowsAffected = Utility.ExecuteNonQuery(database, commandWrapper);
		}
		// After the call the original key matches the current one. In the example above, a second
		// Update would send "B" for both parameters.
		entity.OriginalIdCargo = entity.IdCargo;
					
		// OnDataRequested fires before AcceptChanges, so handlers still see the entity's
		// pending-change state.
		OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		entity.AcceptChanges();
		
		// Returns false when the reported count is 0, for example when no row had the original
		// key; any other count gives true.
		return (System.Convert.ToBoolean(rowsAffected));
	}
	
	#endregion

	#region Save Methods
	
	/// <summary>
	/// Save the Obvobex.Altrix.Model.Cargos entity to underlying database. Insert if an new entity, update if an existing entity.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">The <See cref="Obvobex.Altrix.Model.Cargos"/> instance to save its values to the database.</param>
	/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method that indicates to either <see cref="DeepSaveType.ExcludeChildren"/> or <see cref="DeepSaveType.IncludeChildren"/> the Types set in the parameter <paramref name="childTypes"/>.</param>
	/// <param name="childTypes">An array of <see cref="System.Type"/> objects contained in the <see cref="Obvobex.Altrix.Model"/> namespace that indicates which object types to either include or exclude when saving the object graph. The Type must
	/// exist as a Type for a property on the <paramref name="entity"/> object, otherwise it will have no effect.</param>
	/// <param name="innerList">A <see cref="DeepSession"/> object that is used to contain the 'in transit' <see cref="IEntity"/> children that are saved so far.</param>
	/// <returns>Returns false if the entity is null, otherwise true.</returns>
	public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Cargos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
	{
		// A null entity returns false. Past this check the method returns true unless an exception
		// propagates.
		if (entity == null)
		{
			return false;
		}
		
		// A non-deleted parent is saved before its children are touched, so its IdCargo is settled
		// before it is copied into them. A deleted parent is saved only after all child
		// collections have been processed.
		if (!entity.IsDeleted)
		{
			Save(transactionManager, entity);
		}
			// Collects one child DeepSave delegate per collection. They all run together after
			// every child's foreign key has been set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepSaveHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		#region EPICargoCollection
		// Unlike CanDeepLoad, CanDeepSave receives the collection itself rather than the entity.
		if (CanDeepSave(entity.EPICargoCollection, "List<EPICargo>|EPICargoCollection", deepSaveType, innerList))
		{
			// Each child's foreign key is reset before saving. If the child's IdCargoSource is
			// set, its IdCargo wins; otherwise the parent's IdCargo is used. Example: parent "C1",
			// one child whose source has "C2", one child with no source; they end with "C2" and
			// "C1".
			foreach (EPICargo child in entity.EPICargoCollection)
			{
				if(child.IdCargoSource != null)
				{
					child.IdCargo = child.IdCargoSource.IdCargo;
				}
				else
				{
					child.IdCargo = entity.IdCargo;
				}

			}

			// A collection is queued when it has items or DeletedItems, so a collection whose
			// members were all removed still reaches the child provider and its deletions are
			// handled.
			if (entity.EPICargoCollection.Count > 0 || entity.EPICargoCollection.DeletedItems.Count > 0)
			{
				// Argument order must match DeepSave: transactionManager, collection,
				// deepSaveType, childTypes, innerList. Unlike DeepLoad, there is no deep flag.
				deepSaveHandles.Add("EPICargoCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<EPICargo>(DataRepository.EPICargoProvider.DeepSave), new object[] { transactionManager, entity.EPICargoCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region OTMCollection
		if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList))
		{
			// OTM children take the key in IdResponsableSupervision, from
			// IdResponsableSupervisionSource when set or from the parent otherwise.
			foreach (OTM child in entity.OTMCollection)
			{
				if(child.IdResponsableSupervisionSource != null)
				{
					child.IdResponsableSupervision = child.IdResponsableSupervisionSource.IdCargo;
				}
				else
				{
					child.IdResponsableSupervision = entity.IdCargo;
				}

			}

			if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("OTMCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<OTM>(DataRepository.OTMProvider.DeepSave), new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region IncidenciaCollectionGetByIdCargoRespAccionCorrectiva
		if (CanDeepSave(entity.IncidenciaCollectionGetByIdCargoRespAccionCorrectiva, "List<Incidencia>|IncidenciaCollectionGetByIdCargoRespAccionCorrectiva", deepSaveType, innerList))
		{
			// Incidencia children in this collection get the key in IdCargoRespAccionCorrectiva.
			// The other Incidencia collection below sets IdCargoRespIncidencia instead.
			foreach (Incidencia child in entity.IncidenciaCollectionGetByIdCargoRespAccionCorrectiva)
			{
				if(child.IdCargoRespAccionCorrectivaSource != null)
				{
					child.IdCargoRespAccionCorrectiva = child.IdCargoRespAccionCorrectivaSource.IdCargo;
				}
				else
				{
					child.IdCargoRespAccionCorrectiva = entity.IdCargo;
				}

			}

			if (entity.IncidenciaCollectionGetByIdCargoRespAccionCorrectiva.Count > 0 || entity.IncidenciaCollectionGetByIdCargoRespAccionCorrectiva.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("IncidenciaCollectionGetByIdCargoRespAccionCorrectiva",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<Incidencia>(DataRepository.IncidenciaProvider.DeepSave), new object[] { transactionManager, entity.IncidenciaCollectionGetByIdCargoRespAccionCorrectiva, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region LineaDesarrolloEmpleadoCollection
		if (CanDeepSave(entity.LineaDesarrolloEmpleadoCollection, "List<LineaDesarrolloEmpleado>|LineaDesarrolloEmpleadoCollection", deepSaveType, innerList))
		{
			foreach (LineaDesarrolloEmpleado child in entity.LineaDesarrolloEmpleadoCollection)
			{
				if(child.IdCargoSource != null)
				{
					child.IdCargo = child.IdCargoSource.IdCargo;
				}
				else
				{
					child.IdCargo = entity.IdCargo;
				}

			}

			if (entity.LineaDesarrolloEmpleadoCollection.Count > 0 || entity.LineaDesarrolloEmpleadoCollection.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("LineaDesarrolloEmpleadoCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<LineaDesarrolloEmpleado>(DataRepository.LineaDesarrolloEmpleadoProvider.DeepSave), new object[] { transactionManager, entity.LineaDesarrolloEmpleadoCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region PlanFormacionCollection
		if (CanDeepSave(entity.PlanFormacionCollection, "List<PlanFormacion>|PlanFormacionCollection", deepSaveType, innerList))
		{
			foreach (PlanFormacion child in entity.PlanFormacionCollection)
			{
				if(child.IdCargoSource != null)
				{
					child.IdCargo = child.IdCargoSource.IdCargo;
				}
				else
				{
					child.IdCargo = entity.IdCargo;
				}

			}

			if (entity.PlanFormacionCollection.Count > 0 || entity.PlanFormacionCollection.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("PlanFormacionCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<PlanFormacion>(DataRepository.PlanFormacionProvider.DeepSave), new object[] { transactionManager, entity.PlanFormacionCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region LineaOTMCollection
		if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
		{
			foreach (LineaOTM child in entity.LineaOTMCollection)
			{
				if(child.IdCargoSource != null)
				{
					child.IdCargo = child.IdCargoSource.IdCargo;
				}
				else
				{
					child.IdCargo = entity.IdCargo;
				}

			}

			if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("LineaOTMCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<LineaOTM>(DataRepository.LineaOTMProvider.DeepSave), new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region LineaParteOTMCollection
		if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList))
		{
			foreach (LineaParteOTM child in entity.LineaParteOTMCollection)
			{
				if(child.IdCargoSource != null)
				{
					child.IdCargo = child.IdCargoSource.IdCargo;
				}
				else
				{
					child.IdCargo = entity.IdCargo;
				}

			}

			if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("LineaParteOTMCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<LineaParteOTM>(DataRepository.LineaParteOTMProvider.DeepSave), new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region EmpleadosCollection
		if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList))
		{
			// Employees follow the same rule as EPICargo. An employee whose IdCargoSource is set
			// keeps that source's IdCargo even though it sits in this cargo's collection.
			foreach (Empleados child in entity.EmpleadosCollection)
			{
				if(child.IdCargoSource != null)
				{
					child.IdCargo = child.IdCargoSource.IdCargo;
				}
				else
				{
					child.IdCargo = entity.IdCargo;
				}

			}

			if (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("EmpleadosCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<Empleados>(DataRepository.EmpleadosProvider.DeepSave), new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region ParteOTMCollection
		if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
		{
			foreach (ParteOTM child in entity.ParteOTMCollection)
			{
				if(child.IdCargoSource != null)
				{
					child.IdCargo = child.IdCargoSource.IdCargo;
				}
				else
				{
					child.IdCargo = entity.IdCargo;
				}

			}

			if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("ParteOTMCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<ParteOTM>(DataRepository.ParteOTMProvider.DeepSave), new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region RepresentanteDocumentoCollection
		if (CanDeepSave(entity.RepresentanteDocumentoCollection, "List<RepresentanteDocumento>|RepresentanteDocumentoCollection", deepSaveType, innerList))
		{
			foreach (RepresentanteDocumento child in entity.RepresentanteDocumentoCollection)
			{
				if(child.IdCargoSource != null)
				{
					child.IdCargo = child.IdCargoSource.IdCargo;
				}
				else
				{
					child.IdCargo = entity.IdCargo;
				}

			}

			if (entity.RepresentanteDocumentoCollection.Count > 0 || entity.RepresentanteDocumentoCollection.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("RepresentanteDocumentoCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<RepresentanteDocumento>(DataRepository.RepresentanteDocumentoProvider.DeepSave), new object[] { transactionManager, entity.RepresentanteDocumentoCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region IncidenciaCollectionGetByIdCargoRespIncidencia
		if (CanDeepSave(entity.IncidenciaCollectionGetByIdCargoRespIncidencia, "List<Incidencia>|IncidenciaCollectionGetByIdCargoRespIncidencia", deepSaveType, innerList))
		{
			// Second Incidencia relation. Only IdCargoRespIncidencia is overwritten here, so an
			// incidencia in both collections has each column set by its own block.
			foreach (Incidencia child in entity.IncidenciaCollectionGetByIdCargoRespIncidencia)
			{
				if(child.IdCargoRespIncidenciaSource != null)
				{
					child.IdCargoRespIncidencia = child.IdCargoRespIncidenciaSource.IdCargo;
				}
				else
				{
					child.IdCargoRespIncidencia = entity.IdCargo;
				}

			}

			if (entity.IncidenciaCollectionGetByIdCargoRespIncidencia.Count > 0 || entity.IncidenciaCollectionGetByIdCargoRespIncidencia.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("IncidenciaCollectionGetByIdCargoRespIncidencia",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<Incidencia>(DataRepository.IncidenciaProvider.DeepSave), new object[] { transactionManager, entity.IncidenciaCollectionGetByIdCargoRespIncidencia, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region PlantillaIncidenciaCollection
		if (CanDeepSave(entity.PlantillaIncidenciaCollection, "List<PlantillaIncidencia>|PlantillaIncidenciaCollection", deepSaveType, innerList))
		{
			// PlantillaIncidencia children receive the key in IdCargoRespIncidencia.
			foreach (PlantillaIncidencia child in entity.PlantillaIncidenciaCollection)
			{
				if(child.IdCargoRespIncidenciaSource != null)
				{
					child.IdCargoRespIncidencia = child.IdCargoRespIncidenciaSource.IdCargo;
				}
				else
				{
					child.IdCargoRespIncidencia = entity.IdCargo;
				}

			}

			if (entity.PlantillaIncidenciaCollection.Count > 0 || entity.PlantillaIncidenciaCollection.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("PlantillaIncidenciaCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<PlantillaIncidencia>(DataRepository.PlantillaIncidenciaProvider.DeepSave), new object[] { transactionManager, entity.PlantillaIncidenciaCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
		#region PlanCollection
		if (CanDeepSave(entity.PlanCollection, "List<Plan>|PlanCollection", deepSaveType, innerList))
		{
			// Plan children, like OTM, receive the key in IdResponsableSupervision.
			foreach (Plan child in entity.PlanCollection)
			{
				if(child.IdResponsableSupervisionSource != null)
				{
					child.IdResponsableSupervision = child.IdResponsableSupervisionSource.IdCargo;
				}
				else
				{
					child.IdResponsableSupervision = entity.IdCargo;
				}

			}

			if (entity.PlanCollection.Count > 0 || entity.PlanCollection.DeletedItems.Count > 0)
			{
				deepSaveHandles.Add("PlanCollection",
				new KeyValuePair<Delegate, object>(new DeepSaveHandle<Plan>(DataRepository.PlanProvider.DeepSave), new object[] { transactionManager, entity.PlanCollection, deepSaveType, childTypes, innerList }));
			}
		}
		#endregion 
		
			
		// Runs the queued child DeepSave calls with their stored argument arrays. An exception
		// from a child arrives wrapped in TargetInvocationException, and the parent Save below is
		// then skipped.
		foreach (KeyValuePair<Delegate, object> pair in deepSaveHandles.Values)
			pair.Key.DynamicInvoke((object[]) pair.Value);

		// For a deleted entity this Save is the only write to the parent row, and it happens after
		// all children have been processed.
		if (entity.IsDeleted)
		{
			Save(transactionManager, entity);
		}
		
		deepSaveHandles = null;
		// Returned whether or not any collection was saved.
		return true;
	}
	#endregion
	
} // end class
	#endregion
}

/*
 * Reads and writes rows of the Familias table as Familias entities, mostly through named stored
 * procedures, plus an SqlBulkCopy path for bulk inserts. Every reading method collects rows
 * through the shared static Fill, so reads share one column layout and one custom-field step, and
 * each query is bracketed by OnDataRequesting and OnDataRequested calls. Each database method
 * takes an optional TransactionManager: when one is given, commands run through it, and otherwise
 * they run against a fresh SqlDatabase built from the stored connection string. DeepLoad and
 * DeepSave walk the child collections one by one. Each collection that qualifies is queued as a
 * deferred handler on its own provider in DataRepository, and the queued handlers are run only
 * after every collection has been handled.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="FamiliasProviderBase"/> implementation.
	/// It provides methods for wrapping around stored procedures.
	///</summary>
	public class FamiliasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Familias, Obvobex.Altrix.Model.FamiliasKey>
	{		
		#region Fields

		/// <summary>
		/// Connection string used to build a new SqlDatabase in each data method, and by BulkInsert
		/// when no open transaction is supplied.
		/// </summary>
		private string _connectionString = null;
		
		#endregion "Fields"

		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="FamiliasProviderBaseCore"/> instance.
		///</summary>
		public FamiliasProviderBaseCore(string connectionString)
		{
			// The string is only stored here; nothing connects until a data method runs.
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets the current ConnectionString
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Each method reads the field when it starts, so a new value applies only to calls
			// that start after the change.
			set { _connectionString = value; }
		}

		#endregion Constructors
	
		#region Get Methods

		///<summary>
		///	Gets All rows from the datasource.
		///</summary>
		///<remarks>
		///	Select records from the Familias table through the "Familias_Get_List" stored procedure.
		///</remarks>
		/// <returns>A <see cref="TList"/> of <see cref="Familias"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Familias> GetAll(TransactionManager transactionManager)
		{
			// A separate SqlDatabase is built on every call, so calls do not share a database
			// object or depend on each other's state.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure takes no parameters, so the command is passed to the events and
			// executed as it comes back from GetCommandWrapper.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Familias_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Familias> rows = new Obvobex.Altrix.Model.TList<Familias>();
			
			// Here OnDataRequesting is called inside the try, whereas the keyed reads call it
			// before their try, so in this method the finally also runs if an event handler
			// throws.
			try
			{
				// Call OnDataRequesting
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));				
				// A supplied TransactionManager runs the reader on its transaction; null runs it
				// directly against the database built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}			
				// Fill appends to the same rows list that both events receive, so handlers see it
				// still empty at OnDataRequesting and filled at OnDataRequested.
				Fill(reader, rows);
				// Call OnDataRequested
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed whether or not Fill or the event threw; it is still null
				// only when execution itself failed.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// When the procedure returns no rows, the result is an empty list and not null.
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FamiliaDepartamento_Familias key.
		///		FK_FamiliaDepartamento_Familias Description: 
		/// </summary>
		/// <param name="_idDepartamento"></param> 
		/// <remarks></remarks>
		/// <returns>A <see cref="TList"/> of <see cref="Familias"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Familias> GetByIdDepartamentoFromFamiliaDepartamento(string _idDepartamento)
		{
			// A null transaction makes the full overload use the direct-database path.
			return GetByIdDepartamentoFromFamiliaDepartamento(null, _idDepartamento);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FamiliaDepartamento_Familias key.
		///		FK_FamiliaDepartamento_Familias Description: 
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="TList"/> of <see cref="Familias"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Familias> GetByIdDepartamentoFromFamiliaDepartamento(TransactionManager transactionManager, string _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The department key is the only input; it goes into the @IdDepartamento string
			// parameter added next.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Familias_GetByIdDepartamentoFromFamiliaDepartamento");			
			Obvobex.Altrix.Model.TList<Familias> rows = new Obvobex.Altrix.Model.TList<Familias>();
			// create the parameter for the stored procedure

			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			
			// Call OnDataRequesting
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamentoFromFamiliaDepartamento", rows));
			// The reader is declared outside the try so that the finally can close it.
			IDataReader reader = null; 
			try
			{
				// The same transaction choice as in GetAll: through the manager when one is given,
				// otherwise straight on the database.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
					
				// The rows are whatever the procedure returns for the department key; no match
				// gives an empty list.
				Fill(reader, rows);
				// Call OnDataRequested
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamentoFromFamiliaDepartamento", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// The list goes back to the caller as filled, even if OnDataRequested handlers changed
			// it.
			return rows;	
		} 

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_PotencialClienteFamilia_Familias key.
		///		FK_PotencialClienteFamilia_Familias Description: 
		/// </summary>
		/// <param name="_idCliente"></param> 
		/// <remarks></remarks>
		/// <returns>A <see cref="TList"/> of <see cref="Familias"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Familias> GetByIdClienteFromPotencialClienteFamilia(string _idCliente)
		{
			// A null transaction makes the full overload use the direct-database path.
			return GetByIdClienteFromPotencialClienteFamilia(null, _idCliente);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_PotencialClienteFamilia_Familias key.
		///		FK_PotencialClienteFamilia_Familias Description: 
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="TList"/> of <see cref="Familias"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Familias> GetByIdClienteFromPotencialClienteFamilia(TransactionManager transactionManager, string _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The client key is sent as the @IdCliente string parameter; apart from the procedure
			// name, this method follows the same steps as the department lookup above.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Familias_GetByIdClienteFromPotencialClienteFamilia");			
			Obvobex.Altrix.Model.TList<Familias> rows = new Obvobex.Altrix.Model.TList<Familias>();
			// create the parameter for the stored procedure

			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			
			// Call OnDataRequesting
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClienteFromPotencialClienteFamilia", rows));
			IDataReader reader = null; 
			try
			{
				// A supplied transaction manager runs the query inside its transaction; otherwise
				// it runs on the database built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
					
				// Fill maps every returned row with the same ordinal layout, so this procedure
				// must return the Familias columns in that order.
				Fill(reader, rows);
				// Call OnDataRequested
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClienteFromPotencialClienteFamilia", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// An empty list, not null, means no families matched the client.
			return rows;	
		} 
				
		#endregion
		
		#region Delete Methods

		///<summary>
		///	This methods deletes a row from Familias table. Overloaded.
		///</summary>
		///<remarks>
		///		Deletes a row from the Familias table. 
		///</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, FamiliasKey key)
		{
			// Only IdFamilia from the key is used; a null key throws a NullReferenceException
			// before any command is built.
			return Delete(transactionManager, key.IdFamilia);
		}
		
		
		/// <summary>
		/// 	Deletes rows from the datasource based on the PK_Familias index.
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idFamilia)
		{
			// A null transaction makes the full overload run the delete directly against the
			// database.
			return Delete(null, _idFamilia);
		}
		
		/// <summary>
		/// 	Deletes rows from the datasource based on the PK_Familias index.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Familias_Delete");
			// The procedure receives just the primary key value, so at most the row with that
			// IdFamilia is the target.
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);
			// Call OnDataRequesting
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// The affected-row count from ExecuteNonQuery decides the return value.
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{		
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Call OnDataRequested

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));	
			
			// A count of 0 means no row with that key was deleted, for example an IdFamilia that
			// does not exist, and the method returns false.
			if (results == 0)
			{							
				return false;                
			}

			commandWrapper = null;	
			// Convert.ToBoolean treats any nonzero count as true, so 1 affected row returns true,
			// and so would any other nonzero value.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		///	<remarks>
		///	Gets rows from the Familias table through the "Familias_GetByIdFamilia" stored procedure.
		///</remarks>
		/// <returns>A <see cref="Familias"/> class.</returns>
		public override Obvobex.Altrix.Model.Familias Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FamiliasKey key)
		{
			// The key object is reduced to its IdFamilia string and passed on with the same
			// transaction manager.
			return GetByIdFamilia(transactionManager, key.IdFamilia);
		}
		
		///<summary>
		///	Gets a row from the Familias table using the 'PK_Familias' primary key index.
		///</summary>
		///	<remarks>
		///		Gets rows from the Familias table. 
		///</remarks>
		/// <returns>A <see cref="Familias"/> class.</returns>
		public Obvobex.Altrix.Model.Familias GetByIdFamilia(TransactionManager transactionManager, string _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The primary-key procedure is read into a list first, and the list is then reduced to
			// a single entity below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Familias_GetByIdFamilia");			
			Obvobex.Altrix.Model.TList<Familias> rows = new Obvobex.Altrix.Model.TList<Familias>();
			// create the parameter for the stored procedure
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);
						
			// Call OnDataRequesting
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamilia", rows));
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
					
					
				// Fill can add any number of rows here; the checks after the finally decide what
				// that count means.
				Fill(reader, rows);
				// Call OnDataRequested
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamilia", rows));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				commandWrapper = null;
			}	

			// Return single object rather than collection.
			if (rows.Count == 1)
			{
				// Exactly one row is the normal primary-key case, and that entity is returned.
				return rows[0]; 
			}
			else
			{
				if (rows.Count == 0) 
				{
					// No row for the key gives null instead of an exception, so callers must check
					// for null.
					return null; 
				}
				else
				{
					// Two or more rows for a primary key throw a DataException after the reader
					// has been closed.
					throw new DataException("Cannot find the unique instance of the class.");
				}
				
			}
				
		}

		#endregion
		
		#region Helper Functions
		
		
		/// <summary>
		/// 	Fill a TList&lt;Familias&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">TList&lt;Familias&gt; to fill.</param>
		public static Obvobex.Altrix.Model.TList<Familias> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Familias> rows)
		{
			// Extra columns defined for the Familias type are looked up once per Fill call, not
			// once per row.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Familias));
			// List-change notifications are turned off while rows are appended and turned back on
			// after the last row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Familias c = new Familias();
				// Entity events are suppressed while the fields are set from the reader and are
				// turned back on just before the entity is added to the list.
				c.SuppressEntityEvents = true;

				// Each ordinal is the FamiliasColumn value minus one, so a member valued 1 reads
				// reader column 0; the procedure's column order must match the enum.
				c.IdFamilia = (System.String)reader[((int)FamiliasColumn.IdFamilia - 1)];
				// The original key is set to the value just read, so that a later Update can send
				// it as @OriginalIdFamilia even if IdFamilia is edited.
				c.OriginalIdFamilia = c.IdFamilia;
				// A database NULL becomes a null string; without the IsDBNull check, casting
				// DBNull to String would throw.
				c.Familia = (reader.IsDBNull(((int)FamiliasColumn.Familia - 1)))?null:(System.String)reader[((int)FamiliasColumn.Familia - 1)];
				c.IdArancelario = (reader.IsDBNull(((int)FamiliasColumn.IdArancelario - 1)))?null:(System.String)reader[((int)FamiliasColumn.IdArancelario - 1)];
				// Bloqueado is cast without a NULL check, so a NULL in this column makes the cast
				// throw.
				c.Bloqueado = (System.Boolean)reader[((int)FamiliasColumn.Bloqueado - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom fields are read by column name, not by ordinal, so they can
						// appear anywhere in the result set but must be present by name, or
						// GetOrdinal fails.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// AcceptChanges runs after the fixed columns and the custom fields are all set, so
				// it covers the complete row.
				c.AcceptChanges();				

				c.SuppressEntityEvents	= false;
				rows.Add( c );
			}
			// Notifications are enabled again only after the loop, so listeners are not notified
			// once per row added.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Familias"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to populate the entity from.</param>
		/// <param name="entity"><see cref="Familias"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Familias entity)
		{
			// Only the first row is read; with no row, the entity is left untouched and the method
			// returns without error.
			if (!reader.Read())
				return;
				
			entity.IdFamilia = (System.String)reader[((int)FamiliasColumn.IdFamilia - 1)];
			// The original key is read by column name while IdFamilia above is read by ordinal, so
			// both reads must find the same column for the two values to agree.
			entity.OriginalIdFamilia = (System.String)reader["IdFamilia"];
			entity.Familia = (reader.IsDBNull(((int)FamiliasColumn.Familia - 1)))?null:(System.String)reader[((int)FamiliasColumn.Familia - 1)];
			entity.IdArancelario = (reader.IsDBNull(((int)FamiliasColumn.IdArancelario - 1)))?null:(System.String)reader[((int)FamiliasColumn.IdArancelario - 1)];
			entity.Bloqueado = (System.Boolean)reader[((int)FamiliasColumn.Bloqueado - 1)];
			// This refresh does not read custom fields, unlike Fill, so any CustomFields values on
			// the entity keep their previous contents.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Familias"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to populate the entity from.</param>
		/// <param name="entity"><see cref="Familias"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Familias entity)
		{
			// Only the first row of the first table is used; an empty table makes Rows[0] throw an
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdFamilia = (System.String)dataRow["IdFamilia"];
			entity.OriginalIdFamilia = (System.String)dataRow["IdFamilia"];
			// Columns here are read by name, so this overload does not depend on the
			// FamiliasColumn ordinals.
			entity.Familia = Convert.IsDBNull(dataRow["Familia"]) ? null : (System.String)dataRow["Familia"];
			entity.IdArancelario = Convert.IsDBNull(dataRow["IdArancelario"]) ? null : (System.String)dataRow["IdArancelario"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			entity.AcceptChanges();
		}
		
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Familias"/> object.</param>
		/// <param name="deep">Boolean. True to deep load the child properties</param>
		/// <param name="deepLoadType">Type of deep load (inclusive or exclusive)</param>
		/// <param name="childTypes"><see cref="Type"/> array of Types not to load if the deepLoadType is exclusive, or to load if the deepLoadType is inclusive.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Familias entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity ends the call silently, without an exception.
			if (entity == null)
				return;
			// Recursive loads are collected here, keyed by property name, and run only after every
			// child collection of this entity has been assigned.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region FamSubFamReglasParametrosCollection
			// A collection is fetched only when CanDeepLoad permits it for this deepLoadType and
			// session and the property is still null, so a collection that is already set is left
			// unchanged and is not reloaded.
			if (CanDeepLoad(entity, "List<FamSubFamReglasParametros>|FamSubFamReglasParametrosCollection", deepLoadType, innerList) 
				&& entity.FamSubFamReglasParametrosCollection == null)
			{
				// The children are fetched by this family's IdFamilia through the child provider,
				// using the same transaction manager.
				entity.FamSubFamReglasParametrosCollection = DataRepository.FamSubFamReglasParametrosProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				// Recursion is queued only when deep is true and the fetched list has at least one
				// item; each property name is added once per call, so Add cannot meet a duplicate
				// key.
				if (deep && entity.FamSubFamReglasParametrosCollection != null && entity.FamSubFamReglasParametrosCollection.Count > 0)
				{
					// The object array must match the DeepLoad parameter order of the handle:
					// transaction, collection, deep, load type, child types and session.
					deepHandles.Add("FamSubFamReglasParametrosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< FamSubFamReglasParametros >) DataRepository.FamSubFamReglasParametrosProvider.DeepLoad,
						new object[] { transactionManager, entity.FamSubFamReglasParametrosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ConfiguracionCollectionGetByIdFamiliaGastos
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdFamiliaGastos", deepLoadType, innerList) 
				&& entity.ConfiguracionCollectionGetByIdFamiliaGastos == null)
			{
				entity.ConfiguracionCollectionGetByIdFamiliaGastos = DataRepository.ConfiguracionProvider.GetByIdFamiliaGastos(transactionManager, entity.IdFamilia);
				
				if (deep && entity.ConfiguracionCollectionGetByIdFamiliaGastos != null && entity.ConfiguracionCollectionGetByIdFamiliaGastos.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdFamiliaGastos",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdFamiliaGastos, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region PotencialClienteFamiliaCollection
			if (CanDeepLoad(entity, "List<PotencialClienteFamilia>|PotencialClienteFamiliaCollection", deepLoadType, innerList) 
				&& entity.PotencialClienteFamiliaCollection == null)
			{
				entity.PotencialClienteFamiliaCollection = DataRepository.PotencialClienteFamiliaProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.PotencialClienteFamiliaCollection != null && entity.PotencialClienteFamiliaCollection.Count > 0)
				{
					deepHandles.Add("PotencialClienteFamiliaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< PotencialClienteFamilia >) DataRepository.PotencialClienteFamiliaProvider.DeepLoad,
						new object[] { transactionManager, entity.PotencialClienteFamiliaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento
			if (CanDeepLoad(entity, "List<Departamentos>|IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento", deepLoadType, innerList) 
				&& entity.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento == null)
			{
				entity.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento = DataRepository.DepartamentosProvider.GetByIdFamiliaFromFamiliaDepartamento(transactionManager, entity.IdFamilia);
				
				// This condition has no Count check, so with deep true an empty department list is
				// queued as well.
				if (deep && entity.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento != null)
				{
					deepHandles.Add("IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Departamentos >) DataRepository.DepartamentosProvider.DeepLoad,
						new object[] { transactionManager, entity.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region SGAReglasCollection
			if (CanDeepLoad(entity, "List<SGAReglas>|SGAReglasCollection", deepLoadType, innerList) 
				&& entity.SGAReglasCollection == null)
			{
				entity.SGAReglasCollection = DataRepository.SGAReglasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.SGAReglasCollection != null && entity.SGAReglasCollection.Count > 0)
				{
					deepHandles.Add("SGAReglasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAReglas >) DataRepository.SGAReglasProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAReglasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region IdClienteClientesCollection_From_PotencialClienteFamilia
			if (CanDeepLoad(entity, "List<Clientes>|IdClienteClientesCollection_From_PotencialClienteFamilia", deepLoadType, innerList) 
				&& entity.IdClienteClientesCollection_From_PotencialClienteFamilia == null)
			{
				entity.IdClienteClientesCollection_From_PotencialClienteFamilia = DataRepository.ClientesProvider.GetByIdFamiliaFromPotencialClienteFamilia(transactionManager, entity.IdFamilia);
				
				// Like the department list, the client list is queued even when it is empty,
				// because there is no Count check.
				if (deep && entity.IdClienteClientesCollection_From_PotencialClienteFamilia != null)
				{
					deepHandles.Add("IdClienteClientesCollection_From_PotencialClienteFamilia",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Clientes >) DataRepository.ClientesProvider.DeepLoad,
						new object[] { transactionManager, entity.IdClienteClientesCollection_From_PotencialClienteFamilia, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region SubfamiliasCollection
			if (CanDeepLoad(entity, "List<Subfamilias>|SubfamiliasCollection", deepLoadType, innerList) 
				&& entity.SubfamiliasCollection == null)
			{
				entity.SubfamiliasCollection = DataRepository.SubfamiliasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.SubfamiliasCollection != null && entity.SubfamiliasCollection.Count > 0)
				{
					deepHandles.Add("SubfamiliasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Subfamilias >) DataRepository.SubfamiliasProvider.DeepLoad,
						new object[] { transactionManager, entity.SubfamiliasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ConfiguracionCollectionGetByIdFamiliaEnvase
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdFamiliaEnvase", deepLoadType, innerList) 
				&& entity.ConfiguracionCollectionGetByIdFamiliaEnvase == null)
			{
				entity.ConfiguracionCollectionGetByIdFamiliaEnvase = DataRepository.ConfiguracionProvider.GetByIdFamiliaEnvase(transactionManager, entity.IdFamilia);
				
				if (deep && entity.ConfiguracionCollectionGetByIdFamiliaEnvase != null && entity.ConfiguracionCollectionGetByIdFamiliaEnvase.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdFamiliaEnvase",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdFamiliaEnvase, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OrganizacionArticuloCollection
			if (CanDeepLoad(entity, "List<OrganizacionArticulo>|OrganizacionArticuloCollection", deepLoadType, innerList) 
				&& entity.OrganizacionArticuloCollection == null)
			{
				entity.OrganizacionArticuloCollection = DataRepository.OrganizacionArticuloProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.OrganizacionArticuloCollection != null && entity.OrganizacionArticuloCollection.Count > 0)
				{
					deepHandles.Add("OrganizacionArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< OrganizacionArticulo >) DataRepository.OrganizacionArticuloProvider.DeepLoad,
						new object[] { transactionManager, entity.OrganizacionArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FamiliaDepartamentoCollection
			if (CanDeepLoad(entity, "List<FamiliaDepartamento>|FamiliaDepartamentoCollection", deepLoadType, innerList) 
				&& entity.FamiliaDepartamentoCollection == null)
			{
				entity.FamiliaDepartamentoCollection = DataRepository.FamiliaDepartamentoProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.FamiliaDepartamentoCollection != null && entity.FamiliaDepartamentoCollection.Count > 0)
				{
					deepHandles.Add("FamiliaDepartamentoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< FamiliaDepartamento >) DataRepository.FamiliaDepartamentoProvider.DeepLoad,
						new object[] { transactionManager, entity.FamiliaDepartamentoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region HistoricoLineaFormulaCollection
			if (CanDeepLoad(entity, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepLoadType, innerList) 
				&& entity.HistoricoLineaFormulaCollection == null)
			{
				entity.HistoricoLineaFormulaCollection = DataRepository.HistoricoLineaFormulaProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.HistoricoLineaFormulaCollection != null && entity.HistoricoLineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ArticulosCollection
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList) 
				&& entity.ArticulosCollection == null)
			{
				entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.ArticulosCollection != null && entity.ArticulosCollection.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,
						new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaFormulaCollection
			if (CanDeepLoad(entity, "List<LineaFormula>|LineaFormulaCollection", deepLoadType, innerList) 
				&& entity.LineaFormulaCollection == null)
			{
				entity.LineaFormulaCollection = DataRepository.LineaFormulaProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.LineaFormulaCollection != null && entity.LineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaFormula >) DataRepository.LineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region DocumentoOfficeEmpresaCollection
			if (CanDeepLoad(entity, "List<DocumentoOfficeEmpresa>|DocumentoOfficeEmpresaCollection", deepLoadType, innerList) 
				&& entity.DocumentoOfficeEmpresaCollection == null)
			{
				entity.DocumentoOfficeEmpresaCollection = DataRepository.DocumentoOfficeEmpresaProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.DocumentoOfficeEmpresaCollection != null && entity.DocumentoOfficeEmpresaCollection.Count > 0)
				{
					deepHandles.Add("DocumentoOfficeEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< DocumentoOfficeEmpresa >) DataRepository.DocumentoOfficeEmpresaProvider.DeepLoad,
						new object[] { transactionManager, entity.DocumentoOfficeEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			// Fire all DeepLoad items
			foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// DynamicInvoke passes the stored array as the argument list, so each queued
				// provider's DeepLoad runs on its collection only after this entity's loads have
				// finished.
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Finds rows in the datasource that match the parameters specified in the SqlFilterParameterCollection instance.. it also sets the sort order.
		/// </summary>
		/// <param name="filter">The filter.</param>
		/// <param name="orderBy">The order by expression.</param>
		/// <remarks>Operators must be capitalized (OR, AND, IN, BETWEEN, LIKE), Columns must match the Column enumeration defined in this class.</remarks>
		/// <returns>Returns a typed collection of Familias objects.</returns>
		public override Obvobex.Altrix.Model.TList<Familias> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty SqlFilterParameterCollection, so the
			// find runs with no filter values added to the command.
			SqlFilterParameterCollection sparams = null;
			if (parameters == null)
				sparams = new SqlFilterParameterCollection();
			else
				sparams = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the filters, the FamiliasColumn enum and the orderBy text,
			// and the values are bound to it in the loop that follows.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Familias_Find_Dynamic", typeof(FamiliasColumn), sparams, orderBy);
			SqlFilterParameter sparam;
			Obvobex.Altrix.Model.TList<Familias> rows = new Obvobex.Altrix.Model.TList<Familias>();
			// One input parameter is added per filter, using each filter's name, DbType and value
			// in collection order.
			for (int i = 0; i < sparams.Count; i++)
			{
				sparam = sparams[i];
				database.AddInParameter(commandWrapper, sparam.Name, sparam.DbType, sparam.GetValue());
			}
			// Call OnDataRequesting
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			
			try
			
			{

				// The same transaction-or-database choice as the other readers.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
					
				Fill(reader, rows);
				// Call OnDataRequested
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;				
			}
			
			return rows;
		}
		#endregion Find

		#region Insert Methods
		/// <summary>
		/// 	Inserts rows to the SQL table using bulk insert methodology.
		/// Please see http://www.microsoft.com/technet/prodtechnol/sql/2000/maintain/bulkinsert.mspx for reference and usage.
		/// </summary>
		/// <param name="entities">The rows to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Familias> entities)
		{
			
			SqlBulkCopy bulkCopy;
			
			// The open transaction's connection and transaction are reused only when the manager
			// is non-null and IsOpen; a closed manager falls back to a separate connection.
			if ((transactionManager != null) && transactionManager.IsOpen) 
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction, SqlBulkCopy is given the connection string and
				// manages its own connection.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so the copy may run for up to 360 seconds (6 minutes)
			// before timing out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Familias";
			// The in-memory table mirrors the four fixed Familias columns; custom fields are not
			// copied by this method.
			DataTable dataTable = new DataTable();
				DataColumn colIdFamilia = dataTable.Columns.Add("IdFamilia", typeof(System.String));
				colIdFamilia.AllowDBNull = false;
				DataColumn colFamilia = dataTable.Columns.Add("Familia", typeof(System.String));
				colFamilia.AllowDBNull = true;
				DataColumn colIdArancelario = dataTable.Columns.Add("IdArancelario", typeof(System.String));
				colIdArancelario.AllowDBNull = true;
				DataColumn colBloqueado = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
				colBloqueado.AllowDBNull = false;
			// Each source column is mapped to the destination column with the same name, so the
			// source order does not matter.
			bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia" );
			bulkCopy.ColumnMappings.Add("Familia", "Familia" );
			bulkCopy.ColumnMappings.Add("IdArancelario", "IdArancelario" );
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );
			foreach (Familias entity in entities)
			{
				// Only entities in the Added state become rows; entities in any other state are
				// skipped and are not written by this method.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					row["IdFamilia"] = entity.IdFamilia;
					row["Familia"] = entity.Familia;
					row["IdArancelario"] = entity.IdArancelario;
					row["Bloqueado"] = entity.Bloqueado;
					
					dataTable.Rows.Add(row);
				}
			}
			
			try
			{
				// All collected rows are sent in one WriteToServer call, and the target table's
				// constraints are checked because of the CheckConstraints option.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs in the finally, so the bulk copy is closed even when WriteToServer
				// throws.
				bulkCopy.Close();
			}
			
			// This second pass runs only after a successful write, because an exception from
			// WriteToServer leaves the method before it.
			foreach (Familias entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdFamilia = entity.IdFamilia;
					entity.AcceptChanges();
				}
			}
			
		}
		
		///<summary>
		/// 	Inserts a row into the Familias table.
		///</summary>
		///<remarks>Inserts a row into the Familias table.</remarks>
		///<param name="entity">A <see cref="Familias"/> instance.</param>
		///<returns>Returns a <see cref="bool"/> instance.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Familias entity)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Familias_Insert");
	
			// Call OnDataRequesting
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
												
					// Parameters are added after OnDataRequesting, so handlers of that event see
					// the command without its parameter values.
					database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
					database.AddInParameter(commandWrapper, "@Familia", DbType.String, entity.Familia);
					database.AddInParameter(commandWrapper, "@IdArancelario", DbType.String, entity.IdArancelario);
					database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
				// Every custom field becomes an extra parameter named "@" plus the field name, so
				// the insert procedure must accept one parameter for each field.
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Familias));
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// The DbType for each custom parameter comes from Utility.GetDbType
						// applied to the field's IdCampoSource.
						database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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

								// The original key is set and the changes are accepted whatever
								// the returned count, so an insert that reports 0 rows still
								// leaves the entity marked as saved.
								entity.OriginalIdFamilia = entity.IdFamilia;
								entity.AcceptChanges();
			
						// Call OnDataRequested
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The return value is true for any nonzero affected-row count and false for 0.
			return Convert.ToBoolean(results);					
		}
				
		#endregion
		
		#region Update Methods
		
        /// <summary>
        /// 	Updates an existing row in the Familias table.
        /// </summary>
        /// <param name="entity">A <see cref="Familias"/> instance.</param>
        /// <returns>Returns a <see cref="bool"/> instance.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Familias entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Familias_Update");
			
			// Call OnDataRequesting
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
					// OnDataRequesting has already run, so, as in Insert, handlers see the command
					// before these parameters are added.
					database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
					// Both the current key and the original key are sent; for an entity read as
					// "A" and changed to "B", @IdFamilia is "B" and @OriginalIdFamilia is "A".
					database.AddInParameter(commandWrapper, "@OriginalIdFamilia", DbType.String, entity.OriginalIdFamilia);
					database.AddInParameter(commandWrapper, "@Familia", DbType.String, entity.Familia);
					database.AddInParameter(commandWrapper, "@IdArancelario", DbType.String, entity.IdArancelario);
					database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Familias));
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			
			// After the update the original key takes the current value, so a later update of the
			// same entity sends the new key, "B" in the example above, as original.
			entity.OriginalIdFamilia = entity.IdFamilia;

			// Call OnDataRequested
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Unlike Insert, AcceptChanges runs after OnDataRequested here, so handlers of that
			// event still see the entity's pre-accept state.
			entity.AcceptChanges();

			// Any nonzero affected-row count returns true; 0 returns false.
			return Convert.ToBoolean(results);		
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
        /// Deep Save the entire object graph of the Familias object with criteria based of the child 
		///	property collections only N Level Deep 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Familias"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save method</param>
		/// <param name="childTypes"><see cref="Type"/> array of Types not to save if the deepLoadType is exclusive, or to load if the deepLoadType is inclusive.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Familias entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity makes the method return false without saving anything.
			if (entity == null)
				return false;
			
			// A parent that is kept is saved before its children, so the key copied into the
			// children below belongs to a row that has already been written.
			if (!entity.IsDeleted) Save(transactionManager, entity);
			// Child saves are queued here by property name and run after every collection has been
			// prepared.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento
			// CanDeepSave decides, from the collection, its property name, the save type and the
			// session, whether this collection takes part in the save.
			if (CanDeepSave(entity.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento, "List<Departamentos>|IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento", deepSaveType, innerList))
			{
				// A collection is processed when it still has items or has deleted items waiting;
				// a collection with neither is skipped.
				if (entity.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento.Count > 0 || entity.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento.DeletedItems.Count > 0)
				{
					// These many-to-many lists are saved right away through their provider's Save,
					// and a DeepSave for them is queued as well.
					DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento);
					deepHandles.Add("IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Departamentos >) DataRepository.DepartamentosProvider.DeepSave,
						new object[] { transactionManager, entity.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region IdClienteClientesCollection_From_PotencialClienteFamilia
			if (CanDeepSave(entity.IdClienteClientesCollection_From_PotencialClienteFamilia, "List<Clientes>|IdClienteClientesCollection_From_PotencialClienteFamilia", deepSaveType, innerList))
			{
				if (entity.IdClienteClientesCollection_From_PotencialClienteFamilia.Count > 0 || entity.IdClienteClientesCollection_From_PotencialClienteFamilia.DeletedItems.Count > 0)
				{
					DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteClientesCollection_From_PotencialClienteFamilia);
					deepHandles.Add("IdClienteClientesCollection_From_PotencialClienteFamilia",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.IdClienteClientesCollection_From_PotencialClienteFamilia, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region FamSubFamReglasParametrosCollection
			// For one-to-many collections, no immediate Save is made; their keys are set first and
			// only the queued DeepSave writes them.
			if (CanDeepSave(entity.FamSubFamReglasParametrosCollection, "List<FamSubFamReglasParametros>|FamSubFamReglasParametrosCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (FamSubFamReglasParametros child in entity.FamSubFamReglasParametrosCollection)
				{
					// A child attached to a family entity takes that entity's IdFamilia; otherwise
					// it takes this parent's, so with parent "A" a detached child becomes "A" and
					// a child whose source is "B" becomes "B".
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
					else
					{
						child.IdFamilia = entity.IdFamilia;
					}
				}

				// The key loop above runs on every child even when the collection is then skipped
				// here for having no items and no deletions.
				if (entity.FamSubFamReglasParametrosCollection.Count > 0 || entity.FamSubFamReglasParametrosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FamSubFamReglasParametrosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< FamSubFamReglasParametros >) DataRepository.FamSubFamReglasParametrosProvider.DeepSave,
						new object[] { transactionManager, entity.FamSubFamReglasParametrosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ConfiguracionCollectionGetByIdFamiliaGastos
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdFamiliaGastos, "List<Configuracion>|ConfiguracionCollectionGetByIdFamiliaGastos", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (Configuracion child in entity.ConfiguracionCollectionGetByIdFamiliaGastos)
				{
					if (child.IdFamiliaGastosSource != null)
					{
						child.IdFamiliaGastos = child.IdFamiliaGastosSource.IdFamilia;
					}
					else
					{
						child.IdFamiliaGastos = entity.IdFamilia;
					}
				}

				if (entity.ConfiguracionCollectionGetByIdFamiliaGastos.Count > 0 || entity.ConfiguracionCollectionGetByIdFamiliaGastos.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdFamiliaGastos",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdFamiliaGastos, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region PotencialClienteFamiliaCollection
			if (CanDeepSave(entity.PotencialClienteFamiliaCollection, "List<PotencialClienteFamilia>|PotencialClienteFamiliaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (PotencialClienteFamilia child in entity.PotencialClienteFamiliaCollection)
				{
					// For junction rows the keys are taken from attached source entities; a row
					// without a family source is given this family's key.
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
					else
					{
						child.IdFamilia = entity.IdFamilia;
					}

					// The client key is copied only when a client entity is attached; otherwise
					// the child keeps the IdCliente it already had.
					if (child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}
				}

				if (entity.PotencialClienteFamiliaCollection.Count > 0 || entity.PotencialClienteFamiliaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PotencialClienteFamiliaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PotencialClienteFamilia >) DataRepository.PotencialClienteFamiliaProvider.DeepSave,
						new object[] { transactionManager, entity.PotencialClienteFamiliaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region SGAReglasCollection
			if (CanDeepSave(entity.SGAReglasCollection, "List<SGAReglas>|SGAReglasCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (SGAReglas child in entity.SGAReglasCollection)
				{
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
					else
					{
						child.IdFamilia = entity.IdFamilia;
					}
				}

				if (entity.SGAReglasCollection.Count > 0 || entity.SGAReglasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAReglasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAReglas >) DataRepository.SGAReglasProvider.DeepSave,
						new object[] { transactionManager, entity.SGAReglasCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region SubfamiliasCollection
			if (CanDeepSave(entity.SubfamiliasCollection, "List<Subfamilias>|SubfamiliasCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (Subfamilias child in entity.SubfamiliasCollection)
				{
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
					else
					{
						child.IdFamilia = entity.IdFamilia;
					}
				}

				if (entity.SubfamiliasCollection.Count > 0 || entity.SubfamiliasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SubfamiliasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Subfamilias >) DataRepository.SubfamiliasProvider.DeepSave,
						new object[] { transactionManager, entity.SubfamiliasCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ConfiguracionCollectionGetByIdFamiliaEnvase
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdFamiliaEnvase, "List<Configuracion>|ConfiguracionCollectionGetByIdFamiliaEnvase", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (Configuracion child in entity.ConfiguracionCollectionGetByIdFamiliaEnvase)
				{
					if (child.IdFamiliaEnvaseSource != null)
					{
						child.IdFamiliaEnvase = child.IdFamiliaEnvaseSource.IdFamilia;
					}
					else
					{
						child.IdFamiliaEnvase = entity.IdFamilia;
					}
				}

				if (entity.ConfiguracionCollectionGetByIdFamiliaEnvase.Count > 0 || entity.ConfiguracionCollectionGetByIdFamiliaEnvase.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdFamiliaEnvase",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdFamiliaEnvase, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region OrganizacionArticuloCollection
			if (CanDeepSave(entity.OrganizacionArticuloCollection, "List<OrganizacionArticulo>|OrganizacionArticuloCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (OrganizacionArticulo child in entity.OrganizacionArticuloCollection)
				{
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
					else
					{
						child.IdFamilia = entity.IdFamilia;
					}
				}

				if (entity.OrganizacionArticuloCollection.Count > 0 || entity.OrganizacionArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OrganizacionArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OrganizacionArticulo >) DataRepository.OrganizacionArticuloProvider.DeepSave,
						new object[] { transactionManager, entity.OrganizacionArticuloCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region FamiliaDepartamentoCollection
			if (CanDeepSave(entity.FamiliaDepartamentoCollection, "List<FamiliaDepartamento>|FamiliaDepartamentoCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (FamiliaDepartamento child in entity.FamiliaDepartamentoCollection)
				{
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
					else
					{
						child.IdFamilia = entity.IdFamilia;
					}

					// Likewise, the department key changes only when a department source is
					// attached, and is otherwise left as it is.
					if (child.IdDepartamentoSource != null)
					{
						child.IdDepartamento = child.IdDepartamentoSource.IdDepartamento;
					}
				}

				if (entity.FamiliaDepartamentoCollection.Count > 0 || entity.FamiliaDepartamentoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FamiliaDepartamentoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< FamiliaDepartamento >) DataRepository.FamiliaDepartamentoProvider.DeepSave,
						new object[] { transactionManager, entity.FamiliaDepartamentoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region HistoricoLineaFormulaCollection
			if (CanDeepSave(entity.HistoricoLineaFormulaCollection, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (HistoricoLineaFormula child in entity.HistoricoLineaFormulaCollection)
				{
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
					else
					{
						child.IdFamilia = entity.IdFamilia;
					}
				}

				if (entity.HistoricoLineaFormulaCollection.Count > 0 || entity.HistoricoLineaFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ArticulosCollection
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (Articulos child in entity.ArticulosCollection)
				{
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
					else
					{
						child.IdFamilia = entity.IdFamilia;
					}
				}

				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaFormulaCollection
			if (CanDeepSave(entity.LineaFormulaCollection, "List<LineaFormula>|LineaFormulaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (LineaFormula child in entity.LineaFormulaCollection)
				{
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
					else
					{
						child.IdFamilia = entity.IdFamilia;
					}
				}

				if (entity.LineaFormulaCollection.Count > 0 || entity.LineaFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaFormula >) DataRepository.LineaFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaFormulaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region DocumentoOfficeEmpresaCollection
			if (CanDeepSave(entity.DocumentoOfficeEmpresaCollection, "List<DocumentoOfficeEmpresa>|DocumentoOfficeEmpresaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id
				foreach (DocumentoOfficeEmpresa child in entity.DocumentoOfficeEmpresaCollection)
				{
					if (child.IdFamiliaSource != null)
					{
						child.IdFamilia = child.IdFamiliaSource.IdFamilia;
					}
					else
					{
						child.IdFamilia = entity.IdFamilia;
					}
				}

				if (entity.DocumentoOfficeEmpresaCollection.Count > 0 || entity.DocumentoOfficeEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DocumentoOfficeEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< DocumentoOfficeEmpresa >) DataRepository.DocumentoOfficeEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.DocumentoOfficeEmpresaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			// Fire all DataSource updates
			foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// Each queued child DeepSave runs with its own argument array, after all foreign
				// keys in every collection have been set.
				handle.Key.DynamicInvoke((object[])handle.Value);
			} // foreach
			
			// A deleted parent is saved only now, after the child handlers have run.
			if (entity.IsDeleted) Save(transactionManager, entity);
			
			deepHandles = null;
			// The method returns true for any non-null entity; the individual save results are not
			// folded into this value.
			return true;
		}	
	#endregion
	} // end class
	

} // end namespace

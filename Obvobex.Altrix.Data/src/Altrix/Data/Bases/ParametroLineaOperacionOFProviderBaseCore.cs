/*
 * Reads and writes rows of the ParametroLineaOperacionOF table through stored procedures and SQL
 * Server bulk copy, and maps each result row to a ParametroLineaOperacionOF entity. Every data
 * method builds a fresh SqlDatabase from the shared connection string and wraps a named stored
 * procedure in a command with typed input parameters. It raises OnDataRequesting and
 * OnDataRequested around the call, and runs on the caller's TransactionManager when one is given,
 * or on the database directly otherwise. Query methods pass their readers to the static Fill
 * method, which also copies any configured custom fields; single-row lookups then accept only zero
 * or one result. Insert, Update and BulkInsert resync OriginalIdParametroLineaOperacionOF and call
 * AcceptChanges afterwards, while DeepLoad and DeepSave follow the three parent relations through
 * other providers in DataRepository.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using SD = Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroLineaOperacionOFProviderBase"/> implementation.
	/// </summary>
	public class ParametroLineaOperacionOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroLineaOperacionOF, Obvobex.Altrix.Model.ParametroLineaOperacionOFKey>
	{		
		/// <summary>
		/// The only state the provider keeps: each data method reads it through ConnectionString
		/// when it builds its SqlDatabase, so a change affects only calls made afterwards.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Creates a new instance using the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the datasource.</param>
		public ParametroLineaOperacionOFProviderBaseCore(string connectionString)
		{
			// The value is stored as given, without validation; it is first used when a data
			// method builds its SqlDatabase.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Setting this switches the database for later calls only, because each call builds
			// its own SqlDatabase at its start.
			set { _connectionString = value; }
		}
		
		#region Get All Methods
		
		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOperacionOF objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionOF> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built per call, so the provider keeps no database object
			// between calls.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_Get_List");
			IDataReader reader = null;
			TList<ParametroLineaOperacionOF> rows = new TList<ParametroLineaOperacionOF>();
			
			try
			{
				// OnDataRequesting is raised inside the try, with the still empty rows list, so
				// handlers see the collection that Fill will populate.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the reader runs inside its transaction; without one
				// it runs on the database directly, using the same command either way.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// Fill appends one entity per row; with no rows the returned list is empty, never
				// null.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or a handler throws; if ExecuteReader itself
				// threw, reader is still null and nothing is closed.
				if (reader != null)
					reader.Close();
			}
			
			return rows;
		}
		
		#endregion Get All Methods
		
		#region Delete Methods
		
        /// <summary>
	    ///	Deletes a row from the DataSource.
	    /// </summary>
	    /// <remarks>This method will return <see langword="false"/> if the item to be deleted is a part 
	    /// of composite relationships and/or if the DataSource has a Foreign Key contraint violation.</remarks>
	    /// <remarks>
	    /// Deletes based on primary key(s).
	    /// </remarks>
	    /// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
	    /// <param name="key">ParametroLineaOperacionOFKey key.</param>
	    /// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOperacionOFKey key)
		{
			// Only the IdParametroLineaOperacionOF part of the key is used; a null key throws here
			// before any database work.
			return Delete(transactionManager, key.IdParametroLineaOperacionOF);
		}
		
		/// <summary>
	    ///	Deletes a row from the DataSource.
	    /// </summary>
	    /// <param name="_idParametroLineaOperacionOF">Key field of the ParametroLineaOperacionOF table.</param>
	    /// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idParametroLineaOperacionOF)
		{
			// Passing null as the transaction manager makes the delete run outside any
			// transaction.
			return Delete(null, _idParametroLineaOperacionOF);
		}
		
		/// <summary>
	    ///	Deletes a row from the DataSource.
	    /// </summary>
	    /// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
	    /// <param name="_idParametroLineaOperacionOF">Key field of the ParametroLineaOperacionOF table.</param>
	    /// <returns>Returns true if operation suceeded.</returns>
        /// <remarks>This method will return <see langword="false"/> if the item to be deleted is a part
        /// of composite relationships and/or if the DataSource has a Foreign Key contraint violation.</remarks>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idParametroLineaOperacionOF)
		{
			// No reader is opened in a delete, so no try/finally is needed around the execution.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_Delete");
			// The single key is the only parameter, so the row to delete is chosen by this
			// identifier alone.
			database.AddInParameter(commandWrapper, "@IdParametroLineaOperacionOF", DbType.Int32, _idParametroLineaOperacionOF);
			// Unlike the reads, the delete events carry no collection or entity, only the command
			// and the method name.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// The count returned by ExecuteNonQuery becomes the result: 1 gives true, 0 gives
			// false, and any other non-zero value, negative included, also gives true.
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods
		
		#region Custom Methods
		#region GetByIdLineaOperacionOF
		
		/// <summary>
		///	This method wrap the 'ParametroLineaOperacionOF_GetByIdLineaOperacionOF' stored procedure.
		/// </summary>
		/// <param name="_idLineaOperacionOF"> A <see cref="System.Int64"/> instance.</param>
		/// <remarks>Selects records based on an index.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionOF> GetByIdLineaOperacionOF(System.Int64 _idLineaOperacionOF)
		{
			// Convenience overload that runs outside any transaction.
			return GetByIdLineaOperacionOF(null, _idLineaOperacionOF);
		}
		
		/// <summary>
		///	This method wrap the 'ParametroLineaOperacionOF_GetByIdLineaOperacionOF' stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOperacionOF"> A <see cref="System.Int64"/> instance.</param>
		/// <remarks>Selects records based on an index.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionOF> GetByIdLineaOperacionOF(TransactionManager transactionManager, System.Int64 _idLineaOperacionOF)
		{
			// Same pattern as GetAll, except that the parameter is added and OnDataRequesting is
			// raised before the try.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_GetByIdLineaOperacionOF");
			TList<ParametroLineaOperacionOF> rows = new TList<ParametroLineaOperacionOF>();
			// DbType.Int64 matches the long argument and the Int64 cast Fill applies to the
			// IdLineaOperacionOF column.
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, _idLineaOperacionOF);
			// Parameters are added before OnDataRequesting, so handlers see the complete command;
			// Insert and Update raise it before their parameters instead.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOF", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// Any number of rows can come back; the list is returned as is, with no uniqueness
				// check.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOF", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			return rows;
		}
		
		#endregion
		
		#region GetByIdNode
		
		/// <summary>
		///	This method wrap the 'ParametroLineaOperacionOF_GetByIdNode' stored procedure.
		/// </summary>
		/// <param name="_idNode"> A <see cref="Nullable<System.Int32>"/> instance.</param>
		/// <remarks>Selects records based on an index.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionOF> GetByIdNode(Nullable<System.Int32> _idNode)
		{
			// A null _idNode is passed on unchanged to the transactional overload.
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		///	This method wrap the 'ParametroLineaOperacionOF_GetByIdNode' stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"> A <see cref="Nullable<System.Int32>"/> instance.</param>
		/// <remarks>Selects records based on an index.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionOF> GetByIdNode(TransactionManager transactionManager, Nullable<System.Int32> _idNode)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_GetByIdNode");
			TList<ParametroLineaOperacionOF> rows = new TList<ParametroLineaOperacionOF>();
			// The Nullable<int> goes to AddInParameter as is, whereas Insert and Update turn a
			// missing IdNode into DBNull.Value themselves.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// Returns every row carrying this IdNode, possibly none.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			return rows;
		}
		
		#endregion
		
		#region GetByIdParametroProduccion
		
		/// <summary>
		///	This method wrap the 'ParametroLineaOperacionOF_GetByIdParametroProduccion' stored procedure.
		/// </summary>
		/// <param name="_idParametroProduccion"> A <see cref="System.Int32"/> instance.</param>
		/// <remarks>Selects records based on an index.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionOF> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			// Convenience overload that runs outside any transaction.
			return GetByIdParametroProduccion(null, _idParametroProduccion);
		}
		
		/// <summary>
		///	This method wrap the 'ParametroLineaOperacionOF_GetByIdParametroProduccion' stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion"> A <see cref="System.Int32"/> instance.</param>
		/// <remarks>Selects records based on an index.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionOF> GetByIdParametroProduccion(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_GetByIdParametroProduccion");
			TList<ParametroLineaOperacionOF> rows = new TList<ParametroLineaOperacionOF>();
			// Sent as Int32, matching the int cast Fill applies to IdParametroProduccion.
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// Returns every row sharing this IdParametroProduccion, possibly none.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			return rows;
		}
		
		#endregion
		
		#region GetByIdParametroLineaOperacionOF
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.ParametroLineaOperacionOF Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOperacionOFKey key)
		{
			// The key lookup delegates to the unique lookup below, so it returns null when nothing
			// matches and throws when more than one row does.
			return GetByIdParametroLineaOperacionOF(transactionManager, key.IdParametroLineaOperacionOF);
		}
		
		/// <summary>
		///	This method wrap the 'ParametroLineaOperacionOF_GetByIdParametroLineaOperacionOF' stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroLineaOperacionOF"> A <see cref="System.Int32"/> instance.</param>
		/// <remarks>Selects records based on an index.</remarks>
		public Obvobex.Altrix.Model.ParametroLineaOperacionOF GetByIdParametroLineaOperacionOF(TransactionManager transactionManager, System.Int32 _idParametroLineaOperacionOF)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_GetByIdParametroLineaOperacionOF");
			TList<ParametroLineaOperacionOF> rows = new TList<ParametroLineaOperacionOF>();
			// The primary key is the only parameter, so at most one row is expected.
			database.AddInParameter(commandWrapper, "@IdParametroLineaOperacionOF", DbType.Int32, _idParametroLineaOperacionOF);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroLineaOperacionOF", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroLineaOperacionOF", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			// Uniqueness rule: exactly one row returns that row, none returns null, and two or
			// more throw DataException; for example, three matching rows raise the exception
			// instead of returning the first.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region GetByIdLineaOperacionOFIdParametroProduccionNombreParametro
		
		/// <summary>
		///	This method wrap the 'ParametroLineaOperacionOF_GetByIdLineaOperacionOFIdParametroProduccionNombreParametro' stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOperacionOF"> A <see cref="System.Int64"/> instance.</param>
		/// <param name="_idParametroProduccion"> A <see cref="System.Int32"/> instance.</param>
		/// <param name="_nombreParametro"> A <see cref="System.String"/> instance.</param>
		/// <remarks>Selects records based on an index.</remarks>
		public Obvobex.Altrix.Model.ParametroLineaOperacionOF GetByIdLineaOperacionOFIdParametroProduccionNombreParametro(TransactionManager transactionManager, System.Int64 _idLineaOperacionOF, System.Int32 _idParametroProduccion, System.String _nombreParametro)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_GetByIdLineaOperacionOFIdParametroProduccionNombreParametro");
			TList<ParametroLineaOperacionOF> rows = new TList<ParametroLineaOperacionOF>();
			// All three values together select the row, each sent with its own DbType: Int64 for
			// the line, Int32 for the parameter and String for the name.
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, _idLineaOperacionOF);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			// _nombreParametro is sent as given, with no conversion of null to DBNull.Value.
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, _nombreParametro);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOFIdParametroProduccionNombreParametro", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOFIdParametroProduccionNombreParametro", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			// Same rule as the primary-key lookup: one row is returned, none gives null, and more
			// than one throws DataException.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region GetByIdLineaOperacionOFIdParametroProduccionNombreParametroIdNode
		
		/// <summary>
		///	This method wrap the 'ParametroLineaOperacionOF_GetByIdLineaOperacionOFIdParametroProduccionNombreParametroIdNode' stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOperacionOF"> A <see cref="System.Int64"/> instance.</param>
		/// <param name="_idParametroProduccion"> A <see cref="System.Int32"/> instance.</param>
		/// <param name="_nombreParametro"> A <see cref="System.String"/> instance.</param>
		/// <param name="_idNode"> A <see cref="Nullable<System.Int32>"/> instance.</param>
		/// <remarks>Selects records based on an index.</remarks>
		public Obvobex.Altrix.Model.ParametroLineaOperacionOF GetByIdLineaOperacionOFIdParametroProduccionNombreParametroIdNode(TransactionManager transactionManager, System.Int64 _idLineaOperacionOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, Nullable<System.Int32> _idNode)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_GetByIdLineaOperacionOFIdParametroProduccionNombreParametroIdNode");
			TList<ParametroLineaOperacionOF> rows = new TList<ParametroLineaOperacionOF>();
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, _idLineaOperacionOF);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, _nombreParametro);
			// Adding _idNode narrows the three-column lookup further; a null value is passed on as
			// is.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOFIdParametroProduccionNombreParametroIdNode", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOFIdParametroProduccionNombreParametroIdNode", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			// The four-value lookup follows the same one, none or many rule as the other unique
			// lookups.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		#endregion Custom Methods
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;ParametroLineaOperacionOF&gt; From a DataReader
		/// </summary>
		/// <param name="reader">Datareader to fill from</param>
		/// <param name="rows">The collection to fill</param>
		/// <returns>The collection filled</returns>
		public static TList<ParametroLineaOperacionOF> Fill(IDataReader reader, TList<ParametroLineaOperacionOF> rows)
		{
			// Custom-field definitions for the entity type are fetched once per call, not per row;
			// a null result skips the custom-field copy for every row.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroLineaOperacionOF));
			// List change notifications are turned off while rows are appended, and turned back on
			// after the loop, so listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;
			
			while ( reader.Read() )
			{ 
				// Each row becomes a separate new entity, so entities are never shared between
				// rows or lists.
				ParametroLineaOperacionOF c = new ParametroLineaOperacionOF();
				// Entity events stay suppressed while the properties are assigned and are
				// re-enabled only after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Non-nullable columns are cast directly, so a DBNull in
				// IdParametroLineaOperacionOF, IdParametroProduccion or IdLineaOperacionOF makes
				// the cast throw.
				c.IdParametroLineaOperacionOF = (System.Int32)reader["IdParametroLineaOperacionOF"];
				// OriginalIdParametroLineaOperacionOF mirrors the loaded key, which Update later
				// sends so the procedure also receives the key the row was loaded with.
				c.OriginalIdParametroLineaOperacionOF = c.IdParametroLineaOperacionOF;
				c.IdParametroProduccion = (System.Int32)reader["IdParametroProduccion"];
				// Null checks use ordinals while values are read by name, which ties the result
				// set's column order to NombreParametro at 2, ValorParametro at 4,
				// ObservacionesProduccion at 5 and IdNode at 6.
				c.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader["NombreParametro"];
				c.IdLineaOperacionOF = (System.Int64)reader["IdLineaOperacionOF"];
				c.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader["ValorParametro"];
				c.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader["ObservacionesProduccion"];
				c.IdNode = (reader.IsDBNull(6))?null:(System.Int32?)reader["IdNode"];
				// When custom fields are configured, every result set passed to Fill must carry
				// those extra columns.
				if (customFields != null)
				{
					foreach (LineaTabla c2 in customFields)
					{						
						// Each custom field is read by its Campo name; the reader must contain
						// that column or GetOrdinal fails, and a database null is stored as DBNull
						// rather than null.
						c.CustomFields[c2.Campo] = reader.GetValue(reader.GetOrdinal(c2.Campo));
					}
				}			
				// AcceptChanges marks the freshly loaded entity as unchanged, so the loaded values
				// are not treated as pending edits.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// Rows are appended, so entries already in the passed list are kept.
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;

			// Returns the same list instance it was given, now holding the new rows after any
			// existing ones.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to refresh from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroLineaOperacionOF entity)
		{
			// Only the first row is read; with no row the entity is left untouched and
			// AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.IdParametroLineaOperacionOF = (System.Int32)reader["IdParametroLineaOperacionOF"];
			// The original key is read from the same column, so any pending key change on the
			// entity is discarded.
			entity.OriginalIdParametroLineaOperacionOF = (System.Int32)reader["IdParametroLineaOperacionOF"];
			entity.IdParametroProduccion = (System.Int32)reader["IdParametroProduccion"];
			entity.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader["NombreParametro"];
			entity.IdLineaOperacionOF = (System.Int64)reader["IdLineaOperacionOF"];
			entity.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader["ValorParametro"];
			entity.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader["ObservacionesProduccion"];
			// The same ordinal-based null checks as in Fill apply; custom fields are not refreshed
			// here.
			entity.IdNode = (reader.IsDBNull(6))?null:(System.Int32?)reader["IdNode"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to refresh from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroLineaOperacionOF entity)
		{
			// Only the first row of the first table is used; a data set with no table or an empty
			// table makes this indexing throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroLineaOperacionOF = (System.Int32)dataRow["IdParametroLineaOperacionOF"];
			entity.OriginalIdParametroLineaOperacionOF = (System.Int32)dataRow["IdParametroLineaOperacionOF"];
			entity.IdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
			// Nulls are detected by value with Convert.IsDBNull instead of by ordinal, so column
			// order does not matter in this overload.
			entity.NombreParametro = Convert.IsDBNull(dataRow["NombreParametro"]) ? null : (System.String)dataRow["NombreParametro"];
			entity.IdLineaOperacionOF = (System.Int64)dataRow["IdLineaOperacionOF"];
			entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (System.String)dataRow["ValorParametro"];
			entity.ObservacionesProduccion = Convert.IsDBNull(dataRow["ObservacionesProduccion"]) ? null : (System.String)dataRow["ObservacionesProduccion"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			// Custom fields are not refreshed here either; only the seven table columns are copied
			// before AcceptChanges.
			entity.AcceptChanges();
		}
		
		#endregion Fill Methods
		
		#region Deep Load Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use the <see cref="DeepLoadType"/> enumeration to include or exclude the child properties you do not need to retreive.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> object.</param>
		/// <param name="deep">Boolean. True if Deep Loading is needed.</param>
		/// <param name="deepLoadType">Type of deepload method to use: Includes or Excludes.</param>
		/// <param name="childTypes">Type array of child types to Load. Passing a null value loads everything.</param>
		/// <param name="innerList">A strongly typed <see cref="DeepSession"/> object which is used to track the objects loaded so far in the graph.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOperacionOF entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
			if (entity == null)
			{
				return;
			}
			
			#region LineaOperacionOFSource	- Many To One
			
			// A parent is loaded only when CanDeepLoad allows the relation named as Type|Property
			// and the property is still null, so a parent already attached is neither fetched
			// again nor replaced.
			if(CanDeepLoad(entity, "LineaOperacionOF|IdLineaOperacionOFSource", deepLoadType, innerList) 
				&& entity.IdLineaOperacionOFSource == null)
			{
				// The parent is looked up by the entity's IdLineaOperacionOF foreign key; if the
				// lookup returns null, the property stays null and the nested load is skipped.
				entity.IdLineaOperacionOFSource = DataRepository.LineaOperacionOFProvider.GetByIdLineaOperacionOF(transactionManager, entity.IdLineaOperacionOF);
				
				if (deep && entity.IdLineaOperacionOFSource != null)
				{
					// SkipChildren is set only for the nested DeepLoad and cleared right after it,
					// so the next relation below starts with it false again.
					innerList.SkipChildren = true;
					DataRepository.LineaOperacionOFProvider.DeepLoad(transactionManager, entity.IdLineaOperacionOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion LineaOperacionOFSource
			
			#region OrganizacionActivoSource	- Many To One
			
			if(CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				// A null IdNode is sent to the lookup as 0.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, (entity.IdNode ?? 0));
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion OrganizacionActivoSource
			
			#region ParametroProduccionSource	- Many To One
			
			if(CanDeepLoad(entity, "ParametroProduccion|IdParametroProduccionSource", deepLoadType, innerList) 
				&& entity.IdParametroProduccionSource == null)
			{
				// IdParametroProduccion is non-nullable, so this lookup always gets a real key
				// value.
				entity.IdParametroProduccionSource = DataRepository.ParametroProduccionProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);
				
				if (deep && entity.IdParametroProduccionSource != null)
				{
					// Same SkipChildren bracket as for the other parents, sharing the one
					// innerList session across the graph.
					innerList.SkipChildren = true;
					DataRepository.ParametroProduccionProvider.DeepLoad(transactionManager, entity.IdParametroProduccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion ParametroProduccionSource
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		
		#endregion
		
		#region DeepSave Method
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaOperacionOF object with criteria based of the child 
		/// property collections only N Level Deep using the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use the <see cref="DeepSaveType"/> enumeration to include or exclude the child properties you do not need to save.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroLineaOperacionOF"/> instance.</param>
		/// <param name="deepSaveType">Type of deepsave method to use: Includes or Excludes.</param>
		/// <param name="childTypes">Type array of child types to Save. Passing a null value saves everything.</param>
		/// <param name="innerList">A strongly typed <see cref="DeepSession"/> object which is used to track the objects saved so far in the graph.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOperacionOF entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false; any other entity returns true once the steps below
			// finish.
			if (entity == null)
			{
				return false;
			}
			
			#region LineaOperacionOFSource
			// Each parent is saved before the entity, and only if CanDeepSave allows the relation
			// and the property is set, so its key is known when the foreign key is copied.
			if (CanDeepSave(entity, "LineaOperacionOF|IdLineaOperacionOFSource", deepSaveType, innerList) 
				&& entity.IdLineaOperacionOFSource != null)
			{
				DataRepository.LineaOperacionOFProvider.Save(transactionManager, entity.IdLineaOperacionOFSource);
				// The saved parent's key is copied back into the foreign key; for example, a
				// parent saved with IdLineaOperacionOF 42 sets entity.IdLineaOperacionOF to 42
				// before the entity itself is written.
				entity.IdLineaOperacionOF = entity.IdLineaOperacionOFSource.IdLineaOperacionOF;
			}
			#endregion 
			
			#region OrganizacionActivoSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				// The node's IdNode is copied as is, so a null key on the saved node makes the
				// entity's IdNode null too.
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region ParametroProduccionSource
			if (CanDeepSave(entity, "ParametroProduccion|IdParametroProduccionSource", deepSaveType, innerList) 
				&& entity.IdParametroProduccionSource != null)
			{
				DataRepository.ParametroProduccionProvider.Save(transactionManager, entity.IdParametroProduccionSource);
				// Same step for the production parameter: save it, then take its
				// IdParametroProduccion.
				entity.IdParametroProduccion = entity.IdParametroProduccionSource.IdParametroProduccion;
			}
			#endregion 
			
			// An entity that is not deleted is saved here, after its parents and before the handle
			// loop.
			if (!entity.IsDeleted)
                this.Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted entity is saved only after the handle loop, the reverse of the order used
			// for live entities.
			if (entity.IsDeleted)
                this.Save(transactionManager, entity);				
							
			deepHandles = null;
			return true;
		}		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the <see cref="IFilterParameterCollection"/> parameters.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> to use to filter data from selects.</param>
		/// <param name="orderBy">the <see cref="string"/> defining the search filter.</param>
		/// <remarks>
		/// <para>This method is intended for the "Find" method to work with tables that have the exact same name in a many to many schema.</para>
		/// <para>When using the method <c>Find</c>, you can only pass columns from tables that have
		/// the exact same name - otherwise you need to use the <c>FindParameterized</c> method.</para>
		/// <para>For columns that have the same name, and you need to to <c>Find</c> based on these
		/// columns, you must specify which table you want the columns to belong to. You do so by 
		/// specifying the table's name in the name of the FilterParameter object you pass in.
		/// <para>Let's say you have two tables; FooTable <i>and</i> BarTable. They both 
		/// have the following columns: (ID, Name, Qty). So in order for the <c>Find</c> method to know 
		/// which column we are refering to, we name them FooTable_ID and BarTable_ID when we pass them
		/// to the FilterParameter object's constructor.</para>
		/// <code>
		/// ParameterizedMethodProvider provider = new ParameterizedMethodProvider(connectionString);
		/// 
		/// FilterParameterCollection filters = new FilterParameterCollection();
		/// filters.Add(new SqlFilterParameter("FooTable_ID", SqlDbType.Int, 1, 3));
		/// filters.Add(new SqlFilterParameter("BarTable_ID", SqlDbType.Int, 3, 4));
		/// filters.Add(new SqlFilterParameter("Name", SqlDbType.VarChar, "A", 5));
		/// 
		/// TList&lt;Foo&gt; myTypedCollection = provider.Find(filters);
		/// </code>
		/// </remarks>
		/// <returns>A strongly typed <see cref="TList<ParametroLineaOperacionOF>"/> class that contains the data.</returns>
		public override TList<ParametroLineaOperacionOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			SqlFilterParameterCollection cmdParams = null;

			// A null parameter collection becomes an empty one, so the command is built with no
			// filters.
			if (parameters == null)
			{
				cmdParams = new SqlFilterParameterCollection();
			}
			else
			{
				cmdParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The dynamic-find command is built from the procedure name, the column enum type, the
			// filters and orderBy together.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_Find_Dynamic", typeof(ParametroLineaOperacionOFColumn), cmdParams, orderBy);
			// Each filter is also added as an input parameter under its own name, type and value;
			// every item must be a SqlFilterParameter or the cast throws.
			for(int i=0; i<cmdParams.Count; i++)
			{
				SqlFilterParameter param = (SqlFilterParameter)cmdParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<ParametroLineaOperacionOF> results = new TList<ParametroLineaOperacionOF>();
			// As in the other queries, events are raised around execution and the reader is closed
			// in finally.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
			
				Fill(reader, results);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", results));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			return results;
		}
		#endregion Find Methods
		
		#region Bulk Insert
		/// <summary>
		/// Insert a collection of ParametroLineaOperacionOF objects into the database using server side bulk copy functionality and not Inline insertions.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">collection of ParametroLineaOperacionOF objects to persist.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<ParametroLineaOperacionOF> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// An open transaction manager lends its connection and transaction so the copy runs
			// inside that transaction; otherwise the copy opens its own connection from the
			// connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check the table's constraints during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);

			// BulkCopyTimeout is in seconds, so the whole copy may take up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametroLineaOperacionOF";
			
			DataTable dataTable = new DataTable();
			
			DataColumn col;
			// Columns are declared in the same order as the Rows.Add arguments below, which fill
			// them by position; AllowDBNull is true only for the columns Fill treats as nullable.
			col = dataTable.Columns.Add("IdParametroLineaOperacionOF", typeof(System.Int32));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("IdParametroProduccion", typeof(System.Int32));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("NombreParametro", typeof(System.String));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("IdLineaOperacionOF", typeof(System.Int64));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("ValorParametro", typeof(System.String));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("ObservacionesProduccion", typeof(System.String));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			col.AllowDBNull = true;

			// Mappings pair columns by name, so the destination table's own column order does not
			// need to match.
			bulkCopy.ColumnMappings.Add("IdParametroLineaOperacionOF", "IdParametroLineaOperacionOF" );
			bulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion" );
			bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro" );
			bulkCopy.ColumnMappings.Add("IdLineaOperacionOF", "IdLineaOperacionOF" );
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro" );
			bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion" );
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
			
			foreach (ParametroLineaOperacionOF entity in entities)
			{
				// Only entities in Added state are copied; modified, unchanged and deleted ones
				// are skipped.
				if ((entity.EntityState == EntityState.Added))
				{
					// IdNode is the only value turned into DBNull explicitly; the others are
					// passed as the entity holds them.
					dataTable.Rows.Add(
						entity.IdParametroLineaOperacionOF, 
						entity.IdParametroProduccion, 
						entity.NombreParametro, 
						entity.IdLineaOperacionOF, 
						entity.ValorParametro, 
						entity.ObservacionesProduccion, 
						(entity.IdNode == null) ? Convert.DBNull : entity.IdNode
					);
				}
			}
			
			try
			{
				// All added rows go to the server in one WriteToServer call, which runs even when
				// no entity was in Added state.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs on success and on failure; if WriteToServer throws, the loop below is
				// never reached and the entities stay in Added state.
				bulkCopy.Close();
			}

			// The second pass picks out the same Added entities now written, syncs their original
			// key and accepts their changes.
			foreach (ParametroLineaOperacionOF entity in entities)
			{
				if ((entity.EntityState == EntityState.Added))
				{
					entity.OriginalIdParametroLineaOperacionOF = entity.IdParametroLineaOperacionOF;
					entity.AcceptChanges();			
				}
			}
		}
		#endregion Bulk Insert
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.ParametroLineaOperacionOF object into the datasource	using the stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOperacionOF object to insert.</param>
		/// <returns>true, if entity inserted successfully.</returns>
		public override bool Insert(TransactionManager transactionManager, ParametroLineaOperacionOF entity)
		{
			// Insert builds its command like the other methods but fills it from the entity's
			// properties.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_Insert");

			// OnDataRequesting is raised before any parameter is added, so handlers see the
			// command without its values.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is sent as an input value, so the caller supplies
			// IdParametroLineaOperacionOF; nothing is read back from the command.
			database.AddInParameter(commandWrapper, "@IdParametroLineaOperacionOF", DbType.Int32, entity.IdParametroLineaOperacionOF);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, entity.IdLineaOperacionOF);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			// A missing IdNode is sent as DBNull.Value.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value));
			// Each custom field adds one parameter named @ plus its Campo, typed through
			// Utility.GetDbType and valued from entity.CustomFields, so the procedure must accept
			// every one of them.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroLineaOperacionOF));
			
			if (customFields != null)
			{
				foreach (LineaTabla c2 in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + c2.Campo, Utility.GetDbType(c2.IdCampoSource), entity.CustomFields[c2.Campo]);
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
			
			// The original key is synced and the changes accepted whatever results holds,
			// including 0.
			entity.OriginalIdParametroLineaOperacionOF = entity.IdParametroLineaOperacionOF;	
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result follows the same non-zero-is-true rule as Delete.
			return Convert.ToBoolean(results);
		}

		#endregion Insert Methods

		#region Update Methods
		
		/// <summary>
		/// Updates the specified Obvobex.Altrix.Model.ParametroLineaOperacionOF object in the DataSource.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOperacionOF object to update.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, ParametroLineaOperacionOF entity)
		{
			DbCommand commandWrapper = null;

			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionOF_Update");

			// As in Insert, the event fires before the parameters are added.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroLineaOperacionOF", DbType.Int32, entity.IdParametroLineaOperacionOF);
			// Both the current and the original key are sent, so the procedure receives the new
			// key alongside the one the row was loaded with; for example, a row loaded with 5 and
			// changed to 7 sends 7 and 5.
			database.AddInParameter(commandWrapper, "@OriginalIdParametroLineaOperacionOF", DbType.Int32, entity.OriginalIdParametroLineaOperacionOF);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, entity.IdLineaOperacionOF);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value));
			// Custom fields are added the same way as in Insert, so the update procedure must
			// accept the same extra parameters.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroLineaOperacionOF));
			if (customFields != null)
			{
				foreach (LineaTabla c2 in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + c2.Campo, Utility.GetDbType(c2.IdCampoSource), entity.CustomFields[c2.Campo]);
				}
			}
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
						
			// After the call the original key becomes the current one, so a second update sends 7
			// for both keys in the example above.
			entity.OriginalIdParametroLineaOperacionOF = entity.IdParametroLineaOperacionOF;	
			// OnDataRequested is raised before AcceptChanges here, the reverse of Insert, so
			// handlers see the entity before its changes are accepted.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			// Same conversion as Insert: any non-zero count gives true, 0 gives false.
			return Convert.ToBoolean(results);
		}
		
		#endregion Update Methods
	} // end class
} // end namespace

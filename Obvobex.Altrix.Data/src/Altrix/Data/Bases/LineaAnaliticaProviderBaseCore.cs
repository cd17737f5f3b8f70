/*
 * Maps rows of the LineaAnalitica table to LineaAnalitica entities and back, running each read,
 * delete, insert and update through a named stored procedure on a fresh SqlDatabase built from the
 * stored connection string. Every data method executes through the given TransactionManager when
 * one is passed, and otherwise directly against the database. The read methods all end in the
 * static Fill, which turns reader rows into entities marked unchanged. Most methods raise
 * OnDataRequesting before executing and OnDataRequested afterwards. DeepLoad and DeepSave walk the
 * four references (Analitica, ParametroCC, Unidades, Usuarios) through DataRepository providers,
 * and BulkInsert copies newly added entities with SqlBulkCopy.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaAnaliticaProviderBase"/> implementation.
	/// It exposes predefined visitor methods.
	///</summary>
	public class LineaAnaliticaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaAnalitica, Obvobex.Altrix.Model.LineaAnaliticaKey>
	{		
		#region Private Members
		/// <summary>
		/// Connection string read by every method at call time, including BulkInsert when no open
		/// transaction is supplied. It is not validated here, so a null or bad value only surfaces
		/// when a SqlDatabase or SqlBulkCopy is built from it.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region Constructors
		
    /// <summary>
    /// A constructor that gets a connectionstring.
    /// </summary>
    public LineaAnaliticaProviderBaseCore(string connectionString)
    {
        // Only stores the value. No connection is opened until a data method runs.
        _connectionString = connectionString;
    }
        
		/// <summary>
		/// Settable after construction. Later calls build their SqlDatabase from the new value,
		/// while calls already in progress keep the database they created.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		#endregion	

		#region Get All Methods

		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns A <see cref="TList{LineaAnalitica}"/>"/></returns>
		public override TList<LineaAnalitica> GetAll(TransactionManager transactionManager)
		{
            // A new SqlDatabase per call means no connection state is shared between calls on this
            // provider, apart from what a TransactionManager carries.
            SqlDatabase database = new SqlDatabase(_connectionString);
            // LineaAnalitica_Get_List takes no parameters, so the result is every row the
            // procedure returns, added to a new list in reader order.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAnalitica_Get_List");
            IDataReader reader = null;
            TList<LineaAnalitica> rows = new TList<LineaAnalitica>();
            try
            {
			    // The rows list is passed to the event while still empty; OnDataRequested later
			    // receives the same list instance after Fill has populated it.
			    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			    // A non-null TransactionManager routes execution through it, so the read takes
			    // part in that transaction; null executes on the database created above.
			    if (transactionManager != null)
			    {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			    }
			    else
			    {
          		    reader = Utility.ExecuteReader(database, commandWrapper);
			    }
			    // Fill appends to rows and also returns it; the return value is ignored here
			    // because rows is the same object.
			    Fill(reader, rows);
			    OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
            }
            finally
            {
                // The reader stays null if ExecuteReader throws, so the check keeps the finally
                // block from masking the original exception with a null reference. Closing here
                // releases the reader on both success and failure.
                if (reader!= null)
                    reader.Close();
                commandWrapper = null;
            }
            return rows;
		}
		
		#endregion
		
		#region Delete Methods
 
        /// <summary>
        /// Satisfies the base contract by unpacking the composite key into its single long column
        /// and calling the long overload below.
        /// </summary>
        public override bool Delete(TransactionManager transactionManager, LineaAnaliticaKey key)
		{
			return Delete(transactionManager, key.IdLineaAnalitica);
		}
		
		/// <summary>
		///    Deletes a row from the DataSource.
		/// </summary> 
		/// <param name="_idLineaAnalitica">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns> 
		public bool Delete(long _idLineaAnalitica)
		{
			// Passing null for the transaction manager makes the delete run directly against the
			// database rather than inside a transaction.
			return Delete(null, _idLineaAnalitica);
		}
		/// <summary>
		///    Deletes a row from the DataSource.
		/// </summary> 
		/// <remarks>
		/// Use the <see cref="TransactionManager"/> to specify a <see cref="TransactionManager"/> which will be used during the update.
		/// </remarks>
		/// <param name="_idLineaAnalitica">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns> 
		public bool Delete(TransactionManager transactionManager, long _idLineaAnalitica)
		{
			// Builds LineaAnalitica_Delete with the single @IdLineaAnalitica Int64 parameter that
			// identifies the row to remove.
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LineaAnalitica_Delete");
			database.AddInParameter(commandWrapper, "@IdLineaAnalitica", DbType.Int64, _idLineaAnalitica);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
		    // Holds the affected row count reported by ExecuteNonQuery and decides the boolean
		    // result below.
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
		    // A count of zero means no row matched the key, for example deleting the same id twice
		    // gives false on the second call. OnDataRequested has already been raised by then
		    // either way.
		    if(results == 0)
            {
	            return false;
            }
            commandWrapper = null;
            // Any nonzero count converts to true, so a count of 1 and a negative count both give
            // true.
            return System.Convert.ToBoolean(results);
        }
		
		#endregion Delete Methods
	
		#region Get By Index Methods
		
		/// <summary> 
		/// 	Gets rows from the datasource based on the IX_LineaAnalitica_1 index.
		/// </summary>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns A <see cref="TList&lt;LineaAnalitica&gt;"/> instance.</returns>
		public TList<LineaAnalitica> GetByIdParametroCC(string _idParametroCC)
		{
			// Convenience overload; a null transaction manager executes without a transaction.
			return GetByIdParametroCC(null, _idParametroCC);
		}
		
		/// <summary> 
		/// 	Gets rows from the datasource based on the IX_LineaAnalitica_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns A <see cref="TList&lt;LineaAnalitica&gt;"/> instance.</returns>
		public TList<LineaAnalitica> GetByIdParametroCC(TransactionManager transactionManager, string _idParametroCC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Same read pattern as GetAll but filtered by the string @IdParametroCC parameter. The
			// procedure may return many rows, so the result is always a list, possibly empty.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LineaAnalitica_GetByIdParametroCC");
			TList<LineaAnalitica> rows = new TList<LineaAnalitica>();
			
			// The value is passed unchanged as DbType.String. A null argument is not converted
			// here and reaches AddInParameter as null.
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, _idParametroCC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroCC", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows are materialized only inside the try, so the reader is closed even if Fill
				// throws on a cast.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroCC", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			return rows;
		}
		
		/// <summary> 
		/// 	Gets rows from the datasource based on the IX_LineaAnalitica_2 index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns A <see cref="TList&lt;LineaAnalitica&gt;"/> instance.</returns>
		public TList<LineaAnalitica> GetByIdUnidadBase(string _idUnidadBase)
		{
			// Convenience overload; a null transaction manager executes without a transaction.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary> 
		/// 	Gets rows from the datasource based on the IX_LineaAnalitica_2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns A <see cref="TList&lt;LineaAnalitica&gt;"/> instance.</returns>
		public TList<LineaAnalitica> GetByIdUnidadBase(TransactionManager transactionManager, string _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LineaAnalitica_GetByIdUnidadBase");
			TList<LineaAnalitica> rows = new TList<LineaAnalitica>();
			
			// Filters on @IdUnidadBase; same execute, fill, raise-events, close sequence as the
			// other index lookups.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			return rows;
		}
		
		/// <summary> 
		/// 	Gets rows from the datasource based on the IX_LineaAnalitica_3 index.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns A <see cref="TList&lt;LineaAnalitica&gt;"/> instance.</returns>
		public TList<LineaAnalitica> GetByIdUsuario(string _idUsuario)
		{
			// Convenience overload; a null transaction manager executes without a transaction.
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary> 
		/// 	Gets rows from the datasource based on the IX_LineaAnalitica_3 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns A <see cref="TList&lt;LineaAnalitica&gt;"/> instance.</returns>
		public TList<LineaAnalitica> GetByIdUsuario(TransactionManager transactionManager, string _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LineaAnalitica_GetByIdUsuario");
			TList<LineaAnalitica> rows = new TList<LineaAnalitica>();
			
			// Filters on @IdUsuario; returns every matching row, or an empty list when none match.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			return rows;
		}
		
		#endregion
		
		#region Get By Primary Key Functions
		/// <summary>
		/// Base-class Get by key delegates to the single-row primary key lookup, so it shares that
		/// method's null and duplicate handling.
		/// </summary>
		public override LineaAnalitica Get(TransactionManager transactionManager, LineaAnaliticaKey key)
		{
			return GetByIdLineaAnalitica(transactionManager, key.IdLineaAnalitica );
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Analitica_LineaAnalitica_FK key parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idAnalitica">. foreign key.</param>
		/// <returns>Returns A <see cref="TList&lt;LineaAnalitica&gt;"/></returns>
		public TList<LineaAnalitica> GetByIdAnalitica(TransactionManager transactionManager, long _idAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Foreign key lookup: several rows can share an IdAnalitica, so the result is a list
			// rather than one entity.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LineaAnalitica_GetByIdAnalitica");
			TList<LineaAnalitica> rows = new TList<LineaAnalitica>();
			
			// The key is typed Int64 to match the long argument.
			database.AddInParameter(commandWrapper, "@IdAnalitica", DbType.Int64, _idAnalitica);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAnalitica", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAnalitica", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			return rows;
		}
		 
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idLineaAnalitica">. Primary Key.</param>
		/// <returns>Returns an instance of Entity Class.</returns>
		public LineaAnalitica GetByIdLineaAnalitica(TransactionManager transactionManager, long _idLineaAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Primary key lookup; it uses the same list-based Fill as the other reads and reduces
			// the list to one entity afterwards.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LineaAnalitica_GetByIdLineaAnalitica");
			TList <LineaAnalitica> rows = new TList<LineaAnalitica>();
			
			// The key goes in as Int64.
			database.AddInParameter(commandWrapper, "@IdLineaAnalitica", DbType.Int64, _idLineaAnalitica);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaAnalitica", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaAnalitica", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			
			// Exactly one row returns that entity, zero rows return null, and two or more rows
			// throw DataException, so callers must handle both null and that exception.
			if (rows.Count == 1)
				return rows[0]; // Return the row
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

		#region Fill Methods
	
		/// <summary>
		/// Fill the <see cref="TList&lt;LineaAnalitica&gt;"/>
		/// From the (<see cref="IDataReader">IDataReader</see>)
		/// </summary>
		/// <param name="reader"><see cref="IDataReader">IDataReader</see></param>
		/// <param name="rows"><see cref="TList&lt;LineaAnalitica&gt;"/></param>
		/// <returns><see cref="TList&lt;LineaAnalitica&gt;"/></returns>
		public static TList<LineaAnalitica> Fill(IDataReader reader, TList<LineaAnalitica> rows)
		{
			// Extra columns configured for the entity type. A null result skips the custom field
			// step for every row.
			TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAnalitica));
			// List change notifications are turned off while rows are added in bulk and turned
			// back on at the end. If a read throws partway, the statement that re-enables them is
			// not reached.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{            
			    // create a new instance
                LineaAnalitica c = new LineaAnalitica();
                // Entity events are suppressed while fields are assigned. Columns are read by
                // position: each LineaAnaliticaColumn member's value minus one is its reader
                // index, so a member whose value is 2 reads index 1. This relies on the
                // procedure's column order matching the enum. Non-null columns are cast directly,
                // while the nullable string columns map DBNull to null. The original id is copied
                // from the freshly read id so later updates know the stored key.
                c.SuppressEntityEvents = true;
                ((LineaAnaliticaBase)c).IdLineaAnalitica = (System.Int64)reader[((int)LineaAnaliticaColumn.IdLineaAnalitica - 1)];
                ((LineaAnaliticaBase)c).OriginalIdLineaAnalitica = ((LineaAnaliticaBase)c).IdLineaAnalitica;
                ((LineaAnaliticaBase)c).IdAnalitica = (System.Int64)reader[((int)LineaAnaliticaColumn.IdAnalitica - 1)];
                ((LineaAnaliticaBase)c).FechaMedicion = (System.DateTime)reader[((int)LineaAnaliticaColumn.FechaMedicion - 1)];
                ((LineaAnaliticaBase)c).IdUsuario = (reader.IsDBNull(((int)LineaAnaliticaColumn.IdUsuario - 1)))?null:(System.String)reader[((int)LineaAnaliticaColumn.IdUsuario - 1)];
                ((LineaAnaliticaBase)c).Observaciones = (reader.IsDBNull(((int)LineaAnaliticaColumn.Observaciones - 1)))?null:(System.String)reader[((int)LineaAnaliticaColumn.Observaciones - 1)];
                ((LineaAnaliticaBase)c).IdUnidadBase = (reader.IsDBNull(((int)LineaAnaliticaColumn.IdUnidadBase - 1)))?null:(System.String)reader[((int)LineaAnaliticaColumn.IdUnidadBase - 1)];
                ((LineaAnaliticaBase)c).IdParametroCC = (System.String)reader[((int)LineaAnaliticaColumn.IdParametroCC - 1)];
                ((LineaAnaliticaBase)c).ValorPropiedad = (reader.IsDBNull(((int)LineaAnaliticaColumn.ValorPropiedad - 1)))?null:(System.String)reader[((int)LineaAnaliticaColumn.ValorPropiedad - 1)];
                ((LineaAnaliticaBase)c).Bloqueado = (System.Boolean)reader[((int)LineaAnaliticaColumn.Bloqueado - 1)];
                // Custom columns are read by name, not position, so each one must be present in
                // the procedure's result set or GetOrdinal fails for that row.
                if (customColumns != null)
                {
                    foreach (LineaTabla customColumn in customColumns)
                    {
                        // GetValue returns DBNull.Value for a null database value, so a custom
                        // field can hold DBNull rather than null.
                        c.CustomFields[customColumn.Campo] = reader.GetValue(reader.GetOrdinal(customColumn.Campo));
                    }
                }
                // AcceptChanges marks the entity as unchanged, so the values just loaded don't
                // count as pending edits on a later save.
                c.AcceptChanges();
                c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Rows are appended to whatever the list already held; the list is not cleared. For
			// example, calling Fill twice on the same list with 3 rows each leaves 6 entries.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaAnalitica"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load from.</param>
		/// <param name="entity"><see cref="LineaAnalitica"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, LineaAnalitica entity)
		{
			// Reads only the current next row. When there is none the entity is left untouched
			// with no error. The original id is read by column name while the other fields use
			// positional indexes, and custom fields are not refreshed by this overload.
			if (!reader.Read()) return;
			
			((LineaAnaliticaBase)entity).IdLineaAnalitica = (System.Int64)reader[((int)LineaAnaliticaColumn.IdLineaAnalitica - 1)];
            ((LineaAnaliticaBase)entity).OriginalIdLineaAnalitica = (System.Int64)reader["IdLineaAnalitica"];
            ((LineaAnaliticaBase)entity).IdAnalitica = (System.Int64)reader[((int)LineaAnaliticaColumn.IdAnalitica - 1)];
            ((LineaAnaliticaBase)entity).FechaMedicion = (System.DateTime)reader[((int)LineaAnaliticaColumn.FechaMedicion - 1)];
            ((LineaAnaliticaBase)entity).IdUsuario = (reader.IsDBNull(((int)LineaAnaliticaColumn.IdUsuario - 1)))?null:(System.String)reader[((int)LineaAnaliticaColumn.IdUsuario - 1)];
            ((LineaAnaliticaBase)entity).Observaciones = (reader.IsDBNull(((int)LineaAnaliticaColumn.Observaciones - 1)))?null:(System.String)reader[((int)LineaAnaliticaColumn.Observaciones - 1)];
            ((LineaAnaliticaBase)entity).IdUnidadBase = (reader.IsDBNull(((int)LineaAnaliticaColumn.IdUnidadBase - 1)))?null:(System.String)reader[((int)LineaAnaliticaColumn.IdUnidadBase - 1)];
            ((LineaAnaliticaBase)entity).IdParametroCC = (System.String)reader[((int)LineaAnaliticaColumn.IdParametroCC - 1)];
            ((LineaAnaliticaBase)entity).ValorPropiedad = (reader.IsDBNull(((int)LineaAnaliticaColumn.ValorPropiedad - 1)))?null:(System.String)reader[((int)LineaAnaliticaColumn.ValorPropiedad - 1)];
            ((LineaAnaliticaBase)entity).Bloqueado = (System.Boolean)reader[((int)LineaAnaliticaColumn.Bloqueado - 1)];
            // Clears the change tracking so the refreshed values count as the stored state.
            entity.AcceptChanges();
		}
   
		/// <summary>
		/// Refreshes the <see cref="LineaAnalitica"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load from.</param>
		/// <param name="entity"><see cref="LineaAnalitica"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, LineaAnalitica entity)
		{
			// Uses only the first row of the first table, so the DataSet must contain at least one
			// table with at least one row; extra rows are ignored. Columns are looked up by name,
			// so their order does not matter here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			((LineaAnaliticaBase)entity).IdLineaAnalitica = (System.Int64)dataRow["IdLineaAnalitica"];
			((LineaAnaliticaBase)entity).OriginalIdLineaAnalitica = (System.Int64)dataRow["IdLineaAnalitica"];
			((LineaAnaliticaBase)entity).IdAnalitica = (System.Int64)dataRow["IdAnalitica"];
			((LineaAnaliticaBase)entity).FechaMedicion = (System.DateTime)dataRow["FechaMedicion"];
			((LineaAnaliticaBase)entity).IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			((LineaAnaliticaBase)entity).Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			((LineaAnaliticaBase)entity).IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			((LineaAnaliticaBase)entity).IdParametroCC = (System.String)dataRow["IdParametroCC"];
			((LineaAnaliticaBase)entity).ValorPropiedad = Convert.IsDBNull(dataRow["ValorPropiedad"]) ? null : (System.String)dataRow["ValorPropiedad"];
			((LineaAnaliticaBase)entity).Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			// As with the reader overload, the entity ends up unchanged, with the original id
			// synchronized to the refreshed id.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// </remarks>
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="LineaAnalitica"/> object for which the child property collections to be loaded.</param>
		/// <param name="deep">Boolean. <c>True</c> if Entity is to loaded with all it's deep properties is loaded recursively.</param>
		/// <param name="deepLoadType">DeepLoad Type which can be used to explictly Include or Exclude certain child Types from loading.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects which can be used to specify the list of child Types to include or exclude from loading.</param>
		/// <param name="innerList">A shared cache of all the entities loaded so far.</param>
		public override void DeepLoad(TransactionManager transactionManager, LineaAnalitica entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
            // A null entity is ignored silently rather than raising an error.
            if (entity == null)
            {
                return;
            }
			// Load the Entity references with deep load
			#region IdAnaliticaSource
			if (CanDeepLoad(entity, "Analitica|IdAnaliticaSource", deepLoadType, innerList) 
				&& entity.IdAnaliticaSource == null)
			{
                // A reference is fetched only when CanDeepLoad allows the relation named by the
                // string and the source property is still null, so references that are already
                // loaded are not queried again. The lookup joins the same transaction.
                entity.IdAnaliticaSource = DataRepository.AnaliticaProvider.GetByIdAnalitica(transactionManager, entity.IdAnalitica);
				#region Deep Load
                if (deep && entity.IdAnaliticaSource != null)
                {
                    // SkipChildren is set for the duration of the nested DeepLoad on the
                    // referenced entity and cleared after it returns, on the shared session that
                    // is passed down.
                    innerList.SkipChildren = true;
                    DataRepository.AnaliticaProvider.DeepLoad(transactionManager, entity.IdAnaliticaSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
				#endregion 
			}
			#endregion 
			
			#region IdParametroCCSource
			// Same guarded pattern for the ParametroCC reference, keyed by the entity's
			// IdParametroCC.
			if (CanDeepLoad(entity, "ParametroCC|IdParametroCCSource", deepLoadType, innerList) 
				&& entity.IdParametroCCSource == null)
			{
                // The looked-up ParametroCC is stored on the entity; when deep is true and one was
                // found, it is then deep loaded in turn.
                entity.IdParametroCCSource = DataRepository.ParametroCCProvider.GetByIdParametroCC(transactionManager, entity.IdParametroCC);
				#region Deep Load
                if (deep && entity.IdParametroCCSource != null)
                {
                    innerList.SkipChildren = true;
                    DataRepository.ParametroCCProvider.DeepLoad(transactionManager, entity.IdParametroCCSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
				#endregion 
			}
			#endregion 
			
			#region IdUnidadBaseSource
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
                // IdUnidadBase may be null, so it is replaced with string.Empty before the lookup
                // and the provider always receives a non-null string.
                entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				#region Deep Load
                if (deep && entity.IdUnidadBaseSource != null)
                {
                    innerList.SkipChildren = true;
                    DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
				#endregion 
			}
			#endregion 
			
			#region IdUsuarioSource
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
                // IdUsuario is nullable too and gets the same replacement with string.Empty before
                // the lookup.
                entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);
				#region Deep Load
                if (deep && entity.IdUsuarioSource != null)
                {
                    innerList.SkipChildren = true;
                    DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
				#endregion 
			}
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			ICollection<KeyValuePair<Delegate, object>> deepHandlesCollection = deepHandles.Values;
			foreach(KeyValuePair<Delegate, object> pair in deepHandlesCollection)
			{
                pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Finds rows in the DataSource that satisfies the specified criteria.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object for criteria.</param>
		/// <returns>Returns an <see cref="TList&lt;LineaAnalitica&gt;"/> class.</returns>
		public override TList<LineaAnalitica> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty SqlFilterParameterCollection, so the loop
			// below adds no parameters and the dynamic find runs without criteria.
			SqlFilterParameterCollection spParamsFilter = null;
			if (parameters == null)
			{
				spParamsFilter = new SqlFilterParameterCollection();
			}
            else
			{
                spParamsFilter = parameters.GetParameters();
			}
            SqlDatabase database = new SqlDatabase(_connectionString);
            // The command is built from the column enum, the filter collection and the orderBy
            // text together. The parameters added next must therefore use the same names the built
            // command expects.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAnalitica_Find_Dynamic", typeof(LineaAnaliticaColumn), spParamsFilter, orderBy );
            // Each filter adds one input parameter, using that filter's own name, DbType and
            // value, in collection order.
            for(int i = 0; i < spParamsFilter.Count; i++) 
            {
                SqlFilterParameter paramFilter = spParamsFilter[i];
                database.AddInParameter(commandWrapper, paramFilter.Name, paramFilter.DbType, paramFilter.GetValue());
            }
		    TList<LineaAnalitica> rows = new TList<LineaAnalitica>();
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                commandWrapper = null;            
            }
            return rows;
		}
		#endregion
		
		#region Bulk Insert
		///<summary>
		/// Bulk insert all <see cref="Obvobex.Altrix.Model.LineaAnalitica"/> records.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">List of <see cref="Obvobex.Altrix.Model.LineaAnalitica"/>.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaAnalitica> entities)
		{
            // The bulk copy either joins the caller's open transaction and connection or opens its
            // own connection from the connection string.
            SqlBulkCopy bulkCopy = null;
            // A transaction manager that exists but is not open is treated like no transaction
            // manager at all, so the copy then runs outside any transaction.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
                // CheckConstraints makes the server enforce table constraints during the copy in
                // both branches.
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // Timeout in seconds for the whole copy operation.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "LineaAnalitica";
            // In-memory staging table whose columns and nullability mirror the entity fields.
            // Columns allowing nulls here are the same ones Fill treats as nullable.
            DataTable dataTable = new DataTable();
            
            DataColumn column1 = dataTable.Columns.Add("IdLineaAnalitica", typeof(System.Int64));
            column1.AllowDBNull = false;
            
            DataColumn column2 = dataTable.Columns.Add("IdAnalitica", typeof(System.Int64));
            column2.AllowDBNull = false;
            
            DataColumn column3 = dataTable.Columns.Add("FechaMedicion", typeof(System.DateTime));
            column3.AllowDBNull = false;
            
            DataColumn column4 = dataTable.Columns.Add("IdUsuario", typeof(System.String));
            column4.AllowDBNull = true;
            
            DataColumn column5 = dataTable.Columns.Add("Observaciones", typeof(System.String));
            column5.AllowDBNull = true;
            
            DataColumn column6 = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
            column6.AllowDBNull = true;
            
            DataColumn column7 = dataTable.Columns.Add("IdParametroCC", typeof(System.String));
            column7.AllowDBNull = false;
            
            DataColumn column8 = dataTable.Columns.Add("ValorPropiedad", typeof(System.String));
            column8.AllowDBNull = true;
            
            DataColumn column9 = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
            column9.AllowDBNull = false;
            
            
            // Create Column Mapping
            bulkCopy.ColumnMappings.Add("IdLineaAnalitica", "IdLineaAnalitica");
            // Source and destination names are identical, so each staging column maps to the
            // same-named table column regardless of position.
            bulkCopy.ColumnMappings.Add("IdAnalitica", "IdAnalitica");
            bulkCopy.ColumnMappings.Add("FechaMedicion", "FechaMedicion");
            bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
            bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
            bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
            bulkCopy.ColumnMappings.Add("IdParametroCC", "IdParametroCC");
            bulkCopy.ColumnMappings.Add("ValorPropiedad", "ValorPropiedad");
            bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");

            // Only entities in the Added state are staged; unchanged, modified or deleted entities
            // in the list are skipped.
            foreach(LineaAnalitica entity in entities)
            {
            	if (entity.EntityState != EntityState.Added) continue;

                DataRow row = dataTable.NewRow();
                
                row["IdLineaAnalitica"] = entity.IdLineaAnalitica;
                row["IdAnalitica"] = entity.IdAnalitica;
                row["FechaMedicion"] = entity.FechaMedicion;
                row["IdUsuario"] = entity.IdUsuario;
                row["Observaciones"] = entity.Observaciones;
                row["IdUnidadBase"] = entity.IdUnidadBase;
                row["IdParametroCC"] = entity.IdParametroCC;
                row["ValorPropiedad"] = entity.ValorPropiedad;
                row["Bloqueado"] = entity.Bloqueado;
                dataTable.Rows.Add(row);
            }

            // Close runs in finally, so the SqlBulkCopy is released even when the write fails. A
            // failure also skips the loop below, leaving the entities still marked Added.
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }
            
            // The same Added filter is reapplied, so only the rows that were just sent are
            // accepted. This loop runs only after WriteToServer has returned.
            foreach(LineaAnalitica entity in entities)
            {
            	if (entity.EntityState != EntityState.Added) continue;

                entity.AcceptChanges();
            }
		}
		#endregion

		#region Insert Methods
			
		/// <summary>
		///	Inserts a <see cref="LineaAnalitica"/> object. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="LineaAnalitica"/> object.</param>
		/// <returns>Returns true on successfull execution of query; otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, LineaAnalitica entity)
		{
            #region Variable Declarations

            // The event is raised before any parameters are added, so handlers see the command
            // still without its column values.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAnalitica_Insert");
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

            #endregion Variable Declarations

            #region Generated Database Handling

            #region IdLineaAnalitica - PK - bigint

            // The primary key is supplied by the caller and sent as an input parameter; nothing
            // reads a generated key back from the database.
            database.AddInParameter(commandWrapper, "@IdLineaAnalitica", DbType.Int64, (long?)entity.IdLineaAnalitica);
            #endregion IdLineaAnalitica
            
            #region IdAnalitica - NOT NULL - bigint

            database.AddInParameter(commandWrapper, "@IdAnalitica", DbType.Int64, entity.IdAnalitica);
            #endregion IdAnalitica
            
            #region FechaMedicion - NOT NULL - datetime

            database.AddInParameter(commandWrapper, "@FechaMedicion", DbType.DateTime, entity.FechaMedicion);
            #endregion FechaMedicion
            
            #region IdUsuario - Null - varchar

            database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
            #endregion IdUsuario
            
            #region Observaciones - Null - varchar

            database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
            #endregion Observaciones
            
            #region IdUnidadBase - Null - varchar

            database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
            #endregion IdUnidadBase
            
            #region IdParametroCC - NOT NULL - varchar

            database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, entity.IdParametroCC);
            #endregion IdParametroCC
            
            #region ValorPropiedad - Null - varchar

            database.AddInParameter(commandWrapper, "@ValorPropiedad", DbType.String, entity.ValorPropiedad);
            #endregion ValorPropiedad
            
            #region Bloqueado - NOT NULL - bit

            database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
            #endregion Bloqueado
                        // Each custom field becomes an extra parameter named with "@" plus the
                        // field name, so the insert procedure must accept a parameter for every
                        // configured custom field.
                        TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAnalitica));
            if (customFields != null)
            {
            	foreach (LineaTabla customColumn in customFields)
            	{
                	// The DbType comes from the custom field's IdCampoSource through
                	// Utility.GetDbType, and the value comes from the entity's CustomFields entry
                	// of the same name.
                	database.AddInParameter(commandWrapper, "@" + customColumn.Campo, Utility.GetDbType(customColumn.IdCampoSource), entity.CustomFields[customColumn.Campo]); 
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

            ((LineaAnaliticaBase)entity).OriginalIdLineaAnalitica = ((LineaAnaliticaBase)entity).IdLineaAnalitica;
            // The original id is synchronized to the inserted id and changes are accepted, so a
            // later Update locates the row by this key.
            entity.AcceptChanges();
            // In Insert, OnDataRequested is raised after AcceptChanges, so handlers see the entity
            // already marked unchanged.
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
            #endregion Generated Database Handling
            // Nonzero affected rows give true. A failing procedure throws from ExecuteNonQuery
            // before the entity is accepted.
            return System.Convert.ToBoolean(results);
		}

		
		#endregion

		#region Update Methods
		
		/// <summary>
		///	Updates an existing <see cref="LineaAnalitica"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="LineaAnalitica"/> object.</param>
		/// <returns>Returns true on successfull execution of query; otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, LineaAnalitica entity)
		{
            #region Variable Declarations
            // The update procedure receives both the current and the original primary key, which
            // lets a changed key be written while the row is identified by the key it had when
            // loaded.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LineaAnalitica_Update");
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

            #endregion Variable Declarations

            #region Generated Database Handling

            #region IdLineaAnalitica - PK - bigint

            // New key value, which may differ from the one below if the caller changed
            // IdLineaAnalitica.
            database.AddInParameter(commandWrapper, "@IdLineaAnalitica", DbType.Int64, (long?)entity.IdLineaAnalitica);
            #endregion IdLineaAnalitica
            
            #region OriginalIdLineaAnalitica - PK - bigint
            
            // Key as last loaded or saved; Fill, RefreshEntity, Insert and Update each keep it in
            // step with IdLineaAnalitica.
            database.AddInParameter(commandWrapper, "@OriginalIdLineaAnalitica", DbType.Int64, (long?)entity.OriginalIdLineaAnalitica);
            #endregion IdLineaAnalitica
            
            #region IdAnalitica - NOT NULL - bigint

            database.AddInParameter(commandWrapper, "@IdAnalitica", DbType.Int64, entity.IdAnalitica);
            #endregion IdAnalitica
            
            #region FechaMedicion - NOT NULL - datetime

            database.AddInParameter(commandWrapper, "@FechaMedicion", DbType.DateTime, entity.FechaMedicion);
            #endregion FechaMedicion
            
            #region IdUsuario - Null - varchar

            database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
            #endregion IdUsuario
            
            #region Observaciones - Null - varchar

            database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
            #endregion Observaciones
            
            #region IdUnidadBase - Null - varchar

            database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
            #endregion IdUnidadBase
            
            #region IdParametroCC - NOT NULL - varchar

            database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, entity.IdParametroCC);
            #endregion IdParametroCC
            
            #region ValorPropiedad - Null - varchar

            database.AddInParameter(commandWrapper, "@ValorPropiedad", DbType.String, entity.ValorPropiedad);
            #endregion ValorPropiedad
            
            #region Bloqueado - NOT NULL - bit

            database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
            #endregion Bloqueado
            
            // Same custom field parameters as Insert: one "@"-prefixed parameter per configured
            // field.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAnalitica));
            if (customFields != null)
            {
            	foreach (LineaTabla customColumn in customFields)
            	{
                	database.AddInParameter(commandWrapper, "@" + customColumn.Campo, Utility.GetDbType(customColumn.IdCampoSource), entity.CustomFields[customColumn.Campo]); 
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
            #endregion Generated Database Handling
            ((LineaAnaliticaBase)entity).OriginalIdLineaAnalitica = ((LineaAnaliticaBase)entity).IdLineaAnalitica;
            // After execution the original id has been moved to the current id. Unlike Insert,
            // OnDataRequested fires here before AcceptChanges, so handlers still see the entity's
            // change state.
            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
            entity.AcceptChanges();
            // Zero affected rows, for example when no row matches the original key, gives false.
            // The entity has been accepted regardless.
            return System.Convert.ToBoolean(results);
		}
		#endregion Update Methods
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="LineaAnalitica"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="LineaAnalitica"/> object.</param>
		/// <param name="deepSaveType">Flag to indicate what <see cref="DeepSaveType">category(s)</see> of Properties to deeply saved.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects which can be used to specify the list of child Types to include or exclude from deep saving.</param>
		/// <param name="innerList">A collection of all items that have already been saved. Used internally to avoid stack overflow.</param>
		/// <returns>Returns true on successful execution.</returns>
		public override bool DeepSave(TransactionManager transactionManager, LineaAnalitica entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
			{
				return false;
			}
			#region IdAnaliticaSource
			// References are saved before the root entity: the related entity is saved first and
			// its key is then copied into this entity's foreign key column, so the root row is
			// written pointing at the saved reference.
			if (CanDeepSave(entity, "Analitica|IdAnaliticaSource", deepSaveType, innerList) 
				&& entity.IdAnaliticaSource != null)
			{
				DataRepository.AnaliticaProvider.Save(transactionManager, entity.IdAnaliticaSource);
				// Copying the key back keeps IdAnalitica consistent with the attached source, even
				// when the referenced entity's key changed during its save.
				entity.IdAnalitica = entity.IdAnaliticaSource.IdAnalitica;
			}
			#endregion 
			
			#region IdParametroCCSource
			if (CanDeepSave(entity, "ParametroCC|IdParametroCCSource", deepSaveType, innerList) 
				&& entity.IdParametroCCSource != null)
			{
				DataRepository.ParametroCCProvider.Save(transactionManager, entity.IdParametroCCSource);
				entity.IdParametroCC = entity.IdParametroCCSource.IdParametroCC;
			}
			#endregion 
			
			#region IdUnidadBaseSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region IdUsuarioSource
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
			{
				// The root entity is saved at this point only when it is not marked deleted.
				this.Save(transactionManager, entity); 
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			ICollection<KeyValuePair<Delegate, object>> deepHandlesCollection = deepHandles.Values;
			foreach(KeyValuePair<Delegate, object> pair in deepHandlesCollection)
			{
                pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// A deleted entity is saved only at the end, after all references have been handled.
			// The method returns true whenever the entity is not null; failures surface as
			// exceptions from the Save calls.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity); 
			}
            deepHandles = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace

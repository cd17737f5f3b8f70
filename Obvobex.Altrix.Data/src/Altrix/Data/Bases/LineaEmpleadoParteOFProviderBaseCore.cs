using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///This class is the base class for any <see cref="LineaEmpleadoParteOFProviderBase"/> implementation.
	///It exposes predefined, overloaded versions of the Find() and Get() methods,  
	///which map to default stored procedures.
	///</summary>
	public class LineaEmpleadoParteOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaEmpleadoParteOF, Obvobex.Altrix.Model.LineaEmpleadoParteOFKey>
	{
		#region Private members
		
		private string _connectionString;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Creates a new instance of the provider with the given connection string.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		public LineaEmpleadoParteOFProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Custom members
		
		/// <summary>
		/// ConnectionString.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region GetAll

		/// <summary>
		/// Returns all rows from the LineaEmpleadoParteOF table.
		/// </summary>
		public override TList<LineaEmpleadoParteOF> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_Get_List");
			
			IDataReader reader = null;
			TList<LineaEmpleadoParteOF> rows = new TList<LineaEmpleadoParteOF>();

			try
			{
				// Set the SP that will handle the Data Request
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager, the read runs on that transaction's connection.
				// Without one, it runs on a connection of its own.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are added to the list that was already passed to OnDataRequesting, so a
				// listener that keeps that reference sees the filled list.
				Fill(reader, rows);
				
				// Pass it on
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			 }
			finally
			{
				// The reader is closed in finally, so the connection is released even when Fill
				// throws on a bad cast.
				if (reader != null)
				{ 
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		
		#region Delete Methods

		#region DeleteByIdLineaEmpleadoParteOF
		/// <summary>
		///		Deletes a row from the LineaEmpleadoParteOF table.
		/// </summary>
		/// <param name="key">Key of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoParteOFKey key)
		{
			// Deletes by the key's current id, not by an original key.
			return Delete(transactionManager, key.IdLineaEmpleadoParteOF);
		}
		/// <summary>
		///		Deletes a row from the LineaEmpleadoParteOF table.
		/// </summary>
		/// <param name="_idLineaEmpleadoParteOF">IdLineaEmpleadoParteOF.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Int64 _idLineaEmpleadoParteOF)
		{
			return Delete(null, _idLineaEmpleadoParteOF);
		}
		
		/// <summary>
		///		Deletes a row from the LineaEmpleadoParteOF table.
		/// </summary>
		/// <param name="_idLineaEmpleadoParteOF">IdLineaEmpleadoParteOF.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idLineaEmpleadoParteOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_Delete");
			database.AddInParameter(commandWrapper, "@IdLineaEmpleadoParteOF", DbType.Int64, _idLineaEmpleadoParteOF);
			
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
			
			// A row count of zero means no row had this key, and that is reported as false rather
			// than thrown.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any non-zero row count reads as true.
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#endregion Delete

		#region Getters

		#region GetByIdCentroTrabajo
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdCentroTrabajo index.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdCentroTrabajo(System.Nullable<System.Int32> _idCentroTrabajo)
		{
			return GetByIdCentroTrabajo(null, _idCentroTrabajo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdCentroTrabajo index.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdCentroTrabajo(TransactionManager transactionManager, System.Nullable<System.Int32> _idCentroTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_GetByIdCentroTrabajo");
			
			TList<LineaEmpleadoParteOF> rows = new TList<LineaEmpleadoParteOF>();
			// A null work centre id is sent as a null parameter. Whether that matches rows with no
			// work centre depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);
			
			// Set the SP that will handle the Data Request
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", rows));
			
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
				
				// Pass it on
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", rows));
			}
			finally
			{
				if (reader != null)
				{ 
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		#region GetByIdEmpleado
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdEmpleado index.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdEmpleado(System.String _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdEmpleado index.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_GetByIdEmpleado");
			
			TList<LineaEmpleadoParteOF> rows = new TList<LineaEmpleadoParteOF>();
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			
			// Set the SP that will handle the Data Request
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			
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
				
				// Pass it on
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			}
			finally
			{
				if (reader != null)
				{ 
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		#region GetByIdTurno
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdTurno index.
		/// </summary>
		/// <param name="_idTurno"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdTurno(System.Nullable<System.Int32> _idTurno)
		{
			return GetByIdTurno(null, _idTurno);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdTurno index.
		/// </summary>
		/// <param name="_idTurno"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdTurno(TransactionManager transactionManager, System.Nullable<System.Int32> _idTurno)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_GetByIdTurno");
			
			TList<LineaEmpleadoParteOF> rows = new TList<LineaEmpleadoParteOF>();
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, _idTurno);
			
			// Set the SP that will handle the Data Request
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdTurno", rows));
			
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
				
				// Pass it on
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTurno", rows));
			}
			finally
			{
				if (reader != null)
				{ 
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		#region GetByIdUnidadBase
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_GetByIdUnidadBase");
			
			TList<LineaEmpleadoParteOF> rows = new TList<LineaEmpleadoParteOF>();
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			// Set the SP that will handle the Data Request
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			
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
				
				// Pass it on
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
				if (reader != null)
				{ 
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		#region GetByIdUnidadPrecio
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdUnidadPrecio index.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdUnidadPrecio index.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_GetByIdUnidadPrecio");
			
			TList<LineaEmpleadoParteOF> rows = new TList<LineaEmpleadoParteOF>();
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			
			// Set the SP that will handle the Data Request
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", rows));
			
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
				
				// Pass it on
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", rows));
			}
			finally
			{
				if (reader != null)
				{ 
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the LineaEmpleadoParteOF table using the specifed key
		/// </summary>
		/// <remarks>
		///  Gets the row by its primary key.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">Key to use for the query.</param>
		/// <returns>Returns a LineaEmpleadoParteOF object.</returns>
		public override Obvobex.Altrix.Model.LineaEmpleadoParteOF Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoParteOFKey key)
		{
			// A missing row gives null, just as GetByIdLineaEmpleadoParteOF does.
			return GetByIdLineaEmpleadoParteOF(transactionManager, key.IdLineaEmpleadoParteOF);
		}

		#region GetByIdParteOF
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaEmpleadoParteOF_IdParteOF index.
		/// </summary>
		/// <param name="_idParteOF"></param>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public TList<LineaEmpleadoParteOF> GetByIdParteOF(TransactionManager transactionManager, System.Int64 _idParteOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_GetByIdParteOF");
			
			TList<LineaEmpleadoParteOF> rows = new TList<LineaEmpleadoParteOF>();
			// This overload has no version without a transaction, so callers pass null to run the
			// query outside one.
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, _idParteOF);
			
			// Set the SP that will handle the Data Request
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdParteOF", rows));
			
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
				
				// Pass it on
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParteOF", rows));
			}
			finally
			{
				if (reader != null)
				{ 
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		#region GetByIdLineaEmpleadoParteOF
		
		/// <summary> 
		/// 	Gets rows from the datasource based on the PK__LineaEmp__E13EE6BE7F60ED59 index.
		/// </summary>
		/// <param name="_idLineaEmpleadoParteOF"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.LineaEmpleadoParteOF class.</returns>
		public LineaEmpleadoParteOF GetByIdLineaEmpleadoParteOF(TransactionManager transactionManager, Int64 _idLineaEmpleadoParteOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_GetByIdLineaEmpleadoParteOF");
		
			TList<LineaEmpleadoParteOF> rows = new TList<LineaEmpleadoParteOF>();
			database.AddInParameter(commandWrapper, "@IdLineaEmpleadoParteOF", DbType.Int64, _idLineaEmpleadoParteOF);
			
			// Set the SP that will handle the Data Request
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdLineaEmpleadoParteOF", rows));
			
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
				
				// Pass it on
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaEmpleadoParteOF", rows));
			}
			finally
			{
				if (reader != null)
				{ 
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// The lookup is by primary key, so at most one row is expected. No row gives null, and
			// more than one row is treated as a data error.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count > 1)
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
			return null;
		}
		#endregion
		
		#endregion // End- Get By Index Functions
		#endregion
		
		#region Fill

		/// <summary> 
		///		Fills a TList&lt;LineaEmpleadoParteOF&gt; From a Reader.
		/// </summary>
		/// <param name="reader">IDataReader instance.</param>
		/// <param name="rows">TList&lt;LineaEmpleadoParteOF&gt; to fill.</param>
		/// <remarks>Useful for paged results.</remarks>
		/// <returns>Returns a typed collection of LineaEmpleadoParteOF objects.</returns>
		public static TList<LineaEmpleadoParteOF> Fill(IDataReader reader, TList<LineaEmpleadoParteOF> rows)
		{
			// Custom fields are read by column name, not by position. The result set must carry a
			// column for each custom field, otherwise GetOrdinal throws and the whole fill stops.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaEmpleadoParteOF));
			
			// List change notifications are turned off while rows are added, so bound listeners
			// get no event per row. They are turned back on after the loop, but not if a cast
			// throws part way through.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				LineaEmpleadoParteOF c = new LineaEmpleadoParteOF();
				// Entity events are suppressed while the columns are copied, so setting loaded
				// values does not report them as user edits.
				c.SuppressEntityEvents = true;
        
				// Fixed columns are read by ordinal. The stored procedure must return them in
				// exactly this order: key, report, employee, units, base unit, cost price, amount,
				// price unit, remarks, work centre, shift.
				c.IdLineaEmpleadoParteOF = (long)reader[0];
				// The original key is seeded from the loaded key, so Update can find this row even
				// if the key is later changed in memory.
				c.OriginalIdLineaEmpleadoParteOF = c.IdLineaEmpleadoParteOF;
				c.IdParteOF = (long)reader[1];
				// IdEmpleado, Unidades, PrecioCoste and ImporteBruto are cast without a DBNull
				// check. A NULL in any of these columns throws InvalidCastException.
				c.IdEmpleado = (string)reader[2];
				c.Unidades = (decimal)reader[3];
				c.IdUnidadBase = (reader.IsDBNull(4))?null:(string)reader[4];
				c.PrecioCoste = (decimal)reader[5];
				c.ImporteBruto = (decimal)reader[6];
				c.IdUnidadPrecio = (reader.IsDBNull(7))?null:(string)reader[7];
				c.ObservacionesLinea = (reader.IsDBNull(8))?null:(string)reader[8];
				c.IdCentroTrabajo = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
				c.IdTurno = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so Save will not
				// write it back unless it is edited.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#endregion

		#region RefreshEntity

		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.LineaEmpleadoParteOF"/> object from an <see cref="System.Data.IDataReader"/>
		/// </summary>	
		/// <param name="reader">An <see cref="System.Data.IDataReader"/>
		/// to load the properties from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaEmpleadoParteOF"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, LineaEmpleadoParteOF entity)
		{
			// Only the first row of the reader is used. If the reader is empty, the entity is left
			// exactly as it was, with no error.
			if (reader.Read())
			{
				entity.IdLineaEmpleadoParteOF = (long)reader[0];
				// Here the original key is read by column name while every other column is read by
				// ordinal. Both reads must resolve to the key column.
				entity.OriginalIdLineaEmpleadoParteOF = (long)reader["IdLineaEmpleadoParteOF"];
				entity.IdParteOF = (long)reader[1];
				entity.IdEmpleado = (string)reader[2];
				entity.Unidades = (decimal)reader[3];
				entity.IdUnidadBase = (reader.IsDBNull(4))?null:(string)reader[4];
				entity.PrecioCoste = (decimal)reader[5];
				entity.ImporteBruto = (decimal)reader[6];
				entity.IdUnidadPrecio = (reader.IsDBNull(7))?null:(string)reader[7];
				entity.ObservacionesLinea = (reader.IsDBNull(8))?null:(string)reader[8];
				entity.IdCentroTrabajo = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
				entity.IdTurno = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region RefreshEntity(Entity)
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaEmpleadoParteOF"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>	
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/>
		/// to load the properties from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaEmpleadoParteOF"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, LineaEmpleadoParteOF entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws
			// IndexOutOfRangeException rather than leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaEmpleadoParteOF = (long)dataRow["IdLineaEmpleadoParteOF"];
			entity.OriginalIdLineaEmpleadoParteOF = (long)dataRow["IdLineaEmpleadoParteOF"];
			entity.IdParteOF = (long)dataRow["IdParteOF"];
			entity.IdEmpleado = (string)dataRow["IdEmpleado"];
			entity.Unidades = (decimal)dataRow["Unidades"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			entity.PrecioCoste = (decimal)dataRow["PrecioCoste"];
			entity.ImporteBruto = (decimal)dataRow["ImporteBruto"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (System.String)dataRow["ObservacionesLinea"];
			entity.IdCentroTrabajo = Convert.IsDBNull(dataRow["IdCentroTrabajo"]) ? null : (System.Int32?)dataRow["IdCentroTrabajo"];
			entity.IdTurno = Convert.IsDBNull(dataRow["IdTurno"]) ? null : (System.Int32?)dataRow["IdTurno"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections provided in the generated entity classes, 
		/// to any depth, in one operation.
		/// <para>
		/// Deep loading is an expensive operation and can return a lot of data.
		/// </para>
		/// </remarks>
		/// <param name="entity">The entity to load.</param>
		/// <param name="deep">If true, Load all nested child Property collections in <see cref="IEntity"/> Graph, otherwise only first level of Property collections.</param>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="deepLoadType">Type of deep load operation(Includes or Excludes collection).</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoParteOF entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region CentroTrabajoSource	- OneToMany
			// Each related record is loaded only if CanDeepLoad allows it for this type and
			// session and it is not already set, which stops reloads and cycles in the object
			// graph.
			if (CanDeepLoad(entity, "CentroTrabajo|IdCentroTrabajoSource", deepLoadType, innerList) && entity.IdCentroTrabajoSource == null)
			{
				// A null work centre id is looked up as 0, so a line without a work centre gets
				// whatever that lookup returns for 0, normally null.
				entity.IdCentroTrabajoSource = DataRepository.CentroTrabajoProvider.GetByIdCentroTrabajo(transactionManager, (entity.IdCentroTrabajo ?? (int)0));
				
				if (deep && entity.IdCentroTrabajoSource != null)
				{
					// SkipChildren is set around the nested load so the related record loads
					// without its own child collections. It is reset afterwards so later branches
					// are unaffected.
					innerList.SkipChildren = true;
					DataRepository.CentroTrabajoProvider.DeepLoad(transactionManager, entity.IdCentroTrabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdEmpleadoSource	- OneToMany
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) && entity.IdEmpleadoSource == null)
			{
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdParteOFSource	- OneToMany
			if (CanDeepLoad(entity, "ParteOF|IdParteOFSource", deepLoadType, innerList) && entity.IdParteOFSource == null)
			{
				entity.IdParteOFSource = DataRepository.ParteOFProvider.GetByIdParteOF(transactionManager, entity.IdParteOF);
				
				if (deep && entity.IdParteOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParteOFProvider.DeepLoad(transactionManager, entity.IdParteOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdTurnoSource	- OneToMany
			if (CanDeepLoad(entity, "Turno|IdTurnoSource", deepLoadType, innerList) && entity.IdTurnoSource == null)
			{
				// A null shift id is looked up as 0, in the same way as the work centre.
				entity.IdTurnoSource = DataRepository.TurnoProvider.GetByIdTurno(transactionManager, (entity.IdTurno ?? (int)0));
				
				if (deep && entity.IdTurnoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TurnoProvider.DeepLoad(transactionManager, entity.IdTurnoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUnidadBaseSource	- OneToMany
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// A null unit id is passed as an empty string, so the lookup still receives a
				// non-null key.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, (entity.IdUnidadBase ?? string.Empty));
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUnidadPrecioSource	- OneToMany
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) && entity.IdUnidadPrecioSource == null)
			{
				// The price unit lives in the same Unidades table, so it is fetched through the
				// same provider method, keyed by IdUnidadPrecio.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, (entity.IdUnidadPrecio ?? string.Empty));
				
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			Dictionary<string, KeyValuePair<System.Delegate, object>> delegateList = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			foreach (KeyValuePair<System.Delegate, object> kvp in delegateList.Values)
			{
			kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			delegateList=null;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified criteria.
		/// <br/><br/>
		/// Fill a TList&lt;LineaEmpleadoParteOF&gt; with the results.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> class that
		/// may contains a collection of filter parameters to search the datasource on.</param>
		/// <param name="orderBy">A strings that contains columns to order the results by.</param> 
		/// <returns>A <see cref="TList"/>.</returns>
		public override TList<LineaEmpleadoParteOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so the dynamic search then applies no
			// conditions.
			SqlFilterParameterCollection whereParameters = null;
			
			// Create an instance of the SqlFilterParameterCollection
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{	
				whereParameters = parameters.GetParameters();
			}
			
			// Call Constructor for this SqlDatabase object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter and the orderBy string. The parameter
			// values are then added separately so they are sent as parameters.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_Find_Dynamic", typeof(LineaEmpleadoParteOFColumn), whereParameters, orderBy);
			
			for (int i = 0; i < whereParameters.Count; i++)
			{
				SqlFilterParameter parameter = whereParameters[i];
				// Parameter names must match the placeholders that GetCommandWrapper put into the
				// command for the same collection.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
				
			TList<LineaEmpleadoParteOF> rows = new TList<LineaEmpleadoParteOF>();
			
			// Set the SP that will handle the Data Request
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

				// Fill the DataSetRow
				Fill(reader, rows);
				
				// Pass it on
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}

				commandWrapper = null;
			}
			
			return rows;			

		}

		#endregion

		#region BulkInsert

		/// <summary>
		///	Bulk insert a List of <see cref="Obvobex.Altrix.Model.LineaEmpleadoParteOF"/>.
		/// </summary>
		/// <param name="entities">List of <see cref="Obvobex.Altrix.Model.LineaEmpleadoParteOF"/>.</param>	
		/// <remarks>
		///	Only entities in the Added state are inserted.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaEmpleadoParteOF> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			
			// When an open transaction is supplied, the bulk copy joins its connection and
			// transaction, so the inserted rows commit or roll back with the rest of that work.
			// Otherwise it opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy. Rows that point to a missing report, employee, unit, work
				// centre or shift make the whole batch fail.
				sqlBulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the copy before it is
			// cancelled.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "LineaEmpleadoParteOF";
			
			DataTable dataTable = new DataTable();
			DataColumn column;
			
			// Columns are declared with explicit types and nullability. A null in a non-nullable
			// column, such as IdEmpleado, fails when the row is added, before anything is sent to
			// the server.
			column = dataTable.Columns.Add("IdLineaEmpleadoParteOF", typeof(Int64));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdParteOF", typeof(Int64));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdEmpleado", typeof(String));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("Unidades", typeof(Decimal));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdUnidadBase", typeof(String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("PrecioCoste", typeof(Decimal));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("ImporteBruto", typeof(Decimal));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdUnidadPrecio", typeof(String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("ObservacionesLinea", typeof(String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdCentroTrabajo", typeof(Int32));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdTurno", typeof(Int32));
			column.AllowDBNull = true;
			
			
			// Each source column is mapped to the destination column by name, so the column order
			// of the table on the server does not matter.
			sqlBulkCopy.ColumnMappings.Add("IdLineaEmpleadoParteOF", "IdLineaEmpleadoParteOF");
			sqlBulkCopy.ColumnMappings.Add("IdParteOF", "IdParteOF");
			sqlBulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			sqlBulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			sqlBulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			sqlBulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			sqlBulkCopy.ColumnMappings.Add("ImporteBruto", "ImporteBruto");
			sqlBulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			sqlBulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea");
			sqlBulkCopy.ColumnMappings.Add("IdCentroTrabajo", "IdCentroTrabajo");
			sqlBulkCopy.ColumnMappings.Add("IdTurno", "IdTurno");
		
			foreach (LineaEmpleadoParteOF entity in entities)
			{
				// Only entities in the Added state are copied. Entities that are new but
				// unchanged, or modified, are silently skipped.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = dataTable.NewRow();
				
				// The key value is written as given, so each added entity must already carry its
				// own key before a bulk insert.
				row["IdLineaEmpleadoParteOF"] = entity.IdLineaEmpleadoParteOF;
				row["IdParteOF"] = entity.IdParteOF;
				row["IdEmpleado"] = entity.IdEmpleado;
				row["Unidades"] = entity.Unidades;
				// A null string becomes DBNull when assigned to a DataRow, so nullable string
				// columns need no explicit conversion, unlike the nullable ints below.
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["PrecioCoste"] = entity.PrecioCoste;
				row["ImporteBruto"] = entity.ImporteBruto;
				row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
				row["ObservacionesLinea"] = entity.ObservacionesLinea;
				// A nullable int cannot be assigned to a DataRow field directly. HasValue picks
				// between the value and DBNull.Value.
				row["IdCentroTrabajo"] = entity.IdCentroTrabajo.HasValue ? (object)entity.IdCentroTrabajo.Value : DBNull.Value;
				row["IdTurno"] = entity.IdTurno.HasValue ? (object)entity.IdTurno.Value : DBNull.Value;
				dataTable.Rows.Add(row);
			}

			// All rows go to the server in one call. If it throws, no entity has been accepted yet
			// and all of them stay in the Added state.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// Entities are accepted only after the write succeeds, and under the same Added
			// filter, so exactly the rows that were copied become unchanged.
			foreach (LineaEmpleadoParteOF entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.OriginalIdLineaEmpleadoParteOF = entity.IdLineaEmpleadoParteOF;
				entity.AcceptChanges();
			}
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a LineaEmpleadoParteOF record. 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaEmpleadoParteOF</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>after inserting intenally setting the Original Entity Key , AcceptChanges and  return true
		/// else setting the Original Entity Key , AcceptChanges and return false</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoParteOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaEmpleadoParteOF", DbType.Int64, entity.IdLineaEmpleadoParteOF);
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, entity.IdParteOF);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			// PrecioCoste is sent as DbType.Currency, while Unidades is sent as DbType.Decimal, so
			// the two amounts reach the procedure with different parameter types. Update sends
			// them the same way, and the two must be kept in step.
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo == null ? System.DBNull.Value : (object)entity.IdCentroTrabajo);
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, entity.IdTurno == null ? System.DBNull.Value : (object)entity.IdTurno);
			// The custom field list is fetched on every insert, so fields added at run time are
			// picked up without recreating the provider.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaEmpleadoParteOF));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Custom fields are added as extra parameters named "@" plus the field name.
					// The stored procedure therefore has to declare one matching parameter per
					// custom field, or the call fails.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			// The key is copied to the original key after the insert, so a later Update built from
			// this entity targets the row just written.
			entity.OriginalIdLineaEmpleadoParteOF = entity.IdLineaEmpleadoParteOF;
			// AcceptChanges runs whatever the row count was. A caller must check the returned bool
			// to tell whether a row was actually inserted.
			entity.AcceptChanges();		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
	
		#endregion

		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing LineaEmpleadoParteOF record.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.LineaEmpleadoParteOF</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>after updating intenally setting the Original Entity Key , AcceptChanges and  return true
		/// else setting the Original Entity Key , AcceptChanges and return false</remarks>
		
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoParteOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoParteOF_Update");
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaEmpleadoParteOF", DbType.Int64, entity.IdLineaEmpleadoParteOF);
			// The procedure receives both the current and the original key. This lets a row whose
			// key was changed in memory still be found under the key it was loaded with.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaEmpleadoParteOF", DbType.Int64, entity.OriginalIdLineaEmpleadoParteOF);
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, entity.IdParteOF);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo == null ? System.DBNull.Value : (object)entity.IdCentroTrabajo);
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, entity.IdTurno == null ? System.DBNull.Value : (object)entity.IdTurno);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaEmpleadoParteOF));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			// The original key is only moved forward after the command has run. If ExecuteNonQuery
			// throws, the entity keeps its old original key and stays dirty, so a retry still
			// targets the stored row.
			entity.OriginalIdLineaEmpleadoParteOF = entity.IdLineaEmpleadoParteOF;
			
			// OnDataRequested fires before AcceptChanges here, so listeners still see the entity
			// in its changed state. Insert does the opposite and accepts changes first.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is accepted even when no row was affected. The false return value is then
			// the only sign that nothing was updated.
			entity.AcceptChanges();
			
			// The affected-row count is turned into a bool, so any non-zero count, including more
			// than one, reads as success.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaEmpleadoParteOF object
		/// with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="Obvobex.Altrix.Data.DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Property collections provided in the generated entity classes, 
		/// to any depth, in one operation.
		/// <para>
		/// Deep Save is an expensive operation.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaEmpleadoParteOF"/> instance</param>
		/// <param name="deepSaveType">Type of deep save operation (Includes or Excludes collection).</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoParteOF entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region CentroTrabajoSource
			// Related records are saved before the line itself, and the line then takes their
			// keys. This way a newly created parent's key is in place before the line is written.
			if (CanDeepSave(entity, "CentroTrabajo|IdCentroTrabajoSource", deepSaveType, innerList) && entity.IdCentroTrabajoSource != null)
			{
				DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoSource);
				entity.IdCentroTrabajo = entity.IdCentroTrabajoSource.IdCentroTrabajo;
			}
			#endregion 
			
			#region IdEmpleadoSource
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) && entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region IdParteOFSource
			if (CanDeepSave(entity, "ParteOF|IdParteOFSource", deepSaveType, innerList) && entity.IdParteOFSource != null)
			{
				DataRepository.ParteOFProvider.Save(transactionManager, entity.IdParteOFSource);
				entity.IdParteOF = entity.IdParteOFSource.IdParteOF;
			}
			#endregion 
			
			#region IdTurnoSource
			if (CanDeepSave(entity, "Turno|IdTurnoSource", deepSaveType, innerList) && entity.IdTurnoSource != null)
			{
				DataRepository.TurnoProvider.Save(transactionManager, entity.IdTurnoSource);
				entity.IdTurno = entity.IdTurnoSource.IdTurno;
			}
			#endregion 
			
			#region IdUnidadBaseSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region IdUnidadPrecioSource
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) && entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The price unit's key is held in the IdUnidadBase property of the unit record, so
				// that is what is copied into IdUnidadPrecio.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete 
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<System.Delegate, object>> delegateList = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			foreach (KeyValuePair<System.Delegate, object> kvp in delegateList.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			// Save Root Entity through Provider, if not already saved in delete 
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			delegateList = null;
			
			// This returns true whenever the entity is not null. It does not reflect whether each
			// Save call affected a row.
			return true;
		}
		#endregion
	} // end class
} // end namespace

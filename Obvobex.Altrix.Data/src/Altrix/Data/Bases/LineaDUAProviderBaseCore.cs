#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaDUAProviderBase"/> implementation.
	/// It exposes predefined Save, Insert, Update, Delete, Get, GetAll, Find and DeepLoad methods that any
	/// class that inherits from the abstract <see cref="LineaDUAProviderBaseCore"/> class can override.
	///</summary>
	public class LineaDUAProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaDUA, Obvobex.Altrix.Model.LineaDUAKey>
	{		
		#region Fields
		private string _connectionString = null;
		#endregion
		
		public LineaDUAProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// 	Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
						
		#region GetAll
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineaDUA objects.</returns>
		public override Obvobex.Altrix.Model.TList<LineaDUA> GetAll(TransactionManager transactionManager)
        {
            // A new SqlDatabase is built from the current connection string on every call. A
            // change to ConnectionString takes effect on the next operation.
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<LineaDUA> tmp = new Obvobex.Altrix.Model.TList<LineaDUA>();
				
            try
            {			
				// The requesting event fires before the command runs, and the requested event only
				// fires after Fill succeeds. If the read fails, only the first event is raised.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Read all records
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed in finally so that its connection is released even if Fill
				// throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDUAKey key)
		{
			// A delete by key splits the composite key into its two parts.
			return Delete(transactionManager, key.IdLineaDUA, key.IdSysDUA);
		}

		/// <summary>
		///	This method deletes a record from the DataSource based on the Primary Key.
		///</summary>
		/// <param name="_idLineaDUA"></param>
		/// <param name="_idSysDUA"></param>
		public bool Delete(long _idLineaDUA, long _idSysDUA)
		{
			return Delete(null, _idLineaDUA, _idSysDUA);
		}
		
		/// <summary>
		///	This method deletes a record from the DataSource based on the Primary Key.
		///</summary>
		/// <param name="_idLineaDUA"></param>
		/// <param name="_idSysDUA"></param>
		public bool Delete(TransactionManager transactionManager, long _idLineaDUA, long _idSysDUA)
		{ 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaDUA", DbType.Int64, _idLineaDUA);
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, _idSysDUA);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row matched the key, and false is returned. Any nonzero
			// count converts to true.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
			
		#region GetByIdSysAlmacen
		
		/// <summary>
		/// Overloads without a TransactionManager run outside any transaction.
		/// </summary>
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}		
		
		/// <summary>
		///	This method retrieves a record from the DataSource based on a list of Index values.
		///</summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>LineaDUA&gt;</returns>
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{ 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_GetByIdSysAlmacen");

			Obvobex.Altrix.Model.TList<LineaDUA> tmp = new Obvobex.Altrix.Model.TList<LineaDUA>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Read all records
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;			
		}
		

		#endregion
		
		#region GetByIdSysAlmacenDestino
		
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdSysAlmacenDestino(System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			return GetByIdSysAlmacenDestino(null, _idSysAlmacenDestino);
		}		
		
		/// <summary>
		///	This method retrieves a record from the DataSource based on a list of Index values.
		///</summary>
		/// <param name="_idSysAlmacenDestino"></param>
		/// <returns>LineaDUA&gt;</returns>
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdSysAlmacenDestino(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacenDestino)
		{ 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_GetByIdSysAlmacenDestino");

			Obvobex.Altrix.Model.TList<LineaDUA> tmp = new Obvobex.Altrix.Model.TList<LineaDUA>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, _idSysAlmacenDestino);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Read all records
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;			
		}
		

		#endregion
		
		#region GetByIdArticulo
		
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}		
		
		/// <summary>
		///	This method retrieves a record from the DataSource based on a list of Index values.
		///</summary>
		/// <param name="_idArticulo"></param>
		/// <returns>LineaDUA&gt;</returns>
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{ 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_GetByIdArticulo");

			Obvobex.Altrix.Model.TList<LineaDUA> tmp = new Obvobex.Altrix.Model.TList<LineaDUA>();
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Read all records
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;			
		}
		

		#endregion
		
		#region GetByIdSysContenedor
		
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdSysContenedor(System.Nullable<System.Int64> _idSysContenedor)
		{
			return GetByIdSysContenedor(null, _idSysContenedor);
		}		
		
		/// <summary>
		///	This method retrieves a record from the DataSource based on a list of Index values.
		///</summary>
		/// <param name="_idSysContenedor"></param>
		/// <returns>LineaDUA&gt;</returns>
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdSysContenedor(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysContenedor)
		{ 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_GetByIdSysContenedor");

			Obvobex.Altrix.Model.TList<LineaDUA> tmp = new Obvobex.Altrix.Model.TList<LineaDUA>();
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, _idSysContenedor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Read all records
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;			
		}
		

		#endregion
		
		#region GetByIdSysDUA
		
		/// <summary>
		/// Unlike the other lookups, this one takes a non-nullable key, so it always filters on a
		/// concrete value.
		/// </summary>
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdSysDUA(System.Int64 _idSysDUA)
		{
			return GetByIdSysDUA(null, _idSysDUA);
		}		
		
		/// <summary>
		///	This method retrieves a record from the DataSource based on a list of Index values.
		///</summary>
		/// <param name="_idSysDUA"></param>
		/// <returns>LineaDUA&gt;</returns>
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdSysDUA(TransactionManager transactionManager, System.Int64 _idSysDUA)
		{ 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_GetByIdSysDUA");

			Obvobex.Altrix.Model.TList<LineaDUA> tmp = new Obvobex.Altrix.Model.TList<LineaDUA>();
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, _idSysDUA);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysDUA", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Read all records
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysDUA", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;			
		}
		

		#endregion
		
		#region GetByIdUnidadBase
		
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}		
		
		/// <summary>
		///	This method retrieves a record from the DataSource based on a list of Index values.
		///</summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>LineaDUA&gt;</returns>
		public Obvobex.Altrix.Model.TList<LineaDUA> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{ 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_GetByIdUnidadBase");

			Obvobex.Altrix.Model.TList<LineaDUA> tmp = new Obvobex.Altrix.Model.TList<LineaDUA>();
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Read all records
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;			
		}
		

		#endregion
		
		#region Get By Index Functions
		
		#region GetByIdLineaDUAIdSysDUA
		/// <summary>
		/// 	Retrieves items by the IdLineaDUA_IdSysDUA key.
		/// 	If no records are found, returns a NULL reference (Nothing in Visual Basic).
		/// </summary>
		/// <param name="_idLineaDUA"></param>
		/// <param name="_idSysDUA"></param>
		/// <returns>Returns an instance of the <see cref="LineaDUA"/> class.</returns>
		public override Obvobex.Altrix.Model.LineaDUA Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDUAKey key)
		{
			return GetByIdLineaDUAIdSysDUA(transactionManager, key.IdLineaDUA, key.IdSysDUA );
		}
		
		/// <summary>
		/// 	Retrieves items by the IdLineaDUA_IdSysDUA key.
		/// 	If no records are found, returns a NULL reference (Nothing in Visual Basic).
		/// </summary>
		/// <param name="_idLineaDUA"></param>
		/// <param name="_idSysDUA"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="LineaDUA"/> class.</returns>
		public Obvobex.Altrix.Model.LineaDUA GetByIdLineaDUAIdSysDUA(TransactionManager transactionManager, System.Int64 _idLineaDUA, System.Int64 _idSysDUA)
		{ 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_GetByIdLineaDUAIdSysDUA");

			Obvobex.Altrix.Model.TList<LineaDUA> tmp = new Obvobex.Altrix.Model.TList<LineaDUA>();
			database.AddInParameter(commandWrapper, "@IdLineaDUA", DbType.Int64, _idLineaDUA);
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, _idSysDUA);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaDUAIdSysDUA", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Read all records
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaDUAIdSysDUA", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// The composite key must match at most one row. No match returns null, and more than
			// one match throws a DataException instead of silently picking one.
			if(tmp.Count == 1)
			{
				return tmp[0];
			}
			else if(tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#endregion
		
		#region Fill Methods
		
		/// <summary> 
		/// Fill a TList&lt;LineaDUA&gt; From a DataReader
		/// </summary>		
		/// <param name="reader">System.Data.IDataReader</param>
		/// <param name="rows">List to fill</param>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.TList<LineaDUA> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<LineaDUA> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaDUA));
			
			// List change events are suspended while rows are added, so listeners are not notified
			// once per row. They are switched back on at the end, even when no rows were read.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.LineaDUA c = new Obvobex.Altrix.Model.LineaDUA();
				// Entity events are off while properties are set. AcceptChanges then marks the
				// freshly loaded entity as unchanged before it goes into the list.
				c.SuppressEntityEvents = true;
				// Columns are read by position, not by name: each LineaDUAColumn value is
				// one-based, so subtracting 1 gives the reader ordinal. The stored procedure must
				// return the columns in exactly the enum order, or the casts here throw
				// InvalidCastException or load values into the wrong properties.
				c.DUA = (System.String)reader[((int)LineaDUAColumn.DUA - 1)];
				c.IdLineaDUA = (System.Int64)reader[((int)LineaDUAColumn.IdLineaDUA - 1)];
				c.IdArticulo = (reader.IsDBNull(((int)LineaDUAColumn.IdArticulo - 1)))?null:(System.String)reader[((int)LineaDUAColumn.IdArticulo - 1)];
				c.Unidades = (System.Decimal)reader[((int)LineaDUAColumn.Unidades - 1)];
				c.IdUnidadBase = (System.String)reader[((int)LineaDUAColumn.IdUnidadBase - 1)];
				c.IdSysContenedor = (reader.IsDBNull(((int)LineaDUAColumn.IdSysContenedor - 1)))?null:(System.Int64?)reader[((int)LineaDUAColumn.IdSysContenedor - 1)];
				c.IdLote = (reader.IsDBNull(((int)LineaDUAColumn.IdLote - 1)))?null:(System.String)reader[((int)LineaDUAColumn.IdLote - 1)];
				c.IdSysDUA = (System.Int64)reader[((int)LineaDUAColumn.IdSysDUA - 1)];
				// OriginalIdSysDUA keeps the key value as it was loaded. Update sends it as
				// @OriginalIdSysDUA, so the row can still be found after IdSysDUA has been changed
				// on the entity.
				c.OriginalIdSysDUA = c.IdSysDUA;
				c.IdSysAlmacen = (reader.IsDBNull(((int)LineaDUAColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)LineaDUAColumn.IdSysAlmacen - 1)];
				c.IdSysAlmacenDestino = (reader.IsDBNull(((int)LineaDUAColumn.IdSysAlmacenDestino - 1)))?null:(System.Int32?)reader[((int)LineaDUAColumn.IdSysAlmacenDestino - 1)];
				// Load all Custom Properties
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					{
						// Custom fields are looked up by column name. GetOrdinal throws
						// IndexOutOfRangeException if the result set has no column named
						// field.Campo, so every custom field must be returned by each procedure
						// that feeds Fill.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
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
		/// Refresh the entity.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="LineaDUA"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaDUA entity)
		{
			// If the reader has no row, the entity is left untouched and keeps its pending
			// changes.
			if (!reader.Read()) return;
			
			entity.DUA = (System.String)reader[((int)LineaDUAColumn.DUA - 1)];
			entity.IdLineaDUA = (System.Int64)reader[((int)LineaDUAColumn.IdLineaDUA - 1)];
			entity.IdArticulo = (reader.IsDBNull(((int)LineaDUAColumn.IdArticulo - 1)))?null:(System.String)reader[((int)LineaDUAColumn.IdArticulo - 1)];
			entity.Unidades = (System.Decimal)reader[((int)LineaDUAColumn.Unidades - 1)];
			entity.IdUnidadBase = (System.String)reader[((int)LineaDUAColumn.IdUnidadBase - 1)];
			entity.IdSysContenedor = (reader.IsDBNull(((int)LineaDUAColumn.IdSysContenedor - 1)))?null:(System.Int64?)reader[((int)LineaDUAColumn.IdSysContenedor - 1)];
			entity.IdLote = (reader.IsDBNull(((int)LineaDUAColumn.IdLote - 1)))?null:(System.String)reader[((int)LineaDUAColumn.IdLote - 1)];
			entity.IdSysDUA = (System.Int64)reader[((int)LineaDUAColumn.IdSysDUA - 1)];
			// This line reads the key column by name, while the line above reads it by ordinal.
			// Both read the same IdSysDUA column, so the original key starts equal to the current
			// one.
			entity.OriginalIdSysDUA = (System.Int64)reader["IdSysDUA"];
			entity.IdSysAlmacen = (reader.IsDBNull(((int)LineaDUAColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)LineaDUAColumn.IdSysAlmacen - 1)];
			entity.IdSysAlmacenDestino = (reader.IsDBNull(((int)LineaDUAColumn.IdSysAlmacenDestino - 1)))?null:(System.Int32?)reader[((int)LineaDUAColumn.IdSysAlmacenDestino - 1)];
			
			entity.AcceptChanges();
		}
		#endregion
		#region RefreshEntity

		/// <summary>
		/// Refresh the entity.
		/// </summary>
		/// <param name="dataSet">A <see cref="System.Data.DataSet"/> object.</param>
		///<param name="entity">A <see cref="LineaDUA"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaDUA entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.DUA = (System.String)dataRow["DUA"];
			entity.IdLineaDUA = (System.Int64)dataRow["IdLineaDUA"];
			entity.IdArticulo = dataRow["IdArticulo"] == DBNull.Value ? null : (System.String)dataRow["IdArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.IdSysContenedor = dataRow["IdSysContenedor"] == DBNull.Value ? null : (System.Int64?)dataRow["IdSysContenedor"];
			entity.IdLote = dataRow["IdLote"] == DBNull.Value ? null : (System.String)dataRow["IdLote"];
			entity.IdSysDUA = (System.Int64)dataRow["IdSysDUA"];
			entity.OriginalIdSysDUA = (System.Int64)dataRow["IdSysDUA"];
			entity.IdSysAlmacen = dataRow["IdSysAlmacen"] == DBNull.Value ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.IdSysAlmacenDestino = dataRow["IdSysAlmacenDestino"] == DBNull.Value ? null : (System.Int32?)dataRow["IdSysAlmacenDestino"];
			
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of a foreign key  
		/// in table <c>LineaDUA</c> table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Entity</param>
		/// <param name="deep">Boolean flag used to spcified <see cref="Deep Load"/> method behaviour. </param>
		/// <param name="deepLoadType">Type used to determine deep 
		/// load collection items by excluding or including certain collections</param> 
		/// <param name="childTypes">Child Types</param>
		/// <param name="innerList">A collection of objects already loaded by a 
		/// parent object. This is used to prevent infinit loop while
		/// loading an object graph.
		/// </param>		
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDUA entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity is ignored. Each relationship is loaded only if CanDeepLoad allows it
			// and the related property has not already been filled.
			if (entity == null)
				return;
			
			#region Almacen
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// When IdSysAlmacen is null, the lookup runs with 0 rather than being skipped. The
				// linked record is then whatever the provider returns for 0, which may be null.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);

				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set only for the duration of the nested DeepLoad call and
					// then cleared. It has to be reset after each related load so that the next
					// relationship is not affected.
					innerList.SkipChildren = true;
					
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Almacen
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenDestinoSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenDestinoSource == null)
			{
				// A null IdSysAlmacenDestino is looked up as 0 in the same way. Both warehouse
				// links go through the same Almacen provider.
				entity.IdSysAlmacenDestinoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenDestino ?? 0);

				if (deep && entity.IdSysAlmacenDestinoSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenDestinoSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Articulos
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// A null IdArticulo is looked up as an empty string.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);

				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Contenedor
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Contenedor|IdSysContenedorSource", deepLoadType, innerList) 
				&& entity.IdSysContenedorSource == null)
			{
				// A null IdSysContenedor is looked up as 0.
				entity.IdSysContenedorSource = DataRepository.ContenedorProvider.GetByIdSysContenedor(transactionManager, entity.IdSysContenedor ?? 0);

				if (deep && entity.IdSysContenedorSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.ContenedorProvider.DeepLoad(transactionManager, entity.IdSysContenedorSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region DUA
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "DUA|IdSysDUASource", deepLoadType, innerList) 
				&& entity.IdSysDUASource == null)
			{
				entity.IdSysDUASource = DataRepository.DUAProvider.GetByIdSysDUA(transactionManager, entity.IdSysDUA);

				if (deep && entity.IdSysDUASource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.DUAProvider.DeepLoad(transactionManager, entity.IdSysDUASource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Unidades
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			// Deep load child collections  - Call GetByIdLineaDUA methods left out
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			
			deepHandles = null;
		}
		#endregion
		
		#region Find By DynamicParameters

		/// <summary>
		/// 	Finds records that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object containing a collection of <see cref="FilterParameter"/> objects.</param>
		/// <param name="orderBy">A string containing the SQL Order By statement.</param>
		/// <returns>Returns a typed collection of <see cref="LineaDUA"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<LineaDUA> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
            SqlFilterParameterCollection filters = null;
            // With no filters, an empty collection is used, so the dynamic procedure runs
            // unfiltered but with the given orderBy.
            if (parameters == null)
                filters = new SqlFilterParameterCollection();
            else
                filters = parameters.GetParameters();
            
            SqlDatabase database = new SqlDatabase(_connectionString);

			// The filter set and the orderBy are handed to the command builder, and each filter's
			// value is then added as a named parameter. Filter names must match the parameter
			// names the builder produced.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_Find_Dynamic", typeof(LineaDUAColumn), filters, orderBy);
			
			SqlFilterParameter filter;
			for(int i = 0; i < filters.Count; i++)
			{
				filter = filters[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<LineaDUA> tmp = new Obvobex.Altrix.Model.TList<LineaDUA>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			IDataReader reader = null;
			
            try
            {
              	// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Read all records
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
				
		#region BulkInsert
		/// <summary>
		/// 	This method performs a bulk insert operation. It is very fast at copying large amount of data
		/// 	from one datasource to another.
		/// 	Said operation requires elevated sql permissions. To prevent any potential security problems, it is recommended
		/// 	that you do this in a stored procedure instead.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of entities to bulk copy into the data source.</param>
		/// <remarks>http://msdn.microsoft.com/en-us/library/system.data.sqlclient.sqlbulkcopy.aspx</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaDUA> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// Inside an open transaction, the bulk copy reuses that transaction's connection so
			// that the copied rows commit or roll back with it. Otherwise it opens its own
			// connection from the connection string.
			if( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection sqlConn = (transactionManager.TransactionObject as SqlTransaction).Connection as SqlConnection;
				SqlTransaction sqlTrans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy. Without this option SqlBulkCopy skips them.
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTrans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360; 
			bulkCopy.DestinationTableName = "LineaDUA";
			
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;
			// Create Column 1: DUA
			dataColumn = dataTable.Columns.Add("DUA", typeof(System.String));
			dataColumn.AllowDBNull = false;
			// Create Column 2: IdLineaDUA
			dataColumn = dataTable.Columns.Add("IdLineaDUA", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			// Create Column 3: IdArticulo
			dataColumn = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// Create Column 4: Unidades
			dataColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			// Create Column 5: IdUnidadBase
			dataColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			dataColumn.AllowDBNull = false;
			// Create Column 6: IdSysContenedor
			dataColumn = dataTable.Columns.Add("IdSysContenedor", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			// Create Column 7: IdLote
			dataColumn = dataTable.Columns.Add("IdLote", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// Create Column 8: IdSysDUA
			dataColumn = dataTable.Columns.Add("IdSysDUA", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			// Create Column 9: IdSysAlmacen
			dataColumn = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			// Create Column 10: IdSysAlmacenDestino
			dataColumn = dataTable.Columns.Add("IdSysAlmacenDestino", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			// Create Column Mapping: 1 - DUA
			bulkCopy.ColumnMappings.Add("DUA", "DUA");
			// Create Column Mapping: 2 - IdLineaDUA
			bulkCopy.ColumnMappings.Add("IdLineaDUA", "IdLineaDUA");
			// Create Column Mapping: 3 - IdArticulo
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			// Create Column Mapping: 4 - Unidades
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			// Create Column Mapping: 5 - IdUnidadBase
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			// Create Column Mapping: 6 - IdSysContenedor
			bulkCopy.ColumnMappings.Add("IdSysContenedor", "IdSysContenedor");
			// Create Column Mapping: 7 - IdLote
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			// Create Column Mapping: 8 - IdSysDUA
			bulkCopy.ColumnMappings.Add("IdSysDUA", "IdSysDUA");
			// Create Column Mapping: 9 - IdSysAlmacen
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			// Create Column Mapping: 10 - IdSysAlmacenDestino
			bulkCopy.ColumnMappings.Add("IdSysAlmacenDestino", "IdSysAlmacenDestino");
			
			foreach ( Obvobex.Altrix.Model.LineaDUA entity in entities )
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// left out of the table and keep their state.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["DUA"] = entity.DUA;
					dataRow["IdLineaDUA"] = entity.IdLineaDUA;
					dataRow["IdArticulo"] = entity.IdArticulo;
					dataRow["Unidades"] = entity.Unidades;
					dataRow["IdUnidadBase"] = entity.IdUnidadBase;
					// Nullable values are stored as DBNull.Value, because DataRow does not accept
					// a null Nullable boxed as an object reference in the same way.
					dataRow["IdSysContenedor"] = ((System.Int64?)entity.IdSysContenedor != null) ? (object)entity.IdSysContenedor : DBNull.Value;
					dataRow["IdLote"] = entity.IdLote;
					dataRow["IdSysDUA"] = entity.IdSysDUA;
					dataRow["IdSysAlmacen"] = ((System.Int32?)entity.IdSysAlmacen != null) ? (object)entity.IdSysAlmacen : DBNull.Value;
					dataRow["IdSysAlmacenDestino"] = ((System.Int32?)entity.IdSysAlmacenDestino != null) ? (object)entity.IdSysAlmacenDestino : DBNull.Value;
					
					dataTable.Rows.Add(dataRow);
				}
			}

			// All rows go to the server in a single call. If it throws, the second loop never
			// runs, and the entities stay in the Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after a successful write, so the state of the entities
			// matches what reached the table.
			foreach ( Obvobex.Altrix.Model.LineaDUA entity in entities )
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysDUA = entity.IdSysDUA;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion

		#region Custom Insert, Update and Save methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.LineaDUA object into the datasource using a predefined stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaDUA object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDUA entity)
        { 
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@DUA", DbType.String, entity.DUA);
			// The size of 8 matches the width of a bigint. The procedure fills this parameter with
			// the generated key.
			database.AddOutParameter(commandWrapper, "@IdLineaDUA", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, (entity.IdSysContenedor == null) ? Convert.DBNull : entity.IdSysContenedor);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, entity.IdSysDUA);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen == null) ? Convert.DBNull : entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, (entity.IdSysAlmacenDestino == null) ? Convert.DBNull : entity.IdSysAlmacenDestino);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaDUA));
			
			if (customFields != null)
            {
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// Each custom field is sent as a parameter named after its column. The insert
					// procedure must declare a parameter with that name.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
            }
            
            			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			// The new key comes only from the output parameter and is cast straight to long. If
			// the procedure leaves @IdLineaDUA as DBNull, this cast throws InvalidCastException,
			// and it happens after the row has already been written.
			object _IdLineaDUA = database.GetParameterValue(commandWrapper, "@IdLineaDUA");  entity.IdLineaDUA = (long)_IdLineaDUA;
			// After an insert, the original key is reset to the key just saved. A later Update
			// then matches the row under its current IdSysDUA.
			entity.OriginalIdSysDUA = entity.IdSysDUA;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return System.Convert.ToBoolean(results);
		}
		
		
		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.LineaDUA object using a predefined stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaDUA object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDUA entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaDUA_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@DUA", DbType.String, entity.DUA);
			database.AddInParameter(commandWrapper, "@IdLineaDUA", DbType.Int64, entity.IdLineaDUA);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, (entity.IdSysContenedor == null) ? Convert.DBNull : entity.IdSysContenedor);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdSysDUA", DbType.Int64, entity.IdSysDUA);
			database.AddInParameter(commandWrapper, "@OriginalIdSysDUA", DbType.Int64, entity.OriginalIdSysDUA);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen == null) ? Convert.DBNull : entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, (entity.IdSysAlmacenDestino == null) ? Convert.DBNull : entity.IdSysAlmacenDestino);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaDUA));
			
			if (customFields != null)
        	{
        		foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
        		{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			// The original key is moved forward to the saved IdSysDUA before AcceptChanges. The
			// next Update then uses the new key value to find the row.
			entity.OriginalIdSysDUA = entity.IdSysDUA;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
        	// The requested event sees the entity before AcceptChanges, so its state is still the
        	// modified one when handlers run.
        	entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaDUA object with criteria based of a foreign key  
		/// in table <c>LineaDUA</c> table using transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaDUA object</param>
		/// <param name="deepSaveType">Type used to determine deep 
		/// save collection items by excluding or including certain collections.</param>
		/// <param name="childTypes">Child Types</param>
		/// <param name="innerList">A collection of objects already saved by a
		/// parent object. This is used to prevent infinit loop while saving an object graph.</param>
		/// <returns>Returns true if save successful.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaDUA entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity returns false and nothing is saved. In every other case the method
			// returns true, whatever the individual Save calls did.
			if (entity == null)
				return false;
			
			#region Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				// The parent record is saved first, and its key is then copied back onto this
				// line. A parent key created by the save is therefore in place before this row is
				// written.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenDestinoSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenDestinoSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenDestinoSource);
				entity.IdSysAlmacenDestino = entity.IdSysAlmacenDestinoSource.IdSysAlmacen;
			}
			#endregion 
			
			#region Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Contenedor
			if (CanDeepSave(entity, "Contenedor|IdSysContenedorSource", deepSaveType, innerList) 
				&& entity.IdSysContenedorSource != null)
			{
				DataRepository.ContenedorProvider.Save(transactionManager, entity.IdSysContenedorSource);
				entity.IdSysContenedor = entity.IdSysContenedorSource.IdSysContenedor;
			}
			#endregion 
			
			#region DUA
			if (CanDeepSave(entity, "DUA|IdSysDUASource", deepSaveType, innerList) 
				&& entity.IdSysDUASource != null)
			{
				DataRepository.DUAProvider.Save(transactionManager, entity.IdSysDUASource);
				entity.IdSysDUA = entity.IdSysDUASource.IdSysDUA;
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 

			// An entity that is not deleted is saved here, after its parents. A deleted entity is
			// saved only further down, so the order is parents, then the row itself, or the
			// removal last.
			if (!entity.IsDeleted)
			{
				// Save main object
				this.Save(transactionManager, entity);
			}
						
			// Deep load child collections  - Call GetByIdLineaDUA methods left out
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
					pair.Key.DynamicInvoke(pair.Value as Object[]);
				
			
			// Save main object
			if (entity.IsDeleted)
            {
				// Delete
				this.Save(transactionManager, entity);
			}
			
			//reset objects
			deepHandles = null;
			
			return true;
		}
		#endregion
			
	}
}

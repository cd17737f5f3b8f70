using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlmacenProviderBase"/> implementation.
	/// It exposes methods to retrieve and manage <see cref="Almacen"/> objects based on the 'Almacen' table.
	///</summary>
	public partial class AlmacenProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Almacen, Obvobex.Altrix.Model.AlmacenKey>
	{		
		#region Connection verification methods

		// The connectionstring used by the entity.
		private string _connectionString;

		/// <summary>
		/// Initializes a new instance of the <see cref="AlmacenProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public AlmacenProviderBaseCore(string connectionString)
		{
			// The value is stored as given, and each query uses whatever value the field holds at
			// that moment.
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Nothing is validated here. A null or malformed value surfaces only when the next
			// query builds its database object.
			set {  _connectionString = value; }
		}

		#endregion
        #region Get methods
		
		/// <summary>
		///	Retrieves all rows from the method 'Almacen_Get_List'.
		/// </summary>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/> instances.</returns>
		public override TList<Almacen> GetAll(TransactionManager transactionManager)
		{
			// A new database object is built on every call, so a change to ConnectionString
			// affects only calls made after it.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_Get_List");
			IDataReader reader = null;
			TList<Almacen> rows = new TList<Almacen>();

			try
			{
				// Handlers get the same rows list that Fill later fills, so they see the results
				// once the requested event fires.
				this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));

				// With a transaction manager, the command runs on that transaction's connection
				// and becomes part of its commit or rollback. Without one, it runs on its own
				// connection from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				// Fill appends to rows, so an empty result gives an empty list rather than null.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, so its connection is not left held
				// open by an unread result.
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			return rows;
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdNodeFromAlmacenNodo'.
		/// </summary>
		/// <param name="_idNode">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/> instances.</returns>
		public TList<Almacen> GetByIdNodeFromAlmacenNodo(int _idNode)
		{
			// Passing a null transaction manager makes the query run outside any transaction.
			return GetByIdNodeFromAlmacenNodo(null,_idNode);
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdNodeFromAlmacenNodo' using a transaction manager.
		/// </summary>
		/// <param name="_idNode">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/>.</returns>
		public TList<Almacen> GetByIdNodeFromAlmacenNodo(TransactionManager transactionManager, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_GetByIdNodeFromAlmacenNodo");
			TList<Almacen> rows = new TList<Almacen>();
			
			// The id is sent as a typed Int32 parameter, not concatenated into SQL text.
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, _idNode);
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdNodeFromAlmacenNodo", rows));
			
			IDataReader reader = null;
            try
            {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdNodeFromAlmacenNodo", rows));
			}
			finally
			{
                if (reader != null)
                {
                    reader.Close();
                }
				dbCommand = null;
			}
			
			return rows;
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdReglaFromSGAReglasAlmacen'.
		/// </summary>
		/// <param name="_idRegla">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/> instances.</returns>
		public TList<Almacen> GetByIdReglaFromSGAReglasAlmacen(long _idRegla)
		{
			return GetByIdReglaFromSGAReglasAlmacen(null,_idRegla);
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdReglaFromSGAReglasAlmacen' using a transaction manager.
		/// </summary>
		/// <param name="_idRegla">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/>.</returns>
		public TList<Almacen> GetByIdReglaFromSGAReglasAlmacen(TransactionManager transactionManager, long _idRegla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_GetByIdReglaFromSGAReglasAlmacen");
			TList<Almacen> rows = new TList<Almacen>();
			
			// The rule id is a 64-bit value, so the parameter is Int64 to match the long argument.
			database.AddInParameter(dbCommand, "@IdRegla", DbType.Int64, _idRegla);
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdReglaFromSGAReglasAlmacen", rows));
			
			IDataReader reader = null;
            try
            {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdReglaFromSGAReglasAlmacen", rows));
			}
			finally
			{
                if (reader != null)
                {
                    reader.Close();
                }
				dbCommand = null;
			}
			
			return rows;
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdNodeFromSiloNodo'.
		/// </summary>
		/// <param name="_idNode">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/> instances.</returns>
		public TList<Almacen> GetByIdNodeFromSiloNodo(int _idNode)
		{
			return GetByIdNodeFromSiloNodo(null,_idNode);
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdNodeFromSiloNodo' using a transaction manager.
		/// </summary>
		/// <param name="_idNode">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/>.</returns>
		public TList<Almacen> GetByIdNodeFromSiloNodo(TransactionManager transactionManager, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_GetByIdNodeFromSiloNodo");
			TList<Almacen> rows = new TList<Almacen>();
			
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, _idNode);
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdNodeFromSiloNodo", rows));
			
			IDataReader reader = null;
            try
            {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdNodeFromSiloNodo", rows));
			}
			finally
			{
                if (reader != null)
                {
                    reader.Close();
                }
				dbCommand = null;
			}
			
			return rows;
		}
			
		/// <summary>
		///	Deletes a row through the method 'Almacen_Delete'.
		/// </summary>
		/// <param name="key">A <see cref="AlmacenKey"/> instance that represents the PK of the object.</param>
		/// <returns>True if a row was deleted.</returns>
		public override bool Delete(TransactionManager transactionManager, AlmacenKey key)
		{
			// Only IdSysAlmacen from the key is used for the delete.
			return Delete(transactionManager, key.IdSysAlmacen);
		}

		/// <summary>
		///	Deletes a row through the method 'Almacen_Delete'.
		/// </summary>
		/// <param name="_idSysAlmacen">Id</param>
		public bool Delete(int _idSysAlmacen)
		{
			return Delete(null, _idSysAlmacen);
		}
		
		/// <summary>
		///	Deletes a row through the method 'Almacen_Delete'.
		/// </summary>
		/// <param name="_idSysAlmacen">Id</param>
		public bool Delete(TransactionManager transactionManager, int _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_Delete");
			
			database.AddInParameter(dbCommand, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			// The requesting event fires before execution, so handlers can inspect or alter the
			// command's parameters.
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// The requested event fires on both outcomes, before the row count is checked.
			this.OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			
			// results is the affected-row count reported by the command. Zero means nothing
			// matched the key and gives false.
			if (results == 0)
			{
				return false;
			}
			
			dbCommand = null;
			
			// Any non-zero count is true. For example, 2 gives true, and so does -1, which ADO.NET
			// reports when the procedure suppresses row counts.
			return Convert.ToBoolean(results);
		}
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdSysParentAlmacen'.
		/// </summary>
		/// <param name="_idSysParentAlmacen">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/> instances.</returns>
		public TList<Almacen> GetByIdSysParentAlmacen(Nullable<int> _idSysParentAlmacen)
		{
			return GetByIdSysParentAlmacen(null,_idSysParentAlmacen);
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdSysParentAlmacen' using a transaction manager.
		/// </summary>
		/// <param name="_idSysParentAlmacen">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/>.</returns>
		public TList<Almacen> GetByIdSysParentAlmacen(TransactionManager transactionManager, Nullable<int> _idSysParentAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_GetByIdSysParentAlmacen");
			TList<Almacen> rows = new TList<Almacen>();
			
			// The parent id may be null. The procedure then receives whatever the database layer
			// sends for a null Int32 parameter.
			database.AddInParameter(dbCommand, "@IdSysParentAlmacen", DbType.Int32, _idSysParentAlmacen);
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysParentAlmacen", rows));
			
			IDataReader reader = null;
            try
            {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysParentAlmacen", rows));
			}
			finally
			{
                if (reader != null)
                {
                    reader.Close();
                }
				dbCommand = null;
			}
			
			return rows;
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdSysCentroProductivo'.
		/// </summary>
		/// <param name="_idSysCentroProductivo">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/> instances.</returns>
		public TList<Almacen> GetByIdSysCentroProductivo(Nullable<int> _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null,_idSysCentroProductivo);
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdSysCentroProductivo' using a transaction manager.
		/// </summary>
		/// <param name="_idSysCentroProductivo">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/>.</returns>
		public TList<Almacen> GetByIdSysCentroProductivo(TransactionManager transactionManager, Nullable<int> _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_GetByIdSysCentroProductivo");
			TList<Almacen> rows = new TList<Almacen>();
			
			// The productive-centre id may be null and is passed through unchanged.
			database.AddInParameter(dbCommand, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysCentroProductivo", rows));
			
			IDataReader reader = null;
            try
            {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysCentroProductivo", rows));
			}
			finally
			{
                if (reader != null)
                {
                    reader.Close();
                }
				dbCommand = null;
			}
			
			return rows;
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdPais'.
		/// </summary>
		/// <param name="_idPais">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/> instances.</returns>
		public TList<Almacen> GetByIdPais(String _idPais)
		{
			return GetByIdPais(null,_idPais);
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdPais' using a transaction manager.
		/// </summary>
		/// <param name="_idPais">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/>.</returns>
		public TList<Almacen> GetByIdPais(TransactionManager transactionManager, String _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_GetByIdPais");
			TList<Almacen> rows = new TList<Almacen>();
			
			// The country id is passed as a string parameter exactly as given, with no trimming or
			// case change.
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, _idPais);
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdPais", rows));
			
			IDataReader reader = null;
            try
            {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdPais", rows));
			}
			finally
			{
                if (reader != null)
                {
                    reader.Close();
                }
				dbCommand = null;
			}
			
			return rows;
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdTipoAlmacen'.
		/// </summary>
		/// <param name="_idTipoAlmacen">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/> instances.</returns>
		public TList<Almacen> GetByIdTipoAlmacen(int _idTipoAlmacen)
		{
			return GetByIdTipoAlmacen(null,_idTipoAlmacen);
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdTipoAlmacen' using a transaction manager.
		/// </summary>
		/// <param name="_idTipoAlmacen">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/>.</returns>
		public TList<Almacen> GetByIdTipoAlmacen(TransactionManager transactionManager, int _idTipoAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_GetByIdTipoAlmacen");
			TList<Almacen> rows = new TList<Almacen>();
			
			database.AddInParameter(dbCommand, "@IdTipoAlmacen", DbType.Int32, _idTipoAlmacen);
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdTipoAlmacen", rows));
			
			IDataReader reader = null;
            try
            {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdTipoAlmacen", rows));
			}
			finally
			{
                if (reader != null)
                {
                    reader.Close();
                }
				dbCommand = null;
			}
			
			return rows;
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdUnidadBase'.
		/// </summary>
		/// <param name="_idUnidadBase">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/> instances.</returns>
		public TList<Almacen> GetByIdUnidadBase(String _idUnidadBase)
		{
			return GetByIdUnidadBase(null,_idUnidadBase);
		}
			
		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdUnidadBase' using a transaction manager.
		/// </summary>
		/// <param name="_idUnidadBase">Input Parameter.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Almacen"/>.</returns>
		public TList<Almacen> GetByIdUnidadBase(TransactionManager transactionManager, String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_GetByIdUnidadBase");
			TList<Almacen> rows = new TList<Almacen>();
			
			// The base-unit id is passed as a string parameter exactly as given.
			database.AddInParameter(dbCommand, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdUnidadBase", rows));
			
			IDataReader reader = null;
            try
            {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdUnidadBase", rows));
			}
			finally
			{
                if (reader != null)
                {
                    reader.Close();
                }
				dbCommand = null;
			}
			
			return rows;
		}
    
		/// <summary>
		/// Gets a row from the 'Almacen' table that matches the specified primary key value.
		/// </summary>
		/// <param name="key">A <see cref="AlmacenKey"/> instance that represents the PK of the object.</param>
		/// <returns>An instance of the class that have been accessed.</returns>
		public override Almacen Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenKey key)
		{
			// Only IdSysAlmacen from the key is used. Zero rows yield null rather than an
			// exception.
			return GetByIdSysAlmacen(transactionManager, key.IdSysAlmacen);
		}

		/// <summary>
		///	Retrieves a row from the method 'Almacen_GetByIdSysAlmacen'.
		/// </summary>
		/// <param name="_idSysAlmacen">Id</param>
		/// <returns>An instance of the <see cref="Almacen"/> class.</returns>
		public Almacen GetByIdSysAlmacen(TransactionManager transactionManager, int _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Almacen_GetByIdSysAlmacen");
			Obvobex.Altrix.Model.TList<Almacen> rows = new TList<Almacen>();
			
			database.AddInParameter(dbCommand, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysAlmacen", rows));
			
			IDataReader reader = null;
            try
			{
				if (transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Fill may add several rows. Uniqueness is checked only after the reader is
				// closed.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysAlmacen", rows));
			}
			finally
			{
                if (reader != null)
                {
                    reader.Close();
                }
				dbCommand = null;
			}
				
			// Exactly one row returns the entity and no rows return null. Any duplicate for the
			// key throws DataException rather than picking one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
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
		
		///<summary>
		/// Fill a TList&lt;Almacen&gt; From a DataReader.
		///</summary>
		///<param name="reader">The datareader.</param>
		///<param name="rows">The list of rows.</param>
		public static TList<Almacen> Fill(IDataReader reader, TList<Almacen> rows)
		{
		    // Custom fields are looked up once per call, not per row. When the lookup yields null,
		    // only the 27 fixed columns are mapped.
		    TList<LineaTabla> lstCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Almacen));
			// List-changed notifications stay off during the bulk load so bound consumers see one
			// reset instead of one event per row. They are turned back on after the loop, but only
			// if the loop finishes without throwing.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Almacen c = new Almacen();
				// Entity events are off while properties are set, so loading a row is not reported
				// as a user edit.
				c.SuppressEntityEvents = true;
                // Columns are read by ordinal, so the stored procedure's result set must keep
                // exactly this column order (0 to 26). Reordering or inserting a column in the
                // procedure shifts every later mapping.
                c.Almacen = (reader.IsDBNull(0)) ? null : (System.String)reader[0];
				c.Direccion = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.CodigoPostal = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.Municipio = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.Provincia = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.IdPais = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.Observaciones = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				// Columns cast without an IsDBNull check (7, 8, 10, 11, 12, 17 to 21, 26) must
				// never be NULL. A DBNull value there throws InvalidCastException and aborts the
				// whole fill.
				c.IdTipoAlmacen = (System.Int32)reader[7];
				c.IdSysAlmacen = (System.Int32)reader[8];
				// The loaded key is kept as the original key so a later change to IdSysAlmacen can
				// still be matched to the stored row.
				c.OriginalIdSysAlmacen = c.IdSysAlmacen;
				c.IdSysParentAlmacen = (reader.IsDBNull(9)) ? null : (System.Int32?)reader[9];
				c.NodeDepth = (System.Int32)reader[10];
				c.Orden = (System.Int32)reader[11];
				c.NodePath = (System.String)reader[12];
				c.Path = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
				c.Capacidad = (reader.IsDBNull(14)) ? null : (System.Decimal?)reader[14];
				c.IdUnidadBase = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
				c.Altura = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
				c.Bloqueado = (System.Boolean)reader[17];
				c.Fila = (System.Int32)reader[18];
				c.Nivel = (System.Int32)reader[19];
				c.PosicionPrimeraFila = (System.Int32)reader[20];
				c.BuscaLoteAConsumir = (System.Int32)reader[21];
				c.NoStock = (reader.IsDBNull(22)) ? null : (System.Boolean?)reader[22];
				c.IdSysCentroProductivo = (reader.IsDBNull(23)) ? null : (System.Int32?)reader[23];
				c.IdSysAlmacenCentroProductivo = (reader.IsDBNull(24)) ? null : (System.Int32?)reader[24];
				c.AlmacenPDA = (reader.IsDBNull(25)) ? null : (System.Boolean?)reader[25];
				c.EsZona = (System.Boolean)reader[26];
                if (lstCustomFields != null)
                {
					// Custom fields are read by column name, not ordinal, so each configured Campo
					// must appear as a column in the result set. Otherwise GetOrdinal throws. A
					// DBNull value is stored as-is, not converted to null.
					foreach (LineaTabla prop in lstCustomFields)
						c.CustomFields[prop.Campo] = reader.GetValue(reader.GetOrdinal(prop.Campo));
                }
				// Marks the freshly loaded entity as unchanged, so only edits made after loading
				// count as pending changes.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// Rows are added in reader order. The list therefore keeps whatever order the
				// stored procedure returns.
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true; 
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Almacen"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load from.></param>
		/// <param name="entity">The <see cref="Almacen"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader,Almacen entity)
		{
			// With an empty reader the entity is left untouched. Only the first row is consumed,
			// even if the reader holds more.
			if (!reader.Read()) return;
			
			entity.Almacen = (reader.IsDBNull(0)) ? null : (System.String)reader[0];
			entity.Direccion = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.CodigoPostal = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.Municipio = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Provincia = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.IdPais = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.Observaciones = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.IdTipoAlmacen = (System.Int32)reader[7];
			entity.IdSysAlmacen = (System.Int32)reader[8];
			// Unlike Fill, the original key is read by column name, so the result set must expose
			// a column called IdSysAlmacen.
			entity.OriginalIdSysAlmacen = (System.Int32)reader["IdSysAlmacen"];
			entity.IdSysParentAlmacen = (reader.IsDBNull(9)) ? null : (System.Int32?)reader[9];
			entity.NodeDepth = (System.Int32)reader[10];
			entity.Orden = (System.Int32)reader[11];
			entity.NodePath = (System.String)reader[12];
			entity.Path = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
			entity.Capacidad = (reader.IsDBNull(14)) ? null : (System.Decimal?)reader[14];
			entity.IdUnidadBase = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
			entity.Altura = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
			entity.Bloqueado = (System.Boolean)reader[17];
			entity.Fila = (System.Int32)reader[18];
			entity.Nivel = (System.Int32)reader[19];
			entity.PosicionPrimeraFila = (System.Int32)reader[20];
			entity.BuscaLoteAConsumir = (System.Int32)reader[21];
			entity.NoStock = (reader.IsDBNull(22)) ? null : (System.Boolean?)reader[22];
			entity.IdSysCentroProductivo = (reader.IsDBNull(23)) ? null : (System.Int32?)reader[23];
			entity.IdSysAlmacenCentroProductivo = (reader.IsDBNull(24)) ? null : (System.Int32?)reader[24];
			entity.AlmacenPDA = (reader.IsDBNull(25)) ? null : (System.Boolean?)reader[25];
			entity.EsZona = (System.Boolean)reader[26];
			// Resets change tracking so the refreshed values count as the stored state.
			entity.AcceptChanges();
		}
		#endregion
	}
}

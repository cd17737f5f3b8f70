#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="CosteProyectoProviderBase"/> implementation.
	/// It exposes predefined SQL methods by default.
	/// </summary>
	public class CosteProyectoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CosteProyecto, Obvobex.Altrix.Model.CosteProyectoKey>
	{
		#region Private Members
		string _connectionString;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CosteProyectoProviderBaseCore"/> class.
		/// </summary>
		public CosteProyectoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Changing this affects only commands created afterwards. Each method builds a new
		/// SqlDatabase from the current value.
		/// </summary>
		public string ConnectionString 
		{
			get
			{
				return _connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}
		#endregion


        #region GetAll Methods

        /// <summary>
        /// Gets all rows from the DataSource.
        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
        public override TList<CosteProyecto> GetAll (TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_Get_List");
			
			IDataReader reader = null;
			TList<CosteProyecto> rows = new TList<CosteProyecto>();
			
			try 
			{
				// OnDataRequesting is raised before the command runs. OnDataRequested is raised
				// only after the rows are filled, so it is skipped if the query throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// With a transaction manager, the command runs on its connection and transaction.
				// Without one, it runs on a separate connection built from the connection string.
				if (transactionManager != null) 
				{ 
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally 
			{ 
				// The reader is closed even when Fill throws, so its connection is not left
				// holding an open reader.
				if (null != reader)
                {
                    reader.Close();
                }
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, CosteProyectoKey key)
		{
			// The key object's IdCosteProyecto is its only component.
			return Delete(transactionManager, key.IdCosteProyecto);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCosteProyecto"><see cref="Obvobex.Altrix.Model.CosteProyecto"/> key: IdCosteProyecto.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idCosteProyecto)
		{
			return Delete(null, _idCosteProyecto);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCosteProyecto"><see cref="Obvobex.Altrix.Model.CosteProyecto"/> key: IdCosteProyecto.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idCosteProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_Delete");
	
			// The row is identified only by IdCosteProyecto.
			database.AddInParameter(commandWrapper, "@IdCosteProyecto", DbType.Int64, _idCosteProyecto);
			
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

			// Zero affected rows returns false. Any other count returns true.
			if(results == 0)
				return false;

			commandWrapper = null;

			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idMoneda">. Foreign Key to Monedas Table.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
		public TList<CosteProyecto> GetByIdMoneda(System.String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idMoneda">. Foreign Key to Monedas Table.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
		public TList<CosteProyecto> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_GetByIdMoneda");
			TList<CosteProyecto> rows = new TList<CosteProyecto>();
			
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda" , rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idProyecto">. Foreign Key to Proyecto Table.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
		public TList<CosteProyecto> GetByIdProyecto(System.String _idProyecto)
		{
			return GetByIdProyecto(null, _idProyecto);
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idProyecto">. Foreign Key to Proyecto Table.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
		public TList<CosteProyecto> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_GetByIdProyecto");
			TList<CosteProyecto> rows = new TList<CosteProyecto>();
			
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto" , rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idTabla">. Foreign Key to Tabla Table.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
		public TList<CosteProyecto> GetByIdTabla(System.Int32? _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idTabla">. Foreign Key to Tabla Table.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
		public TList<CosteProyecto> GetByIdTabla(TransactionManager transactionManager, System.Int32? _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_GetByIdTabla");
			TList<CosteProyecto> rows = new TList<CosteProyecto>();
			
			// A null IdTabla is passed as a null parameter value, not converted to DBNull here as
			// Insert and Update do.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla" , rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idUnidadBase">. Foreign Key to Unidades Table.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
		public TList<CosteProyecto> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idUnidadBase">. Foreign Key to Unidades Table.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
		public TList<CosteProyecto> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_GetByIdUnidadBase");
			TList<CosteProyecto> rows = new TList<CosteProyecto>();
			
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase" , rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idUnidadPrecio">. Foreign Key to Unidades Table.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
		public TList<CosteProyecto> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idUnidadPrecio">. Foreign Key to Unidades Table.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteProyecto objects.</returns>
		public TList<CosteProyecto> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_GetByIdUnidadPrecio");
			TList<CosteProyecto> rows = new TList<CosteProyecto>();
			
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio" , rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to get.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/>Object</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CosteProyecto"/> instance.</returns>
		public override CosteProyecto Get(TransactionManager transactionManager, CosteProyectoKey key)
		{
			// Returns null when no row matches, as GetByIdCosteProyecto does.
			return GetByIdCosteProyecto(transactionManager, key.IdCosteProyecto);
		}

		/// <summary>
		/// Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="_idCosteProyecto"><see cref="Obvobex.Altrix.Model.CosteProyecto"/> key: IdCosteProyecto.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/>Object</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.CosteProyecto"/>.</returns>
		public Obvobex.Altrix.Model.CosteProyecto GetByIdCosteProyecto(TransactionManager transactionManager, System.Int64 _idCosteProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_GetByIdCosteProyecto");
			TList<CosteProyecto> rows = new TList<CosteProyecto>();
			
			database.AddInParameter(commandWrapper, "@IdCosteProyecto", DbType.Int64, _idCosteProyecto);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCosteProyecto" , rows));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCosteProyecto", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			// Zero rows gives null, one row gives that entity, and more than one row throws
			// DataException, since the key should match at most one row.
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
		
		#region GetFull

        /// <summary>
        /// Gets rows from the datasource based on the FK_CosteProyecto_Proyecto key.
        /// </summary>
        /// <remarks>
        ///  Returns all the planned costs of a project.
        /// </remarks>
        public TList<CosteProyecto> GetFullCostePrevistoByIdProyecto(string idProyecto)
        {
            return GetFullCostePrevistoByIdProyecto(null, idProyecto);
        }
        public TList<CosteProyecto> GetFullCostePrevistoByIdProyecto(TransactionManager transactionManager, string idProyecto)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            // Unlike the methods above, the GetFull and GetExpenses queries build their command
            // directly from the procedure name instead of through StoredProcedureProvider.
            DbCommand commandWrapper = database.GetStoredProcCommand("_CosteProyecto_GetFullCostePrevistoByIdProyecto");
            database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, idProyecto);
            TList<CosteProyecto> rows = new TList<CosteProyecto>();
            
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetFullCostePrevistoByIdProyecto", rows));
            IDataReader reader = null;
            
            // Here the reader is opened before the try block. If executing the command throws, no
            // reader exists to close, and OnDataRequested is not raised.
            if (transactionManager != null)
            {
                reader = Utility.ExecuteReader(transactionManager, commandWrapper);
            }
            else
            {
                reader = Utility.ExecuteReader(database, commandWrapper);
            }
            
            try
            {
                Fill(reader, rows);
            }
            finally
            {
                if (null != reader)
                {
                    reader.Close();
                }
            }
            OnDataRequested(new CommandEventArgs(commandWrapper, "GetFullCostePrevistoByIdProyecto", rows));
            return rows;
        }
        public TList<CosteProyecto> GetExpensesByIdProyecto(string idProyecto)
        {
            return GetExpensesByIdProyecto(null, idProyecto);
        }
        public TList<CosteProyecto> GetExpensesByIdProyecto(TransactionManager transactionManager, string idProyecto)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            // Returns cost rows from a separate stored procedure, filled with the same Fill
            // method, so that procedure must return the same fourteen-column layout.
            DbCommand commandWrapper = database.GetStoredProcCommand("_CosteProyecto_GetExpensesByIdProyecto");
            database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, idProyecto);
            TList<CosteProyecto> rows = new TList<CosteProyecto>();
            
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetExpensesByIdProyecto", rows));
            IDataReader reader = null;
            
            if (transactionManager != null)
            {
                reader = Utility.ExecuteReader(transactionManager, commandWrapper);
            }
            else
            {
                reader = Utility.ExecuteReader(database, commandWrapper);
            }
            
            try
            {
                Fill(reader, rows);
            }
            finally
            {
                if (null != reader)
                {
                    reader.Close();
                }
            }
            OnDataRequested(new CommandEventArgs(commandWrapper, "GetExpensesByIdProyecto", rows));
            return rows;
        }
        public TList<CosteProyecto> GetFullCosteByIdProyecto(string idProyecto)
        {
            return GetFullCosteByIdProyecto(null, idProyecto);
        }
        public TList<CosteProyecto> GetFullCosteByIdProyecto(TransactionManager transactionManager, string idProyecto)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            // Like the planned-cost and expense queries, this procedure must also return the
            // layout Fill expects.
            DbCommand commandWrapper = database.GetStoredProcCommand("_CosteProyecto_GetFullCosteByIdProyecto");
            database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, idProyecto);
            TList<CosteProyecto> rows = new TList<CosteProyecto>();
            
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetFullCosteByIdProyecto", rows));
            IDataReader reader = null;
            
            if (transactionManager != null)
            {
                reader = Utility.ExecuteReader(transactionManager, commandWrapper);
            }
            else
            {
                reader = Utility.ExecuteReader(database, commandWrapper);
            }
            
            try
            {
                Fill(reader, rows);
            }
            finally
            {
                if (null != reader)
                {
                    reader.Close();
                }
            }
            OnDataRequested(new CommandEventArgs(commandWrapper, "GetFullCosteByIdProyecto", rows));
            return rows;
        }
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;CosteProyecto&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="DbDataReader"/> instance.</param>
		/// <param name="rows">A <see cref="TList&lt;CosteProyecto&gt;"/> instance.</param>
		/// <returns></returns>
		public static TList<CosteProyecto> Fill(IDataReader reader, TList<CosteProyecto> rows)
		{
            TList<LineaTabla> cf = EntityTypeDescriptorProvider.GetCustomFields(typeof(CosteProyecto));

			// List-changed events are switched off while rows are added, so a bound view refreshes
			// once rather than once per row. They are switched back on only after the loop ends
			// normally.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
                CosteProyecto c = new CosteProyecto();
				// Entity events are suppressed while the fields are set, so loading a row raises
				// no change notifications.
				c.SuppressEntityEvents = true;

				// Base columns are read by ordinal: 0 is IdCosteProyecto and 13 is EsPrevisto.
				// Changing the procedure's column order moves values into the wrong properties, or
				// makes a cast throw InvalidCastException.
				c.IdCosteProyecto = (System.Int64)reader[0];
				// The original key is set to the loaded key, so a later Update finds this row even
				// if IdCosteProyecto is changed in memory.
				c.OriginalIdCosteProyecto = c.IdCosteProyecto;
				c.IdProyecto = (System.String)reader[1];
				// Only IdDocumento, Descripcion, ObservacionesImputacion and IdTabla are checked
				// for DBNull. A NULL in any other column makes its direct cast throw.
				c.IdDocumento = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Unidades = (System.Decimal)reader[3];
				c.IdUnidadBase = (System.String)reader[4];
				c.PrecioCoste = (System.Decimal)reader[5];
				c.IdUnidadPrecio = (System.String)reader[6];
				c.IdMoneda = (System.String)reader[7];
				c.Descripcion = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.ImporteTotal = (System.Decimal)reader[9];
				c.IdSysInternal = (System.Boolean)reader[10];
				c.ObservacionesImputacion = (reader.IsDBNull(11))?null:(System.String)reader[11];
				c.IdTabla = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
				c.EsPrevisto = (System.Boolean)reader[13];
                if (cf != null)
                {
                    foreach (LineaTabla field in cf)
                    {
                        // Each custom field is read by its column name. If the result set has no
                        // such column, GetOrdinal throws and the whole fill stops. A DBNull value
                        // is stored as it is, not turned into null.
                        c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
                    }
                }
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not treat it as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CosteProyecto"/> object from the <see cref="DbDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="DbDataReader"/> instance.</param>
		/// <param name="entity"> A <see cref="Obvobex.Altrix.Model.CosteProyecto"/> object.</param>
		public static void RefreshEntity(IDataReader reader, CosteProyecto entity)
		{
			// If the reader has no row, the entity is left exactly as it was and no error is
			// raised.
			if (!reader.Read()) return;
			
			entity.IdCosteProyecto = (System.Int64)reader[0];
			// This reads the key by column name while the line above reads it by ordinal, so the
			// result set must both put IdCosteProyecto first and name it IdCosteProyecto.
			entity.OriginalIdCosteProyecto = (System.Int64)reader["IdCosteProyecto"];
			entity.IdProyecto = (System.String)reader[1];
			entity.IdDocumento = (reader.IsDBNull(2))?null:(System.String)reader[2]; 
			entity.Unidades = (System.Decimal)reader[3];
			entity.IdUnidadBase = (System.String)reader[4];
			entity.PrecioCoste = (System.Decimal)reader[5];
			entity.IdUnidadPrecio = (System.String)reader[6];
			entity.IdMoneda = (System.String)reader[7];
			entity.Descripcion = (reader.IsDBNull(8))?null:(System.String)reader[8]; 
			entity.ImporteTotal = (System.Decimal)reader[9];
			entity.IdSysInternal = (System.Boolean)reader[10];
			entity.ObservacionesImputacion = (reader.IsDBNull(11))?null:(System.String)reader[11]; 
			entity.IdTabla = (reader.IsDBNull(12))?null:(System.Int32?)reader[12]; 
			entity.EsPrevisto = (System.Boolean)reader[13];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CosteProyecto"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CosteProyecto"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, CosteProyecto entity)
		{
			// Only the first row of the first table is used. An empty table makes Rows[0] throw
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Unlike the reader overload, columns here are read by name, so column order in the
			// DataSet does not matter.
			entity.IdCosteProyecto = (System.Int64)dataRow["IdCosteProyecto"];
			entity.OriginalIdCosteProyecto = (System.Int64)dataRow["IdCosteProyecto"];
			entity.IdProyecto = (System.String)dataRow["IdProyecto"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.IdUnidadPrecio = (System.String)dataRow["IdUnidadPrecio"];
			entity.IdMoneda = (System.String)dataRow["IdMoneda"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.ObservacionesImputacion = Convert.IsDBNull(dataRow["ObservacionesImputacion"]) ? null : (System.String)dataRow["ObservacionesImputacion"];
			entity.IdTabla = Convert.IsDBNull(dataRow["IdTabla"]) ? null : (System.Int32?)dataRow["IdTabla"];
			entity.EsPrevisto = (System.Boolean)dataRow["EsPrevisto"];
			entity.AcceptChanges();
		}
		#endregion 

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/>Object</param>
		/// <param name="entity">Entity of type <see cref="Obvobex.Altrix.Model.CosteProyecto"/>. </param>
		/// <param name="deep">Deep load level</param>
		/// <param name="deepLoadType">Type of deep load method that should be used</param>
		/// <param name="childTypes">Type of child property to exclude or include in load</param>
		/// <param name="innerList">Collection of all objects currently deep loaded</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CosteProyecto entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{

			// A null entity is silently ignored.
			if(entity == null)
				return;

			#region Monedas
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);

				if (deep && entity.IdMonedaSource != null)
				{
					// SkipChildren is set only for the nested parent load and cleared right after.
					// If the nested DeepLoad throws, it stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Proyecto
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) 
				&& entity.IdProyectoSource == null)
			{
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tabla
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				// A null IdTabla is looked up as key 0, not skipped.
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla ?? default(int));

				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			// RelationshipType.Association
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
			
			#region Unidades
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// The price unit is looked up in the same Unidades provider and method as the base
				// unit, using IdUnidadPrecio as the key.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio);

				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Prepare for DeepLoad(s)
			
			
			// The handle dictionary is created empty and nothing is added before the loop, so the
			// loop runs no delegates.
			IDictionary<string, KeyValuePair<Delegate, object>> deepHandles
				= new Dictionary<string, KeyValuePair<Delegate, object>>();
				
			foreach (KeyValuePair<Delegate, object> procedure in deepHandles.Values)
			{
				procedure.Key.DynamicInvoke(procedure.Value as object[]);
			}
			deepHandles = null;
			#endregion
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the CosteProyecto object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/>Object</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CosteProyecto"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save method to use</param>
		/// <param name="childTypes">List of child object types to save</param>
		/// <param name="innerList">A Hashtable of deep loaded objects in the object graph</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CosteProyecto entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing.
			if (entity == null)
				return false;

			#region Composite Parent Properties
			
			#region Monedas
			// Parents are saved before the entity itself, and each parent's key is copied back
			// into the matching foreign-key property. The entity row is then written with keys
			// that exist in the parent tables.
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region Proyecto
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) 
				&& entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 
			
			#region Tabla
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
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
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The price-unit foreign key is filled from the saved unit's IdUnidadBase, the key
				// property of the Unidades entity.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			#endregion
			
			// A live entity is saved before its children, so it exists when they reference it. A
			// deleted entity is saved after them, so dependent rows are handled before the delete
			// runs.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			#region Prepare for DeepSave(s)
			
			
			IDictionary<string, KeyValuePair<Delegate, object>> deepHandles
				= new Dictionary<string, KeyValuePair<Delegate, object>>();
				
			foreach (KeyValuePair<Delegate, object> procedure in deepHandles.Values)
			{
				procedure.Key.DynamicInvoke(procedure.Value as object[]);
			}
			#endregion
			
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;

			return true;
		}
		#endregion
		
        #region Custom Methods

		/// <summary> 
		/// Returns rows meeting the filter parameters from the DataSource, sorted by the given order.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.CosteProyecto> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;

			// A null parameter collection becomes an empty filter, which passes no filter
			// parameters to CosteProyecto_Find_Dynamic.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else 
			{
				filter = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_Find_Dynamic", typeof(CosteProyectoColumn), filter, orderBy);

			// Every filter parameter is added as a command parameter under its own name, so each
			// name must match a parameter the dynamic procedure accepts.
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			}
			
			TList<CosteProyecto> rows = new TList<CosteProyecto>();
			
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null) 
				{ 
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (null != reader)
                {
                    reader.Close();
                }
				cmd = null;
			}

			return rows;
		}
		#endregion
		
		#region BulkInsert
        /// <summary>
        /// Performs a BulkCopy insert using the entity collection.
        /// </summary>
        /// <param name="transactionManager">TransactionManager object. Its connection and a transaction objects will be used to perform the operations.</param>
        /// <param name="entities">A collection of enityt objects</param>
        public override void BulkInsert
                (
                TransactionManager transactionManager,
                TList<Obvobex.Altrix.Model.CosteProyecto> entities
                )
        {
			SqlBulkCopy bulkCopy = null;

			// When the transaction manager is open, the bulk copy reuses its connection and
			// transaction, so the insert commits or rolls back with that transaction. Otherwise a
			// separate connection is opened from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy; by default SqlBulkCopy skips them.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

            // Sets a 6 minutes time out for each batch...
            // you may increase this value for larger batches.
            // you should decrease this value for smaller batches.
            bulkCopy.BulkCopyTimeout = 360;

            // Name of the destination table...
            bulkCopy.DestinationTableName = "CosteProyecto";

            // The DataTable column names, types and nullability mirror the CosteProyecto table.
            // Each mapping below pairs a source column with the destination column of the same
            // name.
            DataTable dataTable = new DataTable();

			// Inserts the needed columns for database mappings...
			// Creates the column mappings for the DataTable object needed to handle bulk copy opreation
			DataColumn IdCosteProyecto = dataTable.Columns.Add("IdCosteProyecto", typeof(System.Int64));
			IdCosteProyecto.AllowDBNull = false;
			DataColumn IdProyecto = dataTable.Columns.Add("IdProyecto", typeof(System.String));
			IdProyecto.AllowDBNull = false;
			DataColumn IdDocumento = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			IdDocumento.AllowDBNull = true;
			DataColumn Unidades = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			Unidades.AllowDBNull = false;
			DataColumn IdUnidadBase = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			IdUnidadBase.AllowDBNull = false;
			DataColumn PrecioCoste = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			PrecioCoste.AllowDBNull = false;
			DataColumn IdUnidadPrecio = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			IdUnidadPrecio.AllowDBNull = false;
			DataColumn IdMoneda = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			IdMoneda.AllowDBNull = false;
			DataColumn Descripcion = dataTable.Columns.Add("Descripcion", typeof(System.String));
			Descripcion.AllowDBNull = true;
			DataColumn ImporteTotal = dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal));
			ImporteTotal.AllowDBNull = false;
			DataColumn IdSysInternal = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			IdSysInternal.AllowDBNull = false;
			DataColumn ObservacionesImputacion = dataTable.Columns.Add("ObservacionesImputacion", typeof(System.String));
			ObservacionesImputacion.AllowDBNull = true;
			DataColumn IdTabla = dataTable.Columns.Add("IdTabla", typeof(System.Int32));
			// IdTabla is the only nullable value type and needs DBNull when empty. The nullable
			// string columns accept null directly.
			IdTabla.AllowDBNull = true;
			DataColumn EsPrevisto = dataTable.Columns.Add("EsPrevisto", typeof(System.Boolean));
			EsPrevisto.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdCosteProyecto", "IdCosteProyecto" );
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto" );
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste" );
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio" );
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda" );
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion" );
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal" );
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal" );
			bulkCopy.ColumnMappings.Add("ObservacionesImputacion", "ObservacionesImputacion" );
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla" );
			bulkCopy.ColumnMappings.Add("EsPrevisto", "EsPrevisto" );

			foreach(CosteProyecto entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted and unchanged
				// entities in the list are skipped and left as they are.
				if (entity.EntityState != EntityState.Added)
					continue;
						
				DataRow row = dataTable.NewRow();
				
				row["IdCosteProyecto"] = entity.IdCosteProyecto;
				row["IdProyecto"] = entity.IdProyecto;
				row["IdDocumento"] = entity.IdDocumento;
				row["Unidades"] = entity.Unidades;
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["PrecioCoste"] = entity.PrecioCoste;
				row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
				row["IdMoneda"] = entity.IdMoneda;
				row["Descripcion"] = entity.Descripcion;
				row["ImporteTotal"] = entity.ImporteTotal;
				row["IdSysInternal"] = entity.IdSysInternal;
				row["ObservacionesImputacion"] = entity.ObservacionesImputacion;
				// A null IdTabla is written as DBNull.Value, because a DataRow does not accept a
				// null Nullable<int>.
				row["IdTabla"] = (object)entity.IdTabla ?? DBNull.Value;
				row["EsPrevisto"] = entity.EsPrevisto;

				dataTable.Rows.Add(row);
			}

            // sends the data to the database here...
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }

			// Entities are marked unchanged only after WriteToServer returns. If it throws, they
			// stay Added and can be sent again.
			foreach(CosteProyecto entity in entities)
			{	
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdCosteProyecto = entity.IdCosteProyecto;
					entity.AcceptChanges();
				}
			}
        }
		#endregion
		
		#region InsertPrivate
        // Insert methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.CosteProyecto object into the datasource using a SqlCommand Object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/>Object</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CosteProyecto"/>object.</param>
		/// <remarks>After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.CosteProyecto"/> object will be updated with any changed values.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CosteProyecto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			#region Parameters
			
			// IdCosteProyecto is sent as an input value, so the caller must set the key before
			// inserting.
			database.AddInParameter(commandWrapper, "@IdCosteProyecto", DbType.Int64, entity.IdCosteProyecto);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			// PrecioCoste and ImporteTotal are sent as Currency while Unidades is sent as Decimal.
			// These types must match the procedure's parameter types.
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);
			// A null IdTabla is sent as DBNull.Value.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla.HasValue ? (object)entity.IdTabla : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsPrevisto", DbType.Boolean, entity.EsPrevisto);
			#endregion
			
            TList<LineaTabla> cf = EntityTypeDescriptorProvider.GetCustomFields(typeof(CosteProyecto));
            if (cf != null)
            {
                foreach (LineaTabla field in cf)
                {
                    // Each custom field adds a parameter named "@" plus the field name, typed from
                    // the field's source. CosteProyecto_Insert must declare a parameter with each
                    // of these names.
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

			// After the write, the original key is set to the current key and the entity is marked
			// unchanged. This happens whether or not any row was affected.
			entity.OriginalIdCosteProyecto = entity.IdCosteProyecto;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));			

			// Returns true when at least one row was affected and false when none were.
			return Convert.ToBoolean(results);
		}
		#endregion	
		
		#region UpdatePrivate
		// Update Methods

		/// <summary>
		/// Updates a record in the datasource based on its primary key(s) using a SqlCommand Object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/>Object</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CosteProyecto"/> object.</param>
		/// <remarks>After updating the datasource, the <see cref="Obvobex.Altrix.Model.CosteProyecto"/> object will be updated with any changed values.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CosteProyecto entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteProyecto_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			#region Parameters

			database.AddInParameter(commandWrapper, "@IdCosteProyecto", DbType.Int64, entity.IdCosteProyecto);
			// The procedure receives both the current key and the original key, so the row is
			// found by its old key even when IdCosteProyecto has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdCosteProyecto", DbType.Int64, entity.OriginalIdCosteProyecto);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla.HasValue ? (object)entity.IdTabla : DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsPrevisto", DbType.Boolean, entity.EsPrevisto);
			#endregion
			
            TList<LineaTabla> cf = EntityTypeDescriptorProvider.GetCustomFields(typeof(CosteProyecto));
            if (cf != null)
            {
                foreach (LineaTabla field in cf)
                {
                    // The custom-field parameters here follow the same naming as in Insert, so
                    // CosteProyecto_Update must accept the same set of parameters.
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

			// The original key is updated before the row count is checked. Once this method
			// returns, the entity is keyed by its new IdCosteProyecto even if no row matched.
			entity.OriginalIdCosteProyecto = entity.IdCosteProyecto;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The entity is marked unchanged after OnDataRequested runs, so handlers of that event
			// still see it as modified.
			entity.AcceptChanges();

			// A false result means no row matched the original key.
			return Convert.ToBoolean(results);
		}
		#endregion
	}
}

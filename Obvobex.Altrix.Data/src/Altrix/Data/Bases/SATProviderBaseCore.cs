using Obvobex.Altrix.Data.SqlClient;
using System;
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
	/// This class is the base class for any <see cref="SATProviderBase"/> implementation.
	/// </summary>
	public class SATProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SAT, Obvobex.Altrix.Model.SATKey>
	{	
		#region Private Members
		// keep the connection string
		private string _connectionString;	
		#endregion
		
		///<summary>
		/// Constructs a new instance of the <see cref="SATProviderBaseCore"></see> class.
		///</summary>
		///<param name="connectionString"></param>
		public SATProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets the connection string to the database
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
            // Changing the connection string affects only calls made afterwards, since each method
            // builds its own SqlDatabase from it.
            set { _connectionString = value; }
		}	
		
		#region Get By Foreign Key Functions
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_Get_List' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Gets All rows from the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT>();
			
			try
			{
				// OnDataRequesting fires before the reader opens and OnDataRequested only after
				// Fill completes, so a failed read raises no completion event.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null transaction manager runs the command on its connection and
				// transaction; otherwise the database object runs it on a connection of its own.
				if(transactionManager != null)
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
				// The reader is closed even when Fill throws, so the connection under it is
				// released.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>
		/// 	Returns true if operation suceeded.
		/// </returns>
		public override bool Delete (TransactionManager transactionManager, Obvobex.Altrix.Model.SATKey key)
		{
			// Composite key overloads reduce to the single IdSAT column.
			return Delete(transactionManager, key.IdSAT);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSAT">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idSAT)
		{
			return Delete(null, _idSAT);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idSAT">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idSAT)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_Delete");

			
			
			database.AddInParameter(commandWrapper, "@IdSAT", DbType.Int32, _idSAT);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
            // Zero affected rows returns false before commandWrapper is cleared; any positive
            // count converts to true.
            if (results == 0)
            {
                return false;
            }

            commandWrapper = null;

            // Convert.ToBoolean on an int is true for any nonzero value, so a procedure reporting
            // 2 rows still yields true.
            return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByIdAreaSAT' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Select para listado.
		/// </remarks>
		/// <param name="_idAreaSAT"> A <see cref="System.String"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetByIdAreaSAT(string _idAreaSAT)
		{
			return GetByIdAreaSAT(null, _idAreaSAT);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByIdAreaSAT' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Select para listado.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAreaSAT"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetByIdAreaSAT(TransactionManager transactionManager, string _idAreaSAT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_GetByIdAreaSAT");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT>();
			
			database.AddInParameter(commandWrapper, "@IdAreaSAT", DbType.String, _idAreaSAT);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAreaSAT", rows));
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAreaSAT", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByIdContacto' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Select para listado.
		/// </remarks>
		/// <param name="_idContacto"> A <see cref="System.Int64"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetByIdContacto(System.Int64? _idContacto)
		{
			return GetByIdContacto(null, _idContacto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByIdContacto' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Select para listado.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idContacto"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetByIdContacto(TransactionManager transactionManager, System.Int64? _idContacto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_GetByIdContacto");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT>();
			
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContacto", rows));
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContacto", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByIdSysEmpresa' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Select para listado.
		/// </remarks>
		/// <param name="_idSysEmpresa"> A <see cref="System.Int64"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetByIdSysEmpresa(System.Int64? _idSysEmpresa)
		{
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByIdSysEmpresa' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Select para listado.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysEmpresa"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64? _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_GetByIdSysEmpresa");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT>();
			
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByIdEstadoSAT' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Select para listado.
		/// </remarks>
		/// <param name="_idEstadoSAT"> A <see cref="System.String"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetByIdEstadoSAT(string _idEstadoSAT)
		{
			return GetByIdEstadoSAT(null, _idEstadoSAT);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByIdEstadoSAT' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Select para listado.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEstadoSAT"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetByIdEstadoSAT(TransactionManager transactionManager, string _idEstadoSAT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_GetByIdEstadoSAT");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT>();
			
			database.AddInParameter(commandWrapper, "@IdEstadoSAT", DbType.String, _idEstadoSAT);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEstadoSAT", rows));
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEstadoSAT", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByRecibidaPor' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Select para listado.
		/// </remarks>
		/// <param name="_recibidaPor"> A <see cref="System.String"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetByRecibidaPor(string _recibidaPor)
		{
			return GetByRecibidaPor(null, _recibidaPor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByRecibidaPor' stored procedure.
		/// </summary>
		/// <remarks>
		/// 	Select para listado.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_recibidaPor"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of SAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> GetByRecibidaPor(TransactionManager transactionManager, string _recibidaPor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_GetByRecibidaPor");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT>();
			
			database.AddInParameter(commandWrapper, "@RecibidaPor", DbType.String, _recibidaPor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByRecibidaPor", rows));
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByRecibidaPor", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		} 
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">composite key Object to search in DBMS.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.SAT"/> class.</returns>	
		public override Obvobex.Altrix.Model.SAT Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SATKey key)
		{
			return GetByIdSAT(transactionManager, key.IdSAT);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the SQL definition 'SAT_GetByIdSAT' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSAT"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.SAT"/> class.</returns>
		public Obvobex.Altrix.Model.SAT GetByIdSAT(TransactionManager transactionManager, int _idSAT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_GetByIdSAT");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT>();
			
			
			
			database.AddInParameter(commandWrapper, "@IdSAT", DbType.Int32, _idSAT);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSAT", rows));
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSAT", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// Zero rows returns null and more than one throws, so a caller can tell a missing
			// incident from a duplicated key.
			if (rows.Count == 1)
			 return rows[0];
			 
			if (rows.Count == 0)
			 return null; // No rows found
			
			// More than 1 row found
			throw new DataException("Cannot find the unique instance of the class.");
		}
			
		
		#endregion
		
		#region Fill Methods

		/// <summary> 
		/// Fills a <see cref="Obvobex.Altrix.Model.TList<SAT>"/> class using an open <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The reader to read the data from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> rows)
		{
			// Get the custom fields
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SAT));

			// Turn off list change notifications while filling the collection
			rows.RaiseListChangedEvents = false;
			
            while (reader.Read())
            {
                Obvobex.Altrix.Model.SAT c = new Obvobex.Altrix.Model.SAT();
				// Entity events are suppressed while loading so property setters do not report the
				// load as a user change.
				c.SuppressEntityEvents = true;
                // Columns are read by ordinal from SATColumn, so the stored procedures must return
                // their columns in exactly that enum order.
                c.IdSAT = (System.Int32)reader[(int)SATColumn.IdSAT - 1];
                c.OriginalIdSAT = c.IdSAT;
                c.IdContacto = (reader.IsDBNull(((int)SATColumn.IdContacto - 1)))?null:(System.Int64?)reader[(int)SATColumn.IdContacto - 1];
                // FechaIncidencia, TiempoTotal and EstadoIncidencia are cast without a null check;
                // a database null in any of them throws InvalidCastException.
                c.FechaIncidencia = (System.DateTime)reader[(int)SATColumn.FechaIncidencia - 1];
                c.IdEstadoSAT = (reader.IsDBNull(((int)SATColumn.IdEstadoSAT - 1)))?null:(System.String)reader[(int)SATColumn.IdEstadoSAT - 1];
                c.IdAreaSAT = (reader.IsDBNull(((int)SATColumn.IdAreaSAT - 1)))?null:(System.String)reader[(int)SATColumn.IdAreaSAT - 1];
                c.RecibidaPor = (reader.IsDBNull(((int)SATColumn.RecibidaPor - 1)))?null:(System.String)reader[(int)SATColumn.RecibidaPor - 1];
                c.TiempoTotal = (System.Decimal)reader[(int)SATColumn.TiempoTotal - 1];
                c.TituloSAT = (reader.IsDBNull(((int)SATColumn.TituloSAT - 1)))?null:(System.String)reader[(int)SATColumn.TituloSAT - 1];
                c.DescripcionSAT = (reader.IsDBNull(((int)SATColumn.DescripcionSAT - 1)))?null:(System.String)reader[(int)SATColumn.DescripcionSAT - 1];
                c.FechaFinIncidencia = (reader.IsDBNull(((int)SATColumn.FechaFinIncidencia - 1)))?null:(System.DateTime?)reader[(int)SATColumn.FechaFinIncidencia - 1];
                c.EstadoIncidencia = (System.Int32)reader[(int)SATColumn.EstadoIncidencia - 1];
                c.IdSysEmpresa = (reader.IsDBNull(((int)SATColumn.IdSysEmpresa - 1)))?null:(System.Int64?)reader[(int)SATColumn.IdSysEmpresa - 1];
				// fill custom properties
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				// AcceptChanges marks the freshly read row as unchanged, so a later Save does not
				// write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
			
                rows.Add(c);
            }
            
			// Change notifications are turned back on only after the loop; an exception while
			// reading leaves them off for this list.
			rows.RaiseListChangedEvents = true;

			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SAT"/> object from an open <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="System.Data.IDataReader"/> to use to fill the object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SAT"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SAT entity)
		{
			// With no row to read the entity is left as it was, with no error.
			if (!reader.Read()) return;
			
			entity.IdSAT = (System.Int32)reader[(int)SATColumn.IdSAT - 1];
			// The original key is read by column name here, unlike the other fields, so it works
			// even if the ordinal layout differs.
			entity.OriginalIdSAT = (System.Int32)reader["IdSAT"];
			entity.IdContacto = (reader.IsDBNull(((int)SATColumn.IdContacto - 1)))?null:(System.Int64?)reader[(int)SATColumn.IdContacto - 1];
			entity.FechaIncidencia = (System.DateTime)reader[(int)SATColumn.FechaIncidencia - 1];
			entity.IdEstadoSAT = (reader.IsDBNull(((int)SATColumn.IdEstadoSAT - 1)))?null:(System.String)reader[(int)SATColumn.IdEstadoSAT - 1];
			entity.IdAreaSAT = (reader.IsDBNull(((int)SATColumn.IdAreaSAT - 1)))?null:(System.String)reader[(int)SATColumn.IdAreaSAT - 1];
			entity.RecibidaPor = (reader.IsDBNull(((int)SATColumn.RecibidaPor - 1)))?null:(System.String)reader[(int)SATColumn.RecibidaPor - 1];
			entity.TiempoTotal = (System.Decimal)reader[(int)SATColumn.TiempoTotal - 1];
			entity.TituloSAT = (reader.IsDBNull(((int)SATColumn.TituloSAT - 1)))?null:(System.String)reader[(int)SATColumn.TituloSAT - 1];
			entity.DescripcionSAT = (reader.IsDBNull(((int)SATColumn.DescripcionSAT - 1)))?null:(System.String)reader[(int)SATColumn.DescripcionSAT - 1];
			entity.FechaFinIncidencia = (reader.IsDBNull(((int)SATColumn.FechaFinIncidencia - 1)))?null:(System.DateTime?)reader[(int)SATColumn.FechaFinIncidencia - 1];
			entity.EstadoIncidencia = (System.Int32)reader[(int)SATColumn.EstadoIncidencia - 1];
			entity.IdSysEmpresa = (reader.IsDBNull(((int)SATColumn.IdSysEmpresa - 1)))?null:(System.Int64?)reader[(int)SATColumn.IdSysEmpresa - 1];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SAT"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="System.Data.DataSet"/>  to use to fill the object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SAT"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SAT entity)
		{
			// Only the first row of the first table is used; an empty result throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSAT = (System.Int32)dataRow["IdSAT"];
			entity.OriginalIdSAT = (System.Int32)dataRow["IdSAT"];
			entity.IdContacto = Convert.IsDBNull(dataRow["IdContacto"]) ? null : (System.Int64?)dataRow["IdContacto"];
			entity.FechaIncidencia = (System.DateTime)dataRow["FechaIncidencia"];
			entity.IdEstadoSAT = Convert.IsDBNull(dataRow["IdEstadoSAT"]) ? null : (System.String)dataRow["IdEstadoSAT"];
			entity.IdAreaSAT = Convert.IsDBNull(dataRow["IdAreaSAT"]) ? null : (System.String)dataRow["IdAreaSAT"];
			entity.RecibidaPor = Convert.IsDBNull(dataRow["RecibidaPor"]) ? null : (System.String)dataRow["RecibidaPor"];
			entity.TiempoTotal = (System.Decimal)dataRow["TiempoTotal"];
			entity.TituloSAT = Convert.IsDBNull(dataRow["TituloSAT"]) ? null : (System.String)dataRow["TituloSAT"];
			entity.DescripcionSAT = Convert.IsDBNull(dataRow["DescripcionSAT"]) ? null : (System.String)dataRow["DescripcionSAT"];
			entity.FechaFinIncidencia = Convert.IsDBNull(dataRow["FechaFinIncidencia"]) ? null : (System.DateTime?)dataRow["FechaFinIncidencia"];
			entity.EstadoIncidencia = (System.Int32)dataRow["EstadoIncidencia"];
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Int64?)dataRow["IdSysEmpresa"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// property collections only N Levels Deep.
		/// </summary>
		/// <remarks>The <see cref="DeepLoad(TransactionManager,IEntity,DeepLoadType,Type[])"/> method
		/// is recursively called until all levels in the object graph have been deep loaded.
		/// <para>The <see cref="DeepLoadType"/> value <f>DeepLoadType.IncludeChildren</f> will cause
		/// this method to recursively load all Child objects of the current Entity.  Also, any
		/// prperties in the current entity that are of type List will also be loaded.  Other
		/// properties that are of type IEntity will be excluded and not loaded.</para>
		/// <para>The <see cref="DeepLoadType"/> value <f>DeepLoadType.ExcludeChildren</f> will cause this
		/// method to not load any Child objects nor List property collections (any properties in the current
		/// entity that are of a type that implements the IList&lt;IEntity&gt; interface).</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">In which tree depth to execute the DeepLoad.</param>
		/// <param name="deepLoadType">Type of DeepLoad to perform, whether to include the child objects
		/// or to exclude them from this load operation.</param>
		/// <param name="childTypes">If <f>DeepLoadType</f> is set to <f>DeepLoadType.IncludeChildren</f>
		/// then this is an array of the only Types you wish to include in the DeepLoad operation, if any
		/// other type is encountered it will not be loaded.</param>
		/// <param name="innerList">A collection of child types to exclude from the load..</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SAT entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
					
			#region AreasSAT
			// RelationshipType.Association
			if (CanDeepLoad(entity, "AreasSAT|IdAreaSATSource", deepLoadType, innerList) 
				&& entity.IdAreaSATSource == null)
			{
				// A null IdAreaSAT is sent as an empty string rather than null, so the lookup runs
				// with that value instead of being skipped; the same holds for the estado and
				// receiver lookups below.
				entity.IdAreaSATSource = DataRepository.AreasSATProvider.GetByIdAreaSAT(transactionManager, entity.IdAreaSAT ?? string.Empty);
				
				if (deep && entity.IdAreaSATSource != null)
				{
					// SkipChildren is set only for the duration of the parent's DeepLoad and reset
					// after it, so the shared session goes back to normal before the next relation
					// is visited.
					innerList.SkipChildren = true;
					DataRepository.AreasSATProvider.DeepLoad(transactionManager, entity.IdAreaSATSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}		
			#endregion 
			
			#region Contactos
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Contactos|IdContactoSource", deepLoadType, innerList) 
				&& entity.IdContactoSource == null)
			{
				// A null IdContacto is looked up as 0, and a null IdSysEmpresa in the next block
				// likewise as 0.
				entity.IdContactoSource = DataRepository.ContactosProvider.GetByIdContacto(transactionManager, entity.IdContacto ?? 0);
				
				if (deep && entity.IdContactoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContactosProvider.DeepLoad(transactionManager, entity.IdContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}		
			#endregion 
			
			#region Empresas
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa ?? 0);
				
				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}		
			#endregion 
			
			#region EstadosSAT
			// RelationshipType.Association
			if (CanDeepLoad(entity, "EstadosSAT|IdEstadoSATSource", deepLoadType, innerList) 
				&& entity.IdEstadoSATSource == null)
			{
				entity.IdEstadoSATSource = DataRepository.EstadosSATProvider.GetByIdEstadoSAT(transactionManager, entity.IdEstadoSAT ?? string.Empty);
				
				if (deep && entity.IdEstadoSATSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EstadosSATProvider.DeepLoad(transactionManager, entity.IdEstadoSATSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}		
			#endregion 
			
			#region Usuarios
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Usuarios|RecibidaPorSource", deepLoadType, innerList) 
				&& entity.RecibidaPorSource == null)
			{
				entity.RecibidaPorSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.RecibidaPor ?? string.Empty);
				
				if (deep && entity.RecibidaPorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.RecibidaPorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}		
			#endregion 
			
			// Collects the child DeepLoad calls to run after the current level
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<AccionesSAT>
				// RelationshipType.OneToMany
				if (CanDeepLoad(entity, "List<AccionesSAT>|AccionesSATCollection", deepLoadType, innerList))
				{
					// The action list is replaced on every deep load that allows it, unlike the
					// single references above, which are loaded only while still null.
					entity.AccionesSATCollection = DataRepository.AccionesSATProvider.GetByIdSAT(transactionManager, entity.IdSAT);

					if (deep && entity.AccionesSATCollection.Count > 0)
					{
						// Child deep loads are queued and run after all direct relations of this
						// level are set, rather than interleaved with them.
						deepHandles.Add("AccionesSATCollection",
							new KeyValuePair<Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.AccionesSAT>(DataRepository.AccionesSATProvider.DeepLoad),
							new object[] { transactionManager, entity.AccionesSATCollection, deep, deepLoadType, childTypes, innerList }));
					}
				}
			#endregion
		
			
			// Fire all DeepLoad items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued argument array must match the handler signature exactly, since
				// DynamicInvoke binds by position at run time.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// 	Operators must be capitalized (OR, AND). Finds rows that match the specified where clause.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Query parameters ie: "IdSAT = @IdSAT". Specifying null will get all rows.</param>
		/// <param name="orderBy">Optional sort expression ie: "IdSAT ASC". Specifying null will return unsorted results.</param>
		/// <returns>Returns a generic list of SAT objects.</returns>	
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, which returns every row.
			SqlFilterParameterCollection spParams = null;
			// if the collection is null, we need to get all the records.
			if (parameters == null)
			{
				spParams = new SqlFilterParameterCollection();
			}
			else
			{
				// Get a copy of the parameters for stored procedures
				spParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The orderBy text is passed on to build the dynamic query; a null value leaves the
			// result unsorted.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_Find_Dynamic", typeof(SATColumn), spParams, orderBy);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT>();
			SqlFilterParameter spFilterParam;
			int count = spParams.Count;
			
			// set the parameters values
			for (int i = 0; i < count; i++) 
			{
				spFilterParam = (SqlFilterParameter)spParams[i];
				// Parameter names and types come from the filter collection, so each must match a
				// placeholder in the generated WHERE clause.
				database.AddInParameter(commandWrapper, spFilterParam.Name, spFilterParam.DbType, spFilterParam.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion Find Methods
		
		#region BulkInsert Method
		
		/// <summary>
		///		Bulk saving rows in the datasource based on the specified <see cref="Obvobex.Altrix.Model.SAT"/> class using the generated stored procedures 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="Obvobex.Altrix.Model.TList<SAT>"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// With an open transaction the bulk copy joins that connection and transaction so it
			// commits or rolls back with the caller's work; otherwise it opens its own connection.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn,  SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// CheckConstraints makes SQL Server enforce check and foreign key constraints that
				// a bulk copy would otherwise skip.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SAT";
			DataTable dataTable = new DataTable();
			//Creating the columns
			DataColumn column = null;
			// Column names and types must match the SAT table, because the mappings below are by
			// name and SqlBulkCopy converts each value to the destination type.
			column = dataTable.Columns.Add("IdSAT", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdContacto", typeof(System.Int64));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("FechaIncidencia", typeof(System.DateTime));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdEstadoSAT", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdAreaSAT", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("RecibidaPor", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("TiempoTotal", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("TituloSAT", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("DescripcionSAT", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("FechaFinIncidencia", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("EstadoIncidencia", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			column.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdSAT", "IdSAT" );
			bulkCopy.ColumnMappings.Add("IdContacto", "IdContacto" );
			bulkCopy.ColumnMappings.Add("FechaIncidencia", "FechaIncidencia" );
			bulkCopy.ColumnMappings.Add("IdEstadoSAT", "IdEstadoSAT" );
			bulkCopy.ColumnMappings.Add("IdAreaSAT", "IdAreaSAT" );
			bulkCopy.ColumnMappings.Add("RecibidaPor", "RecibidaPor" );
			bulkCopy.ColumnMappings.Add("TiempoTotal", "TiempoTotal" );
			bulkCopy.ColumnMappings.Add("TituloSAT", "TituloSAT" );
			bulkCopy.ColumnMappings.Add("DescripcionSAT", "DescripcionSAT" );
			bulkCopy.ColumnMappings.Add("FechaFinIncidencia", "FechaFinIncidencia" );
			bulkCopy.ColumnMappings.Add("EstadoIncidencia", "EstadoIncidencia" );
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa" );
			foreach (Obvobex.Altrix.Model.SAT entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones in the
				// list are ignored here and must be saved by other means.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					//Setting column values
					row["IdSAT"] = entity.IdSAT;
					row["IdContacto"] = (entity.IdContacto == null) ? System.DBNull.Value : (object)entity.IdContacto;
					row["FechaIncidencia"] = entity.FechaIncidencia;
					// A null string assigned to a DataRow column is stored as DBNull by the
					// DataRow, so these need no explicit conversion unlike the nullable value
					// types.
					row["IdEstadoSAT"] = entity.IdEstadoSAT;
					row["IdAreaSAT"] = entity.IdAreaSAT;
					row["RecibidaPor"] = entity.RecibidaPor;
					row["TiempoTotal"] = entity.TiempoTotal;
					row["TituloSAT"] = entity.TituloSAT;
					row["DescripcionSAT"] = entity.DescripcionSAT;
					row["FechaFinIncidencia"] = (entity.FechaFinIncidencia == null) ? System.DBNull.Value : (object)entity.FechaFinIncidencia;
					row["EstadoIncidencia"] = entity.EstadoIncidencia;
					row["IdSysEmpresa"] = (entity.IdSysEmpresa == null) ? System.DBNull.Value : (object)entity.IdSysEmpresa;
					dataTable.Rows.Add(row);
				}
			}
			// All added rows go to the server in one call; if it throws, no entity has been
			// accepted and all stay Added.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Entities are marked unchanged only after the copy succeeds, so a failure leaves them
			// eligible for a retry.
			foreach (Obvobex.Altrix.Model.SAT entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSAT = entity.IdSAT;
					entity.AcceptChanges();
				}
			}
		} 
		#endregion
		
		#region ExecuteNonQuery Methods
		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.SAT"/> object using the generated stored procedures 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.SAT"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SAT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSAT", DbType.Int32, entity.IdSAT);
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, (entity.IdContacto == null) ? System.DBNull.Value : (object)entity.IdContacto);
			database.AddInParameter(commandWrapper, "@FechaIncidencia", DbType.DateTime, entity.FechaIncidencia);
			database.AddInParameter(commandWrapper, "@IdEstadoSAT", DbType.String, entity.IdEstadoSAT);
			database.AddInParameter(commandWrapper, "@IdAreaSAT", DbType.String, entity.IdAreaSAT);
			database.AddInParameter(commandWrapper, "@RecibidaPor", DbType.String, entity.RecibidaPor);
			database.AddInParameter(commandWrapper, "@TiempoTotal", DbType.Decimal, entity.TiempoTotal);
			database.AddInParameter(commandWrapper, "@TituloSAT", DbType.String, entity.TituloSAT);
			database.AddInParameter(commandWrapper, "@DescripcionSAT", DbType.String, entity.DescripcionSAT);
			database.AddInParameter(commandWrapper, "@FechaFinIncidencia", DbType.DateTime, (entity.FechaFinIncidencia == null) ? System.DBNull.Value : (object)entity.FechaFinIncidencia);
			database.AddInParameter(commandWrapper, "@EstadoIncidencia", DbType.Int32, entity.EstadoIncidencia);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa == null) ? System.DBNull.Value : (object)entity.IdSysEmpresa);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SAT));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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

			// OriginalIdSAT is reset after the write so a later Update targets the row by the key
			// it was just stored under.
			entity.OriginalIdSAT = entity.IdSAT;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true whenever the procedure reports any affected row; a count of 0
			// gives false even though the entity has already been marked unchanged.
			return Convert.ToBoolean(results);
		}	
		
		/// <summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.SAT"/> object using the generated stored procedures.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.SAT"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SAT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SAT_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSAT", DbType.Int32, entity.IdSAT);
			// Passing both keys lets the procedure locate the row by its old key while writing a
			// changed IdSAT.
			database.AddInParameter(commandWrapper, "@OriginalIdSAT", DbType.Int32, entity.OriginalIdSAT);
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, (entity.IdContacto == null) ? System.DBNull.Value : (object)entity.IdContacto);
			database.AddInParameter(commandWrapper, "@FechaIncidencia", DbType.DateTime, entity.FechaIncidencia);
			database.AddInParameter(commandWrapper, "@IdEstadoSAT", DbType.String, entity.IdEstadoSAT);
			database.AddInParameter(commandWrapper, "@IdAreaSAT", DbType.String, entity.IdAreaSAT);
			database.AddInParameter(commandWrapper, "@RecibidaPor", DbType.String, entity.RecibidaPor);
			database.AddInParameter(commandWrapper, "@TiempoTotal", DbType.Decimal, entity.TiempoTotal);
			database.AddInParameter(commandWrapper, "@TituloSAT", DbType.String, entity.TituloSAT);
			database.AddInParameter(commandWrapper, "@DescripcionSAT", DbType.String, entity.DescripcionSAT);
			database.AddInParameter(commandWrapper, "@FechaFinIncidencia", DbType.DateTime, (entity.FechaFinIncidencia == null) ? System.DBNull.Value : (object)entity.FechaFinIncidencia);
			database.AddInParameter(commandWrapper, "@EstadoIncidencia", DbType.Int32, entity.EstadoIncidencia);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa == null) ? System.DBNull.Value : (object)entity.IdSysEmpresa);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SAT));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// The original key is moved to the new one only after the update succeeds, so a
			// failing update leaves it pointing at the stored row.
			entity.OriginalIdSAT = entity.IdSAT;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after the event, so handlers of OnDataRequested still see the
			// entity in its modified state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion

        #region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SAT object with criteria based on the property collections only N Levels Deep.
		/// </summary>
		/// <remarks>The <see cref="DeepSave(TransactionManager,IEntity,DeepSaveType,Type[])"/> method
		/// is recursively called until all levels in the object graph have been deep loaded.
		/// <para>The <see cref="DeepSaveType"/> value <f>DeepSaveType.IncludeChildren</f> will cause
		///  this method to recursively load all Child objects of the current Entity.  Also, any
		/// prperties in the current entity that are of type List will also be loaded.  Other
		/// properties that are of type IEntity will be excluded and not loaded.</para>
		/// <para>The <see cref="DeepSaveType"/> value <f>DeepSaveType.ExcludeChildren</f> will cause this
		/// method to not load any Child objects nor List property collections (any properties in the current
		/// entity that are of a type that implements the IList&lt;IEntity&gt; interface).</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SAT"/> object to Deep Save.</param>
        /// <param name="deepSaveType">Flag to whether to save the Child object properties.</param>
		/// <param name="childTypes">Optional parameter that specify which child types to save when  <f>DeepLoadType</f> is set to
		/// DeepLoadType.IncludeChildren</param>
		/// <param name="innerList">A collection of child types to exclude from the save.</param>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SAT entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
        {
            	// A null entity saves nothing and reports false; every other path returns true
            	// whatever the individual saves did.
            	if (entity == null)
					return false;

				#region AreasSAT
						
			// RelationshipType.Association
			if (CanDeepSave(entity, "AreasSAT|IdAreaSATSource", deepSaveType, innerList) 
					&& entity.IdAreaSATSource != null)
			{
				// Each related record is saved before the incident and its key copied back, so the
				// incident's foreign key column matches a row that already exists when the
				// incident itself is written.
				DataRepository.AreasSATProvider.Save(transactionManager, entity.IdAreaSATSource);
				entity.IdAreaSAT = entity.IdAreaSATSource.IdAreaSAT;
			}
			#endregion 
			
			#region Contactos
						
			// RelationshipType.Association
			if (CanDeepSave(entity, "Contactos|IdContactoSource", deepSaveType, innerList) 
					&& entity.IdContactoSource != null)
			{
				DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoSource);
				entity.IdContacto = entity.IdContactoSource.IdContacto;
			}
			#endregion 
			
			#region Empresas
						
			// RelationshipType.Association
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
					&& entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region EstadosSAT
						
			// RelationshipType.Association
			if (CanDeepSave(entity, "EstadosSAT|IdEstadoSATSource", deepSaveType, innerList) 
					&& entity.IdEstadoSATSource != null)
			{
				DataRepository.EstadosSATProvider.Save(transactionManager, entity.IdEstadoSATSource);
				entity.IdEstadoSAT = entity.IdEstadoSATSource.IdEstadoSAT;
			}
			#endregion 
			
			#region Usuarios
						
			// RelationshipType.Association
			if (CanDeepSave(entity, "Usuarios|RecibidaPorSource", deepSaveType, innerList) 
					&& entity.RecibidaPorSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.RecibidaPorSource);
				// RecibidaPor holds the receiving user's IdUsuario, not a separate column of the
				// user record.
				entity.RecibidaPor = entity.RecibidaPorSource.IdUsuario;
			}
			#endregion 
			

					// Save Root Entity through Provider, before going to Depth Levels
					if (!entity.IsDeleted)
						this.Save(transactionManager, entity);
				
				// Collects the child DeepSave calls to run after the root entity is saved
				Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				
				#region List<AccionesSAT>
				// Each action takes its parent key from its own IdSATSource when one is attached,
				// else from this incident; this runs after the root save so a key assigned during
				// that save is the one copied.
				if (CanDeepSave(entity.AccionesSATCollection, "List<AccionesSAT>|AccionesSATCollection", deepSaveType, innerList)) 
				{
					// Iterate through each property and set the parent id
					foreach(Obvobex.Altrix.Model.AccionesSAT tmpRel in entity.AccionesSATCollection)
					{
						if (tmpRel.IdSATSource != null)
							tmpRel.IdSAT = tmpRel.IdSATSource.IdSAT;
					
						else
							tmpRel.IdSAT = entity.IdSAT; 
					}

					// An empty collection still needs the child save when it holds deleted items,
					// otherwise those removals would never reach the database.
					if (entity.AccionesSATCollection.Count > 0 || entity.AccionesSATCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("AccionesSATCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.AccionesSAT>(DataRepository.AccionesSATProvider.DeepSave),
						new object[] { transactionManager, entity.AccionesSATCollection, deepSaveType, childTypes, innerList }));
					
					}
				}	
				#endregion 

				// Fire all DeepSave items
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// Children are saved only after the root insert or update, so each child's
					// IdSAT already holds the root's final key; a deleted root is removed only
					// after this loop, so its actions go first and no child row is left pointing
					// at a missing incident.
					pair.Key.DynamicInvoke((object[])pair.Value);
				}

				// Save Root Entity through Provider, after going to Depth Levels
				if (entity.IsDeleted)
					this.Save(transactionManager, entity);

				deepHandles = null;

				return true;
        }
		#endregion
	} // end class
	
} // end namespace

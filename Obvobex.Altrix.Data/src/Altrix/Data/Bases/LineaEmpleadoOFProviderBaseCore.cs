using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlTypes;
using System.Data.SqlClient;

#region Obvobex.Altrix.Data.Bases
namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="LineaEmpleadoOFProviderBase"/> implementation.
	/// It exposes public methods to manipulate the items of LineaEmpleadoOF_Get_List and LineaEmpleadoOF_Find.
	/// </summary>
	public class LineaEmpleadoOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaEmpleadoOF, Obvobex.Altrix.Model.LineaEmpleadoOFKey>
	{		
		#region Connection String Methods		
		/// <summary>
		/// Each operation builds its own SqlDatabase from this string, so a change made through the
		/// setter applies to the next call.
		/// </summary>
		System.String _connectionString = null;       
		
		/// <summary>
		/// Sets the connection string of the database to use.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public LineaEmpleadoOFProviderBaseCore(System.String connectionString)  
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets the current connection string.
		/// </summary>
		/// <value>The connection string of the current database.</value>
		public System.String ConnectionString 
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
		
		#region Getown methods		
		///<summary>
		/// Method that gets all the items from LineaEmpleadoOF_Get_List stored procedure and loads the results into a <see cref="TList\"/>.
		///</summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override TList<LineaEmpleadoOF> GetAll(TransactionManager transactionManager)
		{ 			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// GetAll reads every row with no filter, so the list grows with the table.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_Get_List");
			IDataReader reader = null;
			TList<LineaEmpleadoOF> lineaEmpleadoOFCollection = new TList<LineaEmpleadoOF>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", lineaEmpleadoOFCollection));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, lineaEmpleadoOFCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", lineaEmpleadoOFCollection));
			}
			finally
			{
				// The reader is closed in finally so its connection is released even when Fill or
				// an event handler throws.
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return lineaEmpleadoOFCollection;
		}
		
		#endregion
		
		#region Delete Methods		

		///<summary>
		/// Method that deletes a item from the LineaEmpleadoOF_Delete stored procedure.
		///</summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, LineaEmpleadoOFKey key)
		{
			// Both key overloads end up in the Int64 overload, which does the work.
			return Delete(transactionManager, key.IdLineaEmpleadoOF);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaEmpleadoOF">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idLineaEmpleadoOF)
		{
			return Delete(null, _idLineaEmpleadoOF);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaEmpleadoOF">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idLineaEmpleadoOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_Delete");

			database.AddInParameter(commandWrapper, "@IdLineaEmpleadoOF", System.Data.DbType.Int64, _idLineaEmpleadoOF);

			// OnDataRequesting runs after the parameter is added, so handlers can see or change
			// the key before the command executes.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results =  Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// With no row affected the method returns false before commandWrapper is cleared; this
			// does not throw, so callers must check the result to tell a missing key from a
			// delete.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Reached only when results is nonzero, so this is always true here.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		#region Find By Methods
		
		
		/// <summary>
		/// Gets rows from the datasource based on the IdCentroTrabajo index.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdCentroTrabajo(System.Nullable<System.Int32> _idCentroTrabajo)
		{
			return GetByIdCentroTrabajo(null, _idCentroTrabajo);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdCentroTrabajo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdCentroTrabajo(TransactionManager transactionManager, System.Nullable<System.Int32> _idCentroTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_GetByIdCentroTrabajo");
			Obvobex.Altrix.Model.TList<LineaEmpleadoOF> lineaEmpleadoOFCollection = new TList<LineaEmpleadoOF>();

		
			// A null IdCentroTrabajo is passed to the procedure as is; which rows it matches
			// depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", System.Data.DbType.Int32, _idCentroTrabajo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", lineaEmpleadoOFCollection));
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

				Fill(reader, lineaEmpleadoOFCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", lineaEmpleadoOFCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return lineaEmpleadoOFCollection;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdEmpleado index.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdEmpleado(System.String _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdEmpleado index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_GetByIdEmpleado");
			Obvobex.Altrix.Model.TList<LineaEmpleadoOF> lineaEmpleadoOFCollection = new TList<LineaEmpleadoOF>();

		
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, _idEmpleado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", lineaEmpleadoOFCollection));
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

				Fill(reader, lineaEmpleadoOFCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", lineaEmpleadoOFCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return lineaEmpleadoOFCollection;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdOF index.
		/// </summary>
		/// <param name="_idOF"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdOF(System.Int64 _idOF)
		{
			return GetByIdOF(null, _idOF);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdOF index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOF"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdOF(TransactionManager transactionManager, System.Int64 _idOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_GetByIdOF");
			Obvobex.Altrix.Model.TList<LineaEmpleadoOF> lineaEmpleadoOFCollection = new TList<LineaEmpleadoOF>();

		
			database.AddInParameter(commandWrapper, "@IdOF", System.Data.DbType.Int64, _idOF);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOF", lineaEmpleadoOFCollection));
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

				Fill(reader, lineaEmpleadoOFCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOF", lineaEmpleadoOFCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return lineaEmpleadoOFCollection;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdTurno index.
		/// </summary>
		/// <param name="_idTurno"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdTurno(System.Nullable<System.Int32> _idTurno)
		{
			return GetByIdTurno(null, _idTurno);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdTurno index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTurno"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdTurno(TransactionManager transactionManager, System.Nullable<System.Int32> _idTurno)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_GetByIdTurno");
			Obvobex.Altrix.Model.TList<LineaEmpleadoOF> lineaEmpleadoOFCollection = new TList<LineaEmpleadoOF>();

		
			// A null IdTurno is passed as is, the same way as IdCentroTrabajo.
			database.AddInParameter(commandWrapper, "@IdTurno", System.Data.DbType.Int32, _idTurno);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTurno", lineaEmpleadoOFCollection));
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

				Fill(reader, lineaEmpleadoOFCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTurno", lineaEmpleadoOFCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return lineaEmpleadoOFCollection;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdUnidadBase index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<LineaEmpleadoOF> lineaEmpleadoOFCollection = new TList<LineaEmpleadoOF>();

		
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, _idUnidadBase);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", lineaEmpleadoOFCollection));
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

				Fill(reader, lineaEmpleadoOFCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", lineaEmpleadoOFCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return lineaEmpleadoOFCollection;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdUnidadPrecio index.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdUnidadPrecio index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a collection of LineaEmpleadoOF</returns>
		public Obvobex.Altrix.Model.TList<LineaEmpleadoOF> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_GetByIdUnidadPrecio");
			Obvobex.Altrix.Model.TList<LineaEmpleadoOF> lineaEmpleadoOFCollection = new TList<LineaEmpleadoOF>();

		
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, _idUnidadPrecio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", lineaEmpleadoOFCollection));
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

				Fill(reader, lineaEmpleadoOFCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", lineaEmpleadoOFCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return lineaEmpleadoOFCollection;
		}
		
	
		#endregion Find By Methods

		#region Get By Foreign Key Functions
		

		#endregion GetBy Foreign Key Functions

		#region Fill Methods
		
		///<summary>
		/// Method that gets a item from the LineaEmpleadoOF_GetByIdLineaEmpleadoOF stored procedure.
		///</summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to fetch.</param>
		///<returns>Returns an instance of the Entity class.</returns>
		public override LineaEmpleadoOF Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoOFKey key)
		{
			// Get by key delegates to the primary-key lookup, so it also returns null when no row
			// matches and throws when more than one does.
			return GetByIdLineaEmpleadoOF(transactionManager, key.IdLineaEmpleadoOF);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaEmpleadoOF"> Primary Key.</param>
		/// <returns>An instance of LineaEmpleadoOF class.</returns>
		public Obvobex.Altrix.Model.LineaEmpleadoOF GetByIdLineaEmpleadoOF(TransactionManager transactionManager, System.Int64 _idLineaEmpleadoOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_GetByIdLineaEmpleadoOF");
			
			Obvobex.Altrix.Model.TList<LineaEmpleadoOF> lineaEmpleadoOFCollection = new TList<LineaEmpleadoOF>();
		
			database.AddInParameter(commandWrapper, "@IdLineaEmpleadoOF", System.Data.DbType.Int64, _idLineaEmpleadoOF);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaEmpleadoOF", lineaEmpleadoOFCollection));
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

				Fill(reader, lineaEmpleadoOFCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaEmpleadoOF", lineaEmpleadoOFCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			// The primary key should give at most one row: one row is returned as the entity, none
			// gives null, and more than one is treated as a data error and throws rather than
			// picking one.
			if (lineaEmpleadoOFCollection.Count == 1)
			{
				return lineaEmpleadoOFCollection[0];
			}
			else if (lineaEmpleadoOFCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// Fill a TList&lt;LineaEmpleadoOF&gt; From a IDataReader object.
		/// </summary>
		/// <param name="reader">The object to fill the data from.</param>
		/// <returns>Returns a TList&lt;LineaEmpleadoOF&gt;.</returns>
		public static TList<LineaEmpleadoOF> Fill(IDataReader reader, TList<LineaEmpleadoOF> rows)
		{
			// Custom fields are looked up once per call, not per row. Each one must name a column
			// present in the result set, since GetOrdinal throws when the name is missing.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaEmpleadoOF));
			// List change events are switched off while rows are added so bound listeners are not
			// notified once per row; they are switched back on only after the loop, and an
			// exception in the loop leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				LineaEmpleadoOF c = new LineaEmpleadoOF();
				// Entity events are held back while the columns are copied in, so assigning each
				// property does not raise change notifications for what is a load, not an edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's result set must return them in
				// exactly this order: key, IdOF, IdEmpleado, Unidades, IdUnidadBase, PrecioCoste,
				// ImporteBruto, IdUnidadPrecio, ObservacionesLinea, IdCentroTrabajo, IdTurno,
				// FechaInicio, FechaFin.
				c.IdLineaEmpleadoOF = (System.Int64)reader[0];
				// Recording the loaded key as the original lets a later Update locate the row even
				// if the key property is changed in memory.
				c.OriginalIdLineaEmpleadoOF = c.IdLineaEmpleadoOF;
				c.IdOF = (System.Int64)reader[1];
				// IdEmpleado, Unidades, PrecioCoste and ImporteBruto are cast without a DBNull
				// check, so a NULL in any of those columns throws an InvalidCastException and
				// stops the fill.
				c.IdEmpleado = (System.String)reader[2];
				c.Unidades = (System.Decimal)reader[3];
				c.IdUnidadBase = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.PrecioCoste = (System.Decimal)reader[5];
				c.ImporteBruto = (System.Decimal)reader[6];
				c.IdUnidadPrecio = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.ObservacionesLinea = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.IdCentroTrabajo = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
				c.IdTurno = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
				c.FechaInicio = (reader.IsDBNull(11))?null:(System.DateTime?)reader[11];
				c.FechaFin = (reader.IsDBNull(12))?null:(System.DateTime?)reader[12];
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom field values go into the CustomFields bag under the field name,
						// taken as whatever type the reader gives, including DBNull.
						c.CustomFields[ lt.Campo ] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so it is not taken
				// for a new or modified row on the next save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaEmpleadoOF"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to fill the data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaEmpleadoOF"/> object.</param>
		public static void RefreshEntity(System.Data.IDataReader reader, Obvobex.Altrix.Model.LineaEmpleadoOF entity)
		{
			// Only the first row is read; when the reader is empty the entity is left untouched
			// and no error is raised.
			if (!reader.Read()) return;			
			
			entity.IdLineaEmpleadoOF = (System.Int64)reader[0];
			// The original key is read by column name while the other fields are read by position,
			// so this needs both a column named IdLineaEmpleadoOF and that column at position 0.
			entity.OriginalIdLineaEmpleadoOF = (System.Int64)reader["IdLineaEmpleadoOF"];
			entity.IdOF = (System.Int64)reader[1];
			entity.IdEmpleado = (System.String)reader[2];
			entity.Unidades = (System.Decimal)reader[3];
			entity.IdUnidadBase = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.PrecioCoste = (System.Decimal)reader[5];
			entity.ImporteBruto = (System.Decimal)reader[6];
			entity.IdUnidadPrecio = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.ObservacionesLinea = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.IdCentroTrabajo = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
			entity.IdTurno = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
			entity.FechaInicio = (reader.IsDBNull(11))?null:(System.DateTime?)reader[11];
			entity.FechaFin = (reader.IsDBNull(12))?null:(System.DateTime?)reader[12];
			// Marks the refreshed values as the stored state so they are not saved again as edits.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaEmpleadoOF"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to fill the data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaEmpleadoOF"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaEmpleadoOF entity)
		{
		    // Only the first row of the first table is used; an empty table throws here instead of
		    // returning quietly as the reader overload does.
		    DataRow dataRow = dataSet.Tables[ 0 ].Rows[0];
			
			entity.IdLineaEmpleadoOF = (System.Int64)dataRow["IdLineaEmpleadoOF"];
			entity.OriginalIdLineaEmpleadoOF = (System.Int64)dataRow["IdLineaEmpleadoOF"];
			entity.IdOF = (System.Int64)dataRow["IdOF"];
			entity.IdEmpleado = (System.String)dataRow["IdEmpleado"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (Convert.IsDBNull(dataRow["IdUnidadBase"]))?null:(System.String)dataRow["IdUnidadBase"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.ImporteBruto = (System.Decimal)dataRow["ImporteBruto"];
			entity.IdUnidadPrecio = (Convert.IsDBNull(dataRow["IdUnidadPrecio"]))?null:(System.String)dataRow["IdUnidadPrecio"];
			entity.ObservacionesLinea = (Convert.IsDBNull(dataRow["ObservacionesLinea"]))?null:(System.String)dataRow["ObservacionesLinea"];
			entity.IdCentroTrabajo = (Convert.IsDBNull(dataRow["IdCentroTrabajo"]))?null:(System.Int32?)dataRow["IdCentroTrabajo"];
			entity.IdTurno = (Convert.IsDBNull(dataRow["IdTurno"]))?null:(System.Int32?)dataRow["IdTurno"];
			entity.FechaInicio = (Convert.IsDBNull(dataRow["FechaInicio"]))?null:(System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = (Convert.IsDBNull(dataRow["FechaFin"]))?null:(System.DateTime?)dataRow["FechaFin"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with SqlDepth set to 0
		/// and you could potentially load your entire database.
		/// DeepLoad will not overwrite any property that is already set.  
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoOF entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is ignored, so callers can pass unloaded references without checking
			// first.
			if (entity == null)
				return;
			
			#region CentroTrabajoIdCentroTrabajoSource		
			if (CanDeepLoad(entity, "CentroTrabajo|IdCentroTrabajoSource", deepLoadType, innerList) 
				&& entity.IdCentroTrabajoSource == null)
				{
					// A null IdCentroTrabajo is passed as 0, so the lookup runs with key 0 instead
					// of being skipped; whatever that returns, possibly null, becomes the source.
					entity.IdCentroTrabajoSource = DataRepository.CentroTrabajoProvider.GetByIdCentroTrabajo(transactionManager, (entity.IdCentroTrabajo ?? (int)0));
					if (deep && entity.IdCentroTrabajoSource != null)
					{
						// SkipChildren is set only for the nested DeepLoad and cleared after it.
						// If that call throws, it stays true on the shared session.
						innerList.SkipChildren = true;
						DataRepository.CentroTrabajoProvider.DeepLoad(transactionManager, entity.IdCentroTrabajoSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
			#endregion CentroTrabajoIdCentroTrabajoSource
			
			#region EmpleadosIdEmpleadoSource			
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoSource == null)
				{
					// IdEmpleado is passed as it is, with no null substitute as the nullable keys
					// get.
					entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
					if (deep && entity.IdEmpleadoSource != null)
					{
						innerList.SkipChildren = true;
						DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
			#endregion EmpleadosIdEmpleadoSource
			
			#region OFIdOFSource			
			if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) 
				&& entity.IdOFSource == null)
				{
					entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, entity.IdOF);
					if (deep && entity.IdOFSource != null)
					{
						innerList.SkipChildren = true;
						DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
			#endregion OFIdOFSource
			
			#region TurnoIdTurnoSource		
			if (CanDeepLoad(entity, "Turno|IdTurnoSource", deepLoadType, innerList) 
				&& entity.IdTurnoSource == null)
				{
					// A null IdTurno is passed as 0, the same way as IdCentroTrabajo.
					entity.IdTurnoSource = DataRepository.TurnoProvider.GetByIdTurno(transactionManager, (entity.IdTurno ?? (int)0));
					if (deep && entity.IdTurnoSource != null)
					{
						innerList.SkipChildren = true;
						DataRepository.TurnoProvider.DeepLoad(transactionManager, entity.IdTurnoSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
			#endregion TurnoIdTurnoSource
			
			#region UnidadesIdUnidadBaseSource			
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
				{
					// A null IdUnidadBase is looked up as an empty string rather than skipped.
					entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
					if (deep && entity.IdUnidadBaseSource != null)
					{
						innerList.SkipChildren = true;
						DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
			#endregion UnidadesIdUnidadBaseSource
			
			#region UnidadesIdUnidadPrecioSource			
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
				{
					// The price unit is resolved with the Unidades provider's IdUnidadBase lookup,
					// since both unit columns refer to the same Unidades record key; a null value
					// is looked up as an empty string.
					entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? string.Empty);
					if (deep && entity.IdUnidadPrecioSource != null)
					{
						innerList.SkipChildren = true;
						DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
			#endregion UnidadesIdUnidadPrecioSource
			
			// This dictionary gets no entries in this class, so the loop below runs zero times;
			// child collections are not loaded here.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values) 
			{
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
		}
		#endregion

		
		#region Find Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the SQL WHERE clause
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Custom filter to select the records based on a Filter implementation. Use <see cref="SqlFilterParameterCollection"/></param>
		/// <param name="orderBy">Sorts the resultset</param>
		/// <returns>An <see cref="TList&lt;LineaEmpleadoOF&gt;"/> instance; otherwise null.</returns>
		public override TList<LineaEmpleadoOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameters argument becomes an empty filter, so Find with no criteria runs
			// the dynamic procedure with no parameters added.
			SqlFilterParameterCollection filter = null;
			
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The filter and orderBy are handed to the command builder together with the column
			// enum; each filter entry is then added as a parameter by its own name and type below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_Find_Dynamic", typeof(LineaEmpleadoOFColumn), filter, orderBy);
			Obvobex.Altrix.Model.TList<LineaEmpleadoOF> lineaEmpleadoOFCollection = new TList<LineaEmpleadoOF>();
		
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", lineaEmpleadoOFCollection));
			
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

				Fill(reader, lineaEmpleadoOFCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", lineaEmpleadoOFCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return lineaEmpleadoOFCollection;
		}

		#endregion

		#region BulkInsert Methods
		
		/// <summary>
		/// Bulk Inserts a <see cref="TList{EntityCore}"/> instance into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaEmpleadoOF> entities)
		{
			
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;

			// An open transaction manager makes the bulk copy reuse its connection and
			// transaction, so the rows commit or roll back with the rest of the unit of work;
			// otherwise the copy opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection SQLConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction SQLTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes SQL Server check table constraints during the bulk load,
				// which it would otherwise skip.
				bulkCopy = new SqlBulkCopy(SQLConn, SqlBulkCopyOptions.CheckConstraints, SQLTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds: 360 gives each WriteToServer call six minutes.
			bulkCopy.BulkCopyTimeout = 360;		
			bulkCopy.DestinationTableName = "LineaEmpleadoOF";
			
			DataTable dataTable = new DataTable();

			DataColumn column;
			// Column names and types here must match the table and the mappings below; the bulk
			// copy maps by name, so the column order in the DataTable does not matter.
			column = dataTable.Columns.Add("IdLineaEmpleadoOF", typeof(System.Int64));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("IdOF", typeof(System.Int64));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("IdEmpleado", typeof(System.String));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("ImporteBruto", typeof(System.Decimal));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("ObservacionesLinea", typeof(System.String));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("IdCentroTrabajo", typeof(System.Int32));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("IdTurno", typeof(System.Int32));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			column.AllowDBNull = true;

            bulkCopy.ColumnMappings.Add("IdLineaEmpleadoOF", "IdLineaEmpleadoOF");
			bulkCopy.ColumnMappings.Add("IdOF", "IdOF");
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("ImporteBruto", "ImporteBruto");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea");
			bulkCopy.ColumnMappings.Add("IdCentroTrabajo", "IdCentroTrabajo");
			bulkCopy.ColumnMappings.Add("IdTurno", "IdTurno");
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			
			// loop through the LineaEmpleadoOF collection to add the rows to the new 
			//  DataTable with the appropriate column mappings
			foreach (LineaEmpleadoOF entity in entities)
			{
				// Only entities in the Added state are copied; changed or deleted entities in the
				// same list are ignored and are not accepted afterwards either.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdLineaEmpleadoOF"] = entity.IdLineaEmpleadoOF;
					row["IdOF"] = entity.IdOF;
					row["IdEmpleado"] = entity.IdEmpleado;
					row["Unidades"] = entity.Unidades;
					// The nullable string columns are assigned directly; the DataTable column
					// allows null, and the int and DateTime columns below turn an empty Nullable
					// into DBNull.Value explicitly.
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["PrecioCoste"] = entity.PrecioCoste;
					row["ImporteBruto"] = entity.ImporteBruto;
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["ObservacionesLinea"] = entity.ObservacionesLinea;
					row["IdCentroTrabajo"] = entity.IdCentroTrabajo.HasValue ? (object) entity.IdCentroTrabajo : System.DBNull.Value;
					row["IdTurno"] = entity.IdTurno.HasValue ? (object) entity.IdTurno : System.DBNull.Value;
					row["FechaInicio"] = entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value;
					row["FechaFin"] = entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			
			// All added rows go in one call. If it throws, the loop below does not run, so the
			// entities stay in the Added state and can be sent again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// loop through the LineaEmpleadoOF collection to accept all the changes
			//  on the collection now that the rows have been persisted to the database.
			foreach (LineaEmpleadoOF entity in entities)
				if (entity.EntityState == EntityState.Added)
				{
					// Entities are accepted only after the server write returns, so the in-memory
					// state changes only once the rows are stored.
					entity.OriginalIdLineaEmpleadoOF = entity.IdLineaEmpleadoOF;
					entity.AcceptChanges();
				}
		}
		
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Method that inserts a new item in the LineaEmpleadoOF_Insert stored procedure.
		///</summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaEmpleadoOF"/> object to insert.</param>
		/// <returns>A boolean indicating if the insert operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			
			database.AddInParameter(commandWrapper, "@IdLineaEmpleadoOF", System.Data.DbType.Int64, entity.IdLineaEmpleadoOF);
			database.AddInParameter(commandWrapper, "@IdOF", System.Data.DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@Unidades", System.Data.DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			// Both money amounts are sent as Currency while Unidades is sent as Decimal; the
			// procedure's parameters need to accept those types.
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@ImporteBruto", System.Data.DbType.Currency, entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", System.Data.DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", System.Data.DbType.Int32, entity.IdCentroTrabajo.HasValue ? (object) entity.IdCentroTrabajo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTurno", System.Data.DbType.Int32, entity.IdTurno.HasValue ? (object) entity.IdTurno : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaInicio", System.Data.DbType.DateTime, entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", System.Data.DbType.DateTime, entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaEmpleadoOF));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Each custom field becomes an extra parameter named "@" plus its field name,
					// typed from its source, so the procedure must declare a parameter with each
					// of those names.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[ lt.Campo ]);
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
			
			// After insert the original key is set to the key just written, so a following Update
			// looks the row up by that value. This and AcceptChanges run whatever results holds,
			// so the entity is marked unchanged even when the procedure reports no rows affected.
			entity.OriginalIdLineaEmpleadoOF = entity.IdLineaEmpleadoOF;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean is true for any nonzero count, so a procedure that touches several
			// rows still returns true; 0 gives false.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Method that updates an existing item in the LineaEmpleadoOF_Update stored procedure.
		///</summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaEmpleadoOF"/> object to update.</param>
		/// <returns>A boolean indicating if the update operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEmpleadoOF_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			
			database.AddInParameter(commandWrapper, "@IdLineaEmpleadoOF", System.Data.DbType.Int64, entity.IdLineaEmpleadoOF);
			database.AddInParameter(commandWrapper, "@OriginalIdLineaEmpleadoOF", System.Data.DbType.Int64, entity.OriginalIdLineaEmpleadoOF);
			database.AddInParameter(commandWrapper, "@IdOF", System.Data.DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@Unidades", System.Data.DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@ImporteBruto", System.Data.DbType.Currency, entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", System.Data.DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", System.Data.DbType.Int32, entity.IdCentroTrabajo.HasValue ? (object) entity.IdCentroTrabajo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTurno", System.Data.DbType.Int32, entity.IdTurno.HasValue ? (object) entity.IdTurno : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaInicio", System.Data.DbType.DateTime, entity.FechaInicio.HasValue ? (object) entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", System.Data.DbType.DateTime, entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaEmpleadoOF));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Custom fields are sent the same way as in Insert, one "@" + field name
					// parameter each, so the update procedure needs the same extra parameters.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[ lt.Campo ]);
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
			
			// OriginalIdLineaEmpleadoOF is sent as its own parameter so the procedure can find the
			// row by its old key while IdLineaEmpleadoOF carries the new one; after the call both
			// are made equal, so a later update targets the key now stored. This runs even when
			// results is 0.
			entity.OriginalIdLineaEmpleadoOF = entity.IdLineaEmpleadoOF;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges comes after OnDataRequested here but before it in Insert, so Requested
			// handlers see the entity still marked as changed during an update but already
			// accepted after an insert.
			entity.AcceptChanges();
			// Same rule as Insert: any nonzero rows-affected count gives true, 0 gives false.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Saves all of the child property collection one deep when Saving the parent <c>LineaEmpleadoOF</c> entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><c>LineaEmpleadoOF</c> entity.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to track infinitive loops.</param>
		/// <remarks>Useful if you want to persist the entire object back to storage.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEmpleadoOF entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity returns false without saving anything.
			if( entity == null)
				return false;

			// Save Source object first
			#region CentroTrabajoIdCentroTrabajoSource			
			if (CanDeepSave(entity, "CentroTrabajo|IdCentroTrabajoSource", deepSaveType, innerList) 
				&& entity.IdCentroTrabajoSource != null)
			{
				// Each referenced record is saved before the line itself, and its key is copied
				// back onto the line, so a key the database assigns on save is in place before
				// this row is written.
				DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoSource);
				entity.IdCentroTrabajo = entity.IdCentroTrabajoSource.IdCentroTrabajo;
			}
			#endregion 
			
			#region EmpleadosIdEmpleadoSource			
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region OFIdOFSource			
			if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) 
				&& entity.IdOFSource != null)
			{
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
				entity.IdOF = entity.IdOFSource.IdOF;
			}
			#endregion 
			
			#region TurnoIdTurnoSource			
			if (CanDeepSave(entity, "Turno|IdTurnoSource", deepSaveType, innerList) 
				&& entity.IdTurnoSource != null)
			{
				DataRepository.TurnoProvider.Save(transactionManager, entity.IdTurnoSource);
				entity.IdTurno = entity.IdTurnoSource.IdTurno;
			}
			#endregion 
			
			#region UnidadesIdUnidadBaseSource			
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region UnidadesIdUnidadPrecioSource			
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The price unit's key is taken from IdUnidadBase on the Unidades record, the same
				// key property used for the base unit.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			// Save the entity itself next
			if (!entity.IsDeleted)
			{
				// A line not marked deleted is saved before its properties; a deleted one waits
				// until after them.
				this.Save(transactionManager, entity);
			}
			
			#region Save Properties
			
			// No handlers are added here, so this loop runs zero times and no child collections
			// are saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values) 
			{
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			
			#endregion
			
			// Resave the 'parent' object just in case we deleted it.
			if (entity.IsDeleted)
			{
				// A deleted line is saved only at this point, after the referenced records above,
				// so it is removed last.
				this.Save(transactionManager, entity);
			}

			// True is returned whenever the entity is not null; the results of the individual
			// saves are not checked.
			return true;
		}
		#endregion
	} // end class
} // end namespace
#endregion

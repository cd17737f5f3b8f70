using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="LineaOperacionOFProviderBase"/> implementation.
	/// It exposes methods to persist <see cref="LineaOperacionOF"/> objects
	/// 
	/// This is the core class, to add data access methods, please define them
	/// in the <see cref="LineaOperacionOFProviderBase"/> subclass
	///</summary>
	public class LineaOperacionOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaOperacionOF, LineaOperacionOFKey>
	{		
		#region Private Members

		/// <summary>
		/// The connection string is read afresh on every call, so changing ConnectionString affects
		/// all later operations on this provider.
		/// </summary>
		private string _connectionString;

		#endregion
		
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance with the given connection string.
		/// </summary>
		/// <param name="connectionString"></param>
		public LineaOperacionOFProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}		
		
		#endregion
		
		#region Properties

		/// <summary>
		/// Gets or sets the ConnectionString.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion

		#region Implementation of abstract methods
		/// <summary>
		/// 	Gets All records 
		/// 	
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="LineaOperacionOF"/> objects.</returns>
		public override TList<LineaOperacionOF> GetAll(TransactionManager transactionManager)
		{
			// A new database object and command are made on every call, and the reader is always
			// closed in finally. No connection is kept in the provider itself.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_Get_List");
			IDataReader dataReader = null;
			TList<LineaOperacionOF> entityList = new TList<LineaOperacionOF>();
			
			try 
			{
				// The requesting event fires with the list still empty. The requested event sees
				// the filled list, and only when the read succeeds.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Load TList from the dataReader
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
		
		/// <summary>
		/// 	Deletes a row and returns a count of the number of rows deleted
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="LineaOperacionOFKey"/> instance that uniquely identifies the row to delete.</param>
		/// <returns>Returns a flag indicating success (true) or failure (false).</returns>
		public override bool Delete(TransactionManager transactionManager, LineaOperacionOFKey key)
		{
			// Deleting by key goes through the id overload, so all delete paths run the same
			// stored procedure.
			return Delete(transactionManager, key.IdLineaOperacionOF);
		}
		
		/// <summary>
		/// 	Deletes a row and returns a count of the number of rows deleted
		/// </summary>
		/// <param name="_idLineaOperacionOF"></param>
		/// <returns>Returns a flag indicating success (true) or failure (false).</returns>
		public bool Delete(System.Int64 _idLineaOperacionOF)
		{
			return Delete(null, _idLineaOperacionOF);
		}

		/// <summary>
		/// 	Deletes a row and returns a count of the number of rows deleted
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idLineaOperacionOF"></param>
		/// <returns> Returns a true if the row is successfully deleted, false otherwise.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idLineaOperacionOF)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, _idLineaOperacionOF);
			
			// Execute command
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
			
			// A delete that matches no row returns false. Any positive count becomes true, since
			// Convert.ToBoolean turns every non-zero value into true.
			if (results == 0)
			{
				  return false;
			}
			//Resultset
			//No resultset returned by the procedure

			commandWrapper = null;
		
			return Convert.ToBoolean(results);
		}
		
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_CentroTrabajo key.
		///		fkLineaOperacionOFCentroTrabajo Description: 
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdCentroTrabajo(System.Int32? _idCentroTrabajo)
		{
			return GetByIdCentroTrabajo(null,_idCentroTrabajo);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_CentroTrabajo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdCentroTrabajo(TransactionManager transactionManager, System.Int32? _idCentroTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_GetByIdCentroTrabajo");
			TList<LineaOperacionOF> entityList = new TList<LineaOperacionOF>();
			
			// A null work-centre id is passed to the procedure as the parameter value. What
			// matches it is decided by the procedure.
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);

			// Execute command
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", entityList));
			IDataReader dataReader = null;
			try 
			{			
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", entityList));		
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_Clientes key.
		///		fkLineaOperacionOFClientes Description: 
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdCliente(System.String _idCliente)
		{
			return GetByIdCliente(null,_idCliente);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_Clientes index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdCliente(TransactionManager transactionManager, System.String _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_GetByIdCliente");
			TList<LineaOperacionOF> entityList = new TList<LineaOperacionOF>();
			
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);

			// Execute command
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));
			IDataReader dataReader = null;
			try 
			{			
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));		
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_Operacion key.
		///		fkLineaOperacionOFOperacion Description: 
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdOperacion(System.Int32 _idOperacion)
		{
			return GetByIdOperacion(null,_idOperacion);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_Operacion index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdOperacion(TransactionManager transactionManager, System.Int32 _idOperacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_GetByIdOperacion");
			TList<LineaOperacionOF> entityList = new TList<LineaOperacionOF>();
			
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);

			// Execute command
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", entityList));
			IDataReader dataReader = null;
			try 
			{			
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", entityList));		
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_OrganizacionActivo key.
		///		fkLineaOperacionOFOrganizacionActivo Description: 
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdNode(System.Int32? _idNode)
		{
			return GetByIdNode(null,_idNode);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_OrganizacionActivo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_GetByIdNode");
			TList<LineaOperacionOF> entityList = new TList<LineaOperacionOF>();
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);

			// Execute command
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));
			IDataReader dataReader = null;
			try 
			{			
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));		
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_Unidades key.
		///		fkLineaOperacionOFUnidades Description: 
		/// </summary>
		/// <param name="_idUnidadTiempo"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdUnidadTiempo(System.String _idUnidadTiempo)
		{
			return GetByIdUnidadTiempo(null,_idUnidadTiempo);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_Unidades index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadTiempo"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdUnidadTiempo(TransactionManager transactionManager, System.String _idUnidadTiempo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_GetByIdUnidadTiempo");
			TList<LineaOperacionOF> entityList = new TList<LineaOperacionOF>();
			
			database.AddInParameter(commandWrapper, "@IdUnidadTiempo", DbType.String, _idUnidadTiempo);

			// Execute command
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadTiempo", entityList));
			IDataReader dataReader = null;
			try 
			{			
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadTiempo", entityList));		
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		#endregion

		/// <summary>
		/// 	Get Rows from the datasource based on the PK_LineaOperacionOF key.
		///		IdLineaOperacionOF: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">LineaOperacionOF key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override LineaOperacionOF Get(TransactionManager transactionManager, LineaOperacionOFKey key)
		{
			// A missing row gives null here, not an exception.
			return GetByIdLineaOperacionOF(transactionManager, key.IdLineaOperacionOF);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index_Fk_LineaOperacionOF_OF index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOF"></param>
		/// <returns>Returns a typed collection of LineaOperacionOF objects.</returns>
		public TList<LineaOperacionOF> GetByIdOF(TransactionManager transactionManager, System.Int64 _idOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_GetByIdOF");
			TList<LineaOperacionOF> entityList = new TList<LineaOperacionOF>();
			
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);

			// Execute command
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOF", entityList));
			IDataReader dataReader = null;
			try 
			{			
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOF", entityList));		
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
				
			return entityList;
		}		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineaOperacionOF index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOperacionOF"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public LineaOperacionOF GetByIdLineaOperacionOF(TransactionManager transactionManager, System.Int64 _idLineaOperacionOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_GetByIdLineaOperacionOF");
			TList<LineaOperacionOF> entityList = new TList<LineaOperacionOF>();
			
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, _idLineaOperacionOF);

			// Execute command
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOF", entityList));
			IDataReader dataReader = null;
			try 
			{			
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOF", entityList));		
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
				
			// A single row is returned as the entity and no row as null. Two or more rows for the
			// primary key throw a DataException instead of choosing one.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
            else if (entityList.Count == 0)
            {
                return null;
            }
            
            throw new DataException("Cannot find the unique instance of the class.");
	
		}					
		
		#region Custom Methods
		#endregion
		
		#region Fill Collection
		
		/// <summary>
		/// Fill a TList&lt;LineaOperacionOF&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">TList&lt;LineaOperacionOF&gt; to fill.</param>
		/// <returns>A TList&lt;LineaOperacionOF&gt;.</returns>
		public static TList<LineaOperacionOF> Fill(IDataReader reader, TList<LineaOperacionOF> rows)
		{
			// Custom fields are looked up once per Fill call, not once per row. Each name must
			// exist as a column in the reader, because GetOrdinal throws when a name is missing.
			TList<LineaTabla> myCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaOperacionOF));


			// List-change notifications are switched off during the load and switched back on at
			// the end, so listeners are not notified once per row. If a read throws, they stay
			// off.
			rows.RaiseListChangedEvents = false;


			while (reader.Read())
			{
				 LineaOperacionOF c = new LineaOperacionOF();
				// Entity events are suppressed while the fields are set, and AcceptChanges marks
				// the entity unchanged, so a freshly read row does not count as modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures must return them in
				// exactly this order, from 0 to 17. A column that is not nullable and holds NULL
				// makes the cast throw.
				c.IdLineaOperacionOF = (System.Int64)reader[0];
				// OriginalIdLineaOperacionOF keeps the key as read. Update passes it, so the row
				// can still be found after the id itself has been changed.
				c.OriginalIdLineaOperacionOF = c.IdLineaOperacionOF;
				c.IdOF = (System.Int64)reader[1];
				c.IdOperacion = (System.Int32)reader[2];
				c.TiempoPreparacion = (System.Decimal)reader[3];
				c.TiempoOperacion = (System.Decimal)reader[4];
				c.IdCentroTrabajo = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
				c.ObservacionesOperacion = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.EstadoOperacion = (System.Int32)reader[7];
				c.FechaInicioOperacion = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
				c.FechaFinOperacion = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
				c.Unidades = (System.Decimal)reader[10];
				c.UnidadesPendientes = (System.Decimal)reader[11];
				c.UnidadesRealizadas = (System.Decimal)reader[12];
				c.IdUnidadTiempo = (reader.IsDBNull(13))?null:(System.String)reader[13];
				c.IdNode = (reader.IsDBNull(14))?null:(System.Int32?)reader[14];
				c.Predecesoras = (reader.IsDBNull(15))?null:(System.String)reader[15];
				c.GeneraProducto = (System.Boolean)reader[16];
				c.IdCliente = (reader.IsDBNull(17))?null:(System.String)reader[17];
				if (myCustomFields != null)
				{
					foreach (LineaTabla myLine in myCustomFields)
					{
						c.CustomFields[myLine.Campo] = reader.GetValue(reader.GetOrdinal(myLine.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="LineaOperacionOF"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="LineaOperacionOF"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, LineaOperacionOF entity)
		{
			// Only the first row of the reader is applied. An empty reader leaves the entity
			// untouched and raises no error.
			if (!reader.Read()) 
				return;
			
			entity.IdLineaOperacionOF = (System.Int64)reader[0];
			entity.OriginalIdLineaOperacionOF = (System.Int64)reader["IdLineaOperacionOF"];
			entity.IdOF = (System.Int64)reader[1];
			entity.IdOperacion = (System.Int32)reader[2];
			entity.TiempoPreparacion = (System.Decimal)reader[3];
			entity.TiempoOperacion = (System.Decimal)reader[4];
			entity.IdCentroTrabajo = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
			entity.ObservacionesOperacion = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.EstadoOperacion = (System.Int32)reader[7];
			entity.FechaInicioOperacion = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
			entity.FechaFinOperacion = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
			entity.Unidades = (System.Decimal)reader[10];
			entity.UnidadesPendientes = (System.Decimal)reader[11];
			entity.UnidadesRealizadas = (System.Decimal)reader[12];
			entity.IdUnidadTiempo = (reader.IsDBNull(13))?null:(System.String)reader[13];
			entity.IdNode = (reader.IsDBNull(14))?null:(System.Int32?)reader[14];
			entity.Predecesoras = (reader.IsDBNull(15))?null:(System.String)reader[15];
			entity.GeneraProducto = (System.Boolean)reader[16];
			entity.IdCliente = (reader.IsDBNull(17))?null:(System.String)reader[17];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaOperacionOF"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="LineaOperacionOF"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, LineaOperacionOF entity)
		{
			// Only the first row of the first table is used. An empty table throws when the row is
			// indexed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdLineaOperacionOF = (System.Int64)dataRow["IdLineaOperacionOF"];
			entity.OriginalIdLineaOperacionOF = (System.Int64)dataRow["IdLineaOperacionOF"];
			entity.IdOF = (System.Int64)dataRow["IdOF"];
			entity.IdOperacion = (System.Int32)dataRow["IdOperacion"];
			entity.TiempoPreparacion = (System.Decimal)dataRow["TiempoPreparacion"];
			entity.TiempoOperacion = (System.Decimal)dataRow["TiempoOperacion"];
			entity.IdCentroTrabajo = Convert.IsDBNull(dataRow["IdCentroTrabajo"]) ? null : (System.Int32?)dataRow["IdCentroTrabajo"];
			entity.ObservacionesOperacion = Convert.IsDBNull(dataRow["ObservacionesOperacion"]) ? null : (System.String)dataRow["ObservacionesOperacion"];
			entity.EstadoOperacion = (System.Int32)dataRow["EstadoOperacion"];
			entity.FechaInicioOperacion = Convert.IsDBNull(dataRow["FechaInicioOperacion"]) ? null : (System.DateTime?)dataRow["FechaInicioOperacion"];
			entity.FechaFinOperacion = Convert.IsDBNull(dataRow["FechaFinOperacion"]) ? null : (System.DateTime?)dataRow["FechaFinOperacion"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.UnidadesPendientes = (System.Decimal)dataRow["UnidadesPendientes"];
			entity.UnidadesRealizadas = (System.Decimal)dataRow["UnidadesRealizadas"];
			entity.IdUnidadTiempo = Convert.IsDBNull(dataRow["IdUnidadTiempo"]) ? null : (System.String)dataRow["IdUnidadTiempo"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.Predecesoras = Convert.IsDBNull(dataRow["Predecesoras"]) ? null : (System.String)dataRow["Predecesoras"];
			entity.GeneraProducto = (System.Boolean)dataRow["GeneraProducto"];
			entity.IdCliente = Convert.IsDBNull(dataRow["IdCliente"]) ? null : (System.String)dataRow["IdCliente"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/>, that are marked with 
		/// the [DataMemberAttribute()] tag. The <see cref="DeepLoadType"/> enumeration determines
		/// whether to Exclude or Include child Types when Loading.
		/// This Deep Load provides fine grained control over what Types are loaded via 
		/// the <see cref="DeepLoadType"/>, and <c>params Type[] childTypes</c>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">LineaOperacionOF instance.</param>
		/// <param name="deep">Boolean. True to deep load. False to lazy load.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> for dataloading. </param>
		/// <param name="childTypes">Types of child objects to include/exclude when deep loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionOF entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region CentroTrabajoIdCentroTrabajoSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "CentroTrabajo|IdCentroTrabajoSource", deepLoadType, innerList) 
				&& entity.IdCentroTrabajoSource == null)
			{
				// A null IdCentroTrabajo is looked up as 0, so a line without a work centre still
				// runs the query. The source is then whatever the provider returns for id 0.
				entity.IdCentroTrabajoSource = DataRepository.CentroTrabajoProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo ?? (int)0);
				
				if (deep && entity.IdCentroTrabajoSource != null)
				{
					// SkipChildren is set for the whole nested call and cleared after it, so the
					// related record is loaded without its own child collections. If the nested
					// call throws, the flag stays set.
					innerList.SkipChildren = true;
					DataRepository.CentroTrabajoProvider.DeepLoad
					(
						transactionManager, entity.IdCentroTrabajoSource, deep, deepLoadType, childTypes, innerList
					);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region ClientesIdClienteSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) 
				&& entity.IdClienteSource == null)
			{
				// A null IdCliente is looked up as an empty string, in the same way that a null
				// numeric id is looked up as 0 above.
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente ?? string.Empty);
				
				if (deep && entity.IdClienteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad
					(
						transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList
					);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region OFIdOFSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) 
				&& entity.IdOFSource == null)
			{
				entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, entity.IdOF);
				
				if (deep && entity.IdOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OFProvider.DeepLoad
					(
						transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList
					);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region OperacionIdOperacionSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) 
				&& entity.IdOperacionSource == null)
			{
				entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.IdOperacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad
					(
						transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList
					);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region OrganizacionActivoIdNodeSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? (int)0);
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad
					(
						transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList
					);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region UnidadesIdUnidadTiempoSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Unidades|IdUnidadTiempoSource", deepLoadType, innerList) 
				&& entity.IdUnidadTiempoSource == null)
			{
				entity.IdUnidadTiempoSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadTiempo ?? string.Empty);
				
				if (deep && entity.IdUnidadTiempoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad
					(
						transactionManager, entity.IdUnidadTiempoSource, deep, deepLoadType, childTypes, innerList
					);
					innerList.SkipChildren = false;
				}
			}
			#endregion


			//emulate manytomany
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<ParametroLineaOperacionOF>
			// Child collections are read straight away, but deep loading of each child is put off
			// into deepHandles. It runs only after all three collections have been assigned.
			if (CanDeepLoad(entity, "List<ParametroLineaOperacionOF>|ParametroLineaOperacionOFCollection", deepLoadType, innerList)) 
			{
				entity.ParametroLineaOperacionOFCollection = DataRepository.ParametroLineaOperacionOFProvider.GetByIdLineaOperacionOF(transactionManager, entity.IdLineaOperacionOF);

				// The handle is registered only when deep is true and the collection has rows, so
				// an empty collection costs no extra calls.
				if (deep && entity.ParametroLineaOperacionOFCollection.Count > 0)
				{
					deepHandles.Add("ParametroLineaOperacionOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroLineaOperacionOF >) DataRepository.ParametroLineaOperacionOFProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroLineaOperacionOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<IncidenciaProduccion>
			if (CanDeepLoad(entity, "List<IncidenciaProduccion>|IncidenciaProduccionCollection", deepLoadType, innerList)) 
			{
				entity.IncidenciaProduccionCollection = DataRepository.IncidenciaProduccionProvider.GetByIdLineaOperacionOF(transactionManager, new System.Int64?(entity.IdLineaOperacionOF));

				if (deep && entity.IncidenciaProduccionCollection.Count > 0)
				{
					deepHandles.Add("IncidenciaProduccionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< IncidenciaProduccion >) DataRepository.IncidenciaProduccionProvider.DeepLoad,
					new object[] { transactionManager, entity.IncidenciaProduccionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaOF>
			if (CanDeepLoad(entity, "List<LineaOF>|LineaOFCollection", deepLoadType, innerList)) 
			{
				entity.LineaOFCollection = DataRepository.LineaOFProvider.GetByIdLineaOperacionOF(transactionManager, new System.Int64?(entity.IdLineaOperacionOF));

				if (deep && entity.LineaOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOF >) DataRepository.LineaOFProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all DeepLoad handles.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke unpacks the stored object array as the delegate's arguments. Its
				// order must match the DeepLoadHandle signature: transaction manager, collection,
				// deep, load type, child types, session.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			deepHandles = null;		
		}
				
		#endregion
		
		#region Find By Methods

		/// <summary>
		///		Returns rows from the LineaOperacionOF table that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Parameter collection.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>A <see cref="TList&lt;LineaOperacionOF&gt;"/> class.</returns>
		public override TList<LineaOperacionOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			// A null filter collection becomes an empty one, so Find with no filters returns every
			// row.
			if(parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
			 whereParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic-find command is built from the filter collection and the order-by text.
			// Each filter is then added as a named parameter, so the names in the built command
			// must match parameter.Name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_Find_Dynamic", typeof(LineaOperacionOFColumn), whereParameters, orderBy);
			foreach(SqlFilterParameter parameter in whereParameters)
			{
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<LineaOperacionOF> entityList = new TList<LineaOperacionOF>();
			// Execute command
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			IDataReader dataReader = null;
			
			try 
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));			
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();	
				}
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#region BulkInsert and BulkUpdate
                public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList< LineaOperacionOF > entities)
		{
			SqlBulkCopy bulkCopy;
			
			// Inside an open transaction, the bulk copy uses that transaction's connection and
			// transaction, so the rows commit or roll back with it. Otherwise it opens its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection localConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction localTransaction = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server check table constraints during the copy, which
				// it would skip by default.
				bulkCopy = new SqlBulkCopy(localConnection, SqlBulkCopyOptions.CheckConstraints, localTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			
			// The timeout is 360 seconds, so a large copy can run for up to six minutes before it
			// fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaOperacionOF";
			DataTable bulkTable;
			DataColumn workColumn;
			bulkTable = new DataTable();
			workColumn = bulkTable.Columns.Add("IdLineaOperacionOF", typeof(System.Int64));
			workColumn.AllowDBNull = false;
			workColumn = bulkTable.Columns.Add("IdOF", typeof(System.Int64));
			workColumn.AllowDBNull = false;
			workColumn = bulkTable.Columns.Add("IdOperacion", typeof(System.Int32));
			workColumn.AllowDBNull = false;
			workColumn = bulkTable.Columns.Add("TiempoPreparacion", typeof(System.Decimal));
			workColumn.AllowDBNull = false;
			workColumn = bulkTable.Columns.Add("TiempoOperacion", typeof(System.Decimal));
			workColumn.AllowDBNull = false;
			workColumn = bulkTable.Columns.Add("IdCentroTrabajo", typeof(System.Int32));
			workColumn.AllowDBNull = true;
			workColumn = bulkTable.Columns.Add("ObservacionesOperacion", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = bulkTable.Columns.Add("EstadoOperacion", typeof(System.Int32));
			workColumn.AllowDBNull = false;
			workColumn = bulkTable.Columns.Add("FechaInicioOperacion", typeof(System.DateTime));
			workColumn.AllowDBNull = true;
			workColumn = bulkTable.Columns.Add("FechaFinOperacion", typeof(System.DateTime));
			workColumn.AllowDBNull = true;
			workColumn = bulkTable.Columns.Add("Unidades", typeof(System.Decimal));
			workColumn.AllowDBNull = false;
			workColumn = bulkTable.Columns.Add("UnidadesPendientes", typeof(System.Decimal));
			workColumn.AllowDBNull = false;
			workColumn = bulkTable.Columns.Add("UnidadesRealizadas", typeof(System.Decimal));
			workColumn.AllowDBNull = false;
			workColumn = bulkTable.Columns.Add("IdUnidadTiempo", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = bulkTable.Columns.Add("IdNode", typeof(System.Int32));
			workColumn.AllowDBNull = true;
			workColumn = bulkTable.Columns.Add("Predecesoras", typeof(System.String));
			workColumn.AllowDBNull = true;
			workColumn = bulkTable.Columns.Add("GeneraProducto", typeof(System.Boolean));
			workColumn.AllowDBNull = false;
			workColumn = bulkTable.Columns.Add("IdCliente", typeof(System.String));
			workColumn.AllowDBNull = true;
			// The mappings are by name, so the order of the DataTable columns does not have to
			// match the table. Every name must still exist on both sides.
			bulkCopy.ColumnMappings.Add("IdLineaOperacionOF", "IdLineaOperacionOF" );
			bulkCopy.ColumnMappings.Add("IdOF", "IdOF" );
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion" );
			bulkCopy.ColumnMappings.Add("TiempoPreparacion", "TiempoPreparacion" );
			bulkCopy.ColumnMappings.Add("TiempoOperacion", "TiempoOperacion" );
			bulkCopy.ColumnMappings.Add("IdCentroTrabajo", "IdCentroTrabajo" );
			bulkCopy.ColumnMappings.Add("ObservacionesOperacion", "ObservacionesOperacion" );
			bulkCopy.ColumnMappings.Add("EstadoOperacion", "EstadoOperacion" );
			bulkCopy.ColumnMappings.Add("FechaInicioOperacion", "FechaInicioOperacion" );
			bulkCopy.ColumnMappings.Add("FechaFinOperacion", "FechaFinOperacion" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("UnidadesPendientes", "UnidadesPendientes" );
			bulkCopy.ColumnMappings.Add("UnidadesRealizadas", "UnidadesRealizadas" );
			bulkCopy.ColumnMappings.Add("IdUnidadTiempo", "IdUnidadTiempo" );
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
			bulkCopy.ColumnMappings.Add("Predecesoras", "Predecesoras" );
			bulkCopy.ColumnMappings.Add("GeneraProducto", "GeneraProducto" );
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente" );

			foreach (LineaOperacionOF entity in entities)
			{
				// Only entities in the Added state are copied, so the table gets no updates or
				// deletes from this call. The key is written as the entity holds it.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = bulkTable.NewRow();
					row["IdLineaOperacionOF"] = entity.IdLineaOperacionOF;
					row["IdOF"] = entity.IdOF;
					row["IdOperacion"] = entity.IdOperacion;
					row["TiempoPreparacion"] = entity.TiempoPreparacion;
					row["TiempoOperacion"] = entity.TiempoOperacion;
					row["IdCentroTrabajo"] = entity.IdCentroTrabajo.HasValue ? (object)entity.IdCentroTrabajo : DBNull.Value;
					row["ObservacionesOperacion"] = entity.ObservacionesOperacion;
					row["EstadoOperacion"] = entity.EstadoOperacion;
					row["FechaInicioOperacion"] = entity.FechaInicioOperacion.HasValue ? (object)entity.FechaInicioOperacion : DBNull.Value;
					row["FechaFinOperacion"] = entity.FechaFinOperacion.HasValue ? (object)entity.FechaFinOperacion : DBNull.Value;
					row["Unidades"] = entity.Unidades;
					row["UnidadesPendientes"] = entity.UnidadesPendientes;
					row["UnidadesRealizadas"] = entity.UnidadesRealizadas;
					row["IdUnidadTiempo"] = entity.IdUnidadTiempo;
					row["IdNode"] = entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value;
					row["Predecesoras"] = entity.Predecesoras;
					row["GeneraProducto"] = entity.GeneraProducto;
					row["IdCliente"] = entity.IdCliente;
					bulkTable.Rows.Add(row);
				} //if
			} // foreach
			
			// All added rows go to the server in one call. If the copy fails, no entity reaches
			// AcceptChanges below.
			try
			{
				bulkCopy.WriteToServer(bulkTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			foreach (LineaOperacionOF entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Entities are marked unchanged only after the whole copy has succeeded.
					// Custom fields are not part of the bulk table.
					entity.OriginalIdLineaOperacionOF = entity.IdLineaOperacionOF;
					entity.AcceptChanges();
				} //if
			} // foreach
		}

                
		#endregion	
		
		#region Insert Methods
		/// <summary>
		///	Inserts a LineaOperacionOF object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">LineaOperacionOF object.</param>
		public override bool Insert(TransactionManager transactionManager,LineaOperacionOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_Insert");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
					
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, entity.IdLineaOperacionOF);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			database.AddInParameter(commandWrapper, "@TiempoPreparacion", DbType.Decimal, entity.TiempoPreparacion);
			database.AddInParameter(commandWrapper, "@TiempoOperacion", DbType.Decimal, entity.TiempoOperacion);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo.HasValue ? (object)entity.IdCentroTrabajo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesOperacion", DbType.String, entity.ObservacionesOperacion);
			database.AddInParameter(commandWrapper, "@EstadoOperacion", DbType.Int32, entity.EstadoOperacion);
			database.AddInParameter(commandWrapper, "@FechaInicioOperacion", DbType.DateTime, entity.FechaInicioOperacion.HasValue ? (object)entity.FechaInicioOperacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFinOperacion", DbType.DateTime, entity.FechaFinOperacion.HasValue ? (object)entity.FechaFinOperacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@UnidadesPendientes", DbType.Decimal, entity.UnidadesPendientes);
			database.AddInParameter(commandWrapper, "@UnidadesRealizadas", DbType.Decimal, entity.UnidadesRealizadas);
			database.AddInParameter(commandWrapper, "@IdUnidadTiempo", DbType.String, entity.IdUnidadTiempo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Predecesoras", DbType.String, entity.Predecesoras);
			database.AddInParameter(commandWrapper, "@GeneraProducto", DbType.Boolean, entity.GeneraProducto);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaOperacionOF));
			if (customFields != null)
			{
				foreach (LineaTabla myLine in customFields)
				{
					// Each custom field adds a parameter named after its column, so the insert and
					// update procedures must accept every configured custom field. Its value is
					// read from the entity's CustomFields by the same name.
					database.AddInParameter(commandWrapper, "@" + myLine.Campo, Utility.GetDbType(myLine.IdCampoSource), entity.CustomFields[myLine.Campo]);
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

			// The original key and the accepted state are set whether or not any row was affected,
			// so a count of 0 still leaves the entity marked as saved.
			entity.OriginalIdLineaOperacionOF = entity.IdLineaOperacionOF;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// This returns true for any non-zero affected-row count, including counts above 1.
			return Convert.ToBoolean(results);
		}
		
		#endregion 
		
		#region Update Methods
		/// <summary>
		///	Updates a LineaOperacionOF object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">LineaOperacionOF object.</param>
		public override bool Update(TransactionManager transactionManager,LineaOperacionOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionOF_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			#region SP Parameters

	
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, entity.IdLineaOperacionOF);
			// The procedure receives both the current and the original key, which lets the key
			// itself change as part of the update.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaOperacionOF", DbType.Int64, entity.OriginalIdLineaOperacionOF);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			database.AddInParameter(commandWrapper, "@TiempoPreparacion", DbType.Decimal, entity.TiempoPreparacion);
			database.AddInParameter(commandWrapper, "@TiempoOperacion", DbType.Decimal, entity.TiempoOperacion);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo.HasValue ? (object)entity.IdCentroTrabajo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesOperacion", DbType.String, entity.ObservacionesOperacion);
			database.AddInParameter(commandWrapper, "@EstadoOperacion", DbType.Int32, entity.EstadoOperacion);
			database.AddInParameter(commandWrapper, "@FechaInicioOperacion", DbType.DateTime, entity.FechaInicioOperacion.HasValue ? (object)entity.FechaInicioOperacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFinOperacion", DbType.DateTime, entity.FechaFinOperacion.HasValue ? (object)entity.FechaFinOperacion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@UnidadesPendientes", DbType.Decimal, entity.UnidadesPendientes);
			database.AddInParameter(commandWrapper, "@UnidadesRealizadas", DbType.Decimal, entity.UnidadesRealizadas);
			database.AddInParameter(commandWrapper, "@IdUnidadTiempo", DbType.String, entity.IdUnidadTiempo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Predecesoras", DbType.String, entity.Predecesoras);
			database.AddInParameter(commandWrapper, "@GeneraProducto", DbType.Boolean, entity.GeneraProducto);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaOperacionOF));
			if (customFields != null)
			{
				foreach (LineaTabla myLine in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + myLine.Campo, Utility.GetDbType(myLine.IdCampoSource), entity.CustomFields[myLine.Campo]);
				}
			}
			#endregion
			
			// Execute command
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
				// If the database was updated that means the original data was valid
				entity.OriginalIdLineaOperacionOF = entity.IdLineaOperacionOF;

			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion

		/// <summary>
		///	Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections in this <see cref="IEntity"/>, that are marked with 
		/// the [DataMemberAttribute()] tag. The <see cref="DeepSaveType"/> enumeration determines
		/// whether to Exclude or Include child Types when Saving. 
		/// This Deep Save provides fine grained control over what Types are Saved via 
		/// the <see cref="DeepSaveType"/> and <c>Type[]IncludeChildren</c>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">LineaOperacionOF instance.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> for data Saving. </param>
		/// <param name="childTypes">Types of child objects to include/exclude when deep Saving.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>True if deep saving was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionOF entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region CentroTrabajoIdCentroTrabajoSource
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "CentroTrabajo|IdCentroTrabajoSource", deepSaveType, innerList) 
				&& entity.IdCentroTrabajoSource != null)
			{
				// Each referenced record is saved first and its key is copied back onto this
				// entity, so that the later Insert or Update writes foreign keys that match the
				// saved rows.
				DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoSource);
				entity.IdCentroTrabajo = entity.IdCentroTrabajoSource.IdCentroTrabajo;
			}
			#endregion 
			
			#region ClientesIdClienteSource
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) 
				&& entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			
			#region OFIdOFSource
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) 
				&& entity.IdOFSource != null)
			{
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
				entity.IdOF = entity.IdOFSource.IdOF;
			}
			#endregion 
			
			#region OperacionIdOperacionSource
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) 
				&& entity.IdOperacionSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			}
			#endregion 
			
			#region OrganizacionActivoIdNodeSource
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region UnidadesIdUnidadTiempoSource
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Unidades|IdUnidadTiempoSource", deepSaveType, innerList) 
				&& entity.IdUnidadTiempoSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadTiempoSource);
				// The time-unit column takes its value from IdUnidadBase, not from a property
				// named after IdUnidadTiempo.
				entity.IdUnidadTiempo = entity.IdUnidadTiempoSource.IdUnidadBase;
			}
			#endregion 
			
			// Save root entity via Insert/Update methods 			
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);			

			//used to hold DeepSaveHandles
			//emulate manytomany
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

				
			#region List<ParametroLineaOperacionOF>
				// Deep Save <ParametroLineaOperacionOF> 
				if (CanDeepSave(entity.ParametroLineaOperacionOFCollection, "List<ParametroLineaOperacionOF>|ParametroLineaOperacionOFCollection", deepSaveType, innerList)) 
				{
					// update each child parent id with the real parent id (mostly used on insert)
					foreach (Obvobex.Altrix.Model.ParametroLineaOperacionOF child in entity.ParametroLineaOperacionOFCollection)
					{
						// A child that carries its own parent object takes the id from that
						// object. Only children without one are attached to this entity.
						if(child.IdLineaOperacionOFSource != null)
						{
							child.IdLineaOperacionOF = child.IdLineaOperacionOFSource.IdLineaOperacionOF;
						}
						else
						{
							child.IdLineaOperacionOF = entity.IdLineaOperacionOF;
						}
					
					}

					// A collection with no live items but with pending deletions still gets a
					// handle, so that removed children are deleted from the database.
					if (entity.ParametroLineaOperacionOFCollection.Count > 0 || entity.ParametroLineaOperacionOFCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("ParametroLineaOperacionOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroLineaOperacionOF >) DataRepository.ParametroLineaOperacionOFProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroLineaOperacionOFCollection, deepSaveType, childTypes, innerList }
						));
					}
				}	
				#endregion 
	
			#region List<IncidenciaProduccion>
				// Deep Save <IncidenciaProduccion> 
				if (CanDeepSave(entity.IncidenciaProduccionCollection, "List<IncidenciaProduccion>|IncidenciaProduccionCollection", deepSaveType, innerList)) 
				{
					// update each child parent id with the real parent id (mostly used on insert)
					foreach (Obvobex.Altrix.Model.IncidenciaProduccion child in entity.IncidenciaProduccionCollection)
					{
						if(child.IdLineaOperacionOFSource != null)
						{
							child.IdLineaOperacionOF = child.IdLineaOperacionOFSource.IdLineaOperacionOF;
						}
						else
						{
							child.IdLineaOperacionOF = entity.IdLineaOperacionOF;
						}
					
					}

					if (entity.IncidenciaProduccionCollection.Count > 0 || entity.IncidenciaProduccionCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("IncidenciaProduccionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< IncidenciaProduccion >) DataRepository.IncidenciaProduccionProvider.DeepSave,
						new object[] { transactionManager, entity.IncidenciaProduccionCollection, deepSaveType, childTypes, innerList }
						));
					}
				}	
				#endregion 
			
			#region List<LineaOF>
				// Deep Save <LineaOF> 
				if (CanDeepSave(entity.LineaOFCollection, "List<LineaOF>|LineaOFCollection", deepSaveType, innerList)) 
				{
					// update each child parent id with the real parent id (mostly used on insert)
					foreach (Obvobex.Altrix.Model.LineaOF child in entity.LineaOFCollection)
					{
						if(child.IdLineaOperacionOFSource != null)
						{
							child.IdLineaOperacionOF = child.IdLineaOperacionOFSource.IdLineaOperacionOF;
						}
						else
						{
							child.IdLineaOperacionOF = entity.IdLineaOperacionOF;
						}
					
					}

					if (entity.LineaOFCollection.Count > 0 || entity.LineaOFCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("LineaOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOF >) DataRepository.LineaOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOFCollection, deepSaveType, childTypes, innerList }
						));
					}
				}	
				#endregion 
			
			// Execute all DeepSave handles.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Children are saved only after the parent row has been saved, so that the parent
				// id copied into each child above is the one the database holds. The order in
				// which the three collections run follows the dictionary's enumeration order,
				// which is not a documented guarantee.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}

			// Save root entity via Insert/Update methods 			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			deepHandles = null;		
			return true;
		}		
	} // end class
	
} // end namespace

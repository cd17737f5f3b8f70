using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPDetalleGranulacionProviderBase"/> implementation.
	/// It exposes methods that manipulate the data source using the <see cref="GPDetalleGranulacion"/> data entity.
	/// <br/>
	/// Data manipulation methods are grouped into 3 categories:
	/// <list type="bullet">
	///		<item>
	///			<term>Select</term>
	///			<description>For select records. It usually starts with "Get", "Select", "Find"</description>
	///		</item>
	///		<item>
	///			<term>Insert</term>
	///			<description>For inserting records using <see cref="Obvobex.Altrix.Model.GPDetalleGranulacion"/> instance(s). It usually starts with "Insert"</description>
	///		</item>
	///		<item>
	///			<term>Update</term>
	///			<description>For updating records using <see cref="Obvobex.Altrix.Model.GPDetalleGranulacion"/> instance(s). It usually starts with "Update"</description>
	///		</item>
	///		<item>
	///			<term>Delete</term>
	///			<description>For deleting records. It usually starts with "Delete"</description>
	///		</item>
	/// </list>
	/// Wherever possible, it makes uses of SQL Server Stored Procedure to do the data manipulation.
	///	In cases where Dynamic SQL is needed, "Inline SQL Statement" will be used.
	///</summary>
	public class GPDetalleGranulacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPDetalleGranulacion, Obvobex.Altrix.Model.GPDetalleGranulacionKey>
	{		
		#region Private Members
		
		private string _connectionString;
		
		#endregion

        /// <summary>
        /// Creates a new instance of the <see cref="GPDetalleGranulacionProviderBaseCore"/> class.
        /// </summary>
        /// <param name="connectionString">The database connection string.</param>
		public GPDetalleGranulacionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
			
        ///<summary>
        /// The connection string for your database.
        ///</summary>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}

		#region GetAll
		
        /// <summary> 
        /// Gets All rows from the datasource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of GPDetalleGranulacion objects.</returns>
		public override Obvobex.Altrix.Model.TList<GPDetalleGranulacion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_Get_List");
			
			IDataReader reader = null;
			TList<GPDetalleGranulacion> tmp = new TList<GPDetalleGranulacion>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}		
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
        
        #region Delete Methods

        /// <summary>
        ///	Deletes a row from the DataSource.
        /// </summary>
        /// <remarks>
        /// Returns true if operation is successful otherwise, false.
        /// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, GPDetalleGranulacionKey key)
		{
			// The key must not be null; its IdDetalleGranulacion is used directly.
			return Delete(transactionManager, key.IdDetalleGranulacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetalleGranulacion">.</param>
		public bool Delete(System.Int64 _idDetalleGranulacion)
		{
			return Delete(null, _idDetalleGranulacion);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
        /// Returns true if operation is successful otherwise, false.
        /// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetalleGranulacion">.</param>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idDetalleGranulacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_Delete");
			
			database.AddInParameter(commandWrapper, "@IdDetalleGranulacion", DbType.Int64, _idDetalleGranulacion);
			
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
			
			// Zero affected rows returns false before the command is released. Any positive count
			// converts to true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;

			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GP_DetalleGranulacion_1 index.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of GPDetalleGranulacion objects.</returns>
		public TList<GPDetalleGranulacion> GetByIdSysFormula(System.Int64? _idSysFormula)
		{
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GP_DetalleGranulacion_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of GPDetalleGranulacion objects.</returns>
		public TList<GPDetalleGranulacion> GetByIdSysFormula(TransactionManager transactionManager, System.Int64? _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_GetByIdSysFormula");
			TList<GPDetalleGranulacion> tmp = new TList<GPDetalleGranulacion>();
			
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmp));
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
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GP_DetalleGranulacion_2 index.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of GPDetalleGranulacion objects.</returns>
		public TList<GPDetalleGranulacion> GetByIdSysArticulo(System.Int64? _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GP_DetalleGranulacion_2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of GPDetalleGranulacion objects.</returns>
		public TList<GPDetalleGranulacion> GetByIdSysArticulo(TransactionManager transactionManager, System.Int64? _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_GetByIdSysArticulo");
			TList<GPDetalleGranulacion> tmp = new TList<GPDetalleGranulacion>();
			
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmp));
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
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GP_DetalleGranulacion_3 index.
		/// </summary>
		/// <param name="_idSysSilo"></param>
		/// <returns>Returns a typed collection of GPDetalleGranulacion objects.</returns>
		public TList<GPDetalleGranulacion> GetByIdSysSilo(System.Int32? _idSysSilo)
		{
			return GetByIdSysSilo(null, _idSysSilo);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GP_DetalleGranulacion_3 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSilo"></param>
		/// <returns>Returns a typed collection of GPDetalleGranulacion objects.</returns>
		public TList<GPDetalleGranulacion> GetByIdSysSilo(TransactionManager transactionManager, System.Int32? _idSysSilo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_GetByIdSysSilo");
			TList<GPDetalleGranulacion> tmp = new TList<GPDetalleGranulacion>();
			
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, _idSysSilo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSilo", tmp));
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
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSilo", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GP_DetalleGranulacion_5 index.
		/// </summary>
		/// <param name="_idLineaParteOF"></param>
		/// <returns>Returns a typed collection of GPDetalleGranulacion objects.</returns>
		public TList<GPDetalleGranulacion> GetByIdLineaParteOF(System.Int64? _idLineaParteOF)
		{
			return GetByIdLineaParteOF(null, _idLineaParteOF);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GP_DetalleGranulacion_5 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaParteOF"></param>
		/// <returns>Returns a typed collection of GPDetalleGranulacion objects.</returns>
		public TList<GPDetalleGranulacion> GetByIdLineaParteOF(TransactionManager transactionManager, System.Int64? _idLineaParteOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_GetByIdLineaParteOF");
			TList<GPDetalleGranulacion> tmp = new TList<GPDetalleGranulacion>();
			
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, _idLineaParteOF);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOF", tmp));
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
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOF", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_GP_DetalleGranulacion index.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <remarks>Returns an instance of the Entity class if found; otherwise, returns a null reference</remarks>
		public override Obvobex.Altrix.Model.GPDetalleGranulacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleGranulacionKey key)
		{
			return GetByIdDetalleGranulacion(transactionManager, key.IdDetalleGranulacion );
		}

		/// <summary>
		///	Gets rows from the datasource based on the IX_GP_DetalleGranulacion_4 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGranulacion"></param>
		/// <returns>Returns a typed collection of GPDetalleGranulacion objects.</returns>
		public TList<GPDetalleGranulacion> GetByIdGranulacion(TransactionManager transactionManager, System.Int64 _idGranulacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_GetByIdGranulacion");
			TList<GPDetalleGranulacion> tmp = new TList<GPDetalleGranulacion>();
			
			database.AddInParameter(commandWrapper, "@IdGranulacion", DbType.Int64, _idGranulacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGranulacion", tmp));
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
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGranulacion", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_GP_DetalleGranulacion index.
		/// </summary>
		/// <param name="_idDetalleGranulacion"></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="GPDetalleGranulacion"/> class.</returns>
		public Obvobex.Altrix.Model.GPDetalleGranulacion GetByIdDetalleGranulacion(TransactionManager transactionManager, System.Int64 _idDetalleGranulacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

    		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_GetByIdDetalleGranulacion");
			TList<GPDetalleGranulacion> tmp = new TList<GPDetalleGranulacion>();
			
			database.AddInParameter(commandWrapper, "@IdDetalleGranulacion", DbType.Int64, _idDetalleGranulacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetalleGranulacion", tmp));
			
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
			
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetalleGranulacion", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			
			// The primary-key lookup expects zero or one row. Zero gives null, and more than one
			// means the key is not unique, which throws DataException.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		
		#region Fill Methods

        /// <summary>
        /// Fill a TList&lt;GPDetalleGranulacion&gt; From a DataReader.
        /// </summary>
        /// <param name="reader">DataReader to fill from.</param>
        /// <param name="rows">TList&lt;GPDetalleGranulacion&gt; to fill.</param>
        /// <returns>A <see cref="TList{GPDetalleGranulacion}"/></returns>
		public static TList<GPDetalleGranulacion> Fill(IDataReader reader, TList<GPDetalleGranulacion> rows)
		{
          	TList<Obvobex.Altrix.Model.LineaTabla> tmpCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDetalleGranulacion)); 

			// List change events are turned off while the rows load and turned back on at the end,
			// so binding consumers get no event per row. If Read or a cast throws, they are left
			// off.
			rows.RaiseListChangedEvents = false;


			while (reader.Read())
			{
				GPDetalleGranulacion c = new GPDetalleGranulacion();
				c.SuppressEntityEvents = true;
				// Columns are read by position: each GPDetalleGranulacionColumn value is 1-based,
				// so subtracting 1 gives the reader ordinal. The stored procedure must return
				// columns in the enum's order, or values land in the wrong properties or the casts
				// throw.
				c.IdDetalleGranulacion = (Int64)reader[((int)GPDetalleGranulacionColumn.IdDetalleGranulacion - 1)];
				// Recording the loaded key as the original key lets Update find the row by
				// OriginalIdDetalleGranulacion even after IdDetalleGranulacion is changed in
				// memory.
				c.OriginalIdDetalleGranulacion = c.IdDetalleGranulacion;
				c.IdGranulacion = (Int64)reader[((int)GPDetalleGranulacionColumn.IdGranulacion - 1)];
				c.IdSysArticulo = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdSysArticulo - 1)))?null:(Int64?)reader[((int)GPDetalleGranulacionColumn.IdSysArticulo - 1)];
				c.IdLote = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdLote - 1)))?null:(string)reader[((int)GPDetalleGranulacionColumn.IdLote - 1)];
				c.Unidades = (Decimal)reader[((int)GPDetalleGranulacionColumn.Unidades - 1)];
				c.IdLineaParteOF = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdLineaParteOF - 1)))?null:(Int64?)reader[((int)GPDetalleGranulacionColumn.IdLineaParteOF - 1)];
				c.IdGPArticulo = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdGPArticulo - 1)))?null:(Int64?)reader[((int)GPDetalleGranulacionColumn.IdGPArticulo - 1)];
				c.IdSysFormula = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdSysFormula - 1)))?null:(Int64?)reader[((int)GPDetalleGranulacionColumn.IdSysFormula - 1)];
				c.IdSysSilo = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdSysSilo - 1)))?null:(Int32?)reader[((int)GPDetalleGranulacionColumn.IdSysSilo - 1)];
				if (tmpCustomFields != null) 
				{ 
					foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in tmpCustomFields) 
					{ 
						// Custom fields are looked up by column name, so every field listed for
						// this entity must be in the result set. If one is missing, GetOrdinal
						// throws and the whole Fill fails. A DBNull value is stored as it comes,
						// not turned into null.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo)); 
					} 
				} 

				// AcceptChanges marks the freshly read row as unchanged, so a later Save does not
				// write it back. Entity events stay suppressed until this point so that setting
				// each property does not fire change notifications.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPDetalleGranulacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="GPDetalleGranulacion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GPDetalleGranulacion entity)
		{
			// With no row to read, the entity is left exactly as it was and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdDetalleGranulacion = (Int64)reader[((int)GPDetalleGranulacionColumn.IdDetalleGranulacion - 1)];
			// Unlike the line above, the original key is read by column name, so this needs a
			// column named IdDetalleGranulacion as well as the right position.
			entity.OriginalIdDetalleGranulacion = (Int64)reader["IdDetalleGranulacion"];
			entity.IdGranulacion = (Int64)reader[((int)GPDetalleGranulacionColumn.IdGranulacion - 1)];
			entity.IdSysArticulo = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdSysArticulo - 1)))?null:(Int64?)reader[((int)GPDetalleGranulacionColumn.IdSysArticulo - 1)];
			entity.IdLote = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdLote - 1)))?null:(string)reader[((int)GPDetalleGranulacionColumn.IdLote - 1)];
			entity.Unidades = (Decimal)reader[((int)GPDetalleGranulacionColumn.Unidades - 1)];
			entity.IdLineaParteOF = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdLineaParteOF - 1)))?null:(Int64?)reader[((int)GPDetalleGranulacionColumn.IdLineaParteOF - 1)];
			entity.IdGPArticulo = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdGPArticulo - 1)))?null:(Int64?)reader[((int)GPDetalleGranulacionColumn.IdGPArticulo - 1)];
			entity.IdSysFormula = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdSysFormula - 1)))?null:(Int64?)reader[((int)GPDetalleGranulacionColumn.IdSysFormula - 1)];
			entity.IdSysSilo = (reader.IsDBNull(((int)GPDetalleGranulacionColumn.IdSysSilo - 1)))?null:(Int32?)reader[((int)GPDetalleGranulacionColumn.IdSysSilo - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPDetalleGranulacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="GPDetalleGranulacion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GPDetalleGranulacion entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdDetalleGranulacion = (Int64)dataRow["IdDetalleGranulacion"];
			entity.OriginalIdDetalleGranulacion = (Int64)dataRow["IdDetalleGranulacion"];
			entity.IdGranulacion = (Int64)dataRow["IdGranulacion"];
			entity.IdSysArticulo = (Convert.IsDBNull(dataRow["IdSysArticulo"]))?null:(Int64?)dataRow["IdSysArticulo"];
			entity.IdLote = (Convert.IsDBNull(dataRow["IdLote"]))?null:(string)dataRow["IdLote"];
			entity.Unidades = (Decimal)dataRow["Unidades"];
			entity.IdLineaParteOF = (Convert.IsDBNull(dataRow["IdLineaParteOF"]))?null:(Int64?)dataRow["IdLineaParteOF"];
			entity.IdGPArticulo = (Convert.IsDBNull(dataRow["IdGPArticulo"]))?null:(Int64?)dataRow["IdGPArticulo"];
			entity.IdSysFormula = (Convert.IsDBNull(dataRow["IdSysFormula"]))?null:(Int64?)dataRow["IdSysFormula"];
			entity.IdSysSilo = (Convert.IsDBNull(dataRow["IdSysSilo"]))?null:(Int32?)dataRow["IdSysSilo"];
			entity.AcceptChanges();
		}
		
		#endregion
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IEntity"/> object with criteria based of the child 
		/// property collections only N-Level Deep
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPDetalleGranulacion"/> object</param>
		/// <param name="deep">Boolean. True to deep load, false to shallow load current entity.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Exclude or Include child property</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array of Types to Include or Exclude from load (Default=null)</param>
		///	<param name="innerList">A '<see cref="DeepSession"/>' instance that contain collection of types that already seen during load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleGranulacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;


			#region Formula
			// Deep load child property 'Obvobex.Altrix.Model.Formula'
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				// A null foreign key is sent as 0. The other provider's lookup then runs with 0
				// and presumably finds nothing, leaving the source null. The same substitution is
				// used for the article, silo and work-order line below.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula ?? 0);
				
				if (deep && entity.IdSysFormulaSource != null)
				{
					// SkipChildren is set around the nested DeepLoad so the related entity loads
					// without walking its own child collections. If that call throws, the flag
					// stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#region GPArticulo
			// Deep load child property 'Obvobex.Altrix.Model.GPArticulo'
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo ?? 0);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#region GPOperacionGranulacion
			// Deep load child property 'Obvobex.Altrix.Model.GPOperacionGranulacion'
			if (CanDeepLoad(entity, "GPOperacionGranulacion|IdGranulacionSource", deepLoadType, innerList) && entity.IdGranulacionSource == null)
			{
				entity.IdGranulacionSource = DataRepository.GPOperacionGranulacionProvider.GetByIdGranulacion(transactionManager, entity.IdGranulacion);
				
				if (deep && entity.IdGranulacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPOperacionGranulacionProvider.DeepLoad(transactionManager, entity.IdGranulacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#region GPSilo
			// Deep load child property 'Obvobex.Altrix.Model.GPSilo'
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloSource", deepLoadType, innerList) && entity.IdSysSiloSource == null)
			{
				entity.IdSysSiloSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSilo ?? 0);
				
				if (deep && entity.IdSysSiloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#region LineaParteOF
			// Deep load child property 'Obvobex.Altrix.Model.LineaParteOF'
			if (CanDeepLoad(entity, "LineaParteOF|IdLineaParteOFSource", deepLoadType, innerList) && entity.IdLineaParteOFSource == null)
			{
				entity.IdLineaParteOFSource = DataRepository.LineaParteOFProvider.GetByIdLineaParteOF(transactionManager, entity.IdLineaParteOF ?? 0);
				
				if (deep && entity.IdLineaParteOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaParteOFProvider.DeepLoad(transactionManager, entity.IdLineaParteOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			// The handle dictionary is created empty, so this loop never runs.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();			
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		
		#endregion

		#region Find Methods

		/// <summary>
		/// Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource (Name ASC; BirthDay DESC, Name ASC);</param>
		/// <returns>Returns a typed collection of <c>GPDetalleGranulacion</c> objects.</returns>
		public override TList<GPDetalleGranulacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// With no filter, Find runs the dynamic procedure with no conditions and returns all
			// rows in the requested order.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_Find_Dynamic", typeof(GPDetalleGranulacionColumn), filter, orderBy);
			
			SqlFilterParameter param;
			TList<GPDetalleGranulacion> rows = new TList<GPDetalleGranulacion>();
			IDataReader reader;
			
			// Each filter parameter is bound under its own name and type. These names must match
			// the placeholders the command wrapper built from the same filter.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			reader = null;
			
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
				if (reader!=null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion

		#region BulkInsert Methods

		/// <summary>
		/// Inserts the new entities of a collection into the datasource in one bulk copy operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of <see cref="GPDetalleGranulacion"/> objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.GPDetalleGranulacion> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// When a transaction is open, the bulk copy reuses its connection and transaction so
			// the rows commit or roll back with it. Otherwise it opens its own connection through
			// the connection string. CheckConstraints makes the server enforce table constraints
			// during the load.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 gives six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPDetalleGranulacion";
			
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("IdDetalleGranulacion", typeof(System.Int64));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdGranulacion", typeof(System.Int64));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("IdLote", typeof(System.String));
			col3.AllowDBNull = true;
			DataColumn col4 = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			col4.AllowDBNull = false;
			DataColumn col5 = dataTable.Columns.Add("IdLineaParteOF", typeof(System.Int64));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
			col6.AllowDBNull = true;
			DataColumn col7 = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			col7.AllowDBNull = true;
			DataColumn col8 = dataTable.Columns.Add("IdSysSilo", typeof(System.Int32));
			col8.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdDetalleGranulacion", "IdDetalleGranulacion");
			bulkCopy.ColumnMappings.Add("IdGranulacion", "IdGranulacion");
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdLineaParteOF", "IdLineaParteOF");
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo");
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			bulkCopy.ColumnMappings.Add("IdSysSilo", "IdSysSilo");
			
			foreach (Obvobex.Altrix.Model.GPDetalleGranulacion entity in entities)
			{
				// Only entities in Added state are copied. Modified or deleted entities in the
				// same list are ignored, not updated or removed.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					// The key value is copied as given, so each added entity must already carry a
					// unique IdDetalleGranulacion. Custom fields are not part of the bulk copy.
					row["IdDetalleGranulacion"] = entity.IdDetalleGranulacion;
					row["IdGranulacion"] = entity.IdGranulacion;
					row["IdSysArticulo"] = entity.IdSysArticulo.HasValue ? (object) entity.IdSysArticulo : System.DBNull.Value;
					// A null IdLote becomes an empty cell, which the DataTable stores as DBNull.
					row["IdLote"] = entity.IdLote;
					row["Unidades"] = entity.Unidades;
					row["IdLineaParteOF"] = entity.IdLineaParteOF.HasValue ? (object) entity.IdLineaParteOF : System.DBNull.Value;
					row["IdGPArticulo"] = entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value;
					row["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : System.DBNull.Value;
					row["IdSysSilo"] = entity.IdSysSilo.HasValue ? (object) entity.IdSysSilo : System.DBNull.Value;
					
					dataTable.Rows.Add(row);
				}
			}
			
			// All rows go to the server in one WriteToServer call. If it throws, no entity is
			// marked accepted, so a retry sends the same rows again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The state check is repeated in the second loop so that only the entities just copied
			// are marked unchanged.
			foreach (Obvobex.Altrix.Model.GPDetalleGranulacion entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.OriginalIdDetalleGranulacion = entity.IdDetalleGranulacion;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.GPDetalleGranulacion"/> object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GPDetalleGranulacion"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleGranulacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdDetalleGranulacion", DbType.Int64, entity.IdDetalleGranulacion);
			database.AddInParameter(commandWrapper, "@IdGranulacion", DbType.Int64, entity.IdGranulacion);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, (entity.IdSysArticulo.HasValue ? (object) entity.IdSysArticulo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, (entity.IdLineaParteOF.HasValue ? (object) entity.IdLineaParteOF : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, (entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, (entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, (entity.IdSysSilo.HasValue ? (object) entity.IdSysSilo : System.DBNull.Value));
			
			TList<Obvobex.Altrix.Model.LineaTabla> tmpCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDetalleGranulacion));
			if (tmpCustomFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in tmpCustomFields)
				{
					// Each custom field is sent as a parameter named after its column, typed from
					// its field source. The stored procedure must declare a parameter for every
					// custom field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// After insert, the current key becomes the original key so a later Update matches
			// this row.
			entity.OriginalIdDetalleGranulacion = entity.IdDetalleGranulacion;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true when at least one row was affected. The entity is accepted even
			// if zero rows were affected.
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Update Methods

		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GPDetalleGranulacion"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleGranulacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleGranulacion_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdDetalleGranulacion", DbType.Int64, entity.IdDetalleGranulacion);
			// Both the new key and the original key are sent, so the procedure can find the row by
			// its old key while the key itself changes.
			database.AddInParameter(commandWrapper, "@OriginalIdDetalleGranulacion", DbType.Int64, entity.OriginalIdDetalleGranulacion);
			database.AddInParameter(commandWrapper, "@IdGranulacion", DbType.Int64, entity.IdGranulacion);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, (entity.IdSysArticulo.HasValue ? (object) entity.IdSysArticulo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, (entity.IdLineaParteOF.HasValue ? (object) entity.IdLineaParteOF : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, (entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, (entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, (entity.IdSysSilo.HasValue ? (object) entity.IdSysSilo : System.DBNull.Value));
			
			TList<Obvobex.Altrix.Model.LineaTabla> tmpCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDetalleGranulacion));
			if (tmpCustomFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in tmpCustomFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// The original key is moved forward only after the update runs. If it throws, the old
			// key is kept for a retry.
			entity.OriginalIdDetalleGranulacion = entity.IdDetalleGranulacion;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDetalleGranulacion object with criteria based of the child 
		/// property collections only N-Level Deep
		/// </summary>
		///<remarks>
		///Using DeepSave, you can Insert/Update/Delete the entire object graph at once.
		///An example would be if you have a Master-Detail tables relationship, and you wanted to save 
		///an entire object graph in one method call.  To do this, you would:
		///<list type="number">
		///		<item>
		///			Set the values in the Detail objects, and add your detail objects to the Master object's Child Collection.
		///		</item>
		///		<item>
		///			Set the values in the Master record
		///		</item>
		///		<item>
		///			Call <c>DeepSave</c> to persist the Master object, with it's Detail objects.
		///		</item>
		/// </list>
		///</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPDetalleGranulacion"/> instance</param>
		/// <param name="deepSaveType">Type of graph persistence (Insert/Update/Delete/ChildInsert/ChildUpdate/ChildDelete)</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array of Types to Include or Exclude from save (Default=null)</param>
		/// <param name="innerList">A '<see cref="DeepSession"/>' instance that contain collection of types that already seen during save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		/// <exception cref="System.Data.OleDb.OleDbException"/>
		/// <exception cref="System.InvalidOperationException"/>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleGranulacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region Formula
			// Related entities are saved before this row, and their keys are copied back into the
			// foreign-key properties. That way the row refers to keys that exist, including ones
			// the related save just assigned.
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)			
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region GPArticulo
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)			
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region GPOperacionGranulacion
			if (CanDeepSave(entity, "GPOperacionGranulacion|IdGranulacionSource", deepSaveType, innerList) && entity.IdGranulacionSource != null)			
			{
				DataRepository.GPOperacionGranulacionProvider.Save(transactionManager, entity.IdGranulacionSource);
				entity.IdGranulacion = entity.IdGranulacionSource.IdGranulacion;
			}
			#endregion 
			
			#region GPSilo
			if (CanDeepSave(entity, "GPSilo|IdSysSiloSource", deepSaveType, innerList) && entity.IdSysSiloSource != null)			
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloSource);
				entity.IdSysSilo = entity.IdSysSiloSource.IdSysSilo;
			}
			#endregion 
			
			#region LineaParteOF
			if (CanDeepSave(entity, "LineaParteOF|IdLineaParteOFSource", deepSaveType, innerList) && entity.IdLineaParteOFSource != null)			
			{
				DataRepository.LineaParteOFProvider.Save(transactionManager, entity.IdLineaParteOFSource);
				entity.IdLineaParteOF = entity.IdLineaParteOFSource.IdLineaParteOF;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
		
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();			
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion
	
	} // end class
} // end namespace

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base Base of <see cref="ParametroLineaFormulaProviderBase"/> that can be used
	/// to add custom Database access and business logic when interacting with the "ParametroLineaFormula" table.
	///</summary>
	public class ParametroLineaFormulaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroLineaFormula, Obvobex.Altrix.Model.ParametroLineaFormulaKey>
	{		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroLineaFormulaProviderBaseCore"/> class.
		///</summary>
		public ParametroLineaFormulaProviderBaseCore(string connectionString)
		{
			// The connection string is kept as given; every call builds its own SqlDatabase from
			// it.
			this._connectionString = connectionString;
		}
		#endregion
		
		
		#region Properties
		private string _connectionString = null;
		
		/// <summary>
		/// Gets or sets the connection string to use when accessing the database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion	
		
		#region Get Methods
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		///  Use this method with caution as it is possible to return a large amount of data and potentially
		/// cause performance issues with your application.
		/// It is highly recommended that you use Find method with custom parameters to narrow down
		/// your result. 
		/// </remarks>
		/// <returns>A <see cref="TList`1"/> of <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/></returns>
		public override TList<Obvobex.Altrix.Model.ParametroLineaFormula> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Reads every row with no filter or paging.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_Get_List");
			IDataReader reader = null;
			
			TList<Obvobex.Altrix.Model.ParametroLineaFormula> rows = new TList<Obvobex.Altrix.Model.ParametroLineaFormula>();
			try
			{	
				// The requesting event fires before execution, so handlers can still change the
				// command.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is always closed, even if Fill throws.
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			return rows;
		}
		
		#endregion "Get methods"
		#region Delete Methods
		
		/// <summary>
		///	Deletes the specified row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaFormulaKey key)
		{
			// The key object carries only the row identifier, which is all the delete needs.
			return Delete(transactionManager, key.IdParametroLineaFormula);
		}
		
		
		/// <summary>
		///	Deletes the specified row from the DataSource.
		/// </summary>
		/// <param name="_idParametroLineaFormula">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idParametroLineaFormula)
		{
			return Delete(null, _idParametroLineaFormula);
		}
		
		/// <summary>
		/// 	Deletes the current row from the DataSource.
		/// </summary>
		/// <param name="_idParametroLineaFormula">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		/// 	Deletes based on the primary key(s) in this <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object. 
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, long _idParametroLineaFormula)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			// Create instance of the command object using the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_Delete");
			
			// Add parameters that are to be passed to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdParametroLineaFormula", DbType.Int64, (System.Int64)_idParametroLineaFormula);
			
			// Fire Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Execute and retrieve any result values.
			int results = 0;
			// With a transaction manager the command runs on its connection and transaction;
			// without one it runs on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Fire Event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A delete that touched no row returns false before the command is released; any
			// nonzero count returns true.
			if (results == 0) { return false; }
			commandWrapper = null;

			// return result
			return Convert.ToBoolean(results);
		}
		
		#endregion "Delete Methods"
		#region Custom Methods
		
		#region ParametroLineaFormulaGetByIdLineaFormula
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_IdLineaFormula unique index.
		/// </summary>
		/// <param name="_idLineaFormula"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula> GetByIdLineaFormula(System.Int64 _idLineaFormula)
		{
			return GetByIdLineaFormula(null, _idLineaFormula);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_IdLineaFormula unique index.
		/// </summary>
		/// <param name="_idLineaFormula"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula> GetByIdLineaFormula(TransactionManager transactionManager, System.Int64 _idLineaFormula)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Create instance of the command object using the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_GetByIdLineaFormula");
			// The list is created before the event fires so handlers receive the same list that
			// gets filled.
			TList<Obvobex.Altrix.Model.ParametroLineaFormula> rows = new TList<Obvobex.Altrix.Model.ParametroLineaFormula>();
				
			// Add parameters that are to be passed to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, (System.Int64)_idLineaFormula);
			
			// Fire Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaFormula", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaFormula", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			
			// Return results.
			return rows;
		}
		#endregion
		
		#region ParametroLineaFormulaGetByIdNode
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroLineaFormula_1 unique index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula> GetByIdNode(System.Int32? _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroLineaFormula_1 unique index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Create instance of the command object using the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_GetByIdNode");
			TList<Obvobex.Altrix.Model.ParametroLineaFormula> rows = new TList<Obvobex.Altrix.Model.ParametroLineaFormula>();
				
			// Add parameters that are to be passed to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (System.Int32?)_idNode);
			
			// Fire Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			
			// Return results.
			return rows;
		}
		#endregion
		
		#region ParametroLineaFormulaGetByIdParametroProduccion
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroLineaFormula unique index.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			return GetByIdParametroProduccion(null, _idParametroProduccion);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroLineaFormula unique index.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula> GetByIdParametroProduccion(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Create instance of the command object using the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_GetByIdParametroProduccion");
			TList<Obvobex.Altrix.Model.ParametroLineaFormula> rows = new TList<Obvobex.Altrix.Model.ParametroLineaFormula>();
				
			// Add parameters that are to be passed to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, (System.Int32)_idParametroProduccion);
			
			// Fire Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			
			// Return results.
			return rows;
		}
		#endregion
		
		#endregion "Custom Methods"
		
		#region Get By Foreign Key Methods
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>
		/// 	Getbyidparametrolineaformula based on the primary key(s) in this <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object. 
		/// </remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> class.</returns>
		public override Obvobex.Altrix.Model.ParametroLineaFormula Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaFormulaKey key)		
		{
			return GetByIdParametroLineaFormula(transactionManager, key.IdParametroLineaFormula);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="_idParametroLineaFormula">The unique identifier of the row to retrieve.</param>
		/// <remarks>
		/// 	Getbyidparametrolineaformula based on the primary key(s) in this <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object. 
		/// </remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> class.</returns>
		public Obvobex.Altrix.Model.ParametroLineaFormula GetByIdParametroLineaFormula(TransactionManager transactionManager, System.Int64 _idParametroLineaFormula)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Create instance of the command object using the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_GetByIdParametroLineaFormula");
			// Primary key lookup goes through the same list fill as the other queries and is then
			// reduced to one entity below.
			TList<Obvobex.Altrix.Model.ParametroLineaFormula> rows = new TList<Obvobex.Altrix.Model.ParametroLineaFormula>();

			// Add parameters that are to be passed to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdParametroLineaFormula", DbType.Int64, (System.Int64)_idParametroLineaFormula);
			
			// Fire Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroLineaFormula", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroLineaFormula", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			
			// One row yields that entity, none yields null.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;

			// Two or more rows for a key that should be unique throw, so duplicates in the table
			// are reported instead of silently picking one.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="_idLineaFormula"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <remarks>
		/// 	GetbyIdLineaFormulaIdParametroProduccionNombreParametro based on the primary key(s) in this <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object. 
		/// </remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> class.</returns>
		public Obvobex.Altrix.Model.ParametroLineaFormula GetByIdLineaFormulaIdParametroProduccionNombreParametro(TransactionManager transactionManager, System.Int64 _idLineaFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Create instance of the command object using the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_GetByIdLineaFormulaIdParametroProduccionNombreParametro");
			TList<Obvobex.Altrix.Model.ParametroLineaFormula> rows = new TList<Obvobex.Altrix.Model.ParametroLineaFormula>();

			// Add parameters that are to be passed to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, (System.Int64)_idLineaFormula);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, (System.Int32)_idParametroProduccion);
			// A null name is sent as a null parameter value.
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, (System.String)_nombreParametro);
			
			// Fire Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaFormulaIdParametroProduccionNombreParametro", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaFormulaIdParametroProduccionNombreParametro", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			
			// One row yields that entity, none yields null, more than one throws.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;

			throw new DataException("Cannot find the unique instance of the class.");
		}
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="_idLineaFormula"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <remarks>
		/// 	GetbyIdLineaFormulaIdParametroProduccionNombreParametroIdNode based on the primary key(s) in this <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object. 
		/// </remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> class.</returns>
		public Obvobex.Altrix.Model.ParametroLineaFormula GetByIdLineaFormulaIdParametroProduccionNombreParametroIdNode(TransactionManager transactionManager, System.Int64 _idLineaFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int32? _idNode)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Create instance of the command object using the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_GetByIdLineaFormulaIdParametroProduccionNombreParametroIdNode");
			TList<Obvobex.Altrix.Model.ParametroLineaFormula> rows = new TList<Obvobex.Altrix.Model.ParametroLineaFormula>();

			// Add parameters that are to be passed to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, (System.Int64)_idLineaFormula);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, (System.Int32)_idParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, (System.String)_nombreParametro);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (System.Int32?)_idNode);
			
			// Fire Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaFormulaIdParametroProduccionNombreParametroIdNode", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaFormulaIdParametroProduccionNombreParametroIdNode", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;	
			}
			
			// A null node is passed through as a null parameter; how null matches is up to the
			// stored procedure.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;

			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

    #region Fill Methods
		/// <summary>
		/// Fills a TList&lt;ParametroLineaFormula&gt; With the Data in the reader. 
		/// </summary>
		/// <param name="reader">An open IDataReader from which to read the data. The caller is responsible for opening and closing the datareader.</param>
		/// <param name="rows">The collection to fill with data read from the datasource.</param>
		/// <returns>Returns the provided <see cref="TList`1"/> of type <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> filled with the data 
		/// from the datasource.</returns>
		public static TList<Obvobex.Altrix.Model.ParametroLineaFormula> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.ParametroLineaFormula> rows)
		{			
			// Custom fields are looked up once per fill, not per row; each one must exist as a
			// column in the result set or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroLineaFormula));
			
			// disable databinding events
			rows.RaiseListChangedEvents = false;

			// iterate over data reader
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametroLineaFormula c = new Obvobex.Altrix.Model.ParametroLineaFormula();
				// Entity events are off while the columns are copied, so setting them raises no
				// change notifications; they are turned back on after AcceptChanges.
				c.SuppressEntityEvents = true; // performance

				// Columns are read by position in this order: key, production parameter, name,
				// line, value, notes, node; the stored procedures must return them in this same
				// order.
				c.IdParametroLineaFormula = (System.Int64)reader[0];
				c.IdParametroProduccion = (System.Int32)reader[1];
				c.NombreParametro = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdLineaFormula = (System.Int64)reader[3];
				c.ValorParametro = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.ObservacionesProduccion = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.IdNode = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom field values are stored as returned, including DBNull, since no
						// null check is made here.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks the freshly read row as unchanged, so a later Save does not
				// write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			// List change events are turned back on only after a normal finish; if reading throws,
			// the list stays silent.
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open IDataReader from which to read the data.</param>
		/// <param name="entity">The entity object to refresh. The caller is responsible for opening and closing the datareader.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroLineaFormula entity)
		{
			// An empty reader leaves the entity exactly as it was, without calling AcceptChanges,
			// so a caller cannot tell from the entity alone whether a row came back.
			if(!reader.Read()){ return; }
			
			entity.IdParametroLineaFormula = (System.Int64)reader[0];
			entity.IdParametroProduccion = (System.Int32)reader[1];
			entity.NombreParametro = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdLineaFormula = (System.Int64)reader[3];
			entity.ValorParametro = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.ObservacionesProduccion = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.IdNode = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
			entity.AcceptChanges();			
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> instance to use to refresh the entity.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.ParametroLineaFormula entity)
		{
			// Reads only the first row of the first table; an empty data set throws here instead
			// of leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdParametroLineaFormula = (System.Int64)dataRow["IdParametroLineaFormula"];
			entity.IdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
			entity.NombreParametro = Convert.IsDBNull(dataRow["NombreParametro"]) ? null : (System.String)dataRow["NombreParametro"];
			entity.IdLineaFormula = (System.Int64)dataRow["IdLineaFormula"];
			entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (System.String)dataRow["ValorParametro"];
			entity.ObservacionesProduccion = Convert.IsDBNull(dataRow["ObservacionesProduccion"]) ? null : (System.String)dataRow["ObservacionesProduccion"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object to load.</param>
		/// <param name="deep">Boolean. If true then Load all the Child Association(s) Recursively; otherwise false</param>
		/// <param name="deepLoadType">Allows you to specify what is loaded or not loaded.</param>
		/// <param name="childTypes">Type[]. Array of Types that allows you to filter the DeepLoad Method to include or exclude child types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaFormula entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region LineaFormula
			// RelationshipType.Association
			if (CanDeepLoad(entity, "LineaFormula|IdLineaFormulaSource", deepLoadType, innerList) 
				&& entity.IdLineaFormulaSource == null)
			{
				// Only loads the line when it has not been loaded already, so a caller-set
				// LineaFormula is kept.
				entity.IdLineaFormulaSource = DataRepository.LineaFormulaProvider.GetByIdLineaFormula(transactionManager, entity.IdLineaFormula);
					
				if (deep && entity.IdLineaFormulaSource != null)
				{
					// SkipChildren is set only around the nested DeepLoad and cleared right after,
					// so the related record's own children are not walked; an exception in the
					// nested call leaves it set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.LineaFormulaProvider.DeepLoad(transactionManager, entity.IdLineaFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion LineaFormula

			#region OrganizacionActivo
			// RelationshipType.Association
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				// A null IdNode is sent as node 0, so an unset node makes the lookup ask for node
				// 0 rather than skip it.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? 0);
					
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion OrganizacionActivo

			#region ParametroProduccion
			// RelationshipType.Association
			if (CanDeepLoad(entity, "ParametroProduccion|IdParametroProduccionSource", deepLoadType, innerList) 
				&& entity.IdParametroProduccionSource == null)
			{
				// Loads the production parameter only when it is still missing.
				entity.IdParametroProduccionSource = DataRepository.ParametroProduccionProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);
					
				if (deep && entity.IdParametroProduccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametroProduccionProvider.DeepLoad(transactionManager, entity.IdParametroProduccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion ParametroProduccion
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaFormula object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> instance</param>
		/// <param name="deepSaveType">Has two DeepSaveType Options - Full or Shallow.</param>
		/// <param name="childTypes">Type[]. Array of Types that allows you to filter the DeepLoad Method to include or exclude child types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaFormula entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region LineaFormula
			// RelationshipType.Association
			if (CanDeepSave(entity, "LineaFormula|IdLineaFormulaSource", deepSaveType, innerList) 
				&& entity.IdLineaFormulaSource != null)
			{
				// The related record is saved first so its key is known before this row is
				// written; the key is then copied back, so a newly inserted line changes
				// IdLineaFormula here.
				DataRepository.LineaFormulaProvider.Save(transactionManager, entity.IdLineaFormulaSource);
				entity.IdLineaFormula = entity.IdLineaFormulaSource.IdLineaFormula;
			}
			#endregion
			
			#region OrganizacionActivo
			// RelationshipType.Association
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				// After saving the node record its key replaces IdNode on this row.
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion
			
			#region ParametroProduccion
			// RelationshipType.Association
			if (CanDeepSave(entity, "ParametroProduccion|IdParametroProduccionSource", deepSaveType, innerList) 
				&& entity.IdParametroProduccionSource != null)
			{
				DataRepository.ParametroProduccionProvider.Save(transactionManager, entity.IdParametroProduccionSource);
				// After saving the production parameter its key replaces IdParametroProduccion on
				// this row.
				entity.IdParametroProduccion = entity.IdParametroProduccionSource.IdParametroProduccion;
			}
			#endregion
			
			// Save Root Entity through Provider

			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
					
			// Save Root Entity through Provider, if not already saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Returns true whenever the entity is not null; failures in the saves surface only as
			// exceptions.
			return true;
		}
		#endregion	//DeepSave Methods
		
		#region Find Methods
		/// <summary>
		/// Gets a collection of rows from the DataSource based on a WHERE clause.
		/// </summary>
		/// <remarks>
		///  Operators must be capitalized (OR, AND)
		/// Columns names are Case Sensitive
		///  SELECT * FROM ... WHERE ....
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects used to build the filter's WHERE clause.</param>
		/// <param name="orderBy">The sort expression, or null for no sort expression.</param>
		/// <returns>A <see cref="TList{ParametroLineaFormula}"/> with the results.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so Find with no parameters returns
			// every row.
			SqlFilterParameterCollection filterParameters = null;
			
			if (parameters == null)
			{				
				filterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				filterParameters = parameters.GetParameters();
			}

			// Create an instance of the database object.
	        SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParametroLineaFormulaColumn), filterParameters, orderBy);

			// append filter conditions
			for (int i = 0; i < filterParameters.Count; i++)
			{
				SqlFilterParameter parameter = filterParameters[i];			
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			// Create instance of the Entity collection object.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula>();

			// Fire Event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				// Execute the stored procedure				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read all records
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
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
		
		#region BulkInsert

		/// <summary>
		///     The BulkInsert method is another way to populate a database, although Microsoft 
		///     recommends that you use this method only if you are adding a large number of rows
		///     to a table (more than a few thousand at a time).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList&lt;ParametroLineaFormula&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaFormula> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// If the transaction manager is open then use it.
			if (transactionManager != null && transactionManager.IsOpen)
			{	
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which it skips by default.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds: 360 is six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametroLineaFormula";
			DataTable dataTable = new DataTable();
			DataColumn c;

			// The local table repeats the column names, types and nullability of
			// ParametroLineaFormula; the mappings below pair them by name, so a renamed column
			// must change in both places.
			c = dataTable.Columns.Add("IdParametroLineaFormula", typeof(System.Int64));
			c.AllowDBNull = false;

			c = dataTable.Columns.Add("IdParametroProduccion", typeof(System.Int32));
			c.AllowDBNull = false;

			c = dataTable.Columns.Add("NombreParametro", typeof(System.String));
			c.AllowDBNull = true;

			c = dataTable.Columns.Add("IdLineaFormula", typeof(System.Int64));
			c.AllowDBNull = false;

			c = dataTable.Columns.Add("ValorParametro", typeof(System.String));
			c.AllowDBNull = true;

			c = dataTable.Columns.Add("ObservacionesProduccion", typeof(System.String));
			c.AllowDBNull = true;

			c = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			c.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdParametroLineaFormula", "IdParametroLineaFormula" );
			bulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion" );
			bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro" );
			bulkCopy.ColumnMappings.Add("IdLineaFormula", "IdLineaFormula" );
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro" );
			bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion" );
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );

			foreach (Obvobex.Altrix.Model.ParametroLineaFormula entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// ones are skipped without error.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					// The key is copied from the entity as is, so values set before the call are
					// what get written.
					row["IdParametroLineaFormula"] = entity.IdParametroLineaFormula;
					row["IdParametroProduccion"] = entity.IdParametroProduccion;
					row["NombreParametro"] = entity.NombreParametro;
					row["IdLineaFormula"] = entity.IdLineaFormula;
					row["ValorParametro"] = entity.ValorParametro;
					row["ObservacionesProduccion"] = entity.ObservacionesProduccion;
					// A null node must become DBNull for the data row; the string columns take
					// null directly.
					row["IdNode"] = (object) entity.IdNode ?? DBNull.Value;

					dataTable.Rows.Add(row);
				}
			}

			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Accept (commit) the changes
			foreach (Obvobex.Altrix.Model.ParametroLineaFormula entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
				
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object. This object is passed by reference and all 
		/// properties that are set automatically when the insert occurs (Primary Key, Timestamp columns, etc)
		/// are all set in the object when the Insert method returns.</param>
		/// <returns>Returns true</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaFormula entity)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create instance of the command object using the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_Insert");

			// The requesting event fires before any parameters are added, so handlers see an empty
			// parameter list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Add parameters that are to be passed to the stored procedure.
			database.AddOutParameter(commandWrapper, "@IdParametroLineaFormula", DbType.Int64, 8);

			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, entity.IdLineaFormula);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			// Nullable node values are sent as DBNull when unset.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (object) entity.IdNode ?? DBNull.Value);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroLineaFormula));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes an extra parameter named after its column, so the
					// insert procedure must accept one parameter per custom field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
				
			int results = 0;
			// Execute the stored procedure
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			object pkIdParametroLineaFormula = (object)database.GetParameterValue(commandWrapper, "@IdParametroLineaFormula");
			// Casting straight to long means a null output key throws here, after the row may
			// already have been inserted.
			entity.IdParametroLineaFormula = (long)pkIdParametroLineaFormula;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero row count counts as success; zero returns false but the entity has
			// already been marked unchanged.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Updates an existing row in the datasource on a Per Field basis using a stored procedure.
		/// </summary>
		/// <remarks>
		/// Please use Save or supply a <see cref="TransactionManager"/> if you want this to be transacted.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametroLineaFormula"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <seealso cref="Save"/>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaFormula entity)
		{

			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaFormula_Update");

			// Here too the event fires before the parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Add parameters that are to be passed to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdParametroLineaFormula", DbType.Int64, entity.IdParametroLineaFormula);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, entity.IdLineaFormula);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (object) entity.IdNode ?? DBNull.Value);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroLineaFormula));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Custom field parameters follow the same naming as on insert.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
	
			int results = 0;
			// Execute the stored procedure				
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The requested event fires before the entity is marked unchanged.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
						
			// The entity is marked unchanged even when no row was updated; check the returned
			// value to tell.
			entity.AcceptChanges();
			
			// return result
			return Convert.ToBoolean(results);
		}

		#endregion Update Methods
	} // End Class
	
	
} // End Namespace

#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="CobroProviderBase"/> implementation.
	/// It exposes all methods to manipulate the state of <see cref="Cobro"/> objects.
	///</summary>
	public class CobroProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Cobro, Obvobex.Altrix.Model.CobroKey>
	{
		private string _connectionString;

		/// <summary>
		/// Creates a new provider that works against the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string of the database.</param>
		public CobroProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string of the database.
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

		#region Get Methods

		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Cobro objects.</returns>
		public override Obvobex.Altrix.Model.TList<Cobro> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Cobro_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Cobro> rows = new Obvobex.Altrix.Model.TList<Cobro>();
		
			try
			{
				// OnDataRequesting receives the empty list before execution and OnDataRequested
				// the filled one, so listeners can inspect or change the command first.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows)); 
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
				// The reader is closed in finally so the connection is released even if Fill
				// throws part-way through.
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

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CobroKey key)
		{
			// Only the IdSysCobro part of the key is used to delete.
			return Delete(transactionManager, key.IdSysCobro);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysCobro">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSysCobro)
		{
			return Delete(null, _idSysCobro);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCobro">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysCobro)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Cobro_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysCobro", DbType.Int64, _idSysCobro);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			
			if (transactionManager != null)
			{
				// Tx Transaction
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Non-Tx Transaction
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no payment had that id and returns false.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource by IdBanco.
		/// </summary>
		/// <param name="_idBanco"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Cobro objects.</returns>
		public Obvobex.Altrix.Model.TList<Cobro> GetByIdBanco(string _idBanco)
		{
			return GetByIdBanco(null, _idBanco);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdBanco.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBanco"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Cobro objects.</returns>
		public Obvobex.Altrix.Model.TList<Cobro> GetByIdBanco(TransactionManager transactionManager, string _idBanco)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Cobro_GetByIdBanco");
			Obvobex.Altrix.Model.TList<Cobro> entityList = new Obvobex.Altrix.Model.TList<Cobro>();
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", entityList)); 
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
			Fill(reader, entityList);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", entityList)); 
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdCuentaBancaria.
		/// </summary>
		/// <param name="_idCuentaBancaria"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Cobro objects.</returns>
		public Obvobex.Altrix.Model.TList<Cobro> GetByIdCuentaBancaria(string _idCuentaBancaria)
		{
			return GetByIdCuentaBancaria(null, _idCuentaBancaria);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdCuentaBancaria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCuentaBancaria"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Cobro objects.</returns>
		public Obvobex.Altrix.Model.TList<Cobro> GetByIdCuentaBancaria(TransactionManager transactionManager, string _idCuentaBancaria)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Cobro_GetByIdCuentaBancaria");
			Obvobex.Altrix.Model.TList<Cobro> entityList = new Obvobex.Altrix.Model.TList<Cobro>();
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, _idCuentaBancaria);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", entityList)); 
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
			Fill(reader, entityList);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", entityList)); 
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdTipoCobro.
		/// </summary>
		/// <param name="_idTipoCobro"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Cobro objects.</returns>
		public Obvobex.Altrix.Model.TList<Cobro> GetByIdTipoCobro(System.Int32? _idTipoCobro)
		{
			return GetByIdTipoCobro(null, _idTipoCobro);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdTipoCobro.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoCobro"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Cobro objects.</returns>
		public Obvobex.Altrix.Model.TList<Cobro> GetByIdTipoCobro(TransactionManager transactionManager, System.Int32? _idTipoCobro)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Cobro_GetByIdTipoCobro");
			Obvobex.Altrix.Model.TList<Cobro> entityList = new Obvobex.Altrix.Model.TList<Cobro>();
			// A null IdTipoCobro is passed as a null parameter value; whether rows with a NULL
			// type match depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdTipoCobro", DbType.Int32, _idTipoCobro);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoCobro", entityList)); 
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
			Fill(reader, entityList);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoCobro", entityList)); 
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Cobro Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CobroKey key)
		{
			return GetByIdSysCobro(transactionManager, key.IdSysCobro);
		}

		/// <summary>
		/// 	Gets a row from the datasource by IdSysCobro.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCobro"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Cobro"/> class, or null when no row matches.</returns>
		/// <exception cref="System.Data.DataException">More than one row matches.</exception>
		public Obvobex.Altrix.Model.Cobro GetByIdSysCobro(TransactionManager transactionManager, long _idSysCobro)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Cobro_GetByIdSysCobro");
			Obvobex.Altrix.Model.TList<Cobro> entityList = new Obvobex.Altrix.Model.TList<Cobro>();
			database.AddInParameter(commandWrapper, "@IdSysCobro", DbType.Int64, _idSysCobro);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCobro", entityList)); 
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCobro", entityList)); 
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// The key should match at most one row: none gives null, more than one throws
			// DataException.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		/// <summary>
		/// 	Gets rows from the datasource by IdSysFactura.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Cobro objects.</returns>
		public Obvobex.Altrix.Model.TList<Cobro> GetByIdSysFactura(TransactionManager transactionManager, long _idSysFactura)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Cobro_GetByIdSysFactura");
			Obvobex.Altrix.Model.TList<Cobro> entityList = new Obvobex.Altrix.Model.TList<Cobro>();
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", entityList)); 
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", entityList)); 
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}

		/// <summary>
		/// 	Gets rows from the datasource by IdVencimiento.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idVencimiento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Cobro objects.</returns>
		public Obvobex.Altrix.Model.TList<Cobro> GetByIdVencimiento(TransactionManager transactionManager, System.Int64? _idVencimiento)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Cobro_GetByIdVencimiento");
			Obvobex.Altrix.Model.TList<Cobro> entityList = new Obvobex.Altrix.Model.TList<Cobro>();
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, _idVencimiento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdVencimiento", entityList)); 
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdVencimiento", entityList)); 
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion	
	
		#region Fill Methods

		/// <summary>
		/// Fill's a TList&lt;Cobro&gt; From a DataReader -- USE WITH CAUTION!!! This Method should probably not exist.
		/// </summary>
		/// <param name="reader">SqlDataReader or OleDbDataReader used to populate the entity.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns></returns>
		public static TList<Cobro> Fill(IDataReader reader, TList<Cobro> rows)
		{
			// Custom fields come from table metadata for Cobro; null means there are none, and
			// only the thirteen fixed columns are read.
			TList<LineaTabla> customData = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Cobro));
			// List change events are switched off while rows are added so that binding consumers
			// see one reset at the end rather than one event per row; they are switched back on
			// after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Cobro entity = new Cobro();
				// Entity events are suppressed while the columns are copied so that the load is
				// not reported as user edits.
				entity.SuppressEntityEvents = true;
				
				// Columns are read by position: the procedure must return the thirteen fixed
				// columns in this order, 0 to 12, with custom columns allowed only after them.
				entity.IdSysCobro = (System.Int64)reader[0];
				// Recording the loaded key as the original key lets a later Update locate the row
				// even if IdSysCobro is changed in memory.
				entity.OriginalIdSysCobro = entity.IdSysCobro;
				
				entity.IdSysFactura = (System.Int64)reader[1];
				entity.ImporteCobro = (System.Decimal)reader[2];
				entity.FechaCobro = (System.DateTime)reader[3];
				// Nullable columns map DBNull to null; the non-nullable ones are cast directly and
				// throw InvalidCastException if the database returns NULL for them.
				entity.IdVencimiento = (reader.IsDBNull(4)) ? null : (System.Int64?)reader[4];
				entity.IdCuentaBancaria = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				entity.IdBanco = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				entity.IdOficinaBanco = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				entity.DC = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				entity.CCC = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				entity.Observaciones = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
				entity.IdTipoCobro = (reader.IsDBNull(11)) ? null : (System.Int32?)reader[11];
				entity.EstadoCobro = (System.Int32)reader[12];
				if (customData != null)
				{
					foreach (LineaTabla lineaTabla in customData)
					{
						// Each custom field is read by column name, so the stored procedure's
						// result set must carry a column named exactly as each configured field,
						// or GetOrdinal throws and the whole fill stops.
						entity.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a Save right after
				// loading writes nothing for it.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Cobro"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">SqlDataReader or OleDbDataReader used to populate the entity.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Cobro object.</param>
		public static void RefreshEntity(IDataReader reader, Cobro entity)
		{
			// Only the first row of the reader is used; with no rows the entity is left untouched
			// and keeps its change state.
			if (!reader.Read())
				return;
			
			entity.IdSysCobro = (System.Int64)reader[0];
			// Reads the key again by name rather than by position, so the column must also be
			// named IdSysCobro in the result set.
			entity.OriginalIdSysCobro = (System.Int64)reader["IdSysCobro"];
			entity.IdSysFactura = (System.Int64)reader[1];
			entity.ImporteCobro = (System.Decimal)reader[2];
			entity.FechaCobro = (System.DateTime)reader[3];
			entity.IdVencimiento = (reader.IsDBNull(4))?null:(System.Int64?)reader[4];
			entity.IdCuentaBancaria = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdBanco = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.IdOficinaBanco = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.DC = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.CCC = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.Observaciones = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.IdTipoCobro = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
			entity.EstadoCobro = (System.Int32)reader[12];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Cobro"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">DataSet used to populate the entity.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Cobro object.</param>
		public static void RefreshEntity(DataSet dataSet, Cobro entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysCobro = (System.Int64)dataRow["IdSysCobro"];
			entity.OriginalIdSysCobro = (System.Int64)dataRow["IdSysCobro"];
			entity.IdSysFactura = (System.Int64)dataRow["IdSysFactura"];
			entity.ImporteCobro = (System.Decimal)dataRow["ImporteCobro"];
			entity.FechaCobro = (System.DateTime)dataRow["FechaCobro"];
			entity.IdVencimiento = Convert.IsDBNull(dataRow["IdVencimiento"]) ? null : (System.Int64?)dataRow["IdVencimiento"];
			entity.IdCuentaBancaria = Convert.IsDBNull(dataRow["IdCuentaBancaria"]) ? null : (System.String)dataRow["IdCuentaBancaria"];
			entity.IdBanco = Convert.IsDBNull(dataRow["IdBanco"]) ? null : (System.String)dataRow["IdBanco"];
			entity.IdOficinaBanco = Convert.IsDBNull(dataRow["IdOficinaBanco"]) ? null : (System.String)dataRow["IdOficinaBanco"];
			entity.DC = Convert.IsDBNull(dataRow["DC"]) ? null : (System.String)dataRow["DC"];
			entity.CCC = Convert.IsDBNull(dataRow["CCC"]) ? null : (System.String)dataRow["CCC"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdTipoCobro = Convert.IsDBNull(dataRow["IdTipoCobro"]) ? null : (System.Int32?)dataRow["IdTipoCobro"];
			entity.EstadoCobro = (System.Int32)dataRow["EstadoCobro"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Cobro"/> object.</param>
		/// <param name="deep">Boolean. A flag that determines how much of the complex type hierarchy tree to load. A value of True will cause all properties for child objects
		/// to be eagerly loaded while a value of False will result in properties not being loaded.</param>
		/// <param name="deepLoadType">Type of deepload method to use.</param>
		/// <param name="childTypes">Array of type that is children of <see cref="Cobro"/> 
		/// that will be deep loaded.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Cobro entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{		
			if (entity == null)
				return;
			
			#region Bancos
			// Deep load property 'IdBancoSource'
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) 
				&& entity.IdBancoSource == null)
			{
				// A null IdBanco is sent as an empty string, so a payment with no bank queries for
				// a bank with an empty id and normally gets null back.
				entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, entity.IdBanco == null ? string.Empty: entity.IdBanco);
				if (deep && entity.IdBancoSource != null)
				{
					// SkipChildren is set around the nested load so the referenced record is
					// loaded without walking its own child collections, and reset afterwards for
					// the remaining relations.
					innerList.SkipChildren = true;
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region CuentasBancarias
			// Deep load property 'IdCuentaBancariaSource'
			if (CanDeepLoad(entity, "CuentasBancarias|IdCuentaBancariaSource", deepLoadType, innerList) 
				&& entity.IdCuentaBancariaSource == null)
			{
				entity.IdCuentaBancariaSource = DataRepository.CuentasBancariasProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria == null ? string.Empty: entity.IdCuentaBancaria);
				if (deep && entity.IdCuentaBancariaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CuentasBancariasProvider.DeepLoad(transactionManager, entity.IdCuentaBancariaSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Facturas
			// Deep load property 'IdSysFacturaSource'
			if (CanDeepLoad(entity, "Facturas|IdSysFacturaSource", deepLoadType, innerList) 
				&& entity.IdSysFacturaSource == null)
			{
				// IdSysFactura is not nullable, so the invoice lookup always uses the stored
				// value.
				entity.IdSysFacturaSource = DataRepository.FacturasProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);
				if (deep && entity.IdSysFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FacturasProvider.DeepLoad(transactionManager, entity.IdSysFacturaSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region TipoCobro
			// Deep load property 'IdTipoCobroSource'
			if (CanDeepLoad(entity, "TipoCobro|IdTipoCobroSource", deepLoadType, innerList) 
				&& entity.IdTipoCobroSource == null)
			{
				// A null IdTipoCobro is sent as 0, and a null IdVencimiento below as 0, so these
				// lookups only find a row if one has that id.
				entity.IdTipoCobroSource = DataRepository.TipoCobroProvider.GetByIdTipoCobro(transactionManager, entity.IdTipoCobro ?? default(System.Int32));
				if (deep && entity.IdTipoCobroSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoCobroProvider.DeepLoad(transactionManager, entity.IdTipoCobroSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Vencimiento
			// Deep load property 'IdVencimientoSource'
			if (CanDeepLoad(entity, "Vencimiento|IdVencimientoSource", deepLoadType, innerList) 
				&& entity.IdVencimientoSource == null)
			{
				entity.IdVencimientoSource = DataRepository.VencimientoProvider.GetByIdVencimiento(transactionManager, entity.IdVencimiento ?? default(System.Int64));
				if (deep && entity.IdVencimientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.VencimientoProvider.DeepLoad(transactionManager, entity.IdVencimientoSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			//fire all DeepLoad events
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion	
	
		#region Find By DynamicParameters Functions

		/// <summary>
		/// Returns a collection of <see cref="Cobro"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic Filters in an instance of the <see cref="IFilterParameterCollection"/> class.</param>
		/// <param name="orderBy">column to order by.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Cobro objects.</returns>
		public override TList<Cobro> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			//	declare the parameters
			SqlFilterParameterCollection spParams = null;

			//  set the parameters values
			if (parameters == null)
			{
				spParams = new SqlFilterParameterCollection();
			}
			else
			{
				// get the params
				spParams = parameters.GetParameters();
			}

			//	create a Database object
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			//  get the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Cobro_Find_Dynamic", typeof(Obvobex.Altrix.Model.CobroColumn), spParams, orderBy);

			//	create the collection object to hold the data
			TList<Obvobex.Altrix.Model.Cobro> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Cobro>();

			//  set the parameters
			SqlFilterParameter p;
			// Each filter becomes a named parameter of the dynamic search procedure; a null filter
			// collection runs it with no filters.
			for (int i=0; i<spParams.Count; i++) 
			{
				p = spParams[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList)); 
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList)); 
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			return entityList;
		}
		#endregion		
		#region BulkInsert

		/// <summary>
		/// Bulk inserts the added <see cref="Cobro"/> objects into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="Cobro"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Cobro> entities)
		{		
			SqlBulkCopy bulkcopy = null;
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// Inside an open transaction the bulk copy shares its connection and transaction,
				// so the inserted rows commit or roll back with the rest of the work; otherwise it
				// opens its own connection.
				bulkcopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				bulkcopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout in seconds: 360 means a copy running longer than six minutes is aborted.
			bulkcopy.BulkCopyTimeout = 360;
			bulkcopy.DestinationTableName = "Cobro";
			DataTable table = new DataTable();
			DataColumn dc;
			// The DataTable columns mirror the Cobro table; AllowDBNull follows the columns that
			// Fill treats as nullable.
			dc = table.Columns.Add("IdSysCobro", typeof(System.Int64));
			dc.AllowDBNull = false;
			dc = table.Columns.Add("IdSysFactura", typeof(System.Int64));
			dc.AllowDBNull = false;
			dc = table.Columns.Add("ImporteCobro", typeof(System.Decimal));
			dc.AllowDBNull = false;
			dc = table.Columns.Add("FechaCobro", typeof(System.DateTime));
			dc.AllowDBNull = false;
			dc = table.Columns.Add("IdVencimiento", typeof(System.Int64));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IdCuentaBancaria", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IdBanco", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IdOficinaBanco", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DC", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("CCC", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Observaciones", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IdTipoCobro", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("EstadoCobro", typeof(System.Int32));
			dc.AllowDBNull = false;
			bulkcopy.ColumnMappings.Add("IdSysCobro", "IdSysCobro" );
			bulkcopy.ColumnMappings.Add("IdSysFactura", "IdSysFactura" );
			bulkcopy.ColumnMappings.Add("ImporteCobro", "ImporteCobro" );
			bulkcopy.ColumnMappings.Add("FechaCobro", "FechaCobro" );
			bulkcopy.ColumnMappings.Add("IdVencimiento", "IdVencimiento" );
			bulkcopy.ColumnMappings.Add("IdCuentaBancaria", "IdCuentaBancaria" );
			bulkcopy.ColumnMappings.Add("IdBanco", "IdBanco" );
			bulkcopy.ColumnMappings.Add("IdOficinaBanco", "IdOficinaBanco" );
			bulkcopy.ColumnMappings.Add("DC", "DC" );
			bulkcopy.ColumnMappings.Add("CCC", "CCC" );
			bulkcopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			bulkcopy.ColumnMappings.Add("IdTipoCobro", "IdTipoCobro" );
			bulkcopy.ColumnMappings.Add("EstadoCobro", "EstadoCobro" );
			// Only entities in the Added state are copied; modified or deleted entities in the
			// list are ignored by the bulk insert.
			foreach (Cobro entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["IdSysCobro"] = entity.IdSysCobro;
					row["IdSysFactura"] = entity.IdSysFactura;
					row["ImporteCobro"] = entity.ImporteCobro;
					row["FechaCobro"] = entity.FechaCobro;
					row["IdVencimiento"] = entity.IdVencimiento.HasValue ? (object)entity.IdVencimiento : System.DBNull.Value;
					// Null strings assigned to a DataRow column are stored as DBNull, so no
					// explicit check is needed for the string columns.
					row["IdCuentaBancaria"] = entity.IdCuentaBancaria;
					row["IdBanco"] = entity.IdBanco;
					row["IdOficinaBanco"] = entity.IdOficinaBanco;
					row["DC"] = entity.DC;
					row["CCC"] = entity.CCC;
					row["Observaciones"] = entity.Observaciones;
					row["IdTipoCobro"] = entity.IdTipoCobro.HasValue ? (object)entity.IdTipoCobro : System.DBNull.Value;
					row["EstadoCobro"] = entity.EstadoCobro;
					table.Rows.Add(row);
				}
			}
			// All rows are sent in one WriteToServer call; if it throws, the entities keep their
			// Added state because the loop below is not reached.
			try
			{
				bulkcopy.WriteToServer(table);
			}
			finally
			{
				bulkcopy.Close();
			}
			// Marks the copied entities as unchanged so a later Save does not insert them a second
			// time.
			foreach (Cobro entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysCobro = entity.IdSysCobro;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Cobro object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Cobro"/> object.</param>
		/// <returns>Returns true if operation was successful, otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Cobro entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "Cobro_Insert" );
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is supplied by the caller rather than generated by the insert, so IdSysCobro
			// must be set before calling Insert.
			database.AddInParameter(commandWrapper, "@IdSysCobro", DbType.Int64, entity.IdSysCobro);
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura);
			// The amount is sent as DbType.Currency, which maps to SQL Server money with four
			// decimal places.
			database.AddInParameter(commandWrapper, "@ImporteCobro", DbType.Currency, entity.ImporteCobro);
			database.AddInParameter(commandWrapper, "@FechaCobro", DbType.DateTime, entity.FechaCobro);
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, entity.IdVencimiento.HasValue ? (object) entity.IdVencimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdTipoCobro", DbType.Int32, entity.IdTipoCobro.HasValue ? (object) entity.IdTipoCobro : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EstadoCobro", DbType.Int32, entity.EstadoCobro);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Cobro));
			if (customFields != null)
			{
				foreach(LineaTabla custom in customFields)
				{
					// Custom fields are passed as extra parameters named "@" plus the field name,
					// so the procedure must declare a matching parameter for each configured
					// field.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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
			// After insert the current key becomes the original key so that a following Update
			// targets the inserted row.
			entity.OriginalIdSysCobro = entity.IdSysCobro;
			entity.AcceptChanges();		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Returns true when the procedure reports at least one affected row; a count of 0
			// gives false, while the entity is still marked unchanged.
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates a Obvobex.Altrix.Model.Cobro object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Cobro"/> object.</param>
		/// <returns>Returns true if operation was successful, otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Cobro entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "Cobro_Update" );
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysCobro", DbType.Int64, entity.IdSysCobro);
			// The original key tells the procedure which row to update, allowing the key itself to
			// be changed in the same call.
			database.AddInParameter(commandWrapper, "@OriginalIdSysCobro", DbType.Int64, entity.OriginalIdSysCobro);
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura);
			database.AddInParameter(commandWrapper, "@ImporteCobro", DbType.Currency, entity.ImporteCobro);
			database.AddInParameter(commandWrapper, "@FechaCobro", DbType.DateTime, entity.FechaCobro);
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, entity.IdVencimiento.HasValue ? (object) entity.IdVencimiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdTipoCobro", DbType.Int32, entity.IdTipoCobro.HasValue ? (object) entity.IdTipoCobro : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EstadoCobro", DbType.Int32, entity.EstadoCobro);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Cobro));
			if (customFields != null)
			{
				foreach(LineaTabla custom in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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
			// Once updated, the new key becomes the original for any further update.
			entity.OriginalIdSysCobro = entity.IdSysCobro;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// Returns false when no row matched the original key, yet the entity is still marked
			// unchanged by the call above.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="Cobro"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Cobro"/> object.</param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Cobro entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region Bancos
			// Each parent record is saved before the payment and its key copied back, so a newly
			// inserted bank, account, invoice, type or due date gives the payment the key it needs
			// before the payment row is written.
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) 
				&& entity.IdBancoSource != null)
			{
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			#endregion 
			
			#region CuentasBancarias
			if (CanDeepSave(entity, "CuentasBancarias|IdCuentaBancariaSource", deepSaveType, innerList) 
				&& entity.IdCuentaBancariaSource != null)
			{
				DataRepository.CuentasBancariasProvider.Save(transactionManager, entity.IdCuentaBancariaSource);
				entity.IdCuentaBancaria = entity.IdCuentaBancariaSource.IdCuentaBancaria;
			}
			#endregion 
			
			#region Facturas
			if (CanDeepSave(entity, "Facturas|IdSysFacturaSource", deepSaveType, innerList) 
				&& entity.IdSysFacturaSource != null)
			{
				DataRepository.FacturasProvider.Save(transactionManager, entity.IdSysFacturaSource);
				entity.IdSysFactura = entity.IdSysFacturaSource.IdSysFactura;
			}
			#endregion 
			
			#region TipoCobro
			if (CanDeepSave(entity, "TipoCobro|IdTipoCobroSource", deepSaveType, innerList) 
				&& entity.IdTipoCobroSource != null)
			{
				DataRepository.TipoCobroProvider.Save(transactionManager, entity.IdTipoCobroSource);
				entity.IdTipoCobro = entity.IdTipoCobroSource.IdTipoCobro;
			}
			#endregion 
			
			#region Vencimiento
			if (CanDeepSave(entity, "Vencimiento|IdVencimientoSource", deepSaveType, innerList) 
				&& entity.IdVencimientoSource != null)
			{
				DataRepository.VencimientoProvider.Save(transactionManager, entity.IdVencimientoSource);
				entity.IdVencimiento = entity.IdVencimientoSource.IdVencimiento;
			}
			#endregion 
			
			
			// A live payment is saved after its parents; a deleted one is saved only at the end,
			// after any child handlers, so dependent rows are processed before the payment row is
			// removed.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
			//fire all DeepSave Events
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			
			deepHandles = null;
			
			// Returns true whenever the entity is not null; the results of the individual Save
			// calls are not checked here.
			return true;
		}
		#endregion
	} // end class
}// end namespace

#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PackProviderBase"/> implementation.
	/// It exposes a list of virtual methods that query data out of the Data Source with no filtering (where clause equivalent).
	///</summary>
	public class PackProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pack, Obvobex.Altrix.Model.PackKey>
	{
		#region Constructors
		
		/// <summary>
		/// Each operation builds a new SqlDatabase from this string, so changing it affects only
		/// later calls.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Creates a new <see cref="PackProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public PackProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get Methods
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pack objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// With no transaction manager the reader runs on its own connection; the finally block
			// closes the reader even when Fill throws.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pack_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack>();
			
			try
			{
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
				if (reader != null) reader.Close();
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
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PackKey key)
		{
			// Only the IdPack part of the key is used; the call goes through the int overload to
			// Pack_Delete.
			return Delete(transactionManager, key.IdPack);
		}
		
		/// <summary>deletes a row from the DataSource</summary>
		/// <param name="_idPack">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idPack)
		{
			return Delete(null, _idPack);
		}
		
		/// <summary>deletes a row from the DataSource</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPack">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idPack)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pack_Delete");

			database.AddInParameter(commandWrapper, "@IdPack", DbType.Int32, _idPack);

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
			// Zero affected rows returns false before commandWrapper is cleared; any positive
			// count returns true.
			if (results == 0) return false;
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK__Pack__IdReceta__5E6461BD key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pack objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> GetByIdReceta(System.Int32? _idReceta)
		{
			return GetByIdReceta(null, _idReceta);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK__Pack__IdReceta__5E6461BD key.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> GetByIdReceta(TransactionManager transactionManager, System.Int32? _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pack_GetByIdReceta");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack>();
			
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReceta", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReceta", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK__Pack__IdLineaAlb__2E1BDC42 key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pack objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> GetByIdLineaAlbaran(System.Int64? _idLineaAlbaran)
		{
			return GetByIdLineaAlbaran(null, _idLineaAlbaran);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK__Pack__IdLineaAlb__2E1BDC42 key.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> GetByIdLineaAlbaran(TransactionManager transactionManager, System.Int64? _idLineaAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pack_GetByIdLineaAlbaran");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack>();
			
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, _idLineaAlbaran);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK__Pack__IdLineaPed__044A788D key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pack objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> GetByIdLineaPedido(System.Int64? _idLineaPedido)
		{
			return GetByIdLineaPedido(null, _idLineaPedido);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK__Pack__IdLineaPed__044A788D key.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> GetByIdLineaPedido(TransactionManager transactionManager, System.Int64? _idLineaPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pack_GetByIdLineaPedido");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack>();
			
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK__Pack__IdOF__7854203A key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pack objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> GetByIdOF(System.Int64? _idOF)
		{
			return GetByIdOF(null, _idOF);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK__Pack__IdOF__7854203A key.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> GetByIdOF(TransactionManager transactionManager, System.Int64? _idOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pack_GetByIdOF");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack>();
			
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOF", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOF", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Pack Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PackKey key)
		{
			return GetByIdPack(transactionManager, key.IdPack);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Pack__PK__0000AAABA92B84D2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Pack"/> class.</returns>
		public Obvobex.Altrix.Model.Pack GetByIdPack(TransactionManager transactionManager, System.Int32 _idPack)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pack_GetByIdPack");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack>();
			
			database.AddInParameter(commandWrapper, "@IdPack", DbType.Int32, _idPack);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPack", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPack", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The lookup is by primary key, so more than one row means the data source broke
			// uniqueness and a DataException is thrown; no row gives null rather than an
			// exception.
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
		
		#region Custom Methods

		/// <summary>
		///	This method wrap the '_Pack_FullDelete' stored procedure. 
		/// </summary>
		/// <param name="idPack"> A <c>System.Nullable`1[System.Int64]</c> instance.</param>
		public void FullDelete(System.Nullable<System.Int64> idPack)
		{
			FullDelete(null, idPack);
		}
		
		/// <summary>
		///	This method wrap the '_Pack_FullDelete' stored procedure. 
		/// </summary>
		/// <param name="idPack"> A <c>System.Nullable`1[System.Int64]</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public void FullDelete(TransactionManager transactionManager, System.Nullable<System.Int64> idPack)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = database.GetStoredProcCommand("_Pack_FullDelete");
			
			// IdPack is passed as Int64 here, while Pack_Delete and the other lookups use Int32; a
			// null value is passed to the procedure as given.
			database.AddInParameter(commandWrapper, "@IdPack", DbType.Int64,  idPack);

			// No entity goes with this command, so handlers of these events receive a null entity
			// for FullDelete.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		}
		
		#endregion Custom Methods
		
		#region Helper Functions
		/// <summary>
		/// Fill a TList&lt;Pack&gt; From a DataReader. 
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">The <see cref="TList{Pack}"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pack objects.</returns>
		public static TList<Pack> Fill(IDataReader reader, TList<Pack> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Pack));
			
			// List change events are switched off while filling so bound consumers get no
			// notification per added row; they are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Pack c = new Pack();
				// Entity events are suppressed while properties are set from the reader, so
				// population does not raise change notifications as if the user had edited the
				// entity.
				c.SuppressEntityEvents = true;
				// PackColumn values are one-based, so each index subtracts one to get the reader
				// ordinal; the stored procedure must return columns in PackColumn order or every
				// cast below reads the wrong field.
				c.IdPack = (System.Int32)reader[((int)PackColumn.IdPack - 1)];
				// OriginalIdPack records the key as loaded; Update sends it as @OriginalIdPack so
				// the row can be found even if IdPack is changed afterwards.
				c.OriginalIdPack = c.IdPack;
				c.NumPack = (reader.IsDBNull(((int)PackColumn.NumPack - 1)))?null:(System.String)reader[((int)PackColumn.NumPack - 1)];
				c.Unidades = (reader.IsDBNull(((int)PackColumn.Unidades - 1)))?null:(System.Decimal?)reader[((int)PackColumn.Unidades - 1)];
				c.FechaAlta = (reader.IsDBNull(((int)PackColumn.FechaAlta - 1)))?null:(System.DateTime?)reader[((int)PackColumn.FechaAlta - 1)];
				c.Observaciones = (reader.IsDBNull(((int)PackColumn.Observaciones - 1)))?null:(System.String)reader[((int)PackColumn.Observaciones - 1)];
				// EsModelo, like IdPack and Bloqueado, is cast with no DBNull check, so a NULL in
				// that column throws InvalidCastException here rather than yielding a default.
				c.EsModelo = (System.Boolean)reader[((int)PackColumn.EsModelo - 1)];
				c.IdLineaAlbaran = (reader.IsDBNull(((int)PackColumn.IdLineaAlbaran - 1)))?null:(System.Int64?)reader[((int)PackColumn.IdLineaAlbaran - 1)];
				c.IdLineaPedido = (reader.IsDBNull(((int)PackColumn.IdLineaPedido - 1)))?null:(System.Int64?)reader[((int)PackColumn.IdLineaPedido - 1)];
				c.IdOF = (reader.IsDBNull(((int)PackColumn.IdOF - 1)))?null:(System.Int64?)reader[((int)PackColumn.IdOF - 1)];
				c.Bloqueado = (System.Boolean)reader[((int)PackColumn.Bloqueado - 1)];
				c.Codigo = (reader.IsDBNull(((int)PackColumn.Codigo - 1)))?null:(System.String)reader[((int)PackColumn.Codigo - 1)];
				c.Descripcion = (reader.IsDBNull(((int)PackColumn.Descripcion - 1)))?null:(System.String)reader[((int)PackColumn.Descripcion - 1)];
				c.TipoPack = (reader.IsDBNull(((int)PackColumn.TipoPack - 1)))?null:(System.Int32?)reader[((int)PackColumn.TipoPack - 1)];
				c.IdReceta = (reader.IsDBNull(((int)PackColumn.IdReceta - 1)))?null:(System.Int32?)reader[((int)PackColumn.IdReceta - 1)];
				if (customFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla field in customFields)
					{
						// Custom fields are looked up by column name, not by position, so
						// GetOrdinal throws IndexOutOfRangeException if the procedure's result set
						// lacks a column named by a configured field.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not treat loaded rows as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Pack"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> instance.</param>
		/// <param name="entity">The <see cref="Pack"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Pack entity)
		{
			// When the reader has no row the entity is left untouched, with its state unchanged.
			if (!reader.Read()) return;
			
			entity.IdPack = (System.Int32)reader[((int)PackColumn.IdPack - 1)];
			// This reads the key by column name while the line above reads it by ordinal, so both
			// the ordinal order and the column name "IdPack" must hold.
			entity.OriginalIdPack = (System.Int32)reader["IdPack"];
			entity.NumPack = (reader.IsDBNull(((int)PackColumn.NumPack - 1)))?null:(System.String)reader[((int)PackColumn.NumPack - 1)];
			entity.Unidades = (reader.IsDBNull(((int)PackColumn.Unidades - 1)))?null:(System.Decimal?)reader[((int)PackColumn.Unidades - 1)];
			entity.FechaAlta = (reader.IsDBNull(((int)PackColumn.FechaAlta - 1)))?null:(System.DateTime?)reader[((int)PackColumn.FechaAlta - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)PackColumn.Observaciones - 1)))?null:(System.String)reader[((int)PackColumn.Observaciones - 1)];
			entity.EsModelo = (System.Boolean)reader[((int)PackColumn.EsModelo - 1)];
			entity.IdLineaAlbaran = (reader.IsDBNull(((int)PackColumn.IdLineaAlbaran - 1)))?null:(System.Int64?)reader[((int)PackColumn.IdLineaAlbaran - 1)];
			entity.IdLineaPedido = (reader.IsDBNull(((int)PackColumn.IdLineaPedido - 1)))?null:(System.Int64?)reader[((int)PackColumn.IdLineaPedido - 1)];
			entity.IdOF = (reader.IsDBNull(((int)PackColumn.IdOF - 1)))?null:(System.Int64?)reader[((int)PackColumn.IdOF - 1)];
			entity.Bloqueado = (System.Boolean)reader[((int)PackColumn.Bloqueado - 1)];
			entity.Codigo = (reader.IsDBNull(((int)PackColumn.Codigo - 1)))?null:(System.String)reader[((int)PackColumn.Codigo - 1)];
			entity.Descripcion = (reader.IsDBNull(((int)PackColumn.Descripcion - 1)))?null:(System.String)reader[((int)PackColumn.Descripcion - 1)];
			entity.TipoPack = (reader.IsDBNull(((int)PackColumn.TipoPack - 1)))?null:(System.Int32?)reader[((int)PackColumn.TipoPack - 1)];
			entity.IdReceta = (reader.IsDBNull(((int)PackColumn.IdReceta - 1)))?null:(System.Int32?)reader[((int)PackColumn.IdReceta - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Pack"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="Pack"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Pack entity)
		{
			// Only the first row of the first table is read; an empty table throws
			// IndexOutOfRangeException, and any further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPack = (System.Int32)dataRow["IdPack"];
			entity.OriginalIdPack = (System.Int32)dataRow["IdPack"];
			entity.NumPack = Convert.IsDBNull(dataRow["NumPack"]) ? null : (System.String)dataRow["NumPack"];
			entity.Unidades = Convert.IsDBNull(dataRow["Unidades"]) ? null : (System.Decimal?)dataRow["Unidades"];
			entity.FechaAlta = Convert.IsDBNull(dataRow["FechaAlta"]) ? null : (System.DateTime?)dataRow["FechaAlta"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.EsModelo = (System.Boolean)dataRow["EsModelo"];
			entity.IdLineaAlbaran = Convert.IsDBNull(dataRow["IdLineaAlbaran"]) ? null : (System.Int64?)dataRow["IdLineaAlbaran"];
			entity.IdLineaPedido = Convert.IsDBNull(dataRow["IdLineaPedido"]) ? null : (System.Int64?)dataRow["IdLineaPedido"];
			entity.IdOF = Convert.IsDBNull(dataRow["IdOF"]) ? null : (System.Int64?)dataRow["IdOF"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			entity.Codigo = Convert.IsDBNull(dataRow["Codigo"]) ? null : (System.String)dataRow["Codigo"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.TipoPack = Convert.IsDBNull(dataRow["TipoPack"]) ? null : (System.Int32?)dataRow["TipoPack"];
			entity.IdReceta = Convert.IsDBNull(dataRow["IdReceta"]) ? null : (System.Int32?)dataRow["IdReceta"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child \ association properties of the Type 'Pack';
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Pack"/> object to load.</param>
		/// <param name="deep">
		/// Boolean. 
		///	Specifying whether to recurive load its 
		///	<see cref="IEntity"/> property collections. 
		///	It calls the DeepLoad() of its children.
		/// </param>
		/// <param name="deepLoadType">Enumeration value specifying the <see cref="DeepLoadType"/> object type.</param>
		/// <param name="childTypes"><see cref="IEntity"/> child types that should be loaded (System.Type[]{typeof(OrderDetail), typeof(Order)}).</param>
		/// <param name="innerList">A collection of <see cref="IEntity"/> objects that is being deep loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Pack entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region IdRecetaSource	- FK__Pack__IdReceta__5E6461BD
			// Load Parent Composite Keys
			if (CanDeepLoad(entity, "GPReceta|IdRecetaSource", deepLoadType, innerList) && entity.IdRecetaSource == null) 
			{
				// A null IdReceta is sent as 0, so a pack with no recipe still makes a lookup, and
				// IdRecetaSource stays null unless a row with key 0 exists.
				entity.IdRecetaSource = DataRepository.GPRecetaProvider.GetByIdReceta(transactionManager, (entity.IdReceta ?? 0));
				
				// Deep load child collections  - Call GetByIdRecetum function for each child property
				if (deep && entity.IdRecetaSource != null)
				{
					// SkipChildren is set only around the parent's DeepLoad and cleared
					// afterwards, so the parent loads its own references but not its child
					// collections; an exception in that call leaves it set to true.
					innerList.SkipChildren = true;
					DataRepository.GPRecetaProvider.DeepLoad(transactionManager, entity.IdRecetaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdLineaAlbaranSource	- FK__Pack__IdLineaAlb__2E1BDC42
			// Load Parent Composite Keys
			if (CanDeepLoad(entity, "LineasAlbaranes|IdLineaAlbaranSource", deepLoadType, innerList) && entity.IdLineaAlbaranSource == null) 
			{
				// As with the recipe, a null IdLineaAlbaran is looked up as key 0.
				entity.IdLineaAlbaranSource = DataRepository.LineasAlbaranesProvider.GetByIdLineaAlbaran(transactionManager, (entity.IdLineaAlbaran ?? 0));
				
				// Deep load child collections  - Call GetByIdLineaAlbaran function for each child property
				if (deep && entity.IdLineaAlbaranSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasAlbaranesProvider.DeepLoad(transactionManager, entity.IdLineaAlbaranSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdLineaPedidoSource	- FK__Pack__IdLineaPed__044A788D
			// Load Parent Composite Keys
			if (CanDeepLoad(entity, "LineasPedidos|IdLineaPedidoSource", deepLoadType, innerList) && entity.IdLineaPedidoSource == null) 
			{
				// A null IdLineaPedido is looked up as key 0.
				entity.IdLineaPedidoSource = DataRepository.LineasPedidosProvider.GetByIdLineaPedido(transactionManager, (entity.IdLineaPedido ?? 0));
				
				// Deep load child collections  - Call GetByIdLineaPedido function for each child property
				if (deep && entity.IdLineaPedidoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasPedidosProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdOFSource	- FK__Pack__IdOF__7854203A
			// Load Parent Composite Keys
			if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) && entity.IdOFSource == null) 
			{
				// A null IdOF is looked up as key 0.
				entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, (entity.IdOF ?? 0));
				
				// Deep load child collections  - Call GetByIdOF function for each child property
				if (deep && entity.IdOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child collection loads are queued here and run only after every parent reference is
			// set, so children see a fully loaded pack.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<DetallePack>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<DetallePack>|DetallePackCollection", deepLoadType, innerList)) 
			{
				entity.DetallePackCollection = DataRepository.DetallePackProvider.GetByIdPack(transactionManager, entity.IdPack);
				
				// The detail collection is always replaced by a fresh read, even when already
				// loaded; the recursive load is queued only when there are rows.
				if (deep && entity.DetallePackCollection.Count > 0)
				{
					deepHandles.Add("DetallePackCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<DetallePack>) DataRepository.DetallePackProvider.DeepLoad,
						new object[] { transactionManager, entity.DetallePackCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Process HasProperties collections
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The queued DeepLoad is invoked through reflection, so the object array must
				// match the DeepLoadHandle signature in count and order, or the call fails at run
				// time.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion

		#region Find By Dynamic Methods
		
		/// <summary>
		/// Find rows in the database that match the parameters.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Hashtable of parameters to match.</param>
		/// <param name="orderBy">[Optional] Specify a column name to be used in the ORDER BY.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pack objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection tmp =  null;
			// A null parameter collection becomes an empty one, so Find with no filters returns
			// every row, ordered by orderBy when it is given.
			if (parameters == null)
				tmp = new SqlFilterParameterCollection();
			else
				tmp = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pack_Find_Dynamic", typeof(PackColumn), tmp, orderBy);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack>();
			SqlFilterParameter filterParam;
			
			for (int i = 0; i < tmp.Count; i++)
			{
				filterParam = tmp[i];
				// Parameters are added in the same order and with the same names the collection
				// used to build the dynamic command, so the two must stay in step.
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}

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
		#endregion
		
		#region BulkInsert Methods
		/// <summary>
		/// Insert entities data provided into the datasource after performing a high speed bulk copy of the entities provided using the supplied transaction.
		/// </summary>
		/// <remarks>The mappings should be like column_in_your_datatable:YourEntity_Property. Case-sensitive.</remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Entities which will be inserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack> entities)
		{
			SqlBulkCopy bulkCopy;

			// A transaction manager that exists but is not open is ignored, and the copy then runs
			// on its own connection outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it would otherwise skip.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so the copy may run for up to six minutes before it
			// fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Pack";
				
			// create a datatable with column to column mappings
			DataTable dt = new DataTable();
			// create columns for 'this' table
			DataColumn IdPack = dt.Columns.Add("IdPack", typeof(System.Int32));
			IdPack.AllowDBNull = false;
			DataColumn NumPack = dt.Columns.Add("NumPack", typeof(System.String));
			NumPack.AllowDBNull = true;
			DataColumn Unidades = dt.Columns.Add("Unidades", typeof(System.Decimal));
			Unidades.AllowDBNull = true;
			DataColumn FechaAlta = dt.Columns.Add("FechaAlta", typeof(System.DateTime));
			FechaAlta.AllowDBNull = true;
			DataColumn Observaciones = dt.Columns.Add("Observaciones", typeof(System.String));
			Observaciones.AllowDBNull = true;
			DataColumn EsModelo = dt.Columns.Add("EsModelo", typeof(System.Boolean));
			EsModelo.AllowDBNull = false;
			DataColumn IdLineaAlbaran = dt.Columns.Add("IdLineaAlbaran", typeof(System.Int64));
			IdLineaAlbaran.AllowDBNull = true;
			DataColumn IdLineaPedido = dt.Columns.Add("IdLineaPedido", typeof(System.Int64));
			IdLineaPedido.AllowDBNull = true;
			DataColumn IdOF = dt.Columns.Add("IdOF", typeof(System.Int64));
			IdOF.AllowDBNull = true;
			DataColumn Bloqueado = dt.Columns.Add("Bloqueado", typeof(System.Boolean));
			Bloqueado.AllowDBNull = false;
			DataColumn Codigo = dt.Columns.Add("Codigo", typeof(System.String));
			Codigo.AllowDBNull = true;
			DataColumn Descripcion = dt.Columns.Add("Descripcion", typeof(System.String));
			Descripcion.AllowDBNull = true;
			DataColumn TipoPack = dt.Columns.Add("TipoPack", typeof(System.Int32));
			TipoPack.AllowDBNull = true;
			DataColumn IdReceta = dt.Columns.Add("IdReceta", typeof(System.Int32));
			IdReceta.AllowDBNull = true;

			// create the column mappings for the 'BulkInsert' operation
			bulkCopy.ColumnMappings.Add("IdPack", "IdPack");
			bulkCopy.ColumnMappings.Add("NumPack", "NumPack");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("EsModelo", "EsModelo");
			bulkCopy.ColumnMappings.Add("IdLineaAlbaran", "IdLineaAlbaran");
			bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido");
			bulkCopy.ColumnMappings.Add("IdOF", "IdOF");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			bulkCopy.ColumnMappings.Add("Codigo", "Codigo");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("TipoPack", "TipoPack");
			bulkCopy.ColumnMappings.Add("IdReceta", "IdReceta");

			// iterate through the entities, inserting the new records...
			foreach (Pack entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted ones
				// are skipped without error.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dt.NewRow();
				row["IdPack"] = entity.IdPack;
				// A null reference string stored in a DataRow column is turned into DBNull by the
				// DataRow, so string properties need no explicit check, unlike the nullable value
				// types.
				row["NumPack"] = entity.NumPack;
				row["Unidades"] = entity.Unidades.HasValue ? (object)entity.Unidades : System.DBNull.Value;
				row["FechaAlta"] = entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.DBNull.Value;
				row["Observaciones"] = entity.Observaciones;
				row["EsModelo"] = entity.EsModelo;
				row["IdLineaAlbaran"] = entity.IdLineaAlbaran.HasValue ? (object)entity.IdLineaAlbaran : System.DBNull.Value;
				row["IdLineaPedido"] = entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : System.DBNull.Value;
				row["IdOF"] = entity.IdOF.HasValue ? (object)entity.IdOF : System.DBNull.Value;
				row["Bloqueado"] = entity.Bloqueado;
				row["Codigo"] = entity.Codigo;
				row["Descripcion"] = entity.Descripcion;
				row["TipoPack"] = entity.TipoPack.HasValue ? (object)entity.TipoPack : System.DBNull.Value;
				row["IdReceta"] = entity.IdReceta.HasValue ? (object)entity.IdReceta : System.DBNull.Value;
				dt.Rows.Add(row);
			}

			// All rows are sent in one WriteToServer call; if it throws, no entity reaches
			// AcceptChanges and every one stays Added.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}

			foreach (Pack entity in entities)
			{
				// The same Added filter as above is applied again, so only the rows just copied
				// are marked unchanged.
				if (entity.EntityState != EntityState.Added) continue;
				entity.OriginalIdPack = entity.IdPack;
				entity.AcceptChanges();
			}
		}
		#endregion
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Pack object. 
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Pack"/>object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Pack entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pack_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));		
				
			database.AddInParameter(commandWrapper, "@IdPack", DbType.Int32, entity.IdPack);
			database.AddInParameter(commandWrapper, "@NumPack", DbType.String, entity.NumPack);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades.HasValue ? (object)entity.Unidades : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@EsModelo", DbType.Boolean, entity.EsModelo);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran.HasValue ? (object)entity.IdLineaAlbaran : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF.HasValue ? (object)entity.IdOF : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@Codigo", DbType.String, entity.Codigo);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@TipoPack", DbType.Int32, entity.TipoPack.HasValue ? (object)entity.TipoPack : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta.HasValue ? (object)entity.IdReceta : System.DBNull.Value);

			// Each configured custom field becomes one extra parameter named after the field, so
			// Pack_Insert must declare a matching parameter for every field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Pack));
			if(customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{
					// Reading CustomFields by field name assumes each configured field has an
					// entry on the entity.
					database.AddInParameter(commandWrapper, "@" + field.Campo,  Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);	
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
			
			// After insert the current key becomes the original key, so a following Update finds
			// the row by the value just written.
			entity.OriginalIdPack = entity.IdPack;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any positive row count gives true and zero gives false; no exception is raised when
			// nothing was inserted.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates a Obvobex.Altrix.Model.Pack object. 
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <remarks>After updating the DataSource, the entities <see cref="EntityState"/> will be set to UnChanged.</remarks>
		/// <param name="entity">The Obvobex.Altrix.Model.Pack object.
		///		<para>
		///			Primary Key(s):
		///			- OriginalIdPack
		///		</para>
		/// </param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Pack entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pack_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));		

			database.AddInParameter(commandWrapper, "@IdPack", DbType.Int32, entity.IdPack);
			// The stored procedure finds the row by OriginalIdPack and sets IdPack from the new
			// value, which is how a changed key is written.
			database.AddInParameter(commandWrapper, "@OriginalIdPack", DbType.Int32, entity.OriginalIdPack);
			database.AddInParameter(commandWrapper, "@NumPack", DbType.String, entity.NumPack);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades.HasValue ? (object)entity.Unidades : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@EsModelo", DbType.Boolean, entity.EsModelo);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran.HasValue ? (object)entity.IdLineaAlbaran : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF.HasValue ? (object)entity.IdOF : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@Codigo", DbType.String, entity.Codigo);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@TipoPack", DbType.Int32, entity.TipoPack.HasValue ? (object)entity.TipoPack : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta.HasValue ? (object)entity.IdReceta : System.DBNull.Value);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Pack));
			if(customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{
					// As in Insert, Pack_Update must declare a parameter for every configured
					// custom field.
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

			// The original key follows the new key only after the update has run, so a repeated
			// Update finds the renamed row.
			entity.OriginalIdPack = entity.IdPack;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Unlike Insert, the Requested event fires here before AcceptChanges, so handlers
			// still see the entity in its changed state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Save Methods
		/// <summary>
		/// 	Save an <see cref="IEntity"/> object with criteria about the child 
		///		property collections only N Levels Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>This method is useful to Save the Entity and it's underlying collections based on the supplied <see cref="DeepSaveType"/></remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Pack"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> Method used to save the object.</param>
		/// <param name="childTypes">
		/// 	A list of <see cref="Type"/> objects to save. (<see cref="IEntity"/> child types that should be saved (e.g. System.Type[]{typeof(OrderDetail), typeof(Order)})).
		/// </param>
		/// <param name="innerList">A collection of <see cref="IEntity"/> objects being saved.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Pack entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region IdRecetaSource	- FK__Pack__IdReceta__5E6461BD
			// Parent references are saved before the pack so their keys, which may be set by the
			// save, can be copied into the pack's foreign key columns first.
			if (CanDeepSave(entity, "GPReceta|IdRecetaSource", deepSaveType, innerList) && entity.IdRecetaSource != null)
			{					
				DataRepository.GPRecetaProvider.Save(transactionManager, entity.IdRecetaSource);
				entity.IdReceta = entity.IdRecetaSource.IdReceta;
			}
			#endregion 
	
			#region IdLineaAlbaranSource	- FK__Pack__IdLineaAlb__2E1BDC42
			if (CanDeepSave(entity, "LineasAlbaranes|IdLineaAlbaranSource", deepSaveType, innerList) && entity.IdLineaAlbaranSource != null)
			{					
				DataRepository.LineasAlbaranesProvider.Save(transactionManager, entity.IdLineaAlbaranSource);
				entity.IdLineaAlbaran = entity.IdLineaAlbaranSource.IdLineaAlbaran;
			}
			#endregion 
	
			#region IdLineaPedidoSource	- FK__Pack__IdLineaPed__044A788D
			if (CanDeepSave(entity, "LineasPedidos|IdLineaPedidoSource", deepSaveType, innerList) && entity.IdLineaPedidoSource != null)
			{					
				DataRepository.LineasPedidosProvider.Save(transactionManager, entity.IdLineaPedidoSource);
				entity.IdLineaPedido = entity.IdLineaPedidoSource.IdLineaPedido;
			}
			#endregion 
	
			#region IdOFSource	- FK__Pack__IdOF__7854203A
			if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) && entity.IdOFSource != null)
			{					
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
				entity.IdOF = entity.IdOFSource.IdOF;
			}
			#endregion 
			
			// Save the Entity
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); // Forzamos Pack
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<DetallePack>
			
			if (CanDeepSave(entity.DetallePackCollection, "List<DetallePack>|DetallePackCollection", deepSaveType, innerList))
			{
				foreach(DetallePack child in entity.DetallePackCollection)
				{
					// A detail that already points to a pack object takes that pack's key;
					// otherwise it takes this pack's key.
					if(child.IdPackSource != null)
					{
						child.IdPack = child.IdPackSource.IdPack;
					}
					else
					{
						child.IdPack = entity.IdPack;
					}

				}
				
				// Saving is queued when deleted items exist even if the collection is empty, so
				// removed details are still deleted.
				if (entity.DetallePackCollection.Count > 0 || entity.DetallePackCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DetallePackCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< DetallePack >) DataRepository.DetallePackProvider.DeepSave,
						new object[] { transactionManager, entity.DetallePackCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			// Process HasProperties collections
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The queued DeepSave is invoked through reflection, so the argument array must
				// match the DeepSaveHandle signature exactly.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// Save the Entity
			if (entity.IsDeleted)
				this.Save(transactionManager, entity); // Forzamos Pack

			deepHandles = null;
			
			// True is returned whenever the entity is not null; the results of the individual
			// saves are not checked.
			return true;
		}
		#endregion
	} // End Class
	
} // End Namespace

#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="StockUTProviderBase"/> implementation.
	/// It exposes predefined functions that can be used to query against the associated table in the database.
	/// </summary>
	public class StockUTProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.StockUT, Obvobex.Altrix.Model.StockUTKey>
	{
		#region Connection string

		private string _connectionString;

		/// <summary>
		/// Sets the Connection
		/// </summary>
		public StockUTProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		/// <summary>
		/// Gets the Connection string
		/// </summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}

		#endregion

		#region Custom Methods

		#region General Methods

		#region GetAll
		
		/// <summary>
		///  Returns a TList&lt;StockUT&gt; class.
		/// </summary>
		/// <returns>Returns a TList&lt;StockUT&gt; class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the current connection string on every call, so
			// changing ConnectionString affects every later call on this provider.
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_Get_List");

			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With no transaction manager the reader runs on a connection of its own, outside
				// any caller transaction.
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
		/// <para>This method wrap the 'StockUT_Delete' stored procedure.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">An <see cref="StockUTKey"/> key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.StockUTKey key)
		{
			// Deleting by key uses only IdStockUT from the key.
			return Delete(transactionManager, key.IdStockUT);
		}

		/// <summary>
		/// <para>This method wrap the 'StockUT_Delete' stored procedure.</para>
		/// </summary>
		/// <param name="_idStockUT"></param>
		/// <remarks>
		/// Deletes a row from the DataSource.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.Int64 _idStockUT)
		{
			return Delete(null, _idStockUT);
		}
		
		/// <summary>
		/// <para>This method wrap the 'StockUT_Delete' stored procedure.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idStockUT"></param>
		/// <remarks>
		/// Deletes a row from the DataSource.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idStockUT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_Delete");

			
			database.AddInParameter(commandWrapper, "@IdStockUT", DbType.Int64, _idStockUT);
		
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
			// Zero affected rows means no row had that id and gives false rather than an
			// exception.
			if (results == 0) return false;
			commandWrapper = null;
	
			return Convert.ToBoolean(results);
		}
		#endregion

		#region GetByIdSysAlmacen

		/// <summary>
		///	This method wrap the 'StockUT_GetByIdSysAlmacen' stored procedure.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> GetByIdSysAlmacen(System.Int32 _idSysAlmacen)
		{
			return this.GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		///	This method wrap the 'StockUT_GetByIdSysAlmacen' stored procedure.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> GetByIdSysAlmacen(TransactionManager transactionManager, System.Int32 _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_GetByIdSysAlmacen");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT>();
		
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			}
			finally 
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region GetByIdArticulo

		/// <summary>
		///	This method wrap the 'StockUT_GetByIdArticulo' stored procedure.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> GetByIdArticulo(System.String _idArticulo)
		{
			return this.GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		///	This method wrap the 'StockUT_GetByIdArticulo' stored procedure.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT>();
		
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally 
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region GetByIdUT

		/// <summary>
		///	This method wrap the 'StockUT_GetByIdUT' stored procedure.
		/// </summary>
		/// <param name="_idUT"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> GetByIdUT(System.Int64 _idUT)
		{
			return this.GetByIdUT(null, _idUT);
		}
		
		/// <summary>
		///	This method wrap the 'StockUT_GetByIdUT' stored procedure.
		/// </summary>
		/// <param name="_idUT"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> GetByIdUT(TransactionManager transactionManager, System.Int64 _idUT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_GetByIdUT");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT>();
		
			database.AddInParameter(commandWrapper, "@IdUT", DbType.Int64, _idUT);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUT", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUT", rows));
			}
			finally 
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region GetByIdUnidadBase

		/// <summary>
		///	This method wrap the 'StockUT_GetByIdUnidadBase' stored procedure.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return this.GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		///	This method wrap the 'StockUT_GetByIdUnidadBase' stored procedure.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT>();
		
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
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
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region GetByIdStockUT

		/// <summary>
		///	This method wrap the 'StockUT_GetByIdStockUT' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idStockUT"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.StockUT"/> class.</returns>
		public Obvobex.Altrix.Model.StockUT GetByIdStockUT(TransactionManager transactionManager, System.Int64 _idStockUT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_GetByIdStockUT");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT>();
		
			database.AddInParameter(commandWrapper, "@IdStockUT", DbType.Int64, _idStockUT);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdStockUT", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdStockUT", rows));
			}
			finally 
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// Zero rows means the key was not found and gives null. More than one row for a
			// single-key lookup is treated as corrupt data and raises DataException instead of
			// returning an arbitrary row.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			if (rows.Count == 0) return null;

			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region GetByIdArticuloIdSysAlmacenIdLote

		/// <summary>
		///	This method wrap the 'StockUT_GetByIdArticuloIdSysAlmacenIdLote' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idLote"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.StockUT"/> class.</returns>
		public Obvobex.Altrix.Model.StockUT GetByIdArticuloIdSysAlmacenIdLote(TransactionManager transactionManager, System.String _idArticulo, System.Int32 _idSysAlmacen, System.String _idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_GetByIdArticuloIdSysAlmacenIdLote");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT>();
		
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdSysAlmacenIdLote", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdSysAlmacenIdLote", rows));
			}
			finally 
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// Article, warehouse and lot together are treated as a unique key: no row gives null,
			// one row is returned, and duplicates raise DataException.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			if (rows.Count == 0) return null;

			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object from which the objects are pulled out.</param>
		/// <param name="rows">The IList to fill data into.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.StockUT));
			// List change notifications are switched off for the whole loop so that binders see
			// one refresh instead of one event per row; they are switched back on only after the
			// last row has been read.
			rows.RaiseListChangedEvents = false;
			// fill all rows
			while (reader.Read())
			{
				Obvobex.Altrix.Model.StockUT c = new Obvobex.Altrix.Model.StockUT();
				// Events are suppressed while the properties are set, and AcceptChanges then marks
				// the freshly read row as unchanged, so a loaded entity is not taken for a pending
				// edit by a later Save.
				c.SuppressEntityEvents = true;
				c.IdStockUT = (System.Int64)reader[0];
				c.IdArticulo = (System.String)reader[1];
				c.IdLote = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Stock = (System.Decimal)reader[3];
				c.IdUnidadBase = (System.String)reader[4];
				c.Precio = (System.Decimal)reader[5];
				c.IdUnidadPrecio = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.IdSysAlmacen = (System.Int32)reader[7];
				c.FechaAlta = (System.DateTime)reader[8];
				c.IdUT = (System.Int64)reader[9];
				if (customProperties != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla property in customProperties)
					{
						// Custom fields are looked up by column name, so every Campo returned by
						// GetCustomFields must also be a column of the result set; otherwise
						// GetOrdinal throws and the fill stops partway through.
						c.CustomFields[property.Campo] = reader.GetValue(reader.GetOrdinal(property.Campo));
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.StockUT"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object to pull data from.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.StockUT"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.StockUT entity)
		{
			// Only the first row of the reader is used. With no rows the entity is left exactly as
			// it was, including its change state, because AcceptChanges is then never reached.
			if (!reader.Read()) return;
			
			// Unlike Fill, this refresh does not copy custom fields, so CustomFields keeps
			// whatever values it held before.
			entity.IdStockUT = (System.Int64)reader[0];
			entity.IdArticulo = (System.String)reader[1];
			entity.IdLote = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Stock = (System.Decimal)reader[3];
			entity.IdUnidadBase = (System.String)reader[4];
			entity.Precio = (System.Decimal)reader[5];
			entity.IdUnidadPrecio = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.IdSysAlmacen = (System.Int32)reader[7];
			entity.FechaAlta = (System.DateTime)reader[8];
			entity.IdUT = (System.Int64)reader[9];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.StockUT"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object to pull data from.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.StockUT"/> object.</param>
			public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.StockUT entity)
		{
			// Requires at least one table with at least one row; an empty DataSet throws
			// IndexOutOfRangeException here. Columns are read by name, so their order in the table
			// does not matter.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdStockUT = (System.Int64)dataRow["IdStockUT"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdLote = (Convert.IsDBNull(dataRow["IdLote"]))?null:(System.String)dataRow["IdLote"];
			entity.Stock = (System.Decimal)dataRow["Stock"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.Precio = (System.Decimal)dataRow["Precio"];
			entity.IdUnidadPrecio = (Convert.IsDBNull(dataRow["IdUnidadPrecio"]))?null:(System.String)dataRow["IdUnidadPrecio"];
			entity.IdSysAlmacen = (System.Int32)dataRow["IdSysAlmacen"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.IdUT = (System.Int64)dataRow["IdUT"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N-Levels deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.StockUT"/> object.</param>
		/// <param name="deep">Up to how many levels to load the object graph. Use 0 to load only the current <see cref="IEntity"/>.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to include or exclude from deep loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.StockUT entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) 
				return;

			#region Almacen
			// A related record is fetched only when the navigation property is still null, so a
			// parent the caller has already attached, possibly with unsaved edits, is never
			// overwritten.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set only around the nested DeepLoad call, so the parent's
					// own child collections are not followed from this side; it must be reset
					// afterwards or the remaining relations of this entity would also be skipped.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Articulos
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region UT
			if (CanDeepLoad(entity, "UT|IdUTSource", deepLoadType, innerList) 
				&& entity.IdUTSource == null)
			{
				entity.IdUTSource = DataRepository.UTProvider.GetByIdUT(transactionManager, entity.IdUT);
				if (deep && entity.IdUTSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UTProvider.DeepLoad(transactionManager, entity.IdUTSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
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
			
			#region DeepLoad Properties
			
			// No child collections exist for this entity, so this dictionary stays empty and the
			// loop below runs zero times.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// Empty list
			deepHandles = null;
			
			#endregion
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// All child items to N-levels of depth are recursively saved as well.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.StockUT"/> object.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to include or exclude from deep loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.StockUT entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) 
				return false;
			
			#region Almacen
			// Parents are saved before the stock row, and each key is then copied back from the
			// saved parent, so the foreign key refers to the parent's stored id even when that id
			// was only assigned during the parent's save.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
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
			
			#region UT
			if (CanDeepSave(entity, "UT|IdUTSource", deepSaveType, innerList) 
				&& entity.IdUTSource != null)
			{
				DataRepository.UTProvider.Save(transactionManager, entity.IdUTSource);
				entity.IdUT = entity.IdUTSource.IdUT;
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
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			#region Save Properties
			
			// This dictionary is always empty here, so the loop does nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#endregion

			// Save Root Entity through Provider, if not already saved in delete mode			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;

			return true;
		}
		#endregion

		#region Find Methods

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>
		/// Returns a <see cref="Obvobex.Altrix.Model.StockUT"/> instance.
		/// </returns>
		public override Obvobex.Altrix.Model.StockUT Get(TransactionManager transactionManager, Obvobex.Altrix.Model.StockUTKey key)
		{
			// Get by key returns null when no row exists, following GetByIdStockUT.
			return GetByIdStockUT(transactionManager, key.IdStockUT);
		}
		
		/// <summary>
		/// Find Rows using a combination of WHERE parameters
		/// </summary>
		/// <param name="parameters">
		/// A <see cref="IFilterParameterCollection"/> containing the parameters.
		/// </param>
		/// <param name="orderBy">Specify the sort expression (name of columns) without the 'ORDER BY' keywords</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
		
			// A null filter collection becomes an empty one, so the search then runs with no WHERE
			// parameters and returns every row.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, the filters and orderBy are passed to the command builder first;
			// the parameter values are added afterwards and must use the same names the builder
			// put into the command.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_Find_Dynamic", typeof(Obvobex.Altrix.Model.StockUTColumn), sqlParams, orderBy);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT>();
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
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return rows;
		}

		
		#endregion

		#region BulkInsert
		
		/// <summary>
		/// Bulk Inserts the <see cref="TList&lt;StockUT&gt;"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="Obvobex.Altrix.Model.TList&lt;StockUT&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			//if transaction is used then transaction must be committed before method returns.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, so a row with an unknown article, warehouse, unit or transport
				// unit fails the load.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds (six minutes) for the whole copy, much longer than the default
			// command timeout, to allow large batches.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "StockUT";
			
			// The DataTable's column types and nullability mirror the entity: only IdLote and
			// IdUnidadPrecio accept nulls, so the other values must be set on every entity that is
			// added.
			DataTable workingTable = new DataTable();
			
			DataColumn IdStockUTColumn = workingTable.Columns.Add("IdStockUT", typeof(System.Int64));
			IdStockUTColumn.AllowDBNull = false;
			DataColumn IdArticuloColumn = workingTable.Columns.Add("IdArticulo", typeof(System.String));
			IdArticuloColumn.AllowDBNull = false;
			DataColumn IdLoteColumn = workingTable.Columns.Add("IdLote", typeof(System.String));
			IdLoteColumn.AllowDBNull = true;
			DataColumn StockColumn = workingTable.Columns.Add("Stock", typeof(System.Decimal));
			StockColumn.AllowDBNull = false;
			DataColumn IdUnidadBaseColumn = workingTable.Columns.Add("IdUnidadBase", typeof(System.String));
			IdUnidadBaseColumn.AllowDBNull = false;
			DataColumn PrecioColumn = workingTable.Columns.Add("Precio", typeof(System.Decimal));
			PrecioColumn.AllowDBNull = false;
			DataColumn IdUnidadPrecioColumn = workingTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			IdUnidadPrecioColumn.AllowDBNull = true;
			DataColumn IdSysAlmacenColumn = workingTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			IdSysAlmacenColumn.AllowDBNull = false;
			DataColumn FechaAltaColumn = workingTable.Columns.Add("FechaAlta", typeof(System.DateTime));
			FechaAltaColumn.AllowDBNull = false;
			DataColumn IdUTColumn = workingTable.Columns.Add("IdUT", typeof(System.Int64));
			IdUTColumn.AllowDBNull = false;
			
			// Add ColumnMappings
			bulkCopy.ColumnMappings.Add("IdStockUT", "IdStockUT");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("Stock", "Stock");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("Precio", "Precio");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("IdUT", "IdUT");
			
			
			
			// Insert Records to DataTable
			foreach (Obvobex.Altrix.Model.StockUT entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the same list are ignored by this method.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = workingTable.NewRow();
					
					// IdStockUT is sent with the row as held by the entity, whereas Insert
					// receives the id back from the stored procedure.
					row["IdStockUT"] = entity.IdStockUT;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdLote"] = entity.IdLote;
					row["Stock"] = entity.Stock;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["Precio"] = entity.Precio;
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["IdSysAlmacen"] = entity.IdSysAlmacen;
					row["FechaAlta"] = entity.FechaAlta;
					row["IdUT"] = entity.IdUT;
					
					workingTable.Rows.Add(row);
				}
			}
			
			// write DataTable to Database
			try
			{
				bulkCopy.WriteToServer(workingTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after WriteToServer returns, so if the copy throws, the
			// entities stay in the Added state and the same list can be submitted again.
			foreach (Obvobex.Altrix.Model.StockUT entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion 

		#region InsertWithPrimaryKey

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.StockUT"/> object to the database using a stored procedure and returns a value indicating whether the operation succeeded.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.StockUT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = null;

			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_Insert");

			// The requesting event is raised before any parameter is added, so handlers see the
			// command without its parameter values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// The id is an 8-byte output parameter filled in by the procedure; it can only be read
			// after the command has executed.
			database.AddOutParameter(commandWrapper, "@IdStockUT", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Stock", DbType.Decimal, entity.Stock);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@IdUT", DbType.Int64, entity.IdUT);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.StockUT));
			if (customProperties != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla property in customProperties)
				{
					// Each custom field becomes a parameter named "@" plus the field name, with a
					// database type derived from IdCampoSource, so the Insert procedure must
					// declare a matching parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + property.Campo, Utility.GetDbType(property.IdCampoSource), entity.CustomFields[property.Campo]);
				}
			}

			int results= 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);	
			}
			else
			{	
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
			object pkVal = database.GetParameterValue(commandWrapper, "@IdStockUT");
			// The cast to long throws if the procedure leaves the output parameter null, which
			// happens before AcceptChanges, so the entity then keeps its Added state.
			entity.IdStockUT = (long)pkVal;
			

			entity.AcceptChanges();			

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The return value is true whenever the procedure reports at least one affected row.
			return Convert.ToBoolean(results);
		}	

		#endregion

		#region Update Methods

		/// <summary>
		/// Update all changes to the specified <see cref="Obvobex.Altrix.Model.StockUT"/>  object into the database, using a stored procedure.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.StockUT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "StockUT_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		
			database.AddInParameter(commandWrapper, "@IdStockUT", DbType.Int64, entity.IdStockUT);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Stock", DbType.Decimal, entity.Stock);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@IdUT", DbType.Int64, entity.IdUT);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.StockUT));
		if (customProperties != null)
		{
				foreach (Obvobex.Altrix.Model.LineaTabla property in customProperties)
				{
					// The Update procedure must also declare one parameter for every custom field,
					// in the same form as Insert.
					database.AddInParameter(commandWrapper, "@" + property.Campo, Utility.GetDbType(property.IdCampoSource), entity.CustomFields[property.Campo]);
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

			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// AcceptChanges is called whether or not any row was affected, so a result of false
			// still leaves the entity marked unchanged.
			entity.AcceptChanges();
	
			return Convert.ToBoolean(results);
		}	
		
		#endregion
			
		#endregion
	} // end class
} // end namespace

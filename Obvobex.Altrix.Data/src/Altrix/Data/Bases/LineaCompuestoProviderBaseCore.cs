using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaCompuestoProviderCore"/> implementation.
	/// It exposes methods to retrieve data from the LineaCompuesto table.
	/// This class supports transaction semantics.
	///</summary>
	public class LineaCompuestoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaCompuesto, Obvobex.Altrix.Model.LineaCompuestoKey>
	{		
		#region Custom Methods
		private String _connectionString;
		
		public LineaCompuestoProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		public String ConnectionString
		{
			get {
				return _connectionString; 
			}
			set {
				_connectionString = value; 
			}
		}
		
		/// <summary>
		/// Every row is read into memory in one list, with no paging. The reader is closed in
		/// finally even when Fill throws.
		/// </summary>
		public override TList<LineaCompuesto> GetAll(TransactionManager transactionManager)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database,"LineaCompuesto_Get_List");
			
			IDataReader reader = null;
			
			TList<LineaCompuesto> rows = new TList<LineaCompuesto>();
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));
				
				// With a transaction manager, the command runs on the manager's connection and
				// transaction. Otherwise it runs on a connection of its own.
				if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
				    reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}
			return rows;
		}
		
		#region DeleteMethods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCompuestoKey key)
		{
			// A composite key resolves to the numeric line id, because that is the table's only
			// key column.
			return Delete(transactionManager, key.IdLineaComponente);
		}
		        
		/// <summary>
		///  This method deletes a row from the LineaCompuesto table.
		/// </summary>
		/// <param name="_idLineaComponente">Id Linea Componente. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaComponente)
		{
			return Delete(null, _idLineaComponente);
		}
		
		/// <summary>
		///  This method deletes a row from the LineaCompuesto table.
		/// </summary>
		/// <param name="_idLineaComponente">Id Linea Componente. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idLineaComponente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database,"LineaCompuesto_Delete");
			
			database.AddInParameter(dbCommand, "@IdLineaComponente", DbType.Int64, _idLineaComponente);
	
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
	
			
			int results = 0;
			if (transactionManager != null)
			{
			    results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
			    results = Utility.ExecuteNonQuery(database, dbCommand);
			}
	
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			
			// Zero affected rows means no row had this key, and the method returns false instead
			// of throwing. The same holds when the procedure suppresses its row counts.
			if (results == 0) return false;	
				
			dbCommand = null;
			
			// Any non-zero count is true. When triggers add to the count, the result can be above
			// one and is still true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		
			
		
		#region GetByXXX Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="_idArticulo">Id Articulo.</param> 
		/// <returns>Returns a TList&lt;LineaCompuesto&gt; class.</returns>
        public TList<LineaCompuesto> GetByIdArticulo(System.String _idArticulo)
        {
            return GetByIdArticulo(null, _idArticulo);
        }

        /// <summary>
		/// 	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="_idArticulo">Id Articulo.</param> 
		/// <returns>Returns a TList&lt;LineaCompuesto&gt; class.</returns>
        public TList<LineaCompuesto> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
        {
            SqlDatabase _database = new SqlDatabase(_connectionString);
            
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "LineaCompuesto_GetByIdArticulo");

			
			
			_database.AddInParameter(cmd, "@IdArticulo", DbType.String, _idArticulo);

			TList<LineaCompuesto> rows = new TList<LineaCompuesto>();
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticulo", rows));
			IDataReader reader = null;		
			try
			{
                if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
				    reader = Utility.ExecuteReader(_database, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			return rows;

        }
        
        				
		/// <summary>
		/// 	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="_idArticuloComponente">Id Articulo Componente.</param> 
		/// <returns>Returns a TList&lt;LineaCompuesto&gt; class.</returns>
        public TList<LineaCompuesto> GetByIdArticuloComponente(System.String _idArticuloComponente)
        {
            return GetByIdArticuloComponente(null, _idArticuloComponente);
        }

        /// <summary>
		/// 	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="_idArticuloComponente">Id Articulo Componente.</param> 
		/// <returns>Returns a TList&lt;LineaCompuesto&gt; class.</returns>
        public TList<LineaCompuesto> GetByIdArticuloComponente(TransactionManager transactionManager, System.String _idArticuloComponente)
        {
            SqlDatabase _database = new SqlDatabase(_connectionString);
            
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "LineaCompuesto_GetByIdArticuloComponente");

			
			
			_database.AddInParameter(cmd, "@IdArticuloComponente", DbType.String, _idArticuloComponente);

			TList<LineaCompuesto> rows = new TList<LineaCompuesto>();
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticuloComponente", rows));
			IDataReader reader = null;		
			try
			{
                if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
				    reader = Utility.ExecuteReader(_database, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticuloComponente", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			return rows;

        }
        
        				
		/// <summary>
		/// 	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="_idMoneda">Id Moneda.</param> 
		/// <returns>Returns a TList&lt;LineaCompuesto&gt; class.</returns>
        public TList<LineaCompuesto> GetByIdMoneda(System.String _idMoneda)
        {
            return GetByIdMoneda(null, _idMoneda);
        }

        /// <summary>
		/// 	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="_idMoneda">Id Moneda.</param> 
		/// <returns>Returns a TList&lt;LineaCompuesto&gt; class.</returns>
        public TList<LineaCompuesto> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
        {
            SqlDatabase _database = new SqlDatabase(_connectionString);
            
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "LineaCompuesto_GetByIdMoneda");

			
			
			_database.AddInParameter(cmd, "@IdMoneda", DbType.String, _idMoneda);

			TList<LineaCompuesto> rows = new TList<LineaCompuesto>();
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdMoneda", rows));
			IDataReader reader = null;		
			try
			{
                if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
				    reader = Utility.ExecuteReader(_database, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdMoneda", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			return rows;

        }
        
        				
		/// <summary>
		/// 	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="_idUnidadBase">Id Unidad base.</param> 
		/// <returns>Returns a TList&lt;LineaCompuesto&gt; class.</returns>
        public TList<LineaCompuesto> GetByIdUnidadBase(System.String _idUnidadBase)
        {
            return GetByIdUnidadBase(null, _idUnidadBase);
        }

        /// <summary>
		/// 	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="_idUnidadBase">Id Unidad base.</param> 
		/// <returns>Returns a TList&lt;LineaCompuesto&gt; class.</returns>
        public TList<LineaCompuesto> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
        {
            SqlDatabase _database = new SqlDatabase(_connectionString);
            
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "LineaCompuesto_GetByIdUnidadBase");

			
			
			_database.AddInParameter(cmd, "@IdUnidadBase", DbType.String, _idUnidadBase);

			TList<LineaCompuesto> rows = new TList<LineaCompuesto>();
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUnidadBase", rows));
			IDataReader reader = null;		
			try
			{
                if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
				    reader = Utility.ExecuteReader(_database, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdUnidadBase", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			return rows;

        }
        
        				
		/// <summary>
		/// 	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="_idUnidadPrecio">Id Unidad Precio.</param> 
		/// <returns>Returns a TList&lt;LineaCompuesto&gt; class.</returns>
        public TList<LineaCompuesto> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
        {
            return GetByIdUnidadPrecio(null, _idUnidadPrecio);
        }

        /// <summary>
		/// 	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="_idUnidadPrecio">Id Unidad Precio.</param> 
		/// <returns>Returns a TList&lt;LineaCompuesto&gt; class.</returns>
        public TList<LineaCompuesto> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
        {
            SqlDatabase _database = new SqlDatabase(_connectionString);
            
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "LineaCompuesto_GetByIdUnidadPrecio");

			
			
			_database.AddInParameter(cmd, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);

			TList<LineaCompuesto> rows = new TList<LineaCompuesto>();
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUnidadPrecio", rows));
			IDataReader reader = null;		
			try
			{
                if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
				    reader = Utility.ExecuteReader(_database, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdUnidadPrecio", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			return rows;

        }
        
        		
		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		///	This method gets a row from the LineaCompuesto table. It gets the row based on the index or unique index specified in the key parameter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Key Parameter.</param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public override LineaCompuesto Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCompuestoKey key)
		{
			return GetByIdLineaComponente(transactionManager, key.IdLineaComponente);				
		}
		
				
		/// <summary>
		///		Gets a Obvobex.Altrix.Model.LineaCompuesto object from the DataSource based on its Index Keys.
		///	The return result depends on the whether the index specified is a Unique Index or not.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">Id Articulo.</param>
		/// <param name="_idArticuloComponente">Id Articulo Componente.</param>
		/// <returns>Returns an instance of the TList&lt;LineaCompuesto&gt; class.</returns>
		public Obvobex.Altrix.Model.LineaCompuesto GetByIdArticuloIdArticuloComponente(TransactionManager transactionManager, System.String _idArticulo, System.String _idArticuloComponente)

		{
			SqlDatabase _database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "LineaCompuesto_GetByIdArticuloIdArticuloComponente");
			
			
			_database.AddInParameter(cmd, "@IdArticulo", DbType.String, _idArticulo);
			
			
			_database.AddInParameter(cmd, "@IdArticuloComponente", DbType.String, _idArticuloComponente);
			
			TList<LineaCompuesto> rows = new TList<LineaCompuesto>();		
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticuloIdArticuloComponente", rows));		
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
				    reader = Utility.ExecuteReader(_database, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticuloIdArticuloComponente", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			// A unique lookup returns the single row found, or null when there is none. Two or
			// more rows mean the index is not unique in the data, and that raises a DataException
			// instead of silently picking one row.
			if(rows.Count==1)
				return rows[0];
			else if(rows.Count==0)
				return null;
				
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
						
		/// <summary>
		///		Gets a Obvobex.Altrix.Model.LineaCompuesto object from the DataSource based on its Index Keys.
		///	The return result depends on the whether the index specified is a Unique Index or not.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaComponente">Id Linea Componente. Primary Key.</param>
		/// <returns>Returns an instance of the TList&lt;LineaCompuesto&gt; class.</returns>
		public Obvobex.Altrix.Model.LineaCompuesto GetByIdLineaComponente(TransactionManager transactionManager, System.Int64 _idLineaComponente)

		{
			SqlDatabase _database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "LineaCompuesto_GetByIdLineaComponente");
			
			
			_database.AddInParameter(cmd, "@IdLineaComponente", DbType.Int64, _idLineaComponente);
			
			TList<LineaCompuesto> rows = new TList<LineaCompuesto>();		
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdLineaComponente", rows));		
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
				    reader = Utility.ExecuteReader(_database, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdLineaComponente", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			// The primary-key lookup follows the same rule: one row gives the entity, zero rows
			// give null, and more than one throws.
			if(rows.Count==1)
				return rows[0];
			else if(rows.Count==0)
				return null;
				
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
						
		#endregion
		#region Fill Methods
		
		///<summary>
		/// Fills a TList&lt;LineaCompuesto&gt; with the records from a IDataReader.
		///</summary>
		/// <param name="rows">The list to fill.</param>
		/// <param name="reader">IDataReader instance that represents a row in the LineaCompuesto table.</param>
		public static TList<LineaCompuesto> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LineaCompuesto> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> cc = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaCompuesto));
			// List change events are turned off during the load, so binding consumers do not
			// redraw once per row. They are turned back on only when the loop finishes normally.
			// If a row fails to read, events stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				LineaCompuesto c = new LineaCompuesto();
				// Entity events are suppressed while the fields are set, and AcceptChanges then
				// marks the new object as unchanged. A freshly read row therefore does not look
				// modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's SELECT must return them in
				// exactly this order: key, article, component, units, base unit, cost, sale price,
				// currency, price unit, remarks. Columns 0 to 3, 5 and 6 are cast directly, so a
				// NULL in any of them throws InvalidCastException.
				c.IdLineaComponente = (System.Int64)reader[0];
				c.OriginalIdLineaComponente = c.IdLineaComponente;
				c.IdArticulo = (System.String)reader[1];
				c.IdArticuloComponente = (System.String)reader[2];
				c.Unidades = (System.Decimal)reader[3];
				c.IdUnidadBase = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.PrecioCoste = (System.Decimal)reader[5];
				c.PrecioVenta = (System.Decimal)reader[6];
				c.IdMoneda = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.IdUnidadPrecio = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.Observaciones = (reader.IsDBNull(9))?null:(System.String)reader[9];
				if (cc != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla lt in cc)
					{
						// Each custom field is read by column name, so the result set must include
						// a column for every configured field, or GetOrdinal throws. The column
						// order used above does not matter for these fields.
						c.CustomFields[lt.Campo]=reader.GetValue(reader.GetOrdinal(lt.Campo));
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaCompuesto"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">Obvobex.Altrix.Model.LineaCompuesto Object.</param>
		public static void RefreshEntity(IDataReader reader, LineaCompuesto  entity)
		{
			// An empty reader leaves the entity untouched and unaccepted, with no error. The
			// caller cannot tell a missing row from a refreshed one.
			if (!reader.Read()) return;
			
			entity.IdLineaComponente = (System.Int64)reader[0];
			// The original key is read by column name, while the other fields are read by
			// position. The result set must therefore contain a column named IdLineaComponente at
			// position 0.
			entity.OriginalIdLineaComponente = (System.Int64)reader["IdLineaComponente"];
			entity.IdArticulo = (System.String)reader[1];
			entity.IdArticuloComponente = (System.String)reader[2];
			entity.Unidades = (System.Decimal)reader[3];
			entity.IdUnidadBase = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.PrecioCoste = (System.Decimal)reader[5];
			entity.PrecioVenta = (System.Decimal)reader[6];
			entity.IdMoneda = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.IdUnidadPrecio = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.Observaciones = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaCompuesto"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">Obvobex.Altrix.Model.LineaCompuesto object.</param>
		public static void RefreshEntity(DataSet dataSet, LineaCompuesto  entity)
		{
			// Only the first row of the first table is used. An empty result throws
			// IndexOutOfRangeException instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaComponente = (System.Int64)dataRow["IdLineaComponente"];
			entity.OriginalIdLineaComponente = (System.Int64)dataRow["IdLineaComponente"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdArticuloComponente = (System.String)dataRow["IdArticuloComponente"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.PrecioVenta = (System.Decimal)dataRow["PrecioVenta"];
			entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"]) ? null : (System.String)dataRow["IdMoneda"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		///	Use this method to load the child property collections in this <see cref="IEntity"/>instance or object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaCompuesto"/> instance.</param>
		/// <param name="deep">
		/// Boolean. True to deep load the child  <see cref="LineaCompuesto"/> property <see cref="IEntity"/> instances.
		/// false to simple load the child property list.
		/// if false, then each entity properties will be null.
		///</param>
		///<param name="deepLoadType">Type of Deep Load.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Property Types to Exclude or Include when deep loading.
		/// This Type Array should contain the types for the properties to load or skip.
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCompuesto entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region IdArticuloSource	
			// A parent is fetched only when CanDeepLoad allows it and the property is still null.
			// An already loaded parent is never fetched again, and a line that is loaded twice
			// causes no extra queries.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					// Children are skipped while the parent is deep loaded, which keeps the
					// recursion from coming back down into this line's collections. The flag is
					// put back afterwards so the rest of the session still loads children, but it
					// is not restored if the call throws.
					innerList.SkipChildren = true;
				
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdArticuloComponenteSource	
			if (CanDeepLoad(entity, "Articulos|IdArticuloComponenteSource", deepLoadType, innerList) 
				&& entity.IdArticuloComponenteSource == null)
			{
				entity.IdArticuloComponenteSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticuloComponente);
				
				if (deep && entity.IdArticuloComponenteSource != null)
				{
					innerList.SkipChildren = true;
				
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloComponenteSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdMonedaSource	
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				// A null currency id is sent as an empty string instead of null, so the lookup
				// always gets a string argument. Whatever comes back becomes IdMonedaSource, and
				// the deep load below runs only when that result is not null.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda ?? string.Empty);
				
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
				
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUnidadBaseSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
				
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUnidadPrecioSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// The price unit is looked up through GetByIdUnidadBase because both unit
				// references point at the same key column of the units table.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? string.Empty);
				
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
				
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// As in DeepSave, the handler dictionary starts empty, so this loop runs nothing for
			// this entity.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;			
		}
		#endregion 
		
		#region Find By DynamicSelect Methods
		
		/// <summary>
		/// Gets a collection of LineaCompuesto objects
		/// </summary>
		/// <remarks>Take note that the current implementation of this method uses reflection to get and set values.
		/// <para>The Entity class is used to assert the property exists on the Entity class before its value is retrieved or set.</para>
		/// <para>Property names must match the Database table column names in order for this to work.</para></remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dictionary of Parameters to Filter with - your own custom implementation of IFilterParameterCollection.</param>
		/// <param name="orderBy">The OrderBy criteria in an SQL format for the query (SELECT * FROM mytable WHERE parameter("Param1Name")=parameter("Param1Value") ORDER BY orderBy)</param>
		/// <returns>TList of Entity Objects</returns>
		public override TList<LineaCompuesto> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection theSqlParams = null;
            
            // A null filter is replaced by an empty collection, so the search runs with no filter
            // and returns every row.
            if (parameters == null)
            {
                theSqlParams = new SqlFilterParameterCollection();
            }
            else
            {
                theSqlParams = parameters.GetParameters();
            }
			
			SqlDatabase _database = new SqlDatabase(_connectionString);
            
            // The filter collection and the column enum shape the dynamic query, and the same
            // parameters are then bound by name below. Every parameter the collection produced has
            // to be added, or the SQL references undeclared variables.
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "LineaCompuesto_Find_Dynamic", typeof(LineaCompuestoColumn), theSqlParams, orderBy);
            
            foreach(SqlFilterParameter param in theSqlParams)
            {
				_database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue()); 
			}
 
			TList<LineaCompuesto> rows = new TList<LineaCompuesto>();								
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
				    reader = Utility.ExecuteReader(_database, cmd);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{	
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			return rows;					
			
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Saves a list of <see cref="LineaCompuesto"/> instances.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">List of <see cref="LineaCompuesto"/> instances.</param>	
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaCompuesto> entities)
		{        
						
			SqlBulkCopy bulkCopy = null;
			
			// A bulk copy runs inside the caller's transaction only when the manager is open.
			// Otherwise it opens its own connection and commits independently of any other work.
			if( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
			    SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
			    
			    // CheckConstraints makes the server enforce check and foreign-key constraints
			    // during the copy, which a bulk load would otherwise skip.
			    bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
			    bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
						
			// The timeout is in seconds, so 360 allows six minutes before the copy is cancelled.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaCompuesto";
			
			//Create Schema for DataTable - this should match your Database Table
			DataTable schema = new DataTable();
			#region Create Schema
			DataColumn dc;
			// The DataTable columns follow the table's own names and nullability. A null key,
			// article, component, units or price is rejected when the row is added, before
			// anything is sent.
			dc = schema.Columns.Add("IdLineaComponente", typeof(System.Int64));
			dc.AllowDBNull = false;
			dc = schema.Columns.Add("IdArticulo", typeof(System.String));
			dc.AllowDBNull = false;
			dc = schema.Columns.Add("IdArticuloComponente", typeof(System.String));
			dc.AllowDBNull = false;
			dc = schema.Columns.Add("Unidades", typeof(System.Decimal));
			dc.AllowDBNull = false;
			dc = schema.Columns.Add("IdUnidadBase", typeof(System.String));
			dc.AllowDBNull = true;
			dc = schema.Columns.Add("PrecioCoste", typeof(System.Decimal));
			dc.AllowDBNull = false;
			dc = schema.Columns.Add("PrecioVenta", typeof(System.Decimal));
			dc.AllowDBNull = false;
			dc = schema.Columns.Add("IdMoneda", typeof(System.String));
			dc.AllowDBNull = true;
			dc = schema.Columns.Add("IdUnidadPrecio", typeof(System.String));
			dc.AllowDBNull = true;
			dc = schema.Columns.Add("Observaciones", typeof(System.String));
			dc.AllowDBNull = true;
			#endregion
			
			// Add the Column Mappings - Database to Entity
			bulkCopy.ColumnMappings.Add("IdLineaComponente", "IdLineaComponente");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdArticuloComponente", "IdArticuloComponente");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("PrecioVenta", "PrecioVenta");
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			
			// Fill the DataTable
			foreach (LineaCompuesto entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// same list are ignored and are not saved here.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = schema.NewRow(); 
					row["IdLineaComponente"] = entity.IdLineaComponente;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdArticuloComponente"] = entity.IdArticuloComponente;
					row["Unidades"] = entity.Unidades;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["PrecioCoste"] = entity.PrecioCoste;
					row["PrecioVenta"] = entity.PrecioVenta;
					row["IdMoneda"] = entity.IdMoneda;
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["Observaciones"] = entity.Observaciones;
					schema.Rows.Add(row);
				}
			}
			
			// Perform the BulkCopy
			try
			{
				bulkCopy.WriteToServer(schema);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Now that the Bulk copy is done Accept Entity Changes
			foreach (LineaCompuesto entity in entities)
			{
				// Added entities are accepted only after WriteToServer returns. If the copy
				// throws, every entity keeps its Added state and the list can be sent again.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaComponente = entity.IdLineaComponente;
					entity.AcceptChanges();	
				}
			}
		}
		#endregion 
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.LineaCompuesto object into the database.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaCompuesto instance.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCompuesto entity)
		{		
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database,"LineaCompuesto_Insert");
		
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
		
			
			database.AddInParameter(dbCommand, "@IdLineaComponente", DbType.Int64, entity.IdLineaComponente);
			
			database.AddInParameter(dbCommand, "@IdArticulo", DbType.String, entity.IdArticulo);
			
			database.AddInParameter(dbCommand, "@IdArticuloComponente", DbType.String, entity.IdArticuloComponente);
			
			database.AddInParameter(dbCommand, "@Unidades", DbType.Decimal, entity.Unidades);
			
			database.AddInParameter(dbCommand, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			
			// Both prices are sent as Currency, while Unidades is sent as Decimal. Currency holds
			// four decimal places, so a price with more decimals is rounded when it is stored. For
			// example, 1.23456 is stored as 1.2346.
			database.AddInParameter(dbCommand, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			
			database.AddInParameter(dbCommand, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			
			database.AddInParameter(dbCommand, "@IdMoneda", DbType.String, entity.IdMoneda);
			
			database.AddInParameter(dbCommand, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			
			database.AddInParameter(dbCommand, "@Observaciones", DbType.String, entity.Observaciones);
			
			TList<Obvobex.Altrix.Model.LineaTabla> cc = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaCompuesto));
			if (cc != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lt in cc)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// from its source. The stored procedure must declare a matching parameter for
					// every custom field, or the call fails.
					database.AddInParameter(dbCommand, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}			
			
			int results;

			if (transactionManager != null)
			{
			    results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
			    results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			entity.OriginalIdLineaComponente = entity.IdLineaComponente;
				// The entity is accepted before OnDataRequested runs, which is the opposite order
				// to Update. Handlers here see an entity already marked unchanged.
				entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			// The entity is accepted even when zero rows were affected, so a false result still
			// leaves it marked unchanged. Callers have to check the return value.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates a Obvobex.Altrix.Model.LineaCompuesto object in the database.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaCompuesto instance.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCompuesto entity)
		{		
		
			SqlDatabase database = new SqlDatabase(_connectionString);
		
		
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database,"LineaCompuesto_Update");
		
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			
			database.AddInParameter(dbCommand, "@IdLineaComponente", DbType.Int64, entity.IdLineaComponente);
			
			// The old key is passed beside the new one so the key column can be changed in place.
			// It holds whatever was last loaded or saved, so it has to stay in step with the
			// database row.
			database.AddInParameter(dbCommand, "@OriginalIdLineaComponente", DbType.Int64, entity.OriginalIdLineaComponente);
			
			database.AddInParameter(dbCommand, "@IdArticulo", DbType.String, entity.IdArticulo);
			
			database.AddInParameter(dbCommand, "@IdArticuloComponente", DbType.String, entity.IdArticuloComponente);
			
			database.AddInParameter(dbCommand, "@Unidades", DbType.Decimal, entity.Unidades);
			
			database.AddInParameter(dbCommand, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			
			database.AddInParameter(dbCommand, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			
			database.AddInParameter(dbCommand, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			
			database.AddInParameter(dbCommand, "@IdMoneda", DbType.String, entity.IdMoneda);
			
			database.AddInParameter(dbCommand, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			
			database.AddInParameter(dbCommand, "@Observaciones", DbType.String, entity.Observaciones);
							
			TList<Obvobex.Altrix.Model.LineaTabla> cc = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaCompuesto));
			if (cc != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lt in cc)
				{
					database.AddInParameter(dbCommand, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}			
			
			
			int results;
			if (transactionManager != null)
			{
			    results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
			    results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// OriginalIdLineaComponente is reset to the new key only after the update has run,
			// because the stored procedure takes it as @OriginalIdLineaComponente to locate the
			// row when the key itself changes. Moving this line above the parameter binding would
			// send the new key twice, and a changed key would then match no row.
			entity.OriginalIdLineaComponente = entity.IdLineaComponente;
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			
			// AcceptChanges runs after OnDataRequested, so handlers of that event still see the
			// entity with its pending state.
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Delete Methods
		
		#endregion 
		
			
		#region DeepSave Methods	
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaCompuesto object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to Save the child property collections with or without it's parent
        ///     object.
        ///     
        ///     Use the DeepSaveType Enumeration to determine whether to Save the parent
        ///     object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="entity">Obvobex.Altrix.Model.LineaCompuesto instance.</param> 
		/// <param name="deepSaveType">An Obvobex.Altrix.Data.DeepSaveType enumeration value.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Property Types to Exclude or Include when deep saving.
		/// This Type Array should contain the types for the properties to save or skip.
		/// </param>
        /// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaCompuesto entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database, which is different from a
			// successful save.
			if (entity == null)
				return false;

			#region IdArticuloSource
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// Saving the parent can change its key, so the line copies the key back before the
				// root row is written. Without it the row would keep pointing at the old parent
				// key.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdArticuloComponenteSource
			if (CanDeepSave(entity, "Articulos|IdArticuloComponenteSource", deepSaveType, innerList) 
				&& entity.IdArticuloComponenteSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloComponenteSource);
				entity.IdArticuloComponente = entity.IdArticuloComponenteSource.IdArticulo;
			}
			#endregion 
			
			#region IdMonedaSource
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region IdUnidadBaseSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region IdUnidadPrecioSource
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The price unit is a row of the units table, so its key is read from IdUnidadBase
				// and not from a field named after the price unit.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
		
			// This dictionary is always empty here, so the loop that follows never runs. It keeps
			// the same shape as entities whose children register deferred saves.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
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
	
		#endregion
		
		#region Custom Delete Methods
		
		#endregion
	}
}

#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPVeterinarioProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the <c>GPVeterinario_Get_List Stored Procedure</c> method through strongly typed entities.
	/// </summary>	
	public class GPVeterinarioProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPVeterinario, Obvobex.Altrix.Model.GPVeterinarioKey>
	{	
		private string _connectionString;
		
			/// <summary>
		/// Constructor
		/// </summary>
		public GPVeterinarioProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets the underlying Database Connection String.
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

		///<summary>
		/// Gets a list of all items.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>				
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.GPVeterinario"/> class.</returns>
		public override TList<GPVeterinario> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase _db = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_db, "GPVeterinario_Get_List");
			IDataReader results = null;
			TList<GPVeterinario> rows = new TList<GPVeterinario>();
			try
			{
				// OnDataRequesting gets the empty list before execution and OnDataRequested gets
				// it after Fill, so handlers see the rows in both states.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if( transactionManager != null )
				{
					results = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					results = Utility.ExecuteReader(_db, commandWrapper);
				}
				
				Fill(results, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so its
				// connection is not held.
				if (results != null) results.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region Delete Methods

	
		///<summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, GPVeterinarioKey key)
		{
			// The key object delegates to the id overload, so both paths call the same procedure.
			return Delete(transactionManager, key.IdVeterinario);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idVeterinario">. Primary Key.</param>
		/// <remarks>Deletes based on the PK_GPVeterinario index.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idVeterinario)
		{
			// Without a transaction manager the delete runs on its own connection.
			return Delete(null, _idVeterinario);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idVeterinario">. Primary Key.</param>
		/// <remarks>Deletes based on the PK_GPVeterinario index.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idVeterinario)
		{
			SqlDatabase _db = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_db, "GPVeterinario_Delete");
			
			_db.AddInParameter(commandWrapper, "@IdVeterinario", DbType.Int32, _idVeterinario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
		
			int results = 0;
			// With a transaction manager the command runs on its connection and transaction;
			// without one the database opens its own connection.
			if( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_db, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows, for example an id that does not exist, gives false and raises no
			// error.
			if(results == 0)
				return false;
				
			commandWrapper = null;
		
			return Convert.ToBoolean(results);
		}		
		
		#endregion
		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_GPVeterinario index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPVeterinario"/> class.</returns>
		public override GPVeterinario Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPVeterinarioKey key)
		{
			return GetByIdVeterinario(transactionManager, key.IdVeterinario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_GPVeterinario index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idVeterinario">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPVeterinario"/> class.</returns>
		public Obvobex.Altrix.Model.GPVeterinario GetByIdVeterinario(TransactionManager transactionManager, System.Int32 _idVeterinario)
		{
			SqlDatabase _db = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_db, "GPVeterinario_GetByIdVeterinario");
			TList<GPVeterinario> rows = new TList<GPVeterinario>();
			
			_db.AddInParameter(commandWrapper, "@IdVeterinario", DbType.Int32, _idVeterinario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdVeterinario", rows));
			IDataReader results = null;
			try
			{
				if( transactionManager != null )
				{
					results = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					results = Utility.ExecuteReader(_db, commandWrapper);
				}
				Fill(results, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdVeterinario", rows));		
			}
			finally
			{
				if (results != null) results.Close();
				commandWrapper = null;
			}

			// The lookup is by primary key, so no row gives null and more than one row counts as a
			// data error and throws.
			if ( rows.Count == 1 )
			{
				return rows[0];
			}
			else if ( rows.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion Get By Index Functions
		
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;GPVeterinario&gt; From a DataReader.
		/// </summary>
		/// <returns>TList&lt;GPVeterinario&gt;</returns>
		public static TList<GPVeterinario> Fill(IDataReader reader, TList<GPVeterinario> rows)
		{
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof (GPVeterinario));
		
			// List change events are turned off while rows are added and on again after the last
			// one, so listeners get no notice for each row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				GPVeterinario c = new GPVeterinario();
				// Entity events stay off while the row is being filled and are turned on again
				// only after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Ordinal reads rely on the stored procedure returning columns in this fixed
				// order, 0 to 13; changing the select list order breaks every cast below.
				c.IdVeterinario = (int)reader[0];
				c.OriginalIdVeterinario = c.IdVeterinario;
				// NumColegiado, Nombre, Direccion, Desactivado and Bloqueado are cast without a
				// DBNull check, so a NULL in any of them throws InvalidCastException.
				c.NumColegiado = (string)reader[1];
				c.Nombre = (string)reader[2];
				c.Direccion = (string)reader[3];
				c.Municipio = (reader.IsDBNull(4))?null:(string)reader[4];
				c.CodigoPostal = (reader.IsDBNull(5))?null:(string)reader[5];
				c.Provincia = (reader.IsDBNull(6))?null:(string)reader[6];
				c.Desactivado = (bool)reader[7];
				c.ImagenFirma = (reader.IsDBNull(8))?null:(byte[])reader[8];
				c.RutaFirma = (reader.IsDBNull(9))?null:(string)reader[9];
				c.Bloqueado = (bool)reader[10];
				c.CIFDNI = (reader.IsDBNull(11))?null:(string)reader[11];
				c.EMail = (reader.IsDBNull(12))?null:(string)reader[12];
				c.IdPais = (reader.IsDBNull(13))?null:(string)reader[13];
				if ( lineaTablaList != null )
				{					
					foreach ( LineaTabla lineaTablaItem in lineaTablaList )
					{
						// Each custom field is read by name, so the result set must contain a
						// column for every configured field or GetOrdinal throws.
						c.CustomFields[lineaTablaItem.Campo] = reader.GetValue(reader.GetOrdinal(lineaTablaItem.Campo));
					}
				}
				// AcceptChanges marks the entity as unchanged, so values just loaded are not taken
				// for user edits on a later save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPVeterinario"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, GPVeterinario entity)
		{
			// An empty reader leaves the entity as it was, without throwing.
			if ( !reader.Read() )
				return;
		
			entity.IdVeterinario = (int)reader[0];
			// The original key is read by column name while the current key is read by ordinal 0;
			// both must point at the same column.
			entity.OriginalIdVeterinario = (int)reader["IdVeterinario"];
			entity.NumColegiado = (string)reader[1];
			entity.Nombre = (string)reader[2];
			entity.Direccion = (string)reader[3];
			entity.Municipio = (reader.IsDBNull(4))?null:(string)reader[4];
			entity.CodigoPostal = (reader.IsDBNull(5))?null:(string)reader[5];
			entity.Provincia = (reader.IsDBNull(6))?null:(string)reader[6];
			entity.Desactivado = (bool)reader[7];
			entity.ImagenFirma = (reader.IsDBNull(8))?null:(byte[])reader[8];
			entity.RutaFirma = (reader.IsDBNull(9))?null:(string)reader[9];
			entity.Bloqueado = (bool)reader[10];
			entity.CIFDNI = (reader.IsDBNull(11))?null:(string)reader[11];
			entity.EMail = (reader.IsDBNull(12))?null:(string)reader[12];
			entity.IdPais = (reader.IsDBNull(13))?null:(string)reader[13];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPVeterinario"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, GPVeterinario entity)
		{			
			// Only the first row of the first table is used; an empty table throws instead of
			// returning.
			DataRow dr = dataSet.Tables[0].Rows[0];
			
			entity.IdVeterinario = (int)dr["IdVeterinario"];
			entity.OriginalIdVeterinario = (int)dr["IdVeterinario"];
			entity.NumColegiado = (string)dr["NumColegiado"];
			entity.Nombre = (string)dr["Nombre"];
			entity.Direccion = (string)dr["Direccion"];
			entity.Municipio = Convert.IsDBNull(dr["Municipio"]) ? null : (string)dr["Municipio"];
			entity.CodigoPostal = Convert.IsDBNull(dr["CodigoPostal"]) ? null : (string)dr["CodigoPostal"];
			entity.Provincia = Convert.IsDBNull(dr["Provincia"]) ? null : (string)dr["Provincia"];
			entity.Desactivado = (bool)dr["Desactivado"];
			entity.ImagenFirma = Convert.IsDBNull(dr["ImagenFirma"]) ? null : (byte[])dr["ImagenFirma"];
			entity.RutaFirma = Convert.IsDBNull(dr["RutaFirma"]) ? null : (string)dr["RutaFirma"];
			entity.Bloqueado = (bool)dr["Bloqueado"];
			entity.CIFDNI = Convert.IsDBNull(dr["CIFDNI"]) ? null : (string)dr["CIFDNI"];
			entity.EMail = Convert.IsDBNull(dr["EMail"]) ? null : (string)dr["EMail"];
			entity.IdPais = Convert.IsDBNull(dr["IdPais"]) ? null : (string)dr["IdPais"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPVeterinario"/> object</param>
		/// <param name="deep">Boolean. True to deep load.</param>
		/// <param name="deepLoadType">Type of deep load method to use</param>
		/// <param name="childTypes">Type array to Deep Load</param>
		/// <param name="innerList">Collection of all deep loaded entities</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPVeterinario entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity does nothing, so callers can pass the result of a lookup that found no
			// row.
			if (entity == null)
				return;

			#region List<GPReceta>
			// Prepare the delegates for the deep loading of the child collections
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepLoad(entity, "List<GPReceta>|GPRecetaCollection", deepLoadType, innerList))
			{
				// Deep load property 'GPRecetaCollection'
				entity.GPRecetaCollection = DataRepository.GPRecetaProvider.GetByIdVeterinario(transactionManager, new System.Nullable<System.Int32>(entity.IdVeterinario));
				// Child rows are loaded one level here; only when deep is true and rows came back
				// is the child provider's own DeepLoad queued for their collections.
				if (deep && entity.GPRecetaCollection.Count > 0)
				{
					deepHandles.Add("GPRecetaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< GPReceta >) DataRepository.GPRecetaProvider.DeepLoad,									new object[] { transactionManager, entity.GPRecetaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}			
			}
			#endregion 
			
			#region List<GPGranja>
			if (CanDeepLoad(entity, "List<GPGranja>|GPGranjaCollection", deepLoadType, innerList))
			{
				// Deep load property 'GPGranjaCollection'
				entity.GPGranjaCollection = DataRepository.GPGranjaProvider.GetByIdVeterinario(transactionManager, new System.Nullable<System.Int32>(entity.IdVeterinario));
				if (deep && entity.GPGranjaCollection.Count > 0)
				{
					deepHandles.Add("GPGranjaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< GPGranja >) DataRepository.GPGranjaProvider.DeepLoad,									new object[] { transactionManager, entity.GPGranjaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}			
			}
			#endregion 
			// Queued child deep loads run only after both collections have been assigned, so each
			// one sees the full parent graph and the shared innerList.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			deepHandles = null;
		}
		
		
		#endregion 
		
		#region Find Methods
		/// <summary>
		/// Gets a collection of items by using the Find method.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A string containing the parameters to filter by. Not SQL injection safe.</param>
		/// <param name="orderBy">A string containing the OrderBy Clause. Not SQL injection safe.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.GPVeterinario"/> class.</returns>
		public override TList<GPVeterinario> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParamsCollection = null;
			// A null filter is turned into an empty collection, so the dynamic procedure runs with
			// no filter parameters.
			if( parameters == null )
			{
				whereParamsCollection = new SqlFilterParameterCollection();
			}
			else
			{
				whereParamsCollection = parameters.GetParameters();
			}
			
			SqlDatabase _db = new SqlDatabase(_connectionString);
			// The filter and orderBy text go into the command as given; only the filter values are
			// added as parameters below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_db, "GPVeterinario_Find_Dynamic", typeof(GPVeterinarioColumn), whereParamsCollection, orderBy);
			
			// Add Params
			for ( int i = 0; i < whereParamsCollection.Count; i++ )
			{
				SqlFilterParameter filterParam = whereParamsCollection[ i ];
				// Each filter value is bound as a typed parameter under the name the filter
				// collection gives it.
				_db.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			TList<GPVeterinario> rows = new TList<GPVeterinario>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(_db, commandWrapper);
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
	
		#region Insert Methods
		
		/// <summary>
		/// Inserts multiple rows into database using bulk insert
		/// </summary>
		/// <param name="entities">The <see cref="TList&lt;GPVeterinario&gt;"/>.</param>		
		/// <remarks>
		/// Only entities in the Added state are written; afterwards AcceptChanges() is called on each of them.
		/// </remarks>		
		public override void BulkInsert(TransactionManager transactionManager, TList<GPVeterinario> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// An open transaction manager makes the bulk copy share its connection and
			// transaction, so the rows commit or roll back with the rest of the work; otherwise
			// the copy opens its own connection.
			if( (transactionManager != null) && (transactionManager.IsOpen) )
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server enforce the table's check constraints during
				// the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);			
			} 
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds: 360 means six minutes for the whole copy before it fails.
			bulkCopy.BulkCopyTimeout = 360;
		
			bulkCopy.DestinationTableName = "GPVeterinario";

			DataTable dataTable = new DataTable();

			//Create Columns

			// Create Column IdVeterinario
			DataColumn colIdVeterinario = dataTable.Columns.Add(GPVeterinarioColumn.IdVeterinario.ToString(), typeof(System.Int32));
			colIdVeterinario.AllowDBNull = false;			
			// Create Column NumColegiado
			DataColumn colNumColegiado = dataTable.Columns.Add(GPVeterinarioColumn.NumColegiado.ToString(), typeof(System.String));
			colNumColegiado.AllowDBNull = false;			
			// Create Column Nombre
			DataColumn colNombre = dataTable.Columns.Add(GPVeterinarioColumn.Nombre.ToString(), typeof(System.String));
			colNombre.AllowDBNull = false;			
			// Create Column Direccion
			DataColumn colDireccion = dataTable.Columns.Add(GPVeterinarioColumn.Direccion.ToString(), typeof(System.String));
			colDireccion.AllowDBNull = false;			
			// Create Column Municipio
			DataColumn colMunicipio = dataTable.Columns.Add(GPVeterinarioColumn.Municipio.ToString(), typeof(System.String));
			colMunicipio.AllowDBNull = true;			
			// Create Column CodigoPostal
			DataColumn colCodigoPostal = dataTable.Columns.Add(GPVeterinarioColumn.CodigoPostal.ToString(), typeof(System.String));
			colCodigoPostal.AllowDBNull = true;			
			// Create Column Provincia
			DataColumn colProvincia = dataTable.Columns.Add(GPVeterinarioColumn.Provincia.ToString(), typeof(System.String));
			colProvincia.AllowDBNull = true;			
			// Create Column Desactivado
			DataColumn colDesactivado = dataTable.Columns.Add(GPVeterinarioColumn.Desactivado.ToString(), typeof(System.Boolean));
			colDesactivado.AllowDBNull = false;			
			// Create Column ImagenFirma
			DataColumn colImagenFirma = dataTable.Columns.Add(GPVeterinarioColumn.ImagenFirma.ToString(), typeof(System.Byte[]));
			colImagenFirma.AllowDBNull = true;			
			// Create Column RutaFirma
			DataColumn colRutaFirma = dataTable.Columns.Add(GPVeterinarioColumn.RutaFirma.ToString(), typeof(System.String));
			colRutaFirma.AllowDBNull = true;			
			// Create Column Bloqueado
			DataColumn colBloqueado = dataTable.Columns.Add(GPVeterinarioColumn.Bloqueado.ToString(), typeof(System.Boolean));
			colBloqueado.AllowDBNull = false;			
			// Create Column CIFDNI
			DataColumn colCIFDNI = dataTable.Columns.Add(GPVeterinarioColumn.CIFDNI.ToString(), typeof(System.String));
			colCIFDNI.AllowDBNull = true;			
			// Create Column EMail
			DataColumn colEMail = dataTable.Columns.Add(GPVeterinarioColumn.EMail.ToString(), typeof(System.String));
			colEMail.AllowDBNull = true;			
			// Create Column IdPais
			DataColumn colIdPais = dataTable.Columns.Add(GPVeterinarioColumn.IdPais.ToString(), typeof(System.String));
			colIdPais.AllowDBNull = true;

			// Columns are mapped by name, so the DataTable column names built from
			// GPVeterinarioColumn must match the destination table's column names.
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.IdVeterinario.ToString(), GPVeterinarioColumn.IdVeterinario.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.NumColegiado.ToString(), GPVeterinarioColumn.NumColegiado.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.Nombre.ToString(), GPVeterinarioColumn.Nombre.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.Direccion.ToString(), GPVeterinarioColumn.Direccion.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.Municipio.ToString(), GPVeterinarioColumn.Municipio.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.CodigoPostal.ToString(), GPVeterinarioColumn.CodigoPostal.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.Provincia.ToString(), GPVeterinarioColumn.Provincia.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.Desactivado.ToString(), GPVeterinarioColumn.Desactivado.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.ImagenFirma.ToString(), GPVeterinarioColumn.ImagenFirma.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.RutaFirma.ToString(), GPVeterinarioColumn.RutaFirma.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.Bloqueado.ToString(), GPVeterinarioColumn.Bloqueado.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.CIFDNI.ToString(), GPVeterinarioColumn.CIFDNI.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.EMail.ToString(), GPVeterinarioColumn.EMail.ToString());
			bulkCopy.ColumnMappings.Add(GPVeterinarioColumn.IdPais.ToString(), GPVeterinarioColumn.IdPais.ToString());
			

			foreach (GPVeterinario entity in entities)
			{
			
			// Only entities in the Added state are copied; modified or unchanged ones in the same
			// list are not sent by the bulk copy.
			if (entity.EntityState != EntityState.Added)
					{
						continue;
					}
											
				DataRow row = dataTable.NewRow();
				
				// Alterar Fila
				row[GPVeterinarioColumn.IdVeterinario.ToString()] = entity.IdVeterinario;
				row[GPVeterinarioColumn.NumColegiado.ToString()] = entity.NumColegiado;
				row[GPVeterinarioColumn.Nombre.ToString()] = entity.Nombre;
				row[GPVeterinarioColumn.Direccion.ToString()] = entity.Direccion;
				// A null string is set into the row for nullable columns; the DataTable columns
				// above allow DBNull only where the entity field may be null.
				row[GPVeterinarioColumn.Municipio.ToString()] = entity.Municipio;
				row[GPVeterinarioColumn.CodigoPostal.ToString()] = entity.CodigoPostal;
				row[GPVeterinarioColumn.Provincia.ToString()] = entity.Provincia;
				row[GPVeterinarioColumn.Desactivado.ToString()] = entity.Desactivado;
				row[GPVeterinarioColumn.ImagenFirma.ToString()] = entity.ImagenFirma;
				row[GPVeterinarioColumn.RutaFirma.ToString()] = entity.RutaFirma;
				row[GPVeterinarioColumn.Bloqueado.ToString()] = entity.Bloqueado;
				row[GPVeterinarioColumn.CIFDNI.ToString()] = entity.CIFDNI;
				row[GPVeterinarioColumn.EMail.ToString()] = entity.EMail;
				row[GPVeterinarioColumn.IdPais.ToString()] = entity.IdPais;
				dataTable.Rows.Add(row);
			}

			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// AcceptChanges runs only after WriteToServer returns, so if the copy throws the
			// entities stay Added and can be sent again.
			foreach (GPVeterinario entity in entities)
			{
			
			if (entity.EntityState != EntityState.Added)
					{
						continue;
					}
					
				entity.OriginalIdVeterinario = entity.IdVeterinario;
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GPVeterinario object into the database by calling the 'GPVeterinario_Insert' stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>		
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPVeterinario"/> object</param>
		/// <returns>Returns true if Insert is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPVeterinario entity)
		{			
			SqlDatabase _db = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_db, "GPVeterinario_Insert");


			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			_db.AddInParameter(commandWrapper, "@IdVeterinario", DbType.Int32, entity.IdVeterinario);
			_db.AddInParameter(commandWrapper, "@NumColegiado", DbType.String, entity.NumColegiado);
			_db.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			_db.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			_db.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			_db.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			_db.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			_db.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			_db.AddInParameter(commandWrapper, "@ImagenFirma", DbType.Binary, entity.ImagenFirma);
			_db.AddInParameter(commandWrapper, "@RutaFirma", DbType.String, entity.RutaFirma);
			_db.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			_db.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			_db.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			_db.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			
			TList<LineaTabla> lineaTablaList = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof (GPVeterinario));
			if ( lineaTablaList != null )
			{					
				foreach ( LineaTabla lineaTablaItem in lineaTablaList )
				{
					// Custom fields are sent as extra parameters named "@" plus the field name, so
					// the insert procedure must declare a parameter for every configured field.
					_db.AddInParameter(commandWrapper, "@" + lineaTablaItem.Campo, Utility.GetDbType(lineaTablaItem.IdCampoSource), entity.CustomFields[lineaTablaItem.Campo]);
				}
			}

			int results = 0;
			
			if( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_db, commandWrapper);
			}

			// The original key is set to the inserted key so that a later Update finds this row
			// through @OriginalIdVeterinario.
			entity.OriginalIdVeterinario = entity.IdVeterinario;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any row count other than zero gives true; zero affected rows gives false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
		
		///	<summary>
		/// Updates an existing row in the DataSource.
		///	</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		///	<param name="entity"><see cref="Obvobex.Altrix.Model.GPVeterinario"/> object</param>
		/// <returns>Returns true if successful.</returns>
		/// <remarks>
		/// Please use the <see cref="AcceptChanges"/> methods when you are performing many updates.
		/// Example:
		/// <code>
		/// // Get the TList object
		/// TList&lt;Product&gt; products = DataRepository.ProductProvider.Find(null);
		///	products[0].DateInserted = System.DateTime.Now;
		///	products[0].Description = &quot;Test 1&quot;;
		///
		///	products[1].DateInserted = System.DateTime.Now;
		///	products[1].Description = &quot;Test 3&quot;;
		///
		///	products[2].Description = &quot;Test 3&quot;;
		///
		///	DataRepository.ProductProvider.Save( products );
		/// // SQL will be executed for products at index 0 and 1 only
		/// // Call this if you need to reset the state of the TList
		/// products.AcceptChanges();
		/// </code>
		/// </remarks>		
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPVeterinario entity)
		{
			SqlDatabase _db = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_db, "GPVeterinario_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			_db.AddInParameter(commandWrapper, "@IdVeterinario", DbType.Int32, entity.IdVeterinario);
			// The row is found by its key at load time, so IdVeterinario can be changed and the
			// row still matched through OriginalIdVeterinario.
			_db.AddInParameter(commandWrapper, "@OriginalIdVeterinario", DbType.Int32, entity.OriginalIdVeterinario);
			_db.AddInParameter(commandWrapper, "@NumColegiado", DbType.String, entity.NumColegiado);
			_db.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			_db.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			_db.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			_db.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			_db.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			_db.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			_db.AddInParameter(commandWrapper, "@ImagenFirma", DbType.Binary, entity.ImagenFirma);
			_db.AddInParameter(commandWrapper, "@RutaFirma", DbType.String, entity.RutaFirma);
			_db.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			_db.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			_db.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			_db.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			
			TList<LineaTabla> lineaTablaList = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof (GPVeterinario));
			if ( lineaTablaList != null )
			{					
				foreach ( LineaTabla lineaTablaItem in lineaTablaList )
				{
					_db.AddInParameter(commandWrapper, "@" + lineaTablaItem.Campo, Utility.GetDbType(lineaTablaItem.IdCampoSource), entity.CustomFields[lineaTablaItem.Campo]);
				}
			}

			int results = 0;
			if( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_db, commandWrapper);
			}			
			// After the update the current key becomes the original one, so the next update looks
			// the row up by the new value.
			entity.OriginalIdVeterinario = entity.IdVeterinario;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs even when no row was affected, so the entity reads as saved
			// although the method returns false.
			entity.AcceptChanges();
			if(results == 0)
				return false;
				
			commandWrapper = null;			
	
			return true;
		}
		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPVeterinario object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Includes saving of all of its child objects as defined by DeepSaveType - EXPERIMENTAL
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPVeterinario"/> object</param>
		/// <param name="deepSaveType">Type of deep save method to use</param>
		/// <param name="childTypes">Array of child types to save</param>
		/// <param name="innerList">Collection of all deep save entities</param>
		/// <returns>Returns true if save successful</returns>
		public override bool DeepSave(TransactionManager transactionManager, GPVeterinario entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A parent that is not deleted is written first, so its IdVeterinario exists in the
			// table before the child collections are saved against it.
			if (!entity.IsDeleted)
			{ 
				this.Save(transactionManager, entity);
			}

			#region List<GPReceta>
			// Save collection property 'GPRecetaCollection'
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepSave(entity.GPRecetaCollection, "List<GPReceta>|GPRecetaCollection", deepSaveType, innerList)) 
			{
				foreach(GPReceta tmpEntity in entity.GPRecetaCollection)
				{
					// Each child's IdVeterinario is set before its provider runs: from its
					// IdVeterinarioSource when one is attached, otherwise from this parent, so
					// every saved child points at a veterinarian row.
					if (tmpEntity.IdVeterinarioSource != null)
						tmpEntity.IdVeterinario = tmpEntity.IdVeterinarioSource.IdVeterinario;
					else
						tmpEntity.IdVeterinario = entity.IdVeterinario;
				}
				// The collection is still passed on when it is empty but has deleted items, so
				// removals reach the database even though Count is zero.
				if (entity.GPRecetaCollection.Count > 0 || entity.GPRecetaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPRecetaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPReceta >) DataRepository.GPRecetaProvider.DeepSave,									new object[] { transactionManager, entity.GPRecetaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPGranja>
			// Save collection property 'GPGranjaCollection'
			if (CanDeepSave(entity.GPGranjaCollection, "List<GPGranja>|GPGranjaCollection", deepSaveType, innerList)) 
			{
				foreach(GPGranja tmpEntity in entity.GPGranjaCollection)
				{
					if (tmpEntity.IdVeterinarioSource != null)
						tmpEntity.IdVeterinario = tmpEntity.IdVeterinarioSource.IdVeterinario;
					else
						tmpEntity.IdVeterinario = entity.IdVeterinario;
				}
				if (entity.GPGranjaCollection.Count > 0 || entity.GPGranjaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPGranjaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPGranja >) DataRepository.GPGranjaProvider.DeepSave,									new object[] { transactionManager, entity.GPGranjaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Child saves run only after both collections have been visited and their foreign keys
			// set, in the order the handles were added: prescriptions, then farms.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted parent is saved only after its prescriptions and farms have been
			// processed, so child rows are handled before the parent row that they reference by
			// IdVeterinario is removed.
			if (entity.IsDeleted)
			{ 
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
} // end namespace

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DocumentoOfficeProviderBase"/> implementation.
	/// It exposes public methods to manage (<see cref="Save(Obvobex.Altrix.Model.TList{DocumentoOffice})">Save</see>, <see cref="EntityProviderBase{Obvobex.Altrix.Model.DocumentoOffice,Obvobex.Altrix.Model.DocumentoOfficeKey}.Delete(Obvobex.Altrix.Model.TList{DocumentoOffice})">Delete</see>...),
	/// get (<see cref="EntityProviderBase{Obvobex.Altrix.Model.DocumentoOffice,Obvobex.Altrix.Model.DocumentoOfficeKey}.GetAll(TransactionManager, int, int, out int)">GetAll, Get , Find</see>)
	/// <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> objects.
	///</summary>	
	public class DocumentoOfficeProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.DocumentoOffice, Obvobex.Altrix.Model.DocumentoOfficeKey>
	{	
		/// <summary>
		/// The connection string is read each time a command or bulk copy is created. Changing it
		/// affects only later calls.
		/// </summary>
		string _connectionString;		
		
		///<summary>
		/// Initializes a new instance of the DocumentoOfficeProviderBaseCore class.
		/// </summary>
		/// <param name="connectionString">Connection string to use</param>
		public DocumentoOfficeProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#region Convenience Properties
			
		///<summary>
		/// Gets the ConnectionString.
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
		
		#endregion
		#region Get By Index Functions
		#region GetAll
		
		///<summary>
		/// Retrieves all rows.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<DocumentoOffice> GetAll(TransactionManager transactionManager)
		{		
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// Create a command wrapper for the stored procedure
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOffice_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<DocumentoOffice> rows = new Obvobex.Altrix.Model.TList<DocumentoOffice>();
			
			try
			{
				// The requesting event fires before the command runs, so handlers can still
				// inspect or change the command.
				OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "GetAll", rows));
				
				// Read all records from the database.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommandWrapper);
				}
				
				//Pass datareader into fill method
				Fill(reader, rows);
				
				// The requested event fires only after a successful fill. If the read throws,
				// handlers never receive it.
				OnDataRequested(new CommandEventArgs(dbCommandWrapper, "GetAll", rows));
			}
			finally
			{
				// Close the reader
				if (reader != null)
					reader.Close();
					
				dbCommandWrapper = null;
			}
			return rows;
		}			
		
		#endregion
		
		#endregion
		#region Delete Methods
		
		#region Delete - by PK
		/// <summary>
		/// Deletes a <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.DocumentoOfficeKey key)
		{
			// A composite key is not needed here, because the document is identified by
			// IdOfficeDoc alone.
			return Delete(transactionManager, key.IdOfficeDoc);
		}
		
		/// <summary>
		/// Deletes rows from the DataSource, using the primary key values to find the row to delete.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idOfficeDoc">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idOfficeDoc)
		{
			return Delete(null, _idOfficeDoc);
		}
		
		/// <summary>
		/// Deletes rows from the DataSource, using the primary key values to find the row to delete.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// <para> 
		/// Returns false when no rows were affected.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOfficeDoc">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idOfficeDoc)
		{		
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
	
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOffice_Delete");
			// The key is sent as a string parameter, and the procedure decides how it is matched.
			database.AddInParameter(dbCommandWrapper, "@IdOfficeDoc", DbType.String, _idOfficeDoc);
			
			OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommandWrapper);
			}
			else
			{			
				results = Utility.ExecuteNonQuery(database, dbCommandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(dbCommandWrapper, "Delete"));
			
			// No affected row means the key was not found, and that is reported as false. Any
			// other count converts to true.
			if (results == 0)
			{
				return false;
			}
			dbCommandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		#endregion
		#endregion
		
		#region Find Methods
		
		#region GetByIdConsulta
		
		/// <summary>
		/// Retrieves rows from the DataSource based on a foreign key.
		/// </summary>
		/// <remarks>
		/// Gets DocumentoOffice's by IdConsulta column.
		/// </remarks>
		/// <param name="_idConsulta"></param>
		/// <returns>Returns a typed collection of the Entity class.</returns>
		public Obvobex.Altrix.Model.TList<DocumentoOffice> GetByIdConsulta(System.Nullable<System.Int32> _idConsulta)
		{
			return GetByIdConsulta(null, _idConsulta);
		}
		
		/// <summary>
		///  Gets a Obvobex.Altrix.Model.TList&lt;DocumentoOffice&gt; class.
		/// </summary>
		/// <remarks>
		/// Gets DocumentoOffice's by IdConsulta column.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idConsulta"></param>
		/// <returns>Returns a typed collection of the Entity class.</returns>
		public Obvobex.Altrix.Model.TList<DocumentoOffice> GetByIdConsulta(TransactionManager transactionManager, System.Nullable<System.Int32> _idConsulta)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOffice_GetByIdConsulta");
			Obvobex.Altrix.Model.TList<DocumentoOffice> rows = new Obvobex.Altrix.Model.TList<DocumentoOffice>();
			// A null query id is passed as is. Whether it matches documents with no query depends
			// on the stored procedure.
			database.AddInParameter(dbCommand, "@IdConsulta", System.Data.DbType.Int32, _idConsulta);		
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdConsulta", rows));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{			
					reader = Utility.ExecuteReader(database, dbCommand);
				}
			
				//Pass datareader into fill method
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdConsulta", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				dbCommand = null;
			}
			
			return rows;
		}
		#endregion "GetByIdConsulta"
		
		#region GetByIdTipoOfficeDoc
		
		/// <summary>
		/// Retrieves rows from the DataSource based on a foreign key.
		/// </summary>
		/// <remarks>
		/// Gets DocumentoOffice's by IdTipoOfficeDoc column.
		/// </remarks>
		/// <param name="_idTipoOfficeDoc"></param>
		/// <returns>Returns a typed collection of the Entity class.</returns>
		public Obvobex.Altrix.Model.TList<DocumentoOffice> GetByIdTipoOfficeDoc(System.Int32 _idTipoOfficeDoc)
		{
			return GetByIdTipoOfficeDoc(null, _idTipoOfficeDoc);
		}
		
		/// <summary>
		///  Gets a Obvobex.Altrix.Model.TList&lt;DocumentoOffice&gt; class.
		/// </summary>
		/// <remarks>
		/// Gets DocumentoOffice's by IdTipoOfficeDoc column.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoOfficeDoc"></param>
		/// <returns>Returns a typed collection of the Entity class.</returns>
		public Obvobex.Altrix.Model.TList<DocumentoOffice> GetByIdTipoOfficeDoc(TransactionManager transactionManager, System.Int32 _idTipoOfficeDoc)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOffice_GetByIdTipoOfficeDoc");
			Obvobex.Altrix.Model.TList<DocumentoOffice> rows = new Obvobex.Altrix.Model.TList<DocumentoOffice>();
			database.AddInParameter(dbCommand, "@IdTipoOfficeDoc", System.Data.DbType.Int32, _idTipoOfficeDoc);		
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdTipoOfficeDoc", rows));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{			
					reader = Utility.ExecuteReader(database, dbCommand);
				}
			
				//Pass datareader into fill method
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdTipoOfficeDoc", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				dbCommand = null;
			}
			
			return rows;
		}
		#endregion "GetByIdTipoOfficeDoc"
		
		#region GetByIdAutor
		
		/// <summary>
		/// Retrieves rows from the DataSource based on a foreign key.
		/// </summary>
		/// <remarks>
		/// Gets DocumentoOffice's by IdAutor column.
		/// </remarks>
		/// <param name="_idAutor"></param>
		/// <returns>Returns a typed collection of the Entity class.</returns>
		public Obvobex.Altrix.Model.TList<DocumentoOffice> GetByIdAutor(System.String _idAutor)
		{
			return GetByIdAutor(null, _idAutor);
		}
		
		/// <summary>
		///  Gets a Obvobex.Altrix.Model.TList&lt;DocumentoOffice&gt; class.
		/// </summary>
		/// <remarks>
		/// Gets DocumentoOffice's by IdAutor column.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAutor"></param>
		/// <returns>Returns a typed collection of the Entity class.</returns>
		public Obvobex.Altrix.Model.TList<DocumentoOffice> GetByIdAutor(TransactionManager transactionManager, System.String _idAutor)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOffice_GetByIdAutor");
			Obvobex.Altrix.Model.TList<DocumentoOffice> rows = new Obvobex.Altrix.Model.TList<DocumentoOffice>();
			database.AddInParameter(dbCommand, "@IdAutor", System.Data.DbType.String, _idAutor);		
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdAutor", rows));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{			
					reader = Utility.ExecuteReader(database, dbCommand);
				}
			
				//Pass datareader into fill method
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdAutor", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				dbCommand = null;
			}
			
			return rows;
		}
		#endregion "GetByIdAutor"
		
		#region GetByIdRevisor
		
		/// <summary>
		/// Retrieves rows from the DataSource based on a foreign key.
		/// </summary>
		/// <remarks>
		/// Gets DocumentoOffice's by IdRevisor column.
		/// </remarks>
		/// <param name="_idRevisor"></param>
		/// <returns>Returns a typed collection of the Entity class.</returns>
		public Obvobex.Altrix.Model.TList<DocumentoOffice> GetByIdRevisor(System.String _idRevisor)
		{
			return GetByIdRevisor(null, _idRevisor);
		}
		
		/// <summary>
		///  Gets a Obvobex.Altrix.Model.TList&lt;DocumentoOffice&gt; class.
		/// </summary>
		/// <remarks>
		/// Gets DocumentoOffice's by IdRevisor column.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRevisor"></param>
		/// <returns>Returns a typed collection of the Entity class.</returns>
		public Obvobex.Altrix.Model.TList<DocumentoOffice> GetByIdRevisor(TransactionManager transactionManager, System.String _idRevisor)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOffice_GetByIdRevisor");
			Obvobex.Altrix.Model.TList<DocumentoOffice> rows = new Obvobex.Altrix.Model.TList<DocumentoOffice>();
			database.AddInParameter(dbCommand, "@IdRevisor", System.Data.DbType.String, _idRevisor);		
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdRevisor", rows));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{			
					reader = Utility.ExecuteReader(database, dbCommand);
				}
			
				//Pass datareader into fill method
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdRevisor", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				dbCommand = null;
			}
			
			return rows;
		}
		#endregion "GetByIdRevisor"
		
		#endregion
		
		#region Get By Primary Key Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.DocumentoOffice Get(TransactionManager transactionManager, Obvobex.Altrix.Model.DocumentoOfficeKey key)
		{
		    // This delegates to the lookup by IdOfficeDoc, so null, single-row and duplicate
		    // handling is the same as there.
		    return GetByIdOfficeDoc(transactionManager, key.IdOfficeDoc );
		}			
		
		#region GetByIdOfficeDoc
		
		/// <summary>
		/// Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOfficeDoc"></param>
		/// <remarks>Gets a row from the DataSource based on its primary key.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.DocumentoOffice GetByIdOfficeDoc(TransactionManager transactionManager, System.String _idOfficeDoc)
		{		
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
	
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOffice_GetByIdOfficeDoc");
			Obvobex.Altrix.Model.TList<DocumentoOffice> rows = new Obvobex.Altrix.Model.TList<DocumentoOffice>();
			database.AddInParameter(dbCommand, "@IdOfficeDoc", System.Data.DbType.String, _idOfficeDoc);		
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdOfficeDoc", rows));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{			
					reader = Utility.ExecuteReader(database, dbCommand);
				}
			
				//Pass datareader into fill method
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdOfficeDoc", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				dbCommand = null;
			}
			
			// Exactly one row returns that entity and no rows return null. Two or more rows mean
			// the key matched more than one record, and that is reported as a DataException.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}

			throw new DataException("Cannot find the unique instance of the class.");
		}		
		#endregion "GetByIdOfficeDoc"
		
		#endregion 
		
		#region Fill Methods
	
		/// <summary>
		/// Fills a <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> object from a <see cref="SqlDataReader"/>.
		/// </summary>
		/// <param name="reader">Sql data reader to read values from.</param>
		/// <param name="rows">A list of <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> objects.</param>
		/// <returns>Returns an typed collection of <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> objects.</returns>
		public static Obvobex.Altrix.Model.TList<DocumentoOffice> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<DocumentoOffice> rows)
		{		
			// Custom field definitions are looked up once per fill, not once per row. Each one is
			// read from the reader by column name, so the result set must contain a column named
			// after every field's Campo.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(DocumentoOffice));
			
			// Temporarily disable list events until we're done
			rows.RaiseListChangedEvents = false;
			// The fixed columns are read by position. Ordinals 0 to 8 must keep the order
			// IdOfficeDoc, Nombre, Descripcion, IdConsulta, IdTipoOfficeDoc, OfficeDocType,
			// FechaDocumento, IdAutor, IdRevisor.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.DocumentoOffice c = new Obvobex.Altrix.Model.DocumentoOffice();
				// Entity events stay off while properties are assigned, so the row being built
				// raises no change notifications.
				c.SuppressEntityEvents = true;
				c.IdOfficeDoc = (System.String)reader[0];
				// Recording the loaded key as the original lets a later Update find this row even
				// if IdOfficeDoc is changed in memory.
				c.OriginalIdOfficeDoc = c.IdOfficeDoc;
				c.Nombre = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.Descripcion = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdConsulta = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				// IdTipoOfficeDoc, OfficeDocType and FechaDocumento are cast without a DBNull
				// check. A null in any of them throws an InvalidCastException.
				c.IdTipoOfficeDoc = (System.Int32)reader[4];
				c.OfficeDocType = (System.String)reader[5];
				c.FechaDocumento = (System.DateTime)reader[6];
				c.IdAutor = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.IdRevisor = (reader.IsDBNull(8))?null:(System.String)reader[8];
				if (customFields != null)
				{
				    foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				    {
				        c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				    }
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back unless it is edited.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
		
			// Re-enable list events
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region Refresh Methods
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> object from the <see cref="SqlDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="SqlDataReader"/> to read from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.DocumentoOffice object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.DocumentoOffice entity)
		{
			// When the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) 
			{
				return;
			}
			
			entity.IdOfficeDoc = (System.String)reader[0];
			// This reads the key by column name while the line above reads it by ordinal, so the
			// result set needs both the position and the name to match.
			entity.OriginalIdOfficeDoc = (System.String)reader["IdOfficeDoc"];
			entity.Nombre = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Descripcion = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdConsulta = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.IdTipoOfficeDoc = (System.Int32)reader[4];
			entity.OfficeDocType = (System.String)reader[5];
			entity.FechaDocumento = (System.DateTime)reader[6];
			entity.IdAutor = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.IdRevisor = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to read from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.DocumentoOffice object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.DocumentoOffice entity)
		{
			// Only the first row of the first table is used. An empty table throws from the Rows
			// indexer.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdOfficeDoc = (System.String)dataRow["IdOfficeDoc"];
			entity.OriginalIdOfficeDoc = (System.String)dataRow["IdOfficeDoc"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.IdConsulta = Convert.IsDBNull(dataRow["IdConsulta"]) ? null : (System.Int32?)dataRow["IdConsulta"];
			entity.IdTipoOfficeDoc = (System.Int32)dataRow["IdTipoOfficeDoc"];
			entity.OfficeDocType = (System.String)dataRow["OfficeDocType"];
			entity.FechaDocumento = (System.DateTime)dataRow["FechaDocumento"];
			entity.IdAutor = Convert.IsDBNull(dataRow["IdAutor"]) ? null : (System.String)dataRow["IdAutor"];
			entity.IdRevisor = Convert.IsDBNull(dataRow["IdRevisor"]) ? null : (System.String)dataRow["IdRevisor"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean. true = Deep Load, false = Shallow Load</param>
		/// <param name="deepLoadType">Whether <paramref name="childTypes"/> are included or excluded.</param>
		/// <param name="childTypes">Type of children to load</param>
		/// <param name="innerList">Session tracking the objects already loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.DocumentoOffice entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region Consulta|IdConsultaSource
			if (CanDeepLoad(entity, "Consulta|IdConsultaSource", deepLoadType, innerList) 
						&& entity.IdConsultaSource == null)
			{
				// A null IdConsulta is looked up as 0, so with no query id the source is whatever
				// the provider returns for 0.
				entity.IdConsultaSource = DataRepository.ConsultaProvider.GetByIdConsulta(transactionManager, (entity.IdConsulta ?? 0));
				if (deep && entity.IdConsultaSource != null)
				{
					// SkipChildren is set around the parent's own deep load so that load does not
					// cascade into that parent's child collections. It is reset afterwards for the
					// remaining steps.
					innerList.SkipChildren = true;
					DataRepository.ConsultaProvider.DeepLoad(transactionManager, entity.IdConsultaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region TipoOfficeDoc|IdTipoOfficeDocSource
			if (CanDeepLoad(entity, "TipoOfficeDoc|IdTipoOfficeDocSource", deepLoadType, innerList) 
						&& entity.IdTipoOfficeDocSource == null)
			{
				entity.IdTipoOfficeDocSource = DataRepository.TipoOfficeDocProvider.GetByIdTipoOfficeDoc(transactionManager, entity.IdTipoOfficeDoc);
				if (deep && entity.IdTipoOfficeDocSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoOfficeDocProvider.DeepLoad(transactionManager, entity.IdTipoOfficeDocSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Usuarios|IdAutorSource
			if (CanDeepLoad(entity, "Usuarios|IdAutorSource", deepLoadType, innerList) 
						&& entity.IdAutorSource == null)
			{
				// A null author id is looked up as an empty string rather than skipped.
				entity.IdAutorSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdAutor ?? string.Empty);
				if (deep && entity.IdAutorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdAutorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Usuarios|IdRevisorSource
			if (CanDeepLoad(entity, "Usuarios|IdRevisorSource", deepLoadType, innerList) 
						&& entity.IdRevisorSource == null)
			{
				entity.IdRevisorSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdRevisor ?? string.Empty);
				if (deep && entity.IdRevisorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdRevisorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			// Deep load child collections

			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate,object>>();
			
			// Each child collection is fetched here, but its deep load is only queued. All
			// collections of this entity are filled before any of them is deep loaded.
			if (CanDeepLoad(entity, "List<DocumentoOfficeEmpresa>|DocumentoOfficeEmpresaCollection", deepLoadType, innerList)) 
			{
				entity.DocumentoOfficeEmpresaCollection = DataRepository.DocumentoOfficeEmpresaProvider.GetByIdOfficeDoc(transactionManager, entity.IdOfficeDoc);

				// A collection is queued only when the load is deep and at least one child was
				// found. Empty collections are still assigned, just not traversed.
				if (deep && entity.DocumentoOfficeEmpresaCollection.Count > 0)
				{
					deepHandles.Add("DocumentoOfficeEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< DocumentoOfficeEmpresa >) DataRepository.DocumentoOfficeEmpresaProvider.DeepLoad,
							new object[] { transactionManager, entity.DocumentoOfficeEmpresaCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}			

			if (CanDeepLoad(entity, "List<LoteLineaAlbaran>|LoteLineaAlbaranCollection", deepLoadType, innerList)) 
			{
				entity.LoteLineaAlbaranCollection = DataRepository.LoteLineaAlbaranProvider.GetByIdDocCertificadoAnalisis(transactionManager, entity.IdOfficeDoc);

				if (deep && entity.LoteLineaAlbaranCollection.Count > 0)
				{
					deepHandles.Add("LoteLineaAlbaranCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LoteLineaAlbaran >) DataRepository.LoteLineaAlbaranProvider.DeepLoad,
							new object[] { transactionManager, entity.LoteLineaAlbaranCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}			

			if (CanDeepLoad(entity, "List<LoteLineaPedido>|LoteLineaPedidoCollection", deepLoadType, innerList)) 
			{
				entity.LoteLineaPedidoCollection = DataRepository.LoteLineaPedidoProvider.GetByIdDocCertificadoAnalisis(transactionManager, entity.IdOfficeDoc);

				if (deep && entity.LoteLineaPedidoCollection.Count > 0)
				{
					deepHandles.Add("LoteLineaPedidoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LoteLineaPedido >) DataRepository.LoteLineaPedidoProvider.DeepLoad,
							new object[] { transactionManager, entity.LoteLineaPedidoCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}	

			// Execute all DeepLoad Method handles.
			foreach(KeyValuePair< Delegate, object>  pair in deepHandles.Values)
			{
				// DynamicInvoke passes the stored object array as the argument list. Its order
				// must match the DeepLoadHandle signature: transaction manager, list, deep flag,
				// load type, child types, session.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion "DeepLoad Methods"
		
		
		#region TableModule
		#region Find By SqlFilter Methods
		
		/// <summary>
		/// Finds rows in the DataSource based on the specified Filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Filter parameters used to find rows.</param>
		/// <param name="orderBy">Sort order of the rows.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DocumentoOffice objects.</returns>
		public override Obvobex.Altrix.Model.TList<DocumentoOffice> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			// create a new SqlFilterParameterCollection to store our parameters in
			SqlFilterParameterCollection sqlFilterParameters = null;

			// if they passed in nothing
			if (parameters == null)
			{
				// then create an empty one.
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// else try using theirs
				sqlFilterParameters = parameters.GetParameters();
			}
			
			// create a database instance
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// create a dbCommandWrapper...
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOffice_Find_Dynamic", typeof(DocumentoOfficeColumn), sqlFilterParameters, orderBy);
			
			// Append filter param values...
            SqlFilterParameter sqlFilterParameter;
            // Each filter parameter is bound by its own name and type. The names must match the
            // placeholders the command wrapper built from the same collection.
            for (int i = 0; i < sqlFilterParameters.Count; i++)
            {
                sqlFilterParameter = sqlFilterParameters[i];
                database.AddInParameter(dbCommandWrapper, sqlFilterParameter.Name, sqlFilterParameter.DbType, sqlFilterParameter.GetValue());
            }
			
			Obvobex.Altrix.Model.TList<DocumentoOffice> rows = new Obvobex.Altrix.Model.TList<DocumentoOffice>();
			OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "Find", rows));
			
			IDataReader reader = null;
			try
			{
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommandWrapper);
				}
				else
				{			
					reader = Utility.ExecuteReader(database, dbCommandWrapper);
				}
				
				
				//Pass datareader into fill method
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(dbCommandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					    
				dbCommandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#endregion

		#region DataTable Methods
		/// <summary>
		/// Bulk insert the newly added entities of the collection to the database.
		/// </summary>
		/// <remarks>
		/// Make sure to read http://msdn2.microsoft.com/en-us/library/ks68h9z9(VS.80).aspx
		/// when making use of this method since it might not insert all rows.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Collection of entities to be bulk inserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DocumentoOffice> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
				
			// Inside an open transaction the bulk copy uses that transaction's connection and
			// transaction, so the rows commit or roll back with it. Otherwise it opens its own
			// connection from the connection string.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection _innerConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				System.Data.SqlClient.SqlTransaction _innerTransaction = transactionManager.TransactionObject as SqlTransaction;

				// Create instance with transaction
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_innerConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, _innerTransaction);
			}
			else
			{
				// Create instance without transaction
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so the copy may run for up to 6 minutes before it is
			// aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "DocumentoOffice";
			
			
			// Create DataTable
			System.Data.DataTable tbl = new System.Data.DataTable();
			
			// Create Columns
			
			System.Data.DataColumn IdOfficeDocColumn = tbl.Columns.Add("IdOfficeDoc", typeof(System.String));
			IdOfficeDocColumn.AllowDBNull = false;
			System.Data.DataColumn NombreColumn = tbl.Columns.Add("Nombre", typeof(System.String));
			NombreColumn.AllowDBNull = true;
			System.Data.DataColumn DescripcionColumn = tbl.Columns.Add("Descripcion", typeof(System.String));
			DescripcionColumn.AllowDBNull = true;
			System.Data.DataColumn IdConsultaColumn = tbl.Columns.Add("IdConsulta", typeof(System.Int32));
			IdConsultaColumn.AllowDBNull = true;
			System.Data.DataColumn IdTipoOfficeDocColumn = tbl.Columns.Add("IdTipoOfficeDoc", typeof(System.Int32));
			IdTipoOfficeDocColumn.AllowDBNull = false;
			System.Data.DataColumn OfficeDocTypeColumn = tbl.Columns.Add("OfficeDocType", typeof(System.String));
			OfficeDocTypeColumn.AllowDBNull = false;
			System.Data.DataColumn FechaDocumentoColumn = tbl.Columns.Add("FechaDocumento", typeof(System.DateTime));
			FechaDocumentoColumn.AllowDBNull = false;
			System.Data.DataColumn IdAutorColumn = tbl.Columns.Add("IdAutor", typeof(System.String));
			IdAutorColumn.AllowDBNull = true;
			System.Data.DataColumn IdRevisorColumn = tbl.Columns.Add("IdRevisor", typeof(System.String));
			IdRevisorColumn.AllowDBNull = true;
			
			// Source and destination columns are mapped by name, so the DataTable column order
			// does not have to match the table.
			bulkCopy.ColumnMappings.Add("IdOfficeDoc", "IdOfficeDoc");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("IdConsulta", "IdConsulta");
			bulkCopy.ColumnMappings.Add("IdTipoOfficeDoc", "IdTipoOfficeDoc");
			bulkCopy.ColumnMappings.Add("OfficeDocType", "OfficeDocType");
			bulkCopy.ColumnMappings.Add("FechaDocumento", "FechaDocumento");
			bulkCopy.ColumnMappings.Add("IdAutor", "IdAutor");
			bulkCopy.ColumnMappings.Add("IdRevisor", "IdRevisor");
			
			foreach(Obvobex.Altrix.Model.DocumentoOffice entity in entities)
			{
				// Only entities in the Added state are copied. Modified, unchanged or deleted ones
				// in the same list are ignored here.
				if (entity.EntityState != EntityState.Added) continue;
					// Create new row
					System.Data.DataRow row = tbl.NewRow();
					row["IdOfficeDoc"] = entity.IdOfficeDoc;
					row["Nombre"] = entity.Nombre;
					row["Descripcion"] = entity.Descripcion;
					// A null IdConsulta is written as DBNull, because the nullable column needs an
					// explicit database null.
					row["IdConsulta"] = ((object)entity.IdConsulta != null) ? (object)entity.IdConsulta : System.DBNull.Value;
					row["IdTipoOfficeDoc"] = entity.IdTipoOfficeDoc;
					row["OfficeDocType"] = entity.OfficeDocType;
					row["FechaDocumento"] = entity.FechaDocumento;
					row["IdAutor"] = entity.IdAutor;
					row["IdRevisor"] = entity.IdRevisor;
					
					// Add row to collection
					tbl.Rows.Add( row );
			}
			
			// Load DataTable into database
			try
			{
				bulkCopy.WriteToServer(tbl);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach(Obvobex.Altrix.Model.DocumentoOffice entity in entities)
			{
				// States are accepted only after WriteToServer returns. If the copy throws, the
				// entities stay Added and can be retried.
				if (entity.EntityState != EntityState.Added) continue;
				{
					entity.OriginalIdOfficeDoc = entity.IdOfficeDoc;
					entity.AcceptChanges();
				}
			}// foreach
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.DocumentoOffice object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.DocumentoOffice object.</param>
		/// <returns>Boolean indicating the result.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.DocumentoOffice entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);	
	
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOffice_Insert");
			
			OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "Insert", entity));
			
			database.AddInParameter(dbCommandWrapper, "@IdOfficeDoc", System.Data.DbType.String, entity.IdOfficeDoc);
			database.AddInParameter(dbCommandWrapper, "@Nombre", System.Data.DbType.String, entity.Nombre);
			database.AddInParameter(dbCommandWrapper, "@Descripcion", System.Data.DbType.String, entity.Descripcion);
			// A null IdConsulta is sent as DBNull instead of a null object.
			database.AddInParameter(dbCommandWrapper, "@IdConsulta", System.Data.DbType.Int32, ((object)entity.IdConsulta == null) ? System.DBNull.Value : (object)entity.IdConsulta);
			database.AddInParameter(dbCommandWrapper, "@IdTipoOfficeDoc", System.Data.DbType.Int32, entity.IdTipoOfficeDoc);
			database.AddInParameter(dbCommandWrapper, "@OfficeDocType", System.Data.DbType.String, entity.OfficeDocType);
			database.AddInParameter(dbCommandWrapper, "@FechaDocumento", System.Data.DbType.DateTime, entity.FechaDocumento);
			database.AddInParameter(dbCommandWrapper, "@IdAutor", System.Data.DbType.String, entity.IdAutor);
			database.AddInParameter(dbCommandWrapper, "@IdRevisor", System.Data.DbType.String, entity.IdRevisor);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.DocumentoOffice));
			if (customFields != null)
			{
			foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
			{
				// Each custom field becomes a parameter named "@" plus its Campo, typed from its
				// field source. The stored procedure must declare a matching parameter.
				database.AddInParameter(dbCommandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommandWrapper);
			}
			else
			{			
				results = Utility.ExecuteNonQuery(database, dbCommandWrapper);
			}
			
			// After the insert the current key becomes the original key, so the next Update finds
			// the row just written.
			entity.OriginalIdOfficeDoc = entity.IdOfficeDoc;
			// This runs whatever the row count was, so the entity is marked unchanged even when
			// the procedure affected nothing.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(dbCommandWrapper, "Insert", entity));
						
			// The return value is true for any nonzero affected-row count.
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates an instance of the <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> class using a stored procedure,
		/// locating the row by the original pk so that the key values can be updated as well.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.DocumentoOffice object. Primary Key(s) is/are required.</param>
		/// <returns>Boolean indicating the result.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.DocumentoOffice entity)
		{			
			// create connection wrapper
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
						
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DocumentoOffice_Update");
			
			OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "Update", entity));
									
			database.AddInParameter(dbCommandWrapper, "@IdOfficeDoc", System.Data.DbType.String, entity.IdOfficeDoc);
			// The row is located by the key it was loaded or last saved with. That allows
			// IdOfficeDoc itself to be changed by this update.
			database.AddInParameter(dbCommandWrapper, "@OriginalIdOfficeDoc", System.Data.DbType.String, entity.OriginalIdOfficeDoc);
			database.AddInParameter(dbCommandWrapper, "@Nombre", System.Data.DbType.String, entity.Nombre);
			database.AddInParameter(dbCommandWrapper, "@Descripcion", System.Data.DbType.String, entity.Descripcion);
			database.AddInParameter(dbCommandWrapper, "@IdConsulta", System.Data.DbType.Int32, ((object)entity.IdConsulta == null) ? System.DBNull.Value : (object)entity.IdConsulta);
			database.AddInParameter(dbCommandWrapper, "@IdTipoOfficeDoc", System.Data.DbType.Int32, entity.IdTipoOfficeDoc);
			database.AddInParameter(dbCommandWrapper, "@OfficeDocType", System.Data.DbType.String, entity.OfficeDocType);
			database.AddInParameter(dbCommandWrapper, "@FechaDocumento", System.Data.DbType.DateTime, entity.FechaDocumento);
			database.AddInParameter(dbCommandWrapper, "@IdAutor", System.Data.DbType.String, entity.IdAutor);
			database.AddInParameter(dbCommandWrapper, "@IdRevisor", System.Data.DbType.String, entity.IdRevisor);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.DocumentoOffice));
			if (customFields != null)
			{
			foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
			{
				database.AddInParameter(dbCommandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommandWrapper);
			}
			else
			{			
				results = Utility.ExecuteNonQuery(database, dbCommandWrapper);
			}
			
			// Once the row is updated, the new key becomes the original, so a second Update
			// targets the renamed row.
			entity.OriginalIdOfficeDoc = entity.IdOfficeDoc;
			
			OnDataRequested(new CommandEventArgs(dbCommandWrapper, "Update", entity));
			// AcceptChanges runs after the requested event, so handlers of that event still see
			// the entity in its modified state.
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.DocumentoOffice object with criteria based of a list of 
		/// child types to exclude from. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.DocumentoOffice object.</param>
		/// <param name="deepSaveType">The Deep Save method we want to use. ie: IncludeChildren or ExcludeChildren</param>
		/// <param name="childTypes">Array of Types that are child types that we want to exclude while cascade deep saving.</param>
		/// <param name="innerList">Session used to check whether the current object has already been saved while cascading
		/// through the object tree; the primary mechanism used to detect circular references.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.DocumentoOffice entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region Consulta|IdConsultaSource
			// Parent records are saved before the document. Their keys, which may be new, are then
			// copied into its foreign key columns so the document's own save refers to rows that
			// exist.
			if (CanDeepSave(entity, "Consulta|IdConsultaSource", deepSaveType, innerList) 
				&& entity.IdConsultaSource != null)
			{
				DataRepository.ConsultaProvider.Save(transactionManager, entity.IdConsultaSource);
				entity.IdConsulta = entity.IdConsultaSource.IdConsulta;
			}
			#endregion 
			
			#region TipoOfficeDoc|IdTipoOfficeDocSource
			if (CanDeepSave(entity, "TipoOfficeDoc|IdTipoOfficeDocSource", deepSaveType, innerList) 
				&& entity.IdTipoOfficeDocSource != null)
			{
				DataRepository.TipoOfficeDocProvider.Save(transactionManager, entity.IdTipoOfficeDocSource);
				entity.IdTipoOfficeDoc = entity.IdTipoOfficeDocSource.IdTipoOfficeDoc;
			}
			#endregion 
			
			#region Usuarios|IdAutorSource
			if (CanDeepSave(entity, "Usuarios|IdAutorSource", deepSaveType, innerList) 
				&& entity.IdAutorSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdAutorSource);
				entity.IdAutor = entity.IdAutorSource.IdUsuario;
			}
			#endregion 
			
			#region Usuarios|IdRevisorSource
			if (CanDeepSave(entity, "Usuarios|IdRevisorSource", deepSaveType, innerList) 
				&& entity.IdRevisorSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdRevisorSource);
				entity.IdRevisor = entity.IdRevisorSource.IdUsuario;
			}
			#endregion 
			
			// Save main object
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region List<DocumentoOfficeEmpresa>
			if (CanDeepSave(entity.DocumentoOfficeEmpresaCollection, "List<DocumentoOfficeEmpresa>|DocumentoOfficeEmpresaCollection", deepSaveType, innerList)) 
			{
				// Deep Save ONE to MANY <DocumentoOfficeEmpresa>
				foreach(Obvobex.Altrix.Model.DocumentoOfficeEmpresa child in entity.DocumentoOfficeEmpresaCollection)
				{
					// A child that points at a specific document object takes that document's key.
					// Otherwise it is attached to this document, including under a key that was
					// just changed.
					if(child.IdOfficeDocSource != null)
					{
						child.IdOfficeDoc = child.IdOfficeDocSource.IdOfficeDoc;
					}
					else
					{
						child.IdOfficeDoc = entity.IdOfficeDoc;
					}

				}

				// Collections with only deleted items are still queued, so their removals reach
				// the database.
				if (entity.DocumentoOfficeEmpresaCollection.Count > 0 || entity.DocumentoOfficeEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DocumentoOfficeEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< DocumentoOfficeEmpresa >) DataRepository.DocumentoOfficeEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.DocumentoOfficeEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}					
			#endregion 	
			
			#region List<LoteLineaAlbaran>
			if (CanDeepSave(entity.LoteLineaAlbaranCollection, "List<LoteLineaAlbaran>|LoteLineaAlbaranCollection", deepSaveType, innerList)) 
			{
				// Deep Save ONE to MANY <LoteLineaAlbaran>
				foreach(Obvobex.Altrix.Model.LoteLineaAlbaran child in entity.LoteLineaAlbaranCollection)
				{
					if(child.IdDocCertificadoAnalisisSource != null)
					{
						child.IdDocCertificadoAnalisis = child.IdDocCertificadoAnalisisSource.IdOfficeDoc;
					}
					else
					{
						child.IdDocCertificadoAnalisis = entity.IdOfficeDoc;
					}

				}

				if (entity.LoteLineaAlbaranCollection.Count > 0 || entity.LoteLineaAlbaranCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LoteLineaAlbaranCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LoteLineaAlbaran >) DataRepository.LoteLineaAlbaranProvider.DeepSave,
						new object[] { transactionManager, entity.LoteLineaAlbaranCollection, deepSaveType, childTypes, innerList }
					));
				}
			}					
			#endregion 	
			
			#region List<LoteLineaPedido>
			if (CanDeepSave(entity.LoteLineaPedidoCollection, "List<LoteLineaPedido>|LoteLineaPedidoCollection", deepSaveType, innerList)) 
			{
				// Deep Save ONE to MANY <LoteLineaPedido>
				foreach(Obvobex.Altrix.Model.LoteLineaPedido child in entity.LoteLineaPedidoCollection)
				{
					if(child.IdDocCertificadoAnalisisSource != null)
					{
						child.IdDocCertificadoAnalisis = child.IdDocCertificadoAnalisisSource.IdOfficeDoc;
					}
					else
					{
						child.IdDocCertificadoAnalisis = entity.IdOfficeDoc;
					}

				}

				if (entity.LoteLineaPedidoCollection.Count > 0 || entity.LoteLineaPedidoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LoteLineaPedidoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LoteLineaPedido >) DataRepository.LoteLineaPedidoProvider.DeepSave,
						new object[] { transactionManager, entity.LoteLineaPedidoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}					
			#endregion 	

			// Execute all DeepSave Method handles.
			foreach(KeyValuePair< Delegate, object>  pair in deepHandles.Values)
			{
				// The argument array order must match the DeepSaveHandle signature: transaction
				// manager, list, save type, child types, session.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Delete main object after its children
			if (entity.IsDeleted)
			{
				// The main object is deleted last, after the children that reference it through a
				// foreign key.
				Save(transactionManager, entity);
			}
			deepHandles = null;
				
			// True is returned whenever the entity is not null, whatever the individual saves
			// reported.
			return true;
		}
		#endregion 
	}
}

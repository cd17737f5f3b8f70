#region using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Data.Common;
using System.Collections.Generic;

using System.Collections.ObjectModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="CentroCosteDocumentoProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist entities.
	///</summary>
	public class CentroCosteDocumentoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CentroCosteDocumento, Obvobex.Altrix.Model.CentroCosteDocumentoKey>
	{
		/// <summary>
		/// Every call builds a new SqlDatabase from this value, so changing ConnectionString
		/// affects only calls made after the change.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Creates a new provider that works against the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public CentroCosteDocumentoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string used by this provider.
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
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<CentroCosteDocumento> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroCosteDocumento_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<CentroCosteDocumento> rows = new Obvobex.Altrix.Model.TList<CentroCosteDocumento>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager, the read runs on its connection and inside its
				// transaction. Without one, the database object runs the command on its own
				// connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends to the list passed in, and the same list is handed to the requested
				// and completed events.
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
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name='transactionManager'>A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		///<param name='key'>The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroCosteDocumentoKey key)
		{
			// The composite key object is reduced to its single Int64 column and handled by the
			// overload that takes the raw id.
			return Delete(transactionManager, key.IdCentroCosteDocumento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCentroCosteDocumento">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idCentroCosteDocumento)
		{
			return Delete(null, _idCentroCosteDocumento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCentroCosteDocumento">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idCentroCosteDocumento)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroCosteDocumento_Delete");

			database.AddInParameter(commandWrapper, "@IdCentroCosteDocumento", DbType.Int64, _idCentroCosteDocumento);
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
			// Zero affected rows means no row had that key, and this is reported as false rather
			// than thrown.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;

			// Any nonzero count becomes true. For example, 1 deleted row gives true.
			return System.Convert.ToBoolean(results);
		}		
		
		#endregion
				
		
		#region GetByIdCentroCoste
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SqlCentroCosteDocumentoIdxFkCentroCostePorc index.
		/// </summary>
		/// <param name="_idCentroCoste"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public Obvobex.Altrix.Model.TList<CentroCosteDocumento> GetByIdCentroCoste(System.Int32 _idCentroCoste)
		{
			return GetByIdCentroCoste(null, _idCentroCoste);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the SqlCentroCosteDocumentoIdxFkCentroCostePorc index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCentroCoste"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public Obvobex.Altrix.Model.TList<CentroCosteDocumento> GetByIdCentroCoste(TransactionManager transactionManager, System.Int32 _idCentroCoste)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroCosteDocumento_GetByIdCentroCoste");
			Obvobex.Altrix.Model.TList<CentroCosteDocumento> entityList = new Obvobex.Altrix.Model.TList<CentroCosteDocumento>();
			
		
			// The cost centre id may match many rows, so this returns a list that is empty when
			// nothing matches, never null.
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, _idCentroCoste);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", entityList));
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
		
		#region GetByIdTabla
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SqlCentroCosteDocumentoIdxFkTabla index.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public Obvobex.Altrix.Model.TList<CentroCosteDocumento> GetByIdTabla(System.Int32 _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the SqlCentroCosteDocumentoIdxFkTabla index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTabla"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public Obvobex.Altrix.Model.TList<CentroCosteDocumento> GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroCosteDocumento_GetByIdTabla");
			Obvobex.Altrix.Model.TList<CentroCosteDocumento> entityList = new Obvobex.Altrix.Model.TList<CentroCosteDocumento>();
			
		
			// The document type id may match many rows, and an empty list means no match.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", entityList));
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
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class if found; otherwise, returns null.</returns>
		public override Obvobex.Altrix.Model.CentroCosteDocumento Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroCosteDocumentoKey key)
		{
			return GetByIdCentroCosteDocumento(transactionManager, key.IdCentroCosteDocumento );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_CentroCosteDocumento index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCentroCosteDocumento"></param>
		/// <returns>Returns an instance of the Entity class if found; otherwise, returns null.</returns>
		public Obvobex.Altrix.Model.CentroCosteDocumento GetByIdCentroCosteDocumento(TransactionManager transactionManager, System.Int64 _idCentroCosteDocumento)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroCosteDocumento_GetByIdCentroCosteDocumento");
			Obvobex.Altrix.Model.TList<CentroCosteDocumento> entityList = new Obvobex.Altrix.Model.TList<CentroCosteDocumento>();
			
		
			database.AddInParameter(commandWrapper, "@IdCentroCosteDocumento", DbType.Int64, _idCentroCosteDocumento);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroCosteDocumento", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroCosteDocumento", entityList));
			}
			finally
			{ 
				if (reader != null)
				{
					reader.Close(); 
				}
				
				commandWrapper = null;
			} 
			
			// The lookup must be unique. One row returns the entity and no rows return null. Two
			// or more rows throw DataException instead of silently picking one.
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
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_CentroCosteDocumentoUnique_BORRAR index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCentroCoste"></param>
		/// <param name="_idTabla"></param>
		/// <param name="_idDocumento"></param>
		/// <returns>Returns an instance of the Entity class if found; otherwise, returns null.</returns>
		public Obvobex.Altrix.Model.CentroCosteDocumento GetByIdCentroCosteIdTablaIdDocumento(TransactionManager transactionManager, System.Int32 _idCentroCoste, System.Int32 _idTabla, System.String _idDocumento)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroCosteDocumento_GetByIdCentroCosteIdTablaIdDocumento");
			Obvobex.Altrix.Model.TList<CentroCosteDocumento> entityList = new Obvobex.Altrix.Model.TList<CentroCosteDocumento>();
			
		
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, _idCentroCoste);
			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, _idDocumento);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroCosteIdTablaIdDocumento", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroCosteIdTablaIdDocumento", entityList));
			}
			finally
			{ 
				if (reader != null)
				{
					reader.Close(); 
				}
				
				commandWrapper = null;
			} 
			
			// The same uniqueness rule applies to the three-part key. One row gives the entity,
			// zero gives null and several give DataException.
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
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_CentroCosteDocumentoUnique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTabla"></param>
		/// <param name="_idDocumento"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public Obvobex.Altrix.Model.TList<CentroCosteDocumento> GetByIdTablaIdDocumento(TransactionManager transactionManager, System.Int32 _idTabla, System.String _idDocumento)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroCosteDocumento_GetByIdTablaIdDocumento");
			Obvobex.Altrix.Model.TList<CentroCosteDocumento> entityList = new Obvobex.Altrix.Model.TList<CentroCosteDocumento>();
			
		
			// Even though the comment names a unique index, this lookup returns a list and never
			// throws on several matches.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, _idDocumento);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTablaIdDocumento", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTablaIdDocumento", entityList));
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
		
	    #region GetByIdProyecto

		/// <summary> 
		/// 	Gets rows from the datasource based on the _CentroCosteDocumento_GetByIdProyecto index.
		/// </summary> 
		/// <param name="idProyecto"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public Obvobex.Altrix.Model.TList<CentroCosteDocumento> GetByIdProyecto(System.String idProyecto)
		{
			return GetByIdProyecto(null, idProyecto);
		}

		/// <summary> 
		///	Gets rows from the datasource based on the _CentroCosteDocumento_GetByIdProyecto index.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="idProyecto"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public Obvobex.Altrix.Model.TList<CentroCosteDocumento> GetByIdProyecto(TransactionManager transactionManager, System.String idProyecto)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// This procedure's name starts with an underscore, and the command is built straight
			// from the database object rather than through StoredProcedureProvider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_CentroCosteDocumento_GetByIdProyecto");

			// The project id is passed as a string parameter named "@idProyecto", lower-case first
			// letter, unlike the other parameters here.
			database.AddInParameter(commandWrapper, "@idProyecto", DbType.String, idProyecto);

			Obvobex.Altrix.Model.TList<CentroCosteDocumento> entityList = new Obvobex.Altrix.Model.TList<CentroCosteDocumento>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", entityList));

			IDataReader reader = null;

			if (transactionManager != null)
			{ 
				reader = Utility.ExecuteReader(transactionManager, commandWrapper); 
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				Fill(reader, entityList); 
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", entityList));
			
			return entityList;
		}

        
        #endregion
		#region Fill Methods
		
		/// <summary>
		/// 	Fills a <see cref="TList<CentroCosteDocumento>"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.SqlClient.SqlDataReader"/> instance</param>
		/// <param name="rows">The collection to fill with the rows read.</param>
		public static Obvobex.Altrix.Model.TList<CentroCosteDocumento> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<CentroCosteDocumento> rows)
		{
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(CentroCosteDocumento));
			
			// List change notifications are switched off while rows are added, so a bound list is
			// not notified once per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.CentroCosteDocumento c = new Obvobex.Altrix.Model.CentroCosteDocumento();
				// Entity events are muted while the properties are set from the reader. The load
				// should not look like user edits.
				c.SuppressEntityEvents = true;
								
				// Columns are read by position, so every procedure that feeds Fill must return
				// them in this exact order: IdCentroCosteDocumento, IdCentroCoste, IdTabla,
				// IdDocumento, PorcentajePropiedad, Observaciones, ImporteAsignado. Reordering the
				// SELECT list breaks every reader here.
				c.IdCentroCosteDocumento = (System.Int64)reader[0];
				
				c.IdCentroCoste = (System.Int32)reader[1];
				
				c.IdTabla = (System.Int32)reader[2];
				
				c.IdDocumento = (System.String)reader[3];
				
				c.PorcentajePropiedad = (System.Decimal)reader[4];
				
				// Observaciones is the only column checked for DBNull. A NULL in any other of
				// these columns makes the direct cast throw InvalidCastException.
				c.Observaciones = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				
				c.ImporteAsignado = (System.Decimal)reader[6];
				
				// Custom fields are looked up by column name, not by position, so they may appear
				// anywhere after the fixed seven. A configured field missing from the result set
				// makes GetOrdinal throw IndexOutOfRangeException.
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla f in customFields)
						c.CustomFields[f.Campo] = reader.GetValue(reader.GetOrdinal(f.Campo));
				}
				
				// AcceptChanges marks the freshly read row as unchanged, so a later Save does not
				// write it back unless it is edited.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CentroCosteDocumento"/> object from the <see cref="SqlDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.SqlClient.SqlDataReader"/> instance</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CentroCosteDocumento"/> object.</param>
		public static void RefreshEntity(IDataReader reader, CentroCosteDocumento entity)
		{
			// If the reader has no row, the entity is left untouched and not marked unchanged.
			if (!reader.Read())
				return;
			
			entity.IdCentroCosteDocumento = (System.Int64)reader[0];
			entity.IdCentroCoste = (System.Int32)reader[1];
			entity.IdTabla = (System.Int32)reader[2];
			entity.IdDocumento = (System.String)reader[3];
			entity.PorcentajePropiedad = (System.Decimal)reader[4];
			entity.Observaciones = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.ImporteAsignado = (System.Decimal)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CentroCosteDocumento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CentroCosteDocumento"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CentroCosteDocumento entity)
		{
			// Only the first row of the first table is used, and an empty DataSet throws here.
			// Values are read by column name, so column order does not matter in this overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCentroCosteDocumento = (System.Int64)dataRow["IdCentroCosteDocumento"];
			entity.IdCentroCoste = (System.Int32)dataRow["IdCentroCoste"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			entity.IdDocumento = (System.String)dataRow["IdDocumento"];
			entity.PorcentajePropiedad = (System.Decimal)dataRow["PorcentajePropiedad"];
			// As in Fill, only Observaciones may be DBNull, and any other NULL column fails the
			// cast.
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.ImporteAsignado = (System.Decimal)dataRow["ImporteAsignado"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.<br/>
		/// The <see cref="DeepLoadType"/> property only allows you to set whether you want to 
		/// IncludeChildren or ExcludeChildren. If you want to do ExcludeChildren and only want to 
		/// include a particular child type then use the overload 
		/// <see cref="DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, System.Type[])"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as you could potentially cause a infinite loop. Deep Loading is 
		/// useful when you need to Load an arbitrary number of levels Deep for an object Graph.
		/// Be careful not to cause loops when deep loading a object, i.e. Loading Employee Object Instance A
		/// which contains Department Object Instance X, which in turn contains Employee Object Instance A.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CentroCosteDocumento"/> object to load.</param>
		/// <param name="deep">Whether we want to recuresively deep load the entire object graph.</param>
		/// <param name="deepLoadType">Deep Load specifying whether we want to Include or Exclude types specified in the Type Array.</param>
		/// <param name="childTypes">CentroCosteDocumento Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance for helping to keep track of recursion and cycles.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroCosteDocumento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op rather than an error, for both loading and saving.
			if (entity == null)
				return;
			#region CentroCosteSource	
			// The cost centre is fetched only when allowed by the load type and not already
			// attached. An existing IdCentroCosteSource is never overwritten.
			if (CanDeepLoad(entity, "CentroCoste|IdCentroCosteSource", deepLoadType, innerList) 
				&& entity.IdCentroCosteSource == null)
			{
				entity.IdCentroCosteSource = DataRepository.CentroCosteProvider.GetByIdCentroCoste(transactionManager, entity.IdCentroCoste);		
				
				if (deep && entity.IdCentroCosteSource != null)
				{
					// SkipChildren is set only for the nested call on the parent. This keeps that
					// load from walking back into its child collections, which could include this
					// entity again. It is reset afterwards so the rest of this graph loads
					// normally.
					innerList.SkipChildren = true;
					DataRepository.CentroCosteProvider.DeepLoad(transactionManager, entity.IdCentroCosteSource, deep, deepLoadType, childTypes, innerList); 
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TablaSource	
			// The document type follows the same rule as the cost centre. It loads only when
			// permitted and not yet present.
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);		
				
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList); 
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
		
			if (deepHandles != null)
			{
				foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke((object[])pair.Value);
				}
			}	
			deepHandles = null;
		}
			
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.CentroCosteDocumento object with criteria based of the child 
		/// property collections only N Level Deep using the <see cref="DeepSaveType"/> enumeration.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method with caution as you could potentially cause a infinite loop. Deep Saving is 
		/// useful when you need to save an arbitrary number of levels deep for an object Graph.
		/// Be careful not to cause loops when deep saving a object, i.e. Saving Employee Object Instance A
		/// which contains Department Object Instance X, which in turn contains Employee Object Instance A.
		/// </remarks>	
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CentroCosteDocumento"/> instance.</param>
		/// <param name="deepSaveType">Deep Save specifying whether we want to Include or Exclude types specified in the Type Array.</param>
		/// <param name="childTypes">CentroCosteDocumento Property Collection Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance for helping to keep track of recursion and cycles.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroCosteDocumento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
				return false;
			
			#region CentroCosteSource
			// The parent is saved first so that a newly inserted cost centre has its identity.
			// That key is then copied into IdCentroCoste before this row is written.
			if (CanDeepSave(entity, "CentroCoste|IdCentroCosteSource", deepSaveType, innerList) 
				&& entity.IdCentroCosteSource != null)
			{
				DataRepository.CentroCosteProvider.Save(transactionManager, entity.IdCentroCosteSource);
				// Without this copy, a new parent's generated key would not reach the foreign key
				// column of this row.
				entity.IdCentroCoste = entity.IdCentroCosteSource.IdCentroCoste;
			}
			#endregion 
			
			#region TablaSource
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				// Same as above for the document type: the saved parent's IdTabla overrides the
				// local value.
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			// A live entity is saved before any child handlers run, so children can reference its
			// key.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);


			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (deepHandles != null)
			{
				foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke((object[])pair.Value);
				}
			}	

			// A deleted entity is saved last, after the child handlers, so dependent rows are
			// dealt with before this row is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			
			return true;
		}
		#endregion 
		
		#region Custom Find Methods
		
		/// <summary>
		///	This method overloads the Find method in the base Provider and
		///	runs the query as opposed to just filtering the result.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing parameters for filtering.</param>
		/// <param name="orderBy">
		/// Specifies the sort criteria for the rows in the remote data source. 
		/// Optionally you can also specify <c>ASC</c> or <c>DESC</c>. If not specified, the default is ASC.
		/// </param>
		/// <returns>Returns a typed collection of the matching Entity objects.</returns>
		public override Obvobex.Altrix.Model.TList<CentroCosteDocumento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Custom Find

			SqlFilterParameterCollection customFilter = null;
			// A null parameter collection becomes an empty filter, which returns every row in the
			// requested order.
			if (parameters == null) {
				customFilter = new SqlFilterParameterCollection();
			}
			else {
				customFilter = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroCosteDocumento_Find_Dynamic", typeof(Obvobex.Altrix.Model.CentroCosteDocumentoColumn), customFilter, orderBy);

			// Each filter value is bound under its own name. The names must match the placeholders
			// that GetCommandWrapper built into the dynamic command from the same collection.
			for (int i=0; i < customFilter.Count; i++)
			{
				SqlFilterParameter p = customFilter[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}

			TList<CentroCosteDocumento> entityList = new TList<CentroCosteDocumento>();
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

			#endregion
		}

		#endregion 
		
		#region BulkInsert
		/// <summary>
		///	Fast bulk insert of entities in the datasource
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entities">The entities to save.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.CentroCosteDocumento> entities)
		{	
			SqlBulkCopy bulkCopy = null;
			// SqlBulkCopy joins the caller's connection and transaction only when the manager is
			// open, so the rows commit or roll back with that transaction. Otherwise the copy
			// opens its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce CHECK and foreign key constraints
				// during the copy, instead of skipping them as a bulk load does by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the whole WriteToServer
			// call.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "CentroCosteDocumento";

			// The DataTable columns mirror the table, and AllowDBNull follows the column
			// nullability that Fill assumes. Only Observaciones may be null.
			DataTable bulkData = new DataTable();
			DataColumn pkIdCentroCosteDocumento = bulkData.Columns.Add("IdCentroCosteDocumento", typeof(System.Int64));
			pkIdCentroCosteDocumento.AllowDBNull = false;
			DataColumn colIdCentroCoste = bulkData.Columns.Add("IdCentroCoste", typeof(System.Int32));
			colIdCentroCoste.AllowDBNull = false;
			DataColumn colIdTabla = bulkData.Columns.Add("IdTabla", typeof(System.Int32));
			colIdTabla.AllowDBNull = false;
			DataColumn colIdDocumento = bulkData.Columns.Add("IdDocumento", typeof(System.String));
			colIdDocumento.AllowDBNull = false;
			DataColumn colPorcentajePropiedad = bulkData.Columns.Add("PorcentajePropiedad", typeof(System.Decimal));
			colPorcentajePropiedad.AllowDBNull = false;
			DataColumn colObservaciones = bulkData.Columns.Add("Observaciones", typeof(System.String));
			colObservaciones.AllowDBNull = true;
			DataColumn colImporteAsignado = bulkData.Columns.Add("ImporteAsignado", typeof(System.Decimal));
			colImporteAsignado.AllowDBNull = false;
		
			// Mappings are by name, so the source and destination order do not need to match.
			// Renaming a table column requires changing both names here.
			bulkCopy.ColumnMappings.Add("IdCentroCosteDocumento", "IdCentroCosteDocumento" );
			bulkCopy.ColumnMappings.Add("IdCentroCoste", "IdCentroCoste" );
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla" );
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento" );
			bulkCopy.ColumnMappings.Add("PorcentajePropiedad", "PorcentajePropiedad" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			bulkCopy.ColumnMappings.Add("ImporteAsignado", "ImporteAsignado" );
			foreach (Obvobex.Altrix.Model.CentroCosteDocumento entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the same list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dr = bulkData.NewRow();
				
					dr["IdCentroCosteDocumento"] = entity.IdCentroCosteDocumento;
					dr["IdCentroCoste"] = entity.IdCentroCoste;
					dr["IdTabla"] = entity.IdTabla;
					dr["IdDocumento"] = entity.IdDocumento;
					dr["PorcentajePropiedad"] = entity.PorcentajePropiedad;
					dr["Observaciones"] = entity.Observaciones;
					dr["ImporteAsignado"] = entity.ImporteAsignado;
					bulkData.Rows.Add(dr);
				}
			}
			
			// All rows go in a single WriteToServer call.
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// they stay Added and can be retried.
			foreach (Obvobex.Altrix.Model.CentroCosteDocumento entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Unlike Insert, no generated key is read back here. Each entity keeps
					// whatever IdCentroCosteDocumento it had before the copy.
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		///	Inserts a Obvobex.Altrix.Model.CentroCosteDocumento object. 
		///</summary>
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="Obvobex.Altrix.Model.CentroCosteDocumento"/> object.</param>
		/// <remarks>After inserting the entity, the DataSource pk value of the identity column is then
		/// re-loaded into the entity Primary Key property.
		/// A Stored Procedure is called which inserts the object into the Datasource.</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroCosteDocumento entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroCosteDocumento_Insert");


			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key is an output parameter that the procedure fills with the generated identity.
			// Its size is 8 bytes, the width of Int64.
			database.AddOutParameter(commandWrapper, "@IdCentroCosteDocumento", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste);

			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@PorcentajePropiedad", DbType.Decimal, entity.PorcentajePropiedad);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			// ImporteAsignado is sent as Currency here, while Fill reads the same column back as
			// Decimal.
			database.AddInParameter(commandWrapper, "@ImporteAsignado", DbType.Currency, entity.ImporteAsignado);
			// Each configured custom field adds a parameter named "@" plus its Campo.
			// CentroCosteDocumento_Insert must declare a matching parameter for every such field.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(CentroCosteDocumento));
			
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla p in customFields)
					database.AddInParameter(commandWrapper, "@" + p.Campo, Utility.GetDbType(p.IdCampoSource), entity.CustomFields[p.Campo]);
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
			
			// The output value is only available after the command has run. The cast to Int64
			// throws if the procedure leaves the parameter NULL.
			object pkValue = database.GetParameterValue(commandWrapper, "@IdCentroCosteDocumento");
			entity.IdCentroCosteDocumento = (System.Int64)pkValue;
			// After the new key is copied in, the entity is marked unchanged, so it is no longer
			// treated as Added.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Convert.ToBoolean is true for any nonzero count. For example, 1 row affected gives
			// true and 0 gives false.
			return System.Convert.ToBoolean(results);
		}
	
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates an existing Obvobex.Altrix.Model.CentroCosteDocumento object. 
		///</summary>
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.CentroCosteDocumento"/> object to update.</param>
		/// <remarks>
		/// A Stored Procedure is called which updates the object in the Datasource.
		/// </remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroCosteDocumento entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroCosteDocumento_Update");


			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdCentroCosteDocumento", DbType.Int64, entity.IdCentroCosteDocumento);
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@PorcentajePropiedad", DbType.Decimal, entity.PorcentajePropiedad);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@ImporteAsignado", DbType.Currency, entity.ImporteAsignado);
			// Update uses the same custom-field parameter rule as Insert, so
			// CentroCosteDocumento_Update must declare "@" plus Campo for each field.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(CentroCosteDocumento));
			
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla p in customFields)
					database.AddInParameter(commandWrapper, "@" + p.Campo, Utility.GetDbType(p.IdCampoSource), entity.CustomFields[p.Campo]);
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
			// The entity is marked unchanged after the call whatever the affected-row count was.
			// The result is reported only through the return value.
			entity.AcceptChanges();
		
			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		
	} // end class
} // end namespace

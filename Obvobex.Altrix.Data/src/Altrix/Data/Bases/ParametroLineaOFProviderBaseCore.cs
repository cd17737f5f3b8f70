using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ParametroLineaOFProviderBase"/> implementation.
	///</summary>
	public class ParametroLineaOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroLineaOF, Obvobex.Altrix.Model.ParametroLineaOFKey>
	{
		#region Private Fields
		
		private string _connectionString = null;
		
		#endregion Private Fields

		#region Constructors
		
		/// <summary>
		/// Creates a new instance that uses the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public ParametroLineaOFProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		#endregion Constructors

		#region Properties
	
		/// <summary>
		/// Get/Sets the ConnectionString property.
		/// </summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}

		#endregion Properties

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets a collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> objects
		/// </summary>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> objects.</returns>
        /// <remarks>This method will return all the available ParametroLineaOF objects.</remarks>
		public override TList<Obvobex.Altrix.Model.ParametroLineaOF> GetAll(TransactionManager transactionManager)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_Get_List");
			IDataReader reader = null;
			
			TList<ParametroLineaOF> rows = new TList<ParametroLineaOF>();
			
			try
			{				
				// The requesting event fires before execution and the requested event only after
				// Fill succeeds, so an exception skips the second event.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				
				// Use Transaction if needed
				if(transactionManager != null)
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
				// The reader is closed in finally so its connection is released even when Fill
				// throws.
				if(reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///   
		///   Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOFKey key)
		{
			// Only IdParametroLineaOF of the key is used.
			return Delete(transactionManager, key.IdParametroLineaOF);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="_idParametroLineaOF"></param>
		public bool Delete(System.Int32 _idParametroLineaOF)
		{
			return Delete(null, _idParametroLineaOF);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="_idParametroLineaOF"></param>
		/// <remarks>
		///   Deletes based on primary key(s).
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idParametroLineaOF)
		{
		
			Database database = new SqlDatabase(this._connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_Delete");
			
			
			// The delete is keyed on the primary key only.
			database.AddInParameter(commandWrapper, "@IdParametroLineaOF", DbType.Int32, _idParametroLineaOF);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Selecciona el objeto, bien como parte de la transaccion bien del objeto Database.
			int results = 0;
			// With a transaction manager the command runs inside its transaction; otherwise it
			// runs directly on the database.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
				
			// si el resultado es 0, el objeto no se borró de la base de datos.
			if (results == 0)
			{
				return false;
			}
			
			// limpia el objeto
			commandWrapper = null;
			
			// Reached only with a non-zero count, so this always returns true.
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroLineaOF_LineaOF key.
		/// </summary>
		/// <param name="_idLineaOF"></param>
		/// <returns>Returns an instance of the <see cref="TList&lt;ParametroLineaOF&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ParametroLineaOF> GetByIdLineaOF(System.Int64 _idLineaOF)
		{
			return GetByIdLineaOF(null, _idLineaOF);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroLineaOF_LineaOF key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOF"></param>
		/// <returns>Returns an instance of the <see cref="TList&lt;ParametroLineaOF&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ParametroLineaOF> GetByIdLineaOF(TransactionManager transactionManager, System.Int64 _idLineaOF)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_GetByIdLineaOF");
			TList<ParametroLineaOF> rows = new TList<ParametroLineaOF>();

			// The line id is a 64-bit value, unlike the other keys, which are 32-bit.
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, _idLineaOF);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOF", rows));

			IDataReader reader = null;			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				//Create collection from dataReader
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOF", rows));
				
			}
			finally
			{
				if(reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroLineaOF_OrganizacionActivo key.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns an instance of the <see cref="TList&lt;ParametroLineaOF&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ParametroLineaOF> GetByIdNode(System.Int32? _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroLineaOF_OrganizacionActivo key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <returns>Returns an instance of the <see cref="TList&lt;ParametroLineaOF&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ParametroLineaOF> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_GetByIdNode");
			TList<ParametroLineaOF> rows = new TList<ParametroLineaOF>();

			// A null node id is passed through as a null parameter value.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));

			IDataReader reader = null;			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				//Create collection from dataReader
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
				
			}
			finally
			{
				if(reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroLineaOF_ParametroProduccion key.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns an instance of the <see cref="TList&lt;ParametroLineaOF&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ParametroLineaOF> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			return GetByIdParametroProduccion(null, _idParametroProduccion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroLineaOF_ParametroProduccion key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns an instance of the <see cref="TList&lt;ParametroLineaOF&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<ParametroLineaOF> GetByIdParametroProduccion(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_GetByIdParametroProduccion");
			TList<ParametroLineaOF> rows = new TList<ParametroLineaOF>();

			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));

			IDataReader reader = null;			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				//Create collection from dataReader
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
				
			}
			finally
			{
				if(reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> class.
		/// </summary>
		/// <param name="key">.</param>
		/// <returns>Obvobex.Altrix.Model.ParametroLineaOF</returns>
		public override Obvobex.Altrix.Model.ParametroLineaOF Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOFKey key)
		{
			// Returns null when no row has the key and throws when more than one does.
			return GetByIdParametroLineaOF(transactionManager, key.IdParametroLineaOF);
		}
	
		/// <summary>
		/// Gets rows from the datasource based on the PK_ParametroLineaOF index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroLineaOF"></param>
		/// <returns>Returns an instance of the <see cref="ParametroLineaOF"/> class.</returns>
		public ParametroLineaOF GetByIdParametroLineaOF(TransactionManager transactionManager, int _idParametroLineaOF)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_GetByIdParametroLineaOF");
			TList<ParametroLineaOF> rows = new TList<ParametroLineaOF>();

			database.AddInParameter(commandWrapper, "@IdParametroLineaOF", DbType.Int32, _idParametroLineaOF);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroLineaOF", rows));

			IDataReader reader = null;			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				//Create collection from dataReader
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroLineaOF", rows));
				
			}
			finally
			{
				if(reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			// A key lookup must give at most one row: none returns null and more than one throws.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroLineaOF_IdLineaOF_IdParametroProduccion_NombreParametro index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOF"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <returns>Returns an instance of the <see cref="ParametroLineaOF"/> class.</returns>
		public ParametroLineaOF GetByIdLineaOFIdParametroProduccionNombreParametro(TransactionManager transactionManager, System.Int64 _idLineaOF, System.Int32 _idParametroProduccion, System.String _nombreParametro)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_GetByIdLineaOFIdParametroProduccionNombreParametro");
			TList<ParametroLineaOF> rows = new TList<ParametroLineaOF>();

			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, _idLineaOF);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, _nombreParametro);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOFIdParametroProduccionNombreParametro", rows));

			IDataReader reader = null;			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				//Create collection from dataReader
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOFIdParametroProduccionNombreParametro", rows));
				
			}
			finally
			{
				if(reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			// The three values form a unique index, so one row is expected; two or more rows throw
			// a DataException.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroLineaOF_IdLineaOF_IdParametroProduccion_NombreParametro_IdNode index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOF"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <returns>Returns an instance of the <see cref="ParametroLineaOF"/> class.</returns>
		public ParametroLineaOF GetByIdLineaOFIdParametroProduccionNombreParametroIdNode(TransactionManager transactionManager, System.Int64 _idLineaOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int32? _idNode)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_GetByIdLineaOFIdParametroProduccionNombreParametroIdNode");
			TList<ParametroLineaOF> rows = new TList<ParametroLineaOF>();

			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, _idLineaOF);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, _nombreParametro);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOFIdParametroProduccionNombreParametroIdNode", rows));

			IDataReader reader = null;			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				//Create collection from dataReader
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOFIdParametroProduccionNombreParametroIdNode", rows));
				
			}
			finally
			{
				if(reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			// Same rule as above with the node added to the key; a null node is passed as a null
			// parameter value.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Function
		
		/// <summary>
		/// Fill a TList&lt;ParametroLineaOF&gt; From a DataReader
		/// </summary>
		/// <param name="reader">Data Reader.</param>
		/// <param name="rows">List of Rows</param>
		/// <returns>TList&lt;ParametroLineaOF&gt;</returns>
		public static TList<ParametroLineaOF> Fill(IDataReader reader, TList<ParametroLineaOF> rows)
		{
			// Custom fields are read once per call, not once per row; each one must exist as a
			// column of the same name in the result set or GetOrdinal throws.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroLineaOF));

			// List change events are switched off while rows are added so listeners are not
			// notified once per row, and switched back on at the end.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				ParametroLineaOF c = new ParametroLineaOF();
				// Entity events are suppressed while the fields are set so loading from the
				// database does not look like user edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures must return them in this
				// order: key, parameter, name, line, value, observations, node.
				c.IdParametroLineaOF = (System.Int32)reader[0];
				// The original key is set from the value just read, so an update on this entity
				// finds the same row.
				c.OriginalIdParametroLineaOF = c.IdParametroLineaOF;
				c.IdParametroProduccion = (System.Int32)reader[1];
				// Nullable columns are checked for DBNull first; a direct cast of DBNull would
				// throw.
				c.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdLineaOF = (System.Int64)reader[3];
				c.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdNode = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
				if (customFields != null)
				{
					foreach (LineaTabla column in customFields)
					{
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				// AcceptChanges leaves each loaded entity marked unchanged rather than new or
				// modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#endregion 
		
		#region Refresh Methods

        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object.
        /// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to use to refresh the <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroLineaOF object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, ParametroLineaOF entity)
		{
			// An empty reader leaves the entity as it was, with no error.
			if (!reader.Read()) return;
			
			entity.IdParametroLineaOF = (System.Int32)reader[0];
			// The original key is read by column name while the other fields are read by position,
			// so the result set must both have a column named IdParametroLineaOF and keep it
			// first.
			entity.OriginalIdParametroLineaOF = (System.Int32)reader[@"IdParametroLineaOF"];
			entity.IdParametroProduccion = (System.Int32)reader[1];
			entity.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdLineaOF = (System.Int64)reader[3];
			entity.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdNode = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to use to refresh the <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroLineaOF object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, ParametroLineaOF entity)
		{
           // Only the first row of the first table is used; an empty table throws here.
           DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroLineaOF = (System.Int32)dataRow["IdParametroLineaOF"];
			entity.OriginalIdParametroLineaOF = (System.Int32)dataRow["IdParametroLineaOF"];
			entity.IdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
			entity.NombreParametro = Convert.IsDBNull(dataRow["NombreParametro"]) ? null : (System.String)dataRow["NombreParametro"];
			entity.IdLineaOF = (System.Int64)dataRow["IdLineaOF"];
			entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (System.String)dataRow["ValorParametro"];
			entity.ObservacionesProduccion = Convert.IsDBNull(dataRow["ObservacionesProduccion"]) ? null : (System.String)dataRow["ObservacionesProduccion"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.AcceptChanges();
		}
		
		#endregion Refresh Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="entity"><see cref="ParametroLineaOF"/> object for which to recieve deep load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOF entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored with no error.
			if(entity == null)
			{
				return;
			}
			
			#region LineaOFSource	
			// The lookup runs only when no source is attached yet, so a source already set by the
			// caller is kept and no second query is made.
			if (CanDeepLoad(entity, "LineaOF|IdLineaOFSource", deepLoadType, innerList) 
				&& entity.IdLineaOFSource == null)
			{
				entity.IdLineaOFSource = DataRepository.LineaOFProvider.GetByIdLineaOF(transactionManager, entity.IdLineaOF);
				
				if (deep && entity.IdLineaOFSource != null)
				{
					 // SkipChildren is set only for the nested call and reset afterwards, so the
					 // parent loads without its own child collections while later branches here
					 // still see the flag cleared.
					 innerList.SkipChildren = true;
					 DataRepository.LineaOFProvider.DeepLoad(transactionManager, entity.IdLineaOFSource, deep, deepLoadType, childTypes, innerList);
					 innerList.SkipChildren = false;
				}
			}
			#endregion 			
			
			#region OrganizacionActivoSource	
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				// When IdNode is null the lookup is made with 0 instead, so an entity without a
				// node still issues a query rather than passing a null key.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, (entity.IdNode ?? 0));
				
				if (deep && entity.IdNodeSource != null)
				{
					 innerList.SkipChildren = true;
					 DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					 innerList.SkipChildren = false;
				}
			}
			#endregion 			
			
			#region ParametroProduccionSource	
			if (CanDeepLoad(entity, "ParametroProduccion|IdParametroProduccionSource", deepLoadType, innerList) 
				&& entity.IdParametroProduccionSource == null)
			{
				entity.IdParametroProduccionSource = DataRepository.ParametroProduccionProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);
				
				if (deep && entity.IdParametroProduccionSource != null)
				{
					 innerList.SkipChildren = true;
					 DataRepository.ParametroProduccionProvider.DeepLoad(transactionManager, entity.IdParametroProduccionSource, deep, deepLoadType, childTypes, innerList);
					 innerList.SkipChildren = false;
				}
			}
			#endregion 			
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region Find By Dynamic Functions
		
		/// <summary>
		/// 	Finds rows in the DataSource that satisfy the specified criteria
		/// </summary>
		/// <returns>A <see cref="TList&lt;ParametroLineaOF&gt;"/> class.</returns>
		public override TList<ParametroLineaOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{ 
			// A null filter collection is replaced by an empty one, so Find with no parameters
			// runs the dynamic procedure without filters.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			Database database = new SqlDatabase(this._connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_Find_Dynamic", typeof(ParametroLineaOFColumn), sqlParams, orderBy);

			foreach (SqlFilterParameter filterParam in sqlParams)
			{
				// Each filter value is passed as a bound parameter under the filter's own name.
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			
			TList<ParametroLineaOF> rows = new TList<ParametroLineaOF>();

            OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				//Create collection from dataReader
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
				
			}
			finally
			{
				if(reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region BulkInsert Method
		
		///<summary>
		/// Bulk inserts <see cref="Obvobex.Altrix.Model.TList{Entity}"/> into database using bulk copy object
		/// </summary>
		/// <remarks>
		///		The bulk insert feature is a new functionality of SQL Server 2005. 
		///		It is the preferred method to load data from one source, especially 
		///		to tranfer large amounts of data. The <see cref="SqlBulkCopy"/> class 
		///		can be used to write data only to SQL Server tables. However, the 
		///		data source is not limited to SQL Server; any data source can be 
		///		used, as long as the data can be loaded to a <see cref="DataTable"/> 
		///		instance or read with a <see cref="IDataReader"/> instance.
		///	</remarks>
		/// <param name="transactionManager">Specifies the <see cref="TransactionManager.TransactionManager"/></param>
		/// <param name="entities">List of <see cref="ParametroLineaOF"/> to insert</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<ParametroLineaOF> entities)
		{
			#region Bulk Copy
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// A transaction manager that exists but is not open is ignored and the copy runs on
			// its own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection cnn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				
				// CheckConstraints makes the server check table constraints on the copied rows.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(cnn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction each bulk copy opens its own connection from the
				// connection string.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds: 360 seconds is six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;	
			bulkCopy.DestinationTableName = "ParametroLineaOF";
			
			DataTable dt = new DataTable();

			#region Create Bulk Copy DataTable
			//Create the columns in the DataTable
			dt.Columns.Add("IdParametroLineaOF", typeof(System.Int32));
			dt.Columns["IdParametroLineaOF"].AllowDBNull = false;
			dt.Columns.Add("IdParametroProduccion", typeof(System.Int32));
			dt.Columns["IdParametroProduccion"].AllowDBNull = false;
			dt.Columns.Add("NombreParametro", typeof(System.String));
			dt.Columns["NombreParametro"].AllowDBNull = true;
			dt.Columns.Add("IdLineaOF", typeof(System.Int64));
			dt.Columns["IdLineaOF"].AllowDBNull = false;
			dt.Columns.Add("ValorParametro", typeof(System.String));
			dt.Columns["ValorParametro"].AllowDBNull = true;
			dt.Columns.Add("ObservacionesProduccion", typeof(System.String));
			dt.Columns["ObservacionesProduccion"].AllowDBNull = true;
			dt.Columns.Add("IdNode", typeof(System.Int32));
			dt.Columns["IdNode"].AllowDBNull = true;
			
			//Create the column mappings in the bulk copy object
			bulkCopy.ColumnMappings.Add("IdParametroLineaOF", "IdParametroLineaOF");
			bulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion");
			bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro");
			bulkCopy.ColumnMappings.Add("IdLineaOF", "IdLineaOF");
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro");
			bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			
			//Fill the DataTable
			foreach (ParametroLineaOF entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dr = dt.NewRow();
					dr["IdParametroLineaOF"] = entity.IdParametroLineaOF;
					dr["IdParametroProduccion"] = entity.IdParametroProduccion;
					// Null strings become DBNull so the nullable columns receive NULL.
					dr["NombreParametro"] = (object)entity.NombreParametro ?? DBNull.Value;
					dr["IdLineaOF"] = entity.IdLineaOF;
					dr["ValorParametro"] = (object)entity.ValorParametro ?? DBNull.Value;
					dr["ObservacionesProduccion"] = (object)entity.ObservacionesProduccion ?? DBNull.Value;
					// The nullable IdNode is boxed only when it has a value; otherwise DBNull is
					// stored.
					dr["IdNode"] = entity.IdNode.HasValue ? (object)entity.IdNode : DBNull.Value;

					dt.Rows.Add(dr);
				}
			}
			#endregion
			
			// WriteToServer sends every collected row in one operation; an empty table writes
			// nothing.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after the copy returns, so if WriteToServer throws the
			// entities stay marked as Added.
			foreach (ParametroLineaOF entity in entities)
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdParametroLineaOF = entity.IdParametroLineaOF;
					entity.AcceptChanges();
				}
			
			#endregion
			
		}
		
		#endregion
		
		#region Insert Methods
	
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.ParametroLineaOF object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOF object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOF entity)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdParametroLineaOF", DbType.Int32, entity.IdParametroLineaOF);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, entity.IdLineaOF);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			// A missing node is sent as DBNull so the column receives NULL.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value));
			
 			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroLineaOF));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
				{
					// Each custom field is passed as an extra parameter named after its column,
					// typed from its field source.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}

			int results = 0;

			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			// The key sent in is kept as the original key; the insert passes IdParametroLineaOF in
			// and reads nothing back, so the entity keeps whatever key it had.
			entity.OriginalIdParametroLineaOF = entity.IdParametroLineaOF;
			// The entity is marked unchanged even when the affected row count is zero.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Any non-zero affected row count becomes true and zero becomes false.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
	
		/// <summary>
		///	Updates an existing Obvobex.Altrix.Model.ParametroLineaOF object.
		/// </summary>
		/// <param name="transactionManager">Represents the transaction manager used to update the entity.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroLineaOF object to update.</param>
        /// <remarks>Returns true if operation suceeded.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOF entity)
		{
            Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOF_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdParametroLineaOF", DbType.Int32, entity.IdParametroLineaOF);
			// The original key is sent alongside the current one so the row can be found by its
			// old key even when IdParametroLineaOF itself has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdParametroLineaOF", DbType.Int32, entity.OriginalIdParametroLineaOF);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, entity.IdLineaOF);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value));

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroLineaOF));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			
   			int results = 0;
			
			// Selecciona el objeto, bien como parte de la transaccion bien del objeto Database.
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// After the update the current key becomes the new original, so a later update matches
			// the row by the value just written.
			entity.OriginalIdParametroLineaOF = entity.IdParametroLineaOF;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
 			// As with insert, changes are accepted whatever row count came back.
 			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Method
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object is used when there is a transaction that needs to be used when making the Save or Delete.</param>
		/// <param name="entity"><see cref="ParametroLineaOF"/> object for which to recieve deep save.</param>
		/// <param name="deepSaveType">An enum type value wheather to perform an Insert, Delete or Update while performing a DeepRecusive Save.</param>
		/// <param name="childTypes">Type of objects to process for saving. Pass null if all objects are to be saved.</param>
		/// <param name="innerList">A Hashtable of child types that allows developers to skip types while saving. Pass null if you wish to save all types.</param>
		/// <returns>A boolean indicating whether the save operation succeeded or not.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOF entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
			if(entity == null)
			{
				return false;
			}
			
			#region LineaOFSource
			if (CanDeepSave(entity, "LineaOF|IdLineaOFSource", deepSaveType, innerList) 
				&& entity.IdLineaOFSource != null)
			{
				DataRepository.LineaOFProvider.Save(transactionManager, entity.IdLineaOFSource);
				// The foreign key is taken back from the saved parent, so a key assigned or
				// changed during that save reaches this row before it is written.
				entity.IdLineaOF = entity.IdLineaOFSource.IdLineaOF;
			}
			#endregion 
			
			#region OrganizacionActivoSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				// IdNode is nullable here but is set from the parent whenever a parent is
				// attached, replacing any earlier null.
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region ParametroProduccionSource
			if (CanDeepSave(entity, "ParametroProduccion|IdParametroProduccionSource", deepSaveType, innerList) 
				&& entity.IdParametroProduccionSource != null)
			{
				DataRepository.ParametroProduccionProvider.Save(transactionManager, entity.IdParametroProduccionSource);
				entity.IdParametroProduccion = entity.IdParametroProduccionSource.IdParametroProduccion;
			}
			#endregion 
			
			// Save the entity through the interface
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved only after the related sources and deep handles are
			// processed, and an entity that is not deleted is saved before them; a deleted row
			// therefore goes last.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			deepHandles = null;
			// Returns true whenever the entity is not null; results of the individual saves are
			// not reported.
			return true;
		}
		#endregion
	} // end class
} // end namespace

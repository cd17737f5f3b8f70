#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="PlantillaIncidenciaProviderBase"/> implementation.
	/// Use this provider for executing your Custom Select Stored Procedure Methods for your business logic.
	/// You can override the default functionality of the <see cref="PlantillaIncidenciaProviderBase"/> class for your custom needs.
	///</summary>
	public class PlantillaIncidenciaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PlantillaIncidencia, Obvobex.Altrix.Model.PlantillaIncidenciaKey>
	{
		string _connectionString = null;
		
		#region Constructors
		/// <summary>
		/// The connection string is stored as given and not checked. Every method opens its
		/// database from it unless a transaction manager is supplied.
		/// </summary>
		public PlantillaIncidenciaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the ConnectionString for the Database.
		/// </summary>
		public string ConnectionString 
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get From Many To Many Relationship Functions
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		///  Gets a list of <c>PlantillaIncidencia</c> objects
		/// </summary>
		public override TList<PlantillaIncidencia> GetAll(TransactionManager transactionManager)
		{
			// A fresh database object is created on every call. Without a transaction manager each
			// call runs on its own, outside any transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_Get_List");

			IDataReader reader = null;

			TList<PlantillaIncidencia> tmp = new TList<PlantillaIncidencia>();
			
			try
			{
				// Listeners are told before the command runs and get the empty list that will be
				// filled. They are told again after the fill with the same list.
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
				// The reader is closed even if filling throws, so the connection it holds is
				// released.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	This method deletes a record from the <see cref="PlantillaIncidencia"/> data set using the
		///	<see cref="PlantillaIncidenciaKey"/> as primary key. 
		///	This method should not be directly used to delete from the database as it avoids 'standard' 
		///	business rules. Instead the <see cref="Delete(PlantillaIncidencia -entity)"/> 
		///	method should be used which uses this provider if deleting from the database is required.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, PlantillaIncidenciaKey key)
		{
			// The key object is only unwrapped to its integer id. A null key throws here.
			return Delete(transactionManager, key.IdPlantillaIncidencia);
		}
		
		/// <summary>
		///	This method deletes a record from the <see cref="PlantillaIncidencia"/> data set using the
		///	<see cref="PlantillaIncidencia"/> as primary key. 
		///	This method should not be directly used to delete from the database as it avoids 'standard' 
		///	business rules. Instead the <see cref="Delete(PlantillaIncidencia -entity)"/> 
		///	method should be used which uses this provider if deleting from the database is required.
		/// </summary>
		public bool Delete(int _idPlantillaIncidencia)
		{
			return Delete(null, _idPlantillaIncidencia);
		}
		
		/// <summary>
		///	This method deletes a record from the <see cref="PlantillaIncidencia"/> data set using the
		/// <see cref="PlantillaIncidenciaKey"/> as primary key. 
		///	This method should not be directly used to delete from the database as it avoids 'standard' 
		///	business rules. Instead the <see cref="Delete(PlantillaIncidencia -entity)"/> 
		/// method should be used which uses this provider if deleting from the database is required.
		/// </summary>
		public bool Delete(TransactionManager transactionManager, int _idPlantillaIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_Delete");
			
			// The key is the only parameter, so the stored procedure alone decides what else is
			// removed with the row.
			database.AddInParameter(commandWrapper, "@IdPlantillaIncidencia", DbType.Int32, _idPlantillaIncidencia);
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
			
			// The procedure's affected-row count decides the result: zero gives false, and any
			// non-zero count converts to true.
			if ( results == 0 ) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Custom Methods
		
		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdCargoRespIncidencia index.
		/// </summary>
		/// <param name="_idCargoRespIncidencia"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdCargoRespIncidencia(string _idCargoRespIncidencia)
		{
			return GetByIdCargoRespIncidencia(null, _idCargoRespIncidencia);
		}
		
		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdCargoRespIncidencia index.
		/// </summary>
		/// <param name="_idCargoRespIncidencia"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdCargoRespIncidencia(TransactionManager transactionManager, string _idCargoRespIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_GetByIdCargoRespIncidencia");

			TList<PlantillaIncidencia> tmp = new TList<PlantillaIncidencia>();
			
			// The id is sent as a string. A null value is passed through as given, and the
			// procedure decides what it matches.
			database.AddInParameter(commandWrapper, "@IdCargoRespIncidencia", DbType.String, _idCargoRespIncidencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargoRespIncidencia", tmp));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargoRespIncidencia", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}

		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdSysCentroProductivo index.
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdSysCentroProductivo(System.Int32? _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdSysCentroProductivo index.
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Int32? _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_GetByIdSysCentroProductivo");

			TList<PlantillaIncidencia> tmp = new TList<PlantillaIncidencia>();
			
			// A null centre id is passed as given. Whether it matches rows with no centre depends
			// on the procedure.
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}

		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdTabla index.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdTabla(System.Int32 _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdTabla index.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_GetByIdTabla");

			TList<PlantillaIncidencia> tmp = new TList<PlantillaIncidencia>();
			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmp));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}

		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdTipoGravedad index.
		/// </summary>
		/// <param name="_idTipoGravedad"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdTipoGravedad(System.Int32? _idTipoGravedad)
		{
			return GetByIdTipoGravedad(null, _idTipoGravedad);
		}
		
		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdTipoGravedad index.
		/// </summary>
		/// <param name="_idTipoGravedad"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdTipoGravedad(TransactionManager transactionManager, System.Int32? _idTipoGravedad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_GetByIdTipoGravedad");

			TList<PlantillaIncidencia> tmp = new TList<PlantillaIncidencia>();
			
			database.AddInParameter(commandWrapper, "@IdTipoGravedad", DbType.Int32, _idTipoGravedad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoGravedad", tmp));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoGravedad", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}

		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdTipoIncidencia index.
		/// </summary>
		/// <param name="_idTipoIncidencia"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdTipoIncidencia(System.Int32? _idTipoIncidencia)
		{
			return GetByIdTipoIncidencia(null, _idTipoIncidencia);
		}
		
		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdTipoIncidencia index.
		/// </summary>
		/// <param name="_idTipoIncidencia"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdTipoIncidencia(TransactionManager transactionManager, System.Int32? _idTipoIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_GetByIdTipoIncidencia");

			TList<PlantillaIncidencia> tmp = new TList<PlantillaIncidencia>();
			
			database.AddInParameter(commandWrapper, "@IdTipoIncidencia", DbType.Int32, _idTipoIncidencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidencia", tmp));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidencia", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}

		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdTipoNoConformidad index.
		/// </summary>
		/// <param name="_idTipoNoConformidad"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdTipoNoConformidad(string _idTipoNoConformidad)
		{
			return GetByIdTipoNoConformidad(null, _idTipoNoConformidad);
		}
		
		/// <summary>
		///	Gets a <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object that is filtered by the IdTipoNoConformidad index.
		/// </summary>
		/// <param name="_idTipoNoConformidad"></param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/> class object.</returns>
		public TList<PlantillaIncidencia> GetByIdTipoNoConformidad(TransactionManager transactionManager, string _idTipoNoConformidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_GetByIdTipoNoConformidad");

			TList<PlantillaIncidencia> tmp = new TList<PlantillaIncidencia>();
			
			database.AddInParameter(commandWrapper, "@IdTipoNoConformidad", DbType.String, _idTipoNoConformidad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoNoConformidad", tmp));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoNoConformidad", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region Get By Index Functions
		/// <summary>
		/// 	Gets a <see cref="PlantillaIncidencia"/> class object by its Primary Key
		/// </summary>
		public override PlantillaIncidencia Get(TransactionManager transactionManager, PlantillaIncidenciaKey key)
		{
			// A missing row gives null, not an exception.
			return GetByIdPlantillaIncidencia(transactionManager, key.IdPlantillaIncidencia );
		}
		
		/// <summary>
		///	Gets a <see cref="PlantillaIncidencia"/> class object that is filtered by the IdPlantillaIncidencia index.
		/// </summary>
		/// <param name="_idPlantillaIncidencia"></param>
		/// <returns>A <see cref="PlantillaIncidencia"/> class object.</returns>
		public PlantillaIncidencia GetByIdPlantillaIncidencia(TransactionManager transactionManager, System.Int32 _idPlantillaIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_GetByIdPlantillaIncidencia");

			TList<PlantillaIncidencia> tmp = new TList<PlantillaIncidencia>();
			
			database.AddInParameter(commandWrapper, "@IdPlantillaIncidencia", DbType.Int32, _idPlantillaIncidencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlantillaIncidencia", tmp));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlantillaIncidencia", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
				// Should only be one record.
				if (tmp.Count == 1)
				{
					return tmp[0];
				}
	
				if (tmp.Count == 0)
				{
					return null;
				}
				
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion "Get By Index Functions"
		
		#region Fill Collections
		/// <summary>
		/// Fills a TList&lt;PlantillaIncidencia&gt; from a SqlDataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A TList&lt;PlantillaIncidencia&gt;.</returns>
		public static TList<PlantillaIncidencia> Fill(IDataReader reader, TList<PlantillaIncidencia> rows)
		{
			// The custom-field list is fetched once per call rather than per row. Each entry names
			// a column that the reader must also return, since it is looked up by name below.
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(PlantillaIncidencia));

			// List-changed notifications are switched off while rows are added, so listeners get
			// no event per row. They are switched back on only after the last row.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				PlantillaIncidencia c = new PlantillaIncidencia();
				// Entity events stay suppressed while the fields are assigned, so loading a row is
				// not seen as an edit by the user.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return them in this
				// order: 0 IdPlantillaIncidencia through 13 IdSysCentroProductivo. Columns 0, 1, 2
				// and 12 are cast without a null check, so a NULL there throws an
				// InvalidCastException.
				c.IdPlantillaIncidencia = (System.Int32)reader[0];
				// The original key starts equal to the loaded key. Update sends it as
				// @OriginalIdPlantillaIncidencia so the row can still be found if the key is
				// changed later.
				c.OriginalIdPlantillaIncidencia = c.IdPlantillaIncidencia;
				c.Nombre = (System.String)reader[1];
				c.IdTabla = (System.Int32)reader[2];
				c.IdDocumento = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.Observaciones = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.IdTipoNoConformidad = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.IdTipoIncidencia = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
				c.IdTipoGravedad = (reader.IsDBNull(7)) ? null : (System.Int32?)reader[7];
				c.IdCargoRespIncidencia = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				c.Asunto = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.ListaDepartamentos = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
				c.ListaNotificar = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
				c.IdTipoPlantillaIncidencia = (System.Int32)reader[12];
				c.IdSysCentroProductivo = (reader.IsDBNull(13)) ? null : (System.Int32?)reader[13];
				if(lineaTablaList != null)
				{
					foreach (LineaTabla p in lineaTablaList)
					{
						((Hashtable)c.CustomFields)[p.Campo]=reader.GetValue(reader.GetOrdinal(((LineaTablaBase)p).Campo));
					}
				}
                // Accepting changes after assignment leaves the entity in an unchanged state, so a
                // later save does not treat freshly loaded rows as modified.
                c.AcceptChanges();
                c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="PlantillaIncidencia"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="PlantillaIncidencia"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, PlantillaIncidencia entity)
		{
			// With no row to read, the entity is left exactly as it was, and no change is
			// accepted.
			if (!reader.Read()) return;
			
			entity.IdPlantillaIncidencia = (System.Int32)reader[0];
			// The original key is read by column name while the current key is read by position.
			// Both must refer to the same column for the two values to match.
			entity.OriginalIdPlantillaIncidencia = (System.Int32)reader["IdPlantillaIncidencia"];
			entity.Nombre = (System.String)reader[1];
			entity.IdTabla = (System.Int32)reader[2];
			entity.IdDocumento = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Observaciones = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.IdTipoNoConformidad = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.IdTipoIncidencia = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
			entity.IdTipoGravedad = (reader.IsDBNull(7)) ? null : (System.Int32?)reader[7];
			entity.IdCargoRespIncidencia = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.Asunto = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.ListaDepartamentos = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
			entity.ListaNotificar = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
			entity.IdTipoPlantillaIncidencia = (System.Int32)reader[12];
			entity.IdSysCentroProductivo = (reader.IsDBNull(13)) ? null : (System.Int32?)reader[13];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="PlantillaIncidencia"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="PlantillaIncidencia"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, PlantillaIncidencia entity)
		{
			// Only the first row of the first table is used. An empty data set throws here before
			// any field of the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Every column is read by name, so column order in the data set does not matter, but
			// every listed name must exist.
			entity.IdPlantillaIncidencia = (System.Int32)dataRow["IdPlantillaIncidencia"];
			entity.OriginalIdPlantillaIncidencia = (System.Int32)dataRow["IdPlantillaIncidencia"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdTipoNoConformidad = Convert.IsDBNull(dataRow["IdTipoNoConformidad"]) ? null : (System.String)dataRow["IdTipoNoConformidad"];
			entity.IdTipoIncidencia = Convert.IsDBNull(dataRow["IdTipoIncidencia"]) ? null : (System.Int32?)dataRow["IdTipoIncidencia"];
			entity.IdTipoGravedad = Convert.IsDBNull(dataRow["IdTipoGravedad"]) ? null : (System.Int32?)dataRow["IdTipoGravedad"];
			entity.IdCargoRespIncidencia = Convert.IsDBNull(dataRow["IdCargoRespIncidencia"]) ? null : (System.String)dataRow["IdCargoRespIncidencia"];
			entity.Asunto = Convert.IsDBNull(dataRow["Asunto"]) ? null : (System.String)dataRow["Asunto"];
			entity.ListaDepartamentos = Convert.IsDBNull(dataRow["ListaDepartamentos"]) ? null : (System.String)dataRow["ListaDepartamentos"];
			entity.ListaNotificar = Convert.IsDBNull(dataRow["ListaNotificar"]) ? null : (System.String)dataRow["ListaNotificar"];
			entity.IdTipoPlantillaIncidencia = (System.Int32)dataRow["IdTipoPlantillaIncidencia"];
			entity.IdSysCentroProductivo = Convert.IsDBNull(dataRow["IdSysCentroProductivo"]) ? null : (System.Int32?)dataRow["IdSysCentroProductivo"];
			entity.AcceptChanges();
		}
		#endregion Fill Collections
		
		#region Deep Load

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Properties in this Entity.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="PlantillaIncidencia"/> object to load.</param>
		/// <param name="deep">Boolean. Use a value of <c>false</c> to disable deep loading..</param> 
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Enumeration to Exclude or Include
		/// child objects into the DeepLoad operation.
		/// </param>
		/// <param name="childTypes">Child Types that should only be loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, PlantillaIncidencia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region Cargos
			// The lookup runs only when the reference is not already loaded, so an entity visited
			// twice does not reload its parents.
			if (CanDeepLoad(entity, "Cargos|IdCargoRespIncidenciaSource", deepLoadType, innerList) && entity.IdCargoRespIncidenciaSource == null)
			{
				// A null foreign key is replaced by an empty string so the lookup still gets a
				// value. A missing parent then shows up as a null source, not an exception.
				entity.IdCargoRespIncidenciaSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdCargoRespIncidencia ?? string.Empty);

				if (deep && entity.IdCargoRespIncidenciaSource != null)
				{
					// Children are skipped while the parent object is deep loaded, so the nested
					// call fills the parent's own references without walking back down its
					// collections. The flag is reset right after, so the rest of this entity's
					// load is unaffected.
					innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdCargoRespIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CentrosProductivos
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) && entity.IdSysCentroProductivoSource == null)
			{
				// A null centre id is sent as 0. The lookup is expected to return null for it,
				// which leaves the source empty.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, (entity.IdSysCentroProductivo ?? 0));

				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tabla
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) && entity.IdTablaSource == null)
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
			
			#region TipoGravedad
			if (CanDeepLoad(entity, "TipoGravedad|IdTipoGravedadSource", deepLoadType, innerList) && entity.IdTipoGravedadSource == null)
			{
				// A null severity id is sent as 0, the same as for the other nullable integer
				// keys.
				entity.IdTipoGravedadSource = DataRepository.TipoGravedadProvider.GetByIdTipoGravedad(transactionManager, (entity.IdTipoGravedad ?? 0));

				if (deep && entity.IdTipoGravedadSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoGravedadProvider.DeepLoad(transactionManager, entity.IdTipoGravedadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoIncidencia
			if (CanDeepLoad(entity, "TipoIncidencia|IdTipoIncidenciaSource", deepLoadType, innerList) && entity.IdTipoIncidenciaSource == null)
			{
				entity.IdTipoIncidenciaSource = DataRepository.TipoIncidenciaProvider.GetByIdTipoIncidencia(transactionManager, (entity.IdTipoIncidencia ?? 0));

				if (deep && entity.IdTipoIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoIncidenciaProvider.DeepLoad(transactionManager, entity.IdTipoIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoNoConformidad
			if (CanDeepLoad(entity, "TipoNoConformidad|IdTipoNoConformidadSource", deepLoadType, innerList) && entity.IdTipoNoConformidadSource == null)
			{
				// A null type is sent as an empty string, as for the role lookup above.
				entity.IdTipoNoConformidadSource = DataRepository.TipoNoConformidadProvider.GetByIdTipoNoConformidad(transactionManager, entity.IdTipoNoConformidad ?? string.Empty);

				if (deep && entity.IdTipoNoConformidadSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoNoConformidadProvider.DeepLoad(transactionManager, entity.IdTipoNoConformidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			#region List<LineaPlantillaIncidencia>
			if (CanDeepLoad(entity, "List<LineaPlantillaIncidencia>|LineaPlantillaIncidenciaCollection", deepLoadType, innerList))
			{
				// The line collection is always replaced from the database here, even if it was
				// already loaded, unlike the single references above.
				entity.LineaPlantillaIncidenciaCollection = DataRepository.LineaPlantillaIncidenciaProvider.GetByIdPlantillaIncidencia(transactionManager, entity.IdPlantillaIncidencia);

				// Deep loading of the lines is only queued here. It runs after every reference of
				// this entity is in place, and not at all when there are no lines.
				if (deep && entity.LineaPlantillaIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaPlantillaIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaPlantillaIncidencia>) DataRepository.LineaPlantillaIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaPlantillaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 


			#region Fire Predefined Dictionary Loaders
			
			// fire deep load handles after a Load type operation (appending op = false)
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued delegate receives the argument array stored with it. The order and
				// types of that array must match the DeepLoad signature of the child provider.
				pair.Key.DynamicInvoke((object[])pair.Value);
			} // end foreach
			#endregion
			
			deepHandles = null;
		}

		#endregion 
		
		#region Find Methods
		
		/// <summary>
		///	Retrieves a row from the DataSource based on the FilterParameterCollection.
		/// </summary>
		/// <remarks>
		/// Operators are defined in the <see cref="Obvobex.Altrix.Data.Bases.SqlUtil"/> class in the Obvobex.Altrix.Data.Bases namespace.
		/// </remarks>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> used as where search criteria.</param>
		/// <returns>A <see cref="TList&lt;PlantillaIncidencia&gt;"/>.</returns>
		public override TList<PlantillaIncidencia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so the dynamic query runs with no
			// criteria and returns every row.
			SqlFilterParameterCollection sqlParams = null;
			
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column type and order-by are passed so the dynamic command can be built. Each
			// filter is then bound as a parameter, and no value is placed into the command text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_Find_Dynamic", typeof(PlantillaIncidenciaColumn), sqlParams, orderBy);

			for (int i=0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<PlantillaIncidencia> tmp = new TList<PlantillaIncidencia>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}

		#endregion
		
		#region Bulk Insert
		
		public override void BulkInsert(TransactionManager transactionManager, TList<PlantillaIncidencia> entities)
		{
			SqlBulkCopy copy = null;
			
			// When a transaction is open, the copy uses its connection and transaction so the rows
			// commit or roll back with it. Otherwise the copy opens its own connection from the
			// connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy. A
				// violating row fails the operation and no exception is caught here.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so the copy may run for up to six minutes before it is
			// aborted.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "PlantillaIncidencia";
			
			DataTable tmp = new DataTable();
			
			// The table's column names must match the mappings below and the destination table.
			// The key is copied as supplied, so every added entity must already carry its key.
			DataColumn IdPlantillaIncidenciaColumn = tmp.Columns.Add("IdPlantillaIncidencia", typeof(System.Int32));
			IdPlantillaIncidenciaColumn.AllowDBNull = false;
			
			DataColumn NombreColumn = tmp.Columns.Add("Nombre", typeof(System.String));
			NombreColumn.AllowDBNull = false;
			
			DataColumn IdTablaColumn = tmp.Columns.Add("IdTabla", typeof(System.Int32));
			IdTablaColumn.AllowDBNull = false;
			
			DataColumn IdDocumentoColumn = tmp.Columns.Add("IdDocumento", typeof(System.String));
			IdDocumentoColumn.AllowDBNull = true;
			
			DataColumn ObservacionesColumn = tmp.Columns.Add("Observaciones", typeof(System.String));
			ObservacionesColumn.AllowDBNull = true;
			
			DataColumn IdTipoNoConformidadColumn = tmp.Columns.Add("IdTipoNoConformidad", typeof(System.String));
			IdTipoNoConformidadColumn.AllowDBNull = true;
			
			DataColumn IdTipoIncidenciaColumn = tmp.Columns.Add("IdTipoIncidencia", typeof(System.Int32));
			IdTipoIncidenciaColumn.AllowDBNull = true;
			
			DataColumn IdTipoGravedadColumn = tmp.Columns.Add("IdTipoGravedad", typeof(System.Int32));
			IdTipoGravedadColumn.AllowDBNull = true;
			
			DataColumn IdCargoRespIncidenciaColumn = tmp.Columns.Add("IdCargoRespIncidencia", typeof(System.String));
			IdCargoRespIncidenciaColumn.AllowDBNull = true;
			
			DataColumn AsuntoColumn = tmp.Columns.Add("Asunto", typeof(System.String));
			AsuntoColumn.AllowDBNull = true;
			
			DataColumn ListaDepartamentosColumn = tmp.Columns.Add("ListaDepartamentos", typeof(System.String));
			ListaDepartamentosColumn.AllowDBNull = true;
			
			DataColumn ListaNotificarColumn = tmp.Columns.Add("ListaNotificar", typeof(System.String));
			ListaNotificarColumn.AllowDBNull = true;
			
			DataColumn IdTipoPlantillaIncidenciaColumn = tmp.Columns.Add("IdTipoPlantillaIncidencia", typeof(System.Int32));
			IdTipoPlantillaIncidenciaColumn.AllowDBNull = false;
			
			DataColumn IdSysCentroProductivoColumn = tmp.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			IdSysCentroProductivoColumn.AllowDBNull = true;
			
			copy.ColumnMappings.Add("IdPlantillaIncidencia", "IdPlantillaIncidencia");
			copy.ColumnMappings.Add("Nombre", "Nombre");
			copy.ColumnMappings.Add("IdTabla", "IdTabla");
			copy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			copy.ColumnMappings.Add("Observaciones", "Observaciones");
			copy.ColumnMappings.Add("IdTipoNoConformidad", "IdTipoNoConformidad");
			copy.ColumnMappings.Add("IdTipoIncidencia", "IdTipoIncidencia");
			copy.ColumnMappings.Add("IdTipoGravedad", "IdTipoGravedad");
			copy.ColumnMappings.Add("IdCargoRespIncidencia", "IdCargoRespIncidencia");
			copy.ColumnMappings.Add("Asunto", "Asunto");
			copy.ColumnMappings.Add("ListaDepartamentos", "ListaDepartamentos");
			copy.ColumnMappings.Add("ListaNotificar", "ListaNotificar");
			copy.ColumnMappings.Add("IdTipoPlantillaIncidencia", "IdTipoPlantillaIncidencia");
			copy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");
			
			foreach (PlantillaIncidencia entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// same list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = tmp.NewRow();
					row["IdPlantillaIncidencia"] = entity.IdPlantillaIncidencia;
					row["Nombre"] = entity.Nombre;
					row["IdTabla"] = entity.IdTabla;
					row["IdDocumento"] = entity.IdDocumento;
					row["Observaciones"] = entity.Observaciones;
					row["IdTipoNoConformidad"] = entity.IdTipoNoConformidad;
					// Nullable integers are turned into DBNull explicitly, because a boxed empty
					// nullable cannot be stored in a typed column.
					row["IdTipoIncidencia"] = entity.IdTipoIncidencia.HasValue ? entity.IdTipoIncidencia : (object)DBNull.Value;
					row["IdTipoGravedad"] = entity.IdTipoGravedad.HasValue ? entity.IdTipoGravedad : (object)DBNull.Value;
					row["IdCargoRespIncidencia"] = entity.IdCargoRespIncidencia;
					row["Asunto"] = entity.Asunto;
					row["ListaDepartamentos"] = entity.ListaDepartamentos;
					row["ListaNotificar"] = entity.ListaNotificar;
					row["IdTipoPlantillaIncidencia"] = entity.IdTipoPlantillaIncidencia;
					row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? entity.IdSysCentroProductivo : (object)DBNull.Value;
					tmp.Rows.Add( row );
				}
			}
			
			// All rows are sent in a single call. If it throws, no entity below has its changes
			// accepted.
			try
			{
				copy.WriteToServer(tmp);
			}
			finally
			{
				copy.Close();
			}
			
			// Changes are accepted only for the rows that were copied, so they are not inserted
			// again on a later save.
			foreach (PlantillaIncidencia entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPlantillaIncidencia = entity.IdPlantillaIncidencia;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a PlantillaIncidencia record using stored procedures.
		/// </summary>
		/// <remarks>
		/// 	Insert a record into the PlantillaIncidencia table.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The Entity to be inserted</param>
		/// <returns>bool indicating if the record was inserted or not</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override bool Insert(TransactionManager transactionManager, PlantillaIncidencia entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdPlantillaIncidencia", DbType.Int32, entity.IdPlantillaIncidencia);
			
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			
			database.AddInParameter(commandWrapper, "@IdTipoNoConformidad", DbType.String, entity.IdTipoNoConformidad);
			
			database.AddInParameter(commandWrapper, "@IdTipoIncidencia", DbType.Int32, entity.IdTipoIncidencia.HasValue ? entity.IdTipoIncidencia : (object)DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdTipoGravedad", DbType.Int32, entity.IdTipoGravedad.HasValue ? entity.IdTipoGravedad : (object)DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdCargoRespIncidencia", DbType.String, entity.IdCargoRespIncidencia);
			
			database.AddInParameter(commandWrapper, "@Asunto", DbType.String, entity.Asunto);
			
			database.AddInParameter(commandWrapper, "@ListaDepartamentos", DbType.String, entity.ListaDepartamentos);
			
			database.AddInParameter(commandWrapper, "@ListaNotificar", DbType.String, entity.ListaNotificar);
			
			database.AddInParameter(commandWrapper, "@IdTipoPlantillaIncidencia", DbType.Int32, entity.IdTipoPlantillaIncidencia);
			
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo.HasValue ? entity.IdSysCentroProductivo : (object)DBNull.Value);
			
		// Each custom field is sent as a parameter named after its column. The insert procedure
		// must declare a parameter for every field in the list, or the call fails.
		TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(PlantillaIncidencia));
		if(lineaTablaList != null)
		{
			foreach (LineaTabla ltb in lineaTablaList)
			{
					// The type comes from the field's definition. A field missing from the
					// entity's table is sent as null.
					database.AddInParameter(commandWrapper, "@" + ltb.Campo, Utility.GetDbType(ltb.IdCampoSource), ((Hashtable)entity.CustomFields)[ltb.Campo]);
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

			// After the insert the original key is set to the stored key, so a following Update
			// finds this row.
			entity.OriginalIdPlantillaIncidencia = entity.IdPlantillaIncidencia;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// True means the procedure reported at least one affected row. Zero gives false and no
			// exception.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		/// <summary>
		/// 	Updates an existing PlantillaIncidencia record using stored procedures.
		/// </summary>
		/// <remarks>
		/// 	Updates a record in the PlantillaIncidencia table.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The PlantillaIncidencia object to be updated</param>
		/// <returns>bool indicating if the record was updated or not</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override bool Update(TransactionManager transactionManager, PlantillaIncidencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaIncidencia_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdPlantillaIncidencia", DbType.Int32, entity.IdPlantillaIncidencia);
			
			// The old key is sent alongside the new one, so the procedure can find the row even
			// when the key itself was edited.
			database.AddInParameter(commandWrapper, "@OriginalIdPlantillaIncidencia", DbType.Int32, entity.OriginalIdPlantillaIncidencia);
			
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			
			database.AddInParameter(commandWrapper, "@IdTipoNoConformidad", DbType.String, entity.IdTipoNoConformidad);
			
			database.AddInParameter(commandWrapper, "@IdTipoIncidencia", DbType.Int32, entity.IdTipoIncidencia.HasValue ? entity.IdTipoIncidencia : (object)DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdTipoGravedad", DbType.Int32, entity.IdTipoGravedad.HasValue ? entity.IdTipoGravedad : (object)DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdCargoRespIncidencia", DbType.String, entity.IdCargoRespIncidencia);
			
			database.AddInParameter(commandWrapper, "@Asunto", DbType.String, entity.Asunto);
			
			database.AddInParameter(commandWrapper, "@ListaDepartamentos", DbType.String, entity.ListaDepartamentos);
			
			database.AddInParameter(commandWrapper, "@ListaNotificar", DbType.String, entity.ListaNotificar);
			
			database.AddInParameter(commandWrapper, "@IdTipoPlantillaIncidencia", DbType.Int32, entity.IdTipoPlantillaIncidencia);
			
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo.HasValue ? entity.IdSysCentroProductivo : (object)DBNull.Value);
			
		// The same custom-field parameters as for insert are added, so the update procedure must
		// also declare them all.
		TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(PlantillaIncidencia));
		if(lineaTablaList != null)
		{
			foreach (LineaTabla ltb in lineaTablaList)
			{
					database.AddInParameter(commandWrapper, "@" + ltb.Campo, Utility.GetDbType(ltb.IdCampoSource), ((Hashtable)entity.CustomFields)[ltb.Campo]);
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

			// Once updated, the original key follows the new key, so a second update does not
			// search for the old value.
			entity.OriginalIdPlantillaIncidencia = entity.IdPlantillaIncidencia;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			// False means no row matched the original key. It is not raised as an error.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// <para>Use this method to Insert/Update/Delete data from this entity 
		/// and any child Entities inside the Collections and child Entity references.</para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="PlantillaIncidencia"/> object to update.</param>
		/// <param name="deepSaveType">Type of DeepSave operation to perform.</param>
		/// <param name="childTypes">Optional. Child Types you wish to restrict the save to.</param>
		/// <param name="innerList">Internal List for handling circular references.</param>
		/// <returns>A boolean indicating if the save operation was successful or not</returns>
		public override bool DeepSave(TransactionManager transactionManager, PlantillaIncidencia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region Cargos
			// Referenced parents are saved before this entity so their keys exist first. Each
			// saved parent's key is then copied into the matching foreign key of this entity.
			if (CanDeepSave(entity, "Cargos|IdCargoRespIncidenciaSource", deepSaveType, innerList)
				 && entity.IdCargoRespIncidenciaSource != null)
			{
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoRespIncidenciaSource);
				entity.IdCargoRespIncidencia = entity.IdCargoRespIncidenciaSource.IdCargo;

			}
			#endregion 
	
			#region CentrosProductivos
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList)
				 && entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;

			}
			#endregion 
	
			#region Tabla
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList)
				 && entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;

			}
			#endregion 
	
			#region TipoGravedad
			if (CanDeepSave(entity, "TipoGravedad|IdTipoGravedadSource", deepSaveType, innerList)
				 && entity.IdTipoGravedadSource != null)
			{
				DataRepository.TipoGravedadProvider.Save(transactionManager, entity.IdTipoGravedadSource);
				entity.IdTipoGravedad = entity.IdTipoGravedadSource.IdTipoGravedad;

			}
			#endregion 
	
			#region TipoIncidencia
			if (CanDeepSave(entity, "TipoIncidencia|IdTipoIncidenciaSource", deepSaveType, innerList)
				 && entity.IdTipoIncidenciaSource != null)
			{
				DataRepository.TipoIncidenciaProvider.Save(transactionManager, entity.IdTipoIncidenciaSource);
				entity.IdTipoIncidencia = entity.IdTipoIncidenciaSource.IdTipoIncidencia;

			}
			#endregion 
	
			#region TipoNoConformidad
			if (CanDeepSave(entity, "TipoNoConformidad|IdTipoNoConformidadSource", deepSaveType, innerList)
				 && entity.IdTipoNoConformidadSource != null)
			{
				DataRepository.TipoNoConformidadProvider.Save(transactionManager, entity.IdTipoNoConformidadSource);
				entity.IdTipoNoConformidad = entity.IdTipoNoConformidadSource.IdTipoNoConformidad;

			}
			#endregion 
	
			// A live entity is written before its lines, because the lines copy its key. A deleted
			// entity is skipped here and written only after its lines are handled, so they are
			// removed first.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<LineaPlantillaIncidencia>
			if (CanDeepSave(entity.LineaPlantillaIncidenciaCollection, "List<LineaPlantillaIncidencia>|LineaPlantillaIncidenciaCollection", deepSaveType, innerList))
			{
				foreach (LineaPlantillaIncidencia child in entity.LineaPlantillaIncidenciaCollection)
				{
					// A line that holds its own template reference takes the key from that
					// reference. Any other line takes the key of this entity, so it stays linked
					// even after the key changes.
					if (child.IdPlantillaIncidenciaSource != null)
					{
						child.IdPlantillaIncidencia = child.IdPlantillaIncidenciaSource.IdPlantillaIncidencia;
					}
					else
					{
						child.IdPlantillaIncidencia = entity.IdPlantillaIncidencia;
					}
				}

				// The child save is queued when there are deleted lines, even if none remain, so
				// those deletions still reach the database.
				if (entity.LineaPlantillaIncidenciaCollection.Count > 0 || entity.LineaPlantillaIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaPlantillaIncidenciaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaPlantillaIncidencia >) DataRepository.LineaPlantillaIncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.LineaPlantillaIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Fire all DeepSave Handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued child saves run only after this entity has been saved, so the key they
				// copied is already stored.
				pair.Key.DynamicInvoke((object[])pair.Value);
			} // end foreach
			
			// The deleted entity is removed last, after its lines, so that no line is left
			// pointing at a missing template.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;
		
			// True is returned whenever a non-null entity was processed. The individual save
			// results are not checked.
			return true;
		}

		#endregion 
	} // end class
} // end namespace

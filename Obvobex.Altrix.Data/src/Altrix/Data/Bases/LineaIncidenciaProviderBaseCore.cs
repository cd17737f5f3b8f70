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
	/// This class is the base class for any <see cref="LineaIncidenciaProviderBase"/> implementation.
	/// It exposes predefined, overloaded versions of the Find method.
	///</summary>	
	public class LineaIncidenciaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaIncidencia, Obvobex.Altrix.Model.LineaIncidenciaKey>
	{		
		/// <summary>
		/// Each call builds its own database object from this string. Changing the property affects
		/// only calls that start afterwards.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Creates a new provider that uses the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public LineaIncidenciaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Custom Methods
		#region GetAll
		
		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which specifies the transaction the command is being executed on.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<LineaIncidencia> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_Get_List");
			
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>();
			
			try
			{
				// fire event
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the read runs on its connection, so rows written
				// earlier in the same transaction are visible. Otherwise a separate connection is
				// used.
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				
				// fire event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when filling fails, so its connection is given back.
				if (reader != null) { reader.Close(); }
				
				// free the resources of the command wrapper
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region DeleteLineaIncidencia

        /// <summary>
		///	Deletes a row in the database using the primary key.
		///	<remarks>
		///	Deletes a <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object from the database using a <see cref="Obvobex.Altrix.Model.LineaIncidenciaKey"/> key.
		///	</remarks>
		///</summary>
		///<param name="key">The <see cref="Obvobex.Altrix.Model.LineaIncidenciaKey"/> key to select the row to delete.</param>
		/// <returns>Returns true if operation suceeded, otherwise false. In some cases can also throw an exception.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIncidenciaKey key)
		{
			// Deleting by key only uses IdLineaIncidencia, the single column of the key.
			return Delete(transactionManager, key.IdLineaIncidencia);
		}
		
		/// <summary>
		///	Deletes a row in the database using the primary key.
		///	<remarks>
		///	Deletes a <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object from the database using a <see cref="Obvobex.Altrix.Model.LineaIncidenciaKey"/> key.
		///	</remarks>
		///</summary>
		///<param name="_idLineaIncidencia">The <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> primary key.</param>
        /// <returns>Returns true if operation suceeded, otherwise false. In some cases can also throw an exception.</returns>
		public bool Delete(long _idLineaIncidencia)
		{
			// Without a transaction manager the delete runs and commits on its own.
			return Delete(null, _idLineaIncidencia);
		}
		
		
		/// <summary>
		///	Deletes a row in the database using the primary key.
		///	<remarks>
		///	Deletes a <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object from the database using a <see cref="Obvobex.Altrix.Model.LineaIncidenciaKey"/> key.
		///	</remarks>
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which specifies the transaction the command is being executed on.</param>
		///<param name="_idLineaIncidencia">The <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> primary key.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaIncidencia)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_Delete");
			
			// The key is the only parameter, so one call removes at most the row with this key.
			database.AddInParameter(commandWrapper, "@IdLineaIncidencia", DbType.Int64, _idLineaIncidencia);
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Execute updating command wrapper
			int results = 0;
			// Inside a transaction the delete runs on that transaction's connection and is undone
			// if the transaction rolls back. Without one it commits on its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else // Execute non-transactional
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			 // fire event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A result of zero means no row matched the key, for example one already deleted, and
			// this gives false rather than an error.
			if (results == 0) { return false; }
			else
			{
				// Since we modified the database, we need to reset the wrapper
				commandWrapper = null;
				
				// At this point, results should only be 1; however, is more appropriate
				// to use a lossless conversion such as Convert.ToBoolean to then rely
				// upon an implicit conversion to Boolean being performed behind the scenes
				// ensure that results is not invalid in any way.
				return Convert.ToBoolean(results);
			}
		}
		#endregion
		
		#region GetByIdNoConformidad
		
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		/// <remarks>
		/// Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		/// </remarks>
		/// </summary>
		/// <param name="_idNoConformidad"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdNoConformidad(System.Nullable<System.Int32> _idNoConformidad)
		{
			return GetByIdNoConformidad(null, _idNoConformidad);
		}
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		///	<remarks>
		///	Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		///	</remarks>
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which specifies the transaction the command is being executed on.</param>
		///<param name="_idNoConformidad"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdNoConformidad(TransactionManager transactionManager, System.Nullable<System.Int32> _idNoConformidad)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_GetByIdNoConformidad");
						
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia> tmpLResults = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>();

			// A null id is bound as a null parameter. Which rows match it depends on the stored
			// procedure.
			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, _idNoConformidad);
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNoConformidad", tmpLResults));
			
			IDataReader reader = null;
			
			try
			{
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmpLResults);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNoConformidad", tmpLResults));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				
				// free the resources of the command wrapper
				commandWrapper = null;
			}
			
			return tmpLResults;
		}
		
		#endregion
		
		#region GetByIdTabla
		
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		/// <remarks>
		/// Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		/// </remarks>
		/// </summary>
		/// <param name="_idTabla"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdTabla(System.Nullable<System.Int32> _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		///	<remarks>
		///	Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		///	</remarks>
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which specifies the transaction the command is being executed on.</param>
		///<param name="_idTabla"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdTabla(TransactionManager transactionManager, System.Nullable<System.Int32> _idTabla)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_GetByIdTabla");
						
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia> tmpLResults = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>();

			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmpLResults));
			
			IDataReader reader = null;
			
			try
			{
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmpLResults);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmpLResults));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				
				// free the resources of the command wrapper
				commandWrapper = null;
			}
			
			return tmpLResults;
		}
		
		#endregion
		
		#region GetByIdTipoAfectacion
		
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		/// <remarks>
		/// Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		/// </remarks>
		/// </summary>
		/// <param name="_idTipoAfectacion"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdTipoAfectacion(System.Nullable<System.Int32> _idTipoAfectacion)
		{
			return GetByIdTipoAfectacion(null, _idTipoAfectacion);
		}
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		///	<remarks>
		///	Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		///	</remarks>
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which specifies the transaction the command is being executed on.</param>
		///<param name="_idTipoAfectacion"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdTipoAfectacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoAfectacion)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_GetByIdTipoAfectacion");
						
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia> tmpLResults = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>();

			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, _idTipoAfectacion);
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoAfectacion", tmpLResults));
			
			IDataReader reader = null;
			
			try
			{
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmpLResults);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoAfectacion", tmpLResults));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				
				// free the resources of the command wrapper
				commandWrapper = null;
			}
			
			return tmpLResults;
		}
		
		#endregion
		
		#region GetByIdUnidadBase
		
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		/// <remarks>
		/// Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		/// </remarks>
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		///	<remarks>
		///	Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		///	</remarks>
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which specifies the transaction the command is being executed on.</param>
		///<param name="_idUnidadBase"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_GetByIdUnidadBase");
						
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia> tmpLResults = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>();

			// The unit id is a string key, so it is bound as String and not as an integer.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmpLResults));
			
			IDataReader reader = null;
			
			try
			{
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmpLResults);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmpLResults));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				
				// free the resources of the command wrapper
				commandWrapper = null;
			}
			
			return tmpLResults;
		}
		
		#endregion
		
		#region GetByIdUnidadPrecio
		
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		/// <remarks>
		/// Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		/// </remarks>
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		///	<remarks>
		///	Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		///	</remarks>
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which specifies the transaction the command is being executed on.</param>
		///<param name="_idUnidadPrecio"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_GetByIdUnidadPrecio");
						
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia> tmpLResults = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>();

			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", tmpLResults));
			
			IDataReader reader = null;
			
			try
			{
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmpLResults);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", tmpLResults));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				
				// free the resources of the command wrapper
				commandWrapper = null;
			}
			
			return tmpLResults;
		}
		
		#endregion
		
		#region Get
		
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which specifies the transaction the command is being executed on.</param>
		///<param name="key">The <see cref="Obvobex.Altrix.Model.LineaIncidenciaKey"/> key of the row.</param>
		/// <returns>An instance of the <see cref="LineaIncidencia"/> class, or null if not found.</returns>
		public override Obvobex.Altrix.Model.LineaIncidencia Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIncidenciaKey key)
		{
			// Get by key is the same as the lookup by IdLineaIncidencia, so it also throws when
			// more than one row matches.
			return GetByIdLineaIncidencia(transactionManager, key.IdLineaIncidencia);
		}
		
		#endregion
		
		#region GetByIdIncidencia
		
		/// <summary>
		///	Gets list of LineaIncidenciaRows.
		///	<remarks>
		///	Gets a <see cref="TList&lt;LineaIncidencia&gt;"/> object from the database.
		///	</remarks>
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which specifies the transaction the command is being executed on.</param>
		///<param name="_idIncidencia"></param>
		public Obvobex.Altrix.Model.TList<LineaIncidencia> GetByIdIncidencia(TransactionManager transactionManager, System.Int64 _idIncidencia)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_GetByIdIncidencia");
						
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia> tmpLResults = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>();

			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmpLResults));
			
			IDataReader reader = null;
			
			try
			{
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmpLResults);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmpLResults));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				
				// free the resources of the command wrapper
				commandWrapper = null;
			}
			
			return tmpLResults;
		}
		
		#endregion
		
		#region GetByIdLineaIncidencia
		
		/// <summary>
		///	Returns a row from the DataSource based on its primary key.
		///	<returns>
		///	An instance of the <see cref="LineaIncidencia"/> object
		///	class which has its properties populated with values obtained from the DataSource.	
		///	</returns>
		/// <exception cref="DataException"/> if more than one row was found.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which specifies the transaction the command is being executed on.</param>
		/// <param name="_idLineaIncidencia">A unique primary key value which identifies this row in the database.</param>
        /// <returns>An instance of the <see cref="LineaIncidencia"/> class.</returns>
		public Obvobex.Altrix.Model.LineaIncidencia GetByIdLineaIncidencia(TransactionManager transactionManager, System.Int64 _idLineaIncidencia)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_GetByIdLineaIncidencia");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia> tmpLResults = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>();
			
			database.AddInParameter(commandWrapper, "@IdLineaIncidencia", DbType.Int64, _idLineaIncidencia);
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaIncidencia", tmpLResults));
			
			IDataReader reader = null;
			
			try
			{
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmpLResults);
				
				// fire event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaIncidencia", tmpLResults));
			}
			finally
			{
				// Close the data reader object
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
					
			// The key lookup expects zero or one row. Zero rows give null, and two or more throw
			// DataException rather than picking one of them.
			if(tmpLResults.Count == 1)
			{
				return tmpLResults[0];
			}
			else if(tmpLResults.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;LineaIncidencia&gt; From a DataReader
		/// </summary>
		public static TList<LineaIncidencia> Fill(IDataReader reader, TList<LineaIncidencia> rows)
		{
            //get custom attributes of the entity
            TList<LineaTabla> lineaTablaCollection = (TList<LineaTabla>)EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaIncidencia));
                
			// List-changed notifications are switched off while rows are added. Bound controls
			// then refresh once at the end instead of once per row.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				LineaIncidencia entity = new LineaIncidencia();
				// Entity events are held back while the fields are set, so that loading from the
				// database does not look like an edit made by a user.
				entity.SuppressEntityEvents = true;
				
				// Columns are read by position. Each stored procedure has to return the seventeen
				// fixed columns in exactly this order: key, IdTabla, IdNoConformidad, IdIncidencia
				// and so on up to ElementoObligatorio. A different order breaks these casts.
				entity.IdLineaIncidencia = (System.Int64)reader[0];
				// The original key is set to the loaded key. A later Update then finds the row by
				// this value even if the key is changed in memory.
				entity.OriginalIdLineaIncidencia = entity.IdLineaIncidencia;
				entity.IdTabla = (reader.IsDBNull(1))?null:(System.Int32?)reader[1];
				entity.IdNoConformidad = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
				entity.IdIncidencia = (System.Int64)reader[3];
				entity.Observaciones = (reader.IsDBNull(4))?null:(System.String)reader[4];
				entity.Descripcion = (reader.IsDBNull(5))?null:(System.String)reader[5];
				entity.IdDocumento = (reader.IsDBNull(6))?null:(System.String)reader[6];
				// NoMostrar, ImputacionCoste, ElementoObligatorio, IdLineaIncidencia and
				// IdIncidencia are cast directly with no null check. A DBNull in any of them
				// throws InvalidCastException.
				entity.NoMostrar = (System.Boolean)reader[7];
				entity.Secuencia = (reader.IsDBNull(8))?null:(System.Int32?)reader[8];
				entity.Unidades = (reader.IsDBNull(9))?null:(System.Decimal?)reader[9];
				entity.PrecioCoste = (reader.IsDBNull(10))?null:(System.Decimal?)reader[10];
				entity.IdUnidadBase = (reader.IsDBNull(11))?null:(System.String)reader[11];
				entity.IdUnidadPrecio = (reader.IsDBNull(12))?null:(System.String)reader[12];
				entity.ObservacionesImputacion = (reader.IsDBNull(13))?null:(System.String)reader[13];
				entity.ImputacionCoste = (System.Boolean)reader[14];
				entity.IdTipoAfectacion = (reader.IsDBNull(15))?null:(System.Int32?)reader[15];
				entity.ElementoObligatorio = (System.Int32)reader[16];
                if (lineaTablaCollection != null)
                {
                    foreach (LineaTabla lineaTabla in lineaTablaCollection)
                        entity.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
                }	
				// AcceptChanges marks the entity as unchanged, so a fresh read does not count as a
				// pending save.
				entity.AcceptChanges();
				
				entity.SuppressEntityEvents = false;
				
				rows.Add(entity);
			}

			// Notifications are switched back on only on the normal path. If a cast throws while
			// rows are being read, the list is left with them switched off.
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object.
		///	<remarks>
		///	Overwrites the properties of the object with the values of the next row of the reader.
		///	</remarks>
		///</summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaIncidencia entity)
		{
			// When the reader has no next row, the entity is left untouched and no error is
			// raised.
			if (!reader.Read()) return;
			
			entity.IdLineaIncidencia = (System.Int64)reader[0];
			// The original key is read by column name, while every other field here is read by
			// position. Both must point at the same key column.
			entity.OriginalIdLineaIncidencia = (System.Int64)reader["IdLineaIncidencia"];
			entity.IdTabla = (reader.IsDBNull(1))?null:(System.Int32?)reader[1];
			entity.IdNoConformidad = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
			entity.IdIncidencia = (System.Int64)reader[3];
			entity.Observaciones = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Descripcion = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdDocumento = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.NoMostrar = (System.Boolean)reader[7];
			entity.Secuencia = (reader.IsDBNull(8))?null:(System.Int32?)reader[8];
			entity.Unidades = (reader.IsDBNull(9))?null:(System.Decimal?)reader[9];
			entity.PrecioCoste = (reader.IsDBNull(10))?null:(System.Decimal?)reader[10];
			entity.IdUnidadBase = (reader.IsDBNull(11))?null:(System.String)reader[11];
			entity.IdUnidadPrecio = (reader.IsDBNull(12))?null:(System.String)reader[12];
			entity.ObservacionesImputacion = (reader.IsDBNull(13))?null:(System.String)reader[13];
			entity.ImputacionCoste = (System.Boolean)reader[14];
			entity.IdTipoAfectacion = (reader.IsDBNull(15))?null:(System.Int32?)reader[15];
			entity.ElementoObligatorio = (System.Int32)reader[16];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object.
		///	<remarks>
		///	Overwrites the properties of the object with the values of the first row of the first table of the data set.
		///	</remarks>
		///</summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaIncidencia entity)
		{
            // Only the first row of the first table is used. An empty table throws, it does not
            // return quietly. Extra fields are not refreshed here.
            DataRow dataRow = dataSet.Tables[0].Rows[0];

            entity.IdLineaIncidencia = (System.Int64)dataRow["IdLineaIncidencia"];
            entity.OriginalIdLineaIncidencia = (System.Int64)dataRow["IdLineaIncidencia"];
			entity.IdTabla = Convert.IsDBNull(dataRow["IdTabla"]) ? null : (System.Int32?)dataRow["IdTabla"];
			entity.IdNoConformidad = Convert.IsDBNull(dataRow["IdNoConformidad"]) ? null : (System.Int32?)dataRow["IdNoConformidad"];
			entity.IdIncidencia = (System.Int64)dataRow["IdIncidencia"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.NoMostrar = (System.Boolean)dataRow["NoMostrar"];
			entity.Secuencia = Convert.IsDBNull(dataRow["Secuencia"]) ? null : (System.Int32?)dataRow["Secuencia"];
			entity.Unidades = Convert.IsDBNull(dataRow["Unidades"]) ? null : (System.Decimal?)dataRow["Unidades"];
			entity.PrecioCoste = Convert.IsDBNull(dataRow["PrecioCoste"]) ? null : (System.Decimal?)dataRow["PrecioCoste"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.ObservacionesImputacion = Convert.IsDBNull(dataRow["ObservacionesImputacion"]) ? null : (System.String)dataRow["ObservacionesImputacion"];
			entity.ImputacionCoste = (System.Boolean)dataRow["ImputacionCoste"];
			entity.IdTipoAfectacion = Convert.IsDBNull(dataRow["IdTipoAfectacion"]) ? null : (System.Int32?)dataRow["IdTipoAfectacion"];
			entity.ElementoObligatorio = (System.Int32)dataRow["ElementoObligatorio"];
            entity.AcceptChanges();
            
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N-Levels deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object for which to recursively drill down and get child objects</param>
		/// <param name="deep">Boolean. True == Load items in the ChildObjectTypes list, False == do not load items in the ChildObjectTypes list.</param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">Type array containing the child types which should either be allowed or ignored.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIncidencia entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is left as it is, with no error.
			if (entity == null)
				return;
			
			#region Incidencia
			// A source that is already set is never reloaded. This keeps in-memory edits and also
			// stops loops between entities that refer to each other.
			if (CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdIncidenciaSource == null)
			{
				entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);
				
				// Deep load child collections  
				if (deep && entity.IdIncidenciaSource != null)
				{
					// SkipChildren stays set only while the parent is deep loaded. This stops the
					// parent from walking back down into collections such as this one, and the
					// flag is cleared right afterwards for the sibling relations that follow.
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region NoConformidad
			if (CanDeepLoad(entity, "NoConformidad|IdNoConformidadSource", deepLoadType, innerList) 
				&& entity.IdNoConformidadSource == null)
			{
				// A null foreign key is turned into the type default, so the provider lookup gets
				// a plain int. If no row has that value, the source stays null and nothing is deep
				// loaded.
				entity.IdNoConformidadSource = DataRepository.NoConformidadProvider.GetByIdNoConformidad(transactionManager, entity.IdNoConformidad ?? default(System.Int32));
				
				// Deep load child collections  
				if (deep && entity.IdNoConformidadSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.NoConformidadProvider.DeepLoad(transactionManager, entity.IdNoConformidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tabla
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla ?? default(System.Int32));
				
				// Deep load child collections  
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoAfectacion
			if (CanDeepLoad(entity, "TipoAfectacion|IdTipoAfectacionSource", deepLoadType, innerList) 
				&& entity.IdTipoAfectacionSource == null)
			{
				entity.IdTipoAfectacionSource = DataRepository.TipoAfectacionProvider.GetByIdTipoAfectacion(transactionManager, entity.IdTipoAfectacion ?? default(System.Int32));
				
				// Deep load child collections  
				if (deep && entity.IdTipoAfectacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoAfectacionProvider.DeepLoad(transactionManager, entity.IdTipoAfectacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades - IdUnidadBase
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// A null unit id is sent as an empty string rather than null. The lookup then
				// simply finds no match, and the source stays null.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				
				// Deep load child collections  
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades - IdUnidadPrecio
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// The price unit is looked up through the same Unidades key as the base unit,
				// because both columns point at one Unidades table.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? string.Empty);
				
				// Deep load child collections  
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child collections are only queued here, not loaded at once. Every single-parent
			// reference is resolved before any collection recursion starts.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			#region List<LineaCosteIncidencia>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepLoadType, innerList))
			{
				// This relation has no null check on the source, so the collection is always
				// replaced by a fresh read whenever this relation may be deep loaded.
				entity.LineaCosteIncidenciaCollection = DataRepository.LineaCosteIncidenciaProvider.GetByIdLineaIncidencia(transactionManager, entity.IdLineaIncidencia);

				if (deep && entity.LineaCosteIncidenciaCollection != null)
				{
					deepHandles.Add("LineaCosteIncidenciaCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<LineaCosteIncidencia>) DataRepository.LineaCosteIncidenciaProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Recursive deep loading
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Each queued handle is called with the argument array that was stored when it was
				// queued. The order and types of that array must match the DeepLoadHandle
				// signature, or the call fails at run time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			
		}
		#endregion
		
		#region Find Methods
		/// <summary>
		/// Finds rows in the datasource using the supplied filter parameters and sort expression.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters which specify the conditions to meet when reading a row from the datasource.</param>
		/// <param name="orderBy">Sql expression to indicate how to order returned values. Should not start with "ORDER BY".</param>
		/// <returns>Returns a (typed) list of <see cref="Obvobex.Altrix.Model.LineaIncidencia"/>.</returns>
		public override TList<LineaIncidencia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, which returns every row in the order
			// given by orderBy.
			SqlFilterParameterCollection filters = null;
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
			
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter names and the sort expression go into the command that is built from the
			// LineaIncidenciaColumn columns. Each filter is then bound as a parameter below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_Find_Dynamic", typeof(LineaIncidenciaColumn), filters, orderBy);
			
			TList<Obvobex.Altrix.Model.LineaIncidencia> tmpLResults = new TList<Obvobex.Altrix.Model.LineaIncidencia>();
			
			// Set filters
			foreach(SqlFilterParameter filter in filters)
			{
				// Filter values are always bound as parameters and never pasted into the command
				// text.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpLResults));
			
			IDataReader reader = null;
			
			try
			{
				reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmpLResults);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpLResults));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				
				// free the resources of the command wrapper
				commandWrapper = null;
			}
				
			return tmpLResults;
		}
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk inserts a collection of TList&lt;LineaIncidencia&gt;
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaIncidencia> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// A transaction manager is only used when it is open. A closed one is treated like no
			// transaction at all, so the copy runs on its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection innerConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction innerTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check foreign keys and check constraints
				// during the copy. Without it, rows could be written that break those rules.
				bulkCopy = new SqlBulkCopy(innerConnection, SqlBulkCopyOptions.CheckConstraints, innerTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaIncidencia";
			DataTable dataTable = new DataTable();
			// Every column is added with the same name as the table column and mapped by name
			// below, so the order of columns in the table does not matter. The extra user fields
			// are not part of the copy.
			System.Data.DataColumn IdLineaIncidenciaColumn = dataTable.Columns.Add("IdLineaIncidencia", typeof(System.Int64));
			IdLineaIncidenciaColumn.AllowDBNull = false;
			System.Data.DataColumn IdTablaColumn = dataTable.Columns.Add("IdTabla", typeof(System.Int32));
			IdTablaColumn.AllowDBNull = true;
			System.Data.DataColumn IdNoConformidadColumn = dataTable.Columns.Add("IdNoConformidad", typeof(System.Int32));
			IdNoConformidadColumn.AllowDBNull = true;
			System.Data.DataColumn IdIncidenciaColumn = dataTable.Columns.Add("IdIncidencia", typeof(System.Int64));
			IdIncidenciaColumn.AllowDBNull = false;
			System.Data.DataColumn ObservacionesColumn = dataTable.Columns.Add("Observaciones", typeof(System.String));
			ObservacionesColumn.AllowDBNull = true;
			System.Data.DataColumn DescripcionColumn = dataTable.Columns.Add("Descripcion", typeof(System.String));
			DescripcionColumn.AllowDBNull = true;
			System.Data.DataColumn IdDocumentoColumn = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			IdDocumentoColumn.AllowDBNull = true;
			System.Data.DataColumn NoMostrarColumn = dataTable.Columns.Add("NoMostrar", typeof(System.Boolean));
			NoMostrarColumn.AllowDBNull = false;
			System.Data.DataColumn SecuenciaColumn = dataTable.Columns.Add("Secuencia", typeof(System.Int32));
			SecuenciaColumn.AllowDBNull = true;
			System.Data.DataColumn UnidadesColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			UnidadesColumn.AllowDBNull = true;
			System.Data.DataColumn PrecioCosteColumn = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			PrecioCosteColumn.AllowDBNull = true;
			System.Data.DataColumn IdUnidadBaseColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			IdUnidadBaseColumn.AllowDBNull = true;
			System.Data.DataColumn IdUnidadPrecioColumn = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			IdUnidadPrecioColumn.AllowDBNull = true;
			System.Data.DataColumn ObservacionesImputacionColumn = dataTable.Columns.Add("ObservacionesImputacion", typeof(System.String));
			ObservacionesImputacionColumn.AllowDBNull = true;
			System.Data.DataColumn ImputacionCosteColumn = dataTable.Columns.Add("ImputacionCoste", typeof(System.Boolean));
			ImputacionCosteColumn.AllowDBNull = false;
			System.Data.DataColumn IdTipoAfectacionColumn = dataTable.Columns.Add("IdTipoAfectacion", typeof(System.Int32));
			IdTipoAfectacionColumn.AllowDBNull = true;
			System.Data.DataColumn ElementoObligatorioColumn = dataTable.Columns.Add("ElementoObligatorio", typeof(System.Int32));
			ElementoObligatorioColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdLineaIncidencia", "IdLineaIncidencia" );
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla" );
			bulkCopy.ColumnMappings.Add("IdNoConformidad", "IdNoConformidad" );
			bulkCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion" );
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento" );
			bulkCopy.ColumnMappings.Add("NoMostrar", "NoMostrar" );
			bulkCopy.ColumnMappings.Add("Secuencia", "Secuencia" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste" );
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio" );
			bulkCopy.ColumnMappings.Add("ObservacionesImputacion", "ObservacionesImputacion" );
			bulkCopy.ColumnMappings.Add("ImputacionCoste", "ImputacionCoste" );
			bulkCopy.ColumnMappings.Add("IdTipoAfectacion", "IdTipoAfectacion" );
			bulkCopy.ColumnMappings.Add("ElementoObligatorio", "ElementoObligatorio" );
			foreach (LineaIncidencia entity in entities)
			{
				// Only entities in the Added state are copied. Changed or deleted ones are skipped
				// and need Update or Delete instead.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				// The key is taken from the entity, so each new row must already carry a unique
				// IdLineaIncidencia.
				row["IdLineaIncidencia"] = entity.IdLineaIncidencia;
				row["IdTabla"] = ((Object)entity.IdTabla ?? System.DBNull.Value);
				row["IdNoConformidad"] = ((Object)entity.IdNoConformidad ?? System.DBNull.Value);
				row["IdIncidencia"] = entity.IdIncidencia;
				row["Observaciones"] = ((Object)entity.Observaciones ?? System.DBNull.Value);
				row["Descripcion"] = ((Object)entity.Descripcion ?? System.DBNull.Value);
				row["IdDocumento"] = ((Object)entity.IdDocumento ?? System.DBNull.Value);
				row["NoMostrar"] = entity.NoMostrar;
				row["Secuencia"] = ((Object)entity.Secuencia ?? System.DBNull.Value);
				row["Unidades"] = ((Object)entity.Unidades ?? System.DBNull.Value);
				row["PrecioCoste"] = ((Object)entity.PrecioCoste ?? System.DBNull.Value);
				row["IdUnidadBase"] = ((Object)entity.IdUnidadBase ?? System.DBNull.Value);
				row["IdUnidadPrecio"] = ((Object)entity.IdUnidadPrecio ?? System.DBNull.Value);
				row["ObservacionesImputacion"] = ((Object)entity.ObservacionesImputacion ?? System.DBNull.Value);
				row["ImputacionCoste"] = entity.ImputacionCoste;
				row["IdTipoAfectacion"] = ((Object)entity.IdTipoAfectacion ?? System.DBNull.Value);
				row["ElementoObligatorio"] = entity.ElementoObligatorio;
				dataTable.Rows.Add(row);
			}
			
			// One server call writes every queued row. If it fails, no entity has been accepted
			// yet, because AcceptChanges runs only after this line.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (LineaIncidencia entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// Accepting changes after the write stops a later save from inserting the same
				// rows a second time.
				entity.OriginalIdLineaIncidencia = entity.IdLineaIncidencia;
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>After inserting into the datasource, the original key of the <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object
		/// is set to its current key and its changes are accepted.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaIncidencia object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIncidencia entity)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_Insert");
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Nullable numbers are turned into DBNull by hand. Strings are passed as they are, and
			// a null string reaches the procedure as null.
			database.AddInParameter(commandWrapper, "@IdLineaIncidencia", DbType.Int64, entity.IdLineaIncidencia);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, ((Object)entity.IdTabla ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, ((Object)entity.IdNoConformidad ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@NoMostrar", DbType.Boolean, entity.NoMostrar);
			database.AddInParameter(commandWrapper, "@Secuencia", DbType.Int32, ((Object)entity.Secuencia ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, ((Object)entity.Unidades ?? System.DBNull.Value));
			// PrecioCoste is sent as Currency, while Unidades is sent as Decimal. A value outside
			// the money range fails when the command runs.
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, ((Object)entity.PrecioCoste ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, ((Object)entity.IdTipoAfectacion ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ElementoObligatorio", DbType.Int32, entity.ElementoObligatorio);

            //get custom attributes of the entity
            TList<LineaTabla> lineaTablaCollection = (TList<LineaTabla>)EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaIncidencia));
            // Each extra field becomes a parameter named "@" plus its field name, typed from its
            // field source. The stored procedure must accept a parameter with each of those names.
            if (lineaTablaCollection != null)
            {
                foreach (LineaTabla lineaTabla in lineaTablaCollection)
                    database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo,
                        Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// The original key is synced and the changes are accepted whatever the row count. A
			// call that inserts no row still leaves the entity marked as saved, and the result
			// shows the count only as false.
			entity.OriginalIdLineaIncidencia = entity.IdLineaIncidencia;
			entity.AcceptChanges();

			// fire event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any number other than zero counts as true, so a procedure that reports more than one
			// row still returns true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource using a stored procedure.
		/// </summary>
		/// <remarks>After updating the datasource, the original key of the <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object
		/// is set to its current key and its changes are accepted.</remarks>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="entity">Obvobex.Altrix.Model.LineaIncidencia object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIncidencia entity)
		{
			// Create instance of the stored procedure command wrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaIncidencia_Update");
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaIncidencia", DbType.Int64, entity.IdLineaIncidencia);
			// The row is found by its original key, which allows the key itself to change. The new
			// key goes in IdLineaIncidencia.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaIncidencia", DbType.Int64, entity.OriginalIdLineaIncidencia);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, ((Object)entity.IdTabla ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, ((Object)entity.IdNoConformidad ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@NoMostrar", DbType.Boolean, entity.NoMostrar);
			database.AddInParameter(commandWrapper, "@Secuencia", DbType.Int32, ((Object)entity.Secuencia ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, ((Object)entity.Unidades ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, ((Object)entity.PrecioCoste ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, ((Object)entity.IdTipoAfectacion ?? System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ElementoObligatorio", DbType.Int32, entity.ElementoObligatorio);

            //get custom attributes of the entity
            TList<LineaTabla> lineaTablaCollection = (TList<LineaTabla>)EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaIncidencia));
            if (lineaTablaCollection != null)
            {
                foreach (LineaTabla lineaTabla in lineaTablaCollection)
                    database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, 
                        Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
            
			// Once the update has run, the new key becomes the original key, so the next update
			// finds the row under its new id.
			entity.OriginalIdLineaIncidencia = entity.IdLineaIncidencia;

			// fire event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Changes are accepted after the Requested event fires. Handlers for that event still
			// see the entity as modified.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object for which to recursively save.</param>
        /// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">Type array containing the child types which should either be allowed or ignored.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaIncidencia entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity gives false, and nothing is saved.
			if (entity == null)
			{
				return false;
			}
			
			#region Incidencia
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) 
				&& entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				// After the parent has been saved, its key is copied back into the foreign key. A
				// parent that was just inserted may now have a different id, and this row must
				// store that id.
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			#endregion 
			
			#region NoConformidad
			if (CanDeepSave(entity, "NoConformidad|IdNoConformidadSource", deepSaveType, innerList) 
				&& entity.IdNoConformidadSource != null)
			{
				DataRepository.NoConformidadProvider.Save(transactionManager, entity.IdNoConformidadSource);
				entity.IdNoConformidad = entity.IdNoConformidadSource.IdNoConformidad;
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
			
			#region TipoAfectacion
			if (CanDeepSave(entity, "TipoAfectacion|IdTipoAfectacionSource", deepSaveType, innerList) 
				&& entity.IdTipoAfectacionSource != null)
			{
				DataRepository.TipoAfectacionProvider.Save(transactionManager, entity.IdTipoAfectacionSource);
				entity.IdTipoAfectacion = entity.IdTipoAfectacionSource.IdTipoAfectacion;
			}
			#endregion 
			
			#region Unidades - IdUnidadBase
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The base unit id is copied back after the save, for the same reason as the keys
				// above.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region Unidades - IdUnidadPrecio
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The price unit source is also a Unidades row, and Unidades rows are keyed by
				// IdUnidadBase. That key is what goes into IdUnidadPrecio.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			// Rows not marked deleted are saved before the child cost lines, so the cost lines can
			// point at a row that already exists. Deleted rows are saved only after the children,
			// at the end of the method, so the children are handled first.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			// Deep Save <c>LineaCosteIncidencia</c> 1:N 
			if (CanDeepSave(entity.LineaCosteIncidenciaCollection, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepSaveType, innerList))
			{
				foreach(LineaCosteIncidencia child in entity.LineaCosteIncidenciaCollection)
				{
					// A child that carries its own source line keeps that line's id. Any other
					// child is given this row's id, which the save above has just written.
					if(child.IdLineaIncidenciaSource != null)
					{
						child.IdLineaIncidencia = child.IdLineaIncidenciaSource.IdLineaIncidencia;
					}
					else
					{
						child.IdLineaIncidencia = entity.IdLineaIncidencia;
					}
				}

				// A collection whose items were all removed still has pending deletions, so it
				// must be deep saved even when it is empty. Without the DeletedItems check, those
				// deletions would never reach the database.
				if (entity.LineaCosteIncidenciaCollection.Count > 0 || entity.LineaCosteIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaCosteIncidenciaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaCosteIncidencia>) DataRepository.LineaCosteIncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			
			
			// Recursive deep saving
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Each stored array must match the DeepSaveHandle signature in order and type:
				// transaction, collection, save type, child types and session.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save original entity
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Reset state flags
			deepHandles = null;
			return true;
		}
		#endregion
		
	}
}

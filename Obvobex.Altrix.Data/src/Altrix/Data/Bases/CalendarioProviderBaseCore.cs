using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases; 

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="CalendarioProviderBase"/> that
	/// represents the Provider for the <see cref="Calendario"/> Entity.
	///</summary>
	public class CalendarioProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Calendario, Obvobex.Altrix.Model.CalendarioKey>
	{ 
		#region Connection
		/// <summary>
		/// The connection string for the database.
		/// </summary>
		private string _connectionString = null;

		///<summary>
		/// Creates a new <see cref="CalendarioProviderBaseCore"/> instance.
		///</summary>
		/// <param name="connectionString">The actual connectionstring.</param>
		public CalendarioProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Get the connectionstring.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Changing the connection string affects only calls made afterwards. It does not
			// affect a TransactionManager that is already open.
			set { _connectionString = value; }
		}
		#endregion

		#region GetAll Methods
		/// <summary>
		/// 	Gets a list of rows from the database.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		override public Obvobex.Altrix.Model.TList<Calendario> GetAll(TransactionManager transactionManager )
		{
		    // A new SqlDatabase is created for every call, so a change to ConnectionString takes
		    // effect on the next call.
		    SqlDatabase database = new SqlDatabase(_connectionString); 
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_Get_List"); 

			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
            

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

				// Fill the collection
				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			
			finally
			{
				// dispose the reader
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
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CalendarioKey key)
		{
			// Deleting by key uses IdCalendario, the single key column.
			return Delete(transactionManager, key.IdCalendario);
		}
		
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		///<param name="_idCalendario">Key: FK_Calendario_Calendario_Source. Clave principal del calendario</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idCalendario)
		{
			// Without a transaction manager, the delete runs on its own connection.
			return Delete(null, _idCalendario);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		///<param name="_idCalendario">Key: FK_Calendario_Calendario_Source. Clave principal del calendario</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(TransactionManager transactionManager, long _idCalendario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_Delete");
			
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, _idCalendario);
			// Listeners are notified before and after the delete runs, with the command, so they
			// can inspect it or log it.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no calendar had that key, and the method returns false.
			if (results == 0)
				return false;
				
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}

		#endregion Delete Methods

		#region Get By Foreign Key Functions
		#region GetByIdCalendarioBase

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Calendario foreign key.
		/// </summary>
		/// <param name="_idCalendarioBase">Indica el calendario del que se hereda para las excepciones. (Null solo cuando se trata de un calendario de empleado)</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdCalendarioBase(System.Nullable<System.Int64> _idCalendarioBase)
		{
			return GetByIdCalendarioBase(null, _idCalendarioBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Calendario foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCalendarioBase">Indica el calendario del que se hereda para las excepciones. (Null solo cuando se trata de un calendario de empleado)</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdCalendarioBase(TransactionManager transactionManager, System.Nullable<System.Int64> _idCalendarioBase)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdCalendarioBase");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdCalendarioBase", DbType.Int64, _idCalendarioBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCalendarioBase", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCalendarioBase", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdEmpleado

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Empleados foreign key.
		/// </summary>
		/// <param name="_idEmpleado">Empleado para el que se define el calendario. Null cuando es un calendario configurable para un nodo.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdEmpleado(System.String _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Empleados foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado">Empleado para el que se define el calendario. Null cuando es un calendario configurable para un nodo.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdEmpleado");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdJornada1

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_1 foreign key.
		/// </summary>
		/// <param name="_idJornada1">Jornada Laboral Domingo</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada1(System.Nullable<System.Int32> _idJornada1)
		{
			return GetByIdJornada1(null, _idJornada1);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_1 foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada1">Jornada Laboral Domingo</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada1(TransactionManager transactionManager, System.Nullable<System.Int32> _idJornada1)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdJornada1");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdJornada1", DbType.Int32, _idJornada1);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJornada1", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJornada1", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		#region GetByIdJornada2

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_2 foreign key.
		/// </summary>
		/// <param name="_idJornada2">Jornada Laboral Lunes</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada2(System.Nullable<System.Int32> _idJornada2)
		{
			return GetByIdJornada2(null, _idJornada2);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_2 foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada2">Jornada Laboral Lunes</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada2(TransactionManager transactionManager, System.Nullable<System.Int32> _idJornada2)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdJornada2");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdJornada2", DbType.Int32, _idJornada2);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJornada2", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJornada2", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		#region GetByIdJornada3

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_3 foreign key.
		/// </summary>
		/// <param name="_idJornada3">Jornada Laboral Martes</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada3(System.Nullable<System.Int32> _idJornada3)
		{
			return GetByIdJornada3(null, _idJornada3);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_3 foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada3">Jornada Laboral Martes</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada3(TransactionManager transactionManager, System.Nullable<System.Int32> _idJornada3)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdJornada3");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdJornada3", DbType.Int32, _idJornada3);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJornada3", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJornada3", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		#region GetByIdJornada4

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_4 foreign key.
		/// </summary>
		/// <param name="_idJornada4">Jornada Laboral Miercoles</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada4(System.Nullable<System.Int32> _idJornada4)
		{
			return GetByIdJornada4(null, _idJornada4);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_4 foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada4">Jornada Laboral Miercoles</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada4(TransactionManager transactionManager, System.Nullable<System.Int32> _idJornada4)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdJornada4");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdJornada4", DbType.Int32, _idJornada4);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJornada4", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJornada4", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		#region GetByIdJornada5

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_5 foreign key.
		/// </summary>
		/// <param name="_idJornada5">Jornada Laboral Jueves</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada5(System.Nullable<System.Int32> _idJornada5)
		{
			return GetByIdJornada5(null, _idJornada5);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_5 foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada5">Jornada Laboral Jueves</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada5(TransactionManager transactionManager, System.Nullable<System.Int32> _idJornada5)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdJornada5");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdJornada5", DbType.Int32, _idJornada5);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJornada5", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJornada5", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		#region GetByIdJornada6

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_6 foreign key.
		/// </summary>
		/// <param name="_idJornada6">Jornada Laboral Viernes</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada6(System.Nullable<System.Int32> _idJornada6)
		{
			return GetByIdJornada6(null, _idJornada6);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_6 foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada6">Jornada Laboral Viernes</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada6(TransactionManager transactionManager, System.Nullable<System.Int32> _idJornada6)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdJornada6");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdJornada6", DbType.Int32, _idJornada6);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJornada6", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJornada6", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		#region GetByIdJornada0

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_0 foreign key.
		/// </summary>
		/// <param name="_idJornada0">Jornada Laboral Sabado</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada0(System.Nullable<System.Int32> _idJornada0)
		{
			return GetByIdJornada0(null, _idJornada0);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Jornada_0 foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada0">Jornada Laboral Sabado</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada0(TransactionManager transactionManager, System.Nullable<System.Int32> _idJornada0)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdJornada0");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdJornada0", DbType.Int32, _idJornada0);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJornada0", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJornada0", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		#region GetByIdNode

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_OrganizacionActivo foreign key.
		/// </summary>
		/// <param name="_idNode">Nodo para el que se define el calendario. Null en el caso de que sea de empleado.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_OrganizacionActivo foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode">Nodo para el que se define el calendario. Null en el caso de que sea de empleado.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idNode)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdNode");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdPais

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Paises foreign key.
		/// </summary>
		/// <param name="_idPais">Pais del que se obtiene el calendario. Indica que todo el pais tiene este calendario. Solo vale si IdRegion e IdCalendario son nulos.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdPais(System.String _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Paises foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais">Pais del que se obtiene el calendario. Indica que todo el pais tiene este calendario. Solo vale si IdRegion e IdCalendario son nulos.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdPais(TransactionManager transactionManager, System.String _idPais)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdPais");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdRegion

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Regiones foreign key.
		/// </summary>
		/// <param name="_idRegion">Regisón o provincia del que se obtiene el calendario. Indica que toda el pais tiene este calendario. Solo vale si IdCalendario es nulo.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdRegion(System.String _idRegion)
		{
			return GetByIdRegion(null, _idRegion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Calendario_Regiones foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRegion">Regisón o provincia del que se obtiene el calendario. Indica que toda el pais tiene este calendario. Solo vale si IdCalendario es nulo.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetByIdRegion(TransactionManager transactionManager, System.String _idRegion)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdRegion");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, _idRegion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRegion", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRegion", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		override public Obvobex.Altrix.Model.Calendario Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CalendarioKey key)
		{
			// A lookup by key gives null when the row does not exist. It does not throw.
			return GetByIdCalendario(transactionManager, key.IdCalendario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Calendario index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCalendario">Key: PK_Calendario. Clave principal del calendario</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public Obvobex.Altrix.Model.Calendario GetByIdCalendario(TransactionManager transactionManager, System.Int64 _idCalendario)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_GetByIdCalendario");
            
			
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, _idCalendario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCalendario", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCalendario", rows));
			}
			finally
			{
				// dispose the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// A primary key lookup gives one row, or none when the key does not exist. None
			// returns null; two or more rows throw a DataException.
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
		
		#region Custom - UspGetFestivosAsignados
		/// <summary>
		/// 	<para>Get the holidays assigned for employees that uses this calendar (<paramref name="idCalendario"/>) for a given year (<paramref name="ejercicio"/>).</para>
		/// </summary>
		/// <param name="idCalendario">The identifier of a calendar to filter.</param>
		/// <param name="ejercicio">The year to filter.</param>
		/// <returns>Returns a <see cref="DataSet"/> instance.</returns>
		public DataSet FestivosAsignados(System.Nullable<System.Int64> idCalendario, System.Nullable<System.Int32> ejercicio)
		{
			return FestivosAsignados(null, idCalendario, ejercicio);
		}
		
		/// <summary>
		/// 	<para>Get the holidays assigned for employees that uses this calendar (<paramref name="idCalendario"/>) for a given year (<paramref name="ejercicio"/>).</para>
		/// </summary>
		/// <param name="idCalendario">The identifier of a calendar to filter.</param>
		/// <param name="ejercicio">The year to filter.</param>
		/// <returns>Returns a <see cref="DataSet"/> instance.</returns>
		public DataSet FestivosAsignados(TransactionManager transactionManager, System.Nullable<System.Int64> idCalendario, System.Nullable<System.Int32> ejercicio)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// This procedure is called by its name directly, without going through
			// StoredProcedureProvider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Calendario_FestivosAsignados");
			
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, idCalendario);
			database.AddInParameter(commandWrapper, "@Ejercicio", DbType.Int32, ejercicio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FestivosAsignados", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				// The result is returned as a raw DataSet. Its tables and columns are whatever
				// _Calendario_FestivosAsignados returns.
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);	
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "FestivosAsignados", (IEntity)null));
			
			return dataSet;
		}
		#endregion
		
		#region Custom - UspCalendarGetAscendentCalendars
		/// <summary>
		/// 	<para>Get the ascendent calendars of the <paramref name="idCalendario"/> calendar, sorting them from direct to older grandparent.</para>
		/// </summary>
		/// <param name="idCalendario">
		/// 	<para>The identifier of the calendar to extract hierarchy.</para>
		/// </param>
		/// <returns>Returns a collection of <see cref="Calendario"/>.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetAscendentCalendars(System.Nullable<System.Int64> idCalendario)
		{
			return GetAscendentCalendars(null, idCalendario);
		}
		
		/// <summary>
		/// 		<para>Get the ascendent calendars of the <paramref name="idCalendario"/> calendar, sorting them from direct to older grandparent.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idCalendario">The identifier of the calendar to extract hierarchy.</param>
		/// <returns>Returns a collection of <see cref="Calendario"/>.</returns>
		public Obvobex.Altrix.Model.TList<Calendario> GetAscendentCalendars(TransactionManager transactionManager, System.Nullable<System.Int64> idCalendario)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// The ascendant chain comes from _Calendario_GetAscendentCalendars, which is also
			// called by its name directly.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Calendario_GetAscendentCalendars");
									
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, idCalendario);
		
			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAscendentCalendars", rows));
			IDataReader reader = null;
			// The reader is opened before the try block. An exception while opening it therefore
			// escapes without OnDataRequested being raised.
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
				Fill(reader, rows);
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
			}
			// OnDataRequested is raised only after the reader has been closed.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetAscendentCalendars", rows));
			return rows;
		}
		#endregion
		#region Helper Functions
		///<summary>
		/// Fill a TList&lt;Calendario&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance which contains information.</param>
		/// <param name="rows">The collection to be filled.</param>
		/// <returns>Returns a collection of Entities.</returns>
		public static TList<Calendario> Fill(IDataReader reader, TList<Calendario> rows)
		{
			TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Calendario));
			
			// List change notifications are switched off while rows are added, so listeners are
			// not called once per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
            while (reader.Read())
			{
				Calendario c = new Calendario();
				// Entity events are suppressed while the fields are set, so loading a row does not
				// fire property-change events.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return them in this
				// exact order (0 IdCalendario through 17 IdNode). Moving a column in the procedure
				// shifts every later field or breaks a cast.
				c.IdCalendario = (System.Int64)reader[0];
				c.OriginalIdCalendario = c.IdCalendario;
				// The casts are direct unboxing, so each column type must match exactly: bigint
				// for Int64 and int for Int32. A wider or narrower database type throws
				// InvalidCastException.
				c.Calendario = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.IdPais = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdRegion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.Municipio = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.IdCalendarioBase = (reader.IsDBNull(5)) ? null : (System.Int64?)reader[5];
				c.Observaciones = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.IdEmpleado = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.IdJornada1 = (reader.IsDBNull(8)) ? null : (System.Int32?)reader[8];
				c.IdJornada2 = (reader.IsDBNull(9)) ? null : (System.Int32?)reader[9];
				c.IdJornada3 = (reader.IsDBNull(10)) ? null : (System.Int32?)reader[10];
				c.IdJornada4 = (reader.IsDBNull(11)) ? null : (System.Int32?)reader[11];
				c.IdJornada5 = (reader.IsDBNull(12)) ? null : (System.Int32?)reader[12];
				c.IdJornada6 = (reader.IsDBNull(13)) ? null : (System.Int32?)reader[13];
				c.IdJornada0 = (reader.IsDBNull(14)) ? null : (System.Int32?)reader[14];
				c.NodeDepth = (reader.IsDBNull(15)) ? null : (System.Int32?)reader[15];
				c.NodePath = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
				c.IdNode = (reader.IsDBNull(17)) ? null : (System.Int32?)reader[17];
				if (lineaTablaCollection != null)
				{
					foreach (LineaTabla lineaTabla in lineaTablaCollection)
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo)); 
				}
				// AcceptChanges marks the loaded row as unchanged. A later Save then does not
				// treat it as a new or modified record.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Calendario"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/>.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Calendario"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Calendario entity)
		{
			// When the reader has no row, the method returns and the entity is left untouched.
			if (!reader.Read()) return;
			
				entity.IdCalendario = (System.Int64)reader[0];
				// The original key is taken from the same row by name, so the next Update finds
				// the record by the key that was just read.
				entity.OriginalIdCalendario = (System.Int64)reader["IdCalendario"];
				entity.Calendario = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				entity.IdPais = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				entity.IdRegion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				entity.Municipio = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				entity.IdCalendarioBase = (reader.IsDBNull(5)) ? null : (System.Int64?)reader[5];
				entity.Observaciones = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				entity.IdEmpleado = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				entity.IdJornada1 = (reader.IsDBNull(8)) ? null : (System.Int32?)reader[8];
				entity.IdJornada2 = (reader.IsDBNull(9)) ? null : (System.Int32?)reader[9];
				entity.IdJornada3 = (reader.IsDBNull(10)) ? null : (System.Int32?)reader[10];
				entity.IdJornada4 = (reader.IsDBNull(11)) ? null : (System.Int32?)reader[11];
				entity.IdJornada5 = (reader.IsDBNull(12)) ? null : (System.Int32?)reader[12];
				entity.IdJornada6 = (reader.IsDBNull(13)) ? null : (System.Int32?)reader[13];
				entity.IdJornada0 = (reader.IsDBNull(14)) ? null : (System.Int32?)reader[14];
				entity.NodeDepth = (reader.IsDBNull(15)) ? null : (System.Int32?)reader[15];
				entity.NodePath = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
				entity.IdNode = (reader.IsDBNull(17)) ? null : (System.Int32?)reader[17];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Calendario"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/>.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Calendario"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Calendario entity)
		{
			// Only the first row of the first table is used. An empty result throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCalendario = (System.Int64)dataRow["IdCalendario"];
			entity.OriginalIdCalendario = (System.Int64)dataRow["IdCalendario"];
			entity.Calendario = Convert.IsDBNull(dataRow["Calendario"]) ? null : (System.String)dataRow["Calendario"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? null : (System.String)dataRow["IdPais"];
			entity.IdRegion = Convert.IsDBNull(dataRow["IdRegion"]) ? null : (System.String)dataRow["IdRegion"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? null : (System.String)dataRow["Municipio"];
			entity.IdCalendarioBase = Convert.IsDBNull(dataRow["IdCalendarioBase"]) ? null : (System.Int64?)dataRow["IdCalendarioBase"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdEmpleado = Convert.IsDBNull(dataRow["IdEmpleado"]) ? null : (System.String)dataRow["IdEmpleado"];
			entity.IdJornada1 = Convert.IsDBNull(dataRow["IdJornada1"]) ? null : (System.Int32?)dataRow["IdJornada1"];
			entity.IdJornada2 = Convert.IsDBNull(dataRow["IdJornada2"]) ? null : (System.Int32?)dataRow["IdJornada2"];
			entity.IdJornada3 = Convert.IsDBNull(dataRow["IdJornada3"]) ? null : (System.Int32?)dataRow["IdJornada3"];
			entity.IdJornada4 = Convert.IsDBNull(dataRow["IdJornada4"]) ? null : (System.Int32?)dataRow["IdJornada4"];
			entity.IdJornada5 = Convert.IsDBNull(dataRow["IdJornada5"]) ? null : (System.Int32?)dataRow["IdJornada5"];
			entity.IdJornada6 = Convert.IsDBNull(dataRow["IdJornada6"]) ? null : (System.Int32?)dataRow["IdJornada6"];
			entity.IdJornada0 = Convert.IsDBNull(dataRow["IdJornada0"]) ? null : (System.Int32?)dataRow["IdJornada0"];
			entity.NodeDepth = Convert.IsDBNull(dataRow["NodeDepth"]) ? null : (System.Int32?)dataRow["NodeDepth"];
			entity.NodePath = Convert.IsDBNull(dataRow["NodePath"]) ? null : (System.String)dataRow["NodePath"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			// AcceptChanges clears the dirty flags set by the assignments above, so the entity
			// matches the stored row.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Calendario"/> instance</param>
		/// <param name="deep">Boolean. True to deep load child property, otherwise false.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Calendario entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity loads nothing.
			if (entity == null)
				return;

			#region Composite Parent Properties
		
			if (CanDeepLoad(entity, "Calendario|IdCalendarioBaseSource", deepLoadType, innerList) && entity.IdCalendarioBaseSource == null)
			{
				// A calendar with no base is looked up with key 0. The property stays null unless
				// a row with IdCalendario 0 exists.
				entity.IdCalendarioBaseSource = DataRepository.CalendarioProvider.GetByIdCalendario(transactionManager, (entity.IdCalendarioBase ?? 0));
				
				if (deep && entity.IdCalendarioBaseSource != null)
				{
					// While the parent is deep-loaded, SkipChildren is set so that its own child
					// collections are not loaded. The flag is cleared right after, so the sibling
					// loads below run normally.
					innerList.SkipChildren = true;
					DataRepository.CalendarioProvider.DeepLoad(transactionManager, entity.IdCalendarioBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) && entity.IdEmpleadoSource == null)
			{
				// A null employee id is looked up as an empty string instead of null.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, (entity.IdEmpleado ?? string.Empty));
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "Jornada|IdJornada1Source", deepLoadType, innerList) && entity.IdJornada1Source == null)
			{
				// A missing weekday schedule is looked up with id 0. This pattern repeats for each
				// IdJornada and for IdNode.
				entity.IdJornada1Source = DataRepository.JornadaProvider.GetByIdJornada(transactionManager, (entity.IdJornada1 ?? 0));
				
				if (deep && entity.IdJornada1Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.JornadaProvider.DeepLoad(transactionManager, entity.IdJornada1Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "Jornada|IdJornada2Source", deepLoadType, innerList) && entity.IdJornada2Source == null)
			{
				entity.IdJornada2Source = DataRepository.JornadaProvider.GetByIdJornada(transactionManager, (entity.IdJornada2 ?? 0));
				
				if (deep && entity.IdJornada2Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.JornadaProvider.DeepLoad(transactionManager, entity.IdJornada2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "Jornada|IdJornada3Source", deepLoadType, innerList) && entity.IdJornada3Source == null)
			{
				entity.IdJornada3Source = DataRepository.JornadaProvider.GetByIdJornada(transactionManager, (entity.IdJornada3 ?? 0));
				
				if (deep && entity.IdJornada3Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.JornadaProvider.DeepLoad(transactionManager, entity.IdJornada3Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "Jornada|IdJornada4Source", deepLoadType, innerList) && entity.IdJornada4Source == null)
			{
				entity.IdJornada4Source = DataRepository.JornadaProvider.GetByIdJornada(transactionManager, (entity.IdJornada4 ?? 0));
				
				if (deep && entity.IdJornada4Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.JornadaProvider.DeepLoad(transactionManager, entity.IdJornada4Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "Jornada|IdJornada5Source", deepLoadType, innerList) && entity.IdJornada5Source == null)
			{
				entity.IdJornada5Source = DataRepository.JornadaProvider.GetByIdJornada(transactionManager, (entity.IdJornada5 ?? 0));
				
				if (deep && entity.IdJornada5Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.JornadaProvider.DeepLoad(transactionManager, entity.IdJornada5Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "Jornada|IdJornada6Source", deepLoadType, innerList) && entity.IdJornada6Source == null)
			{
				entity.IdJornada6Source = DataRepository.JornadaProvider.GetByIdJornada(transactionManager, (entity.IdJornada6 ?? 0));
				
				if (deep && entity.IdJornada6Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.JornadaProvider.DeepLoad(transactionManager, entity.IdJornada6Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "Jornada|IdJornada0Source", deepLoadType, innerList) && entity.IdJornada0Source == null)
			{
				entity.IdJornada0Source = DataRepository.JornadaProvider.GetByIdJornada(transactionManager, (entity.IdJornada0 ?? 0));
				
				if (deep && entity.IdJornada0Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.JornadaProvider.DeepLoad(transactionManager, entity.IdJornada0Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, (entity.IdNode ?? 0));
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, (entity.IdPais ?? string.Empty));
				
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			if (CanDeepLoad(entity, "Regiones|IdRegionSource", deepLoadType, innerList) && entity.IdRegionSource == null)
			{
				entity.IdRegionSource = DataRepository.RegionesProvider.GetByIdRegion(transactionManager, (entity.IdRegion ?? string.Empty));
				
				if (deep && entity.IdRegionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RegionesProvider.DeepLoad(transactionManager, entity.IdRegionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child collections are all fetched first, and their deep loads are queued here. The
			// queued loads run together at the end.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region Calendario_Calendario_Source_Reverse (1:M) - CalendarioCollection
			// RelationshipType.OneToManyReverse

			if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollection", deepLoadType, innerList))
			{
				// Sub-calendars are those whose IdCalendarioBase equals this calendar's id.
				entity.CalendarioCollection = DataRepository.CalendarioProvider.GetByIdCalendarioBase(transactionManager, entity.IdCalendario);

				// Deep loading of the children is queued only when deep is set and the collection
				// is not empty.
				if (deep && entity.CalendarioCollection.Count > 0)
				{
					deepHandles.Add("CalendarioCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Calendario >) DataRepository.CalendarioProvider.DeepLoad,
					new object[] { transactionManager, entity.CalendarioCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region Calendario_Configuracion_ (1:M) - ConfiguracionCollection
			// RelationshipType.OneToManyReverse

			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollection", deepLoadType, innerList))
			{
				entity.ConfiguracionCollection = DataRepository.ConfiguracionProvider.GetByIdCalendario(transactionManager, entity.IdCalendario);

				if (deep && entity.ConfiguracionCollection.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FechaCalendario_Calendario (1:M) - FechaCalendarioCollection
			// RelationshipType.OneToManyReverse

			if (CanDeepLoad(entity, "List<FechaCalendario>|FechaCalendarioCollection", deepLoadType, innerList))
			{
				entity.FechaCalendarioCollection = DataRepository.FechaCalendarioProvider.GetByIdCalendario(transactionManager, entity.IdCalendario);

				if (deep && entity.FechaCalendarioCollection.Count > 0)
				{
					deepHandles.Add("FechaCalendarioCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< FechaCalendario >) DataRepository.FechaCalendarioProvider.DeepLoad,
					new object[] { transactionManager, entity.FechaCalendarioCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region Fichaje_Calendario_Source (1:M) - FichajeCollection
			// RelationshipType.OneToManyReverse

			if (CanDeepLoad(entity, "List<Fichaje>|FichajeCollection", deepLoadType, innerList))
			{
				entity.FichajeCollection = DataRepository.FichajeProvider.GetByIdCalendario(transactionManager, entity.IdCalendario);

				if (deep && entity.FichajeCollection.Count > 0)
				{
					deepHandles.Add("FichajeCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Fichaje >) DataRepository.FichajeProvider.DeepLoad,
					new object[] { transactionManager, entity.FichajeCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region Proyecto_Calendario_Origen (1:M) - ProyectoCollection
			// RelationshipType.OneToManyReverse

			if (CanDeepLoad(entity, "List<Proyecto>|ProyectoCollection", deepLoadType, innerList))
			{
				entity.ProyectoCollection = DataRepository.ProyectoProvider.GetByIdCalendario(transactionManager, entity.IdCalendario);

				if (deep && entity.ProyectoCollection.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Proyecto >) DataRepository.ProyectoProvider.DeepLoad,
					new object[] { transactionManager, entity.ProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region _Empleados_Calendario_ (M:M) - EmpleadosCollection
			// RelationshipType.ManyToManyReverse
			if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList)) 
			{
				// Employees are fetched by IdCalendario through the many-to-many link.
				entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdCalendario(transactionManager, entity.IdCalendario);

				if (deep && entity.EmpleadosCollection.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Empleados>)DataRepository.EmpleadosProvider.DeepLoad,
						new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
				
			#region _ExcepcionCalendario_Calendario (M:M) - ExcepcionCalendarioCollection
			// RelationshipType.ManyToManyReverse
			if (CanDeepLoad(entity, "List<ExcepcionCalendario>|ExcepcionCalendarioCollection", deepLoadType, innerList)) 
			{
				entity.ExcepcionCalendarioCollection = DataRepository.ExcepcionCalendarioProvider.GetByIdCalendario(transactionManager, entity.IdCalendario);

				if (deep && entity.ExcepcionCalendarioCollection.Count > 0)
				{
					deepHandles.Add("ExcepcionCalendarioCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<ExcepcionCalendario>)DataRepository.ExcepcionCalendarioProvider.DeepLoad,
						new object[] { transactionManager, entity.ExcepcionCalendarioCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
				

			// Call the deep handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
					// The queued DeepLoad overloads are called through reflection. An exception
					// inside one arrives wrapped in a TargetInvocationException, and any handles
					// after it do not run.
					pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		#endregion 
		
		#region Find Methods
	
		/// <summary>
		/// 	Gets a row from the DataSource based on a list of parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="List&lt;SqlFilterParameter&gt;"/> object.</param>
		/// <param name="orderBy">A <see cref="System.String"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Calendario objects.</returns>
		public override Obvobex.Altrix.Model.TList<Calendario> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// With no filter parameters, an empty collection is used, so the dynamic query runs
			// with no conditions.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString); 
            // The dynamic command is built from the CalendarioColumn set, the filters and orderBy.
            // The loop below then binds each filter value under its parameter name.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_Find_Dynamic", typeof(CalendarioColumn), sqlParams, orderBy);

			#region parameters to DbCommand
			int countParams = sqlParams.Count;
			SqlFilterParameter sqlParam;
			
			for (int i = 0; i < countParams; i++)
			{
				sqlParam = sqlParams[i];
				// Each filter value is bound with the DbType stored in its filter parameter.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			#endregion

			Obvobex.Altrix.Model.TList<Calendario> rows = new Obvobex.Altrix.Model.TList<Calendario>();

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
				// dispose the reader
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
		/// 	Bulk inserts a collection of rows into the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Calendario> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// The open transaction's connection is reused only when the manager is open. Otherwise
			// SqlBulkCopy opens its own connection and the insert does not take part in any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// With CheckConstraints, foreign keys such as IdCalendarioBase and IdEmpleado are
				// checked during the copy. A violating row makes WriteToServer throw.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is 360 seconds, which is six minutes, for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "Calendario";
			
			// Create a DataTable that bulkCopy will be reading from
			DataTable dataTable = new DataTable();
			                
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdCalendario
			DataColumn idCalendarioColumn = dataTable.Columns.Add("IdCalendario", typeof(System.Int64));
			idCalendarioColumn.AllowDBNull = false;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.Calendario
			DataColumn calendarioColumn = dataTable.Columns.Add("Calendario", typeof(System.String));
			calendarioColumn.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdPais
			DataColumn idPaisColumn = dataTable.Columns.Add("IdPais", typeof(System.String));
			idPaisColumn.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdRegion
			DataColumn idRegionColumn = dataTable.Columns.Add("IdRegion", typeof(System.String));
			idRegionColumn.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.Municipio
			DataColumn municipioColumn = dataTable.Columns.Add("Municipio", typeof(System.String));
			municipioColumn.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdCalendarioBase
			DataColumn idCalendarioBaseColumn = dataTable.Columns.Add("IdCalendarioBase", typeof(System.Int64));
			idCalendarioBaseColumn.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.Observaciones
			DataColumn observacionesColumn = dataTable.Columns.Add("Observaciones", typeof(System.String));
			observacionesColumn.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdEmpleado
			DataColumn idEmpleadoColumn = dataTable.Columns.Add("IdEmpleado", typeof(System.String));
			idEmpleadoColumn.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdJornada1
			DataColumn idJornada1Column = dataTable.Columns.Add("IdJornada1", typeof(System.Int32));
			idJornada1Column.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdJornada2
			DataColumn idJornada2Column = dataTable.Columns.Add("IdJornada2", typeof(System.Int32));
			idJornada2Column.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdJornada3
			DataColumn idJornada3Column = dataTable.Columns.Add("IdJornada3", typeof(System.Int32));
			idJornada3Column.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdJornada4
			DataColumn idJornada4Column = dataTable.Columns.Add("IdJornada4", typeof(System.Int32));
			idJornada4Column.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdJornada5
			DataColumn idJornada5Column = dataTable.Columns.Add("IdJornada5", typeof(System.Int32));
			idJornada5Column.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdJornada6
			DataColumn idJornada6Column = dataTable.Columns.Add("IdJornada6", typeof(System.Int32));
			idJornada6Column.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdJornada0
			DataColumn idJornada0Column = dataTable.Columns.Add("IdJornada0", typeof(System.Int32));
			idJornada0Column.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.NodeDepth
			DataColumn nodeDepthColumn = dataTable.Columns.Add("NodeDepth", typeof(System.Int32));
			nodeDepthColumn.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.NodePath
			DataColumn nodePathColumn = dataTable.Columns.Add("NodePath", typeof(System.String));
			nodePathColumn.AllowDBNull = true;
			
			// Get a DataColumn for column Obvobex.Altrix.Model.CalendarioColumn.IdNode
			DataColumn idNodeColumn = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			idNodeColumn.AllowDBNull = true;
			
			
			// Add bulkCopy column mappings
			bulkCopy.ColumnMappings.Add("IdCalendario","IdCalendario");
			bulkCopy.ColumnMappings.Add("Calendario","Calendario");
			bulkCopy.ColumnMappings.Add("IdPais","IdPais");
			bulkCopy.ColumnMappings.Add("IdRegion","IdRegion");
			bulkCopy.ColumnMappings.Add("Municipio","Municipio");
			bulkCopy.ColumnMappings.Add("IdCalendarioBase","IdCalendarioBase");
			bulkCopy.ColumnMappings.Add("Observaciones","Observaciones");
			bulkCopy.ColumnMappings.Add("IdEmpleado","IdEmpleado");
			bulkCopy.ColumnMappings.Add("IdJornada1","IdJornada1");
			bulkCopy.ColumnMappings.Add("IdJornada2","IdJornada2");
			bulkCopy.ColumnMappings.Add("IdJornada3","IdJornada3");
			bulkCopy.ColumnMappings.Add("IdJornada4","IdJornada4");
			bulkCopy.ColumnMappings.Add("IdJornada5","IdJornada5");
			bulkCopy.ColumnMappings.Add("IdJornada6","IdJornada6");
			bulkCopy.ColumnMappings.Add("IdJornada0","IdJornada0");
			bulkCopy.ColumnMappings.Add("NodeDepth","NodeDepth");
			bulkCopy.ColumnMappings.Add("NodePath","NodePath");
			bulkCopy.ColumnMappings.Add("IdNode","IdNode");
			
			// iterate through the TList<Calendario< adding DataRows to the dataTable
			foreach (Calendario entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted and unchanged
				// entities in the list are skipped without notice.
				if (entity.EntityState == EntityState.Added) // only bulk insert added items
				{
					DataRow row = dataTable.NewRow();
					
						row["IdCalendario"] = entity.IdCalendario;
						// A null string put into a DataRow is stored as DBNull, so it arrives in
						// the table as NULL.
						row["Calendario"] = entity.Calendario;
						row["IdPais"] = entity.IdPais;
						row["IdRegion"] = entity.IdRegion;
						row["Municipio"] = entity.Municipio;
						// Nullable values without a value are written as DBNull.Value, because the
						// column holds int or long.
						row["IdCalendarioBase"] = entity.IdCalendarioBase.HasValue ? (object)entity.IdCalendarioBase : System.DBNull.Value;
						row["Observaciones"] = entity.Observaciones;
						row["IdEmpleado"] = entity.IdEmpleado;
						row["IdJornada1"] = entity.IdJornada1.HasValue ? (object)entity.IdJornada1 : System.DBNull.Value;
						row["IdJornada2"] = entity.IdJornada2.HasValue ? (object)entity.IdJornada2 : System.DBNull.Value;
						row["IdJornada3"] = entity.IdJornada3.HasValue ? (object)entity.IdJornada3 : System.DBNull.Value;
						row["IdJornada4"] = entity.IdJornada4.HasValue ? (object)entity.IdJornada4 : System.DBNull.Value;
						row["IdJornada5"] = entity.IdJornada5.HasValue ? (object)entity.IdJornada5 : System.DBNull.Value;
						row["IdJornada6"] = entity.IdJornada6.HasValue ? (object)entity.IdJornada6 : System.DBNull.Value;
						row["IdJornada0"] = entity.IdJornada0.HasValue ? (object)entity.IdJornada0 : System.DBNull.Value;
						row["NodeDepth"] = entity.NodeDepth.HasValue ? (object)entity.NodeDepth : System.DBNull.Value;
						row["NodePath"] = entity.NodePath;
						row["IdNode"] = entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value;
					
					dataTable.Rows.Add(row);
				}
			}
			
			// write the dataTable to the database
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// once inserted update the state of the entities
			foreach (Calendario entity in entities)
			{
				// States are accepted only after WriteToServer returns. If the copy throws, every
				// entity stays Added and can be sent again.
				if (entity.EntityState == EntityState.Added)
				{
					// set the EntityState so that if Update is called a Insert does not happen again!
					entity.OriginalIdCalendario = entity.IdCalendario;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Calendario object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Calendario object.</param>
		/// <returns>True if operation is successful; false otherwise.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Calendario entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, entity.IdCalendario);
			database.AddInParameter(commandWrapper, "@Calendario", DbType.String, entity.Calendario);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, entity.IdRegion);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@IdCalendarioBase", DbType.Int64, entity.IdCalendarioBase.HasValue ? (object)entity.IdCalendarioBase : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdJornada1", DbType.Int32, entity.IdJornada1.HasValue ? (object)entity.IdJornada1 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada2", DbType.Int32, entity.IdJornada2.HasValue ? (object)entity.IdJornada2 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada3", DbType.Int32, entity.IdJornada3.HasValue ? (object)entity.IdJornada3 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada4", DbType.Int32, entity.IdJornada4.HasValue ? (object)entity.IdJornada4 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada5", DbType.Int32, entity.IdJornada5.HasValue ? (object)entity.IdJornada5 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada6", DbType.Int32, entity.IdJornada6.HasValue ? (object)entity.IdJornada6 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada0", DbType.Int32, entity.IdJornada0.HasValue ? (object)entity.IdJornada0 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NodeDepth", DbType.Int32, entity.NodeDepth.HasValue ? (object)entity.NodeDepth : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NodePath", DbType.String, entity.NodePath);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			// One extra parameter is added per custom field, named "@" plus the field name.
			// Calendario_Insert must declare a parameter for each of them.
			TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Calendario));
			if (lineaTablaCollection != null) 
				{
				foreach (LineaTabla lineaTabla in lineaTablaCollection)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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

			// OriginalHasValue MUST be reset prior to Entity.AcceptChanges();											   
			entity.OriginalIdCalendario = entity.IdCalendario;
			
			
			// Reset all dirty flags
			entity.AcceptChanges();
			// OnDataRequested is raised after the entity's changes are accepted, so listeners see
			// it in the unchanged state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// Any non-zero count of affected rows gives true. Zero rows gives false.
			return Convert.ToBoolean(results);
		}
				
		#endregion
		
		#region Update Methods

		///<summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Calendario object.</param>
		/// <returns>True if operation is successful; false otherwise.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Calendario entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Calendario_Update");
			
			// we need to set these properties if the caller wants to update the Unique Identifyer of this record                            
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, entity.IdCalendario);
			// The original key is sent along with the current one, so the procedure can find the
			// row by its old key even when IdCalendario itself has changed.
			database.AddInParameter(commandWrapper, "@OriginalIdCalendario", DbType.Int64, entity.OriginalIdCalendario);
			database.AddInParameter(commandWrapper, "@Calendario", DbType.String, entity.Calendario);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@IdRegion", DbType.String, entity.IdRegion);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@IdCalendarioBase", DbType.Int64, entity.IdCalendarioBase.HasValue ? (object)entity.IdCalendarioBase : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdJornada1", DbType.Int32, entity.IdJornada1.HasValue ? (object)entity.IdJornada1 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada2", DbType.Int32, entity.IdJornada2.HasValue ? (object)entity.IdJornada2 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada3", DbType.Int32, entity.IdJornada3.HasValue ? (object)entity.IdJornada3 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada4", DbType.Int32, entity.IdJornada4.HasValue ? (object)entity.IdJornada4 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada5", DbType.Int32, entity.IdJornada5.HasValue ? (object)entity.IdJornada5 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada6", DbType.Int32, entity.IdJornada6.HasValue ? (object)entity.IdJornada6 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdJornada0", DbType.Int32, entity.IdJornada0.HasValue ? (object)entity.IdJornada0 : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NodeDepth", DbType.Int32, entity.NodeDepth.HasValue ? (object)entity.NodeDepth : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NodePath", DbType.String, entity.NodePath);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			// As in Insert, Calendario_Update must accept a parameter for every custom field of
			// Calendario.
			TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Calendario));
			if (lineaTablaCollection != null) 
				{
				foreach (LineaTabla lineaTabla in lineaTablaCollection)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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

			// OriginalHasValue MUST be reset prior to Entity.AcceptChanges();											   
			entity.OriginalIdCalendario = entity.IdCalendario;
			// OriginalIdCalendario is set to the new key before AcceptChanges. A second Update
			// then locates the row by the key it now has.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted only after OnDataRequested, so listeners still see the entity's
			// modified state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Calendario object with criteria based of the child 
		/// property collections only N Level Down 
		/// Insert,Update or Delete the object and related objects based on their entity state. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Calendario"/> instance</param>
		/// <param name="deepSaveType">Type of child property objects to Load. By default all children are loaded</param>
		/// <param name="childTypes">Type of Child Objects to Load</param>
		/// <param name="innerList">A Hashtable of child types and corresponding property names to skip load </param>	
		override public bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Calendario entity, DeepSaveType deepSaveType, System.Type[] childTypes,  DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null) 
			{
				return false;
			}
			
			
			#region Composite Parent Properties
			
			// Parents are saved before the calendar itself, so the foreign keys copied back from
			// them are present when the calendar row is written.
			if (CanDeepSave(entity, "Calendario|IdCalendarioBaseSource", deepSaveType, innerList) && entity.IdCalendarioBaseSource != null)
			{
				DataRepository.CalendarioProvider.Save(transactionManager, entity.IdCalendarioBaseSource);
				// The key is read back after Save, so a parent whose key changed on save passes
				// its current value to this calendar.
				entity.IdCalendarioBase = (entity.IdCalendarioBaseSource !=null) ? entity.IdCalendarioBaseSource.IdCalendario : default(Int64?);	
			}
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) && entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = (entity.IdEmpleadoSource !=null) ? entity.IdEmpleadoSource.IdEmpleado : default(String);	
			}
			if (CanDeepSave(entity, "Jornada|IdJornada1Source", deepSaveType, innerList) && entity.IdJornada1Source != null)
			{
				DataRepository.JornadaProvider.Save(transactionManager, entity.IdJornada1Source);
				entity.IdJornada1 = (entity.IdJornada1Source !=null) ? entity.IdJornada1Source.IdJornada : default(Int32?);	
			}
			if (CanDeepSave(entity, "Jornada|IdJornada2Source", deepSaveType, innerList) && entity.IdJornada2Source != null)
			{
				DataRepository.JornadaProvider.Save(transactionManager, entity.IdJornada2Source);
				entity.IdJornada2 = (entity.IdJornada2Source !=null) ? entity.IdJornada2Source.IdJornada : default(Int32?);	
			}
			if (CanDeepSave(entity, "Jornada|IdJornada3Source", deepSaveType, innerList) && entity.IdJornada3Source != null)
			{
				DataRepository.JornadaProvider.Save(transactionManager, entity.IdJornada3Source);
				entity.IdJornada3 = (entity.IdJornada3Source !=null) ? entity.IdJornada3Source.IdJornada : default(Int32?);	
			}
			if (CanDeepSave(entity, "Jornada|IdJornada4Source", deepSaveType, innerList) && entity.IdJornada4Source != null)
			{
				DataRepository.JornadaProvider.Save(transactionManager, entity.IdJornada4Source);
				entity.IdJornada4 = (entity.IdJornada4Source !=null) ? entity.IdJornada4Source.IdJornada : default(Int32?);	
			}
			if (CanDeepSave(entity, "Jornada|IdJornada5Source", deepSaveType, innerList) && entity.IdJornada5Source != null)
			{
				DataRepository.JornadaProvider.Save(transactionManager, entity.IdJornada5Source);
				entity.IdJornada5 = (entity.IdJornada5Source !=null) ? entity.IdJornada5Source.IdJornada : default(Int32?);	
			}
			if (CanDeepSave(entity, "Jornada|IdJornada6Source", deepSaveType, innerList) && entity.IdJornada6Source != null)
			{
				DataRepository.JornadaProvider.Save(transactionManager, entity.IdJornada6Source);
				entity.IdJornada6 = (entity.IdJornada6Source !=null) ? entity.IdJornada6Source.IdJornada : default(Int32?);	
			}
			if (CanDeepSave(entity, "Jornada|IdJornada0Source", deepSaveType, innerList) && entity.IdJornada0Source != null)
			{
				DataRepository.JornadaProvider.Save(transactionManager, entity.IdJornada0Source);
				entity.IdJornada0 = (entity.IdJornada0Source !=null) ? entity.IdJornada0Source.IdJornada : default(Int32?);	
			}
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = (entity.IdNodeSource !=null) ? entity.IdNodeSource.IdNode : default(Int32?);	
			}
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = (entity.IdPaisSource !=null) ? entity.IdPaisSource.IdPais : default(String);	
			}
			if (CanDeepSave(entity, "Regiones|IdRegionSource", deepSaveType, innerList) && entity.IdRegionSource != null)
			{
				DataRepository.RegionesProvider.Save(transactionManager, entity.IdRegionSource);
				entity.IdRegion = (entity.IdRegionSource !=null) ? entity.IdRegionSource.IdRegion : default(String);	
			}
			#endregion 
			
			#region Save Root Entity through Provider
			// The root is saved before its children when it is kept, so the rows they reference
			// exist first.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region  Calendario_Calendario_Source_Reverse (1:M)
			// This block also runs when the collection is empty but has deleted items, so those
			// deletions still reach the database.
			if (CanDeepSave(entity.CalendarioCollection, "List<Calendario>|CalendarioCollection", deepSaveType, innerList)
				 && (entity.CalendarioCollection.Count > 0 || entity.CalendarioCollection.DeletedItems.Count > 0))
			{
				foreach(Calendario child in entity.CalendarioCollection)
				{
					// Each child takes its foreign key from its own Source reference when one is
					// set. Otherwise it takes the key of this calendar.
					if (child.IdCalendarioBaseSource != null)
					{
						child.IdCalendarioBase = child.IdCalendarioBaseSource.IdCalendario;
					}
					else
					{
						child.IdCalendarioBase = entity.IdCalendario;
					}
				}
				deepHandles.Add("CalendarioCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Calendario >) DataRepository.CalendarioProvider.DeepSave,
				new object[] { transactionManager, entity.CalendarioCollection, deepSaveType, childTypes, innerList }
				));
			}
			#endregion
			
			
				
			#region  Calendario_Configuracion_ (1:M)
			if (CanDeepSave(entity.ConfiguracionCollection, "List<Configuracion>|ConfiguracionCollection", deepSaveType, innerList)
				 && (entity.ConfiguracionCollection.Count > 0 || entity.ConfiguracionCollection.DeletedItems.Count > 0))
			{
				// Configurations, dates, clock-ins, projects, employees and exceptions all take
				// their IdCalendario the same way before their saves are queued.
				foreach(Configuracion child in entity.ConfiguracionCollection)
				{
					if(child.IdCalendarioSource != null)
					{
						child.IdCalendario = child.IdCalendarioSource.IdCalendario;
					}
					else
					{
						child.IdCalendario = entity.IdCalendario;
					}
				}
				deepHandles.Add("ConfiguracionCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
				new object[] { transactionManager, entity.ConfiguracionCollection, deepSaveType, childTypes, innerList }
				));
			}
			#endregion 
			
			#region  FechaCalendario_Calendario (1:M)
			if (CanDeepSave(entity.FechaCalendarioCollection, "List<FechaCalendario>|FechaCalendarioCollection", deepSaveType, innerList)
				 && (entity.FechaCalendarioCollection.Count > 0 || entity.FechaCalendarioCollection.DeletedItems.Count > 0))
			{
				foreach(FechaCalendario child in entity.FechaCalendarioCollection)
				{
					if(child.IdCalendarioSource != null)
					{
						child.IdCalendario = child.IdCalendarioSource.IdCalendario;
					}
					else
					{
						child.IdCalendario = entity.IdCalendario;
					}
				}
				deepHandles.Add("FechaCalendarioCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< FechaCalendario >) DataRepository.FechaCalendarioProvider.DeepSave,
				new object[] { transactionManager, entity.FechaCalendarioCollection, deepSaveType, childTypes, innerList }
				));
			}
			#endregion 
			
			#region  Fichaje_Calendario_Source (1:M)
			if (CanDeepSave(entity.FichajeCollection, "List<Fichaje>|FichajeCollection", deepSaveType, innerList)
				 && (entity.FichajeCollection.Count > 0 || entity.FichajeCollection.DeletedItems.Count > 0))
			{
				foreach(Fichaje child in entity.FichajeCollection)
				{
					if (child.IdCalendarioSource != null)
					{
						child.IdCalendario = child.IdCalendarioSource.IdCalendario;
					}
					else
					{
						child.IdCalendario = entity.IdCalendario;
					}
				}
				deepHandles.Add("FichajeCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Fichaje >) DataRepository.FichajeProvider.DeepSave,
				new object[] { transactionManager, entity.FichajeCollection, deepSaveType, childTypes, innerList }
				));
			}
			#endregion 
			
			#region  Proyecto_Calendario_Origen (1:M)
			if (CanDeepSave(entity.ProyectoCollection, "List<Proyecto>|ProyectoCollection", deepSaveType, innerList)
				 && (entity.ProyectoCollection.Count > 0 || entity.ProyectoCollection.DeletedItems.Count > 0))
			{
				foreach(Proyecto child in entity.ProyectoCollection)
				{
					if (child.IdCalendarioSource != null)
					{
						child.IdCalendario = child.IdCalendarioSource.IdCalendario;
					}
					else
					{
						child.IdCalendario = entity.IdCalendario;
					}
				}
				deepHandles.Add("ProyectoCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Proyecto >) DataRepository.ProyectoProvider.DeepSave,
				new object[] { transactionManager, entity.ProyectoCollection, deepSaveType, childTypes, innerList }
				));
			}
			#endregion 
			
			#region  _Empleados_Calendario_ (M:M) Empleados
			if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList)
				&& (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0))
				 {
					foreach(Empleados child in entity.EmpleadosCollection)
					{
						if(child.IdCalendarioSource != null)
						{
							child.IdCalendario = child.IdCalendarioSource.IdCalendario;
						}
						else
						{
							child.IdCalendario = entity.IdCalendario;
						}
					}
					deepHandles.Add("EmpleadosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Empleados>) DataRepository.EmpleadosProvider.DeepSave,
					new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes, innerList }
					));
				}
				#endregion 			
			#region  _ExcepcionCalendario_Calendario (M:M) tst_ExcepcionCalendario
			if (CanDeepSave(entity.ExcepcionCalendarioCollection, "List<ExcepcionCalendario>|ExcepcionCalendarioCollection", deepSaveType, innerList)
				&& (entity.ExcepcionCalendarioCollection.Count > 0 || entity.ExcepcionCalendarioCollection.DeletedItems.Count > 0))
				 {
					foreach(ExcepcionCalendario child in entity.ExcepcionCalendarioCollection)
					{
						if (child.IdCalendarioSource != null)
						{
							child.IdCalendario = child.IdCalendarioSource.IdCalendario;
						}
						else
						{
							child.IdCalendario = entity.IdCalendario;
						}
					}
					deepHandles.Add("ExcepcionCalendarioCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<ExcepcionCalendario>) DataRepository.ExcepcionCalendarioProvider.DeepSave,
					new object[] { transactionManager, entity.ExcepcionCalendarioCollection, deepSaveType, childTypes, innerList }
					));
				}
				#endregion 			
			// Call the deep handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
					// Child saves run after the root and parent saves, in the order they were
					// added to the dictionary.
					pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// A deleted root is saved only after its children are processed, so dependent rows are
			// handled before the calendar row is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#region Cleanup
			deepHandles = null;
			#endregion

			// The result is true whenever the entity is not null, whatever the individual saves
			// returned.
			return true;
		}		
		#endregion 
	} // end class
} // end namespace

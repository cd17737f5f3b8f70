using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="OTMProviderBase"/> implementation.
	/// It exposes methods for manipulating data in the OTM table.
	///</summary>
	///<remark>
	///	The functionality supplied by this class can be accessed by calling the methods defined in this class.  Usually this 
	///	class will be derived, in turn, by another class that specifies the <see cref="IDbProvider"/>, hence, allowing it to be instantiated. 
	///	So when referring to a <see cref="OTMProviderBase"/> class in your code, you are actually referring to one of it's 
	///	inherited 
	/// classes may additionally define other methods and/or override the ones defined in this class.
	///<para>Most of the functionality of this class is derived from the <see cref="EntityProviderBase"/> base class, 
	///which defines a common set of methods.</para>
	///<para>Entity: OTM</para>
	///<para>DataSource: Obvobex.Altrix.Data.SqlClient.OTMProvider</para>
	///</remark>
	/// <example>
	///<code>
	///OTMProvider provider = new OTMProvider();
	///
	/// // Add your method calls here
	///
	///</code> 
	///</example>
	///<seealso cref="IOTMProvider"/>
	///<seealso cref="OTMProviderBaseCore"/>
	///<seealso cref="EntityWCFProxyProviderBase{TProviderType}"/>
	///<seealso cref="EntityProviderBase{IOTMProvider}"/>
	///<seealso cref="Obvobex.Altrix.Model.OTM"/>
	///<seealso cref="EntityProviderBase{Obvobex.Altrix.Model.TList{Obvobex.Altrix.Model.OTM},Obvobex.Altrix.Model.OTMKey}"/>
	///<seealso cref="DataRepository"/>
	public class OTMProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OTM, Obvobex.Altrix.Model.OTMKey>
	{
		#region Private variables
		/// <summary>
		/// Holds the connection string that every method on this instance uses to create its
		/// SqlDatabase.
		/// </summary>
		private string _connectionString = null;
		#endregion 
		/// <summary>
		/// Initializes a new instance of the <see cref="OTMProviderBase"/> class with the specified connection string.
		/// </summary>
		/// <param name="connectionString">The name of the connection string.</param>
		public OTMProviderBaseCore(string connectionString)
		{
			// The connection string is used as given each time a SqlDatabase is created. The
			// setter below changes it for all later calls on this instance.
			_connectionString = connectionString;
		}

		///<summary>
		/// Gets the connection string for this class instance
		///</summary>
		public string ConnectionString
		{ 
			set { _connectionString = value; } 
			get { return _connectionString; } 
		}

		/// <summary>
		/// Gets all rows from the OTM table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.OTM objects.</returns>
		public override Obvobex.Altrix.Model.TList<OTM> GetAll(TransactionManager transactionManager)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"OTM_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			try 
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));												
				// With a transaction manager, the command runs on that manager's connection and
				// transaction. Without one, it runs directly against a new SqlDatabase for this
				// connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader((Database)database, commandWrapper);				
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));	
			} 
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#region GetByIdProgramacionFromProgramacionOTM
		/// <summary>
		///	This method wrap the '_OTM_GetByIdProgramacionFromProgramacionOTM' stored procedure.
		/// </summary>
		/// <param name="IdProgramacion"> A <c>System.Int32</c> instance.</param>
		/// <returns>Returns a <see cref="TList"/> of OTMs from the database.</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdProgramacionFromProgramacionOTM(System.Int32 _idProgramacion)
		{
			return GetByIdProgramacionFromProgramacionOTM(null, _idProgramacion);
		}

		/// <summary>
		///		Gets a row from the OTM table using foreign key parameter(s).
		/// </summary>
		/// <param name="_idProgramacion">A <c ref="System.Int32"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a <see cref="Obvobex.Altrix.Model.TList<OTM>"/> object.</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdProgramacionFromProgramacionOTM(TransactionManager transactionManager, System.Int32 _idProgramacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdProgramacionFromProgramacionOTM");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, _idProgramacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProgramacionFromProgramacionOTM", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProgramacionFromProgramacionOTM", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
	
		#endregion

		#region Delete Methods

		/// <summary>
		///	This method wrap the '_OTM_Delete' stored procedure.
		/// </summary>
		/// <param name="key">OTM key.</param>
		/// <remarks> Deletes a row in the OTM table.</remarks>
		/// <returns>Returns a System.Boolean indicating success or failure.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.OTMKey key)
		{
			// The key object must not be null, because its IdOTM is read directly.
			return Delete(transactionManager, key.IdOTM);
		}
		
		/// <summary>
		///	This method wrap the '_OTM_Delete' stored procedure.
		/// </summary>
		/// <param name="_idOTM"> A <c ref="System.Int64"></c> instance.</param>
		/// <remarks> Deletes a row in the OTM table.</remarks>
		/// <returns>Returns a System.Boolean indicating success or failure.</returns>
		public bool Delete(System.Int64 _idOTM)
		{
			return Delete(null, _idOTM);
		}
		
		/// <summary>
		///	This method wrap the '_OTM_Delete' stored procedure.
		/// </summary>
		/// <param name="_idOTM">A <c ref="System.Int64"></c> instance.</param>
		/// <remarks>Deletes a row in the OTM table.</remarks>
		/// <remarks>Delete procedure for OTM.</remarks>
		/// <returns>Returns a <c ref="System.Boolean"></c> indicating success or failure.</returns>		
		public bool Delete(TransactionManager transactionManager, System.Int64 _idOTM)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_Delete");

			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, _idOTM);
			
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
			
			// Zero affected rows returns false. Any other count converts to true.
			if (results == 0)
				return false;	
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Get By Foreign Key Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Activo key.
		///		Cascades to "Activo|IdActivo"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdActivo' stored procedure.
		/// </remarks>
		/// <param name="_idActivo"> A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdActivo(System.Nullable<System.Int32> _idActivo)
		{
			return GetByIdActivo(null, _idActivo);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Activo key.
		///		Cascades to "Activo|IdActivo"
		/// </summary>
		/// <param name="_idActivo">A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdActivo(TransactionManager transactionManager, System.Nullable<System.Int32> _idActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdActivo");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivo", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Cargos key.
		///		FK_OTM_Cargos Description: 
		///		Cascades to "Cargos|IdResponsableSupervision"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdResponsableSupervision' stored procedure.
		/// </remarks>
		/// <param name="_idResponsableSupervision"> A <c ref="System.String"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdResponsableSupervision(System.String _idResponsableSupervision)
		{
			return GetByIdResponsableSupervision(null, _idResponsableSupervision);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Cargos key.
		///		FK_OTM_Cargos Description: 
		///		Cascades to "Cargos|IdResponsableSupervision"
		/// </summary>
		/// <param name="_idResponsableSupervision">A <c ref="System.String"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdResponsableSupervision(TransactionManager transactionManager, System.String _idResponsableSupervision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdResponsableSupervision");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdResponsableSupervision", DbType.String, _idResponsableSupervision);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableSupervision", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableSupervision", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Clientes key.
		///		FK_OTM_Clientes Description: 
		///		Cascades to "Clientes|IdCliente"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdCliente' stored procedure.
		/// </remarks>
		/// <param name="_idCliente"> A <c ref="System.String"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdCliente(System.String _idCliente)
		{
			return GetByIdCliente(null, _idCliente);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Clientes key.
		///		FK_OTM_Clientes Description: 
		///		Cascades to "Clientes|IdCliente"
		/// </summary>
		/// <param name="_idCliente">A <c ref="System.String"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdCliente(TransactionManager transactionManager, System.String _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdCliente");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Departamentos key.
		///		FK_OTM_Departamentos Description: 
		///		Cascades to "Departamentos|IdDepartamento"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdDepartamento' stored procedure.
		/// </remarks>
		/// <param name="_idDepartamento"> A <c ref="System.String"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdDepartamento(System.String _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Departamentos key.
		///		FK_OTM_Departamentos Description: 
		///		Cascades to "Departamentos|IdDepartamento"
		/// </summary>
		/// <param name="_idDepartamento">A <c ref="System.String"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdDepartamento");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Empleados key.
		///		FK_OTM_Empleados Description: 
		///		Cascades to "Empleados|IdEmpleadoCreador"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdEmpleadoCreador' stored procedure.
		/// </remarks>
		/// <param name="_idEmpleadoCreador"> A <c ref="System.String"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdEmpleadoCreador(System.String _idEmpleadoCreador)
		{
			return GetByIdEmpleadoCreador(null, _idEmpleadoCreador);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Empleados key.
		///		FK_OTM_Empleados Description: 
		///		Cascades to "Empleados|IdEmpleadoCreador"
		/// </summary>
		/// <param name="_idEmpleadoCreador">A <c ref="System.String"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdEmpleadoCreador(TransactionManager transactionManager, System.String _idEmpleadoCreador)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdEmpleadoCreador");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdEmpleadoCreador", DbType.String, _idEmpleadoCreador);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoCreador", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoCreador", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Incidencia key.
		///		Cascades to "Incidencia|IdIncidencia"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdIncidencia' stored procedure.
		/// </remarks>
		/// <param name="_idIncidencia"> A <c ref="System.Nullable{System.Int64}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdIncidencia(System.Nullable<System.Int64> _idIncidencia)
		{
			return GetByIdIncidencia(null, _idIncidencia);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Incidencia key.
		///		Cascades to "Incidencia|IdIncidencia"
		/// </summary>
		/// <param name="_idIncidencia">A <c ref="System.Nullable{System.Int64}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdIncidencia(TransactionManager transactionManager, System.Nullable<System.Int64> _idIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdIncidencia");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Operacion key.
		///		FK_OTM_Operacion Description: 
		///		Cascades to "Operacion|IdOperacion"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdOperacion' stored procedure.
		/// </remarks>
		/// <param name="_idOperacion"> A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdOperacion(System.Nullable<System.Int32> _idOperacion)
		{
			return GetByIdOperacion(null, _idOperacion);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Operacion key.
		///		FK_OTM_Operacion Description: 
		///		Cascades to "Operacion|IdOperacion"
		/// </summary>
		/// <param name="_idOperacion">A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdOperacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idOperacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdOperacion");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_OrganizacionActivo key.
		///		OTM / OrganizacionActivo relationship. Parent Node 
		///		Cascades to "OrganizacionActivo|IdNode"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdNode' stored procedure.
		/// </remarks>
		/// <param name="_idNode"> A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			return GetByIdNode(null, _idNode);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_OrganizacionActivo key.
		///		OTM / OrganizacionActivo relationship. Parent Node 
		///		Cascades to "OrganizacionActivo|IdNode"
		/// </summary>
		/// <param name="_idNode">A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdNode");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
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
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_OTM key.
		///		Cascades to "OTM|IdOTMPadre"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdOTMPadre' stored procedure.
		/// </remarks>
		/// <param name="_idOTMPadre"> A <c ref="System.Nullable{System.Int64}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdOTMPadre(System.Nullable<System.Int64> _idOTMPadre)
		{
			return GetByIdOTMPadre(null, _idOTMPadre);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_OTM key.
		///		Cascades to "OTM|IdOTMPadre"
		/// </summary>
		/// <param name="_idOTMPadre">A <c ref="System.Nullable{System.Int64}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdOTMPadre(TransactionManager transactionManager, System.Nullable<System.Int64> _idOTMPadre)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdOTMPadre");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdOTMPadre", DbType.Int64, _idOTMPadre);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOTMPadre", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOTMPadre", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_OTM_Serie key.
		///		Cascades to "OTM|IdOTMSerie"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdOTMSerie' stored procedure.
		/// </remarks>
		/// <param name="_idOTMSerie"> A <c ref="System.Nullable{System.Int64}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdOTMSerie(System.Nullable<System.Int64> _idOTMSerie)
		{
			return GetByIdOTMSerie(null, _idOTMSerie);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_OTM_Serie key.
		///		Cascades to "OTM|IdOTMSerie"
		/// </summary>
		/// <param name="_idOTMSerie">A <c ref="System.Nullable{System.Int64}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdOTMSerie(TransactionManager transactionManager, System.Nullable<System.Int64> _idOTMSerie)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdOTMSerie");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdOTMSerie", DbType.Int64, _idOTMSerie);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOTMSerie", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOTMSerie", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Plan key.
		///		Cascades to "Plan|IdPlan"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdPlan' stored procedure.
		/// </remarks>
		/// <param name="_idPlan"> A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdPlan(System.Nullable<System.Int32> _idPlan)
		{
			return GetByIdPlan(null, _idPlan);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Plan key.
		///		Cascades to "Plan|IdPlan"
		/// </summary>
		/// <param name="_idPlan">A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdPlan(TransactionManager transactionManager, System.Nullable<System.Int32> _idPlan)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdPlan");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, _idPlan);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlan", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlan", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Prioridad key.
		///		FK_OTM_Prioridad Description: 
		///		Cascades to "Prioridad|IdPrioridad"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdPrioridad' stored procedure.
		/// </remarks>
		/// <param name="_idPrioridad"> A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdPrioridad(System.Nullable<System.Int32> _idPrioridad)
		{
			return GetByIdPrioridad(null, _idPrioridad);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Prioridad key.
		///		FK_OTM_Prioridad Description: 
		///		Cascades to "Prioridad|IdPrioridad"
		/// </summary>
		/// <param name="_idPrioridad">A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdPrioridad(TransactionManager transactionManager, System.Nullable<System.Int32> _idPrioridad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdPrioridad");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdPrioridad", DbType.Int32, _idPrioridad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPrioridad", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPrioridad", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_PropuestaMejora key.
		///		FK_OTM_PropuestaMejora Description: 
		///		Cascades to "PropuestaMejora|IdPropuestaMejora"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdPropuestaMejora' stored procedure.
		/// </remarks>
		/// <param name="_idPropuestaMejora"> A <c ref="System.Nullable{System.Int64}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdPropuestaMejora(System.Nullable<System.Int64> _idPropuestaMejora)
		{
			return GetByIdPropuestaMejora(null, _idPropuestaMejora);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_PropuestaMejora key.
		///		FK_OTM_PropuestaMejora Description: 
		///		Cascades to "PropuestaMejora|IdPropuestaMejora"
		/// </summary>
		/// <param name="_idPropuestaMejora">A <c ref="System.Nullable{System.Int64}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdPropuestaMejora(TransactionManager transactionManager, System.Nullable<System.Int64> _idPropuestaMejora)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdPropuestaMejora");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdPropuestaMejora", DbType.Int64, _idPropuestaMejora);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPropuestaMejora", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPropuestaMejora", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Proveedor key.
		///		FK_OTM_Proveedor Description: 
		///		Cascades to "Proveedor|IdProveedor"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdProveedor' stored procedure.
		/// </remarks>
		/// <param name="_idProveedor"> A <c ref="System.String"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdProveedor(System.String _idProveedor)
		{
			return GetByIdProveedor(null, _idProveedor);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Proveedor key.
		///		FK_OTM_Proveedor Description: 
		///		Cascades to "Proveedor|IdProveedor"
		/// </summary>
		/// <param name="_idProveedor">A <c ref="System.String"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdProveedor(TransactionManager transactionManager, System.String _idProveedor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdProveedor");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, _idProveedor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Proyecto key.
		///		FK_OTM_Proyecto Description: 
		///		Cascades to "Proyecto|IdProyecto"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdProyecto' stored procedure.
		/// </remarks>
		/// <param name="_idProyecto"> A <c ref="System.String"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdProyecto(System.String _idProyecto)
		{
			return GetByIdProyecto(null, _idProyecto);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Proyecto key.
		///		FK_OTM_Proyecto Description: 
		///		Cascades to "Proyecto|IdProyecto"
		/// </summary>
		/// <param name="_idProyecto">A <c ref="System.String"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdProyecto");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_TipoTarea key.
		///		FK_OTM_TipoTarea Description: 
		///		Cascades to "TipoTarea|IdTipoTarea"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdTipoTarea' stored procedure.
		/// </remarks>
		/// <param name="_idTipoTarea"> A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdTipoTarea(System.Nullable<System.Int32> _idTipoTarea)
		{
			return GetByIdTipoTarea(null, _idTipoTarea);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_TipoTarea key.
		///		FK_OTM_TipoTarea Description: 
		///		Cascades to "TipoTarea|IdTipoTarea"
		/// </summary>
		/// <param name="_idTipoTarea">A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdTipoTarea(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoTarea)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdTipoTarea");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, _idTipoTarea);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTarea", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTarea", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_TipoTratamiento key.
		///		FK_OTM_TipoTratamiento Description: 
		///		Cascades to "TipoTratamiento|IdTipoTratamiento"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdTipoTratamiento' stored procedure.
		/// </remarks>
		/// <param name="_idTipoTratamiento"> A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdTipoTratamiento(System.Nullable<System.Int32> _idTipoTratamiento)
		{
			return GetByIdTipoTratamiento(null, _idTipoTratamiento);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_TipoTratamiento key.
		///		FK_OTM_TipoTratamiento Description: 
		///		Cascades to "TipoTratamiento|IdTipoTratamiento"
		/// </summary>
		/// <param name="_idTipoTratamiento">A <c ref="System.Nullable{System.Int32}"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdTipoTratamiento(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoTratamiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdTipoTratamiento");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, _idTipoTratamiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OTM_Usuarios key.
		///		FK_OTM_Usuarios Description: 
		///		Cascades to "Usuarios|IdUsuarioCreador"
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_GetByIdUsuarioCreador' stored procedure.
		/// </remarks>
		/// <param name="_idUsuarioCreador"> A <c ref="System.String"></c> instance.</param>
		/// <remarks> Foreign key</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>
		public Obvobex.Altrix.Model.TList<OTM> GetByIdUsuarioCreador(System.String _idUsuarioCreador)
		{
			return GetByIdUsuarioCreador(null, _idUsuarioCreador);
		}

		/// <summary>
		///		Gets rows from the datasource based on the FK_OTM_Usuarios key.
		///		FK_OTM_Usuarios Description: 
		///		Cascades to "Usuarios|IdUsuarioCreador"
		/// </summary>
		/// <param name="_idUsuarioCreador">A <c ref="System.String"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a collection of <see cref="OTM"/> object</returns>		
		public Obvobex.Altrix.Model.TList<OTM> GetByIdUsuarioCreador(TransactionManager transactionManager, System.String _idUsuarioCreador)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdUsuarioCreador");
			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdUsuarioCreador", DbType.String, _idUsuarioCreador);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioCreador", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioCreador", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion 
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The requested <see cref="Obvobex.Altrix.Model.OTMKey"/> instance.</param>
		/// <returns>An instance of <c ref="Obvobex.Altrix.Model.OTM"/> if found; otherwise, <c>null</c>.</returns>
		public override Obvobex.Altrix.Model.OTM Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OTMKey key)
		{
			// The key object must not be null, because its IdOTM is read directly.
			return GetByIdOTM(transactionManager, key.IdOTM );
		}

		/// <summary>
		///		Gets rows from the datasource based on the IX_OTM index.
		/// </summary>
		/// <param name="_idOTM">A <c ref="System.Int64"></c> instance.</param>
		/// <remarks>Affine</remarks>
		/// <returns> Returns a <see cref="OTM"/> class</returns>		
		public Obvobex.Altrix.Model.OTM GetByIdOTM(TransactionManager transactionManager, System.Int64 _idOTM)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_GetByIdOTM");

			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
			
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, _idOTM);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOTM", rows));
			IDataReader reader = default(IDataReader);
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOTM", rows));
			}
			finally
			{
				if (reader !=  null)
					reader.Close();
				commandWrapper = null;
			}
			
			// The key lookup expects at most one row. More than one throws, and zero returns null.
			if (rows.Count > 1)
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			else if (rows.Count == 1)
			{
				return rows[0];
			}
			else
			{
				return null;
			}
			
		}
		#endregion Get By Index Functions	
		#region _OTM_ObtieneTareasActivo
		
		/// <summary>
		///	This method wrap the '_OTM_ObtieneTareasActivo' stored procedure.
		/// </summary>
		/// <remarks>Affine</remarks>
		/// <returns>Returns a <see cref="TList"/> instance.</returns>		
		public Obvobex.Altrix.Model.TList<OTM> ObtieneTareasActivo(System.Nullable<System.Int32> idActivo, System.Nullable<System.Int64> idOTM, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.Nullable<System.Boolean> activas)
		{
			return ObtieneTareasActivo(null, idActivo , idOTM , inicio , fin , activas );
		}
		
		/// <summary>
		///	This method wrap the '_OTM_ObtieneTareasActivo' stored procedure.
		/// </summary>
		/// <remarks>Affine</remarks>
		/// <returns>Returns a <see cref="TList"/> instance.</returns>		
		public Obvobex.Altrix.Model.TList<OTM> ObtieneTareasActivo(TransactionManager transactionManager, System.Nullable<System.Int32> idActivo, System.Nullable<System.Int64> idOTM, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.Nullable<System.Boolean> activas)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			// These custom procedures are built with GetStoredProcCommand directly rather than
			// through StoredProcedureProvider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_OTM_ObtieneTareasActivo");
			
			// All filters are nullable. A null is passed on to the procedure, and the procedure
			// decides how to treat it.
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, idActivo);
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, idOTM);
			database.AddInParameter(commandWrapper, "@Inicio", DbType.DateTime, inicio);
			database.AddInParameter(commandWrapper, "@Fin", DbType.DateTime, fin);
			database.AddInParameter(commandWrapper, "@Activas", DbType.Boolean, activas);
			Obvobex.Altrix.Model.TList<OTM> entity = new Obvobex.Altrix.Model.TList<OTM>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "ObtieneTareasActivo", entity));
			
			IDataReader reader=null;
			
			// The reader is opened before the try block, so only the Fill step is covered by the
			// finally that closes it.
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
				Fill(reader, entity);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
				
			// OnDataRequested is raised only after the reader has been closed.
			OnDataRequested(new CommandEventArgs(commandWrapper, "ObtieneTareasActivo", entity));
			return entity;
		}
		
		#endregion 
		
		#region _OTM_ObtieneTareasProgramadas
		
		/// <summary>
		///	This method wrap the '_OTM_ObtieneTareasProgramadas' stored procedure.
		/// </summary>
		/// <remarks>Affine</remarks>
		/// <returns>Returns a <see cref="TList"/> instance.</returns>		
		public Obvobex.Altrix.Model.TList<OTM> ObtieneTareasProgramadas(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.String idEmpleado, System.Nullable<System.Int32> idPlan, System.String idDepartamento, System.Nullable<System.Boolean> showLocked)
		{
			return ObtieneTareasProgramadas(null, inicio , fin , idEmpleado , idPlan , idDepartamento , showLocked );
		}
		
		/// <summary>
		///	This method wrap the '_OTM_ObtieneTareasProgramadas' stored procedure.
		/// </summary>
		/// <remarks>Affine</remarks>
		/// <returns>Returns a <see cref="TList"/> instance.</returns>		
		public Obvobex.Altrix.Model.TList<OTM> ObtieneTareasProgramadas(TransactionManager transactionManager, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.String idEmpleado, System.Nullable<System.Int32> idPlan, System.String idDepartamento, System.Nullable<System.Boolean> showLocked)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = database.GetStoredProcCommand("_OTM_ObtieneTareasProgramadas");
			
			database.AddInParameter(commandWrapper, "@Inicio", DbType.DateTime, inicio);
			database.AddInParameter(commandWrapper, "@Fin", DbType.DateTime, fin);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, idEmpleado);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, idPlan);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, idDepartamento);
			database.AddInParameter(commandWrapper, "@ShowLocked", DbType.Boolean, showLocked);
			Obvobex.Altrix.Model.TList<OTM> entity = new Obvobex.Altrix.Model.TList<OTM>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "ObtieneTareasProgramadas", entity));
			
			IDataReader reader=null;
			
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
				Fill(reader, entity);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "ObtieneTareasProgramadas", entity));
			return entity;
		}
		
		#endregion 
		
		#region _OTM_UpdateParteData
		
		/// <summary>
		///	This method wrap the '_OTM_UpdateParteData' stored procedure.
		/// </summary>
		/// <remarks>Affine</remarks>		
		public void UpdateParteData(System.Nullable<System.Int64> idOTM)
		{
			UpdateParteData(null, idOTM );
		}
		
		/// <summary>
		///	This method wrap the '_OTM_UpdateParteData' stored procedure.
		/// </summary>
		/// <remarks>Affine</remarks>		
		public void UpdateParteData(TransactionManager transactionManager, System.Nullable<System.Int64> idOTM)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = database.GetStoredProcCommand("_OTM_UpdateParteData");
			
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, idOTM);
			
			// This call returns no entity, so both events carry a null IEntity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateParteData", (IEntity)null));
			
			if (transactionManager != null)
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				Utility.ExecuteNonQuery(database, commandWrapper);
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateParteData", (IEntity)null));
		}
		
		#endregion 
		
		#region _OTM_ObtieneSubtareasActivo
		
		/// <summary>
		///	This method wrap the '_OTM_ObtieneSubtareasActivo' stored procedure.
		/// </summary>
		/// <remarks>Affine</remarks>
		/// <returns>Returns a <see cref="TList"/> instance.</returns>		
		public Obvobex.Altrix.Model.TList<OTM> ObtieneSubtareasActivo(System.Nullable<System.Int32> idActivo, System.Nullable<System.Int64> idOTM, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.Nullable<System.Boolean> activas)
		{
			return ObtieneSubtareasActivo(null, idActivo , idOTM , inicio , fin , activas );
		}
		
		/// <summary>
		///	This method wrap the '_OTM_ObtieneSubtareasActivo' stored procedure.
		/// </summary>
		/// <remarks>Affine</remarks>
		/// <returns>Returns a <see cref="TList"/> instance.</returns>		
		public Obvobex.Altrix.Model.TList<OTM> ObtieneSubtareasActivo(TransactionManager transactionManager, System.Nullable<System.Int32> idActivo, System.Nullable<System.Int64> idOTM, System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, System.Nullable<System.Boolean> activas)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = database.GetStoredProcCommand("_OTM_ObtieneSubtareasActivo");
			
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, idActivo);
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, idOTM);
			database.AddInParameter(commandWrapper, "@Inicio", DbType.DateTime, inicio);
			database.AddInParameter(commandWrapper, "@Fin", DbType.DateTime, fin);
			database.AddInParameter(commandWrapper, "@Activas", DbType.Boolean, activas);
			Obvobex.Altrix.Model.TList<OTM> entity = new Obvobex.Altrix.Model.TList<OTM>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "ObtieneSubtareasActivo", entity));
			
			IDataReader reader=null;
			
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
				Fill(reader, entity);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "ObtieneSubtareasActivo", entity));
			return entity;
		}
		
		#endregion
		
		#region Helper Functions
	
		///<summary>
		/// Fill a TList&lt;OTM&gt; From a DataReader. 
		///</summary>
		///<param name="reader"> A <c ref="System.Data.IDataReader"/> instance</param>
		///<param name="rows"> <c ref="Obvobex.Altrix.Model.TList"/> of <c ref="Obvobex.Altrix.Model.OTM"/></param>
		public static Obvobex.Altrix.Model.TList<OTM> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<OTM> rows)
		{
			// Custom fields are read once per fill. Each custom field must come back as a column
			// of the same name, because its position is found with GetOrdinal.
			Collection<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OTM));
			
			// List-changed events stay off during the fill, so binding consumers see one change at
			// the end instead of one per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.OTM c = new Obvobex.Altrix.Model.OTM();
				// Entity events stay suppressed while properties are set. AcceptChanges then marks
				// the row unchanged before it is added.
				c.SuppressEntityEvents = true;
				// Columns are read by position 0 to 43, so every procedure that feeds Fill must
				// return the OTM columns in exactly this order. Non-null columns are cast directly
				// and throw if the database returns NULL.
				c.IdOTM = (System.Int64)reader[0];
				// OriginalIdOTM records the key as loaded. Update sends it so that the row can be
				// found even if IdOTM has been changed.
				c.OriginalIdOTM = c.IdOTM;
				c.IdProyecto = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.FechaInicio = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
				c.FechaFin = (reader.IsDBNull(3))?null:(System.DateTime?)reader[3];
				c.IdActivo = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
				c.IdOperacion = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
				c.DescripcionTarea = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.EstadoOT = (System.Int32)reader[7];
				c.Bloqueado = (System.Boolean)reader[8];
				c.CuentaMantenimiento = (reader.IsDBNull(9))?null:(System.Int64?)reader[9];
				c.PorcentajeCompletado = (System.Decimal)reader[10];
				c.IdIncidencia = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
				c.IdNode = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
				c.Duracion = (System.Decimal)reader[13];
				c.IdPropuestaMejora = (reader.IsDBNull(14))?null:(System.Int64?)reader[14];
				c.IdTipoTarea = (reader.IsDBNull(15))?null:(System.Int32?)reader[15];
				c.IdTipoTratamiento = (reader.IsDBNull(16))?null:(System.Int32?)reader[16];
				c.IdOTMPadre = (reader.IsDBNull(17))?null:(System.Int64?)reader[17];
				c.Orden = (System.Int32)reader[18];
				c.NodePath = (reader.IsDBNull(19))?null:(System.String)reader[19];
				c.NodeDepth = (System.Int32)reader[20];
				c.Tarea = (reader.IsDBNull(21))?null:(System.String)reader[21];
				c.IdDepartamento = (reader.IsDBNull(22))?null:(System.String)reader[22];
				c.DuranteElDia = (System.Boolean)reader[23];
				c.EsSerie = (System.Boolean)reader[24];
				c.IdPlan = (reader.IsDBNull(25))?null:(System.Int32?)reader[25];
				c.IdOTMSerie = (reader.IsDBNull(26))?null:(System.Int64?)reader[26];
				c.FechaInicioRecurrencia = (reader.IsDBNull(27))?null:(System.DateTime?)reader[27];
				c.TipoRecurrencia = (System.Int32)reader[28];
				c.IdResponsableSupervision = (reader.IsDBNull(29))?null:(System.String)reader[29];
				c.FrecuenciaTarea = (reader.IsDBNull(30))?null:(System.String)reader[30];
				c.EsLineal = (System.Boolean)reader[31];
				c.EsHito = (System.Boolean)reader[32];
				c.IdPrioridad = (reader.IsDBNull(33))?null:(System.Int32?)reader[33];
				c.IdCliente = (reader.IsDBNull(34))?null:(System.String)reader[34];
				c.IdUsuarioCreador = (reader.IsDBNull(35))?null:(System.String)reader[35];
				c.IdEmpleadoCreador = (reader.IsDBNull(36))?null:(System.String)reader[36];
				c.IdOTMDependencias = (reader.IsDBNull(37))?null:(System.String)reader[37];
				c.ConclusionesTarea = (reader.IsDBNull(38))?null:(System.String)reader[38];
				c.IdProveedor = (reader.IsDBNull(39))?null:(System.String)reader[39];
				c.FechaAlta = (System.DateTime)reader[40];
				c.EsNoPlanificada = (System.Boolean)reader[41];
				c.CosteEstimadoTarea = (reader.IsDBNull(42))?null:(System.Decimal?)reader[42];
				c.CreadaDesdeParte = (System.Boolean)reader[43];
				if (columns != null)
				{
					foreach (LineaTabla column in columns)
					{
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal((column.Campo)));
					}
				}
				
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OTM"/> object from the <see cref="DataReader"/>.
		///</summary>
		///<param name="reader"> A <see cref="System.Data.IDataReader"/> instance</param>
		///<param name="entity"> A <see cref="Obvobex.Altrix.Model.OTM"/> object</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.OTM entity)
		{
				// Only the first row is applied. With no row, the entity is left unchanged and
				// AcceptChanges is not called.
				if (!reader.Read()) return;
				
				entity.IdOTM = (System.Int64)reader[0];
				// Here the key is read once by position and once by name, so the reader must
				// expose a column named IdOTM.
				entity.OriginalIdOTM = (System.Int64)reader["IdOTM"];
				entity.IdProyecto = (reader.IsDBNull(1))?null:(System.String)reader[1];
				entity.FechaInicio = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
				entity.FechaFin = (reader.IsDBNull(3))?null:(System.DateTime?)reader[3];
				entity.IdActivo = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
				entity.IdOperacion = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
				entity.DescripcionTarea = (reader.IsDBNull(6))?null:(System.String)reader[6];
				entity.EstadoOT = (System.Int32)reader[7];
				entity.Bloqueado = (System.Boolean)reader[8];
				entity.CuentaMantenimiento = (reader.IsDBNull(9))?null:(System.Int64?)reader[9];
				entity.PorcentajeCompletado = (System.Decimal)reader[10];
				entity.IdIncidencia = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
				entity.IdNode = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
				entity.Duracion = (System.Decimal)reader[13];
				entity.IdPropuestaMejora = (reader.IsDBNull(14))?null:(System.Int64?)reader[14];
				entity.IdTipoTarea = (reader.IsDBNull(15))?null:(System.Int32?)reader[15];
				entity.IdTipoTratamiento = (reader.IsDBNull(16))?null:(System.Int32?)reader[16];
				entity.IdOTMPadre = (reader.IsDBNull(17))?null:(System.Int64?)reader[17];
				entity.Orden = (System.Int32)reader[18];
				entity.NodePath = (reader.IsDBNull(19))?null:(System.String)reader[19];
				entity.NodeDepth = (System.Int32)reader[20];
				entity.Tarea = (reader.IsDBNull(21))?null:(System.String)reader[21];
				entity.IdDepartamento = (reader.IsDBNull(22))?null:(System.String)reader[22];
				entity.DuranteElDia = (System.Boolean)reader[23];
				entity.EsSerie = (System.Boolean)reader[24];
				entity.IdPlan = (reader.IsDBNull(25))?null:(System.Int32?)reader[25];
				entity.IdOTMSerie = (reader.IsDBNull(26))?null:(System.Int64?)reader[26];
				entity.FechaInicioRecurrencia = (reader.IsDBNull(27))?null:(System.DateTime?)reader[27];
				entity.TipoRecurrencia = (System.Int32)reader[28];
				entity.IdResponsableSupervision = (reader.IsDBNull(29))?null:(System.String)reader[29];
				entity.FrecuenciaTarea = (reader.IsDBNull(30))?null:(System.String)reader[30];
				entity.EsLineal = (System.Boolean)reader[31];
				entity.EsHito = (System.Boolean)reader[32];
				entity.IdPrioridad = (reader.IsDBNull(33))?null:(System.Int32?)reader[33];
				entity.IdCliente = (reader.IsDBNull(34))?null:(System.String)reader[34];
				entity.IdUsuarioCreador = (reader.IsDBNull(35))?null:(System.String)reader[35];
				entity.IdEmpleadoCreador = (reader.IsDBNull(36))?null:(System.String)reader[36];
				entity.IdOTMDependencias = (reader.IsDBNull(37))?null:(System.String)reader[37];
				entity.ConclusionesTarea = (reader.IsDBNull(38))?null:(System.String)reader[38];
				entity.IdProveedor = (reader.IsDBNull(39))?null:(System.String)reader[39];
				entity.FechaAlta = (System.DateTime)reader[40];
				entity.EsNoPlanificada = (System.Boolean)reader[41];
				entity.CosteEstimadoTarea = (reader.IsDBNull(42))?null:(System.Decimal?)reader[42];
				entity.CreadaDesdeParte = (System.Boolean)reader[43];
				
				entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OTM"/> object from the <see cref="DataSet"/>.
		///</summary>
		///<param name="dataSet"> A <see cref="System.Data.DataSet"/> instance</param>
		///<param name="entity">A <see cref="Obvobex.Altrix.Model.OTM"/> object</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.OTM entity)
		{
				// Only the first row of the first table is used. An empty table throws.
				DataRow dataRow = dataSet.Tables[0].Rows[0];
				
				entity.IdOTM = (System.Int64)dataRow["IdOTM"];
				entity.OriginalIdOTM = (System.Int64)dataRow["IdOTM"];
				entity.IdProyecto = Convert.IsDBNull(dataRow["IdProyecto"]) ? null : (System.String)dataRow["IdProyecto"];
				entity.FechaInicio = Convert.IsDBNull(dataRow["FechaInicio"]) ? null : (System.DateTime?)dataRow["FechaInicio"];
				entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
				entity.IdActivo = Convert.IsDBNull(dataRow["IdActivo"]) ? null : (System.Int32?)dataRow["IdActivo"];
				entity.IdOperacion = Convert.IsDBNull(dataRow["IdOperacion"]) ? null : (System.Int32?)dataRow["IdOperacion"];
				entity.DescripcionTarea = Convert.IsDBNull(dataRow["DescripcionTarea"]) ? null : (System.String)dataRow["DescripcionTarea"];
				entity.EstadoOT = (System.Int32)dataRow["EstadoOT"];
				entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
				entity.CuentaMantenimiento = Convert.IsDBNull(dataRow["CuentaMantenimiento"]) ? null : (System.Int64?)dataRow["CuentaMantenimiento"];
				entity.PorcentajeCompletado = (System.Decimal)dataRow["PorcentajeCompletado"];
				entity.IdIncidencia = Convert.IsDBNull(dataRow["IdIncidencia"]) ? null : (System.Int64?)dataRow["IdIncidencia"];
				entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
				entity.Duracion = (System.Decimal)dataRow["Duracion"];
				entity.IdPropuestaMejora = Convert.IsDBNull(dataRow["IdPropuestaMejora"]) ? null : (System.Int64?)dataRow["IdPropuestaMejora"];
				entity.IdTipoTarea = Convert.IsDBNull(dataRow["IdTipoTarea"]) ? null : (System.Int32?)dataRow["IdTipoTarea"];
				entity.IdTipoTratamiento = Convert.IsDBNull(dataRow["IdTipoTratamiento"]) ? null : (System.Int32?)dataRow["IdTipoTratamiento"];
				entity.IdOTMPadre = Convert.IsDBNull(dataRow["IdOTMPadre"]) ? null : (System.Int64?)dataRow["IdOTMPadre"];
				entity.Orden = (System.Int32)dataRow["Orden"];
				entity.NodePath = Convert.IsDBNull(dataRow["NodePath"]) ? null : (System.String)dataRow["NodePath"];
				entity.NodeDepth = (System.Int32)dataRow["NodeDepth"];
				entity.Tarea = Convert.IsDBNull(dataRow["Tarea"]) ? null : (System.String)dataRow["Tarea"];
				entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
				entity.DuranteElDia = (System.Boolean)dataRow["DuranteElDia"];
				entity.EsSerie = (System.Boolean)dataRow["EsSerie"];
				entity.IdPlan = Convert.IsDBNull(dataRow["IdPlan"]) ? null : (System.Int32?)dataRow["IdPlan"];
				entity.IdOTMSerie = Convert.IsDBNull(dataRow["IdOTMSerie"]) ? null : (System.Int64?)dataRow["IdOTMSerie"];
				entity.FechaInicioRecurrencia = Convert.IsDBNull(dataRow["FechaInicioRecurrencia"]) ? null : (System.DateTime?)dataRow["FechaInicioRecurrencia"];
				entity.TipoRecurrencia = (System.Int32)dataRow["TipoRecurrencia"];
				entity.IdResponsableSupervision = Convert.IsDBNull(dataRow["IdResponsableSupervision"]) ? null : (System.String)dataRow["IdResponsableSupervision"];
				entity.FrecuenciaTarea = Convert.IsDBNull(dataRow["FrecuenciaTarea"]) ? null : (System.String)dataRow["FrecuenciaTarea"];
				entity.EsLineal = (System.Boolean)dataRow["EsLineal"];
				entity.EsHito = (System.Boolean)dataRow["EsHito"];
				entity.IdPrioridad = Convert.IsDBNull(dataRow["IdPrioridad"]) ? null : (System.Int32?)dataRow["IdPrioridad"];
				entity.IdCliente = Convert.IsDBNull(dataRow["IdCliente"]) ? null : (System.String)dataRow["IdCliente"];
				entity.IdUsuarioCreador = Convert.IsDBNull(dataRow["IdUsuarioCreador"]) ? null : (System.String)dataRow["IdUsuarioCreador"];
				entity.IdEmpleadoCreador = Convert.IsDBNull(dataRow["IdEmpleadoCreador"]) ? null : (System.String)dataRow["IdEmpleadoCreador"];
				entity.IdOTMDependencias = Convert.IsDBNull(dataRow["IdOTMDependencias"]) ? null : (System.String)dataRow["IdOTMDependencias"];
				entity.ConclusionesTarea = Convert.IsDBNull(dataRow["ConclusionesTarea"]) ? null : (System.String)dataRow["ConclusionesTarea"];
				entity.IdProveedor = Convert.IsDBNull(dataRow["IdProveedor"]) ? null : (System.String)dataRow["IdProveedor"];
				entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
				entity.EsNoPlanificada = (System.Boolean)dataRow["EsNoPlanificada"];
				entity.CosteEstimadoTarea = Convert.IsDBNull(dataRow["CosteEstimadoTarea"]) ? null : (System.Decimal?)dataRow["CosteEstimadoTarea"];
				entity.CreadaDesdeParte = (System.Boolean)dataRow["CreadaDesdeParte"];
				
				entity.AcceptChanges();
			
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of a limited list of properties.
		/// </summary>
		/// <remarks>
		/// Use this method to load an entity and all it's related collections, as well as, all it's composite objects (hierarchy) 
		/// using the overridden <see cref="DeepLoad(Obvobex.Altrix.Model.OTM, bool, DeepLoadType, ArrayList)"/> method and passing 
		/// in a collection of type-safe strings. The List defines the related properties you want to load, if a deep 
		/// load of the entire entity is not achievable or desirable.
		/// <para>Internally, an array of strings (typesafe) are passed to the 
		/// overridden <see cref="DeepLoad(Obvobex.Altrix.Model.OTM, bool, DeepLoadType, ArrayList)"/> method instead.</para>
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object. </param>
		/// <param name="entity">The entity to deep load.</param>
		/// <param name="deep">Boolean flag used to deep save child hierarchy if exists.</param>
		/// <param name="deepLoadType">Type of deep load operation.</param>
		/// <param name="innerList">A object that should contain the <see cref="Type"/> of each entity that should be excluded in the load hierarchy.</param>
		/// <param name="childTypes">Collection of <see cref="Type"/> objects that subset included in the load. Only valid for DeepLoadType with subset.</param>
		/// <returns>A boolean that indicates whether the load succeeded or not.</returns>
		/// <exception cref="System.ArgumentNullException">The <c>entity</c> object must not be null.</exception>
		/// <exception cref="System.ArgumentNullException">The type parameter must not be null.</exception>
		/// <exception cref="System.ArgumentNullException">The propertyNames parameter must not be null.</exception>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.OTM entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, with no exception.
			if (entity == null)
			{	
				return;
			}
			
			#region IdActivoSource	
			// A parent is fetched only when the caller allows it and no parent object is attached
			// yet. An already attached parent is never replaced.
			if (CanDeepLoad(entity, "Activo|IdActivoSource", deepLoadType, innerList) 
				&& entity.IdActivoSource == null)
			{
				// A null IdActivo is looked up as key 0, so the lookup runs even when the foreign
				// key is empty. The same substitution of 0 is used for the other nullable numeric
				// keys below.
				entity.IdActivoSource = DataRepository.ActivoProvider.GetByIdActivo(transactionManager, (entity.IdActivo.HasValue ? entity.IdActivo.Value : (int)0));

				if (deep && entity.IdActivoSource != null)
				{
					// SkipChildren is set only for the duration of the parent's recursive load and
					// cleared right after it.
					innerList.SkipChildren = true;
					DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdResponsableSupervisionSource	
			if (CanDeepLoad(entity, "Cargos|IdResponsableSupervisionSource", deepLoadType, innerList) 
				&& entity.IdResponsableSupervisionSource == null)
			{
				entity.IdResponsableSupervisionSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdResponsableSupervision);

				if (deep && entity.IdResponsableSupervisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdResponsableSupervisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdClienteSource	
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) 
				&& entity.IdClienteSource == null)
			{
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);

				if (deep && entity.IdClienteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdDepartamentoSource	
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) 
				&& entity.IdDepartamentoSource == null)
			{
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);

				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdEmpleadoCreadorSource	
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoCreadorSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoCreadorSource == null)
			{
				entity.IdEmpleadoCreadorSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleadoCreador);

				if (deep && entity.IdEmpleadoCreadorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoCreadorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdIncidenciaSource	
			if (CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdIncidenciaSource == null)
			{
				entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, (entity.IdIncidencia.HasValue ? entity.IdIncidencia.Value : (long)0));

				if (deep && entity.IdIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdOperacionSource	
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) 
				&& entity.IdOperacionSource == null)
			{
				entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, (entity.IdOperacion.HasValue ? entity.IdOperacion.Value : (int)0));

				if (deep && entity.IdOperacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdNodeSource	
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, (entity.IdNode.HasValue ? entity.IdNode.Value : (int)0));

				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdOTMPadreSource	
			if (CanDeepLoad(entity, "OTM|IdOTMPadreSource", deepLoadType, innerList) 
				&& entity.IdOTMPadreSource == null)
			{
				// The parent task and the series task load through this same provider. The
				// DeepSession passed along is what decides whether the recursion goes further.
				entity.IdOTMPadreSource = DataRepository.OTMProvider.GetByIdOTM(transactionManager, (entity.IdOTMPadre.HasValue ? entity.IdOTMPadre.Value : (long)0));

				if (deep && entity.IdOTMPadreSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OTMProvider.DeepLoad(transactionManager, entity.IdOTMPadreSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdOTMSerieSource	
			if (CanDeepLoad(entity, "OTM|IdOTMSerieSource", deepLoadType, innerList) 
				&& entity.IdOTMSerieSource == null)
			{
				entity.IdOTMSerieSource = DataRepository.OTMProvider.GetByIdOTM(transactionManager, (entity.IdOTMSerie.HasValue ? entity.IdOTMSerie.Value : (long)0));

				if (deep && entity.IdOTMSerieSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OTMProvider.DeepLoad(transactionManager, entity.IdOTMSerieSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdPlanSource	
			if (CanDeepLoad(entity, "Plan|IdPlanSource", deepLoadType, innerList) 
				&& entity.IdPlanSource == null)
			{
				entity.IdPlanSource = DataRepository.PlanProvider.GetByIdPlan(transactionManager, (entity.IdPlan.HasValue ? entity.IdPlan.Value : (int)0));

				if (deep && entity.IdPlanSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PlanProvider.DeepLoad(transactionManager, entity.IdPlanSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdPrioridadSource	
			if (CanDeepLoad(entity, "Prioridad|IdPrioridadSource", deepLoadType, innerList) 
				&& entity.IdPrioridadSource == null)
			{
				entity.IdPrioridadSource = DataRepository.PrioridadProvider.GetByIdPrioridad(transactionManager, (entity.IdPrioridad.HasValue ? entity.IdPrioridad.Value : (int)0));

				if (deep && entity.IdPrioridadSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PrioridadProvider.DeepLoad(transactionManager, entity.IdPrioridadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdPropuestaMejoraSource	
			if (CanDeepLoad(entity, "PropuestaMejora|IdPropuestaMejoraSource", deepLoadType, innerList) 
				&& entity.IdPropuestaMejoraSource == null)
			{
				entity.IdPropuestaMejoraSource = DataRepository.PropuestaMejoraProvider.GetByIdPropuestaMejora(transactionManager, (entity.IdPropuestaMejora.HasValue ? entity.IdPropuestaMejora.Value : (long)0));

				if (deep && entity.IdPropuestaMejoraSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PropuestaMejoraProvider.DeepLoad(transactionManager, entity.IdPropuestaMejoraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdProveedorSource	
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) 
				&& entity.IdProveedorSource == null)
			{
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);

				if (deep && entity.IdProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdProyectoSource	
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) 
				&& entity.IdProyectoSource == null)
			{
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdTipoTareaSource	
			if (CanDeepLoad(entity, "TipoTarea|IdTipoTareaSource", deepLoadType, innerList) 
				&& entity.IdTipoTareaSource == null)
			{
				entity.IdTipoTareaSource = DataRepository.TipoTareaProvider.GetByIdTipoTarea(transactionManager, (entity.IdTipoTarea.HasValue ? entity.IdTipoTarea.Value : (int)0));

				if (deep && entity.IdTipoTareaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTareaProvider.DeepLoad(transactionManager, entity.IdTipoTareaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdTipoTratamientoSource	
			if (CanDeepLoad(entity, "TipoTratamiento|IdTipoTratamientoSource", deepLoadType, innerList) 
				&& entity.IdTipoTratamientoSource == null)
			{
				entity.IdTipoTratamientoSource = DataRepository.TipoTratamientoProvider.GetByIdTipoTratamiento(transactionManager, (entity.IdTipoTratamiento.HasValue ? entity.IdTipoTratamiento.Value : (int)0));

				if (deep && entity.IdTipoTratamientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTratamientoProvider.DeepLoad(transactionManager, entity.IdTipoTratamientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUsuarioCreadorSource	
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioCreadorSource", deepLoadType, innerList) 
				&& entity.IdUsuarioCreadorSource == null)
			{
				entity.IdUsuarioCreadorSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuarioCreador);

				if (deep && entity.IdUsuarioCreadorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioCreadorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			// Load Children Collections 
			Dictionary<string, KeyValuePair<Delegate, object>> childEntities = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region ProgramacionOTMCollection
			if (CanDeepLoad(entity, "List<ProgramacionOTM>|ProgramacionOTMCollection", deepLoadType, innerList))
			{
				entity.ProgramacionOTMCollection = DataRepository.ProgramacionOTMProvider.GetByIdOTM(transactionManager, entity.IdOTM);

				// The recursive load is queued only when deep loading is requested and the
				// collection has rows.
				if (deep && entity.ProgramacionOTMCollection.Count > 0)
				{
					childEntities.Add("ProgramacionOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<ProgramacionOTM>) DataRepository.ProgramacionOTMProvider.DeepLoad, new object[] { transactionManager, entity.ProgramacionOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region OTMCollection_From_OTM
			if (CanDeepLoad(entity, "List<OTM>|OTMCollectionGetByIdOTMSerie", deepLoadType, innerList))
			{
				entity.OTMCollectionGetByIdOTMSerie = DataRepository.OTMProvider.GetByIdOTMSerie(transactionManager, entity.IdOTM);

				if (deep && entity.OTMCollectionGetByIdOTMSerie.Count > 0)
				{
					childEntities.Add("OTMCollectionGetByIdOTMSerie", new KeyValuePair<Delegate, object>((DeepLoadHandle<OTM>) DataRepository.OTMProvider.DeepLoad, new object[] { transactionManager, entity.OTMCollectionGetByIdOTMSerie, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region SeguimientoTareaCollection
			if (CanDeepLoad(entity, "List<SeguimientoTarea>|SeguimientoTareaCollection", deepLoadType, innerList))
			{
				entity.SeguimientoTareaCollection = DataRepository.SeguimientoTareaProvider.GetByIdOTM(transactionManager, (entity.IdOTM));

				if (deep && entity.SeguimientoTareaCollection.Count > 0)
				{
					childEntities.Add("SeguimientoTareaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<SeguimientoTarea>) DataRepository.SeguimientoTareaProvider.DeepLoad, new object[] { transactionManager, entity.SeguimientoTareaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region OTMCollection_FK_OTM_OTM
			if (CanDeepLoad(entity, "List<OTM>|OTMCollectionGetByIdOTMPadre", deepLoadType, innerList))
			{
				entity.OTMCollectionGetByIdOTMPadre = DataRepository.OTMProvider.GetByIdOTMPadre(transactionManager, (entity.IdOTM));

				if (deep && entity.OTMCollectionGetByIdOTMPadre.Count > 0)
				{
					childEntities.Add("OTMCollectionGetByIdOTMPadre", new KeyValuePair<Delegate, object>((DeepLoadHandle<OTM>) DataRepository.OTMProvider.DeepLoad, new object[] { transactionManager, entity.OTMCollectionGetByIdOTMPadre, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region IdProgramacionProgramacionCollection_From_ProgramacionOTM
			// RelationshipType.ManyToMany
			if (CanDeepLoad(entity, "List<Programacion>|IdProgramacionProgramacionCollection_From_ProgramacionOTM", deepLoadType, innerList))
			{
				entity.IdProgramacionProgramacionCollection_From_ProgramacionOTM = DataRepository.ProgramacionProvider.GetByIdOTMFromProgramacionOTM(transactionManager, entity.IdOTM);

				// The null-conditional means a null many-to-many result is simply not queued.
				if (deep && entity.IdProgramacionProgramacionCollection_From_ProgramacionOTM?.Count > 0)
				{
					childEntities.Add("IdProgramacionProgramacionCollection_From_ProgramacionOTM", new KeyValuePair<Delegate, object>((DeepLoadHandle<Programacion>) DataRepository.ProgramacionProvider.DeepLoad, new object[] { transactionManager, entity.IdProgramacionProgramacionCollection_From_ProgramacionOTM, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region LineaOTMCollection
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList))
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdOTM(transactionManager, entity.IdOTM);

				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					childEntities.Add("LineaOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaOTM>) DataRepository.LineaOTMProvider.DeepLoad, new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region ParteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdOTM(transactionManager, (entity.IdOTM));

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					childEntities.Add("ParteOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<ParteOTM>) DataRepository.ParteOTMProvider.DeepLoad, new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion

			// Each queued entry pairs a DeepLoad delegate with its arguments. DynamicInvoke passes
			// that array to the delegate as its parameter list.
			foreach (object child in childEntities.Values)
			{
				((Delegate)((KeyValuePair<Delegate, object>)child).Key).DynamicInvoke((object[])((KeyValuePair<Delegate, object>)child).Value);
			}
			childEntities.Clear();

		}
		#endregion

		/// <summary>
		/// 	Find rows in the datasource that match the specified criteria.
		/// </summary>
		/// <remarks>
		///	This method wrap the '_OTM_Find_Dynamic' stored procedure.
		/// </remarks>
		/// <param name="whereClause">Clause in SQL that <b>must</b> contain parameter placeholders and corresponding
		/// values to replace the parameters; cannot be <c>null</c>.</param> 
		/// <param name="parameters">Collection of parameters to replace the parameter placeholders specified in the 
		/// <paramref name="whereClause"/>.</param>
		/// <param name="orderBy">Clause in SQL that specifies sort ordering and cannot be <c>null</c>.</param>
		/// <returns>Returns a <see cref="TList"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<OTM> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection becomes an empty one, so the procedure runs with no
			// parameters.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = (SqlFilterParameterCollection) parameters.GetParameters();
			}
	

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the column enum, the filter parameters and orderBy. Each
			// parameter is then also added as an input value.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_Find_Dynamic", typeof(Obvobex.Altrix.Model.OTMColumn), sqlParams, orderBy);
			
			//create and fill the parameters
			SqlFilterParameter param;
			for(int i = 0; i < sqlParams.Count; i++)
			{
				param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			Obvobex.Altrix.Model.TList<OTM> rows = new Obvobex.Altrix.Model.TList<OTM>();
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
				if (reader !=  null) 
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
			
		}

		///<summary>
		/// The BulkInsert method takes advantage of SQL Server's efficient bulk insert capabilities. 
		/// It can also accept a ADO.Net <see cref="Obvobex.Altrix.Model.TList{OTM}"/> and works in conjunction with ADO.Net.
		///</summary>
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		///<param name="entities">A <see cref="Obvobex.Altrix.Model.TList{OTM}"/> object</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OTM> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;

			// Bulk copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection from the connection string and runs
			// outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection con = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(con, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes before the copy is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "OTM";
			System.Data.DataTable schemaTable = new System.Data.DataTable();
			System.Data.DataColumn tempColumn;
			
			// The column names and types here must match the OTM table. The mappings below pair
			// them by name.
			tempColumn = schemaTable.Columns.Add("IdOTM", typeof(System.Int64));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("IdProyecto", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("FechaFin", typeof(System.DateTime));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdActivo", typeof(System.Int32));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdOperacion", typeof(System.Int32));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("DescripcionTarea", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("EstadoOT", typeof(System.Int32));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("CuentaMantenimiento", typeof(System.Int64));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("PorcentajeCompletado", typeof(System.Decimal));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("IdIncidencia", typeof(System.Int64));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdNode", typeof(System.Int32));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("Duracion", typeof(System.Decimal));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("IdPropuestaMejora", typeof(System.Int64));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdTipoTarea", typeof(System.Int32));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdTipoTratamiento", typeof(System.Int32));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdOTMPadre", typeof(System.Int64));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("Orden", typeof(System.Int32));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("NodePath", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("NodeDepth", typeof(System.Int32));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("Tarea", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdDepartamento", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("DuranteElDia", typeof(System.Boolean));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("EsSerie", typeof(System.Boolean));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("IdPlan", typeof(System.Int32));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdOTMSerie", typeof(System.Int64));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("FechaInicioRecurrencia", typeof(System.DateTime));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("TipoRecurrencia", typeof(System.Int32));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("IdResponsableSupervision", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("FrecuenciaTarea", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("EsLineal", typeof(System.Boolean));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("EsHito", typeof(System.Boolean));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("IdPrioridad", typeof(System.Int32));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdCliente", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdUsuarioCreador", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdEmpleadoCreador", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdOTMDependencias", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("ConclusionesTarea", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("IdProveedor", typeof(System.String));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("FechaAlta", typeof(System.DateTime));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("EsNoPlanificada", typeof(System.Boolean));
			tempColumn.AllowDBNull = false;
			tempColumn = schemaTable.Columns.Add("CosteEstimadoTarea", typeof(System.Decimal));
			tempColumn.AllowDBNull = true;
			tempColumn = schemaTable.Columns.Add("CreadaDesdeParte", typeof(System.Boolean));
			tempColumn.AllowDBNull = false;
			

			bulkCopy.ColumnMappings.Add("IdOTM", "IdOTM" );
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto" );
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio" );
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin" );
			bulkCopy.ColumnMappings.Add("IdActivo", "IdActivo" );
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion" );
			bulkCopy.ColumnMappings.Add("DescripcionTarea", "DescripcionTarea" );
			bulkCopy.ColumnMappings.Add("EstadoOT", "EstadoOT" );
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );
			bulkCopy.ColumnMappings.Add("CuentaMantenimiento", "CuentaMantenimiento" );
			bulkCopy.ColumnMappings.Add("PorcentajeCompletado", "PorcentajeCompletado" );
			bulkCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia" );
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
			bulkCopy.ColumnMappings.Add("Duracion", "Duracion" );
			bulkCopy.ColumnMappings.Add("IdPropuestaMejora", "IdPropuestaMejora" );
			bulkCopy.ColumnMappings.Add("IdTipoTarea", "IdTipoTarea" );
			bulkCopy.ColumnMappings.Add("IdTipoTratamiento", "IdTipoTratamiento" );
			bulkCopy.ColumnMappings.Add("IdOTMPadre", "IdOTMPadre" );
			bulkCopy.ColumnMappings.Add("Orden", "Orden" );
			bulkCopy.ColumnMappings.Add("NodePath", "NodePath" );
			bulkCopy.ColumnMappings.Add("NodeDepth", "NodeDepth" );
			bulkCopy.ColumnMappings.Add("Tarea", "Tarea" );
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento" );
			bulkCopy.ColumnMappings.Add("DuranteElDia", "DuranteElDia" );
			bulkCopy.ColumnMappings.Add("EsSerie", "EsSerie" );
			bulkCopy.ColumnMappings.Add("IdPlan", "IdPlan" );
			bulkCopy.ColumnMappings.Add("IdOTMSerie", "IdOTMSerie" );
			bulkCopy.ColumnMappings.Add("FechaInicioRecurrencia", "FechaInicioRecurrencia" );
			bulkCopy.ColumnMappings.Add("TipoRecurrencia", "TipoRecurrencia" );
			bulkCopy.ColumnMappings.Add("IdResponsableSupervision", "IdResponsableSupervision" );
			bulkCopy.ColumnMappings.Add("FrecuenciaTarea", "FrecuenciaTarea" );
			bulkCopy.ColumnMappings.Add("EsLineal", "EsLineal" );
			bulkCopy.ColumnMappings.Add("EsHito", "EsHito" );
			bulkCopy.ColumnMappings.Add("IdPrioridad", "IdPrioridad" );
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente" );
			bulkCopy.ColumnMappings.Add("IdUsuarioCreador", "IdUsuarioCreador" );
			bulkCopy.ColumnMappings.Add("IdEmpleadoCreador", "IdEmpleadoCreador" );
			bulkCopy.ColumnMappings.Add("IdOTMDependencias", "IdOTMDependencias" );
			bulkCopy.ColumnMappings.Add("ConclusionesTarea", "ConclusionesTarea" );
			bulkCopy.ColumnMappings.Add("IdProveedor", "IdProveedor" );
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta" );
			bulkCopy.ColumnMappings.Add("EsNoPlanificada", "EsNoPlanificada" );
			bulkCopy.ColumnMappings.Add("CosteEstimadoTarea", "CosteEstimadoTarea" );
			bulkCopy.ColumnMappings.Add("CreadaDesdeParte", "CreadaDesdeParte" );
			
			foreach(Obvobex.Altrix.Model.OTM entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = schemaTable.NewRow();
					
					row["IdOTM"] = entity.IdOTM;
					// String columns are assigned directly. A null string in a DataRow is stored
					// as DBNull.
					row["IdProyecto"] = entity.IdProyecto;
					row["FechaInicio"] = entity.FechaInicio == null ? System.DBNull.Value : (System.Object)entity.FechaInicio;
					row["FechaFin"] = entity.FechaFin == null ? System.DBNull.Value : (System.Object)entity.FechaFin;
					row["IdActivo"] = entity.IdActivo == null ? System.DBNull.Value : (System.Object)entity.IdActivo;
					row["IdOperacion"] = entity.IdOperacion == null ? System.DBNull.Value : (System.Object)entity.IdOperacion;
					row["DescripcionTarea"] = entity.DescripcionTarea;
					row["EstadoOT"] = entity.EstadoOT;
					row["Bloqueado"] = entity.Bloqueado;
					row["CuentaMantenimiento"] = entity.CuentaMantenimiento == null ? System.DBNull.Value : (System.Object)entity.CuentaMantenimiento;
					row["PorcentajeCompletado"] = entity.PorcentajeCompletado;
					row["IdIncidencia"] = entity.IdIncidencia == null ? System.DBNull.Value : (System.Object)entity.IdIncidencia;
					row["IdNode"] = entity.IdNode == null ? System.DBNull.Value : (System.Object)entity.IdNode;
					row["Duracion"] = entity.Duracion;
					row["IdPropuestaMejora"] = entity.IdPropuestaMejora == null ? System.DBNull.Value : (System.Object)entity.IdPropuestaMejora;
					row["IdTipoTarea"] = entity.IdTipoTarea == null ? System.DBNull.Value : (System.Object)entity.IdTipoTarea;
					row["IdTipoTratamiento"] = entity.IdTipoTratamiento == null ? System.DBNull.Value : (System.Object)entity.IdTipoTratamiento;
					row["IdOTMPadre"] = entity.IdOTMPadre == null ? System.DBNull.Value : (System.Object)entity.IdOTMPadre;
					row["Orden"] = entity.Orden;
					row["NodePath"] = entity.NodePath;
					row["NodeDepth"] = entity.NodeDepth;
					row["Tarea"] = entity.Tarea;
					row["IdDepartamento"] = entity.IdDepartamento;
					row["DuranteElDia"] = entity.DuranteElDia;
					row["EsSerie"] = entity.EsSerie;
					row["IdPlan"] = entity.IdPlan == null ? System.DBNull.Value : (System.Object)entity.IdPlan;
					row["IdOTMSerie"] = entity.IdOTMSerie == null ? System.DBNull.Value : (System.Object)entity.IdOTMSerie;
					row["FechaInicioRecurrencia"] = entity.FechaInicioRecurrencia == null ? System.DBNull.Value : (System.Object)entity.FechaInicioRecurrencia;
					row["TipoRecurrencia"] = entity.TipoRecurrencia;
					row["IdResponsableSupervision"] = entity.IdResponsableSupervision;
					row["FrecuenciaTarea"] = entity.FrecuenciaTarea;
					row["EsLineal"] = entity.EsLineal;
					row["EsHito"] = entity.EsHito;
					row["IdPrioridad"] = entity.IdPrioridad == null ? System.DBNull.Value : (System.Object)entity.IdPrioridad;
					row["IdCliente"] = entity.IdCliente;
					row["IdUsuarioCreador"] = entity.IdUsuarioCreador;
					row["IdEmpleadoCreador"] = entity.IdEmpleadoCreador;
					row["IdOTMDependencias"] = entity.IdOTMDependencias;
					row["ConclusionesTarea"] = entity.ConclusionesTarea;
					row["IdProveedor"] = entity.IdProveedor;
					row["FechaAlta"] = entity.FechaAlta;
					row["EsNoPlanificada"] = entity.EsNoPlanificada;
					row["CosteEstimadoTarea"] = entity.CosteEstimadoTarea == null ? System.DBNull.Value : (System.Object)entity.CosteEstimadoTarea;
					row["CreadaDesdeParte"] = entity.CreadaDesdeParte;
					schemaTable.Rows.Add(row);			
				}
			}

			// AcceptChanges runs only after WriteToServer returns. If the copy throws, the
			// entities keep their Added state.
			try
			{
				bulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			foreach (Obvobex.Altrix.Model.OTM entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdOTM = entity.IdOTM;
					entity.AcceptChanges();
				}
			}
		}
		
		#region Custom Insert Method
		
		///<summary>
		/// Inserts a <c ref="Obvobex.Altrix.Model.OTM"/> object into the database using a transaction.
		///</summary>
		///<param name="transactionManager">A <c ref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		///<param name="entity"> A <c ref="Obvobex.Altrix.Model.OTM"/> object.</param>
		///<remarks>This method wrap the '_OTM_Insert' stored procedure.</remarks>
		///<returns>Returns a System.Boolean indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.OTM entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString); 	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key is sent by the caller, so IdOTM must be set before the insert.
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, entity.IdOTM);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio == null ? System.DBNull.Value : (System.Object)entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin == null ? System.DBNull.Value : (System.Object)entity.FechaFin);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo == null ? System.DBNull.Value : (System.Object)entity.IdActivo);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion == null ? System.DBNull.Value : (System.Object)entity.IdOperacion);
			database.AddInParameter(commandWrapper, "@DescripcionTarea", DbType.String, entity.DescripcionTarea);
			database.AddInParameter(commandWrapper, "@EstadoOT", DbType.Int32, entity.EstadoOT);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@CuentaMantenimiento", DbType.Int64, entity.CuentaMantenimiento == null ? System.DBNull.Value : (System.Object)entity.CuentaMantenimiento);
			database.AddInParameter(commandWrapper, "@PorcentajeCompletado", DbType.Decimal, entity.PorcentajeCompletado);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia == null ? System.DBNull.Value : (System.Object)entity.IdIncidencia);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode == null ? System.DBNull.Value : (System.Object)entity.IdNode);
			database.AddInParameter(commandWrapper, "@Duracion", DbType.Decimal, entity.Duracion);
			database.AddInParameter(commandWrapper, "@IdPropuestaMejora", DbType.Int64, entity.IdPropuestaMejora == null ? System.DBNull.Value : (System.Object)entity.IdPropuestaMejora);
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, entity.IdTipoTarea == null ? System.DBNull.Value : (System.Object)entity.IdTipoTarea);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, entity.IdTipoTratamiento == null ? System.DBNull.Value : (System.Object)entity.IdTipoTratamiento);
			database.AddInParameter(commandWrapper, "@IdOTMPadre", DbType.Int64, entity.IdOTMPadre == null ? System.DBNull.Value : (System.Object)entity.IdOTMPadre);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@NodePath", DbType.String, entity.NodePath);
			database.AddInParameter(commandWrapper, "@NodeDepth", DbType.Int32, entity.NodeDepth);
			database.AddInParameter(commandWrapper, "@Tarea", DbType.String, entity.Tarea);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@DuranteElDia", DbType.Boolean, entity.DuranteElDia);
			database.AddInParameter(commandWrapper, "@EsSerie", DbType.Boolean, entity.EsSerie);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, entity.IdPlan == null ? System.DBNull.Value : (System.Object)entity.IdPlan);
			database.AddInParameter(commandWrapper, "@IdOTMSerie", DbType.Int64, entity.IdOTMSerie == null ? System.DBNull.Value : (System.Object)entity.IdOTMSerie);
			database.AddInParameter(commandWrapper, "@FechaInicioRecurrencia", DbType.DateTime, entity.FechaInicioRecurrencia == null ? System.DBNull.Value : (System.Object)entity.FechaInicioRecurrencia);
			database.AddInParameter(commandWrapper, "@TipoRecurrencia", DbType.Int32, entity.TipoRecurrencia);
			database.AddInParameter(commandWrapper, "@IdResponsableSupervision", DbType.String, entity.IdResponsableSupervision);
			database.AddInParameter(commandWrapper, "@FrecuenciaTarea", DbType.String, entity.FrecuenciaTarea);
			database.AddInParameter(commandWrapper, "@EsLineal", DbType.Boolean, entity.EsLineal);
			database.AddInParameter(commandWrapper, "@EsHito", DbType.Boolean, entity.EsHito);
			database.AddInParameter(commandWrapper, "@IdPrioridad", DbType.Int32, entity.IdPrioridad == null ? System.DBNull.Value : (System.Object)entity.IdPrioridad);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@IdUsuarioCreador", DbType.String, entity.IdUsuarioCreador);
			database.AddInParameter(commandWrapper, "@IdEmpleadoCreador", DbType.String, entity.IdEmpleadoCreador);
			database.AddInParameter(commandWrapper, "@IdOTMDependencias", DbType.String, entity.IdOTMDependencias);
			database.AddInParameter(commandWrapper, "@ConclusionesTarea", DbType.String, entity.ConclusionesTarea);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@EsNoPlanificada", DbType.Boolean, entity.EsNoPlanificada);
			// The cost is sent as DbType.Currency, while other decimal columns use DbType.Decimal.
			database.AddInParameter(commandWrapper, "@CosteEstimadoTarea", DbType.Currency, entity.CosteEstimadoTarea == null ? System.DBNull.Value : (System.Object)entity.CosteEstimadoTarea);
			database.AddInParameter(commandWrapper, "@CreadaDesdeParte", DbType.Boolean, entity.CreadaDesdeParte);
			
			// Each custom field becomes a parameter named "@" plus the field name. The procedure
			// must therefore accept one parameter per configured custom field.
			Collection<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OTM));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			
			
			// After the insert, the original key is synced to the current key, so a later Update
			// looks the row up by this key.
			entity.OriginalIdOTM = entity.IdOTM;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Returns true when any row was affected.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Custom Update Method

		///<summary>
		/// Updates a <c ref="Obvobex.Altrix.Model.OTM"/> object into the database using a transaction.
		///</summary>
		///<param name="transactionManager">A <c ref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		///<param name="entity"> A <c ref="Obvobex.Altrix.Model.OTM"/> object.</param>
		///<remarks>This method wrap the '_OTM_Update' stored procedure.</remarks>
		///<returns>Returns a System.Boolean indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.OTM entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString); 	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OTM_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, entity.IdOTM);
			// The key as it was last loaded or saved, so the procedure can find the row even when
			// IdOTM has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdOTM", DbType.Int64, entity.OriginalIdOTM);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio == null ? System.DBNull.Value : (System.Object)entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin == null ? System.DBNull.Value : (System.Object)entity.FechaFin);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo == null ? System.DBNull.Value : (System.Object)entity.IdActivo);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion == null ? System.DBNull.Value : (System.Object)entity.IdOperacion);
			database.AddInParameter(commandWrapper, "@DescripcionTarea", DbType.String, entity.DescripcionTarea);
			database.AddInParameter(commandWrapper, "@EstadoOT", DbType.Int32, entity.EstadoOT);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@CuentaMantenimiento", DbType.Int64, entity.CuentaMantenimiento == null ? System.DBNull.Value : (System.Object)entity.CuentaMantenimiento);
			database.AddInParameter(commandWrapper, "@PorcentajeCompletado", DbType.Decimal, entity.PorcentajeCompletado);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia == null ? System.DBNull.Value : (System.Object)entity.IdIncidencia);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode == null ? System.DBNull.Value : (System.Object)entity.IdNode);
			database.AddInParameter(commandWrapper, "@Duracion", DbType.Decimal, entity.Duracion);
			database.AddInParameter(commandWrapper, "@IdPropuestaMejora", DbType.Int64, entity.IdPropuestaMejora == null ? System.DBNull.Value : (System.Object)entity.IdPropuestaMejora);
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, entity.IdTipoTarea == null ? System.DBNull.Value : (System.Object)entity.IdTipoTarea);
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, entity.IdTipoTratamiento == null ? System.DBNull.Value : (System.Object)entity.IdTipoTratamiento);
			database.AddInParameter(commandWrapper, "@IdOTMPadre", DbType.Int64, entity.IdOTMPadre == null ? System.DBNull.Value : (System.Object)entity.IdOTMPadre);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@NodePath", DbType.String, entity.NodePath);
			database.AddInParameter(commandWrapper, "@NodeDepth", DbType.Int32, entity.NodeDepth);
			database.AddInParameter(commandWrapper, "@Tarea", DbType.String, entity.Tarea);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@DuranteElDia", DbType.Boolean, entity.DuranteElDia);
			database.AddInParameter(commandWrapper, "@EsSerie", DbType.Boolean, entity.EsSerie);
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, entity.IdPlan == null ? System.DBNull.Value : (System.Object)entity.IdPlan);
			database.AddInParameter(commandWrapper, "@IdOTMSerie", DbType.Int64, entity.IdOTMSerie == null ? System.DBNull.Value : (System.Object)entity.IdOTMSerie);
			database.AddInParameter(commandWrapper, "@FechaInicioRecurrencia", DbType.DateTime, entity.FechaInicioRecurrencia == null ? System.DBNull.Value : (System.Object)entity.FechaInicioRecurrencia);
			database.AddInParameter(commandWrapper, "@TipoRecurrencia", DbType.Int32, entity.TipoRecurrencia);
			database.AddInParameter(commandWrapper, "@IdResponsableSupervision", DbType.String, entity.IdResponsableSupervision);
			database.AddInParameter(commandWrapper, "@FrecuenciaTarea", DbType.String, entity.FrecuenciaTarea);
			database.AddInParameter(commandWrapper, "@EsLineal", DbType.Boolean, entity.EsLineal);
			database.AddInParameter(commandWrapper, "@EsHito", DbType.Boolean, entity.EsHito);
			database.AddInParameter(commandWrapper, "@IdPrioridad", DbType.Int32, entity.IdPrioridad == null ? System.DBNull.Value : (System.Object)entity.IdPrioridad);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@IdUsuarioCreador", DbType.String, entity.IdUsuarioCreador);
			database.AddInParameter(commandWrapper, "@IdEmpleadoCreador", DbType.String, entity.IdEmpleadoCreador);
			database.AddInParameter(commandWrapper, "@IdOTMDependencias", DbType.String, entity.IdOTMDependencias);
			database.AddInParameter(commandWrapper, "@ConclusionesTarea", DbType.String, entity.ConclusionesTarea);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@EsNoPlanificada", DbType.Boolean, entity.EsNoPlanificada);
			database.AddInParameter(commandWrapper, "@CosteEstimadoTarea", DbType.Currency, entity.CosteEstimadoTarea == null ? System.DBNull.Value : (System.Object)entity.CosteEstimadoTarea);
			database.AddInParameter(commandWrapper, "@CreadaDesdeParte", DbType.Boolean, entity.CreadaDesdeParte);
			
			Collection<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OTM));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			// After the update, OriginalIdOTM is synced so the next update matches the key just
			// written.
			entity.OriginalIdOTM = entity.IdOTM;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Method
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.OTM object with criteria based of a limited 
		/// list of properties to load. 
		/// </summary>
		/// <remarks>
		/// <para>	Deep Saves an <see cref="Obvobex.Altrix.Model.IEntity"/> object and all child objects child properties in the object hierarchy 
		/// using the overridden <see cref="DeepSave{Entity}(Entity, bool, DeepLoadType, System.Type[])"/> method and passing 
		/// in a collection of type-safe strings. The List defines the related properties you want to save.</para>
		/// <para>This methods wrap the overridden <see cref="DeepSave(Obvobex.Altrix.Model.OTM, bool, DeepLoadType, params System.Type[])"/> method , 
		/// with a collection of type-safe strings.</para>
		/// <para>Internally, an array of strings (typesafe) are passed to the 
		/// overridden <see cref="DeepSave(Obvobex.Altrix.Model.OTM, bool, DeepLoadType, params System.Type[])"/> method instead.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OTM"/> instance to save.</param>
		/// <param name="deepSaveType">Type of deep load operation.</param>
		/// <param name="childTypes">Collection of <see cref="Type"/> objects that subset included in the save. Only valid for DeepSaveType with subset.</param>
		/// <param name="innerList">A collection of Child Types that do not get deeply saved.</param>
		/// <returns>Returns true if the Entity object graph has been deeply saved.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.OTM entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)	
		{
			// A null graph saves nothing and reports false.
			if (entity == null)
			{
				return false;
			}

			#region IdActivoSource
			// Each parent is saved before this entity, and its key is copied back. A parent whose
			// key is assigned by its own save therefore hands the new value to the matching column
			// here.
			if (CanDeepSave(entity, "Activo|IdActivoSource", deepSaveType, innerList) 
				&& entity.IdActivoSource != null)
			{
				DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoSource);
				entity.IdActivo = entity.IdActivoSource.IdActivo;
			}
			#endregion
			
			#region IdResponsableSupervisionSource
			if (CanDeepSave(entity, "Cargos|IdResponsableSupervisionSource", deepSaveType, innerList) 
				&& entity.IdResponsableSupervisionSource != null)
			{
				DataRepository.CargosProvider.Save(transactionManager, entity.IdResponsableSupervisionSource);
				entity.IdResponsableSupervision = entity.IdResponsableSupervisionSource.IdCargo;
			}
			#endregion
			
			#region IdClienteSource
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) 
				&& entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion
			
			#region IdDepartamentoSource
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			#endregion
			
			#region IdEmpleadoCreadorSource
			if (CanDeepSave(entity, "Empleados|IdEmpleadoCreadorSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoCreadorSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoCreadorSource);
				entity.IdEmpleadoCreador = entity.IdEmpleadoCreadorSource.IdEmpleado;
			}
			#endregion
			
			#region IdIncidenciaSource
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) 
				&& entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			#endregion
			
			#region IdOperacionSource
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) 
				&& entity.IdOperacionSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			}
			#endregion
			
			#region IdNodeSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion
			
			#region IdOTMPadreSource
			if (CanDeepSave(entity, "OTM|IdOTMPadreSource", deepSaveType, innerList) 
				&& entity.IdOTMPadreSource != null)
			{
				DataRepository.OTMProvider.Save(transactionManager, entity.IdOTMPadreSource);
				entity.IdOTMPadre = entity.IdOTMPadreSource.IdOTM;
			}
			#endregion
			
			#region IdOTMSerieSource
			if (CanDeepSave(entity, "OTM|IdOTMSerieSource", deepSaveType, innerList) 
				&& entity.IdOTMSerieSource != null)
			{
				DataRepository.OTMProvider.Save(transactionManager, entity.IdOTMSerieSource);
				entity.IdOTMSerie = entity.IdOTMSerieSource.IdOTM;
			}
			#endregion
			
			#region IdPlanSource
			if (CanDeepSave(entity, "Plan|IdPlanSource", deepSaveType, innerList) 
				&& entity.IdPlanSource != null)
			{
				DataRepository.PlanProvider.Save(transactionManager, entity.IdPlanSource);
				entity.IdPlan = entity.IdPlanSource.IdPlan;
			}
			#endregion
			
			#region IdPrioridadSource
			if (CanDeepSave(entity, "Prioridad|IdPrioridadSource", deepSaveType, innerList) 
				&& entity.IdPrioridadSource != null)
			{
				DataRepository.PrioridadProvider.Save(transactionManager, entity.IdPrioridadSource);
				entity.IdPrioridad = entity.IdPrioridadSource.IdPrioridad;
			}
			#endregion
			
			#region IdPropuestaMejoraSource
			if (CanDeepSave(entity, "PropuestaMejora|IdPropuestaMejoraSource", deepSaveType, innerList) 
				&& entity.IdPropuestaMejoraSource != null)
			{
				DataRepository.PropuestaMejoraProvider.Save(transactionManager, entity.IdPropuestaMejoraSource);
				entity.IdPropuestaMejora = entity.IdPropuestaMejoraSource.IdPropuestaMejora;
			}
			#endregion
			
			#region IdProveedorSource
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) 
				&& entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
			#endregion
			
			#region IdProyectoSource
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) 
				&& entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion
			
			#region IdTipoTareaSource
			if (CanDeepSave(entity, "TipoTarea|IdTipoTareaSource", deepSaveType, innerList) 
				&& entity.IdTipoTareaSource != null)
			{
				DataRepository.TipoTareaProvider.Save(transactionManager, entity.IdTipoTareaSource);
				entity.IdTipoTarea = entity.IdTipoTareaSource.IdTipoTarea;
			}
			#endregion
			
			#region IdTipoTratamientoSource
			if (CanDeepSave(entity, "TipoTratamiento|IdTipoTratamientoSource", deepSaveType, innerList) 
				&& entity.IdTipoTratamientoSource != null)
			{
				DataRepository.TipoTratamientoProvider.Save(transactionManager, entity.IdTipoTratamientoSource);
				entity.IdTipoTratamiento = entity.IdTipoTratamientoSource.IdTipoTratamiento;
			}
			#endregion
			
			#region IdUsuarioCreadorSource
			if (CanDeepSave(entity, "Usuarios|IdUsuarioCreadorSource", deepSaveType, innerList) 
				&& entity.IdUsuarioCreadorSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioCreadorSource);
				entity.IdUsuarioCreador = entity.IdUsuarioCreadorSource.IdUsuario;
			}
			#endregion

		
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Deep Save many-to-many
			// RelationshipType.ManyToMany
			Dictionary<string, KeyValuePair<Delegate, object>> manyChildEntities = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			#region IdProgramacionProgramacionCollection_From_ProgramacionOTM
			// Many-to-many links are only queued here. They are processed after the root and its
			// one-to-many children.
			if (CanDeepSave(entity.IdProgramacionProgramacionCollection_From_ProgramacionOTM, "List<Programacion>|IdProgramacionProgramacionCollection_From_ProgramacionOTM", deepSaveType, innerList))
			{
				// The collection is queued when it has live items or pending deletions, so a list
				// that only lost items still has those deletions saved.
				if (entity.IdProgramacionProgramacionCollection_From_ProgramacionOTM.Count > 0 || entity.IdProgramacionProgramacionCollection_From_ProgramacionOTM.DeletedItems.Count > 0)
				{
					manyChildEntities.Add("IdProgramacionProgramacionCollection_From_ProgramacionOTM", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Programacion>) DataRepository.ProgramacionProvider.DeepSave, new object[] { transactionManager, entity.IdProgramacionProgramacionCollection_From_ProgramacionOTM, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 


			// Deep Save one-to-many
			Dictionary<string, KeyValuePair<Delegate, object>> childEntities = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ProgramacionOTMCollection
			if (CanDeepSave(entity.ProgramacionOTMCollection, "List<ProgramacionOTM>|ProgramacionOTMCollection", deepSaveType, innerList))
			{
				// Both key columns of each link row are taken from attached source objects when
				// present. Without a source, IdOTM is this entity's and IdProgramacion is kept.
				foreach(ProgramacionOTM child in entity.ProgramacionOTMCollection)
				{
					if (child.IdOTMSource != null)
					{
						child.IdOTM = child.IdOTMSource.IdOTM;
					}
					else
					{
						child.IdOTM = entity.IdOTM;
					}

					if (child.IdProgramacionSource != null)
					{
						child.IdProgramacion = child.IdProgramacionSource.IdProgramacion;
					}

				}
				if (entity.ProgramacionOTMCollection.Count > 0 || entity.ProgramacionOTMCollection.DeletedItems.Count > 0)
				{
					childEntities.Add("ProgramacionOTMCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ProgramacionOTM>) DataRepository.ProgramacionOTMProvider.DeepSave, new object[] { transactionManager, entity.ProgramacionOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region OTMCollection_From_OTM
			if (CanDeepSave(entity.OTMCollectionGetByIdOTMSerie, "List<OTM>|OTMCollectionGetByIdOTMSerie", deepSaveType, innerList))
			{
				foreach(OTM child in entity.OTMCollectionGetByIdOTMSerie)
				{
					// A child with its own series source keeps that link. Any other child is tied
					// to this entity's IdOTM.
					if(child.IdOTMSerieSource != null)
					{
						child.IdOTMSerie = child.IdOTMSerieSource.IdOTM;
					}
					else
					{
						child.IdOTMSerie = entity.IdOTM;
					}

				}
				if (entity.OTMCollectionGetByIdOTMSerie.Count > 0 || entity.OTMCollectionGetByIdOTMSerie.DeletedItems.Count > 0)
				{
					childEntities.Add("OTMCollectionGetByIdOTMSerie", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OTM>) DataRepository.OTMProvider.DeepSave, new object[] { transactionManager, entity.OTMCollectionGetByIdOTMSerie, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region SeguimientoTareaCollection
			if (CanDeepSave(entity.SeguimientoTareaCollection, "List<SeguimientoTarea>|SeguimientoTareaCollection", deepSaveType, innerList))
			{
				foreach(SeguimientoTarea child in entity.SeguimientoTareaCollection)
				{
					if(child.IdOTMSource != null)
					{
						child.IdOTM = child.IdOTMSource.IdOTM;
					}
					else
					{
						child.IdOTM = entity.IdOTM;
					}

				}
				if (entity.SeguimientoTareaCollection.Count > 0 || entity.SeguimientoTareaCollection.DeletedItems.Count > 0)
				{
					childEntities.Add("SeguimientoTareaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SeguimientoTarea>) DataRepository.SeguimientoTareaProvider.DeepSave, new object[] { transactionManager, entity.SeguimientoTareaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region OTMCollection_FK_OTM_OTM
			if (CanDeepSave(entity.OTMCollectionGetByIdOTMPadre, "List<OTM>|OTMCollectionGetByIdOTMPadre", deepSaveType, innerList))
			{
				foreach(OTM child in entity.OTMCollectionGetByIdOTMPadre)
				{
					if(child.IdOTMPadreSource != null)
					{
						child.IdOTMPadre = child.IdOTMPadreSource.IdOTM;
					}
					else
					{
						child.IdOTMPadre = entity.IdOTM;
					}

				}
				if (entity.OTMCollectionGetByIdOTMPadre.Count > 0 || entity.OTMCollectionGetByIdOTMPadre.DeletedItems.Count > 0)
				{
					childEntities.Add("OTMCollectionGetByIdOTMPadre", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OTM>) DataRepository.OTMProvider.DeepSave, new object[] { transactionManager, entity.OTMCollectionGetByIdOTMPadre, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
			{
				foreach(LineaOTM child in entity.LineaOTMCollection)
				{
					if (child.IdOTMSource != null)
					{
						child.IdOTM = child.IdOTMSource.IdOTM;
					}
					else
					{
						child.IdOTM = entity.IdOTM;
					}

				}
				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					childEntities.Add("LineaOTMCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaOTM>) DataRepository.LineaOTMProvider.DeepSave, new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				foreach(ParteOTM child in entity.ParteOTMCollection)
				{
					if(child.IdOTMSource != null)
					{
						child.IdOTM = child.IdOTMSource.IdOTM;
					}
					else
					{
						child.IdOTM = entity.IdOTM;
					}

				}
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					childEntities.Add("ParteOTMCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ParteOTM>) DataRepository.ParteOTMProvider.DeepSave, new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 

			
			// Children are saved only after the root has been written by the Save call above, so
			// each child's copied IdOTM already refers to a stored row.
			foreach (object child in childEntities.Values)
			{
				((Delegate)((KeyValuePair<Delegate, object>)child).Key).DynamicInvoke((object[])((KeyValuePair<Delegate, object>)child).Value);
			}
			
			// Save Root Entity through Provider, if not already saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			
			childEntities.Clear();
			
			//process all many child collections
			foreach (object child in manyChildEntities.Values)
			{
				((Delegate)((KeyValuePair<Delegate, object>)child).Key).DynamicInvoke((object[])((KeyValuePair<Delegate, object>)child).Value);
			}
			
			// Returns true whenever the entity is not null. The result of the individual saves is
			// not checked here.
			return true;
		}
		#endregion

	} // end class
	
} // end namespace

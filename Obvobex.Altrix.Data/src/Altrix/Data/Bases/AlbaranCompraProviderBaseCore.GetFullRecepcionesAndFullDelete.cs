/*
 * Runs three stored procedures for purchase delivery notes: one fills a typed entity list, one
 * returns a raw DataSet of receptions, and one runs a full delete. Each method builds a fresh
 * SqlDatabase from _connectionString, creates a stored-procedure command and adds typed input
 * parameters. It then raises OnDataRequesting, executes through Utility and raises
 * OnDataRequested. When a TransactionManager is supplied, the command runs through it; otherwise
 * it runs directly against the database. The overloads without a TransactionManager pass null,
 * which selects the direct path.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Model;

#region Obvobex.Altrix.Data.Bases

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Este tipo es el proveedor de datos para el tipo de entidad <see cref="AlbaranCompra"/>.
	///	Esta clase hereda de la clase EntityProviderBase con EntityKey<AlbaranCompraKey>.
	///	(vea <see cref="EntityProviderBase"/>)
	///</summary>
	public partial class AlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlbaranCompra, Obvobex.Altrix.Model.AlbaranCompraKey>
	{
        /// <summary>
		/// Obtiene todos los objetos de tipo <see cref="AlbaranCompra"/> con idSysContrato especificado,
		///	con el resultado de la ejecución del procedimiento almacenado '_AlbaranCompra_GetFullByIdSysContrato'.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetFullByIdSysContrato(TransactionManager transactionManager, System.Nullable<long> idSysContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = database.GetStoredProcCommand("_AlbaranCompra_GetFullByIdSysContrato");
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, idSysContrato);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> entityList = new TList<Obvobex.Altrix.Model.AlbaranCompra>();
			// The still-empty list is handed to the event so handlers can hold the same instance;
			// Fill populates it later, and OnDataRequested passes it again, now filled.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetFullByIdSysContrato", (IList)entityList));
			IDataReader reader = null;
			// A non-null manager makes the read run through that TransactionManager instead of
			// directly on the SqlDatabase.
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			// The finally block closes the reader even when Fill throws. In that case the
			// exception propagates and OnDataRequested is never raised.
			try
			{
				Fill(reader, entityList);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetFullByIdSysContrato", (IList)entityList));
			return entityList;
		}
		public System.Data.DataSet RecepcionesPendientes(System.Nullable<System.Int32> idDomicilio, System.Nullable<System.Boolean> requierenAnalisis, System.Nullable<System.Boolean> soloPendientes)
		{
			// Passing null as the manager makes the full overload execute directly on the
			// database.
			return RecepcionesPendientes(null, idDomicilio, requierenAnalisis, soloPendientes);
		}
		
		public System.Data.DataSet RecepcionesPendientes(TransactionManager transactionManager, System.Nullable<System.Int32> idDomicilio, System.Nullable<System.Boolean> requierenAnalisis, System.Nullable<System.Boolean> soloPendientes)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = database.GetStoredProcCommand("_AlbaranCompra_RecepcionesPendientes");
			database.AddInParameter(commandWrapper, "@IdDomicilio", DbType.Int32, idDomicilio);
			database.AddInParameter(commandWrapper, "@RequierenAnalisis", DbType.Boolean, requierenAnalisis);
			database.AddInParameter(commandWrapper, "@SoloPendientes", DbType.Boolean, soloPendientes);
			// This query maps to no single entity, so a null IEntity is passed to the event
			// handlers.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "RecepcionesPendientes", (IEntity)null));
			System.Data.DataSet dataSet = null;
			if(transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				// The DataSet is returned untyped; the caller must know the shape of the
				// procedure's result tables.
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "RecepcionesPendientes", (IEntity)null));
			return dataSet;
		}
		public void FullDelete(System.Nullable<System.Int64> idSysAlbaran)
		{
			FullDelete(null, idSysAlbaran);
		}
		
		public void FullDelete(TransactionManager transactionManager, System.Nullable<System.Int64> idSysAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = database.GetStoredProcCommand("_AlbaranCompra_FullDelete");
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, idSysAlbaran);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			if(transactionManager != null)
			{
				// The affected-row count from ExecuteNonQuery is discarded, so callers cannot tell
				// whether anything was deleted.
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Raised only if the delete returned without throwing.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		}
	    
	}//End Class
}//End Namespace

#endregion

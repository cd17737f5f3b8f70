using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any Configuracion provider implementation.
	/// It exposes predefined Find methods.
	///</summary>
	public partial class ConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Configuracion, Obvobex.Altrix.Model.ConfiguracionKey>
	{	
		#region Get By Index Functions
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdSerieFacturacion.
		/// </summary>
		/// <param name="_idSerieFacturacion">The invoicing series to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdSerieFacturacion(System.String _idSerieFacturacion)
		{
			// A null transaction manager selects the non-transactional branch in the overload
			// below.
			return GetByIdSerieFacturacion(null,_idSerieFacturacion);
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdSerieFacturacion.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSerieFacturacion">The invoicing series to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdSerieFacturacion(TransactionManager transactionManager, System.String _idSerieFacturacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			// The procedure name and the "@IdSerieFacturacion" parameter name have to match the
			// database definition exactly, because the command is bound by name at run time.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdSerieFacturacion");

	
			TList<Obvobex.Altrix.Model.Configuracion> configuracionCollection = new TList<Obvobex.Altrix.Model.Configuracion>();
			
			// A null string is passed through as the parameter value; how the stored procedure
			// treats a null series is decided on the database side, not here.
			database.AddInParameter(commandWrapper, "@IdSerieFacturacion", DbType.String, (object) _idSerieFacturacion);
				
				// Listeners receive the command and the still-empty collection before execution,
				// so they can inspect or adjust parameters; this runs outside the try block, so an
				// exception here leaves no reader to close.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerieFacturacion", configuracionCollection));
			IDataReader reader = null;

            try
            {
		        // With a transaction manager the query runs on its shared connection and
		        // transaction and sees uncommitted changes made within it; without one, the query
		        // runs on its own connection built from the connection string.
		        if (transactionManager != null)
                {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {			
					reader = Utility.ExecuteReader(database, commandWrapper);
                }
                
				// Fill appends every row from the reader to the collection; a search value that
				// matches nothing leaves the list empty, and an empty list is returned rather than
				// null.
				Fill(reader, configuracionCollection);
                
                // This event is raised only after a successful fill; if execution or filling
                // throws, subscribers never see the completed request, although the reader is
                // still closed.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerieFacturacion", configuracionCollection));
			}
			finally
			{
				// The reader stays null when ExecuteReader itself throws, so the null check
				// prevents a second exception from hiding the original one in the finally block.
				if (!(reader == null))
					reader.Close();
					
				// Clearing the local reference has no effect beyond this method, because the
				// command is not used again after the finally block.
				commandWrapper = null;
			}
			
			return configuracionCollection;
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdSerieFacturacionCompra.
		/// </summary>
		/// <param name="_idSerieFacturacionCompra">The purchase invoicing series to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdSerieFacturacionCompra(System.String _idSerieFacturacionCompra)
		{
			// A null transaction manager selects the non-transactional branch in the overload
			// below.
			return GetByIdSerieFacturacionCompra(null,_idSerieFacturacionCompra);
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdSerieFacturacionCompra.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSerieFacturacionCompra">The purchase invoicing series to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdSerieFacturacionCompra(TransactionManager transactionManager, System.String _idSerieFacturacionCompra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdSerieFacturacionCompra");

	
			TList<Obvobex.Altrix.Model.Configuracion> configuracionCollection = new TList<Obvobex.Altrix.Model.Configuracion>();
			
			database.AddInParameter(commandWrapper, "@IdSerieFacturacionCompra", DbType.String, (object) _idSerieFacturacionCompra);
				
				// Same ordering as the sales series lookup: the requesting event fires before the
				// try block, and the requested event fires only after a successful fill.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerieFacturacionCompra", configuracionCollection));
			IDataReader reader = null;

            try
            {
		        // A shared transaction lets this read take part in a unit of work that the caller
		        // commits or rolls back.
		        if (transactionManager != null)
                {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {			
					reader = Utility.ExecuteReader(database, commandWrapper);
                }
                
				Fill(reader, configuracionCollection);
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerieFacturacionCompra", configuracionCollection));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			return configuracionCollection;
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdSeriePedidos.
		/// </summary>
		/// <param name="_idSeriePedidos">The order series to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdSeriePedidos(System.String _idSeriePedidos)
		{
			// A null transaction manager selects the non-transactional branch in the overload
			// below.
			return GetByIdSeriePedidos(null,_idSeriePedidos);
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdSeriePedidos.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSeriePedidos">The order series to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdSeriePedidos(TransactionManager transactionManager, System.String _idSeriePedidos)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdSeriePedidos");

	
			TList<Obvobex.Altrix.Model.Configuracion> configuracionCollection = new TList<Obvobex.Altrix.Model.Configuracion>();
			
			database.AddInParameter(commandWrapper, "@IdSeriePedidos", DbType.String, (object) _idSeriePedidos);
				
				// Same ordering as the other lookups: the requesting event fires before the try
				// block, and the requested event fires only after a successful fill.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSeriePedidos", configuracionCollection));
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
                
				Fill(reader, configuracionCollection);
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSeriePedidos", configuracionCollection));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			return configuracionCollection;
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdSeriePedidosCompra.
		/// </summary>
		/// <param name="_idSeriePedidosCompra">The purchase order series to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdSeriePedidosCompra(System.String _idSeriePedidosCompra)
		{
			// A null transaction manager selects the non-transactional branch in the overload
			// below.
			return GetByIdSeriePedidosCompra(null,_idSeriePedidosCompra);
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdSeriePedidosCompra.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSeriePedidosCompra">The purchase order series to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdSeriePedidosCompra(TransactionManager transactionManager, System.String _idSeriePedidosCompra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdSeriePedidosCompra");

	
			TList<Obvobex.Altrix.Model.Configuracion> configuracionCollection = new TList<Obvobex.Altrix.Model.Configuracion>();
			
			database.AddInParameter(commandWrapper, "@IdSeriePedidosCompra", DbType.String, (object) _idSeriePedidosCompra);
				
				// Same ordering as the other lookups: the requesting event fires before the try
				// block, and the requested event fires only after a successful fill.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSeriePedidosCompra", configuracionCollection));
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
                
				Fill(reader, configuracionCollection);
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSeriePedidosCompra", configuracionCollection));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			return configuracionCollection;
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdTipoAlmacenDAP.
		/// </summary>
		/// <param name="_idTipoAlmacenDAP">The warehouse type to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdTipoAlmacenDAP(System.Nullable<System.Int32> _idTipoAlmacenDAP)
		{
			// A null transaction manager selects the non-transactional branch in the overload
			// below.
			return GetByIdTipoAlmacenDAP(null,_idTipoAlmacenDAP);
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdTipoAlmacenDAP.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoAlmacenDAP">The warehouse type to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdTipoAlmacenDAP(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoAlmacenDAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdTipoAlmacenDAP");

	
			TList<Obvobex.Altrix.Model.Configuracion> configuracionCollection = new TList<Obvobex.Altrix.Model.Configuracion>();
			
			// The nullable Int32 is boxed, so a null warehouse type reaches the parameter as a
			// null object; any non-null value is sent as a plain Int32.
			database.AddInParameter(commandWrapper, "@IdTipoAlmacenDAP", DbType.Int32, (object) _idTipoAlmacenDAP);
				
				// Same ordering as the other lookups: the requesting event fires before the try
				// block, and the requested event fires only after a successful fill.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoAlmacenDAP", configuracionCollection));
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
                
				Fill(reader, configuracionCollection);
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoAlmacenDAP", configuracionCollection));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			return configuracionCollection;
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdTipoIVAPortesVenta.
		/// </summary>
		/// <param name="_idTipoIVAPortesVenta">The sales freight VAT type to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdTipoIVAPortesVenta(System.String _idTipoIVAPortesVenta)
		{
			// A null transaction manager selects the non-transactional branch in the overload
			// below.
			return GetByIdTipoIVAPortesVenta(null,_idTipoIVAPortesVenta);
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdTipoIVAPortesVenta.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIVAPortesVenta">The sales freight VAT type to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdTipoIVAPortesVenta(TransactionManager transactionManager, System.String _idTipoIVAPortesVenta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdTipoIVAPortesVenta");

	
			TList<Obvobex.Altrix.Model.Configuracion> configuracionCollection = new TList<Obvobex.Altrix.Model.Configuracion>();
			
			database.AddInParameter(commandWrapper, "@IdTipoIVAPortesVenta", DbType.String, (object) _idTipoIVAPortesVenta);
				
				// Same ordering as the other lookups: the requesting event fires before the try
				// block, and the requested event fires only after a successful fill.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIVAPortesVenta", configuracionCollection));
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
                
				Fill(reader, configuracionCollection);
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIVAPortesVenta", configuracionCollection));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			return configuracionCollection;
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdTipoIVAPortesCompra.
		/// </summary>
		/// <param name="_idTipoIVAPortesCompra">The purchase freight VAT type to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdTipoIVAPortesCompra(System.String _idTipoIVAPortesCompra)
		{
			// A null transaction manager selects the non-transactional branch in the overload
			// below.
			return GetByIdTipoIVAPortesCompra(null,_idTipoIVAPortesCompra);
		}
		
		/// <summary>
		///		Gets a list of Obvobex.Altrix.Model.Configuracion objects from the datasource by IdTipoIVAPortesCompra.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIVAPortesCompra">The purchase freight VAT type to search for.</param>
		/// <returns>An Obvobex.Altrix.Model.TList of type <see cref="Obvobex.Altrix.Model.Configuracion"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion> GetByIdTipoIVAPortesCompra(TransactionManager transactionManager, System.String _idTipoIVAPortesCompra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdTipoIVAPortesCompra");

	
			TList<Obvobex.Altrix.Model.Configuracion> configuracionCollection = new TList<Obvobex.Altrix.Model.Configuracion>();
			
			database.AddInParameter(commandWrapper, "@IdTipoIVAPortesCompra", DbType.String, (object) _idTipoIVAPortesCompra);
				
				// Same ordering as the other lookups: the requesting event fires before the try
				// block, and the requested event fires only after a successful fill.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIVAPortesCompra", configuracionCollection));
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
                
				Fill(reader, configuracionCollection);
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIVAPortesCompra", configuracionCollection));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			return configuracionCollection;
		}
		
		#endregion
		
		#region Get By Primary Key Functions
		
		/// <summary>
		/// 	Gets a Obvobex.Altrix.Model.Configuracion object by its key.  This will be a unique object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The key of the configuration record.</param>
		/// <returns>A unique instance of <see cref="Obvobex.Altrix.Model.Configuracion"/>.</returns>
		public override Obvobex.Altrix.Model.Configuracion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ConfiguracionKey key)
		{
			// The composite key type is reduced to its single id field here, so Get and
			// GetByIdConfiguracion always run the same stored procedure and share the same null
			// and duplicate rules.
			return GetByIdConfiguracion(transactionManager, key.IdConfiguracion);
		}
		
		/// <summary>
		///		Gets a Obvobex.Altrix.Model.Configuracion object from the datasource by IdConfiguracion.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idConfiguracion">The id of the configuration record.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Configuracion"/> class.</returns>
		public Obvobex.Altrix.Model.Configuracion GetByIdConfiguracion(TransactionManager transactionManager, System.Int32 _idConfiguracion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Configuracion_GetByIdConfiguracion");

	
			TList<Obvobex.Altrix.Model.Configuracion> configuracionCollection = new TList<Obvobex.Altrix.Model.Configuracion>();
			
			database.AddInParameter(commandWrapper, "@IdConfiguracion", DbType.Int32, (object) _idConfiguracion);
				
				// The method name "GetByIdConfiguracion" is passed to the event arguments, so
				// subscribers can tell this lookup apart from the list lookups.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdConfiguracion", configuracionCollection));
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
                
				// The collection is filled completely before its row count is checked below, so a
				// duplicate id is detected only after all matching rows have been read.
				Fill(reader, configuracionCollection);
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdConfiguracion", configuracionCollection));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			// Exactly one row is the normal case for a key lookup; zero rows is treated as "not
			// found" and returns null rather than throwing, so callers must check for null.
			if (configuracionCollection.Count == 1)
			{
				return configuracionCollection[0];
			}
			else if (configuracionCollection.Count == 0)
			{
				return null;
			}
			else
			{
				// More than one row for a single id means the key is not unique in the data, and
				// this is reported as a DataException instead of picking one row arbitrarily.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
	} // End of class
} // End of namespace

/*
 * Reads Proveedor entities through stored procedures and maps each result row to an entity. Every
 * lookup follows the same sequence: build a SqlDatabase from _connectionString, get a command,
 * bind one input parameter, raise OnDataRequesting, and open a reader. The reader runs through the
 * TransactionManager when one is passed and through the database otherwise. It is then handed to
 * the static Fill, which appends one Proveedor per row to a shared TList. The single-entity
 * lookups then reduce that list: one row returns the entity, no rows returns null, and two or more
 * rows throw DataException. Get forwards a ProveedorKey to GetByIdProveedor, and GetByItem follows
 * the same path with a differently ordered try block.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System.Data;
using System.Data.Common;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ProveedorProviderBase"/> implementation.
	/// It exposes methods that retrieve or manipulate data, directly or indirectly by working on
	/// collections of entities.
	///</summary>
	public partial class ProveedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Proveedor, Obvobex.Altrix.Model.ProveedorKey>
	{		
		#region Get By Index Functions
		
		#region GetByIdTransportista
		
		/// <summary>
		///		Recupera una lista de tipo <see cref="Proveedor"/> consultando por 
		///		el campo <c>IdTransportista</c> de la tabla.
		/// </summary>
		/// <param name="_idTransportista">
		///			Campo <c>IdTransportista</c> contenido como un parámetro de esta función..
		/// </param>
		/// <remarks>
		///		Específicamente, esta función busca en la tabla por el campo
		///		<c>IdTransportista</c> y devuelve los elementos coincidentes
		///		en una instancia de la clase <see cref="TList"/>.
		/// </remarks>		
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdTransportista(string _idTransportista)
		{
			// Passing null for the transaction manager makes the overload below take its
			// non-transactional branch, so the reader executes on the database object alone.
			return GetByIdTransportista(null,_idTransportista);
		}
		
		/// <summary>
		///		Recupera una lista de tipo <see cref="Proveedor"/> consultando por 
		///		el campo <c>IdTransportista</c> de la tabla.
		/// </summary>
		/// <param name="_idTransportista">
		///			Campo <c>IdTransportista</c> contenido como un parámetro de esta función..
		/// </param>
		/// <remarks>
		///		Específicamente, esta función busca en la tabla por el campo
		///		<c>IdTransportista</c> y devuelve los elementos coincidentes
		///		en una instancia de la clase <see cref="TList"/>.
		/// </remarks>		
		public Obvobex.Altrix.Model.TList<Proveedor> GetByIdTransportista(TransactionManager transactionManager, string _idTransportista)
		{
			// A new SqlDatabase is created on every call, and the only state it shares with other
			// calls is the _connectionString field.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The name passed to StoredProcedureProvider selects the procedure, and the parameter
			// bound below must match the name that procedure declares.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdTransportista");
			// The list exists before any event is raised, so OnDataRequesting and OnDataRequested
			// subscribers see the same instance that Fill later populates.
			Obvobex.Altrix.Model.TList<Proveedor> tmpCollection = new Obvobex.Altrix.Model.TList<Proveedor>();
			
			// The value is bound as a DbType.String input named @IdTransportista and is passed as
			// given.
			database.AddInParameter(commandWrapper, "@IdTransportista", System.Data.DbType.String, _idTransportista);			
			// Raised before execution, with the command, the method name and the still-empty
			// collection.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", tmpCollection));
			IDataReader reader = null;
			try
			{
				// With a transaction manager, the reader runs inside its transaction and
				// connection; otherwise Utility runs it against the database created above.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill reads the columns by ordinal, so the procedure must return them in the
				// order ProveedorColumn defines.
				Fill(reader, tmpCollection);
				// Reached only if execution and Fill both succeed; an exception skips this event
				// and goes straight to the finally block.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", tmpCollection));
			}
			finally
			{
				// The reader is still null if ExecuteReader threw, so this check keeps the finally
				// block from throwing over the original exception.
				if(reader != null)
					reader.Close();
commandWrapper = null;				
			}
			
			// When no rows match, this returns an empty list, not null.
			return tmpCollection;
		} // End Get By Select Function
		
		#endregion GetByIdTransportista
		
		#endregion

		#region Get By Foreign Key Functions
		
		#region GetByIdProveedor
		
		/// <summary>
		///		Recupera un elemento concreto de tipo
		///		<see cref="Proveedor"/> 
		///     consultando por el índice principal de la tabla.
		/// </summary>
		/// <param name="_idProveedor">
		///			Clave primaria <c>IdProveedor</c> contenida como un parámetro de esta función.
		/// </param>
		/// <remarks>
		///		Específicamente, esta función busca en la tabla por campos de la
		///		clave primaria de la tabla y devuelve el elemento coincidente
		///		como una instancia de <see cref="Proveedor"/>.
		/// </remarks>
		public Proveedor GetByIdProveedor(TransactionManager transactionManager, string _idProveedor)
		{
			// Same sequence as GetByIdTransportista, except that the collected rows are reduced to
			// a single entity at the end.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdProveedor");
			Obvobex.Altrix.Model.TList<Proveedor> tmpCollection = new Obvobex.Altrix.Model.TList<Proveedor>();
			
			// Binds the primary-key value as a DbType.String input named @IdProveedor.
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, _idProveedor);			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", tmpCollection));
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
				// Fill may return any number of rows, and the count checks below decide the
				// result.
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", tmpCollection));
			}
			finally
			{
				if(reader != null)
					reader.Close();
commandWrapper = null;				
			}
			// Retrieve first row
			if(tmpCollection.Count == 1)
			{
				// Exactly one row was read, so that entity is returned.
				return tmpCollection[0];
			}
			else if(tmpCollection.Count == 0)
			{
				// No row matched, so callers receive null and must check for it before using the
				// result.
				return null;
			}
			else
			{
				// Two or more rows came back for a lookup expected to be unique, so the method
				// throws instead of picking one.
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		
		#endregion GetByIdProveedor
		
		/// <summary>
		///		Recupera un elemento concreto de tipo
		///		<see cref="Proveedor"/> 
		///     consultando por el índice principal de la tabla.
		/// </summary>
		/// <remarks>
		///		Específicamente, esta función busca en la tabla por campos de la
		///		clave primaria de la tabla y devuelve el elemento coincidente
		///		como una instancia de <see cref="Proveedor"/>.
		/// </remarks>
		public override Obvobex.Altrix.Model.Proveedor Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ProveedorKey key)
		{
			// Unwraps the key to its IdProveedor value. A null key throws NullReferenceException
			// before any database work starts.
			return GetByIdProveedor(transactionManager, key.IdProveedor );
		}
		
		#region GetByIdSysEmpresa
		
		/// <summary>
		///		Recupera un elemento concreto de tipo
		///		<see cref="Proveedor"/> 
		///     consultando por el índice clave externa
		///		<c>FK_Proveedor_SysEmpresa</c>.
		/// </summary>
		/// <param name="_idSysEmpresa">
		///			Clave externa <c>IdSysEmpresa</c> contenida como un parámetro de esta función.
		/// </param>
		/// <remarks>
		///		Específicamente, esta función busca en la tabla por campos de la
		///		clave externa definida por <c>FK_Proveedor_SysEmpresa</c> y devuelve
		///		el elemento coincidente como una instancia de <see cref="Proveedor"/>.
		/// </remarks>
		public Proveedor GetByIdSysEmpresa(TransactionManager transactionManager, long _idSysEmpresa)
		{
			// Looks up by the IdSysEmpresa foreign key but applies the same single-result rule as
			// GetByIdProveedor.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Proveedor_GetByIdSysEmpresa");
			Obvobex.Altrix.Model.TList<Proveedor> tmpCollection = new Obvobex.Altrix.Model.TList<Proveedor>();
			
			// Bound as DbType.Int64 to match the long parameter and the bigint-sized value that
			// Fill casts back to long.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", System.Data.DbType.Int64, _idSysEmpresa);			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", tmpCollection));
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
				// Every row sharing this IdSysEmpresa value is loaded here before the count check
				// runs.
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", tmpCollection));
			}
			finally
			{
				if(reader != null)
					reader.Close();

commandWrapper = null;				
			}
			// Retrieve first row
			if(tmpCollection.Count == 1)
			{
				// Exactly one Proveedor carries this IdSysEmpresa, so it is returned.
				return tmpCollection[0];
			}
			else if(tmpCollection.Count == 0)
			{
				// No Proveedor references this IdSysEmpresa, so the result is null.
				return null;
			}
			else
			{
				// For example, if two Proveedor rows share the same IdSysEmpresa, the count is 2
				// and this DataException is thrown rather than returning either row.
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		
		#endregion GetByIdSysEmpresa
		
		#endregion
		
		
		#region custom methodsProveedor funcionalidades
		
		#region GetByItem
		
		public Obvobex.Altrix.Model.TList<Proveedor> GetByItem(string idArticulo)
		{
			// Delegates with a null transaction manager, so the query runs outside any
			// transaction.
			return GetByItem(null, idArticulo);
		}
		
		public Obvobex.Altrix.Model.TList<Proveedor> GetByItem(TransactionManager transactionManager, string idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Builds the command with database.GetStoredProcCommand for the _Proveedor_GetByItem
			// procedure instead of going through StoredProcedureProvider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Proveedor_GetByItem");
		
			// Binds idArticulo as a DbType.String input named @IdArticulo, passed as given.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, idArticulo);
			// Created after the parameter is bound but before the event, so OnDataRequesting
			// subscribers receive the collection that Fill will populate.
			Obvobex.Altrix.Model.TList<Proveedor> tmpCollection = new Obvobex.Altrix.Model.TList<Proveedor>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByItem", tmpCollection));
			IDataReader reader = null;
			
			// The reader opens before the try block, so an exception from ExecuteReader propagates
			// directly, with no reader to close.
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			// The try block covers only Fill, so the reader is closed whether or not mapping a row
			// throws.
			try
			{
				Fill(reader, tmpCollection);
			}
			finally
			{
				if (reader != null) 
					reader.Close();
			}
			
			// Raised after the reader is closed and only when Fill completed without throwing.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByItem", tmpCollection));
			return tmpCollection;
		}
		
		#endregion GetByItem

		#endregion
		
		#region Fill Collection
		
		/// <summary>
		/// Fill a TList&lt;Proveedor&gt; From a DataReader
		/// </summary>
		/// <param name="reader">The datareader to retrieve from.</param>
		/// <param name="rows">A collection of rows that represents "some" of the data. It may represent all or none of it.</param>
		public static Obvobex.Altrix.Model.TList<Proveedor> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Proveedor> rows)
		{
			// Custom-field definitions are fetched once per Fill call rather than once per row.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Proveedor));
			// List-change notifications are turned off while rows are appended in bulk and turned
			// back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				// A fresh entity is built for every row the reader returns.
				Proveedor c = new Proveedor();
				// Suppresses entity events while the property setters below run, so filling a row
				// does not raise them.
				c.SuppressEntityEvents = true;
				
				// Each ordinal is the enum value minus one, because ProveedorColumn is numbered
				// from 1 and the reader from 0. For example, an enum value of 1 reads column 0.
				// This column is cast without an IsDBNull check, so a DBNull here makes the cast
				// throw InvalidCastException.
				c.IdProveedor = (string)reader[((int)ProveedorColumn.IdProveedor - 1)];
				// Keeps a separate copy of the key exactly as it was read from the row.
				c.OriginalIdProveedor = c.IdProveedor;
				// Nullable columns follow this pattern: IsDBNull yields null, and any other value
				// is cast to the property's type.
				c.RazonSocial = (reader.IsDBNull(((int)ProveedorColumn.RazonSocial - 1)))?null:(string)reader[((int)ProveedorColumn.RazonSocial - 1)];
				c.CIFDNI = (reader.IsDBNull(((int)ProveedorColumn.CIFDNI - 1)))?null:(string)reader[((int)ProveedorColumn.CIFDNI - 1)];
				// Read without a null check, so the column must be a non-null value that boxes to
				// long.
				c.IdSysEmpresa = (long)reader[((int)ProveedorColumn.IdSysEmpresa - 1)];
				c.Empresa = (reader.IsDBNull(((int)ProveedorColumn.Empresa - 1)))?null:(string)reader[((int)ProveedorColumn.Empresa - 1)];
				c.Actividad = (reader.IsDBNull(((int)ProveedorColumn.Actividad - 1)))?null:(string)reader[((int)ProveedorColumn.Actividad - 1)];
				// Boolean columns such as this one are cast directly and must not be null.
				c.Homologado = (bool)reader[((int)ProveedorColumn.Homologado - 1)];
				c.IdDepartamento = (reader.IsDBNull(((int)ProveedorColumn.IdDepartamento - 1)))?null:(string)reader[((int)ProveedorColumn.IdDepartamento - 1)];
				c.IdClasificacionProveedor = (reader.IsDBNull(((int)ProveedorColumn.IdClasificacionProveedor - 1)))?null:(string)reader[((int)ProveedorColumn.IdClasificacionProveedor - 1)];
				c.IdClienteDelProveedor = (reader.IsDBNull(((int)ProveedorColumn.IdClienteDelProveedor - 1)))?null:(string)reader[((int)ProveedorColumn.IdClienteDelProveedor - 1)];
				c.IdIdioma = (reader.IsDBNull(((int)ProveedorColumn.IdIdioma - 1)))?null:(string)reader[((int)ProveedorColumn.IdIdioma - 1)];
				c.IdSector = (reader.IsDBNull(((int)ProveedorColumn.IdSector - 1)))?null:(string)reader[((int)ProveedorColumn.IdSector - 1)];
				c.ObservacionesProveedor = (reader.IsDBNull(((int)ProveedorColumn.ObservacionesProveedor - 1)))?null:(string)reader[((int)ProveedorColumn.ObservacionesProveedor - 1)];
				// TratamientoIVA is unboxed straight to int, so a null or a different numeric type
				// throws InvalidCastException.
				c.TratamientoIVA = (int)reader[((int)ProveedorColumn.TratamientoIVA - 1)];
				c.Bloqueado = (bool)reader[((int)ProveedorColumn.Bloqueado - 1)];
				// Unboxing a boxed decimal to Nullable<decimal> is allowed, so this cast works for
				// non-null values.
				c.DtoProntoPago = (reader.IsDBNull(((int)ProveedorColumn.DtoProntoPago - 1)))?null:(System.Nullable<decimal>)reader[((int)ProveedorColumn.DtoProntoPago - 1)];
				c.NumeroPagos = (reader.IsDBNull(((int)ProveedorColumn.NumeroPagos - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.NumeroPagos - 1)];
				c.DiasPrimerPago = (reader.IsDBNull(((int)ProveedorColumn.DiasPrimerPago - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.DiasPrimerPago - 1)];
				c.DiasSiguientesPagos = (reader.IsDBNull(((int)ProveedorColumn.DiasSiguientesPagos - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.DiasSiguientesPagos - 1)];
				c.DiaPago1 = (reader.IsDBNull(((int)ProveedorColumn.DiaPago1 - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.DiaPago1 - 1)];
				c.DiaPago2 = (reader.IsDBNull(((int)ProveedorColumn.DiaPago2 - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.DiaPago2 - 1)];
				// Date columns are mapped to Nullable<DateTime> with the same IsDBNull guard.
				c.InicioNoPago = (reader.IsDBNull(((int)ProveedorColumn.InicioNoPago - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)ProveedorColumn.InicioNoPago - 1)];
				c.FinNoPago = (reader.IsDBNull(((int)ProveedorColumn.FinNoPago - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)ProveedorColumn.FinNoPago - 1)];
				c.MantenerCambioDivisa = (bool)reader[((int)ProveedorColumn.MantenerCambioDivisa - 1)];
				c.IdFormaPago = (reader.IsDBNull(((int)ProveedorColumn.IdFormaPago - 1)))?null:(string)reader[((int)ProveedorColumn.IdFormaPago - 1)];
				c.IdBanco = (reader.IsDBNull(((int)ProveedorColumn.IdBanco - 1)))?null:(string)reader[((int)ProveedorColumn.IdBanco - 1)];
				c.IdOficinaBanco = (reader.IsDBNull(((int)ProveedorColumn.IdOficinaBanco - 1)))?null:(string)reader[((int)ProveedorColumn.IdOficinaBanco - 1)];
				c.DC = (reader.IsDBNull(((int)ProveedorColumn.DC - 1)))?null:(string)reader[((int)ProveedorColumn.DC - 1)];
				c.CCC = (reader.IsDBNull(((int)ProveedorColumn.CCC - 1)))?null:(string)reader[((int)ProveedorColumn.CCC - 1)];
				c.IdTransportista = (reader.IsDBNull(((int)ProveedorColumn.IdTransportista - 1)))?null:(string)reader[((int)ProveedorColumn.IdTransportista - 1)];
				c.IBAN = (reader.IsDBNull(((int)ProveedorColumn.IBAN - 1)))?null:(string)reader[((int)ProveedorColumn.IBAN - 1)];
				c.IdIncoterm = (reader.IsDBNull(((int)ProveedorColumn.IdIncoterm - 1)))?null:(string)reader[((int)ProveedorColumn.IdIncoterm - 1)];
				c.TipoPortes = (reader.IsDBNull(((int)ProveedorColumn.TipoPortes - 1)))?null:(string)reader[((int)ProveedorColumn.TipoPortes - 1)];
				c.MunicipioIncoterm = (reader.IsDBNull(((int)ProveedorColumn.MunicipioIncoterm - 1)))?null:(string)reader[((int)ProveedorColumn.MunicipioIncoterm - 1)];
				c.VencimientoNatural = (bool)reader[((int)ProveedorColumn.VencimientoNatural - 1)];
				// CuentaContable must hold a value that boxes to long, because an int value would
				// fail this unboxing cast.
				c.CuentaContable = (reader.IsDBNull(((int)ProveedorColumn.CuentaContable - 1)))?null:(System.Nullable<long>)reader[((int)ProveedorColumn.CuentaContable - 1)];
				c.Telefono = (reader.IsDBNull(((int)ProveedorColumn.Telefono - 1)))?null:(string)reader[((int)ProveedorColumn.Telefono - 1)];
				c.Telefono2 = (reader.IsDBNull(((int)ProveedorColumn.Telefono2 - 1)))?null:(string)reader[((int)ProveedorColumn.Telefono2 - 1)];
				c.FAX = (reader.IsDBNull(((int)ProveedorColumn.FAX - 1)))?null:(string)reader[((int)ProveedorColumn.FAX - 1)];
				c.EMail = (reader.IsDBNull(((int)ProveedorColumn.EMail - 1)))?null:(string)reader[((int)ProveedorColumn.EMail - 1)];
				c.Web = (reader.IsDBNull(((int)ProveedorColumn.Web - 1)))?null:(string)reader[((int)ProveedorColumn.Web - 1)];
				c.IdRegion = (reader.IsDBNull(((int)ProveedorColumn.IdRegion - 1)))?null:(string)reader[((int)ProveedorColumn.IdRegion - 1)];
				c.Direccion = (reader.IsDBNull(((int)ProveedorColumn.Direccion - 1)))?null:(string)reader[((int)ProveedorColumn.Direccion - 1)];
				c.CodigoPostal = (reader.IsDBNull(((int)ProveedorColumn.CodigoPostal - 1)))?null:(string)reader[((int)ProveedorColumn.CodigoPostal - 1)];
				c.Municipio = (reader.IsDBNull(((int)ProveedorColumn.Municipio - 1)))?null:(string)reader[((int)ProveedorColumn.Municipio - 1)];
				c.Provincia = (reader.IsDBNull(((int)ProveedorColumn.Provincia - 1)))?null:(string)reader[((int)ProveedorColumn.Provincia - 1)];
				c.IdPais = (reader.IsDBNull(((int)ProveedorColumn.IdPais - 1)))?null:(string)reader[((int)ProveedorColumn.IdPais - 1)];
				c.IdMoneda = (reader.IsDBNull(((int)ProveedorColumn.IdMoneda - 1)))?null:(string)reader[((int)ProveedorColumn.IdMoneda - 1)];
				c.TipoExpedicion = (reader.IsDBNull(((int)ProveedorColumn.TipoExpedicion - 1)))?null:(string)reader[((int)ProveedorColumn.TipoExpedicion - 1)];
				c.FormaPago = (reader.IsDBNull(((int)ProveedorColumn.FormaPago - 1)))?null:(string)reader[((int)ProveedorColumn.FormaPago - 1)];
				c.IdGrupoEmpresarial = (reader.IsDBNull(((int)ProveedorColumn.IdGrupoEmpresarial - 1)))?null:(string)reader[((int)ProveedorColumn.IdGrupoEmpresarial - 1)];
				c.ContarPago = (reader.IsDBNull(((int)ProveedorColumn.ContarPago - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.ContarPago - 1)];
				c.ExtensionTelefono = (reader.IsDBNull(((int)ProveedorColumn.ExtensionTelefono - 1)))?null:(string)reader[((int)ProveedorColumn.ExtensionTelefono - 1)];
				c.RefProveedor = (reader.IsDBNull(((int)ProveedorColumn.RefProveedor - 1)))?null:(string)reader[((int)ProveedorColumn.RefProveedor - 1)];
				c.TiempoEntregaPedido = (reader.IsDBNull(((int)ProveedorColumn.TiempoEntregaPedido - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.TiempoEntregaPedido - 1)];
				c.EsFabricante = (bool)reader[((int)ProveedorColumn.EsFabricante - 1)];
				c.IdDomicilioEnvio = (reader.IsDBNull(((int)ProveedorColumn.IdDomicilioEnvio - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.IdDomicilioEnvio - 1)];
				c.IdDomicilioFactura = (reader.IsDBNull(((int)ProveedorColumn.IdDomicilioFactura - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.IdDomicilioFactura - 1)];
				// ImporteTransporte is read without a null check and must box to decimal.
				c.ImporteTransporte = (decimal)reader[((int)ProveedorColumn.ImporteTransporte - 1)];
				c.DtoCompras = (reader.IsDBNull(((int)ProveedorColumn.DtoCompras - 1)))?null:(System.Nullable<decimal>)reader[((int)ProveedorColumn.DtoCompras - 1)];
				c.IdRepresentante = (reader.IsDBNull(((int)ProveedorColumn.IdRepresentante - 1)))?null:(string)reader[((int)ProveedorColumn.IdRepresentante - 1)];
				// TipoComision, FactorComision and PorcentajeRetencion are all unguarded casts, so
				// each must be non-null.
				c.TipoComision = (int)reader[((int)ProveedorColumn.TipoComision - 1)];
				c.FactorComision = (decimal)reader[((int)ProveedorColumn.FactorComision - 1)];
				c.PorcentajeRetencion = (decimal)reader[((int)ProveedorColumn.PorcentajeRetencion - 1)];
				// The byte[] cast has no IsDBNull guard, so a DBNull in this column fails the
				// cast.
				c.IdSysStamp = (byte[])reader[((int)ProveedorColumn.IdSysStamp - 1)];
				c.IdMonedaComision = (reader.IsDBNull(((int)ProveedorColumn.IdMonedaComision - 1)))?null:(string)reader[((int)ProveedorColumn.IdMonedaComision - 1)];
				c.IdTipoTransaccion = (reader.IsDBNull(((int)ProveedorColumn.IdTipoTransaccion - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.IdTipoTransaccion - 1)];
				c.IdContinente = (reader.IsDBNull(((int)ProveedorColumn.IdContinente - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.IdContinente - 1)];
				c.IdTarifa = (reader.IsDBNull(((int)ProveedorColumn.IdTarifa - 1)))?null:(System.Nullable<long>)reader[((int)ProveedorColumn.IdTarifa - 1)];
				c.EsTrader = (bool)reader[((int)ProveedorColumn.EsTrader - 1)];
				c.IdDomicilioProcedencia = (reader.IsDBNull(((int)ProveedorColumn.IdDomicilioProcedencia - 1)))?null:(System.Nullable<int>)reader[((int)ProveedorColumn.IdDomicilioProcedencia - 1)];
				c.FechaHomologacion = (reader.IsDBNull(((int)ProveedorColumn.FechaHomologacion - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)ProveedorColumn.FechaHomologacion - 1)];
				c.HomologadoEUDR = (bool)reader[((int)ProveedorColumn.HomologadoEUDR - 1)];
				// This is the last fixed column, and custom fields are read after it by name
				// rather than by ordinal.
				c.FechaHomologacionEUDR = (reader.IsDBNull(((int)ProveedorColumn.FechaHomologacionEUDR - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)ProveedorColumn.FechaHomologacionEUDR - 1)];
				// CUSTOM COLLECTION FIELDS => c.CustomFields
				if(customFields != null)
				{
					// Each custom field is looked up by column name. If the result set lacks a
					// listed column, GetOrdinal throws IndexOutOfRangeException.
					foreach(LineaTabla info in customFields)
					{
						// GetValue returns DBNull.Value for SQL nulls, and that value is stored as
						// is, not converted to null.
						c.CustomFields[info.Campo] = reader.GetValue(reader.GetOrdinal(info.Campo));
					}
				}
				// Called only after every fixed field and custom field is assigned, so all of them
				// are included in the state it accepts.
				c.AcceptChanges();
				
				// Entity events are re-enabled only after AcceptChanges, so callers see an entity
				// that is already fully loaded.
				c.SuppressEntityEvents = false;

				// Rows are appended in reader order after any items the list already held.
				rows.Add(c);
			}
			// Restores list-change notifications once every row is in, so listeners see the
			// finished list.
			rows.RaiseListChangedEvents = true;
			// Returns the same list instance that was passed in, which lets the callers above
			// ignore the return value.
			return rows;
		}
		
		#endregion
	}
}

/*
 * Provides SQL Server data access for Transportistas entities: it reads rows through named stored
 * procedures into TList collections, inserts, updates and deletes single rows, bulk copies new
 * rows, and walks related entities for deep load and deep save. Every read follows one path: build
 * a SqlDatabase from ConnectionString, get a stored procedure command, raise OnDataRequesting,
 * execute through the TransactionManager if one is given or directly on the database if not, map
 * the rows with Fill, then raise OnDataRequested. Fill and both RefreshEntity overloads share one
 * layout of twenty fixed columns, with IdTransportista first and Bloqueado last. Write paths copy
 * IdTransportista into OriginalIdTransportista and call AcceptChanges, so the next Update finds
 * the row under the key it was just written with.
 */
using Obvobex.Altrix.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TransportistasProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods that can be overriden by subclasses.
	///</summary>
	[CLSCompliant(true)]	
	public class TransportistasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Transportistas, Obvobex.Altrix.Model.TransportistasKey>
	{		
		/// <summary>
		/// Backing store for ConnectionString. Each data method reads it when it builds its
		/// SqlDatabase, so a change affects only calls made afterwards. BulkInsert uses it only
		/// when no open TransactionManager is supplied.
		/// </summary>
		private string _connectionString;

		#region Constructors

		///<summary>
		/// Creates a new <see cref="TransportistasProviderBaseCore"/> instance.
		///</summary>
		///<param name="connectionString">The connection string to the database.</param>
		public TransportistasProviderBaseCore(string connectionString)
		{
			// The value is stored without any check, so an unusable string shows up only when a
			// data method first builds a database or bulk copy from it.
			_connectionString = connectionString;
		}

		#endregion

		///<summary>
		/// Gets or sets the connection string used by this provider.
		///</summary>
		public string ConnectionString
		{
			// Returns the stored string as is; nothing is cached from it, because every method
			// rebuilds its SqlDatabase from this value on each call.
			get
			{
				return _connectionString;
			}
			// Setting this between calls points later reads and writes at another database. Calls
			// already running keep the SqlDatabase they built.
			set
			{
				_connectionString = value;
			}
		}

		#region Get All Methods

		///<summary>
		/// Gets all rows from the DataSource.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<returns>Returns a TList&lt;Transportistas&gt; with all rows.</returns>
		public override TList<Transportistas> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase is built on every call from the current ConnectionString; the
			// class keeps no database object in its fields between calls.
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Transportistas_Get_List");
			// Declared null outside the try so the finally block can tell whether execution got as
			// far as returning a reader before something threw.
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Transportistas> rows = new TList<Obvobex.Altrix.Model.Transportistas>();

			try
			{
				// Listeners receive the command, the operation name and the still empty list
				// before the procedure runs.
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));

				// With a TransactionManager the command runs through it, so the read takes part in
				// the caller's transaction; without one it runs directly on the database built
				// above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				// Fill appends to rows and returns that same list, so the list handed to
				// OnDataRequested is the one returned below.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or an OnDataRequested handler throws; the
				// exception still propagates to the caller after this block.
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return rows;
		}

		#endregion

		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TransportistasKey key)
		{
			// Only key.IdTransportista is used; the call passes it on to the string overload
			// together with the caller's transaction manager.
			return Delete(transactionManager, key.IdTransportista);
		}

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="_idTransportista">Id of the carrier to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idTransportista)
		{
			// Passing a null manager makes the delete run directly on the database, outside any
			// transaction the caller may have open.
			return Delete(null, _idTransportista);
		}

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="_idTransportista">Id of the carrier to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Transportistas_Delete");
			// The id travels as the single @IdTransportista input parameter; a null id is passed
			// through unchanged and the procedure decides what it matches.
			database.AddInParameter(dbCommand, "@IdTransportista", DbType.String, _idTransportista);

			// Unlike the read methods, these event arguments carry no entity or list, only the
			// command and the operation name.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));

			// results receives the value that Utility.ExecuteNonQuery returns. There is no
			// try/finally here, so if execution throws, OnDataRequested is not raised.
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}

			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));

			// A result of 0 returns false at once. Any other value goes through Convert.ToBoolean
			// below, which gives true for every nonzero int: 1 gives true, 3 gives true, and -1
			// gives true as well.
			if (results == 0)
			{
				return false;
			}

			dbCommand = null;
			return Convert.ToBoolean(results);
		}

		#endregion

	    #region Custom Methods

		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Transportistas"/> object from the <see cref="IDataReader"/>.
		///</summary>
		///<param name="reader">The reader to read the next row from.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.Transportistas"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Transportistas entity)
		{
			// Moves the reader one row. When no row is left, the method returns with the entity
			// untouched: no field is set and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// Columns are read by ordinal, so the procedure's result must keep this order, from 0
			// IdTransportista through 19 Bloqueado; a reordered result assigns values to the wrong
			// properties or fails the casts.
			entity.IdTransportista = (System.String)reader[0];
			// The original key comes from the same column looked up by name, so column 0 must also
			// be named IdTransportista in the result set.
			entity.OriginalIdTransportista = (System.String)reader["IdTransportista"];
			// Optional text columns map DBNull to null. IdTransportista, IdSysObject and Bloqueado
			// are cast without that check, so a DBNull in any of them throws InvalidCastException.
			entity.Transportista = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			// The unboxing cast needs the value to be exactly a 64-bit integer; a column that
			// comes back as a 32-bit int throws here even though the number would fit.
			entity.IdSysObject = (System.Int64)reader[2];
			entity.MedioTransporte = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Contactos = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.Telefono = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.Telefono2 = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.FAX = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.EMail = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.Direccion = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.CodigoPostal = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
			entity.Municipio = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
			entity.Provincia = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
			entity.IdPais = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
			entity.Observaciones = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
			entity.IdProveedor = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
			entity.MatriculaVehiculo = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
			entity.CIFDNI = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
			entity.Web = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
			// Bloqueado must arrive as a non-null Boolean, which a SQL bit column gives; any other
			// type fails the unboxing cast.
			entity.Bloqueado = (System.Boolean)reader[19];
			
			// Called only after every field has been assigned from the row, so the state it
			// records covers the whole refreshed row.
			entity.AcceptChanges();
		}

		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Transportistas"/> object from the <see cref="DataSet"/>.
		///</summary>
		///<param name="dataSet">The DataSet instance to get the data from.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.Transportistas"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Transportistas entity)
		{
			// Only the first row of the first table is used. A DataSet with no tables or an empty
			// table makes these indexers throw, instead of returning quietly the way the reader
			// overload does.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Here every value is looked up by column name, so the column order in the DataSet
			// does not matter, only the names do.
			entity.IdTransportista = (System.String)dataRow["IdTransportista"];
			entity.OriginalIdTransportista = (System.String)dataRow["IdTransportista"];
			// Convert.IsDBNull tests the DataRow value, which holds DBNull.Value for a SQL NULL.
			// The mandatory columns further down are cast without this test.
			entity.Transportista = Convert.IsDBNull(dataRow["Transportista"]) ? null : (System.String)dataRow["Transportista"];
			entity.IdSysObject = (System.Int64)dataRow["IdSysObject"];
			entity.MedioTransporte = Convert.IsDBNull(dataRow["MedioTransporte"]) ? null : (System.String)dataRow["MedioTransporte"];
			entity.Contactos = Convert.IsDBNull(dataRow["Contactos"]) ? null : (System.String)dataRow["Contactos"];
			entity.Telefono = Convert.IsDBNull(dataRow["Telefono"]) ? null : (System.String)dataRow["Telefono"];
			entity.Telefono2 = Convert.IsDBNull(dataRow["Telefono2"]) ? null : (System.String)dataRow["Telefono2"];
			entity.FAX = Convert.IsDBNull(dataRow["FAX"]) ? null : (System.String)dataRow["FAX"];
			entity.EMail = Convert.IsDBNull(dataRow["EMail"]) ? null : (System.String)dataRow["EMail"];
			entity.Direccion = Convert.IsDBNull(dataRow["Direccion"]) ? null : (System.String)dataRow["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"]) ? null : (System.String)dataRow["CodigoPostal"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? null : (System.String)dataRow["Municipio"];
			entity.Provincia = Convert.IsDBNull(dataRow["Provincia"]) ? null : (System.String)dataRow["Provincia"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? null : (System.String)dataRow["IdPais"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdProveedor = Convert.IsDBNull(dataRow["IdProveedor"]) ? null : (System.String)dataRow["IdProveedor"];
			entity.MatriculaVehiculo = Convert.IsDBNull(dataRow["MatriculaVehiculo"]) ? null : (System.String)dataRow["MatriculaVehiculo"];
			entity.CIFDNI = Convert.IsDBNull(dataRow["CIFDNI"]) ? null : (System.String)dataRow["CIFDNI"];
			entity.Web = Convert.IsDBNull(dataRow["Web"]) ? null : (System.String)dataRow["Web"];
			// As in the reader overload, a DBNull or non-Boolean value in Bloqueado throws on the
			// cast.
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			
			entity.AcceptChanges();
		}
			
		///<summary>
		/// Fill a TList&lt;Transportistas&gt; From a DataReader.
		///</summary>
		///<param name="reader">DataReader to read from.</param>
		///<returns>A Collection of Transportistas objects.</returns>
		public static TList<Obvobex.Altrix.Model.Transportistas> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.Transportistas> rows)
		{
			// Custom field definitions are fetched once per call, not once per row. A null result
			// means only the twenty fixed columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Transportistas));
				
			// List change notifications are switched off while rows are added, so consumers bound
			// to the list are not notified once per row; they are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			// Reads the reader to its end. With zero rows nothing is added and the list comes back
			// as it was passed in, never null.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Transportistas c = new Obvobex.Altrix.Model.Transportistas();
				// Entity events stay suppressed while the properties are filled from the row and
				// are switched back on only after AcceptChanges.
				c.SuppressEntityEvents = true;
				
				c.IdTransportista = (System.String)reader[0];
				// OriginalIdTransportista records the key as loaded. Update sends it as
				// @OriginalIdTransportista, so the stored row can still be found after
				// IdTransportista is changed in memory.
				c.OriginalIdTransportista = c.IdTransportista;
				c.Transportista = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.IdSysObject = (System.Int64)reader[2];
				c.MedioTransporte = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.Contactos = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.Telefono = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.Telefono2 = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.FAX = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.EMail = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				c.Direccion = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.CodigoPostal = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
				c.Municipio = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
				c.Provincia = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
				c.IdPais = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
				c.Observaciones = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
				c.IdProveedor = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
				c.MatriculaVehiculo = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
				c.CIFDNI = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
				c.Web = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
				c.Bloqueado = (System.Boolean)reader[19];
				
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Each custom field is read from the same row by its column name, so every
						// configured field must be in the result set; GetOrdinal throws when a
						// name is missing. The raw value, DBNull included, is stored in
						// CustomFields under field.Campo.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				// Rows are appended. A list that already holds items keeps them, and the new
				// entities follow in reader order.
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			// Returns the same list instance that was passed in, not a copy.
			return rows;
		}		

		#endregion		
		
		#region DeepLoad Method

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child items based off a property in the Entity. For example, if you call this method
		/// with 'Employee', you could pull back 'Employee.VacationHoursCollection'. If you want to pull back more child collections from 
		/// the next level then you would the next level in the method. For example:
		///		<code>DataRepository.EmployeeProvider.DeepLoad(transactionManager, employee, 2, DeepLoadType.IncludeChildren, typeof(VacationHours), typeof(SickHours));</code>
		/// This will load the Employee entity, then it will load the Employee.VacationHoursCollection plus the Employee.SickHoursCollection. You
		///	can keep going N levels deep, but just know that you are getting back lots of data.
		///	</remarks>
		///	<param name="transactionManager">The transaction manager to use. See <see cref="TransactionManager"/> for more details.</param>
		///	<param name="entity">The <see cref="Transportistas"/> object to load. See <see cref="Transportistas"/> for more details.</param>
		///	<param name="deep">Whether or not to load all joined tables.</param>
		///	<param name="deepLoadType">Use deepLoadType to load specific columns that you specify else you can load everything.</param>
		///	<param name="childTypes">Which types you want to deeply load.</param>
		///	<param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Transportistas entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity ends the call with nothing loaded and no exception.
			if (entity == null)
			{
				return;
			}
			#region Paises
			// The Paises parent is fetched only when CanDeepLoad allows the "Paises|IdPaisSource"
			// entry and IdPaisSource is still null, so an object already attached there is never
			// replaced by this method.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				object[] pks = new object[1];
				pks[0] = entity.IdPais;
				// The one-element key array holds IdPais. It is first used to ask EntityManager
				// for an instance it already tracks, and only if that gives null does
				// PaisesProvider query by IdPais.
				Paises tmpEntity = EntityManager.LocateEntity<Paises>(pks, typeof(Paises))
					?? DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais);
					
				// If both lookups give null, for example because no Paises row has that IdPais,
				// IdPaisSource stays null and the deeper load below is skipped.
				entity.IdPaisSource = tmpEntity;
			
				if (deep && entity.IdPaisSource != null)
				{
					// SkipChildren is set on the shared session only for the nested call and
					// cleared right after, so the rest of this entity's load runs with it false.
					innerList.SkipChildren = true;
					
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
								
			}
			#endregion 
			
			#region Proveedor
			// Same rule as the Paises block: the Proveedor parent is looked up by IdProveedor,
			// first through EntityManager and then through ProveedorProvider, and only when
			// IdProveedorSource is still null.
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) && entity.IdProveedorSource == null)
			{
				object[] pks = new object[1];
				pks[0] = entity.IdProveedor;
				Proveedor tmpEntity = EntityManager.LocateEntity<Proveedor>(pks, typeof(Proveedor))
					?? DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
					
				entity.IdProveedorSource = tmpEntity;
			
				if (deep && entity.IdProveedorSource != null)
				{
					// The shared session is flagged for the nested Proveedor load only, then reset
					// before the child collections of this entity are handled.
					innerList.SkipChildren = true;
					
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					
					innerList.SkipChildren = false;
				}
								
			}
			#endregion 
			
			// Maps each child collection name to the provider's DeepLoad delegate and its argument
			// array. Deeper loads are deferred this way until every direct child collection of
			// this entity has been fetched.
			var parentDictionary = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<PedidosCompra>
			// Unlike the parent references, a child collection is fetched again each time
			// CanDeepLoad allows it, replacing any collection already on the entity.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList)) 
			{
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				// A collection is queued for deeper loading only when deep is true and the query
				// returned at least one item; an empty result needs no nested call.
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					// Casting the method group to DeepLoadHandle<PedidosCompra> picks the DeepLoad
					// overload that takes a list. The argument array must follow that delegate's
					// parameter order, because DynamicInvoke passes the values by position.
					parentDictionary.Add("PedidosCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad, new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Transporte>
			// Transporte rows are fetched by this entity's IdTransportista and replace
			// TransporteCollection, following the same rule as the block above.
			if (CanDeepLoad(entity, "List<Transporte>|TransporteCollection", deepLoadType, innerList)) 
			{
				entity.TransporteCollection = DataRepository.TransporteProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.TransporteCollection.Count > 0)
				{
					parentDictionary.Add("TransporteCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Transporte>) DataRepository.TransporteProvider.DeepLoad, new object[] { transactionManager, entity.TransporteCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPPesadaEntrada>
			// GPPesadaEntradaCollection is reloaded by IdTransportista. Its deeper load is queued
			// under its own key, so each collection name can appear in the dictionary once.
			if (CanDeepLoad(entity, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepLoadType, innerList)) 
			{
				entity.GPPesadaEntradaCollection = DataRepository.GPPesadaEntradaProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.GPPesadaEntradaCollection.Count > 0)
				{
					parentDictionary.Add("GPPesadaEntradaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPPesadaEntrada>) DataRepository.GPPesadaEntradaProvider.DeepLoad, new object[] { transactionManager, entity.GPPesadaEntradaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ExpedicionBarco>
			// ExpedicionBarcoCollection follows the same fetch-then-queue steps; with deep false
			// the collection is still fetched, only the nested load is skipped.
			if (CanDeepLoad(entity, "List<ExpedicionBarco>|ExpedicionBarcoCollection", deepLoadType, innerList)) 
			{
				entity.ExpedicionBarcoCollection = DataRepository.ExpedicionBarcoProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.ExpedicionBarcoCollection.Count > 0)
				{
					parentDictionary.Add("ExpedicionBarcoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ExpedicionBarco>) DataRepository.ExpedicionBarcoProvider.DeepLoad, new object[] { transactionManager, entity.ExpedicionBarcoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<AlbaranCompra>
			// AlbaranCompraCollection is fetched by IdTransportista whenever CanDeepLoad allows
			// its "List<AlbaranCompra>|AlbaranCompraCollection" entry.
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					parentDictionary.Add("AlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad, new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Albaranes>
			// AlbaranesCollection: the same pattern, with its deeper load bound to
			// AlbaranesProvider.DeepLoad.
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList)) 
			{
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					parentDictionary.Add("AlbaranesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepLoad, new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<SGAPedidoSalida>
			// SGAPedidoSalidaCollection is filled from SGAPedidoSalidaProvider using this entity's
			// key. Its nested load runs only in the loop at the end of the method.
			if (CanDeepLoad(entity, "List<SGAPedidoSalida>|SGAPedidoSalidaCollection", deepLoadType, innerList)) 
			{
				entity.SGAPedidoSalidaCollection = DataRepository.SGAPedidoSalidaProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.SGAPedidoSalidaCollection.Count > 0)
				{
					parentDictionary.Add("SGAPedidoSalidaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SGAPedidoSalida>) DataRepository.SGAPedidoSalidaProvider.DeepLoad, new object[] { transactionManager, entity.SGAPedidoSalidaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<SGAPedidoEntrada>
			// SGAPedidoEntradaCollection is replaced by the result of the IdTransportista query
			// whenever its entry is allowed.
			if (CanDeepLoad(entity, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollection", deepLoadType, innerList)) 
			{
				entity.SGAPedidoEntradaCollection = DataRepository.SGAPedidoEntradaProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.SGAPedidoEntradaCollection.Count > 0)
				{
					parentDictionary.Add("SGAPedidoEntradaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SGAPedidoEntrada>) DataRepository.SGAPedidoEntradaProvider.DeepLoad, new object[] { transactionManager, entity.SGAPedidoEntradaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPConductor>
			// GPConductorCollection uses the same steps; its count is read right after the query
			// to decide whether to queue a deeper load.
			if (CanDeepLoad(entity, "List<GPConductor>|GPConductorCollection", deepLoadType, innerList)) 
			{
				entity.GPConductorCollection = DataRepository.GPConductorProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.GPConductorCollection.Count > 0)
				{
					parentDictionary.Add("GPConductorCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPConductor>) DataRepository.GPConductorProvider.DeepLoad, new object[] { transactionManager, entity.GPConductorCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Proveedor>
			// Proveedor is reached twice: above as the parent behind IdProveedorSource, and here
			// as the collection fetched by IdTransportista. The two use different CanDeepLoad
			// entries, so each is allowed or refused on its own.
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList)) 
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.ProveedorCollection.Count > 0)
				{
					parentDictionary.Add("ProveedorCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Proveedor>) DataRepository.ProveedorProvider.DeepLoad, new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<ContratosCompra>
			// ContratosCompraCollection is fetched by IdTransportista and queued for
			// ContratosCompraProvider.DeepLoad when deep is true and the collection is not empty.
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList)) 
			{
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					parentDictionary.Add("ContratosCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepLoad, new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Clientes>
			// ClientesCollection follows the same pattern; the stored argument array passes the
			// session so nested loads share it with this call.
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList)) 
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.ClientesCollection.Count > 0)
				{
					parentDictionary.Add("ClientesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Clientes>) DataRepository.ClientesProvider.DeepLoad, new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Pedidos>
			// PedidosCollection is reloaded by IdTransportista under the
			// "List<Pedidos>|PedidosCollection" entry.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList)) 
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.PedidosCollection.Count > 0)
				{
					parentDictionary.Add("PedidosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Pedidos>) DataRepository.PedidosProvider.DeepLoad, new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPOrdenCarga>
			// GPOrdenCargaCollection: fetched and queued the same way, using the GPOrdenCarga
			// delegate type.
			if (CanDeepLoad(entity, "List<GPOrdenCarga>|GPOrdenCargaCollection", deepLoadType, innerList)) 
			{
				entity.GPOrdenCargaCollection = DataRepository.GPOrdenCargaProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.GPOrdenCargaCollection.Count > 0)
				{
					parentDictionary.Add("GPOrdenCargaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPOrdenCarga>) DataRepository.GPOrdenCargaProvider.DeepLoad, new object[] { transactionManager, entity.GPOrdenCargaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPPesadaSalida>
			// GPPesadaSalidaCollection is loaded by this entity's key; its deeper load waits for
			// the loop below.
			if (CanDeepLoad(entity, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepLoadType, innerList)) 
			{
				entity.GPPesadaSalidaCollection = DataRepository.GPPesadaSalidaProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.GPPesadaSalidaCollection.Count > 0)
				{
					parentDictionary.Add("GPPesadaSalidaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPPesadaSalida>) DataRepository.GPPesadaSalidaProvider.DeepLoad, new object[] { transactionManager, entity.GPPesadaSalidaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<Contratos>
			// ContratosCollection is the last child collection; after it, every queued deeper load
			// is run.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList)) 
			{
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdTransportista(transactionManager, entity.IdTransportista);
				
				if (deep && entity.ContratosCollection.Count > 0)
				{
					parentDictionary.Add("ContratosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepLoad, new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Each queued delegate is invoked with its stored argument array. Any exception thrown
			// inside a nested DeepLoad reaches the caller wrapped in a TargetInvocationException,
			// as DynamicInvoke does.
			foreach (KeyValuePair<Delegate, object> key in parentDictionary.Values)
			{
				key.Key.DynamicInvoke(key.Value as object[]);
			}
			parentDictionary = null;
		}
		#endregion
		
		#region Find

		#region 1. Find By Paging
		
		///<summary>
		/// Finds Transportistas rows that match the specified criteria using paging.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="parameters">Filter criteria. If null or empty string is passed in, all items are returned.</param>
		///<param name="orderBy">Sql formatted 'order by' clause. Specifying null will exclude the order by statement.</param>
		///<returns>A <see cref="TList"/> of <see cref="Transportistas"/> objects if found.</returns>
		public override TList<Transportistas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereClauseFilters = null;
			// A null parameter collection becomes an empty SqlFilterParameterCollection, so the
			// loop below adds no parameters and the procedure runs with no filter.
			if (parameters == null)
			{
				whereClauseFilters = new SqlFilterParameterCollection();
			}
			else
			{
				whereClauseFilters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(ConnectionString); 
			// The command is built from the column enum type, the filter collection and orderBy
			// together. The filter values themselves are attached afterwards as named parameters.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Transportistas_Find_Dynamic", typeof(Obvobex.Altrix.Model.TransportistasColumn), whereClauseFilters, orderBy);
			SqlFilterParameter parameter;
			TList<Transportistas> entityList = new TList<Transportistas>();
			// Each filter becomes one input parameter with its own name, DbType and value, in
			// collection order; for example, two filters produce two parameters.
			for (int i = 0; i < whereClauseFilters.Count; i++)
			{
				parameter = whereClauseFilters[i];
				database.AddInParameter(dbCommand, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			// Raised only after all filter parameters are attached, so listeners see the complete
			// command.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return entityList;
		}
		
		#endregion

		#region 2. Find By Stored Procedures
		
		#region 2.1 Find By IdPais key.
		///<summary>
		/// Gets Transportistas records from the Transportistas table through an index
		///</summary>
		///<param name="_idPais">Id de país</param>
		/// <remarks>The GetByIdPais method always runs the 'Transportistas_GetByIdPais' stored procedure. The 'Transportistas_GetByIdPais' stored procedure
		/// returns a IDataReader object.</remarks>
		/// <returns>A TList&lt;Transportistas&gt; instance.</returns>		
		public TList<Transportistas> GetByIdPais(string _idPais)
		{
			// A null manager makes the query run directly on the database, outside any
			// transaction.
			return GetByIdPais(null,_idPais);
		}
		
		///<summary>
		/// Gets Transportistas records from the Transportistas table through an index
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="_idPais">Id de país</param>
		/// <remarks>The GetByIdPais method always runs the 'Transportistas_GetByIdPais' stored procedure. The 'Transportistas_GetByIdPais' stored procedure
		/// returns a IDataReader object.</remarks>
		/// <returns>A TList&lt;Transportistas&gt; instance.</returns>		
		public TList<Transportistas> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString); 

			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Transportistas_GetByIdPais");
			TList<Obvobex.Altrix.Model.Transportistas> tmp = new TList<Obvobex.Altrix.Model.Transportistas>();
			// Any number of rows may share an IdPais, so the result is a list, empty when nothing
			// matches; a null _idPais is passed through unchanged.
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, _idPais);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdPais", tmp));
 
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
			
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdPais", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region 2.2 Find By IdProveedor key.
		///<summary>
		/// Gets Transportistas records from the Transportistas table through an index
		///</summary>
		///<param name="_idProveedor">Idproveedor externo ( puede no coincidir con el período (IdProveedor) de la aplicación</param>
		/// <remarks>The GetByIdProveedor method always runs the 'Transportistas_GetByIdProveedor' stored procedure. The 'Transportistas_GetByIdProveedor' stored procedure
		/// returns a IDataReader object.</remarks>
		/// <returns>A TList&lt;Transportistas&gt; instance.</returns>		
		public TList<Transportistas> GetByIdProveedor(string _idProveedor)
		{
			// Passes a null manager, so the lookup runs outside any transaction.
			return GetByIdProveedor(null,_idProveedor);
		}
		
		///<summary>
		/// Gets Transportistas records from the Transportistas table through an index
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="_idProveedor">Idproveedor externo ( puede no coincidir con el período (IdProveedor) de la aplicación</param>
		/// <remarks>The GetByIdProveedor method always runs the 'Transportistas_GetByIdProveedor' stored procedure. The 'Transportistas_GetByIdProveedor' stored procedure
		/// returns a IDataReader object.</remarks>
		/// <returns>A TList&lt;Transportistas&gt; instance.</returns>		
		public TList<Transportistas> GetByIdProveedor(TransactionManager transactionManager, string _idProveedor)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString); 

			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Transportistas_GetByIdProveedor");
			TList<Obvobex.Altrix.Model.Transportistas> tmp = new TList<Obvobex.Altrix.Model.Transportistas>();
			// As with IdPais, several rows may share an IdProveedor, so every match is returned in
			// the list in reader order.
			database.AddInParameter(dbCommand, "@IdProveedor", DbType.String, _idProveedor);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdProveedor", tmp));
 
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
			
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdProveedor", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region 2.3 Find By PrimaryKey

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="TransportistasKey"/> key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Transportistas"/> class.</returns>
		public override Transportistas Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TransportistasKey key)
		{
			// Delegates to GetByIdTransportista, so a missing row gives null and more than one
			// matching row throws DataException.
			return GetByIdTransportista(transactionManager, key.IdTransportista);
		}

		///<summary>
		/// Gets the Transportistas row with the given primary key.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="_idTransportista">Id of the carrier.</param>
		/// <remarks>The GetByIdTransportista method always runs the 'Transportistas_GetByIdTransportista' stored procedure.</remarks>
		/// <returns>The matching <see cref="Obvobex.Altrix.Model.Transportistas"/> instance, or null when none is found.</returns>
		public Transportistas GetByIdTransportista(TransactionManager transactionManager, string _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Transportistas_GetByIdTransportista");
			TList<Obvobex.Altrix.Model.Transportistas> tmp = new TList<Obvobex.Altrix.Model.Transportistas>();
			// The key goes in as the single @IdTransportista input parameter; the procedure's
			// result must use the same column layout Fill expects.
			database.AddInParameter(dbCommand, "@IdTransportista", DbType.String, _idTransportista);

			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdTransportista", tmp));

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

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdTransportista", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			// A primary key lookup expects at most one row: one row is returned as the entity,
			// zero rows give null, and two or more throw DataException because the key then
			// matched more than one row.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion PrimaryKey

		#region Bulk Load 
		/// <summary>
		/// Bulk inserts the given entity list into the Transportistas table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities to use when inserting data.</param>		
		public override void BulkInsert(TransactionManager transactionManager, TList<Transportistas> entities)
		{
			SqlBulkCopy sbc = null;
			
			//make sure if the connection is open 
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The 'as' casts give null when the transaction object is not a SQL Server one;
				// they do not throw.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check the table's constraints during the copy,
				// which SqlBulkCopy skips unless this option is set.
				sbc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				sbc = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds and covers the whole WriteToServer call: 360 seconds is
			// six minutes.
			sbc.BulkCopyTimeout = 360;
			// Rows are written to the Transportistas table in the database the connection points
			// at.
			sbc.DestinationTableName = "Transportistas";
			
			//create a  DataTable to load the Rows into
			DataTable dt = new DataTable();
				
			DataColumn dc;	
			// The in-memory table mirrors the twenty fixed columns with the same types used when
			// reading, Int64 for IdSysObject and Boolean for Bloqueado.
			dc = dt.Columns.Add("IdTransportista", typeof(System.String));
			// IdTransportista, IdSysObject and Bloqueado are marked not nullable; the others
			// accept DBNull.
			dc.AllowDBNull = false; //primary key
			dc = dt.Columns.Add("Transportista", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("IdSysObject", typeof(System.Int64));
			dc.AllowDBNull = false; //null=false
			dc = dt.Columns.Add("MedioTransporte", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("Contactos", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("Telefono", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("Telefono2", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("FAX", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("EMail", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("Direccion", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("CodigoPostal", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("Municipio", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("Provincia", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("IdPais", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("Observaciones", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("IdProveedor", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("MatriculaVehiculo", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("CIFDNI", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("Web", typeof(System.String));
			dc.AllowDBNull = true; //null=true
			dc = dt.Columns.Add("Bloqueado", typeof(System.Boolean));
			dc.AllowDBNull = false; //null=false
			
			//Add the mappings for the DataTable and the Source
			sbc.ColumnMappings.Add("IdTransportista", "IdTransportista");
			// Together with the IdTransportista mapping above, each DataTable column is mapped to
			// the destination column of the same name, so the server's column order does not have
			// to match the order in dt.
			sbc.ColumnMappings.Add("Transportista", "Transportista");
			sbc.ColumnMappings.Add("IdSysObject", "IdSysObject");
			sbc.ColumnMappings.Add("MedioTransporte", "MedioTransporte");
			sbc.ColumnMappings.Add("Contactos", "Contactos");
			sbc.ColumnMappings.Add("Telefono", "Telefono");
			sbc.ColumnMappings.Add("Telefono2", "Telefono2");
			sbc.ColumnMappings.Add("FAX", "FAX");
			sbc.ColumnMappings.Add("EMail", "EMail");
			sbc.ColumnMappings.Add("Direccion", "Direccion");
			sbc.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			sbc.ColumnMappings.Add("Municipio", "Municipio");
			sbc.ColumnMappings.Add("Provincia", "Provincia");
			sbc.ColumnMappings.Add("IdPais", "IdPais");
			sbc.ColumnMappings.Add("Observaciones", "Observaciones");
			sbc.ColumnMappings.Add("IdProveedor", "IdProveedor");
			sbc.ColumnMappings.Add("MatriculaVehiculo", "MatriculaVehiculo");
			sbc.ColumnMappings.Add("CIFDNI", "CIFDNI");
			sbc.ColumnMappings.Add("Web", "Web");
			sbc.ColumnMappings.Add("Bloqueado", "Bloqueado");

			foreach (Transportistas entity in entities)
			{	
				// Only entities in the Added state are copied. Entities in any other state are
				// skipped, so a list that mixes new and loaded entities sends only the new ones.
				if (entity.EntityState != EntityState.Added)
					continue;

				// The new row gets the DataTable's columns and constraints; values are set by
				// column name below.
				DataRow dr = dt.NewRow();
								
				dr["IdTransportista"] = entity.IdTransportista;
				dr["Transportista"] = entity.Transportista;
				dr["IdSysObject"] = entity.IdSysObject;
				dr["MedioTransporte"] = entity.MedioTransporte;
				dr["Contactos"] = entity.Contactos;
				dr["Telefono"] = entity.Telefono;
				dr["Telefono2"] = entity.Telefono2;
				dr["FAX"] = entity.FAX;
				dr["EMail"] = entity.EMail;
				dr["Direccion"] = entity.Direccion;
				dr["CodigoPostal"] = entity.CodigoPostal;
				dr["Municipio"] = entity.Municipio;
				dr["Provincia"] = entity.Provincia;
				dr["IdPais"] = entity.IdPais;
				dr["Observaciones"] = entity.Observaciones;
				dr["IdProveedor"] = entity.IdProveedor;
				dr["MatriculaVehiculo"] = entity.MatriculaVehiculo;
				dr["CIFDNI"] = entity.CIFDNI;
				dr["Web"] = entity.Web;
				dr["Bloqueado"] = entity.Bloqueado;
				
				// Rows are only collected here; nothing is sent to the server until WriteToServer
				// below.
				dt.Rows.Add(dr);
			}
			
			//send the datatable to the Sql Server
			try
			{
				// All collected rows go to the server in one call. If no entity was in the Added
				// state, the table passed here has no rows.
				sbc.WriteToServer(dt);
			}
			finally
			{
				// Closed in finally so the bulk copy is released even when the write throws. In
				// that case the exception leaves before the loop below, so no entity is marked as
				// saved.
				sbc.Close();
			}
			// Runs only after a successful write. Entities that were Added get their original key
			// set and AcceptChanges, just as the single row Insert does.
			foreach (Transportistas entity in entities)
			{	
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTransportista = entity.IdTransportista;
					entity.AcceptChanges();
				}
			}					
		}
		
		#endregion Bulk Load

		#endregion

		#endregion	
		
		#region Insert Methods
				
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.Transportistas object using a SqlCommand object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.Transportistas object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Transportistas entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString); 

			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Transportistas_Insert");
			
			// The event is raised before any parameter is added and carries the entity itself
			// rather than a list.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));

			// Each parameter name must match the Transportistas_Insert procedure. Entity values,
			// including nulls, are passed as they stand.
			database.AddInParameter(dbCommand, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(dbCommand, "@Transportista", DbType.String, entity.Transportista);
			database.AddInParameter(dbCommand, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(dbCommand, "@MedioTransporte", DbType.String, entity.MedioTransporte);
			database.AddInParameter(dbCommand, "@Contactos", DbType.String, entity.Contactos);
			database.AddInParameter(dbCommand, "@Telefono", DbType.String, entity.Telefono);
			database.AddInParameter(dbCommand, "@Telefono2", DbType.String, entity.Telefono2);
			database.AddInParameter(dbCommand, "@FAX", DbType.String, entity.FAX);
			database.AddInParameter(dbCommand, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(dbCommand, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(dbCommand, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(dbCommand, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(dbCommand, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(dbCommand, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(dbCommand, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(dbCommand, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(dbCommand, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(dbCommand, "@Web", DbType.String, entity.Web);
			database.AddInParameter(dbCommand, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			// Custom fields become extra parameters named "@" plus field.Campo, so a field whose
			// Campo is Color gives @Color. Its DbType comes from Utility.GetDbType of
			// IdCampoSource and its value from entity.CustomFields[field.Campo].
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Transportistas));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results=0;
			
			// Same choice as the reads: the insert runs through the caller's transaction when a
			// manager is given, otherwise directly on the database.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			// The key is recorded and changes accepted whatever count comes back, so a result of 0
			// leaves the entity accepted while the method returns false.
			entity.OriginalIdTransportista = entity.IdTransportista;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// Convert.ToBoolean turns any nonzero result into true, and 0 into false.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates an existing row in the DataSource with the original primary key using the SqlCommand object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.Transportistas object to update.</param>
		/// <remarks>
		/// 	Update an existing row in the DataSource with the primary key.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Transportistas entity)
		{
			// Builds the command the same way as Insert, but it targets Transportistas_Update and
			// adds the original key.
			SqlDatabase database = new SqlDatabase(ConnectionString); 

			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Transportistas_Update");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));

			// The current key and the loaded key are both sent, so the procedure can find the row
			// by @OriginalIdTransportista while it stores a changed @IdTransportista.
			database.AddInParameter(dbCommand, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(dbCommand, "@OriginalIdTransportista", DbType.String, entity.OriginalIdTransportista);
			database.AddInParameter(dbCommand, "@Transportista", DbType.String, entity.Transportista);
			database.AddInParameter(dbCommand, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(dbCommand, "@MedioTransporte", DbType.String, entity.MedioTransporte);
			database.AddInParameter(dbCommand, "@Contactos", DbType.String, entity.Contactos);
			database.AddInParameter(dbCommand, "@Telefono", DbType.String, entity.Telefono);
			database.AddInParameter(dbCommand, "@Telefono2", DbType.String, entity.Telefono2);
			database.AddInParameter(dbCommand, "@FAX", DbType.String, entity.FAX);
			database.AddInParameter(dbCommand, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(dbCommand, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(dbCommand, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(dbCommand, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(dbCommand, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(dbCommand, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(dbCommand, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(dbCommand, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(dbCommand, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(dbCommand, "@Web", DbType.String, entity.Web);
			database.AddInParameter(dbCommand, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Transportistas));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Custom fields are sent with the same "@" plus field.Campo naming as Insert,
					// so the update procedure must accept one parameter for each configured field.
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results=0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			// After the update the current key becomes the original one, so the next Update finds
			// the row under its new key.
			entity.OriginalIdTransportista = entity.IdTransportista;
			// Here OnDataRequested is raised before AcceptChanges, the reverse of the order in
			// Insert.
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			entity.AcceptChanges();
			
			// As in Insert, a zero count returns false even though the entity has already been
			// accepted above.
			return Convert.ToBoolean(results);
		}
		
		#endregion
        
        #region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object using transaction to all child collections based on the DeepSaveType using
		/// nested saves allowing you to determine the depth of the graph that gets saved.  
		/// </summary>
		/// <remarks>Deep Save can only go N levels deep due to complexity of the graph and performance.</remarks>
		/// <param name="transactionManager">The transaction manager to use. See <see cref="TransactionManager"/> for details.</param>
		/// <param name="entity">The <see cref="Transportistas"/> instance to save. For more information see <see cref="Transportistas"/>.</param>
		/// <param name="deepSaveType">The <see cref="Obvobex.Altrix.Data.DeepSaveType"/> used to determine what gets saved in the object graph.</param>
		/// <param name="childTypes">The types we want to deep save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance used for caching already saved child collections to prevent saving them more than once.</param>
		/// <returns>True if <see cref="IEntity"/> instance saved successfully.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Transportistas entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
			if (entity == null)
			{
				return false;
			}
			
			#region Paises>
			// The Paises parent is saved before this entity, so its IdPais can be copied here
			// before the root row is written.
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				// Copying the key back keeps IdPais in step with the saved parent: if the parent's
				// IdPais is different from this entity's value, this entity takes the parent's.
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			#region Proveedor>
			// Same for Proveedor: the parent is saved first and its IdProveedor is copied onto
			// this entity before the root save.
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) && entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
			#endregion 
			
			//Save Root Entity through Provider, if not deleted.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold the 'parent' collection objects in the object graph and to call
			//their 'deep save' child object methods (one level deeper) once the entity objects
			//are reSaved.
			var parentDictionary = new Dictionary<string, KeyValuePair<Delegate, object>>();		
				
			#region List<PedidosCompra>
			// Child collections are handled after the root insert or update, so they can take its
			// IdTransportista. A deleted root is saved only at the end, after its children have
			// been saved.
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.PedidosCompra tmpEntity in entity.PedidosCompraCollection)
				{
					// A child that points at a Transportistas object through IdTransportistaSource
					// takes that object's key. Otherwise it takes this entity's IdTransportista,
					// replacing whatever value it had.
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				// A collection is queued when it has items or items marked deleted, so removals
				// alone still cause a save; a collection with 0 items and 2 deleted ones is still
				// passed to DeepSave.
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					// The method group is bound as DeepSaveHandle<PedidosCompra>. Its argument
					// array must follow that delegate's parameter order, because DynamicInvoke
					// passes the values by position.
					parentDictionary.Add("PedidosCompraCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Transporte>
			// TransporteCollection: each child's IdTransportista is set before its save is queued,
			// so no child is saved with a stale key.
			if (CanDeepSave(entity.TransporteCollection, "List<Transporte>|TransporteCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Transporte tmpEntity in entity.TransporteCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.TransporteCollection.Count > 0 || entity.TransporteCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("TransporteCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Transporte>) DataRepository.TransporteProvider.DeepSave,
						new object[] { transactionManager, entity.TransporteCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPPesadaEntrada>
			// GPPesadaEntradaCollection goes through the same key assignment; its DeepSave runs
			// only in the loop at the end of the method.
			if (CanDeepSave(entity.GPPesadaEntradaCollection, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GPPesadaEntrada tmpEntity in entity.GPPesadaEntradaCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.GPPesadaEntradaCollection.Count > 0 || entity.GPPesadaEntradaCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("GPPesadaEntradaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPPesadaEntrada>) DataRepository.GPPesadaEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.GPPesadaEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ExpedicionBarco>
			// ExpedicionBarcoCollection children take this entity's key unless they carry their
			// own IdTransportistaSource.
			if (CanDeepSave(entity.ExpedicionBarcoCollection, "List<ExpedicionBarco>|ExpedicionBarcoCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.ExpedicionBarco tmpEntity in entity.ExpedicionBarcoCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.ExpedicionBarcoCollection.Count > 0 || entity.ExpedicionBarcoCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("ExpedicionBarcoCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ExpedicionBarco>) DataRepository.ExpedicionBarcoProvider.DeepSave,
						new object[] { transactionManager, entity.ExpedicionBarcoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AlbaranCompra>
			// AlbaranCompraCollection: the keys are assigned even when nothing is queued
			// afterwards, because the loop runs before the count check.
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.AlbaranCompra tmpEntity in entity.AlbaranCompraCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("AlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Albaranes>
			// AlbaranesCollection follows the same steps, queued under its own dictionary key.
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Albaranes tmpEntity in entity.AlbaranesCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("AlbaranesCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<SGAPedidoSalida>
			// SGAPedidoSalidaCollection children get their IdTransportista here, before
			// SGAPedidoSalidaProvider.DeepSave is queued.
			if (CanDeepSave(entity.SGAPedidoSalidaCollection, "List<SGAPedidoSalida>|SGAPedidoSalidaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.SGAPedidoSalida tmpEntity in entity.SGAPedidoSalidaCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.SGAPedidoSalidaCollection.Count > 0 || entity.SGAPedidoSalidaCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("SGAPedidoSalidaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SGAPedidoSalida>) DataRepository.SGAPedidoSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<SGAPedidoEntrada>
			// SGAPedidoEntradaCollection: the same key assignment and queueing, including
			// collections that hold only deleted items.
			if (CanDeepSave(entity.SGAPedidoEntradaCollection, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.SGAPedidoEntrada tmpEntity in entity.SGAPedidoEntradaCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.SGAPedidoEntradaCollection.Count > 0 || entity.SGAPedidoEntradaCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("SGAPedidoEntradaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SGAPedidoEntrada>) DataRepository.SGAPedidoEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPConductor>
			// GPConductorCollection is handled like the others; the session goes into the argument
			// array so nested saves share it with this call.
			if (CanDeepSave(entity.GPConductorCollection, "List<GPConductor>|GPConductorCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GPConductor tmpEntity in entity.GPConductorCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.GPConductorCollection.Count > 0 || entity.GPConductorCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("GPConductorCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPConductor>) DataRepository.GPConductorProvider.DeepSave,
						new object[] { transactionManager, entity.GPConductorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Proveedor>
			// Proveedor is both the parent saved above and this child collection; here each
			// Proveedor in the list gets its IdTransportista set.
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Proveedor tmpEntity in entity.ProveedorCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("ProveedorCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proveedor>) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ContratosCompra>
			// ContratosCompraCollection children take the key as above and are queued for
			// ContratosCompraProvider.DeepSave.
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.ContratosCompra tmpEntity in entity.ContratosCompraCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("ContratosCompraCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Clientes>
			// ClientesCollection follows the same pattern of key assignment and then queueing.
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Clientes tmpEntity in entity.ClientesCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("ClientesCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Clientes>) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Pedidos>
			// PedidosCollection children are given this entity's key unless they point at their
			// own Transportistas object.
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Pedidos tmpEntity in entity.PedidosCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("PedidosCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Pedidos>) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPOrdenCarga>
			// GPOrdenCargaCollection is queued only when it has items or deleted items.
			if (CanDeepSave(entity.GPOrdenCargaCollection, "List<GPOrdenCarga>|GPOrdenCargaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GPOrdenCarga tmpEntity in entity.GPOrdenCargaCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.GPOrdenCargaCollection.Count > 0 || entity.GPOrdenCargaCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("GPOrdenCargaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPOrdenCarga>) DataRepository.GPOrdenCargaProvider.DeepSave,
						new object[] { transactionManager, entity.GPOrdenCargaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPPesadaSalida>
			// GPPesadaSalidaCollection: the same steps, bound to the GPPesadaSalida delegate type.
			if (CanDeepSave(entity.GPPesadaSalidaCollection, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GPPesadaSalida tmpEntity in entity.GPPesadaSalidaCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.GPPesadaSalidaCollection.Count > 0 || entity.GPPesadaSalidaCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("GPPesadaSalidaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPPesadaSalida>) DataRepository.GPPesadaSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.GPPesadaSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Contratos>
			// ContratosCollection is the last child collection before the queued saves run.
			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Contratos tmpEntity in entity.ContratosCollection)
				{
					if(tmpEntity.IdTransportistaSource != null)
					{
						tmpEntity.IdTransportista = tmpEntity.IdTransportistaSource.IdTransportista;	
						
					}
					else
					{
						tmpEntity.IdTransportista = entity.IdTransportista;	
					}
				}
				
				if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count > 0)
				{
					parentDictionary.Add("ContratosCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			//Iterate through dictionary and call 'Parent Dependency Save - one level deeper'
			foreach (KeyValuePair<Delegate, object> key in parentDictionary.Values)
			{
				// The queued child saves run here, after the root save and before a deleted root
				// is removed. An exception inside a child DeepSave reaches the caller wrapped in a
				// TargetInvocationException.
				key.Key.DynamicInvoke(key.Value as object[]);
			}		
			
			//Save Root Entity through Provider, if deleted.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			parentDictionary = null;
			
			// Returns true for any non-null entity; the results of the individual Save and
			// DeepSave calls are not checked.
			return true;
		}
		#endregion DeepSaveType		
	}
}

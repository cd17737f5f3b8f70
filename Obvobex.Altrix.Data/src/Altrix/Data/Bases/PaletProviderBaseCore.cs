/*
 * Reads and writes Palet rows in SQL Server through named stored procedures and SqlBulkCopy, and
 * turns each result row into a Palet entity. Each data method builds a fresh SqlDatabase from the
 * stored connection string and creates a command. It raises OnDataRequesting, then runs the
 * command inside the caller's TransactionManager when one is given, or directly against the
 * database when it is not, and then raises OnDataRequested. Reader-based queries all pass through
 * the shared static Fill, which maps 32 columns by position plus any custom fields by name, so
 * each procedure used with it must return columns in that order. DeepLoad and DeepSave walk
 * related lookups and child collections through the DataRepository providers, and queue the nested
 * calls on collections until every collection has been fetched or prepared. Insert, Update, Fill
 * and both RefreshEntity overloads copy IdSysPalet into OriginalIdSysPalet and then call
 * AcceptChanges.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PaletProviderBase"/> implementation.
	///  It exposes predefined CRUD methods. The generated children class use the 
	/// provider pattern to address any specific RDBMS differences for the application.
	/// All other more complex methods should go in the concrete provider class.
	///</summary>
	public class PaletProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Palet, Obvobex.Altrix.Model.PaletKey>
	{		
	
		#region Private Fields
		/// <summary>
		/// Every data method reads this field when it starts and builds a new SqlDatabase from it
		/// for that one call. BulkInsert also reads it when no open transaction manager is passed,
		/// so a change made through ConnectionString only affects calls that begin afterwards.
		/// </summary>
		private string _connectionString;
		#endregion 
		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the PaletProviderBaseCore class.
		///</summary>
		/// <param name="connectionString">The connection string.</param>
		public PaletProviderBaseCore(string connectionString)
		{
			// The string is stored as given, with no check; it is first used when a data method
			// builds its database object or bulk copier from it.
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
	
		///<summary>
		/// Gets or sets the connection string.
		///</summary> 
		public string ConnectionString
		{
			get {return _connectionString; }
			// Commands that are already running are not affected by setting this, because each
			// method reads the field once when it creates its SqlDatabase.
			set { _connectionString = value; }
		}
		#endregion
		
		
		#region Data Access Methods

		#region Generated Custom Access Methods

        /// <summary>
        /// 	Retrieves all rows from the underlying storage.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public override TList<Palet> GetAll(TransactionManager transactionManager)
		{
			// Create the stored procedure command 
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the stored procedure command 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_Get_List");

			// The reader is declared outside the try so the finally block can reach it, and the
			// null check there covers a failure that happens before any reader was assigned.
			IDataReader reader = null;
	
			// The list is created before the requesting event, so handlers of both events receive
			// the same instance that Fill later fills and that the method returns.
			TList<Palet> tmp = new TList<Palet>();
			try
			{
				// The requesting event fires inside the try, so an exception thrown by a handler
				// still passes through the finally block, which then finds no reader to close.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// A non-null transaction manager makes Utility run the reader through that
				// manager. Null means the command runs straight against the database object built
				// above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Both branches produce a reader over Palet_Get_List, whose rows Fill maps by
					// position.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
		
				// Fill appends one Palet per row, so a table with no rows yields an empty list and
				// GetAll never returns null.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed whether Fill succeeded or threw; setting commandWrapper to
				// null only drops the local reference.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Retrieves a row from the database using the combined current values of the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>
		/// 	Returns an instance of Entity class.
		///		Returns a null reference if the key passed did not result in any record being returned from the  database.
		/// </returns>
		public override Palet Get(TransactionManager transactionManager, PaletKey key)
		{
			// Only IdSysPalet is taken from the key, so this returns exactly what GetByIdSysPalet
			// does: null when no row matches and a DataException when more than one does.
			return GetByIdSysPalet(transactionManager, key.IdSysPalet );
		}
		
		/// <summary>
		/// 	Loads the related objects and collections of the entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity whose related objects are loaded.</param>
		/// <param name="deep">Enumerated list of all nested objects to fetch</param>
		/// <param name="deepLoadType">Enumerated list showing whether to deep load Inner collections or Lookup objects</param>
		/// <param name="childTypes">Type array to let us know which nested types to load</param>
		/// <param name="innerList">A Dictionary object with hierarchical referential integrity to prevent infinite recursion</param>
		/// <remarks>DeepLoad will recursively load all nested child object properties to the specified depth defined in the propertycollection attributes.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Palet entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns at once, before any provider is called or innerList is
			// touched.
			if (entity == null) return;
			
			
			#region Almacen
			// Deep load child property 'Almacen'
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
            	// CanDeepLoad gates each relation by its 'Type|Property' string, and the lookup is
            	// fetched only while IdSysAlmacenSource is still null, so an object already
            	// attached is kept. A null IdSysAlmacen is replaced by 0 through
            	// default(System.Int32), so that case asks the Almacen provider for id 0.
            	entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? default(System.Int32));
				
				// The code recurses into the lookup only when deep is true and the fetch returned
				// an object; when no row is found, IdSysAlmacenSource stays null and nothing more
				// is done for this relation.
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is raised on the shared session just for the nested call and
					// lowered right after it, so the flag is set only while the lookup's own
					// DeepLoad runs and is clear again for the next relation of this Palet.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdArticuloSource	
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{	
				// IdArticuloSource and IdArticuloSoporteSource are both fetched with
				// GetByIdArticulo on the same ArticulosProvider. A null IdArticulo is passed as
				// string.Empty instead of null.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdArticuloSoporteSource	
			if (CanDeepLoad(entity, "Articulos|IdArticuloSoporteSource", deepLoadType, innerList) 
				&& entity.IdArticuloSoporteSource == null)
			{	
				// This lookup is keyed by IdArticuloSoporte and stored in IdArticuloSoporteSource,
				// so one Palet can hold two different Articulos objects at the same time.
				entity.IdArticuloSoporteSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticuloSoporte ?? string.Empty);
				
				if (deep && entity.IdArticuloSoporteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSoporteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region MuestraCalidad
			// Deep load child property 'MuestraCalidad'
			if (CanDeepLoad(entity, "MuestraCalidad|IdMuestraCCSource", deepLoadType, innerList) 
				&& entity.IdMuestraCCSource == null)
			{
            	// A null IdMuestraCC becomes 0L through default(System.Int64) before the
            	// MuestraCalidad lookup, in the same way the Almacen id becomes 0.
            	entity.IdMuestraCCSource = DataRepository.MuestraCalidadProvider.GetByIdMuestraCC(transactionManager, entity.IdMuestraCC ?? default(System.Int64));
				
				if (deep && entity.IdMuestraCCSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MuestraCalidadProvider.DeepLoad(transactionManager, entity.IdMuestraCCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tabla
			// Deep load child property 'Tabla'
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
            	// A null IdTabla becomes 0 before the lookup; the Tabla that is found is stored
            	// only in IdTablaSource and does not change IdTabla.
            	entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla ?? default(System.Int32));
				
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUnidadBaseSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{	
				// The Unidades lookup uses GetByIdUnidadBase and passes string.Empty in place of a
				// null IdUnidadBase, like the two Articulos lookups.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Prevent Cyclic references by keeping dictionary of loaded items
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate,object>>();
			
			
			#region SGALineaOrdenReetiquetadoCollection
			// Once CanDeepLoad allows it, the child collection is assigned from the provider and
			// replaces whatever the property held. Unlike the lookups above, the current value is
			// not checked for null first.
			if (CanDeepLoad(entity, "List<SGALineaOrdenReetiquetado>|SGALineaOrdenReetiquetadoCollection", deepLoadType, innerList))
			{
				entity.SGALineaOrdenReetiquetadoCollection = DataRepository.SGALineaOrdenReetiquetadoProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);

				// The nested load of the children does not run here but is queued in deepHandles
				// under the property name, and an empty collection queues nothing. The cast to
				// DeepLoadHandle of the child type picks the provider's DeepLoad overload that
				// matches the stored six-element argument array, whose second element is the
				// collection.
				if (deep && entity.SGALineaOrdenReetiquetadoCollection.Count > 0)
				{
					deepHandles.Add("SGALineaOrdenReetiquetadoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGALineaOrdenReetiquetado >) DataRepository.SGALineaOrdenReetiquetadoProvider.DeepLoad, new object[] { transactionManager, entity.SGALineaOrdenReetiquetadoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaParteOFCollection
			if (CanDeepLoad(entity, "List<LineaParteOF>|LineaParteOFCollection", deepLoadType, innerList))
			{
				// LineaParteOF rows that carry this Palet's IdSysPalet themselves are loaded here;
				// the same type is loaded again further down, into a separate property, through a
				// different provider method.
				entity.LineaParteOFCollection = DataRepository.LineaParteOFProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);

				if (deep && entity.LineaParteOFCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaParteOF >) DataRepository.LineaParteOFProvider.DeepLoad, new object[] { transactionManager, entity.LineaParteOFCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region SGAOrdenMovimientoCollection
			if (CanDeepLoad(entity, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepLoadType, innerList))
			{
				// SGAOrdenMovimiento children are fetched by IdSysPalet and queued under their own
				// key, following the same rule of at least one item.
				entity.SGAOrdenMovimientoCollection = DataRepository.SGAOrdenMovimientoProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);

				if (deep && entity.SGAOrdenMovimientoCollection.Count > 0)
				{
					deepHandles.Add("SGAOrdenMovimientoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGAOrdenMovimiento >) DataRepository.SGAOrdenMovimientoProvider.DeepLoad, new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaPaletCollection
			if (CanDeepLoad(entity, "List<LineaPalet>|LineaPaletCollection", deepLoadType, innerList))
			{
				// LineaPalet children follow the same pattern: they are fetched by this Palet's
				// IdSysPalet, and a nested load is queued only if any come back.
				entity.LineaPaletCollection = DataRepository.LineaPaletProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);

				if (deep && entity.LineaPaletCollection.Count > 0)
				{
					deepHandles.Add("LineaPaletCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaPalet >) DataRepository.LineaPaletProvider.DeepLoad, new object[] { transactionManager, entity.LineaPaletCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF
			if (CanDeepLoad(entity, "List<LineaParteOF>|IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF", deepLoadType, innerList))
			{
				// This list comes from GetByIdSysPaletFromPaletLineaOF rather than
				// GetByIdSysPalet, so it is kept apart from LineaParteOFCollection even though
				// both hold LineaParteOF objects.
				entity.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF = DataRepository.LineaParteOFProvider.GetByIdSysPaletFromPaletLineaOF(transactionManager, entity.IdSysPalet);
				// This block tests for a non-null collection rather than a positive count, so a
				// nested load is queued even when the returned list is empty.
				if (deep && entity.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF != null)
				{
					// The dictionary key differs from the one used for LineaParteOFCollection, so
					// both LineaParteOF queues can sit in deepHandles without Dictionary.Add
					// failing on a duplicate key.
					deepHandles.Add("IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaParteOF >) DataRepository.LineaParteOFProvider.DeepLoad, new object[] { transactionManager, entity.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region PaletLineaOFCollection
			if (CanDeepLoad(entity, "List<PaletLineaOF>|PaletLineaOFCollection", deepLoadType, innerList))
			{
				// The PaletLineaOF rows themselves are loaded here as their own collection, keyed
				// by this Palet's IdSysPalet, apart from the LineaParteOF list above.
				entity.PaletLineaOFCollection = DataRepository.PaletLineaOFProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);

				if (deep && entity.PaletLineaOFCollection.Count > 0)
				{
					deepHandles.Add("PaletLineaOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PaletLineaOF >) DataRepository.PaletLineaOFProvider.DeepLoad, new object[] { transactionManager, entity.PaletLineaOFCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region PaletLoteLineaPedidoCollection
			if (CanDeepLoad(entity, "List<PaletLoteLineaPedido>|PaletLoteLineaPedidoCollection", deepLoadType, innerList))
			{
				// PaletLoteLineaPedido children are fetched and queued the same way, under the key
				// PaletLoteLineaPedidoCollection.
				entity.PaletLoteLineaPedidoCollection = DataRepository.PaletLoteLineaPedidoProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);

				if (deep && entity.PaletLoteLineaPedidoCollection.Count > 0)
				{
					deepHandles.Add("PaletLoteLineaPedidoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PaletLoteLineaPedido >) DataRepository.PaletLoteLineaPedidoProvider.DeepLoad, new object[] { transactionManager, entity.PaletLoteLineaPedidoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaInventarioCollection
			if (CanDeepLoad(entity, "List<LineaInventario>|LineaInventarioCollection", deepLoadType, innerList))
			{
				entity.LineaInventarioCollection = DataRepository.LineaInventarioProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);

				if (deep && entity.LineaInventarioCollection.Count > 0)
				{
					deepHandles.Add("LineaInventarioCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaInventario >) DataRepository.LineaInventarioProvider.DeepLoad, new object[] { transactionManager, entity.LineaInventarioCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ExclusionesPaletCollection
			if (CanDeepLoad(entity, "List<ExclusionesPalet>|ExclusionesPaletCollection", deepLoadType, innerList))
			{
				// ExclusionesPalet children are fetched by IdSysPalet, and nested loading is
				// queued only when at least one exists.
				entity.ExclusionesPaletCollection = DataRepository.ExclusionesPaletProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);

				if (deep && entity.ExclusionesPaletCollection.Count > 0)
				{
					deepHandles.Add("ExclusionesPaletCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ExclusionesPalet >) DataRepository.ExclusionesPaletProvider.DeepLoad, new object[] { transactionManager, entity.ExclusionesPaletCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region SGAExpedicionPedidoCollection
			if (CanDeepLoad(entity, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepLoadType, innerList))
			{
				entity.SGAExpedicionPedidoCollection = DataRepository.SGAExpedicionPedidoProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);

				if (deep && entity.SGAExpedicionPedidoCollection.Count > 0)
				{
					deepHandles.Add("SGAExpedicionPedidoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SGAExpedicionPedido >) DataRepository.SGAExpedicionPedidoProvider.DeepLoad, new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region MovimientoStockCollection
			if (CanDeepLoad(entity, "List<MovimientoStock>|MovimientoStockCollection", deepLoadType, innerList))
			{
				// MovimientoStock is the last collection fetched before the queued delegates run,
				// so every collection on the Palet is already in place when any nested load
				// begins.
				entity.MovimientoStockCollection = DataRepository.MovimientoStockProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);

				if (deep && entity.MovimientoStockCollection.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.MovimientoStock >) DataRepository.MovimientoStockProvider.DeepLoad, new object[] { transactionManager, entity.MovimientoStockCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Call the delegates passing the collections to be loaded...
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			
			// By this point each queued delegate has been run through DynamicInvoke with its
			// stored argument array, so every nested collection load happened after all of this
			// Palet's collections were fetched. Setting deepHandles to null only drops the local
			// reference, and the loaded collections stay on the entity.
			deepHandles = null;
			
		}
		#endregion 
		
		#region Find
		
		/// <summary>
		/// 	Find rows in the database using a set of named parameters. Only those parameters with values set will be added in the filter.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public override TList<Palet> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameters argument is treated as an empty filter collection, so the command
			// runs with no filter parameters bound.
			SqlFilterParameterCollection cmdParams = null;
			
			if (parameters == null)
				cmdParams = new SqlFilterParameterCollection();
			else
				cmdParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from PaletColumn, the filter collection and orderBy. The loop
			// below then walks that same cmdParams to bind one input parameter per entry, so both
			// steps must see the same collection.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_Find_Dynamic", typeof(Obvobex.Altrix.Model.PaletColumn), cmdParams, orderBy);
			SqlFilterParameter _parameter;
			
			TList<Palet> tmp = new TList<Palet>();
			 
			// Each filter entry is bound under its own Name and DbType with the value from
			// GetValue(); with a count of zero the loop adds nothing.
			for(int i = 0; i<cmdParams.Count; i++)
			{
				_parameter = cmdParams[i];
				database.AddInParameter(commandWrapper, _parameter.Name, _parameter.DbType, _parameter.GetValue());
			}
			
			IDataReader reader = null;
			
			try
			{
				// The list passed to both events is the one Fill will populate, the same as in
				// GetAll.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Results go through the same positional Fill, so Palet_Find_Dynamic must return
				// the 32 fixed columns in the order Fill reads them.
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
		
		#region GetByIdSysPalet
		
		/// <summary>
		/// 	Gets rows from the database using a unique index key that has no foreign keys associated, or a foreign key association was not implemented in the XML configuration file.
		/// </summary>
		/// <param name="_idSysPalet"> Index Parameter.</param>
		/// <remarks>
		/// 	Get by IdSysPalet index.
		///</remarks>
		/// <returns>Returns an instance of Entity class.</returns>
		public Palet GetByIdSysPalet(TransactionManager transactionManager, long _idSysPalet)
		{
			// Create the stored procedure command 
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the stored procedure command 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_GetByIdSysPalet");
			
			TList<Palet> tmp = new TList<Palet>();
	
			// The key is bound as Int64 to match the long IdSysPalet that Fill reads at ordinal
			// 14.
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
	
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				// The requested event receives the filled list, which holds zero, one or more
				// Palets before the uniqueness check below.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The result must be unique: 1 row returns that Palet, 0 rows return null, and 2 or
			// more rows throw DataException. For example, a key that matches two rows raises the
			// exception instead of returning either of them.
			if (tmp.Count == 1)
				return tmp[0];
			else if (tmp.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");	
		}
		#endregion
		
		#region GetByIdLineaParteOFFromPaletLineaOF
		
		/// <summary>
		/// 	Gets the pallets related to a production order line through the PaletLineaOF table.
		/// </summary>
		/// <param name="_idLineaParteOF">Production order line identifier.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public TList<Palet> GetByIdLineaParteOFFromPaletLineaOF(long _idLineaParteOF)
		{
            // Passing null as the transaction manager makes the overload below run directly
            // against the database.
            return GetByIdLineaParteOFFromPaletLineaOF(null, _idLineaParteOF);
		}
		
		/// <summary>
		/// 	Gets the pallets related to a production order line through the PaletLineaOF table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaParteOF">Production order line identifier.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public TList<Palet> GetByIdLineaParteOFFromPaletLineaOF(TransactionManager transactionManager, long _idLineaParteOF)
		{
			// Create the stored procedure command 
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the stored procedure command 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_GetByIdLineaParteOFFromPaletLineaOF");
			
			TList<Palet> tmp = new TList<Palet>();
	
			// @IdLineaParteOF is bound as Int64, and every returned Palet passes through Fill, so
			// an id with no match gives an empty list instead of null.
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, _idLineaParteOF);
	
			// Here the requesting event fires before the try, unlike the other readers in this
			// class, so an exception from a handler leaves the method before any reader exists.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOFFromPaletLineaOF", tmp));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOFFromPaletLineaOF", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		
		#region GetByIdSysAlmacen
		/// <summary>
		/// This overload has no transaction manager; it forwards null, so the call runs outside any
		/// transaction.
		/// </summary>
		public TList<Palet> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
            return GetByIdSysAlmacen(null,_idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets rows from the database using a unique index key that has no foreign keys associated, or a foreign key association was not implemented in the XML configuration file.
		/// </summary>
		/// <param name="_idSysAlmacen"> Index Parameter.</param>
		/// <remarks>
		/// 	Get by IdSysAlmacen index.
		///</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public TList<Palet> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Create the stored procedure command 
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the stored procedure command 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_GetByIdSysAlmacen");
			
			TList<Palet> tmp = new TList<Palet>();
	
			// The nullable id is handed to AddInParameter boxed as it is, so an id with no value
			// arrives as a null object and not as 0.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
	
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The list is returned as it is, possibly empty; several Palets can share one
			// IdSysAlmacen, so no uniqueness check is made.
			return tmp;
		}
		#endregion

        #region GetByIdArticulo

        /// <summary>
        /// 	Gets rows from the datasource based on the Index key IdArticulo key.
        ///    FK->FK_Palet_Articulos
        ///    
        /// </summary>
        /// <param name="_idArticulo"></param>
        /// <remarks>
        /// </remarks>
        public TList<Palet> GetByIdArticulo(System.String _idArticulo)
        {
            // Forwards with a null transaction manager, so the query runs directly against the
            // database.
            return GetByIdArticulo(null, _idArticulo);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the Index key IdArticulo key.
        ///    FK->FK_Palet_Articulos
        /// </summary>
        /// <param name="_idArticulo"></param>
        /// <remarks>
        /// </remarks>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model Palet objects.</returns>
        public TList<Palet> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
        {
            // Create the stored procedure command 
            SqlDatabase database = new SqlDatabase(_connectionString);

            // Create the stored procedure command 
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_GetByIdArticulo");

            TList<Palet> tmp = new TList<Palet>();

            // IdArticulo is a string foreign key bound as DbType.String; any number of Palets may
            // match, and all of them are returned.
            database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);

            IDataReader reader = null;
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return tmp;
        }

        #endregion 
		
		#region GetByIdArticuloSoporte

        /// <summary>
        /// 	Gets rows from the datasource based on the Index key IdArticuloSoporte key.
        ///    FK->FK_Palet_Articulos_Soporte
        ///    
        /// </summary>
        /// <param name="_idArticuloSoporte"></param>
        /// <remarks>
        /// </remarks>
        public TList<Palet> GetByIdArticuloSoporte(System.String _idArticuloSoporte)
        {
            // Forwards with a null transaction manager, like the other single-argument overloads.
            return GetByIdArticuloSoporte(null, _idArticuloSoporte);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the Index key IdArticuloSoporte key.
        ///    FK->FK_Palet_Articulos_Soporte
        /// </summary>
        /// <param name="_idArticuloSoporte"></param>
        /// <remarks>
        /// </remarks>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model Palet objects.</returns>
        public TList<Palet> GetByIdArticuloSoporte(TransactionManager transactionManager, System.String _idArticuloSoporte)
        {
            // Create the stored procedure command 
            SqlDatabase database = new SqlDatabase(_connectionString);

            // Create the stored procedure command 
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_GetByIdArticuloSoporte");

            TList<Palet> tmp = new TList<Palet>();

            // The value is bound like IdArticulo but goes to Palet_GetByIdArticuloSoporte, the
            // procedure for the second Articulos reference on Palet.
            database.AddInParameter(commandWrapper, "@IdArticuloSoporte", DbType.String, _idArticuloSoporte);

            IDataReader reader = null;
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloSoporte", tmp));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloSoporte", tmp));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return tmp;
        }

        #endregion 
		
		#region GetByIdMuestraCC
		public TList<Palet> GetByIdMuestraCC(System.Nullable<System.Int64> _idMuestraCC)
		{
            // Forwards with a null transaction manager, so the query runs outside any transaction.
            return GetByIdMuestraCC(null,_idMuestraCC);
		}
		
		/// <summary>
		/// 	Gets rows from the database using a unique index key that has no foreign keys associated, or a foreign key association was not implemented in the XML configuration file.
		/// </summary>
		/// <param name="_idMuestraCC"> Index Parameter.</param>
		/// <remarks>
		/// 	Get by IdMuestraCC index.
		///</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public TList<Palet> GetByIdMuestraCC(TransactionManager transactionManager, System.Nullable<System.Int64> _idMuestraCC)
		{
			// Create the stored procedure command 
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the stored procedure command 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_GetByIdMuestraCC");
			
			TList<Palet> tmp = new TList<Palet>();
	
			// The Int64? value is boxed as it is, so a missing id reaches the parameter as null.
			// DeepLoad, by contrast, turns a missing IdMuestraCC into 0 before it looks up the
			// MuestraCalidad.
			database.AddInParameter(commandWrapper, "@IdMuestraCC", DbType.Int64, _idMuestraCC);
	
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMuestraCC", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMuestraCC", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		
		#region GetByIdTabla
		public TList<Palet> GetByIdTabla(System.Nullable<System.Int32> _idTabla)
		{
            // Forwards with a null transaction manager.
            return GetByIdTabla(null,_idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the database using a unique index key that has no foreign keys associated, or a foreign key association was not implemented in the XML configuration file.
		/// </summary>
		/// <param name="_idTabla"> Index Parameter.</param>
		/// <remarks>
		/// 	Get by IdTabla index.
		///</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public TList<Palet> GetByIdTabla(TransactionManager transactionManager, System.Nullable<System.Int32> _idTabla)
		{
			// Create the stored procedure command 
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the stored procedure command 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_GetByIdTabla");
			
			TList<Palet> tmp = new TList<Palet>();
	
			// IdTabla is a nullable int bound as Int32, and a missing value is passed as a null
			// object.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
	
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmp));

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
		#endregion

        #region GetByIdUnidadBase

        /// <summary>
        /// 	Gets rows from the datasource based on the Index key IdUnidadBase key.
        ///    FK->FK_Palet_Unidades
        ///    
        /// </summary>
        /// <param name="_idUnidadBase"></param>
        /// <remarks>
        /// </remarks>
        public TList<Palet> GetByIdUnidadBase(System.String _idUnidadBase)
        {
            // Forwards with a null transaction manager.
            return GetByIdUnidadBase(null, _idUnidadBase);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the Index key IdUnidadBase key.
        ///    FK->FK_Palet_Unidades
        /// </summary>
        /// <param name="_idUnidadBase"></param>
        /// <remarks>
        /// </remarks>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model Palet objects.</returns>
        public TList<Palet> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
        {
            // Create the stored procedure command 
            SqlDatabase database = new SqlDatabase(_connectionString);

            // Create the stored procedure command 
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_GetByIdUnidadBase");

            TList<Palet> tmp = new TList<Palet>();

            // IdUnidadBase is bound as a string; the returned list may hold any number of Palets,
            // including none.
            database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);

            IDataReader reader = null;
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return tmp;
        }

        #endregion 

        #region GetByIdPaletIdArticuloIdLote
        /// <summary>
        /// Looks up one Palet by the combination of IdPalet, IdArticulo and IdLote, and applies the
        /// same uniqueness rule as GetByIdSysPalet.
        /// </summary>
        public Palet GetByIdPaletIdArticuloIdLote(TransactionManager transactionManager, String _idPalet, String _idArticulo, String _idLote)
        {

            // Create the stored procedure command 
            SqlDatabase database = new SqlDatabase(_connectionString);

            // Create the stored procedure command 
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_GetByIdPaletIdArticuloIdLote");

            TList<Palet> tmp = new TList<Palet>();

            // All three values are bound as strings and passed as they are, so any of them may be
            // null.
            database.AddInParameter(commandWrapper, "@IdPalet", DbType.String, _idPalet);
            database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
            database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);

            IDataReader reader = null;
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaletIdArticuloIdLote", tmp));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaletIdArticuloIdLote", tmp));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            // One row gives the entity, no rows give null, and two or more rows throw
            // DataException, so callers must expect a null return when the combination does not
            // exist.
            if (tmp.Count == 1)
                return tmp[0];
            else if (tmp.Count == 0)
                return null;
            else
                throw new DataException("Cannot find the unique instance of the class."); 
        }
        #endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, PaletKey key)
		{
			// Only IdSysPalet is taken from the key; the delete works on that single column.
			return Delete(transactionManager, key.IdSysPalet);
		}


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysPalet">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSysPalet)
		{
			// Forwards with a null transaction manager, so the delete runs outside any
			// transaction.
			return Delete(null, _idSysPalet);
		}

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
        /// <param name="_idSysPalet">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysPalet)
		{
			// Create the stored procedure command 
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the stored procedure command 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_Delete");
			
			// Only the key is bound; no other column takes part in the delete.
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
			
			// The event carries the command alone, since a delete by key has no entity object to
			// pass.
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

			// Zero affected rows returns false straight away. Any other count, including a
			// negative one, becomes true through Convert.ToBoolean; for example, 1 gives true.
			if(results == 0)
				return false;
				
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Custom Methods
		/// <summary>
		///This method wrap the '_Palet_GetProperties' stored procedure.
		/// </summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetProperties(string idArticulo, long? idSysEmpresa, string idLote)
		{
			// Forwards with a null transaction manager.
			return GetProperties(null, idArticulo, idSysEmpresa, idLote);
		}
		
		/// <summary>
		///This method wrap the '_Palet_GetProperties' stored procedure.
		/// </summary>
		/// <returns>A <see cref="DataSet"/> instance.</returns>
		public DataSet GetProperties(TransactionManager transactionManager, string idArticulo, long? idSysEmpresa, string idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This command is made directly by procedure name with GetStoredProcCommand, not
			// through StoredProcedureProvider as the generated methods above are.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Palet_GetProperties");
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, idArticulo);
			// idSysEmpresa is a long? bound as Int64; a value of null is passed boxed as null.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, idSysEmpresa);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, idLote);
			// The cast makes (IEntity)null the argument, which selects the event-args constructor
			// that takes an entity and leaves that entity empty.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetProperties", (IEntity)null));
			DataSet dataSet = null;
			// The result is returned as a DataSet from Utility.ExecuteDataSet, so Fill is not used
			// and no Palet entities are built.
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetProperties", (IEntity)null));
			return dataSet;
		}
		
		
		/// <summary>
		///This method wrap the '_Palet_GetStockSummary' stored procedure.
		/// </summary>
		public DataSet GetStockSummary(string idArticulo, string idLote, bool? verFamilias)
		{
			// Forwards with a null transaction manager.
			return GetStockSummary(null, idArticulo, idLote, verFamilias);
		}
		
		/// <summary>
		///This method wrap the '_Palet_GetStockSummary' stored procedure.
		/// </summary>
		public DataSet GetStockSummary(TransactionManager transactionManager, string idArticulo, string idLote, bool? verFamilias)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Palet_GetStockSummary");
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, idArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, idLote);
			// verFamilias is a nullable bool bound as DbType.Boolean, and a missing value is
			// passed boxed as null.
			database.AddInParameter(commandWrapper, "@VerFamilias", DbType.Boolean, verFamilias);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetStockSummary", (IEntity)null));
			DataSet dataSet = null;
			
			// As in GetProperties, the caller receives whatever tables _Palet_GetStockSummary
			// returns, untouched by any entity mapping.
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetStockSummary", (IEntity)null));
			
			return dataSet;
		}
		
		
		#endregion
		
		#region Helper Functions
		
		/// <summary>
		///		Fill a TList&lt;Palet&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">a <see cref="IDataReader"/> instance.</param>
		/// <returns>A <see cref="TList&lt;Palet&gt;"/>.</returns>
		public static TList<Palet> Fill(IDataReader reader, TList<Palet> rows)
		{
			
			// The list of custom fields is fetched once per call rather than once per row; when it
			// is null, only the 32 fixed columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Palet));

			// List change notifications are switched off while rows are appended and switched back
			// on after the loop, so Add does not raise an event for each row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Palet c = new Palet();
                // Entity events are suppressed while the fields are set and turned back on just
                // before the entity is added to the list.
                c.SuppressEntityEvents = true;
				// Columns are read by position 0 to 31, so the procedure's column order must match
				// this mapping exactly. Non-nullable fields are cast directly, and a DBNull in one
				// of them throws InvalidCastException.
				c.IdPalet = (string)reader[0];
				c.FechaAlta = (System.DateTime)reader[1];
				c.Bultos = (int)reader[2];
				c.UnidadesPorBulto = (decimal)reader[3];
				// Nullable columns are tested with IsDBNull first and stored as null; for example,
				// a NULL IdArticulo at ordinal 4 becomes a null string.
				c.IdArticulo = (reader.IsDBNull(4))?null:(string)reader[4];
				c.IdLote = (reader.IsDBNull(5))?null:(string)reader[5];
				c.Existe = (bool)reader[6];
				c.EstadoPalet = (int)reader[7];
				c.IdArticuloSoporte = (reader.IsDBNull(8))?null:(string)reader[8];
				c.TipoDocumento = (reader.IsDBNull(9))?null:(string)reader[9];
				c.IdDocumento = (reader.IsDBNull(10))?null:(string)reader[10];
				c.Unidades = (decimal)reader[11];
				c.IdUnidadBase = (reader.IsDBNull(12))?null:(string)reader[12];
				c.ObservacionesPalet = (reader.IsDBNull(13))?null:(string)reader[13];
				// IdSysPalet sits at ordinal 14, after ObservacionesPalet, not at position 0.
				// OriginalIdSysPalet is set from it, so a later Update sends this value as
				// @OriginalIdSysPalet.
				c.IdSysPalet = (long)reader[14];
				c.OriginalIdSysPalet = c.IdSysPalet;
				// Nullable ints come back from the reader boxed, and the cast to Int32? unboxes
				// them; a column holding any other type makes the cast fail.
				c.IdSysAlmacen = (reader.IsDBNull(15))?null:(System.Int32?)reader[15];
				c.IdTabla = (reader.IsDBNull(16))?null:(System.Int32?)reader[16];
				c.IdUnico = (reader.IsDBNull(17))?null:(string)reader[17];
				c.NumeroPalet = (reader.IsDBNull(18))?null:(System.Int32?)reader[18];
				c.FechaUltimoMovimiento = (reader.IsDBNull(19))?null:(System.DateTime?)reader[19];
				c.IdTipoPalet = (reader.IsDBNull(20))?null:(System.Int32?)reader[20];
				c.Descripcion = (reader.IsDBNull(21))?null:(string)reader[21];
				c.EstadoPalet1 = (reader.IsDBNull(22))?null:(System.Int32?)reader[22];
				c.EstadoPalet2 = (reader.IsDBNull(23))?null:(System.Int32?)reader[23];
				c.EstadoPalet3 = (reader.IsDBNull(24))?null:(System.Int32?)reader[24];
				c.EstadoMuestreo = (int)reader[25];
				c.IdMuestraCC = (reader.IsDBNull(26))?null:(System.Int64?)reader[26];
				c.FechaCaducidad = (reader.IsDBNull(27))?null:(System.DateTime?)reader[27];
				c.IdLoteProveedor = (reader.IsDBNull(28))?null:(string)reader[28];
				c.Ancho = (reader.IsDBNull(29))?null:(decimal?)reader[29];
				c.Largo = (reader.IsDBNull(30))?null:(decimal?)reader[30];
				c.Alto = (reader.IsDBNull(31))?null:(decimal?)reader[31];
				if (customFields != null)
				{
					foreach (LineaTabla item in customFields)
					{
						// Custom field values are read by column name through GetOrdinal, so they
						// can be at any position in the row. Each value is stored raw, DBNull
						// included, in CustomFields under its Campo name.
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}
				// AcceptChanges runs only after all fixed and custom fields are set, so the loaded
				// values become the entity's accepted state.
				c.AcceptChanges();
				
                c.SuppressEntityEvents = false;
				// Rows are appended to the list the caller passed in, which keeps any items it
				// already held; the same list is returned.
				rows.Add(c);
			}

			// Notifications are switched back on only here, after the last row has been added.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Palet"/> object from the <see cref="IDataReader"/>.
		///		
		///		The <see cref="Obvobex.Altrix.Model.Palet"/> object to refresh.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		public static void RefreshEntity(IDataReader reader, Palet entity)
		{
			// Only the first row is consumed; when the reader has no rows, the entity is left
			// unchanged and AcceptChanges is not called.
			if (!reader.Read()) 
				return;

			// The positional layout is the same as in Fill, but custom fields are not read here
			// and entity events are not suppressed.
			entity.IdPalet = (string)reader[0];
			entity.FechaAlta = (System.DateTime)reader[1];
			entity.Bultos = (int)reader[2];
			entity.UnidadesPorBulto = (decimal)reader[3];
			entity.IdArticulo = (reader.IsDBNull(4))?null:(string)reader[4];
			entity.IdLote = (reader.IsDBNull(5))?null:(string)reader[5];
			entity.Existe = (bool)reader[6];
			entity.EstadoPalet = (int)reader[7];
			entity.IdArticuloSoporte = (reader.IsDBNull(8))?null:(string)reader[8];
			entity.TipoDocumento = (reader.IsDBNull(9))?null:(string)reader[9];
			entity.IdDocumento = (reader.IsDBNull(10))?null:(string)reader[10];
			entity.Unidades = (decimal)reader[11];
			entity.IdUnidadBase = (reader.IsDBNull(12))?null:(string)reader[12];
			entity.ObservacionesPalet = (reader.IsDBNull(13))?null:(string)reader[13];
			entity.IdSysPalet = (long)reader[14];
			// The original key is read a second time by column name rather than ordinal 14, so the
			// reader must also expose a column named IdSysPalet.
			entity.OriginalIdSysPalet = (long)reader["IdSysPalet"];
			entity.IdSysAlmacen = (reader.IsDBNull(15))?null:(System.Int32?)reader[15];
			entity.IdTabla = (reader.IsDBNull(16))?null:(System.Int32?)reader[16];
			entity.IdUnico = (reader.IsDBNull(17))?null:(string)reader[17];
			entity.NumeroPalet = (reader.IsDBNull(18))?null:(System.Int32?)reader[18];
			entity.FechaUltimoMovimiento = (reader.IsDBNull(19))?null:(System.DateTime?)reader[19];
			entity.IdTipoPalet = (reader.IsDBNull(20))?null:(System.Int32?)reader[20];
			entity.Descripcion = (reader.IsDBNull(21))?null:(string)reader[21];
			entity.EstadoPalet1 = (reader.IsDBNull(22))?null:(System.Int32?)reader[22];
			entity.EstadoPalet2 = (reader.IsDBNull(23))?null:(System.Int32?)reader[23];
			entity.EstadoPalet3 = (reader.IsDBNull(24))?null:(System.Int32?)reader[24];
			entity.EstadoMuestreo = (int)reader[25];
			entity.IdMuestraCC = (reader.IsDBNull(26))?null:(System.Int64?)reader[26];
			entity.FechaCaducidad = (reader.IsDBNull(27))?null:(System.DateTime?)reader[27];
			entity.IdLoteProveedor = (reader.IsDBNull(28))?null:(string)reader[28];
			entity.Ancho = (reader.IsDBNull(29))?null:(decimal?)reader[29];
			entity.Largo = (reader.IsDBNull(30))?null:(decimal?)reader[30];
			entity.Alto = (reader.IsDBNull(31))?null:(decimal?)reader[31];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Palet"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Palet"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Palet entity)
		{
			// Only the first row of the first table is used; an empty table makes Rows[0] throw
			// IndexOutOfRangeException before any property changes.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Values are read by column name, so the column order in the DataSet does not matter,
			// unlike in the reader overload.
			entity.IdPalet = (string)dataRow["IdPalet"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.Bultos = (int)dataRow["Bultos"];
			entity.UnidadesPorBulto = (decimal)dataRow["UnidadesPorBulto"];
			// Convert.IsDBNull guards each nullable column, while non-nullable columns such as
			// Bultos or Existe are cast directly and fail on DBNull.
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (string)dataRow["IdArticulo"];
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (string)dataRow["IdLote"];
			entity.Existe = (bool)dataRow["Existe"];
			entity.EstadoPalet = (int)dataRow["EstadoPalet"];
			entity.IdArticuloSoporte = Convert.IsDBNull(dataRow["IdArticuloSoporte"]) ? null : (string)dataRow["IdArticuloSoporte"];
			entity.TipoDocumento = Convert.IsDBNull(dataRow["TipoDocumento"]) ? null : (string)dataRow["TipoDocumento"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (string)dataRow["IdDocumento"];
			entity.Unidades = (decimal)dataRow["Unidades"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (string)dataRow["IdUnidadBase"];
			entity.ObservacionesPalet = Convert.IsDBNull(dataRow["ObservacionesPalet"]) ? null : (string)dataRow["ObservacionesPalet"];
			entity.IdSysPalet = (long)dataRow["IdSysPalet"];
			entity.OriginalIdSysPalet = (long)dataRow["IdSysPalet"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.IdTabla = Convert.IsDBNull(dataRow["IdTabla"]) ? null : (System.Int32?)dataRow["IdTabla"];
			entity.IdUnico = Convert.IsDBNull(dataRow["IdUnico"]) ? null : (string)dataRow["IdUnico"];
			entity.NumeroPalet = Convert.IsDBNull(dataRow["NumeroPalet"]) ? null : (System.Int32?)dataRow["NumeroPalet"];
			entity.FechaUltimoMovimiento = Convert.IsDBNull(dataRow["FechaUltimoMovimiento"]) ? null : (System.DateTime?)dataRow["FechaUltimoMovimiento"];
			entity.IdTipoPalet = Convert.IsDBNull(dataRow["IdTipoPalet"]) ? null : (System.Int32?)dataRow["IdTipoPalet"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (string)dataRow["Descripcion"];
			entity.EstadoPalet1 = Convert.IsDBNull(dataRow["EstadoPalet1"]) ? null : (System.Int32?)dataRow["EstadoPalet1"];
			entity.EstadoPalet2 = Convert.IsDBNull(dataRow["EstadoPalet2"]) ? null : (System.Int32?)dataRow["EstadoPalet2"];
			entity.EstadoPalet3 = Convert.IsDBNull(dataRow["EstadoPalet3"]) ? null : (System.Int32?)dataRow["EstadoPalet3"];
			entity.EstadoMuestreo = (int)dataRow["EstadoMuestreo"];
			entity.IdMuestraCC = Convert.IsDBNull(dataRow["IdMuestraCC"]) ? null : (System.Int64?)dataRow["IdMuestraCC"];
			entity.FechaCaducidad = Convert.IsDBNull(dataRow["FechaCaducidad"]) ? null : (System.DateTime?)dataRow["FechaCaducidad"];
			entity.IdLoteProveedor = Convert.IsDBNull(dataRow["IdLoteProveedor"]) ? null : (string)dataRow["IdLoteProveedor"];
			entity.Ancho = Convert.IsDBNull(dataRow["Ancho"]) ? null : (decimal?)dataRow["Ancho"];
			entity.Largo = Convert.IsDBNull(dataRow["Largo"]) ? null : (decimal?)dataRow["Largo"];
			entity.Alto = Convert.IsDBNull(dataRow["Alto"]) ? null : (decimal?)dataRow["Alto"];
			entity.AcceptChanges();
		}
		#endregion Helper Functions
		
		#endregion
		
		#region Bulk Insert
		/// <summary>
		/// Bulk inserts the entities.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Palet> entities)
		{

			#region BulkCopy
			// The copier is declared before the branch because it is created in one of two ways,
			// and both ways end in the same configuration below.
			SqlBulkCopy bulkData = null;
			
			// With an open transaction manager, the copy uses that manager's connection and
			// transaction, so the rows are written as part of it. A null or closed manager falls
			// through to a separate connection built from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Each as cast yields null when the manager's objects are not a SqlConnection and
				// a SqlTransaction.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check the destination table's constraints
				// while the rows are copied.
				bulkData =
						   new SqlBulkCopy
							(
								connection, 
								SqlBulkCopyOptions.CheckConstraints, 
								transaction
							);
			}
			else
			{
				// This constructor gives the copier its own connection, built from
				// _connectionString, instead of a connection supplied by the caller.
				bulkData =
						   new SqlBulkCopy
							(
								_connectionString, 
								SqlBulkCopyOptions.CheckConstraints
							);
			}
			
			// The timeout is in seconds: 360 gives the copy up to six minutes before it fails.
			bulkData.BulkCopyTimeout = 360;
			// The destination is fixed to the Palet table, and the column mappings below refer to
			// that table's column names.
			bulkData.DestinationTableName = "Palet";
			
			// Create a new dataset to avoid changing the state of the original dataset.
			DataTable dataTable = new DataTable();
			// The staging table mirrors Palet with one column per mapped field, using the same
			// names and types. AllowDBNull is false for exactly the nine columns that Fill reads
			// without an IsDBNull check.
			DataColumn dataColumn;
			
			dataColumn = dataTable.Columns.Add("IdPalet", typeof(System.String));
			// With AllowDBNull false, the DataTable itself rejects a null in this column, so a
			// missing IdPalet causes a failure here on the client.
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("FechaAlta", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Bultos", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("UnidadesPorBulto", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdLote", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Existe", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("EstadoPalet", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdArticuloSoporte", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("TipoDocumento", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ObservacionesPalet", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// IdSysPalet is copied from the entity like any other column, so each Added Palet must
			// already carry its key value before the copy.
			dataColumn = dataTable.Columns.Add("IdSysPalet", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTabla", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdUnico", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("NumeroPalet", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FechaUltimoMovimiento", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTipoPalet", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Descripcion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EstadoPalet1", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EstadoPalet2", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EstadoPalet3", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EstadoMuestreo", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdMuestraCC", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FechaCaducidad", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdLoteProveedor", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Ancho", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Largo", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Alto", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
		
			// Each source column maps to the destination column of the same name; because mapping
			// is by name, the column order of the staging table and the server table need not
			// agree.
			bulkData.ColumnMappings.Add("IdPalet", "IdPalet");
			bulkData.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkData.ColumnMappings.Add("Bultos", "Bultos");
			bulkData.ColumnMappings.Add("UnidadesPorBulto", "UnidadesPorBulto");
			bulkData.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkData.ColumnMappings.Add("IdLote", "IdLote");
			bulkData.ColumnMappings.Add("Existe", "Existe");
			bulkData.ColumnMappings.Add("EstadoPalet", "EstadoPalet");
			bulkData.ColumnMappings.Add("IdArticuloSoporte", "IdArticuloSoporte");
			bulkData.ColumnMappings.Add("TipoDocumento", "TipoDocumento");
			bulkData.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkData.ColumnMappings.Add("Unidades", "Unidades");
			bulkData.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkData.ColumnMappings.Add("ObservacionesPalet", "ObservacionesPalet");
			bulkData.ColumnMappings.Add("IdSysPalet", "IdSysPalet");
			bulkData.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkData.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkData.ColumnMappings.Add("IdUnico", "IdUnico");
			bulkData.ColumnMappings.Add("NumeroPalet", "NumeroPalet");
			bulkData.ColumnMappings.Add("FechaUltimoMovimiento", "FechaUltimoMovimiento");
			bulkData.ColumnMappings.Add("IdTipoPalet", "IdTipoPalet");
			bulkData.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkData.ColumnMappings.Add("EstadoPalet1", "EstadoPalet1");
			bulkData.ColumnMappings.Add("EstadoPalet2", "EstadoPalet2");
			bulkData.ColumnMappings.Add("EstadoPalet3", "EstadoPalet3");
			bulkData.ColumnMappings.Add("EstadoMuestreo", "EstadoMuestreo");
			bulkData.ColumnMappings.Add("IdMuestraCC", "IdMuestraCC");
			bulkData.ColumnMappings.Add("FechaCaducidad", "FechaCaducidad");
			bulkData.ColumnMappings.Add("IdLoteProveedor", "IdLoteProveedor");
			bulkData.ColumnMappings.Add("Ancho", "Ancho");
			bulkData.ColumnMappings.Add("Largo", "Largo");
			bulkData.ColumnMappings.Add("Alto", "Alto");
			#endregion
			
			// loop through the entities
			foreach (Palet entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities in the list are skipped.
				if (entity.EntityState == EntityState.Added) 
				{
					DataRow row = dataTable.NewRow();
					// Reference-type values such as strings are assigned directly, while each
					// nullable value type below is converted to DBNull.Value explicitly.
					row["IdPalet"] = entity.IdPalet;
					row["FechaAlta"] = entity.FechaAlta;
					row["Bultos"] = entity.Bultos;
					row["UnidadesPorBulto"] = entity.UnidadesPorBulto;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdLote"] = entity.IdLote;
					row["Existe"] = entity.Existe;
					row["EstadoPalet"] = entity.EstadoPalet;
					row["IdArticuloSoporte"] = entity.IdArticuloSoporte;
					row["TipoDocumento"] = entity.TipoDocumento;
					row["IdDocumento"] = entity.IdDocumento;
					row["Unidades"] = entity.Unidades;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["ObservacionesPalet"] = entity.ObservacionesPalet;
					row["IdSysPalet"] = entity.IdSysPalet;
					// A null int? is replaced by DBNull.Value, and otherwise the value is boxed
					// with the (object) cast so that both branches of the conditional share one
					// type.
					row["IdSysAlmacen"] = (entity.IdSysAlmacen == null) ? System.DBNull.Value : (object)entity.IdSysAlmacen;
					row["IdTabla"] = (entity.IdTabla == null) ? System.DBNull.Value : (object)entity.IdTabla;
					row["IdUnico"] = entity.IdUnico;
					row["NumeroPalet"] = (entity.NumeroPalet == null) ? System.DBNull.Value : (object)entity.NumeroPalet;
					row["FechaUltimoMovimiento"] = (entity.FechaUltimoMovimiento == null) ? System.DBNull.Value : (object)entity.FechaUltimoMovimiento;
					row["IdTipoPalet"] = (entity.IdTipoPalet == null) ? System.DBNull.Value : (object)entity.IdTipoPalet;
					row["Descripcion"] = entity.Descripcion;
					row["EstadoPalet1"] = (entity.EstadoPalet1 == null) ? System.DBNull.Value : (object)entity.EstadoPalet1;
					row["EstadoPalet2"] = (entity.EstadoPalet2 == null) ? System.DBNull.Value : (object)entity.EstadoPalet2;
					row["EstadoPalet3"] = (entity.EstadoPalet3 == null) ? System.DBNull.Value : (object)entity.EstadoPalet3;
					row["EstadoMuestreo"] = entity.EstadoMuestreo;
					row["IdMuestraCC"] = (entity.IdMuestraCC == null) ? System.DBNull.Value : (object)entity.IdMuestraCC;
					row["FechaCaducidad"] = (entity.FechaCaducidad == null) ? System.DBNull.Value : (object)entity.FechaCaducidad;
					row["IdLoteProveedor"] = entity.IdLoteProveedor;
					row["Ancho"] = (entity.Ancho == null) ? System.DBNull.Value : (object)entity.Ancho;
					row["Largo"] = (entity.Largo == null) ? System.DBNull.Value : (object)entity.Largo;
					row["Alto"] = (entity.Alto == null) ? System.DBNull.Value : (object)entity.Alto;
					dataTable.Rows.Add(row);
				}
			}
			
			// The copier is closed in the finally block whether WriteToServer succeeds or throws.
			try
			{
				// The whole staging table is sent in one call, and it is still sent when it holds
				// no rows, for example when no entity is in the Added state.
				bulkData.WriteToServer(dataTable);
			}
			finally
			{
				bulkData.Close();
			}
			
			// synchronize the EntityCollection objects with the current state.
			foreach (Obvobex.Altrix.Model.Palet entity in entities)
			{
				// This pass runs only after WriteToServer has returned. It syncs
				// OriginalIdSysPalet and accepts changes for the same Added entities that were
				// copied, so a failed copy leaves their state as it was.
				if (entity.EntityState == EntityState.Added) 
				{
					// The primary key values may have changed here.
					entity.OriginalIdSysPalet = entity.IdSysPalet;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.Palet"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Palet"/> object to insert.</param>
		/// <remarks>After inserting, the Entity will be updated to match the database.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Palet entity)
		{
			// Create the stored procedure command 
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the stored procedure command 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_Insert");
			
			// The requesting event fires before any parameter is added, so a handler sees the
			// command without its parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Strings are passed directly, while each nullable value type goes through the
			// DBNull.Value conditional before it is bound.
			database.AddInParameter(commandWrapper, "@IdPalet", DbType.String, entity.IdPalet);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, entity.UnidadesPorBulto);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Existe", DbType.Boolean, entity.Existe);
			database.AddInParameter(commandWrapper, "@EstadoPalet", DbType.Int32, entity.EstadoPalet);
			database.AddInParameter(commandWrapper, "@IdArticuloSoporte", DbType.String, entity.IdArticuloSoporte);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@ObservacionesPalet", DbType.String, entity.ObservacionesPalet);
			// IdSysPalet is an input taken from the entity, and no output parameter or returned
			// row is read back after the call.
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen == null) ? System.DBNull.Value : (object)entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, (entity.IdTabla == null) ? System.DBNull.Value : (object)entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdUnico", DbType.String, entity.IdUnico);
			database.AddInParameter(commandWrapper, "@NumeroPalet", DbType.Int32, (entity.NumeroPalet == null) ? System.DBNull.Value : (object)entity.NumeroPalet);
			database.AddInParameter(commandWrapper, "@FechaUltimoMovimiento", DbType.DateTime, (entity.FechaUltimoMovimiento == null) ? System.DBNull.Value : (object)entity.FechaUltimoMovimiento);
			database.AddInParameter(commandWrapper, "@IdTipoPalet", DbType.Int32, (entity.IdTipoPalet == null) ? System.DBNull.Value : (object)entity.IdTipoPalet);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@EstadoPalet1", DbType.Int32, (entity.EstadoPalet1 == null) ? System.DBNull.Value : (object)entity.EstadoPalet1);
			database.AddInParameter(commandWrapper, "@EstadoPalet2", DbType.Int32, (entity.EstadoPalet2 == null) ? System.DBNull.Value : (object)entity.EstadoPalet2);
			database.AddInParameter(commandWrapper, "@EstadoPalet3", DbType.Int32, (entity.EstadoPalet3 == null) ? System.DBNull.Value : (object)entity.EstadoPalet3);
			database.AddInParameter(commandWrapper, "@EstadoMuestreo", DbType.Int32, entity.EstadoMuestreo);
			database.AddInParameter(commandWrapper, "@IdMuestraCC", DbType.Int64, (entity.IdMuestraCC == null) ? System.DBNull.Value : (object)entity.IdMuestraCC);
			database.AddInParameter(commandWrapper, "@FechaCaducidad", DbType.DateTime, (entity.FechaCaducidad == null) ? System.DBNull.Value : (object)entity.FechaCaducidad);
			database.AddInParameter(commandWrapper, "@IdLoteProveedor", DbType.String, entity.IdLoteProveedor);
			database.AddInParameter(commandWrapper, "@Ancho", DbType.Decimal, (entity.Ancho == null) ? System.DBNull.Value : (object)entity.Ancho);
			database.AddInParameter(commandWrapper, "@Largo", DbType.Decimal, (entity.Largo == null) ? System.DBNull.Value : (object)entity.Largo);
			database.AddInParameter(commandWrapper, "@Alto", DbType.Decimal, (entity.Alto == null) ? System.DBNull.Value : (object)entity.Alto);
			// Custom fields are added as extra parameters named '@' plus Campo, each typed through
			// Utility.GetDbType from IdCampoSource, so the procedure receives one extra parameter
			// per defined custom field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Palet));
			if (customFields != null)
			{
				foreach (LineaTabla item in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}
			// ExecuteNonQuery runs inside the transaction manager when one is given, and directly
			// against the database otherwise.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The key and the entity state are synced whatever value results holds, so a call that
			// affected no rows still leaves the entity accepted.
			entity.OriginalIdSysPalet = entity.IdSysPalet;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Returns true for any nonzero count from ExecuteNonQuery; for example, 1 gives true
			// and 0 gives false.
			return Convert.ToBoolean(results);
		}
			
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Palet"/> object to update.</param>
		/// <remarks>After updating the Entity using this method, the Entity will be updated to match the database. You may have to re-update your Entity for any constraints and/or triggers in the database.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Palet entity)
		{
			// Create the stored procedure command 
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the stored procedure command 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Palet_Update");
			
			// As in Insert, the event comes before any parameter is bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdPalet", DbType.String, entity.IdPalet);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, entity.UnidadesPorBulto);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Existe", DbType.Boolean, entity.Existe);
			database.AddInParameter(commandWrapper, "@EstadoPalet", DbType.Int32, entity.EstadoPalet);
			database.AddInParameter(commandWrapper, "@IdArticuloSoporte", DbType.String, entity.IdArticuloSoporte);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@ObservacionesPalet", DbType.String, entity.ObservacionesPalet);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet);
			// Both the current IdSysPalet and OriginalIdSysPalet are sent; the latter holds the
			// value from the last read or save, so the procedure receives the old key alongside
			// the new one.
			database.AddInParameter(commandWrapper, "@OriginalIdSysPalet", DbType.Int64, entity.OriginalIdSysPalet);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen == null) ? System.DBNull.Value : (object)entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, (entity.IdTabla == null) ? System.DBNull.Value : (object)entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdUnico", DbType.String, entity.IdUnico);
			database.AddInParameter(commandWrapper, "@NumeroPalet", DbType.Int32, (entity.NumeroPalet == null) ? System.DBNull.Value : (object)entity.NumeroPalet);
			database.AddInParameter(commandWrapper, "@FechaUltimoMovimiento", DbType.DateTime, (entity.FechaUltimoMovimiento == null) ? System.DBNull.Value : (object)entity.FechaUltimoMovimiento);
			database.AddInParameter(commandWrapper, "@IdTipoPalet", DbType.Int32, (entity.IdTipoPalet == null) ? System.DBNull.Value : (object)entity.IdTipoPalet);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@EstadoPalet1", DbType.Int32, (entity.EstadoPalet1 == null) ? System.DBNull.Value : (object)entity.EstadoPalet1);
			database.AddInParameter(commandWrapper, "@EstadoPalet2", DbType.Int32, (entity.EstadoPalet2 == null) ? System.DBNull.Value : (object)entity.EstadoPalet2);
			database.AddInParameter(commandWrapper, "@EstadoPalet3", DbType.Int32, (entity.EstadoPalet3 == null) ? System.DBNull.Value : (object)entity.EstadoPalet3);
			database.AddInParameter(commandWrapper, "@EstadoMuestreo", DbType.Int32, entity.EstadoMuestreo);
			database.AddInParameter(commandWrapper, "@IdMuestraCC", DbType.Int64, (entity.IdMuestraCC == null) ? System.DBNull.Value : (object)entity.IdMuestraCC);
			database.AddInParameter(commandWrapper, "@FechaCaducidad", DbType.DateTime, (entity.FechaCaducidad == null) ? System.DBNull.Value : (object)entity.FechaCaducidad);
			database.AddInParameter(commandWrapper, "@IdLoteProveedor", DbType.String, entity.IdLoteProveedor);
			database.AddInParameter(commandWrapper, "@Ancho", DbType.Decimal, (entity.Ancho == null) ? System.DBNull.Value : (object)entity.Ancho);
			database.AddInParameter(commandWrapper, "@Largo", DbType.Decimal, (entity.Largo == null) ? System.DBNull.Value : (object)entity.Largo);
			database.AddInParameter(commandWrapper, "@Alto", DbType.Decimal, (entity.Alto == null) ? System.DBNull.Value : (object)entity.Alto);
			// Custom fields are bound exactly as in Insert, one '@'-prefixed parameter per Campo.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Palet));
			if (customFields != null)
			{
				foreach (LineaTabla item in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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
	
			// Commit the changes to the backup property
			entity.OriginalIdSysPalet = entity.IdSysPalet;

			// Here OnDataRequested fires before AcceptChanges, while Insert accepts changes first,
			// so Update's handlers run before the entity's changes are accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
            	
			// Any nonzero count becomes true through Convert.ToBoolean, as in Insert.
			return Convert.ToBoolean(results);
		}
		#endregion

        #region DeepSave Methods
        /// <summary>
        /// Deep Save Palet object using the DeepSaveHandle delegatess for the associated 
        /// properties and sub-properties pending persistence that also support deep save methods.
        /// </summary>
        /// <param name="transactionManager">TransactionManager Object to manage transactions</param>
        /// <param name="entity">The Palet object to save.</param>
        /// <param name="deepSaveType">Enumeration to Insert, Save, or Delete the Palet object</param>
        /// <param name="childTypes">Type array to specify which associated classes to save.</param>
        /// <param name="innerList">A DeepSession object with context to prevent infinite recursion</param>
        /// <returns>True if Save was successful</returns>
		/// <remarks>Deep Saves the primary object. Then it iterates through the properties and sub-properties
		/// that are pending persistence that also support deep save methods. Internally uses hierarchical referential
		/// integrity to prevent infinite recursion.</remarks>
        public override bool DeepSave(TransactionManager transactionManager, Palet entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
        {
			// A null entity returns false; every other path reaches the final return true.
			if (entity == null)
				return false;
				
			
			#region Almacen

			// Save the IdSysAlmacenSource property value and assign it back to the Primary Key
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				// Lookups are saved before the Palet itself, so the root save below writes the
				// foreign key values that these objects hold after their own save.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdArticuloSource	
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// IdArticulo is taken from the saved Articulos object's own IdArticulo.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdArticuloSoporteSource	
			if (CanDeepSave(entity, "Articulos|IdArticuloSoporteSource", deepSaveType, innerList) 
				&& entity.IdArticuloSoporteSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSoporteSource);
				// The support article is saved through the same ArticulosProvider, and its
				// IdArticulo becomes the Palet's IdArticuloSoporte.
				entity.IdArticuloSoporte = entity.IdArticuloSoporteSource.IdArticulo;
			}
			#endregion 
			
			#region MuestraCalidad

			// Save the IdMuestraCCSource property value and assign it back to the Primary Key
			if (CanDeepSave(entity, "MuestraCalidad|IdMuestraCCSource", deepSaveType, innerList) 
				&& entity.IdMuestraCCSource != null)
			{
				DataRepository.MuestraCalidadProvider.Save(transactionManager, entity.IdMuestraCCSource);
				// The saved MuestraCalidad's key overwrites IdMuestraCC, replacing any value the
				// Palet held before.
				entity.IdMuestraCC = entity.IdMuestraCCSource.IdMuestraCC;
			}
			#endregion 
			
			#region Tabla

			// Save the IdTablaSource property value and assign it back to the Primary Key
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				// The Tabla key is copied back in the same way, before the root Palet is saved.
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			#region IdUnidadBaseSource	
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// Unidades is the last lookup saved; after this line, every foreign key whose
				// source object is attached holds the saved value.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region Save Root Entity through Provider
			
			// A Palet not marked deleted is saved here, before its children, so they can take its
			// IdSysPalet. A deleted Palet is left until after the children have been processed, at
			// the end of the method.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion 
			
			// Prevent Infinite Loops, Items are added to DeepSession
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();



			#region LineaParteOFCollection_From_PaletLineaOF
			// CanDeepSave receives the collection itself, not the entity, for every child
			// relation, unlike the lookup checks above.
			if (CanDeepSave(entity.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF, "List<LineaParteOF>|IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF", deepSaveType, innerList))
			{
				// A collection with no items and no DeletedItems is skipped. Otherwise these
				// LineaParteOF rows are saved at once through Save and also queued for DeepSave,
				// while the other collections are only queued.
				if (entity.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF.Count > 0 || entity.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF.DeletedItems.Count > 0)
				{
					DataRepository.LineaParteOFProvider.Save(transactionManager, entity.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF);
					
					deepHandles.Add("IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaParteOF >) DataRepository.LineaParteOFProvider.DeepSave,
						new object[] { transactionManager, entity.IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region SGALineaOrdenReetiquetadoCollection
			if (CanDeepSave(entity.SGALineaOrdenReetiquetadoCollection, "List<SGALineaOrdenReetiquetado>|SGALineaOrdenReetiquetadoCollection", deepSaveType, innerList))
			{
				// Each child's IdSysPalet is set from its own IdSysPaletSource when one is
				// attached, and from this Palet otherwise. For example, a child with no source
				// object under a Palet saved with IdSysPalet 42 gets 42.
				foreach(Obvobex.Altrix.Model.SGALineaOrdenReetiquetado child in entity.SGALineaOrdenReetiquetadoCollection)
				{
					if (child.IdSysPaletSource != null)
					{
						child.IdSysPalet = child.IdSysPaletSource.IdSysPalet;
					}
					else
					{
						child.IdSysPalet = entity.IdSysPalet;
					}

				}

				// The collection is queued when it has items or pending deletions, so a list
				// emptied of items but holding deletions still gets a DeepSave call.
				if (entity.SGALineaOrdenReetiquetadoCollection.Count > 0 || entity.SGALineaOrdenReetiquetadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGALineaOrdenReetiquetadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SGALineaOrdenReetiquetado >) DataRepository.SGALineaOrdenReetiquetadoProvider.DeepSave,
						new object[] { transactionManager, entity.SGALineaOrdenReetiquetadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaParteOFCollection
			if (CanDeepSave(entity.LineaParteOFCollection, "List<LineaParteOF>|LineaParteOFCollection", deepSaveType, innerList))
			{
				// The LineaParteOF rows that point at this Palet directly are re-keyed here; the
				// list reached through PaletLineaOF above gets no such loop.
				foreach(Obvobex.Altrix.Model.LineaParteOF child in entity.LineaParteOFCollection)
				{
					if (child.IdSysPaletSource != null)
					{
						child.IdSysPalet = child.IdSysPaletSource.IdSysPalet;
					}
					else
					{
						child.IdSysPalet = entity.IdSysPalet;
					}

				}

				if (entity.LineaParteOFCollection.Count > 0 || entity.LineaParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaParteOF >) DataRepository.LineaParteOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region SGAOrdenMovimientoCollection
			if (CanDeepSave(entity.SGAOrdenMovimientoCollection, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepSaveType, innerList))
			{
				// SGAOrdenMovimiento children get the same re-keying: their own source first, then
				// this Palet's IdSysPalet.
				foreach(Obvobex.Altrix.Model.SGAOrdenMovimiento child in entity.SGAOrdenMovimientoCollection)
				{
					if (child.IdSysPaletSource != null)
					{
						child.IdSysPalet = child.IdSysPaletSource.IdSysPalet;
					}
					else
					{
						child.IdSysPalet = entity.IdSysPalet;
					}

				}

				if (entity.SGAOrdenMovimientoCollection.Count > 0 || entity.SGAOrdenMovimientoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAOrdenMovimientoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SGAOrdenMovimiento >) DataRepository.SGAOrdenMovimientoProvider.DeepSave,
						new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaPaletCollection
			if (CanDeepSave(entity.LineaPaletCollection, "List<LineaPalet>|LineaPaletCollection", deepSaveType, innerList))
			{
				// LineaPalet children are re-keyed the same way before they are queued.
				foreach(Obvobex.Altrix.Model.LineaPalet child in entity.LineaPaletCollection)
				{
					if (child.IdSysPaletSource != null)
					{
						child.IdSysPalet = child.IdSysPaletSource.IdSysPalet;
					}
					else
					{
						child.IdSysPalet = entity.IdSysPalet;
					}

				}

				if (entity.LineaPaletCollection.Count > 0 || entity.LineaPaletCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaPaletCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaPalet >) DataRepository.LineaPaletProvider.DeepSave,
						new object[] { transactionManager, entity.LineaPaletCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PaletLineaOFCollection
			if (CanDeepSave(entity.PaletLineaOFCollection, "List<PaletLineaOF>|PaletLineaOFCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.PaletLineaOF child in entity.PaletLineaOFCollection)
				{
					if(child.IdSysPaletSource != null)
					{
						child.IdSysPalet = child.IdSysPaletSource.IdSysPalet;
					}

					else
					{
						child.IdSysPalet = entity.IdSysPalet;
					}

					// PaletLineaOF rows carry two keys. IdSysPalet is set as for the other
					// children, while IdLineaParteOF changes only when its source object is
					// attached and otherwise keeps its current value.
					if(child.IdLineaParteOFSource != null)
					{
						child.IdLineaParteOF = child.IdLineaParteOFSource.IdLineaParteOF;
					}

				}

				if (entity.PaletLineaOFCollection.Count > 0 || entity.PaletLineaOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PaletLineaOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PaletLineaOF >) DataRepository.PaletLineaOFProvider.DeepSave,
						new object[] { transactionManager, entity.PaletLineaOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PaletLoteLineaPedidoCollection
			if (CanDeepSave(entity.PaletLoteLineaPedidoCollection, "List<PaletLoteLineaPedido>|PaletLoteLineaPedidoCollection", deepSaveType, innerList))
			{
				// PaletLoteLineaPedido children take the Palet key from their own source when
				// present, and from this Palet otherwise.
				foreach(Obvobex.Altrix.Model.PaletLoteLineaPedido child in entity.PaletLoteLineaPedidoCollection)
				{
					if (child.IdSysPaletSource != null)
					{
						child.IdSysPalet = child.IdSysPaletSource.IdSysPalet;
					}
					else
					{
						child.IdSysPalet = entity.IdSysPalet;
					}

				}

				if (entity.PaletLoteLineaPedidoCollection.Count > 0 || entity.PaletLoteLineaPedidoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PaletLoteLineaPedidoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PaletLoteLineaPedido >) DataRepository.PaletLoteLineaPedidoProvider.DeepSave,
						new object[] { transactionManager, entity.PaletLoteLineaPedidoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaInventarioCollection
			if (CanDeepSave(entity.LineaInventarioCollection, "List<LineaInventario>|LineaInventarioCollection", deepSaveType, innerList))
			{
				// LineaInventario children are re-keyed the same way.
				foreach(Obvobex.Altrix.Model.LineaInventario child in entity.LineaInventarioCollection)
				{
					if (child.IdSysPaletSource != null)
					{
						child.IdSysPalet = child.IdSysPaletSource.IdSysPalet;
					}
					else
					{
						child.IdSysPalet = entity.IdSysPalet;
					}

				}

				if (entity.LineaInventarioCollection.Count > 0 || entity.LineaInventarioCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaInventarioCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaInventario >) DataRepository.LineaInventarioProvider.DeepSave,
						new object[] { transactionManager, entity.LineaInventarioCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ExclusionesPaletCollection
			if (CanDeepSave(entity.ExclusionesPaletCollection, "List<ExclusionesPalet>|ExclusionesPaletCollection", deepSaveType, innerList))
			{
				// ExclusionesPalet children are re-keyed the same way before they are queued.
				foreach(Obvobex.Altrix.Model.ExclusionesPalet child in entity.ExclusionesPaletCollection)
				{
					if (child.IdSysPaletSource != null)
					{
						child.IdSysPalet = child.IdSysPaletSource.IdSysPalet;
					}
					else
					{
						child.IdSysPalet = entity.IdSysPalet;
					}

				}

				if (entity.ExclusionesPaletCollection.Count > 0 || entity.ExclusionesPaletCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ExclusionesPaletCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ExclusionesPalet >) DataRepository.ExclusionesPaletProvider.DeepSave,
						new object[] { transactionManager, entity.ExclusionesPaletCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region SGAExpedicionPedidoCollection
			if (CanDeepSave(entity.SGAExpedicionPedidoCollection, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepSaveType, innerList))
			{
				// SGAExpedicionPedido children follow the same rule.
				foreach(Obvobex.Altrix.Model.SGAExpedicionPedido child in entity.SGAExpedicionPedidoCollection)
				{
					if (child.IdSysPaletSource != null)
					{
						child.IdSysPalet = child.IdSysPaletSource.IdSysPalet;
					}
					else
					{
						child.IdSysPalet = entity.IdSysPalet;
					}

				}

				if (entity.SGAExpedicionPedidoCollection.Count > 0 || entity.SGAExpedicionPedidoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAExpedicionPedidoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SGAExpedicionPedido >) DataRepository.SGAExpedicionPedidoProvider.DeepSave,
						new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region MovimientoStockCollection
			if (CanDeepSave(entity.MovimientoStockCollection, "List<MovimientoStock>|MovimientoStockCollection", deepSaveType, innerList))
			{
				// MovimientoStock is the last collection prepared, so every child key is set
				// before any queued DeepSave runs.
				foreach(Obvobex.Altrix.Model.MovimientoStock child in entity.MovimientoStockCollection)
				{
					if (child.IdSysPaletSource != null)
					{
						child.IdSysPalet = child.IdSysPaletSource.IdSysPalet;
					}
					else
					{
						child.IdSysPalet = entity.IdSysPalet;
					}

				}

				if (entity.MovimientoStockCollection.Count > 0 || entity.MovimientoStockCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.MovimientoStock >) DataRepository.MovimientoStockProvider.DeepSave,
						new object[] { transactionManager, entity.MovimientoStockCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			// Call the delegates passing the collections to be saved...
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued DeepSave runs with its stored argument array only after all child
				// keys have been set, and before a deleted root is saved.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#region Save Root Entity through Provider
			// Save the root entity through it's Provider.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			// A deleted Palet is saved only in the block just above, after every queued child
			// DeepSave has run, so dependent rows are processed before the row they refer to.
			// Clearing deepHandles only drops the local reference.
			deepHandles = null;
			// The results of the Save calls above are not used, so true only means the walk
			// reached its end with a non-null entity.
			return true;
        }
        #endregion 
	} // end class
} // end namespace

/*
 * Loads Articulos entities from SQL Server stored procedures that take one input parameter each.
 * Every lookup builds a SqlDatabase from the connection string and wraps the procedure in a
 * command. It raises OnDataRequesting, runs the reader on the transaction manager when one is
 * given and on the database otherwise, then raises OnDataRequested after Fill. Fill turns the
 * reader's positional columns and any custom fields into new Articulos objects with entity events
 * suppressed. GetByIdArticulo and GetByIdSysObject expect at most one row: they return null when
 * none come back and throw when several do. GetByTree builds its command directly and raises
 * OnDataRequested only after the reader is closed.
 */
#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ArticulosProviderBase"/> implementation.
	/// It exposes methods to retrive the items in the DataSource that match with the search criteria contained in the parameters.
	///</summary>
	public partial class ArticulosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Articulos, Obvobex.Altrix.Model.ArticulosKey>
	{		
		#region Custom Methods
		
		/// <summary>
		/// Returns every Articulos row the procedure matches for the given unit id, or an empty
		/// list when none match; a null id is passed to the procedure unchanged.
		/// </summary>
		public TList<Articulos> GetByIdUnidadPrecio(TransactionManager transactionManager, string _idUnidadPrecio)
		{
			// A new SqlDatabase is built on each call; even inside a transaction it is still
			// needed to create the command and add the parameter.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdUnidadPrecio");
			
			TList<Articulos> entityList = new TList<Articulos>();
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			// Raised before execution with the still-empty list, so handlers see the command and
			// its parameter before any reader is opened.
			OnDataRequesting(new CommandEventArgs(commandWrapper,  "GetByIdUnidadPrecio", entityList));
			
			// TransactionManager.ExecuteReader
			IDataReader result = null;
			try
			{
				// With a transaction manager the reader runs on that manager's connection and
				// transaction, so the read sees its uncommitted work; without one it runs directly
				// on the database.
				if (transactionManager != null)
				{
					result = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					result = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends into entityList, the same instance this method returns, so no copy
				// is made.
				Fill(result, entityList);
				// Reached only when execution and Fill succeed; on an exception this event is
				// skipped while the finally block still closes the reader.
				OnDataRequested(new CommandEventArgs(commandWrapper,  "GetByIdUnidadPrecio", entityList));
			}
			finally
			{
				// result stays null when ExecuteReader throws, which is why it is checked before
				// Close.
				if (result != null) { result.Close(); }
				// Only clears the local reference; the command object is not disposed here.
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		
		/// <summary>
		/// Convenience overload that passes a null transaction manager, so the query runs outside
		/// any transaction.
		/// </summary>
		public TList<Articulos> GetByIdUnidadCC(string _idUnidadCC)
		{
			return GetByIdUnidadCC(null, _idUnidadCC);
		}

		public TList<Articulos> GetByIdUnidadCC(TransactionManager transactionManager, string _idUnidadCC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdUnidadCC");
			
			TList<Articulos> entityList = new TList<Articulos>();
			database.AddInParameter(commandWrapper, "@IdUnidadCC", DbType.String, _idUnidadCC);
			OnDataRequesting(new CommandEventArgs(commandWrapper,  "GetByIdUnidadCC", entityList));
			
			// TransactionManager.ExecuteReader
			IDataReader result = null;
			try
			{
				if (transactionManager != null)
				{
					result = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					result = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(result, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper,  "GetByIdUnidadCC", entityList));
			}
			finally
			{
				if (result != null) { result.Close(); }
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		
		/// <summary>
		/// Convenience overload with no transaction manager.
		/// </summary>
		public TList<Articulos> GetByIdUnidadCaducidad(string _idUnidadCaducidad)
		{
			return GetByIdUnidadCaducidad(null, _idUnidadCaducidad);
		}

		public TList<Articulos> GetByIdUnidadCaducidad(TransactionManager transactionManager, string _idUnidadCaducidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdUnidadCaducidad");
			
			TList<Articulos> entityList = new TList<Articulos>();
			database.AddInParameter(commandWrapper, "@IdUnidadCaducidad", DbType.String, _idUnidadCaducidad);
			OnDataRequesting(new CommandEventArgs(commandWrapper,  "GetByIdUnidadCaducidad", entityList));
			
			// TransactionManager.ExecuteReader
			IDataReader result = null;
			try
			{
				if (transactionManager != null)
				{
					result = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					result = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(result, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper,  "GetByIdUnidadCaducidad", entityList));
			}
			finally
			{
				if (result != null) { result.Close(); }
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		
		/// <summary>
		/// Convenience overload with no transaction manager.
		/// </summary>
		public TList<Articulos> GetByIdUnidadPeriodoVida(string _idUnidadPeriodoVida)
		{
			return GetByIdUnidadPeriodoVida(null, _idUnidadPeriodoVida);
		}

		public TList<Articulos> GetByIdUnidadPeriodoVida(TransactionManager transactionManager, string _idUnidadPeriodoVida)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdUnidadPeriodoVida");
			
			TList<Articulos> entityList = new TList<Articulos>();
			database.AddInParameter(commandWrapper, "@IdUnidadPeriodoVida", DbType.String, _idUnidadPeriodoVida);
			OnDataRequesting(new CommandEventArgs(commandWrapper,  "GetByIdUnidadPeriodoVida", entityList));
			
			// TransactionManager.ExecuteReader
			IDataReader result = null;
			try
			{
				if (transactionManager != null)
				{
					result = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					result = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(result, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper,  "GetByIdUnidadPeriodoVida", entityList));
			}
			finally
			{
				if (result != null) { result.Close(); }
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Returns an Obvobex.Altrix.Model.Articulos object based on the key passed
		/// </summary>		
		/// <param name="key">ArticulosKey Key</param>
		/// <returns>Obvobex.Altrix.Model.Articulos Instance</returns>
		public override Articulos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ArticulosKey key)
		{
			// Only IdArticulo from the key is used, so this returns null when no row exists and
			// throws DataException when the procedure yields duplicates.
			return GetByIdArticulo(transactionManager, key.IdArticulo);
		} 

		/// <summary>
		/// 	Find rows with matching criteria 
		///	</summary>
		/// <param name="_idFamilia"></param>
		/// <returns>TList{Articulos}"/> class.</returns>
		public TList<Articulos> GetByIdFamilia(TransactionManager transactionManager, String _idFamilia)
		{
			// List lookup by family id, following the same execute, Fill and event order as the
			// unit lookups.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdFamilia");
			
			TList<Articulos> entityList = new TList<Articulos>();
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);
			OnDataRequesting(new CommandEventArgs(commandWrapper,  "GetByIdFamilia", entityList));
			
			// TransactionManager.ExecuteReader
			IDataReader result = null;
			try
			{
				if (transactionManager != null)
				{
					result = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					result = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(result, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper,  "GetByIdFamilia", entityList));
			}
			finally
			{
				if (result != null) { result.Close(); }
				commandWrapper = null;
			}
			
			return entityList;
		}

		/// <summary>
		/// 	Find rows with matching criteria 
		///	</summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Obvobex.Altrix.Model.Articulos class.</returns>
		public Obvobex.Altrix.Model.Articulos GetByIdArticulo(TransactionManager transactionManager, String _idArticulo)
		{
			// Single-row lookup: rows are read into a list first, so the count can be checked
			// after the reader is closed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdArticulo");
			
			TList<Articulos> entityList = new TList<Articulos>();
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper,  "GetByIdArticulo", entityList));
			
			// TransactionManager.ExecuteReader
			IDataReader result = null;
			try
			{
				if (transactionManager != null)
				{
					result = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					result = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(result, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper,  "GetByIdArticulo", entityList));
			}
			finally
			{
				if (result != null) { result.Close(); }
				commandWrapper = null;
			}

			// More than one row means the key did not identify a unique record. The check runs
			// after the finally block, so the reader is already closed when the exception leaves.
			if (entityList.Count>1)
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}

			// Not found is reported as null rather than as an exception.
			if (entityList.Count==0)
			{
				return null;
			}
			
			// With exactly one row, for example a count of 1, that entity is returned directly.
			return entityList[0];
		}

		/// <summary>
		/// 	Find rows with matching criteria 
		///	</summary>
		/// <param name="_idSysObject"></param>
		/// <returns>Obvobex.Altrix.Model.Articulos class.</returns>
		public Obvobex.Altrix.Model.Articulos GetByIdSysObject(TransactionManager transactionManager, Int64 _idSysObject)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Articulos_GetByIdSysObject");
			
			TList<Articulos> entityList = new TList<Articulos>();
			// The id is bound as Int64 to match the IdSysObject column, which Fill also reads as
			// Int64.
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, _idSysObject);
			OnDataRequesting(new CommandEventArgs(commandWrapper,  "GetByIdSysObject", entityList));
			
			// TransactionManager.ExecuteReader
			IDataReader result = null;
			try
			{
				if (transactionManager != null)
				{
					result = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					result = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(result, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper,  "GetByIdSysObject", entityList));
			}
			finally
			{
				if (result != null) { result.Close(); }
				commandWrapper = null;
			}

			// Same uniqueness rule as GetByIdArticulo: two or more rows throw and zero rows return
			// null.
			if (entityList.Count>1)
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}

			if (entityList.Count==0)
			{
				return null;
			}
			
			return entityList[0];
		}

		/// <summary>
		/// 	Find rows with matching criteria 
		///	</summary>
		/// <param name="treePath"></param>
		/// <returns>TList<Articulos> class.</returns>
		public TList<Articulos> GetByTree(String treePath)
		{
			// Runs the tree query with no transaction manager.
			return GetByTree(null, treePath);
		}

		/// <summary>
		/// 	Find rows with matching criteria 
		///	</summary>
		/// <param name="treePath"></param>
		/// <returns>TList<Articulos> class.</returns>
		public TList<Articulos> GetByTree(TransactionManager transactionManager, String treePath)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command comes straight from GetStoredProcCommand instead of
			// StoredProcedureProvider.GetCommandWrapper, and the procedure name starts with an
			// underscore.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Articulos_GetByTree");
			
			
			database.AddInParameter(commandWrapper, "@TreePath", DbType.String, treePath);
			// Created after the parameter is added; the order does not matter because the list is
			// first used by the OnDataRequesting event.
			TList<Articulos> entityList = new TList<Articulos>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTree", entityList));
			
			// TransactionManager.ExecuteReader
			IDataReader result = null;
			// The reader is opened before the try block, so if ExecuteReader throws there is
			// nothing to close and the exception propagates directly.
			if (transactionManager != null)
			{
				result = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				result = Utility.ExecuteReader(database, commandWrapper);
			}

			// The try covers only Fill, so the reader is closed even when mapping a row fails.
			try
			{
				Fill(result, entityList);
			}
			finally
			{
				if (result != null) { result.Close(); }
			}
			
			// Unlike the other lookups, this event is raised after the reader is closed and
			// outside any try block.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTree", entityList));
			return entityList;
		}

		#endregion
		
		#region ArticulosCoreFill
	
		/// <summary>
		/// Fill a TList&lt;Articulos&gt; From a DataReader
		/// </summary>
		/// <param name="reader">datareader to load from</param>
		/// <param name="rows">TList&lt;Articulos&gt;</param>
		/// <remarks>Use when you need to fill an existing TList&lt;Articulos&gt; with a fresh datareader</remarks>
		public static TList<Articulos> Fill(IDataReader reader, TList<Articulos> rows)
		{
			// The custom field list is fetched once per Fill call, not once per row; null means no
			// extra columns are read.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Articulos));
			// List change notifications are turned off while rows are added, so listeners do not
			// react to every single Add; they are turned back on after the last row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				// Events are suppressed before any property is set, so loading a row does not
				// raise entity events for each assignment.
				Articulos c = new Articulos();
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's select list must keep this
				// exact order from column 0 (IdArticulo) through column 72 (PesoPlasticoTotal).
				// Non-nullable columns are cast directly, and a DBNull in one of them causes an
				// invalid cast.
				c.IdArticulo = (System.String)reader[0];
				// Records the key value as it was loaded, separately from IdArticulo, which may be
				// changed afterwards.
				c.OriginalIdArticulo = c.IdArticulo;
				c.IdSysObject = (System.Int64)reader[1];
				// Nullable pattern: IsDBNull is tested first, so a NULL in column 2 leaves
				// DescripcionArticulo null instead of failing on the string cast.
				c.DescripcionArticulo = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdFamilia = (reader.IsDBNull(3))?null:(System.String)reader[3];
				// TipoArticulo is read without a null check, so column 4 must never be NULL.
				c.TipoArticulo = (System.Int32)reader[4];
				c.IdArancelario = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdArticulo2 = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.DescripcionImpresion = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.MargenVentas = (System.Decimal)reader[8];
				c.PrecioCoste = (System.Decimal)reader[9];
				c.DtoVentas = (System.Decimal)reader[10];
				c.PrecioVenta = (System.Decimal)reader[11];
				c.IdTipoIVA = (reader.IsDBNull(12))?null:(System.String)reader[12];
				c.SituacionArticulo = (System.Int32)reader[13];
				// For value types the boxed value is unboxed straight to the nullable type, for
				// example a boxed 30 becomes an Int32? of 30.
				c.PeriodoVida = (reader.IsDBNull(14))?null:(System.Int32?)reader[14];
				c.StockMinimo = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
				c.RespuestaACaducidad = (System.Int32)reader[16];
				c.RespuestaARoturaStock = (System.Int32)reader[17];
				c.TratamientoLote = (System.Boolean)reader[18];
				c.Fabricado = (System.Boolean)reader[19];
				c.PesoBruto = (reader.IsDBNull(20))?null:(System.Decimal?)reader[20];
				c.PesoNeto = (reader.IsDBNull(21))?null:(System.Decimal?)reader[21];
				c.Alto = (reader.IsDBNull(22))?null:(System.Decimal?)reader[22];
				c.Ancho = (reader.IsDBNull(23))?null:(System.Decimal?)reader[23];
				c.Largo = (reader.IsDBNull(24))?null:(System.Decimal?)reader[24];
				c.IdDepartamento = (reader.IsDBNull(25))?null:(System.String)reader[25];
				c.IdUnidadBase = (reader.IsDBNull(26))?null:(System.String)reader[26];
				c.IdUnidadPrecio = (reader.IsDBNull(27))?null:(System.String)reader[27];
				c.ControlStock = (System.Boolean)reader[28];
				c.CantidadReposicion = (reader.IsDBNull(29))?null:(System.Decimal?)reader[29];
				c.IdMoneda = (reader.IsDBNull(30))?null:(System.String)reader[30];
				c.IVAIncluido = (System.Boolean)reader[31];
				c.UnidadesPorBulto = (reader.IsDBNull(32))?null:(System.Decimal?)reader[32];
				c.UnidadesPorPalet = (reader.IsDBNull(33))?null:(System.Decimal?)reader[33];
				// The accounts are read as Int64?, so these columns must hold bigint values; an
				// int column here would fail to unbox.
				c.CuentaCompras = (reader.IsDBNull(34))?null:(System.Int64?)reader[34];
				c.CuentaVentas = (reader.IsDBNull(35))?null:(System.Int64?)reader[35];
				c.IdSubFamilia = (reader.IsDBNull(36))?null:(System.String)reader[36];
				c.IdFabricante = (reader.IsDBNull(37))?null:(System.String)reader[37];
				c.ObservacionesArticulo = (reader.IsDBNull(38))?null:(System.String)reader[38];
				c.IdEnvase = (reader.IsDBNull(39))?null:(System.String)reader[39];
				c.IdProveedor = (reader.IsDBNull(40))?null:(System.String)reader[40];
				c.IdTarifa = (reader.IsDBNull(41))?null:(System.Int64?)reader[41];
				c.InspeccionCC = (reader.IsDBNull(42))?null:(System.Boolean?)reader[42];
				c.TiempoInspeccion = (reader.IsDBNull(43))?null:(System.Decimal?)reader[43];
				c.IdUnidadCC = (reader.IsDBNull(44))?null:(System.String)reader[44];
				// EnPalets and the boolean flags that follow without a null check must come back
				// as non-null bit values.
				c.EnPalets = (System.Boolean)reader[45];
				c.IdSysFormula = (reader.IsDBNull(46))?null:(System.Int64?)reader[46];
				c.AplicaComision = (System.Boolean)reader[47];
				c.EsCompuesto = (System.Boolean)reader[48];
				c.CalculoPrecioCompuesto = (System.Int32)reader[49];
				c.CalculoStockCompuesto = (System.Int32)reader[50];
				c.IncluirComponentes = (System.Boolean)reader[51];
				c.TipoAsignacionLote = (System.Int32)reader[52];
				c.IdSerieLoteRecepcion = (reader.IsDBNull(53))?null:(System.String)reader[53];
				c.IdEnvasePalet = (reader.IsDBNull(54))?null:(System.String)reader[54];
				c.IdFormula = (reader.IsDBNull(55))?null:(System.String)reader[55];
				c.StockMaximo = (reader.IsDBNull(56))?null:(System.Decimal?)reader[56];
				// IdSysAlmacen is Int32?, unlike the Int64 system ids above, so it must be an int
				// column.
				c.IdSysAlmacen = (reader.IsDBNull(57))?null:(System.Int32?)reader[57];
				c.EAN13Venta = (reader.IsDBNull(58))?null:(System.String)reader[58];
				c.EAN13Interno = (reader.IsDBNull(59))?null:(System.String)reader[59];
				c.EAN14Venta = (reader.IsDBNull(60))?null:(System.String)reader[60];
				c.EAN14Interno = (reader.IsDBNull(61))?null:(System.String)reader[61];
				c.PrecioMedio = (reader.IsDBNull(62))?null:(System.Decimal?)reader[62];
				c.IdTipoControlCalidad = (reader.IsDBNull(63))?null:(System.Int32?)reader[63];
				c.Bloqueado = (reader.IsDBNull(64))?null:(System.Boolean?)reader[64];
				c.VersionEspecificaciones = (reader.IsDBNull(65))?null:(System.Int32?)reader[65];
				c.VersionEspecificacionesUE = (reader.IsDBNull(66))?null:(System.Int32?)reader[66];
				c.IdOrigenTorta = (reader.IsDBNull(67))?null:(System.String)reader[67];
				c.IdUnidadPeriodoVida = (reader.IsDBNull(68))?null:(System.String)reader[68];
				c.Caducidad = (reader.IsDBNull(69))?null:(System.Int32?)reader[69];
				c.IdUnidadCaducidad = (reader.IsDBNull(70))?null:(System.String)reader[70];
				c.PesoPlasticoNoReciclado = (reader.IsDBNull(71))?null:(System.Decimal?)reader[71];
				c.PesoPlasticoTotal = (reader.IsDBNull(72))?null:(System.Decimal?)reader[72];
				// Custom fields are read by column name rather than by position, after the 73
				// fixed columns have been mapped.
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{
						// GetOrdinal fails when the reader has no column with that name. The raw
						// value is stored as an object, so a NULL arrives as DBNull rather than
						// null.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				// AcceptChanges runs after every field has been assigned, custom fields included,
				// and before events are turned back on.
				c.AcceptChanges();
		
				c.SuppressEntityEvents = false;
				// Added while list change events are off, so no notification is raised per row.
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
					
			// Returns the same list that was passed in. Any items it already held are kept, and
			// the new rows are appended after them.
			return rows;
		}

		#endregion
	}
}

/*
 * Copies the first row of a DataSet's first table into an existing Almacen entity, one column per
 * property, and then calls AcceptChanges on it. Nullable columns map DBNull to null; the other
 * columns are cast directly, so the caller must supply a row with the expected column names and
 * types.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
	   		

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="AlmacenProvider"/> that provides data access logic for the <see cref="Almacen"/> object.
	///</summary>
	public partial class AlmacenProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Almacen, Obvobex.Altrix.Model.AlmacenKey>
	{
	   		

		#region Static Methods
		///<summary>
		///  Refreshes the <see cref="Obvobex.Altrix.Model.Almacen"/> object from the <see cref="DataSet"/>.
		///</summary>
		///<param name="dataSet">The <see cref="DataSet"/> object to read data from.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.Almacen"/> object to be refreshed.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.Almacen entity)
		{
			// Only Rows[0] of Tables[0] is read and any further rows are ignored; an empty table
			// makes this indexer throw IndexOutOfRangeException before the entity is touched.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			//serialize row
			entity.Almacen = (System.Convert.IsDBNull(row["Almacen"]))?(string)null:((string)row["Almacen"]);
			// Each IsDBNull check turns a database null into a C# null; a column missing from the
			// table throws ArgumentException at the lookup instead.
			entity.Direccion = (System.Convert.IsDBNull(row["Direccion"]))?(string)null:((string)row["Direccion"]);
			entity.CodigoPostal = (System.Convert.IsDBNull(row["CodigoPostal"]))?(string)null:((string)row["CodigoPostal"]);
			entity.Municipio = (System.Convert.IsDBNull(row["Municipio"]))?(string)null:((string)row["Municipio"]);
			entity.Provincia = (System.Convert.IsDBNull(row["Provincia"]))?(string)null:((string)row["Provincia"]);
			entity.IdPais = (System.Convert.IsDBNull(row["IdPais"]))?(string)null:((string)row["IdPais"]);
			entity.Observaciones = (System.Convert.IsDBNull(row["Observaciones"]))?(string)null:((string)row["Observaciones"]);
			// Columns read with a plain cast and no IsDBNull check throw InvalidCastException if
			// the row holds DBNull or a different boxed type, e.g. a long instead of an int.
			entity.IdTipoAlmacen = (int)row["IdTipoAlmacen"];
			entity.IdSysAlmacen = (int)row["IdSysAlmacen"];
			// The same IdSysAlmacen value fills both the current and the original key, so right
			// after a refresh the two are equal.
			entity.OriginalIdSysAlmacen = (int)row["IdSysAlmacen"];
			entity.IdSysParentAlmacen = (System.Convert.IsDBNull(row["IdSysParentAlmacen"]))?(System.Nullable<int>)null:((System.Nullable<int>)row["IdSysParentAlmacen"]);
			entity.NodeDepth = (int)row["NodeDepth"];
			entity.Orden = (int)row["Orden"];
			// NodePath is a string but has no DBNull check, so a null NodePath throws instead of
			// yielding null.
			entity.NodePath = (string)row["NodePath"];
			entity.Path = (System.Convert.IsDBNull(row["Path"]))?(string)null:((string)row["Path"]);
			entity.Capacidad = (System.Convert.IsDBNull(row["Capacidad"]))?(System.Nullable<decimal>)null:((System.Nullable<decimal>)row["Capacidad"]);
			entity.IdUnidadBase = (System.Convert.IsDBNull(row["IdUnidadBase"]))?(string)null:((string)row["IdUnidadBase"]);
			entity.Altura = (System.Convert.IsDBNull(row["Altura"]))?(System.Nullable<int>)null:((System.Nullable<int>)row["Altura"]);
			entity.Bloqueado = (bool)row["Bloqueado"];
			entity.Fila = (int)row["Fila"];
			entity.Nivel = (int)row["Nivel"];
			entity.PosicionPrimeraFila = (int)row["PosicionPrimeraFila"];
			entity.BuscaLoteAConsumir = (int)row["BuscaLoteAConsumir"];
			entity.NoStock = (System.Convert.IsDBNull(row["noStock"]))?(System.Nullable<bool>)null:((System.Nullable<bool>)row["noStock"]);
			entity.IdSysCentroProductivo = (System.Convert.IsDBNull(row["IdSysCentroProductivo"]))?(System.Nullable<int>)null:((System.Nullable<int>)row["IdSysCentroProductivo"]);
			entity.IdSysAlmacenCentroProductivo = (System.Convert.IsDBNull(row["IdSysAlmacenCentroProductivo"]))?(System.Nullable<int>)null:((System.Nullable<int>)row["IdSysAlmacenCentroProductivo"]);
			entity.AlmacenPDA = (System.Convert.IsDBNull(row["AlmacenPDA"]))?(System.Nullable<bool>)null:((System.Nullable<bool>)row["AlmacenPDA"]);
			entity.EsZona = (bool)row["EsZona"];
			// Called after every property has been assigned, so it covers all the values copied
			// from the row.
			entity.AcceptChanges();
			
		}
		#endregion
	}
}

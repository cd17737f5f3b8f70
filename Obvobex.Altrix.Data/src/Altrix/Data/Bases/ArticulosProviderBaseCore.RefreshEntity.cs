/*
 * Loads one row from an open data reader into an existing Articulos instance by copying each
 * column, mostly by ordinal position, onto the matching property. The reader is advanced by
 * exactly one row, so the caller's reader position is shared state that this method changes. The
 * query behind the reader must return its columns in the fixed order assumed here. Nullable
 * columns become null, while the others are cast directly.
 */
using System;
using System.Data;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	public partial class ArticulosProviderBaseCore : EntityProviderBase<Altrix.Model.Articulos, Altrix.Model.ArticulosKey>
	{
		
		/// <summary>
		/// Refreshes the <see cref="Altrix.Model.Articulos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Altrix.Model.Articulos entity)
		{
			// Read moves the reader to the next row; when no row remains, the method returns at
			// once and leaves every property of entity as it was, without raising an error.
			if (!reader.Read())
				return;
						
			// Column 0 is cast with no DBNull check, so it must never be null; unboxing
			// DBNull.Value to String throws InvalidCastException.
			entity.IdArticulo = (System.String)reader[0];
			// Read by column name rather than ordinal, so it holds the same value as IdArticulo
			// only when the column named IdArticulo is ordinal 0; the loaded key is kept in its
			// own property alongside IdArticulo.
			entity.OriginalIdArticulo = (System.String)reader["IdArticulo"];
			// Ordinals from 1 to 72 assume a fixed select order; if a column is added or moved,
			// values land on the wrong property or the cast throws.
			entity.IdSysObject = (System.Int64)reader[1];
			// A column wrapped in an IsDBNull test maps a database null to a C# null; a column
			// without this test is treated as NOT NULL and throws if it holds null.
			entity.DescripcionArticulo = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdFamilia = (reader.IsDBNull(3))?null:(System.String)reader[3];
			// Unboxing needs the exact stored type, so this column must come back as a 32-bit
			// integer; a smallint read as Int16 would fail the Int32 cast.
			entity.TipoArticulo = (System.Int32)reader[4];
			entity.IdArancelario = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdArticulo2 = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.DescripcionImpresion = (reader.IsDBNull(7))?null:(System.String)reader[7];
			// Decimal columns such as this one must arrive as System.Decimal; a float column would
			// come back as Double and the cast would throw.
			entity.MargenVentas = (System.Decimal)reader[8];
			entity.PrecioCoste = (System.Decimal)reader[9];
			entity.DtoVentas = (System.Decimal)reader[10];
			entity.PrecioVenta = (System.Decimal)reader[11];
			entity.IdTipoIVA = (reader.IsDBNull(12))?null:(System.String)reader[12];
			entity.SituacionArticulo = (System.Int32)reader[13];
			// Casting to Int32? unboxes a boxed Int32 directly, so the same exact-type rule
			// applies to the nullable columns.
			entity.PeriodoVida = (reader.IsDBNull(14))?null:(System.Int32?)reader[14];
			entity.StockMinimo = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
			entity.RespuestaACaducidad = (System.Int32)reader[16];
			entity.RespuestaARoturaStock = (System.Int32)reader[17];
			// The provider must return this column as Boolean, as it does for a bit column.
			entity.TratamientoLote = (System.Boolean)reader[18];
			entity.Fabricado = (System.Boolean)reader[19];
			entity.PesoBruto = (reader.IsDBNull(20))?null:(System.Decimal?)reader[20];
			entity.PesoNeto = (reader.IsDBNull(21))?null:(System.Decimal?)reader[21];
			entity.Alto = (reader.IsDBNull(22))?null:(System.Decimal?)reader[22];
			entity.Ancho = (reader.IsDBNull(23))?null:(System.Decimal?)reader[23];
			entity.Largo = (reader.IsDBNull(24))?null:(System.Decimal?)reader[24];
			entity.IdDepartamento = (reader.IsDBNull(25))?null:(System.String)reader[25];
			entity.IdUnidadBase = (reader.IsDBNull(26))?null:(System.String)reader[26];
			entity.IdUnidadPrecio = (reader.IsDBNull(27))?null:(System.String)reader[27];
			entity.ControlStock = (System.Boolean)reader[28];
			entity.CantidadReposicion = (reader.IsDBNull(29))?null:(System.Decimal?)reader[29];
			entity.IdMoneda = (reader.IsDBNull(30))?null:(System.String)reader[30];
			entity.IVAIncluido = (System.Boolean)reader[31];
			entity.UnidadesPorBulto = (reader.IsDBNull(32))?null:(System.Decimal?)reader[32];
			entity.UnidadesPorPalet = (reader.IsDBNull(33))?null:(System.Decimal?)reader[33];
			// Account numbers are read as 64-bit values, so the column must return Int64 (bigint),
			// not Int32.
			entity.CuentaCompras = (reader.IsDBNull(34))?null:(System.Int64?)reader[34];
			entity.CuentaVentas = (reader.IsDBNull(35))?null:(System.Int64?)reader[35];
			entity.IdSubFamilia = (reader.IsDBNull(36))?null:(System.String)reader[36];
			entity.IdFabricante = (reader.IsDBNull(37))?null:(System.String)reader[37];
			entity.ObservacionesArticulo = (reader.IsDBNull(38))?null:(System.String)reader[38];
			entity.IdEnvase = (reader.IsDBNull(39))?null:(System.String)reader[39];
			entity.IdProveedor = (reader.IsDBNull(40))?null:(System.String)reader[40];
			entity.IdTarifa = (reader.IsDBNull(41))?null:(System.Int64?)reader[41];
			entity.InspeccionCC = (reader.IsDBNull(42))?null:(System.Boolean?)reader[42];
			entity.TiempoInspeccion = (reader.IsDBNull(43))?null:(System.Decimal?)reader[43];
			entity.IdUnidadCC = (reader.IsDBNull(44))?null:(System.String)reader[44];
			entity.EnPalets = (System.Boolean)reader[45];
			entity.IdSysFormula = (reader.IsDBNull(46))?null:(System.Int64?)reader[46];
			entity.AplicaComision = (System.Boolean)reader[47];
			entity.EsCompuesto = (System.Boolean)reader[48];
			entity.CalculoPrecioCompuesto = (System.Int32)reader[49];
			entity.CalculoStockCompuesto = (System.Int32)reader[50];
			entity.IncluirComponentes = (System.Boolean)reader[51];
			entity.TipoAsignacionLote = (System.Int32)reader[52];
			entity.IdSerieLoteRecepcion = (reader.IsDBNull(53))?null:(System.String)reader[53];
			entity.IdEnvasePalet = (reader.IsDBNull(54))?null:(System.String)reader[54];
			entity.IdFormula = (reader.IsDBNull(55))?null:(System.String)reader[55];
			entity.StockMaximo = (reader.IsDBNull(56))?null:(System.Decimal?)reader[56];
			entity.IdSysAlmacen = (reader.IsDBNull(57))?null:(System.Int32?)reader[57];
			entity.EAN13Venta = (reader.IsDBNull(58))?null:(System.String)reader[58];
			entity.EAN13Interno = (reader.IsDBNull(59))?null:(System.String)reader[59];
			entity.EAN14Venta = (reader.IsDBNull(60))?null:(System.String)reader[60];
			entity.EAN14Interno = (reader.IsDBNull(61))?null:(System.String)reader[61];
			entity.PrecioMedio = (reader.IsDBNull(62))?null:(System.Decimal?)reader[62];
			entity.IdTipoControlCalidad = (reader.IsDBNull(63))?null:(System.Int32?)reader[63];
			entity.Bloqueado = (reader.IsDBNull(64))?null:(System.Boolean?)reader[64];
			entity.VersionEspecificaciones = (reader.IsDBNull(65))?null:(System.Int32?)reader[65];
			entity.VersionEspecificacionesUE = (reader.IsDBNull(66))?null:(System.Int32?)reader[66];
			entity.IdOrigenTorta = (reader.IsDBNull(67))?null:(System.String)reader[67];
			entity.IdUnidadPeriodoVida = (reader.IsDBNull(68))?null:(System.String)reader[68];
			entity.Caducidad = (reader.IsDBNull(69))?null:(System.Int32?)reader[69];
			entity.IdUnidadCaducidad = (reader.IsDBNull(70))?null:(System.String)reader[70];
			entity.PesoPlasticoNoReciclado = (reader.IsDBNull(71))?null:(System.Decimal?)reader[71];
			entity.PesoPlasticoTotal = (reader.IsDBNull(72))?null:(System.Decimal?)reader[72];
			// Called last, after all 73 ordinal columns and the named key have been assigned, so
			// whatever it records covers the whole loaded row.
			entity.AcceptChanges();
		}
	}
}

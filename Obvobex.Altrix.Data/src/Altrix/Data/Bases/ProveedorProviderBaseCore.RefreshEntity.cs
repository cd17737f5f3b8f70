/*
 * Copies a single row from an open data reader into an existing Proveedor entity. It advances the
 * reader one record, assigns each property from a fixed column position (0 to 73), and finally
 * calls AcceptChanges on the entity. Nothing is returned; the caller's entity object is changed in
 * place.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ProveedorProviderBase"/> implementation.
	/// It exposes methods that work with <see cref="Proveedor"/> objects.
	///</summary>
	public partial class ProveedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Proveedor, Obvobex.Altrix.Model.ProveedorKey>
	{
		///<summary>
		/// Refreshes the <see cref="Proveedor"/> object from the reader's current record.
		///</summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Proveedor entity)
		{
			// Read moves to the next record, so a caller that has already called Read gets the
			// following row, not the current one. When no row remains, the method returns and
			// leaves the entity untouched, with no signal to the caller.
			if (!reader.Read()) return;
			
			// Every column after this is read by ordinal, so the result set must list its columns
			// in exactly this order. A reordered select list either throws on a cast or quietly
			// puts values into the wrong properties. The next line is the only one that looks a
			// column up by name, so the result set must also contain a column named IdProveedor.
			entity.IdProveedor = (string)reader[0];
			entity.OriginalIdProveedor = (string)reader["IdProveedor"];
			// Nullable columns are tested with IsDBNull first because casting a DBNull value to
			// string or to a nullable struct throws InvalidCastException. For example, a NULL in
			// column 1 gives RazonSocial null instead of failing.
			entity.RazonSocial = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.CIFDNI = (reader.IsDBNull(2))?null:(System.String)reader[2];
			// Columns cast without an IsDBNull test must never be NULL, or the cast throws. These
			// casts unbox, so the stored type must match exactly: IdSysEmpresa needs an Int64
			// value, and an Int32 value would throw.
			entity.IdSysEmpresa = (long)reader[3];
			entity.Empresa = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Actividad = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.Homologado = (bool)reader[6];
			entity.IdDepartamento = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.IdClasificacionProveedor = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.IdClienteDelProveedor = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.IdIdioma = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.IdSector = (reader.IsDBNull(11))?null:(System.String)reader[11];
			entity.ObservacionesProveedor = (reader.IsDBNull(12))?null:(System.String)reader[12];
			entity.TratamientoIVA = (int)reader[13];
			entity.Bloqueado = (bool)reader[14];
			// Casting a boxed decimal straight to decimal? works, so no separate conversion step
			// is needed for nullable numeric columns.
			entity.DtoProntoPago = (reader.IsDBNull(15))?null:(System.Decimal?)reader[15];
			entity.NumeroPagos = (reader.IsDBNull(16))?null:(System.Int32?)reader[16];
			entity.DiasPrimerPago = (reader.IsDBNull(17))?null:(System.Int32?)reader[17];
			entity.DiasSiguientesPagos = (reader.IsDBNull(18))?null:(System.Int32?)reader[18];
			entity.DiaPago1 = (reader.IsDBNull(19))?null:(System.Int32?)reader[19];
			entity.DiaPago2 = (reader.IsDBNull(20))?null:(System.Int32?)reader[20];
			entity.InicioNoPago = (reader.IsDBNull(21))?null:(System.DateTime?)reader[21];
			entity.FinNoPago = (reader.IsDBNull(22))?null:(System.DateTime?)reader[22];
			entity.MantenerCambioDivisa = (bool)reader[23];
			entity.IdFormaPago = (reader.IsDBNull(24))?null:(System.String)reader[24];
			entity.IdBanco = (reader.IsDBNull(25))?null:(System.String)reader[25];
			entity.IdOficinaBanco = (reader.IsDBNull(26))?null:(System.String)reader[26];
			entity.DC = (reader.IsDBNull(27))?null:(System.String)reader[27];
			entity.CCC = (reader.IsDBNull(28))?null:(System.String)reader[28];
			entity.IdTransportista = (reader.IsDBNull(29))?null:(System.String)reader[29];
			entity.IBAN = (reader.IsDBNull(30))?null:(System.String)reader[30];
			entity.IdIncoterm = (reader.IsDBNull(31))?null:(System.String)reader[31];
			entity.TipoPortes = (reader.IsDBNull(32))?null:(System.String)reader[32];
			entity.MunicipioIncoterm = (reader.IsDBNull(33))?null:(System.String)reader[33];
			entity.VencimientoNatural = (bool)reader[34];
			// CuentaContable unboxes to long?, so this column must hold Int64 values. Int32 data
			// here would throw, unlike the int? columns nearby.
			entity.CuentaContable = (reader.IsDBNull(35))?null:(System.Int64?)reader[35];
			entity.Telefono = (reader.IsDBNull(36))?null:(System.String)reader[36];
			entity.Telefono2 = (reader.IsDBNull(37))?null:(System.String)reader[37];
			entity.FAX = (reader.IsDBNull(38))?null:(System.String)reader[38];
			entity.EMail = (reader.IsDBNull(39))?null:(System.String)reader[39];
			entity.Web = (reader.IsDBNull(40))?null:(System.String)reader[40];
			entity.IdRegion = (reader.IsDBNull(41))?null:(System.String)reader[41];
			entity.Direccion = (reader.IsDBNull(42))?null:(System.String)reader[42];
			entity.CodigoPostal = (reader.IsDBNull(43))?null:(System.String)reader[43];
			entity.Municipio = (reader.IsDBNull(44))?null:(System.String)reader[44];
			entity.Provincia = (reader.IsDBNull(45))?null:(System.String)reader[45];
			entity.IdPais = (reader.IsDBNull(46))?null:(System.String)reader[46];
			entity.IdMoneda = (reader.IsDBNull(47))?null:(System.String)reader[47];
			entity.TipoExpedicion = (reader.IsDBNull(48))?null:(System.String)reader[48];
			entity.FormaPago = (reader.IsDBNull(49))?null:(System.String)reader[49];
			entity.IdGrupoEmpresarial = (reader.IsDBNull(50))?null:(System.String)reader[50];
			entity.ContarPago = (reader.IsDBNull(51))?null:(System.Int32?)reader[51];
			entity.ExtensionTelefono = (reader.IsDBNull(52))?null:(System.String)reader[52];
			entity.RefProveedor = (reader.IsDBNull(53))?null:(System.String)reader[53];
			entity.TiempoEntregaPedido = (reader.IsDBNull(54))?null:(System.Int32?)reader[54];
			entity.EsFabricante = (bool)reader[55];
			entity.IdDomicilioEnvio = (reader.IsDBNull(56))?null:(System.Int32?)reader[56];
			entity.IdDomicilioFactura = (reader.IsDBNull(57))?null:(System.Int32?)reader[57];
			// ImporteTransporte, and FactorComision and PorcentajeRetencion below, are cast to
			// decimal with no NULL test. Each of these columns must always return a non-null
			// decimal.
			entity.ImporteTransporte = (decimal)reader[58];
			entity.DtoCompras = (reader.IsDBNull(59))?null:(System.Decimal?)reader[59];
			entity.IdRepresentante = (reader.IsDBNull(60))?null:(System.String)reader[60];
			entity.TipoComision = (int)reader[61];
			entity.FactorComision = (decimal)reader[62];
			entity.PorcentajeRetencion = (decimal)reader[63];
			// The byte array is taken with no NULL test, so a NULL in column 64 throws instead of
			// giving IdSysStamp null.
			entity.IdSysStamp = (byte[])reader[64];
			entity.IdMonedaComision = (reader.IsDBNull(65))?null:(System.String)reader[65];
			entity.IdTipoTransaccion = (reader.IsDBNull(66))?null:(System.Int32?)reader[66];
			entity.IdContinente = (reader.IsDBNull(67))?null:(System.Int32?)reader[67];
			entity.IdTarifa = (reader.IsDBNull(68))?null:(System.Int64?)reader[68];
			entity.EsTrader = (bool)reader[69];
			entity.IdDomicilioProcedencia = (reader.IsDBNull(70))?null:(System.Int32?)reader[70];
			entity.FechaHomologacion = (reader.IsDBNull(71))?null:(System.DateTime?)reader[71];
			entity.HomologadoEUDR = (bool)reader[72];
			entity.FechaHomologacionEUDR = (reader.IsDBNull(73))?null:(System.DateTime?)reader[73];
			// This call comes after every assignment. If any cast above throws, it is never
			// reached, and the entity keeps whatever properties were already overwritten.
			entity.AcceptChanges();
		}
	}
}

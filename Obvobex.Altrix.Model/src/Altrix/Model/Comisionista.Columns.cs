/*
 * Describes nine Comisionista columns as attributed enum members and declares the delegate for
 * ComisionistaEventArgs events.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de Comisionista.
    /// </summary>
    [Serializable]
    public enum ComisionistaColumn
    {
		[EnumTextValue("IdComisionista")]
		[ColumnEnum("IdComisionista", typeof(long), System.Data.DbType.Int64, true, true, false)]
		IdComisionista = 1
		,
		/// <summary>
		/// IdTabla and IdDocumento pair an int with a string of 30, and IdTabla2 and IdDocumento2
		/// repeat that pair.
		/// </summary>
		[EnumTextValue("IdTabla")]
		[ColumnEnum("IdTabla", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdTabla = 2
		,
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(string), System.Data.DbType.String, false, false, false, 30)]
		IdDocumento = 3
		,
		/// <summary>
		/// IdTabla2 sets the third flag true while IdDocumento2 leaves it false, so the two halves
		/// of the second pair differ on that flag.
		/// </summary>
		[EnumTextValue("IdTabla2")]
		[ColumnEnum("IdTabla2", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTabla2 = 4
		,
		[EnumTextValue("IdDocumento2")]
		[ColumnEnum("IdDocumento2", typeof(string), System.Data.DbType.String, false, false, false, 30)]
		IdDocumento2 = 5
		,
		[EnumTextValue("TipoComision")]
		[ColumnEnum("TipoComision", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TipoComision = 6
		,
		/// <summary>
		/// FactorComision and ImporteComision both use DbType.Currency, which SqlClient sends as
		/// money with four decimal places.
		/// </summary>
		[EnumTextValue("FactorComision")]
		[ColumnEnum("FactorComision", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		FactorComision = 7
		,
		[EnumTextValue("ImporteComision")]
		[ColumnEnum("ImporteComision", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteComision = 8
		,
		[EnumTextValue("IdMonedaComision")]
		[ColumnEnum("IdMonedaComision", typeof(string), System.Data.DbType.String, false, false, true, 3)]
		IdMonedaComision = 9
    }

	public delegate void ComisionistaEventHandler(object sender, ComisionistaEventArgs e);
}

/*
 * Enumerates the six ObjetoNoConformidad columns with their text names and ColumnEnum metadata,
 * and declares the matching event delegate.
 */
using System;
using System.Data;


namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum ObjetoNoConformidadColumn {
		/// <summary>
		/// IdNoConformidad comes first in the numbering but leaves the first flag clear. That flag
		/// is set on IdObjetoNoConformidad at value 2, so the flagged member need not be value 1.
		/// </summary>
		[EnumTextValue("IdNoConformidad")][ColumnEnum("IdNoConformidad", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]IdNoConformidad = 1,
		[EnumTextValue("IdObjetoNoConformidad")][ColumnEnum("IdObjetoNoConformidad", typeof(System.Int32), System.Data.DbType.Int32, true, false,  false)]IdObjetoNoConformidad = 2,
		[EnumTextValue("IdDocumento")][ColumnEnum("IdDocumento", typeof(System.String), System.Data.DbType.String, false, false,  true, 30)]IdDocumento = 3,
		[EnumTextValue("IdTabla")][ColumnEnum("IdTabla", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]IdTabla = 4,
		/// <summary>
		/// PrecioCoste maps decimal to DbType.Currency and sets the third flag.
		/// </summary>
		[EnumTextValue("PrecioCoste")][ColumnEnum("PrecioCoste", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  true)]PrecioCoste = 5,
		[EnumTextValue("IdUnidadPrecio")][ColumnEnum("IdUnidadPrecio", typeof(System.String), System.Data.DbType.String, false, false,  true, 10)]IdUnidadPrecio = 6
	}
	
	

	public delegate void ObjetoNoConformidadEventHandler(object sender, ObjetoNoConformidadEventArgs e);
	

} // End of namespace Obvobex.Altrix.Model

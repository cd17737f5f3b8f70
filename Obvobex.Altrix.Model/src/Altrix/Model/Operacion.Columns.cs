/*
 * Enumerates the six Operacion columns with their text names and ColumnEnum metadata, and declares
 * an OperacionEventHandler delegate for OperacionEventArgs.
 */
using System;
using System.Data;


namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum OperacionColumn {
		/// <summary>
		/// IdOperacion alone sets the first flag. It is Int32, the same type as the IdOperacion
		/// members of OTMColumn and OperacionNodoColumn.
		/// </summary>
		[EnumTextValue("IdOperacion")][ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, true, false,  false)]IdOperacion = 1,
		[EnumTextValue("Operacion")][ColumnEnum("Operacion", typeof(System.String), System.Data.DbType.String, false, false,  true, 150)]Operacion = 2,
		[EnumTextValue("DescripcionOperacion")][ColumnEnum("DescripcionOperacion", typeof(System.String), System.Data.DbType.String, false, false,  true, 1024)]DescripcionOperacion = 3,
		/// <summary>
		/// IdSysInternal is typed Boolean, as is IntegracionERP, and both leave the third flag
		/// clear.
		/// </summary>
		[EnumTextValue("IdSysInternal")][ColumnEnum("IdSysInternal", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]IdSysInternal = 4,
		[EnumTextValue("IdTipoMovimientoStock")][ColumnEnum("IdTipoMovimientoStock", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdTipoMovimientoStock = 5,
		[EnumTextValue("IntegracionERP")][ColumnEnum("IntegracionERP", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]IntegracionERP = 6
	}
	
	

	public delegate void OperacionEventHandler(object sender, OperacionEventArgs e);
	

} // End of namespace Obvobex.Altrix.Model

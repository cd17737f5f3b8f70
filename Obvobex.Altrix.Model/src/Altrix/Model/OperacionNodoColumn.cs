/*
 * Enumerates the two Int32 columns of OperacionNodo, IdOperacion and IdNode, both with the first
 * flag set, and declares no event delegate.
 */
using System;
using System.Data;


namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum OperacionNodoColumn {
		[EnumTextValue("IdOperacion")][ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, true, false,  false)]IdOperacion = 1,
		[EnumTextValue("IdNode")][ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, true, false,  false)]IdNode = 2
	}
	
	
} // End of namespace Obvobex.Altrix.Model

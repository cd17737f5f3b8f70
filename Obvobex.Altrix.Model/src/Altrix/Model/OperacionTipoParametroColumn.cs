/*
 * Lists the three columns of an operation to parameter-type link, numbered 1 to 3. The first two
 * are Int32 with their first flag set.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum OperacionTipoParametroColumn 
	{
		[EnumTextValue("IdOperacion")]
	[ColumnEnum("IdOperacion", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdOperacion = 1,
		[EnumTextValue("IdTipoParametro")]
	[ColumnEnum("IdTipoParametro", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdTipoParametro = 2,
		/// <summary>
		/// Observaciones is the only member with its third flag set. It is also the only one that
		/// carries a trailing number, 2048.
		/// </summary>
		[EnumTextValue("Observaciones")]
	[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 3
	}
	
}

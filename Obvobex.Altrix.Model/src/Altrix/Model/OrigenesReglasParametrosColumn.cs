/*
 * Lists three columns linking a rule parameter to an origin. Only the Int32 IdOrigenReglaParametro
 * has its first flag set.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum OrigenesReglasParametrosColumn 
	{
		[EnumTextValue("IdOrigenReglaParametro")]
	[ColumnEnum("IdOrigenReglaParametro", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdOrigenReglaParametro = 1,
		[EnumTextValue("IdReglaParametro")]
	[ColumnEnum("IdReglaParametro", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdReglaParametro = 2,
		/// <summary>
		/// Matches OrigenColumn's IdOrigenTorta in name, string type and trailing number 20.
		/// </summary>
		[EnumTextValue("IdOrigenTorta")]
	[ColumnEnum("IdOrigenTorta", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdOrigenTorta = 3
	}
	
}

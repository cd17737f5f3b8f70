/*
 * Lists the two string columns of an origin record: IdOrigenTorta, flagged first with trailing
 * number 20, and OrigenTorta with 50.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum OrigenColumn 
	{
		[EnumTextValue("IdOrigenTorta")]
	[ColumnEnum("IdOrigenTorta", typeof(string), System.Data.DbType.String, true, false, false, 20)]
		IdOrigenTorta = 1,
		[EnumTextValue("OrigenTorta")]
	[ColumnEnum("OrigenTorta", typeof(string), System.Data.DbType.String, false, false, false, 50)]
		OrigenTorta = 2
	}
	
}

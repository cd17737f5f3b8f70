#region Using directives

using System;




#endregion

namespace Obvobex.Altrix.Model
{

	///<summary>
	/// 
	///</summary>
	[Serializable]
	public enum GrupoCamposLibresColumn 
	{	
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IdGrupoCampo")]
		[ColumnEnum("IdGrupoCampo", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdGrupoCampo = 1,
		
				/// <summary>
		/// 
		/// </summary>	
		[EnumTextValue("GrupoCampo")]
		[ColumnEnum("GrupoCampo", typeof(System.String), System.Data.DbType.String, false, false, false, 150)]
		GrupoCampo = 2

	} //End enum GrupoCamposLibresColumn


} //End namespace

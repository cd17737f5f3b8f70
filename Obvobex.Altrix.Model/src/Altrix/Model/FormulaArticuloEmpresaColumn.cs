#region Using directives

using System;




#endregion

namespace Obvobex.Altrix.Model
{

	///<summary>
	/// 
	///</summary>
	[Serializable]
	public enum FormulaArticuloEmpresaColumn 
	{	
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IdSysArticuloEmpresa")]
		[ColumnEnum("IdSysArticuloEmpresa", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdSysArticuloEmpresa = 1,
		
				/// <summary>
		/// 
		/// </summary>	
		[EnumTextValue("IdSysFormula")]
		[ColumnEnum("IdSysFormula", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdSysFormula = 2

	} //End enum FormulaArticuloEmpresaColumn


} //End namespace

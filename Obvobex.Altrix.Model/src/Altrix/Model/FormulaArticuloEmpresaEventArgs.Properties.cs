#region Using directives

using System;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents return parameters for the various FormulaArticuloEmpresa Data Source methods.
	/// </summary>
	/// <remarks>
	/// Documentation here.
	/// </remarks>
	public partial class FormulaArticuloEmpresaEventArgs : EventArgs
	{
		///<summary>
		/// 
		///</summary>
		public long IdSysArticuloEmpresa;

		///<summary>
		/// 
		///</summary>
		public long OriginalIdSysArticuloEmpresa;
		
				///<summary>
		/// 
		///</summary>
		public long IdSysFormula;

		///<summary>
		/// 
		///</summary>
		public long OriginalIdSysFormula;
				
	}
}

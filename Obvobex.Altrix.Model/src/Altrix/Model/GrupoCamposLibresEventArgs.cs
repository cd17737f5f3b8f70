#region Using directives

using System;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents return parameters for the various GrupoCamposLibres Data Source methods.
	/// </summary>
	/// <remarks>
	/// Documentation here.
	/// </remarks>
	public partial class GrupoCamposLibresEventArgs : EventArgs
	{
		///<summary>
		/// 
		///</summary>
		public int IdGrupoCampo;

		///<summary>
		/// 
		///</summary>
		public int OriginalIdGrupoCampo;
		
				///<summary>
		/// 
		///</summary>
		public string GrupoCampo;

		///<summary>
		/// 
		///</summary>
		public string OriginalGrupoCampo;
				
	}
}

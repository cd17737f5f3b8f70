using System;

#region using directives
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model 
{ 
  	///<summary>
	/// Represents a tag assigned to an asset.
	///</summary>
	[System.Serializable]
  	[System.CLSCompliant(true)]
	public class TagActivo : TagActivoBase
	{
		#region Constructors
		///<summary>
		/// Creates anew <see cref="TagActivo"/> instance.
		///</summary>
		public TagActivo():base(){}
		#endregion
	}
}

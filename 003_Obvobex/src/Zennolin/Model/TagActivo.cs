using System;

#region using directives
using Obvobex.Zennolin.Model;
#endregion

namespace Obvobex.Zennolin.Model 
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

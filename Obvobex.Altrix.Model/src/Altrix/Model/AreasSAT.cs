using System;

namespace Obvobex.Altrix.Model
{	
	#region AreasSAT

	/// <summary>
	/// This class is used to represent a row in the 'dbo.AreasSAT' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AreasSAT : AreasSATBase
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="AreasSAT"/> instance.
		///</summary>
		public AreasSAT() : base() {}
		#endregion
	}
	#endregion 
	
}

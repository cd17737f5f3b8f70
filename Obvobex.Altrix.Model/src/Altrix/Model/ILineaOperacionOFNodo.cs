#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface ILineaOperacionOFNodo
	{		

		///<summary>
		/// 
		///</summary>
		long IdLineaOperacionOF
		{
			// Key half paired with IdNode; each operation line appears once per node.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdLineaOperacionOF
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		int IdNode
		{
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdNode
		{
			// Loaded node id, used to reach the stored row if IdNode changes.
			get; set;
		}
				
		#region Data Properties

		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#endregion
		
	} //End Interface

} //End namespace

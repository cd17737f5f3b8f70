#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IRepositorio
	{		

		///<summary>
		/// 
		///</summary>
		string Version
		{
			// Text primary key; a change in letter case gives a different key.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		string OriginalVersion
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		string Data
		{
			get; set;
		}
		
		//</summary>
		byte[] IdSysStamp
		{
			// Raw bytes; copy them whole and do not change them.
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

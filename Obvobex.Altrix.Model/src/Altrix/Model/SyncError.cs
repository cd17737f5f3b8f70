using System;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	/// This object represents the properties and methods of a SyncError. 
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class SyncError : SyncErrorBase
	{
		///<summary>
		/// Creates a new <see cref="SyncError"/> instance.
		///</summary>
		public SyncError()
		{
		}
	}	//	End Class
}

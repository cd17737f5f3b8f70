using System;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	/// This object represents the properties and methods of a SubfamiliasNC. 
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class SubfamiliasNC : SubfamiliasNCBase
	{
		///<summary>
		/// Creates a new <see cref="SubfamiliasNC"/> instance.
		///</summary>
		public SubfamiliasNC()
		{
		}
	}	//	End Class
}

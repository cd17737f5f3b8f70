using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the Discusion table.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class Discusion : DiscusionBase
	{
		#region Constructors
		/// <summary>
		/// Create a new instance of Discusion class.
		/// </summary>
		public Discusion():base()
		{
		}
		#endregion
	}
}

using System;
using System.Resources;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provincias object introduces calculated fields and logic to ProvinciasBase
	/// </summary>
	[Serializable][CLSCompliant(true)]
	public class Provincias : ProvinciasBase
	{
		#region Constructors
		
		/// <summary>
		/// Adds nothing over ProvinciasBase; custom members for the entity belong in this class.
		/// </summary>
		public Provincias() : base() {}
		
		#endregion
	}
}

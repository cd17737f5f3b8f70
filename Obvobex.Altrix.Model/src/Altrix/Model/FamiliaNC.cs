using System;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// An object representation of the 'FamiliaNC' table. [No description found]
	/// </summary>
	/// <remarks>
	/// This class is a concrete implementation of the <see cref="FamiliaNCBase"/> class.
	///		The <see cref="FamiliaNCBase"/> is regenerated any time the associated 
	///		stored procedures are modified, therefore this class
	///		is meant to contain any customizations that need to be performed against
	///		the class. This class is only generated the first time the class is generated
	///		thus any changes are maintained between code iterations.
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FamiliaNC : FamiliaNCBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a FamiliaNC object.
		/// </summary>
		public FamiliaNC() : base()
		{
		}

		#endregion
	}
}

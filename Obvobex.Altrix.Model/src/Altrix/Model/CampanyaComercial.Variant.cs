#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CampanyaComercial
	
	/// <summary>
	/// This class represents a custom entity which may tipically contain repository logic
	/// or other business behaviors and does not extends from <see cref="CampanyaComercial"/>.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public partial class CampanyaComercial : CampanyaComercialBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CampanyaComercial"/> class.
		/// </summary>
		public CampanyaComercial()
		{
		}
		#endregion
	}
	#endregion
}

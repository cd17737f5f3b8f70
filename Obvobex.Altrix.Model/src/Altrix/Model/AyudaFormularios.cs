#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	#region AyudaFormularios
	
	/// <summary>
	/// This class represents a custom entity which may tipically contain repository logic
	/// or other business behaviors and does not extends from <see cref="AyudaFormularios"/>.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class AyudaFormularios : AyudaFormulariosBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AyudaFormularios"/> class.
		/// </summary>
		public AyudaFormularios()
		{
		}
		#endregion
	}
	#endregion
}

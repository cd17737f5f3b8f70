using System;

namespace Obvobex.Altrix.Model
{
	#region TasaInteresDiario
	/// <summary>
	/// Concrete type that the generated base class creates and copies, so members added here are
	/// not carried over by the base copy methods.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TasaInteresDiario : TasaInteresDiarioBase
	{
		#region " Public members "

		#region " Constructors "
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TasaInteresDiario"/> class.
		/// </summary>		
		public TasaInteresDiario()
		{
		}
		
		#endregion
		
		#endregion
	}
	#endregion
}

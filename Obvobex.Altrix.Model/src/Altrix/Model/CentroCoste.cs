using System;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// CentroCoste
	/// </summary>    
    [Serializable]
    [System.CLSCompliant(true)]
	public class CentroCoste : CentroCosteBase
	{
		/// <summary>
		/// Concrete entity used by collections and copies; all behaviour lives in CentroCosteBase.
		/// </summary>
		public CentroCoste() : base()
		{ 
		}
	} // End Class	
} // End namespace

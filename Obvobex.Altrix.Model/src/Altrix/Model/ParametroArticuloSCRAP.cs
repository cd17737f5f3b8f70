#region Using directives

using System;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
using System.Xml.Serialization;

#endregion Using directives

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This type supports the Obvobex.Zennolin framework and is not intended to be used directly from your code.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)] 
	public class ParametroArticuloSCRAP : ParametroArticuloSCRAPBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloSCRAP"/> class.
		/// </summary>		
		public ParametroArticuloSCRAP()
		{
		} // End Default ctor

		#endregion Constructors
	} // End Class
} // End namespace

#region Using directives

using System;
using Obvobex.Zennolin.Model.Validation;
using Obvobex.Zennolin.Model;
using System.Xml.Serialization;

#endregion Using directives

namespace Obvobex.Zennolin.Model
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

#region Using Directives
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model 
{	
	///<summary>
	/// An object representation of the 'LineaAdjuntoMailing' table. [No description found]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaAdjuntoMailing : LineaAdjuntoMailingBase
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAdjuntoMailing"/> class.
		/// </summary>
		public LineaAdjuntoMailing() : base()
		{
		}
		#endregion Constructors
	}
}

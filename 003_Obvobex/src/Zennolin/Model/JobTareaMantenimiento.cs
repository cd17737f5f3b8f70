#region Using Directives
using System;

using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Model.Validation;
#endregion

namespace Obvobex.Zennolin.Model 
{	
	///<summary>
	/// An object representation of the 'JobTareaMantenimiento' table. [No description found]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class JobTareaMantenimiento : JobTareaMantenimientoBase
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="JobTareaMantenimiento"/> class.
		/// </summary>
		public JobTareaMantenimiento() : base()
		{
		}
		#endregion Constructors
	}
}

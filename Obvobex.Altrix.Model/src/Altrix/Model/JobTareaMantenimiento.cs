#region Using Directives
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model 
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

#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>JobLineaTareaMantenimiento</b> Entity.
	/// It inherits from JobLineaTareaMantenimientoBase class.
	/// <seealso cref="JobLineaTareaMantenimientoBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class JobLineaTareaMantenimiento : JobLineaTareaMantenimientoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="JobLineaTareaMantenimiento"/> class.
		/// </summary>
		public JobLineaTareaMantenimiento() : base()
		{
		}
		#endregion
	}
}

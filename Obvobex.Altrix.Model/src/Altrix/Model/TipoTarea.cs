#region Using Directives
using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Entity for the task types, built on <see cref="TipoTareaBase"/>.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TipoTarea : TipoTareaBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTarea"/> class.
		/// </summary>
		public TipoTarea()
		{
		}
	}
}

#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>Recurso</b> Entity.
	/// It inherits from RecursoBase class.
	/// <seealso cref="RecursoBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Recurso : RecursoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Recurso"/> class.
		/// </summary>
		public Recurso() : base()
		{
		}
		#endregion
	}
}

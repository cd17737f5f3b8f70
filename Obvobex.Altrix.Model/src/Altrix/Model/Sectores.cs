#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>Sectores</b> Entity.
	/// It inherits from SectoresBase class.
	/// <seealso cref="SectoresBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Sectores : SectoresBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Sectores"/> class.
		/// </summary>
		public Sectores() : base()
		{
		}
		#endregion
	}
}

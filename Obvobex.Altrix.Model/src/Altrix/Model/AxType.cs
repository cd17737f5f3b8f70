#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>AxType</b> Entity.
	/// It inherits from AxTypeBase class.
	/// <seealso cref="AxTypeBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AxType : AxTypeBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AxType"/> class.
		/// </summary>
		public AxType() : base()
		{
		}
		#endregion
	}
}

using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region ParametroTabla Class
	/// <summary>
	/// Entity class which represents the underlying 'ParametroTabla' table.
	/// </summary>
    [Serializable]
    [CLSCompliant(true)]
	public class ParametroTabla : ParametroTablaBase
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="ParametroTabla"/> class.
		/// </summary>
		public ParametroTabla() : base() {}

		#endregion
	}
	#endregion
}

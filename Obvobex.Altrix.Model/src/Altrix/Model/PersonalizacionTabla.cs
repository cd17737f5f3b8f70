using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region PersonalizacionTabla Class
	/// <summary>
	/// Entity class which represents the underlying 'PersonalizacionTabla' table.
	/// </summary>
    [Serializable]
    [CLSCompliant(true)]
	public class PersonalizacionTabla : PersonalizacionTablaBase
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="PersonalizacionTabla"/> class.
		/// </summary>
		public PersonalizacionTabla() : base() {}

		#endregion
	}
	#endregion
}

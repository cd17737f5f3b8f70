#region Using Directives

using System;
using System.Runtime.Serialization.Formatters;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

#region TipoPlan
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Concrete type over TipoPlanBase that adds only a parameterless constructor.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoPlan : TipoPlanBase
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="TipoPlan"/> class.
		///</summary>
		public TipoPlan()
		{}

		#endregion Constructors

	}
}
#endregion

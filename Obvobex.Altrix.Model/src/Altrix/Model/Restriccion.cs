#region Using Directives
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region Restriccion
	/// <summary>
	/// This class inherits from the <see cref="RestriccionBase"/> class.
	/// </summary>
	public partial class Restriccion : RestriccionBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Restriccion"/> class.
		/// </summary>
		public Restriccion()	: base()
		{
		}

		#endregion
	}
	#endregion
}

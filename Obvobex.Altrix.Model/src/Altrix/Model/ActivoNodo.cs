#region Using Directives

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>ActivoNodo</b> Entity.
	/// It inherits from ActivoNodoBase class.
	/// <seealso cref="ActivoNodoBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ActivoNodo : ActivoNodoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ActivoNodo"/> class.
		/// </summary>
		public ActivoNodo() : base()
		{
		}
		#endregion
	}
}

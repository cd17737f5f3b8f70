#region Using Directives

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>AccionFormativa</b> Entity.
	/// It inherits from AccionFormativaBase class.
	/// <seealso cref="AccionFormativaBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AccionFormativa : AccionFormativaBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionFormativa"/> class.
		/// </summary>
		public AccionFormativa() : base()
		{
		}
		#endregion
	}
}

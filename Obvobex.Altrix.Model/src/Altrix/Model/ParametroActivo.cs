#region Using Directives
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;
using System.Net.Mail;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'ParametroActivo' table
	/// </summary>
	/// <remarks>
	/// Unico
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public partial class ParametroActivo : ParametroActivoBase
	{
		/// <summary>
		/// Concrete entity over ParametroActivoBase that adds no rules or members of its own.
		/// </summary>
		public ParametroActivo()
			: base()
		{
		}	

	}
}

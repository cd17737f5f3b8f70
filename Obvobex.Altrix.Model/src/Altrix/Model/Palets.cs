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
	/// Encapsulates the 'Palets' table
	/// </summary>
	/// <remarks>
	/// Palets Altrix
	/// </remarks>
	[Serializable]	
	[System.CLSCompliant(true)]
	public partial class Palets : PaletsBase
	{	
		/// <summary>
		/// Concrete entity over PaletsBase; the parameterless constructor leaves state at Added
		/// with no values set, so callers fill IdPalet and Palet afterwards.
		/// </summary>
		public Palets()
			: base()
		{
		}

	}
}

#region Using Directives
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The data structure representation of the 'Obvobex_Altrix.dbo.Origen' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Origen : OrigenBase
	{
		#region Default Constructor
		/// <summary>
		///  Initializes a new instance of the <see cref="Origen"/> class.
		/// </summary>
		public Origen() : base()
		{
		}
		#endregion
	}
}

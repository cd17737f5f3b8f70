using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single row of data in the Financiacion table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Financiacion : FinanciacionBase
	{	

		#region Constructors
		///<summary>
		/// Creates a new <see cref="Financiacion"/> instance.
		///</summary>
		public Financiacion()
		{
		}		
		
		#endregion Constructors

	}
}

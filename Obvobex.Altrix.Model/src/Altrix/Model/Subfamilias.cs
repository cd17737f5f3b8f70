/*
 * Serializable concrete entity for the Subfamilias table; all data and behaviour come from
 * SubfamiliasBase.
 */
#region Using Directives
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the Subfamilias table 
	/// </summary>
	[Serializable()]  
	[CLSCompliant(true)] 
	public class Subfamilias : SubfamiliasBase
	{
		#region Constructor

		/// <summary>
		/// Only chains to base().
		/// </summary>
		public Subfamilias() : base()
		{
		}
		#endregion
	}
}

using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class UT : UTBase
	{		
		/// <summary>
		/// Parameterless constructor; all behaviour comes from UTBase.
		/// </summary>
		public UT() {} 
	} // End of Class
} // End of Namespace

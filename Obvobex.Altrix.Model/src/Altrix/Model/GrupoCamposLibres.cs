/*
 * Concrete GrupoCamposLibresBase subclass that adds only a parameterless constructor calling the
 * base one.
 */
#region using directives

using System;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{	
	[Serializable, CLSCompliant(true)]
	public class GrupoCamposLibres : GrupoCamposLibresBase
	{
		#region Constructors
		public GrupoCamposLibres () : base()
		{
		}
		#endregion
	}
}

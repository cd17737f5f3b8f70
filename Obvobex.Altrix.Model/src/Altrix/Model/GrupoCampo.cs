/*
 * A concrete, serializable, CLS-compliant entity type that adds only a parameterless constructor
 * to GrupoCampoBase.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	[Serializable]	
	[CLSCompliant(true)]
	public class GrupoCampo : GrupoCampoBase
	{
		#region Constructors
		public GrupoCampo() : base() {}
		#endregion
	}
}

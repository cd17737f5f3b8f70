using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
/// <summary>
/// A single row of data from the 'AccionesSAT' table.
/// </summary>
/// <remarks>
/// Primary Keys are Marked with  [ <b>PK</b> ], Indicies with  [ <b>IX</b> ] and Foreign keys as [ <b>FK</b> ].
/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class AccionesSAT : AccionesSATBase
	{
		/// <summary>
		/// All fields and behaviour come from AccionesSATBase; this type is what collections, keys
		/// and copies are typed against.
		/// </summary>
		public AccionesSAT() : base()
		{
		}
	}
}

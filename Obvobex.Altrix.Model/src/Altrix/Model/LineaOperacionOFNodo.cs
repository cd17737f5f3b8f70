using System;
using System.Data.Common;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region LineaOperacionOFNodo
    #region LineaOperacionOFNodo Entity class
	/// <summary>
	/// The <see cref="LineaOperacionOFNodo"/> object provides access to the fields
	/// for the '<c>LineaOperacionOFNodo</c>' table, as well as methods to 
	/// create this support.
	///
	/// <para>Init values for non-nullable columns in the database are:
	/// <list type="bullet">
    ///	<item><term>IdOperacionOFNodo</term><description>Int64</description></item>
	/// </list>
	/// </para>
	/// <para>For columns defined with database default values, the entity class will
	///	not set the associated property with a default value.</para>
	///
	/// <para>The corresponding database table definition is:</para>
	/// <example>
	/// CREATE TABLE LineaOperacionOFNodo
	/// (
	///    [IdOperacionOFNodo] Int64  NOT NULL
	/// )
	///	</example>
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public class LineaOperacionOFNodo : LineaOperacionOFNodoBase
	{
    #region Constructors

		///<summary>
		/// Creates a new <see cref="LineaOperacionOFNodo"/> instance.
		///</summary>
		public LineaOperacionOFNodo():base(){}		

    #endregion
	}
	#endregion
	#endregion
}

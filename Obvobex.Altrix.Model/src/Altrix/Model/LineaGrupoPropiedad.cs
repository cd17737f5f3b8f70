using System;
using System.Data.Common;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region LineaGrupoPropiedad
    #region LineaGrupoPropiedad Entity class
	/// <summary>
	/// The <see cref="LineaGrupoPropiedad"/> object provides access to the fields
	/// for the '<c>LineaGrupoPropiedad</c>' table, as well as methods to 
	/// create this support.
	///
	/// <para>Init values for non-nullable columns in the database are:
	/// <list type="bullet">
    ///	<item><term>IdGrupoPropiedades</term><description>Int32</description></item>
    ///	<item><term>IdPropiedad</term><description>Int64</description></item>
	/// </list>
	/// </para>
	/// <para>For columns defined with database default values, the entity class will
	///	not set the associated property with a default value.</para>
	///
	/// <para>The corresponding database table definition is:</para>
	/// <example>
	/// CREATE TABLE LineaGrupoPropiedad
	/// (
	///    [IdGrupoPropiedades] Int32  NOT NULL
	///    [IdPropiedad] Int64  NOT NULL
	/// )
	///	</example>
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public class LineaGrupoPropiedad : LineaGrupoPropiedadBase
	{
    #region Constructors

		///<summary>
		/// Creates a new <see cref="LineaGrupoPropiedad"/> instance.
		///</summary>
		public LineaGrupoPropiedad():base(){}		

    #endregion
	}
	#endregion
	#endregion
}

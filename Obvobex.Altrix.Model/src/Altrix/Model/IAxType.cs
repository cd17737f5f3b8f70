/*
 * Declares an int key with a same-typed Original copy, name and description strings, nullable int
 * links to a category and a base type, a Clone returning object, and settable TList collections of
 * related rows.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'AxType' table.
	///</summary>
	public partial interface IAxType
	{
		#region Properties
	
		int IdSysAxType{get; set;}
		int OriginalIdSysAxType{get; set;}
		string TypeName{get; set;}
		string TypeDescription{get; set;}
		/// <summary>
		/// IdSysInternal is a bool, not a numeric key, despite its Id prefix.
		/// </summary>
		bool IdSysInternal{get; set;}
		int? IdSysAxTypeCategory{get; set;}
		int? IdSysAxBaseType{get; set;}
		string InternalTypeName{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection{get; set;}
		TList<ParametroCC> ParametroCCCollection{get; set;}
		TList<PropiedadTabla> PropiedadTablaCollection{get; set;}
		TList<Propiedad> PropiedadCollection{get; set;}
		TList<AxType> AxTypeCollection{get; set;}
		TList<PropiedadLote> PropiedadLoteCollection{get; set;}
		TList<PropiedadReceta> PropiedadRecetaCollection{get; set;}
		TList<ParametroSCRAP> ParametroSCRAPCollection{get; set;}
		/// <summary>
		/// AxTypeMember appears in two collections, one named for IdSysAxType and one for
		/// IdSysAxDeclaringType, matching the two int members of those names on IAxTypeMember.
		/// </summary>
		TList<AxTypeMember> AxTypeMemberCollectionGetByIdSysAxType{get; set;}
		TList<ParametroProduccion> ParametroProduccionCollection{get; set;}
		TList<AxTypeMember> AxTypeMemberCollectionGetByIdSysAxDeclaringType{get; set;}
		TList<LineaGrupoPropiedades> LineaGrupoPropiedadesCollection{get; set;}
		#endregion
	}
}

/*
 * Declares an int key and a TypeCategory string, plus settable AxType, AxTypeMember and
 * LineaGrupoPropiedades collections; IAxType and IAxTypeMember both carry a nullable
 * IdSysAxTypeCategory.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'AxTypeCategory' table.
	///</summary>
	public partial interface IAxTypeCategory
	{
		#region Properties
	
		int IdSysAxTypeCategory{get; set;}
		int OriginalIdSysAxTypeCategory{get; set;}
		string TypeCategory{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<AxType> AxTypeCollection{get; set;}
		TList<AxTypeMember> AxTypeMemberCollection{get; set;}
		TList<LineaGrupoPropiedades> LineaGrupoPropiedadesCollection{get; set;}
		#endregion
	}
}

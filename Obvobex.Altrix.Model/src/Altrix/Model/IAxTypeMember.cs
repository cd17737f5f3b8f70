/*
 * Declares its own int key, two required int type ids (IdSysAxType and IdSysAxDeclaringType), an
 * optional category, an int Orden, flags EsCalculado and PuedeSerNulo, and a default value held as
 * a string.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'AxTypeMember' table.
	///</summary>
	public partial interface IAxTypeMember
	{
		#region Properties
	
		int IdSysAxTypeMember{get; set;}
		int OriginalIdSysAxTypeMember{get; set;}
		string MemberName{get; set;}
		string MemberDescription{get; set;}
		int IdSysAxType{get; set;}
		string ValorPorDefecto{get; set;}
		int IdSysAxDeclaringType{get; set;}
		int? IdSysAxTypeCategory{get; set;}
		int Orden{get; set;}
		bool EsCalculado{get; set;}
		bool PuedeSerNulo{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
	}
}

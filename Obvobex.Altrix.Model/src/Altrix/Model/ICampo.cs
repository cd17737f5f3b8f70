/*
 * Declares an int key, the field name, int TipoDato, Longitud and Decimales, default value and
 * synonym strings, an optional module, a version string, an IdSysStamp byte array, flags, Clone
 * and four settable collections.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'Campo' table.
	///</summary>
	public partial interface ICampo
	{
		#region Properties
	
		int IdCampo{get; set;}
		int OriginalIdCampo{get; set;}
		string Campo{get; set;}
		int TipoDato{get; set;}
		string Descripcion{get; set;}
		int Longitud{get; set;}
		int Decimales{get; set;}
		string ValorPorDefecto{get; set;}
		string Sinonimo{get; set;}
		int? IdModulo{get; set;}
		string Version{get; set;}
		/// <summary>
		/// A byte array, so equality checks must compare its contents, not its reference.
		/// </summary>
		byte[] IdSysStamp{get; set;}
		int TipoCampo{get; set;}
		bool EsPersonalizado{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<ValorCampo> ValorCampoCollection{get; set;}
		TList<Campos> CamposCollection{get; set;}
		TList<LineaGrupoCampo> LineaGrupoCampoCollection{get; set;}
		TList<LineaTabla> LineaTablaCollection{get; set;}
		#endregion
	}
}

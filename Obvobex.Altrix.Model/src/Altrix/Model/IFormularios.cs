#region Using Directives
using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFormularios Interface
	public interface IFormularios
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFormulario property.
		/// </summary>
		string IdFormulario {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFormulario property.
		/// </summary>
		string OriginalIdFormulario {get; set; }
				/// <summary>
		/// Get or set the Formulario property.
		/// </summary>
		string Formulario {get; set; }
				/// <summary>
		/// Get or set the XmlData property.
		/// </summary>
		string XmlData {get; set; }
				/// <summary>
		/// Get or set the CodeData property.
		/// </summary>
		string CodeData {get; set; }
				/// <summary>
		/// Get or set the Compilado property.
		/// </summary>
		bool Compilado {get; set; }
				/// <summary>
		/// Get or set the TypeName property.
		/// </summary>
		string TypeName {get; set; }
				/// <summary>
		/// Get or set the CodeDesignerData property.
		/// </summary>
		string CodeDesignerData {get; set; }
				/// <summary>
		/// Get or set the Entidad property.
		/// </summary>
		string Entidad {get; set; }
				/// <summary>
		/// Get or set the Descripcion property.
		/// </summary>
		string Descripcion {get; set; }
				/// <summary>
		/// Get or set the TipoFormulario property.
		/// </summary>
		int TipoFormulario {get; set; }
				/// <summary>
		/// Get or set the ClaseBase property.
		/// </summary>
		string ClaseBase {get; set; }
				/// <summary>
		/// Get or set the Version property.
		/// </summary>
		string Version {get; set; }
				/// <summary>
		/// Get or set the Resx property.
		/// </summary>
		byte[] Resx {get; set; }
				/// <summary>
		/// Get or set the EsPersonalizado property.
		/// </summary>
		bool EsPersonalizado {get; set; }
				/// <summary>
		/// Get or set the IdSysStamp property.
		/// </summary>
		byte[] IdSysStamp {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Screen definitions below point at this form by IdFormulario; XmlData, CodeData and Resx
		/// hold the form itself, and Compilado tells whether CodeData has been built.
		/// </summary>
		TList<PersonalizacionTabla> PersonalizacionTablaCollection {get; set;}
		/// <summary>
		/// Tables shown on this form.
		/// </summary>
		TList<Tabla> TablaCollection {get; set;}
		/// <summary>
		/// Help entries attached to this form.
		/// </summary>
		TList<AyudaFormularios> AyudaFormulariosCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace

#region Using directives
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class is an utility class for the entity 'PropiedadReceta'
	/// </summary>
	public class NombrePropiedadReceta
	{
		/// <summary>
		/// These names must match the recipe file field names exactly; callers look values up by
		/// these strings.
		/// </summary>
		public const string NombreFichero = "NombreFichero";  
		public const string ContenidoFichero = "ContenidoFichero";  
		public const string NumReceta = "NumReceta";  
		public const string EstadoRecetaOnline = "EstadoRecetaOnline";  
		public const string MensajeRecibido = "MensajeRecibido";  

		/// <summary>
		///		All names
		/// </summary>
		public NombrePropiedadReceta()
		{
		}
	} // End Class
} // End Namespace

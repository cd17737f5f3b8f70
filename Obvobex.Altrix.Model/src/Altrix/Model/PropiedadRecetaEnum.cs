namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// PropiedadReceta
    /// </summary>
    public enum PropiedadRecetaEnum
    {
        /// <summary>
        /// Nombre del fichero de recetas a procesar
        /// </summary>
        NombreFichero,
        
        /// <summary>
        /// Contenido del fichero de recetas a procesar
        /// </summary>
        ContenidoFichero,

        /// <summary>
        /// Numero de la receta que se etá procesando
        /// </summary>
        NumReceta,

        /// <summary>
        /// Estado de la receta
        /// </summary>
        EstadoRecetaOnline,

        /// <summary>
        /// Mensaje recibido del AxSDK
        /// </summary>
        MensajeRecibido
    }
}

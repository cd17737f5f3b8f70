namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Determina el origen de un fichaje.
    /// </summary>
    public enum OrigenFichaje
    {
        /// <summary>
        /// The numbers are explicit, so reordering the members leaves their values unchanged.
        /// </summary>
        Altrix=0,
        Importado=1,
        Sistema=2,
        Usuario=3
    }
}

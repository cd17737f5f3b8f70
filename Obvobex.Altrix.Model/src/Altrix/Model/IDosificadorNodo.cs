namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Link between a doser and a node, keyed by both ids.
    /// </summary>
    public interface IDosificadorNodo
    {
        int IdDosificador { get; set; }

        int OriginalIdDosificador { get; set; }

        int IdNode { get; set; }

        int OriginalIdNode { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}

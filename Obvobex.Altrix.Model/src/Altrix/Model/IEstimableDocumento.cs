namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Interfaz para los documentos estimables como albaranes de compra y venta
    /// </summary>
    public interface IEstimableDocumento : IDocumentId
    {
        /// <summary>
        /// All members are read-only; implementers supply the item, id field name and table name.
        /// </summary>
        IEstimableItem Item
        {
            get;
        }

        string DocumentIdField
        {
            get;
        }

        string TableName
        {
            get;
        }
    }
}

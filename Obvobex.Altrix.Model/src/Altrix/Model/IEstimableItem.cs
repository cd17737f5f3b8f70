namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Interfaz para las líneas estimables de albaranes de compra o venta.
    /// Estas son las líneas que se almacenan en la tabla de LineaEstimacion.
    /// </summary>
    public interface IEstimableItem : IDocumentId
    {
        /// <summary>
        /// TableName matches IEstimableDocumento.TableName, so a class implementing both serves
        /// both with one property unless implemented explicitly.
        /// </summary>
        MeasurableProperty Propiedad
        {
            get;
        }

        string ItemIdField
        {
            get;
        }

        string TableName
        {
            get;
        }
    }
}

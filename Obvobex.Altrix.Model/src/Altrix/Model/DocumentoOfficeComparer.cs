using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Comparador de DocumentoOffice para DocumentoOfficeCollection. 
	/// </summary>
    public class DocumentoOfficeComparer : IComparer<DocumentoOffice>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used and
		/// WhichComparison is never set.
		/// </summary>
		DocumentoOfficeColumn	whichComparison;

		/// <summary>
		/// Inicializa la clase. Debe asignar el valor a WhichComparison.
		/// </summary>
		public DocumentoOfficeComparer()
		{
			whichComparison = (DocumentoOfficeColumn)System.Enum.GetValues(typeof(DocumentoOfficeColumn)).GetValue(0);
		}
		/// <summary>
		/// Inicializa la clase ya sabiendo qué columna usará para comparar.
		/// </summary>
		/// <param name="column">Columna a usar para comparar.</param>
		public DocumentoOfficeComparer(DocumentoOfficeColumn column)
		{
			whichComparison = column;
		}

        /// <summary>
        /// Determina si el objeto actual es igual a un objeto del mismo tipo.
        /// </summary>
        /// <param name="a">Objeto DocumentoOffice</param>
        /// <param name="b">Objeto a comparar con un DocumentoOffice</param>
        /// <returns></returns>
        public bool Equals(DocumentoOffice a, DocumentoOffice b)
        {
            // Equality follows the chosen column only, so two different documents with the same
            // value in that column count as equal.
            return Compare(a, b) == 0;
        }
        /// <summary>
        /// Serve como una función de hash para un tipo determinado.Las tablas hash
        /// y similares usan el código hash para determinar la ubicación
        /// de un objeto de la tabla en los contenedores de almacenamiento.
        /// </summary>
        /// <returns>Hash del objeto actual</returns>
        public int GetHashCode(DocumentoOffice entity)
        {
            // The hash comes from the entity itself, not from the compared column, so documents
            // equal here may still hash differently; a null entity throws.
            return entity.GetHashCode();
        }

        /// <summary>
        /// Compara su primer argumento con su segundo.
        /// </summary>
        /// <param name="a">Primer DocumentoOffice a comparar</param>
        /// <param name="b">Segundo DocumentoOffice a comparar</param>
        /// <returns>1 = si a > b; 0 si a = b; -1 si a < b</returns>
        public int Compare(DocumentoOffice a, DocumentoOffice b)
        {
            // A new property comparer is built on every call, keyed by the enum member's name, so
            // each member must match a property name on DocumentoOffice.
            EntityPropertyComparer comparer =
                new EntityPropertyComparer(whichComparison.ToString());

            return comparer.Compare(a, b);
        }
		/// <summary>
		/// Obtiene o establece la columna a ser comparada.
		/// </summary>
		public DocumentoOfficeColumn WhichComparison
		{
			get {return whichComparison;}
			// Changing this on a comparer in use changes the order of later comparisons, which can
			// leave an already sorted list out of order.
			set {whichComparison = value;}
		}
    }
}

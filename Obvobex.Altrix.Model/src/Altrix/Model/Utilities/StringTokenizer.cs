using System;

namespace Obvobex.Altrix.Model.Utilities
{
    /// <summary>
    /// Tokenizer
    /// </summary>
    public class StringTokenizer
    {
        /// <summary>
        /// datos que se van a dividir
        /// </summary>
        private String data;

        /// <summary>
        /// Tokens
        /// </summary>
        private String[] tokens;

        /// <summary>
        /// Indice del token
        /// </summary>
        int index;

        /// <summary>
        /// Constructor
        /// </summary>
        public StringTokenizer()
        {
            // Starts with no tokens, so HasElements is false and Next returns null until Init is
            // called with text.
            Init(string.Empty);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="text">texto que se va a procesar</param>
        public StringTokenizer(String text)
        {
            Init(text);
        }

        /// <summary>
        /// Inicializa el tokenizer utilizando el espacio como delimitador
        /// </summary>
        /// <param name="text">texto que se va a procesar</param>
        public void Init(String text)
        {
            Init(text, " ");
        }

        /// <summary>
        /// Inicializa el tokenizer utilizando el delimitador que se recibe como parámetro
        /// </summary>
        /// <param name="text">texto que se va a procesar</param>
        /// <param name="delim">Delimitador</param>
        public void Init(String text, String delim)
        {
            data = text;
            // Every character of delim is its own delimiter and empty entries are dropped, so
            // "a,,b" with "," yields two tokens. A null text or delim throws here.
            tokens = data.Split(delim.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            index = 0;
        }

        /// <summary>
        /// Inicializa el índice del tokenizer
        /// </summary>
        public void Reset()
        {
            index = 0;
        }

        /// <summary>
        /// Indica si hay token adicionales
        /// </summary>
        public bool HasElements
        {
            get { return index < tokens.Length; }
        }

        /// <summary>
        /// Obtiene el siguiente token
        /// </summary>
        public String Next()
        {
            return Next(0);
        }

        /// <summary>
        /// Obtiene el siguiente token separado por la cadena delimitadora otroxada al crear el token.
        /// </summary>
        /// <param name="relative">Cantidad de índices que debe avanzar.</param>
        public String Next(int relative)
        {
            // relative tokens are skipped before reading, and a negative value moves back. The
            // index is still advanced past the end, so later calls keep returning null until Reset
            // or Init.
            index = index + relative;
            if (index < tokens.Length)
                return tokens[index++];
            else
                return null;
        }

        /// <summary>
        /// Obtiene el siguiente token sin modificar el índice actual del tokenizer
        /// </summary>
        public String Peek()
        {
            if (index < tokens.Length) return tokens[index];
            else return null;
        }

        /// <summary>
        /// Determina si hay al menos un número de elementos igual al que se indica en el parámetro
        /// </summary>
        /// <param name="numElements">Número de elementos</param>
        public bool HasNextElements(int numElements)
        {
            // This is true only when more than numElements tokens remain. With 3 tokens at index
            // 0, HasNextElements(2) is true and HasNextElements(3) is false.
            return index + numElements < tokens.Length;
        }
    }
}

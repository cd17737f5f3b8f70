/*
 * Extends the generated UnidadesBase entity with public string constants for unit codes, so code
 * can name a unit through a field and not a bare literal.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Object that maps the 'Unidades' table.
	/// <para>Data Source: Altrix</para>
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Unidades : UnidadesBase
	{
        #region Constantes
        /// <summary>
        /// The values follow no single style (DIA and MES are upper-case words, the rest are short
        /// symbols), so code matching them must use these exact strings.
        /// </summary>
        public const string DIA = "DIA";
        public const string MES = "MES";
        public const string HORA = "h";
        public const string MINUTO = "min";
        public const string SEGUNDO = "s";
        public const string TONELADA = "t";
        public const string KILO = "kg";
        public const string GRAMO = "g";
        public const string LIBRA = "lb";
        public const string UNIDAD = "U";
        public const string KILOMETRO = "km";
        public const string METRO = "m";
        #endregion
    }
}

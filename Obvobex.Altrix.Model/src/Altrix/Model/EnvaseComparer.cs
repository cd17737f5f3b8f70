using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Métodos de comparación de la clase de negocio Envase
	/// </summary>
	public class EnvaseComparer: IComparer<Envase>
	{
    /// <summary>
    /// Left at the enum's first (lowest) defined member when the parameterless constructor is used, so sorting then goes by
    /// the first EnvaseColumn member.
    /// </summary>
    private EnvaseColumn whichComparison;

		/// <summary>
		/// Operación de comparación por defecto
		/// </summary>
		public EnvaseComparer()
		{

			whichComparison = (EnvaseColumn)System.Enum.GetValues(typeof(EnvaseColumn)).GetValue(0);
		}

		/// <summary>
		/// Operacion de comparación de la clase de negocio Envase, por la
		/// columna que se le indique.
		/// </summary>
		/// <param name="column">Columna por la que se desea ordenar</param>
			public EnvaseComparer(EnvaseColumn column)
			{
					whichComparison = column;
			}
    
		/// <summary>
		/// Comparación de dos instancias de la clase de negocio Envase
		/// </summary>
		/// <param name="a">Objeto de tipo Envase a comparar</param>
		/// <param name="b">Objeto de tipo Envase a comparar</param>
		/// <returns>Si son iguales o no</returns>
		public bool Equals(Envase a, Envase b)
		{
				// Equality follows the chosen column only: two records with the same value in that
				// column count as equal.
				return (this.Compare(a,b) == 0);
		}

		/// <summary>
		/// GetHashCode
		/// </summary>
		/// <param name="entity">Objeto de tipo Envase</param>
		/// <returns></returns>
		public int GetHashCode(Envase entity)
		{
				// The hash does not follow the chosen column, so records equal under Equals can
				// still hash differently.
				return entity.GetHashCode();
		}

		/// <summary>
		/// Operación de comparación de dos objetos pertenecientes a la
		/// clase de negocio Envase
		/// </summary>
		/// <param name="a">Objeto de tipo Envase a comparar</param>
		/// <param name="b">Objeto de tipo Envase a comparar</param>
		/// <returns></returns>
		public int Compare(Envase a, Envase b)
		{
			// A new EntityPropertyComparer is built on every call, so changing WhichComparison
			// takes effect on the very next comparison; the property is looked up by the enum
			// member's name.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		#region Propiedades

		/// <summary>
		/// Columna por la que se desea ordenar
		/// </summary>
		public EnvaseColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

		#endregion Propiedades
	} // end class EnvaseComparer
} // end namespace Obvobex.Altrix.Model

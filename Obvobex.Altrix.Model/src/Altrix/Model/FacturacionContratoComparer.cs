using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Clase utilizada para comparar objetos FacturacionContrato según propiedades.
	/// </summary>
	public class FacturacionContratoComparer : IComparer<FacturacionContrato>
	{
		/// <summary>
		/// With the default constructor this keeps the enum's first (lowest) defined member, so sorting uses that
		/// column.
		/// </summary>
		private FacturacionContratoColumn whichComparison;

		#region Constructores
		/// <summary>
		/// Construye un comparador por defecto.
		/// </summary>
		public FacturacionContratoComparer()
		{
			this.whichComparison = (FacturacionContratoColumn)Enum.GetValues(typeof(FacturacionContratoColumn)).GetValue(0);
		}

		/// <summary>
		/// Construye un comparador utilizando la columna de tipo FacturacionContratoColumn proporcionada.
		/// </summary>
		/// <param name="column">FacturacionContratoColumn a utilizar para comparar dos objetos FacturacionContrato.</param>
		public FacturacionContratoComparer(FacturacionContratoColumn column)
		{
			this.whichComparison = column;
		}
		#endregion Constructores

		#region Igualdad

		/// <summary>
		/// Determina si dos objetos FacturacionContrato son iguales.
		/// </summary>
		/// <param name="a">Primer objeto a comparar.</param>
		/// <param name="b">Segundo objeto a comparar.</param>
		/// <returns>True si son iguales, false en otro caso.</returns>
		public bool Equals(FacturacionContrato a, FacturacionContrato b)
		{
			// Equality means equal on the chosen column only, so two different records can count
			// as equal.
			return (Compare(a, b) == 0);
		}

		/// <summary>
		/// Devuelve el Hash Code de la entidad.
		/// </summary>
		/// <param name="entity">Entidad.</param>
		/// <returns>Entero con el HashCode de la entidad.</returns>
		public int GetHashCode(FacturacionContrato entity)
		{
			// The hash ignores the chosen column, so it can differ for records that Equals treats
			// as equal.
			return entity.GetHashCode();
		}
		#endregion Igualdad

		#region Miembros de IComparer<FacturacionContrato>

		/// <summary>
		/// Compara dos objetos FacturacionContrato.
		/// </summary>
		/// <param name="a">Primer objeto a comparar.</param>
		/// <param name="b">Segundo objeto a comparar.</param>
		/// <returns>Valor entero: -1 indica que a es menor a b; 0 indica que a es igual a b; 1 indica que a es mayor a b.</returns>
		public int Compare(FacturacionContrato a, FacturacionContrato b)
		{
			EntityPropertyComparer entityPropertyComparer;
			// The enum member's name is used as the property name, so each column name must match
			// a property of FacturacionContrato.
			entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}
		#endregion

		#region Propiedades
		/// <summary>
		/// Propiedad de tipo FacturacionContratoColumn que permite cambiar el comportamiento del
		/// comparador utilizando la columna apropiada en la comparación.
		/// </summary>
		public FacturacionContratoColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				// Changing the column between calls changes the sort order; a fresh property
				// comparer is built on every Compare.
				this.whichComparison = value;
			}
		}
		#endregion Propiedades
	}
}

namespace Obvobex.Altrix.Model
{
  using System.Collections;
  using System.Collections.Generic;

  /// <summary>
  /// Comparador para la entidad <see cref="LineaTabla"/>.
  /// </summary>
  public class LineaTablaComparer : IComparer<LineaTabla>
  {
    /// <summary>
    /// With the default constructor this holds the enum's first (lowest) defined member, so sorting uses that column
    /// until WhichComparison is set.
    /// </summary>
    LineaTablaColumn whichComparison;

    /// <summary>
    /// Comparador por defecto
    /// </summary>
    public LineaTablaComparer()
    {
      whichComparison = (LineaTablaColumn)System.Enum.GetValues(typeof(LineaTablaColumn)).GetValue(0);
    }

    /// <summary>
    /// Comparador que admite definir la columna para hacer comparaciones
    /// </summary>
    public LineaTablaComparer(LineaTablaColumn column)
    {
      whichComparison = column;
    }

    /// <summary>
    /// Indica si dos entidades son iguales según la columna de comparación.
    /// </summary>
    /// <param name="a">Es la entidad <see cref="LineaTabla"/> a la izquierda en la comparación.</param>
    /// <param name="b">Es la entidad <see cref="LineaTabla"/> a la derecha en la comparación.</param>
    /// <returns>Devuelve <c>true</c> si la comparación devuelve 0.</returns>
    public bool Equals(LineaTabla a, LineaTabla b) {
      // Equality follows the chosen column only, so two different rows with the same value in that
      // column count as equal here.
      return (Compare(a, b) == 0);
    }

    /// <summary>
    /// Obtiene el Hash de código de una entidad.
    /// </summary>
    /// <param name="entity">Es la entidad <see cref="LineaTabla"/> a obtener el Hash de código.</param>
    /// <returns>Devuelve el Hash de código de la entidad <see cref="LineaTabla"/>.</returns>
    public int GetHashCode(LineaTabla entity) {
      // The hash comes from the whole entity, not the compared column, so it can differ for rows
      // this Equals treats as equal.
      return entity.GetHashCode();
    }

    /// <summary>
    /// Implementa el método Compare de <see cref="IComparer{T}"/>.
    /// </summary>
    /// <param name="a">Es la entidad <see cref="LineaTabla"/> a la izquierda en la comparación.</param>
    /// <param name="b">Es la entidad <see cref="LineaTabla"/> a la derecha en la comparación.</param>
    /// <returns>Devuelve un valor negativo si la izquierda es menor que derecha,
    /// devuelve 0 si la izquierda es igual a derecha,
    /// devuelve un valor positivo si la izquierda es mayor que derecha</returns>
    public int Compare(LineaTabla a, LineaTabla b) {
      // The column enum's name is passed as a property name, so each enum member must match a
      // property of LineaTabla by name.
      EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
      return comparer.Compare(a, b);
    }

    /// <summary>
    /// Define la columna que será usada cuando se están ordenando las entidades.
    /// </summary>
    public LineaTablaColumn WhichComparison
    {
      get { return whichComparison; }
      set { whichComparison = value; }
    }
  } // LineaTablaComparer
} // namespace Model

using System;


namespace Obvobex.Altrix.Model
{
  /// <summary>
  /// Provides information about an entity event.
  /// </summary>
  public class ObjetoNoConformidadEventArgs : EventArgs
  {
    #region constructors
		
		/// <summary>
    /// Initializes a new instance of the <see cref="ObjetoNoConformidadEventArgs"/> class.
    /// </summary>
    /// <param name="column">The column.</param>
    public ObjetoNoConformidadEventArgs(ObjetoNoConformidadColumn column)
		{
       // Value remains null, as the single-argument OnColumnChanging and OnColumnChanged overloads
       // produce.
       this.column = column;
		}
    
    /// <summary>
    /// Initializes a new instance of the <see cref="ObjetoNoConformidadEventArgs"/> class.
    /// </summary>
    /// <param name="column">The column.</param>
    /// <param name="value">The value.</param>
    public ObjetoNoConformidadEventArgs(ObjetoNoConformidadColumn column, object value)
		{
       // The setters pass the old value to ColumnChanging and the new value to ColumnChanged.
       this.column = column;
       this.value = value;
		}
    #endregion
    
    private ObjetoNoConformidadColumn column;

    /// <summary>
    /// Gets the column that is associated with this change.
    /// </summary>
		public ObjetoNoConformidadColumn Column
		{
			get{return column;}
		}

    private object value;
    
    /// <summary>
    /// Gets the value that is associated with this change.
    /// </summary>
    /// <value>The value.</value>
		public object Value
		{
			get{return value;}
		}

  }
}

namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Provides data for events raised on a <see cref="PlantillaAnaliticaColumn"/> of a PlantillaAnalitica entity.
	/// </summary>
	public class PlantillaAnaliticaEventArgs : EventArgs {

	   private PlantillaAnaliticaColumn column;
	   private object value;

	   /// <summary>
	   /// Value stays null with this constructor, so handlers cannot tell an event with no value
	   /// from one carrying a null value.
	   /// </summary>
	   public PlantillaAnaliticaEventArgs(PlantillaAnaliticaColumn column) {
          this.column = column;
	   }

	   /// <summary>
	   /// Stores the value as passed; no copy is made here.
	   /// </summary>
	   public PlantillaAnaliticaEventArgs(PlantillaAnaliticaColumn column, object value) {
          this.column = column;
          this.value = value;
	   }

	   /// <summary>
	   /// Gets the <see cref="PlantillaAnaliticaColumn"/> for this event.
	   /// </summary>
	   public PlantillaAnaliticaColumn Column {
	      get { return column; }
	   }

	   /// <summary>
	   /// Gets the value for the column for this event.
	   /// </summary>
	   public object Value {
	      get { return this.value; }
	   }
    }
}

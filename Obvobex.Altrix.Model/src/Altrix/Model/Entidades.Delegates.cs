#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	// Delegates
	/// <summary>
    /// Represents a method that handles an event of a Tarea entity.
    /// </summary>
	public delegate void TareaEventHandler(object sender, TareaEventArgs e); 
	/// <summary>
    /// Represents a method that handles an event of a TareaMantenimiento entity.
    /// </summary>
	public delegate void TareaMantenimientoEventHandler(object sender, TareaMantenimientoEventArgs e); 
	/// <summary>
    /// Represents a method that handles an event of a TipoCampo entity.
    /// </summary>
	public delegate void TipoCampoEventHandler(object sender, TipoCampoEventArgs e); 
	/// <summary>
    /// Represents a method that handles an event of a TipoGasto entity.
    /// </summary>
	public delegate void TipoGastoEventHandler(object sender, TipoGastoEventArgs e); 
	/// <summary>
    /// Represents a method that handles an event of a TipoProceso entity.
    /// </summary>
	public delegate void TipoProcesoEventHandler(object sender, TipoProcesoEventArgs e); 
}
#pragma warning restore 1591

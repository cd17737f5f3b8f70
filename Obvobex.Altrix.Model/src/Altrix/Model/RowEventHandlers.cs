namespace Obvobex.Altrix.Model
{
	// The handlers of the ColumnChanging/ColumnChanged events of these entities stood only in the
	// row-based EventArgs files (XEventArgs with XRow), which are left out of the build; they take
	// the XEventArgs built with the entity, like every other XEventHandler.
	public delegate void LineaParteOTMEventHandler(object sender, LineaParteOTMEventArgs e);
	public delegate void LineaPlantillaAnaliticaEventHandler(object sender, LineaPlantillaAnaliticaEventArgs e);
	public delegate void LineaPlantillaIncidenciaEventHandler(object sender, LineaPlantillaIncidenciaEventArgs e);
	public delegate void LineaRelacionEventHandler(object sender, LineaRelacionEventArgs e);
	public delegate void LineaTablaEventHandler(object sender, LineaTablaEventArgs e);
	public delegate void LineaTarifaEventHandler(object sender, LineaTarifaEventArgs e);
	public delegate void LineaTransporteEventHandler(object sender, LineaTransporteEventArgs e);
	public delegate void LineaTriggerEventHandler(object sender, LineaTriggerEventArgs e);
}

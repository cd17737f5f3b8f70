
/*
 * Holds the ten flat lists of schema catalogue rows that Repository links into tables, columns,
 * indexes, relations and triggers. The constructor creates each list empty, and the lists have no
 * setters, so callers fill them in place. Repository turns RaiseListChangedEvents off for all ten
 * before linking and back on afterwards.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Holds the flat lists loaded for the schema catalogue, which Repository then links together.
	/// </summary>
	public class RepositoryData
	{
		#region Constructor

		public RepositoryData()
		{
			campos = new TList<Campo>();
			valores = new TList<ValorCampo>();
			tablas = new TList<Tabla>();
			lineaTablas = new TList<LineaTabla>();
			indices = new TList<Indice>();
			lineaIndices = new TList<LineaIndice>();
			relaciones = new TList<Relacion>();
			lineaRelaciones = new TList<LineaRelacion>();
			triggers = new TList<Trigger>();
			lineasTrigger = new TList<LineaTrigger>();
		}

		#endregion

		#region Propiedades públicas

		private TList<Campo> campos;
		public TList<Campo> Campos
		{
			get { return campos;}
		}

		private TList<ValorCampo> valores;
		public TList<ValorCampo> Valores
		{
			get { return valores;}
		}

		private TList<Tabla> tablas;
		public TList<Tabla> Tablas
		{
			get { return tablas;}
		}

		private TList<LineaTabla> lineaTablas;
		/// <summary>
		/// Repository uses the table found for each row's IdTabla directly, so a row whose table is
		/// missing stops the linking.
		/// </summary>
		public TList<LineaTabla> LineasTabla
		{
			get { return lineaTablas;}
		}

		private TList<Indice> indices;
		public TList<Indice> Indices
		{
			get { return indices;}
		}

		private TList<LineaIndice> lineaIndices;
		public TList<LineaIndice> LineasIndice
		{
			get { return lineaIndices;}
		}

		private TList<Relacion> relaciones;
		public TList<Relacion> Relaciones
		{
			get { return relaciones;}
		}

		private TList<LineaRelacion> lineaRelaciones;
		/// <summary>
		/// Repository scans this whole list once for every column line and once for every relation.
		/// </summary>
		public TList<LineaRelacion> LineasRelacion
		{
			get { return lineaRelaciones;}
		}

		private TList<Trigger> triggers;
		public TList<Trigger> Triggers
		{
			get { return triggers;}
		}

		private TList<LineaTrigger> lineasTrigger;
		/// <summary>
		/// Each line's IdTrigger should match a row in Triggers, because Repository uses the Find
		/// result without a null check.
		/// </summary>
		public TList<LineaTrigger> LineasTrigger
		{
			get { return lineasTrigger;}
		}
    /// <summary>
    /// Indica el estado de programación de los cambios de eventos
    /// </summary>
    internal bool RaiseListChangedEvents {
      get
      {
        // Only campos is read here, and it matches the other lists only while all ten are switched
        // together through the setter.
        return campos.RaiseListChangedEvents;
      }
      set
      {
        campos.RaiseListChangedEvents = value;
        valores.RaiseListChangedEvents = value;
        tablas.RaiseListChangedEvents = value;
        lineaTablas.RaiseListChangedEvents = value;
        indices.RaiseListChangedEvents = value;
        lineaIndices.RaiseListChangedEvents = value;
        relaciones.RaiseListChangedEvents = value;
        lineaRelaciones.RaiseListChangedEvents = value;
        triggers.RaiseListChangedEvents = value;
        lineasTrigger.RaiseListChangedEvents = value;
      }
    }
    #endregion
  }
}

namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;

	/// <summary>
	/// Esta es la llave primaria para la entidad <see cref="LineaTabla"/>.  Una llave primaria crea un objeto - <b>LineaTablaKey</b>
	/// que es único en la base de datos.
	/// </summary>
	[Serializable]
  [System.CLSCompliant(true)]
	public class LineaTablaKey : EntityKeyBase
	{
    private LineaTablaBase _entity;

		private int _idLineaTabla;
		/// <summary>
		/// Inicializa una nueva intancia de la clase <see cref="LineaTablaKey"/>.
		/// </summary>
		public LineaTablaKey() {}

		/// <summary>
		/// Inicializa una nueva intancia de la clase <see cref="LineaTablaKey"/>.
		/// </summary>
		/// <param name="entity">El objeto <see cref="LineaTabla"/> que será ligado con la BD.</param>    
    public LineaTablaKey(LineaTablaBase entity)
    {
      // Entity is set before IdLineaTabla so the setter's write-back reaches the same entity it
      // reads the id from.
      Entity = entity;
			if (entity != null)
			{
				IdLineaTabla = entity.IdLineaTabla;
			}
    }

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="LineaTablaKey"/>.
    /// </summary>
		/// <param name="_idLineaTabla">Id linea tabla key.</param>
		public LineaTablaKey(int _idLineaTabla)
		{
			IdLineaTabla = _idLineaTabla;
		}

    /// <summary>
    /// Retorna o establece la entidad <see cref="LineaTabla"/> que será ligada con la BD.
    /// </summary>
    public LineaTablaBase Entity
    {
      get { return _entity; }
      set { _entity = value; }
    }
		/// <summary>
		/// IdLineaTabla Access propertie.<br />
		/// Identificador de fila
		/// </summary>
		/// <value>This property sets as well as gets the IdLineaTabla value, also on the linked entity.</value>
		public int IdLineaTabla
		{
			get { return _idLineaTabla; }
			set
			{
			  // Writing the id also updates the linked entity, keeping key and row in step; with
			  // no entity only the key changes.
			  if (Entity != null) Entity.IdLineaTabla = value;
				_idLineaTabla = value;
			}
		} // LineaTabla.IdLineaTabla
		/// <summary>
		/// Carga los valores en la llave. 
		/// </summary>
		/// <param name="values">Cada value pair tiene el nombre como clave.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than keeping the previous
				// value; a null dictionary leaves the key unchanged.
				IdLineaTabla = values["IdLineaTabla"] != null ? (int)EntityUtil.ChangeType(values["IdLineaTabla"], typeof(int)) : 0;
			}
		} // Load
		/// <summary>
		/// Devuelve los valores de la llave en un diccionario.
		/// </summary>
		/// <returns>Un diccionario con el nombre de cada valor como clave.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key "IdLineaTabla" must match the one Load reads, so ToDictionary
			// output can be loaded back.
			values.Add("IdLineaTabla", IdLineaTabla);
			return values;
		} // ToDictionary
		/// <summary>
		/// Provee la forma por defecto para obtener los datos <b>string</b> 
		/// información sobre la entidad.
		/// </summary>
		/// <returns>Una instancia <b>string</b> representando las entidades.</returns>
		public override string ToString()
		{
			// The output always ends with a line break, for example "IdLineaTabla: 5" followed by
			// a new line.
			return string.Format("IdLineaTabla: {0}{1}", IdLineaTabla, Environment.NewLine);
		} // ToString
  } // LineaTablaKey
} // namespace Model

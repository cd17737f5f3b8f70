using System;

namespace Obvobex.Altrix.Model {
	/// <summary>
	///		Clase de llave para <see cref="LineaGrupoPropiedadesBase"/>.
	/// </summary>
	///	<remarks>
	///		Esta clase se ha diseñado para el uso de la interfaz <see cref="IEntityKey"/>.
	///		<br/><br/>
	///		Esta interfaz y esta clase están diseñadas para satisfacer los siguientes tres requisitos:
	///
	/// <list type="bullet">
	///		<item>
	///Se necesita un objeto para transportar de forma eficiente la llave de la tabla entre papas (que suele utilizar una sola propiedad).
	///</item>
	///		<item>
	///Se necesita un objeto para transportar de forma eficiente la llave de la tabla entre papas (que suele utilizar una sola propiedad).
	///</item>
	///		<item>
	///Se requiere un mecanismo para saber, sin saber el tipo o el nombre de la entidad, si un objeto se ha cargado desde la base de datos o
	/// no (y, por tanto, si tiene una llave válida) antes de usarlo como FK en otra tabla. De esta forma se puede establecer la lógica
	/// en cascada al final del ciclo de vida de un objeto entre padre e hijo para que funcione siempre y cuando la clave esté asignada.
	/// De la misma manera, se puede utilizar en tiempo de ejecución el patrón del la mosca anti-corrupción (Anti Corruption Layer - ACL) para
	/// asegurarse de si la clave del objeto padre bajo asignada con anterioridad (y es válida para su uso desde que se cargó la base de datos)
	/// por lo que pueden realizarse las operaciones en otras capas en base a las claves externas (sin tener que consultar a la base de datos de
	/// nuevo).</item>
	///	</list>
	/// </remarks>
    [Serializable]
    [System.CLSCompliant(true)]
	public class LineaGrupoPropiedadesKey : EntityKeyBase {
	#region Private Members

	private LineaGrupoPropiedadesBase _entity;		// Referencia a entidad "data" madre /data padre. La clave y la entidad pueden utilizarse de forma intercambiable
	private int _idLineaGrupoPropiedades;	// Columna asociada a esta clave (quizás forme parte de una clave compuesta)

	#endregion

	#region Constructors

		/// <summary>
		///	Constructor por defecto.
		/// </summary>
		public LineaGrupoPropiedadesKey(){
			// Do nothing
		} // End of Constructor

		/// <summary>
		///	Constructor basado en el objeto de entidad proporcionado.
		/// </summary>
		public LineaGrupoPropiedadesKey(LineaGrupoPropiedadesBase entity){
			// Entity is set before the id so the id setter below writes back into this same
			// entity.
			this.Entity = entity;

			// Para la entidad en particular, buscar la columna particular y asignar el valor
			if (entity != null) {
				// Copies the entity's id through the setter, which assigns the same value back to
				// the entity.
				this.IdLineaGrupoPropiedades = entity.IdLineaGrupoPropiedades;
			}
	} // End of Constructor


	/// <summary>
	///	Constructor basado en los valores dados.
	/// </summary>
	public LineaGrupoPropiedadesKey(int _idLineaGrupoPropiedades){
		// Entity is null here, so only the key's own field changes.
		this.IdLineaGrupoPropiedades = _idLineaGrupoPropiedades;
	} // End of Constructor

	#endregion

	#region Public Properties

	/// <summary>
	///		Referencia a la entidad "data" madre /data padre. La clave y la entidad pueden utilizarse de forma intercambiable.
	/// </summary>
	public LineaGrupoPropiedadesBase Entity {
		get {return _entity;}
		set {_entity = value;}
	} // End of Property

	/// <summary>
	///		Columna perteneciente esta clave (quizás forme parte de una clave compuesta).
	/// </summary>
	public int IdLineaGrupoPropiedades {
		get { return _idLineaGrupoPropiedades; }
		set {
			// Keeps the attached entity in step with the key: setting the id on the key also
			// changes the entity's id.
			if (Entity != null)_entity.IdLineaGrupoPropiedades = value;
			_idLineaGrupoPropiedades = value;
		}		
	} // End of Property IdLineaGrupoPropiedades

	#endregion

	#region Public Methods

	/// <summary>
	///		Carga los valores del diccionario asociados con las columnas.
	/// </summary>
	public override void Load(System.Collections.IDictionary values) {
		if (values != null) {
			// A missing or null entry loads as 0 rather than leaving the old id; any non-null
			// value is converted to int, and a value that cannot convert makes this call fail. A
			// null dictionary leaves the key unchanged.
			this.IdLineaGrupoPropiedades = (values["IdLineaGrupoPropiedades"] != null) ? (int)EntityUtil.ChangeType(values["IdLineaGrupoPropiedades"], typeof(int)) : 0;
		}
	} // End of Method Load

	/// <summary>
	///		Serializa la llave a un diccionario.
	/// </summary>
	public override System.Collections.IDictionary ToDictionary() {
		System.Collections.IDictionary _dictionary = new System.Collections.Hashtable();

		// The key name matches the one Load reads, so ToDictionary followed by Load restores the
		// same id.
		_dictionary.Add("IdLineaGrupoPropiedades", this.IdLineaGrupoPropiedades);

		return _dictionary;
	} // End of Method ToDictionary

	/// <summary>
	///		Regresa un String que representa el valor actual de la llave y su contenido.
	/// </summary>
	public override String ToString() {
		// Output ends with a newline, e.g. id 42 gives "IdLineaGrupoPropiedades: 42" plus
		// Environment.NewLine.
		return String.Format("IdLineaGrupoPropiedades: {0}{1}", this.IdLineaGrupoPropiedades, Environment.NewLine);
	} // End of Method

	#endregion

    } // End of Class LineaGrupoPropiedadesKey

} // End of namespace Obvobex.Altrix.Model

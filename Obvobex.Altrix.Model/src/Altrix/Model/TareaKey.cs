using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model {
	///	<summary>
	/// Encapsulates the logic to build a composite primary key to the entity table <see cref="Tarea"/>.
	///	</summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class TareaKey : EntityKeyBase {
		// Private members
		private TareaBase _entity;
		private int _idTarea;

		///	<summary>
		///	Inicializa una nueva instancia de la clase <see cref="TareaKey"/>.
		///	</summary>
		public TareaKey()
		{

		}// End of constructor

		///	<summary>
		///	Inicializa una nueva instancia de la clase <see cref="TareaKey"/>.
		///	</summary>
		public TareaKey(TareaBase entity)
		{
			// Set the entity first so that the IdTarea setter below also writes the id back into
			// it.
			this.Entity = entity;
			if (entity != null) {
				this.IdTarea = entity.IdTarea;
			}
		}// End of constructor

		///	<summary>
		///	Inicializa una nueva instancia de la clase <see cref="TareaKey"/>.
		///	</summary>
		public TareaKey(int _idTarea)
		{
			this.IdTarea = _idTarea;
		}// End of constructor

#region Parameterized properties
		///	<summary>
		/// 	The entity object hold by this key.
		///	</summary>
		public TareaBase Entity {
			get { return _entity; }
			set { _entity = value; }
		}// End of Property

		/// <summary>
		/// Setting the id also updates the held entity, keeping key and entity in step.
		/// </summary>
		public int IdTarea {
			get { return _idTarea; }
			set {
				// With no entity attached, only the key's own field changes.
				if (Entity != null)
					Entity.IdTarea = value;
				this._idTarea = value; 
			}
		}// End of Property
#endregion

		#region Methods
		///<summary>
		///	Load values from dictionary.
		///</summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if ( values != null )
			{
				// A missing IdTarea entry loads as zero, and through the setter this also
				// overwrites the held entity's id.
				IdTarea = values["IdTarea"] != null ? (int)EntityUtil.ChangeType(values["IdTarea"], typeof(int)) : (int)0;

			}
		}// End of Load()

		///<summary>
		///	Convert composite key's property values to <see cref="Hashtable"/> 
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			// The dictionary key name must match the one read in Load, so a key can be
			// round-tripped.
			IDictionary values = new Hashtable();
				values.Add("IdTarea", this.IdTarea);
			return values;
		}// End of ToDictionary()

		///<summary>
		/// Convert entity's values to Human readable form.
		///</summary>
		public override string ToString()
		{
			System.Text.StringBuilder ret = new System.Text.StringBuilder();
			// Output ends with a newline, so concatenated keys print one per line.
			ret.AppendFormat("IdTarea: {0}{1}", this.IdTarea, Environment.NewLine);
			return ret.ToString();
		}// End of ToString()
		#endregion
	} // End of Class
} // End of Namespace

using System;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region GPTipoIncompatibilidadKey
	/// <summary>
	///     This type is the 'strong type' for the EntityId property of
	///    GPTipoIncompatibilidad instances.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPTipoIncompatibilidadKey : EntityKeyBase
	{
		#region Private Members

		/// <summary>
		/// When set, changes to the key's id are pushed into this entity.
		/// </summary>
		private GPTipoIncompatibilidadBase _entity;
		private int _idTipoIncompatibilidad;
		#endregion Private Members
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="GPTipoIncompatibilidadKey"/> instance.
		/// </summary>
		public GPTipoIncompatibilidadKey()
		{
		}

		/// <summary>
		/// Creates a new <see cref="GPTipoIncompatibilidadKey"/> instance.
		/// </summary>
		public GPTipoIncompatibilidadKey(GPTipoIncompatibilidadBase entity)
		{
			// The entity is set first, so the id assignment below writes the entity's own id back
			// to it. The entity setter returns early because the value is unchanged.
			this.Entity = entity;
			if(entity != null)
			{
				this.IdTipoIncompatibilidad = entity.IdTipoIncompatibilidad;
			}
		}

		/// <summary>
		/// Creates a new <see cref="GPTipoIncompatibilidadKey"/> instance.
		/// </summary>
		public GPTipoIncompatibilidadKey(int _idTipoIncompatibilidad)
		{
			this.IdTipoIncompatibilidad = _idTipoIncompatibilidad;
		}
		#endregion Constructors
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the instance of GPTipoIncompatibilidad
		/// that this GPTipoIncompatibilidadKey represents.
		/// </summary>
		public GPTipoIncompatibilidadBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		public int IdTipoIncompatibilidad
		{
			get { return this._idTipoIncompatibilidad; }
			set
			{
				// Writes through to the entity, whose setter updates this key again; the equality
				// check in the entity setter ends that loop.
				if(Entity != null)
					Entity.IdTipoIncompatibilidad = value;
				this._idTipoIncompatibilidad = value; 
			}
		}
		#endregion Properties.

		#region Public Methods
		/// <param name="values">values</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry sets the id to 0. Any value that cannot be converted to
				// int throws.
				this.IdTipoIncompatibilidad = (values["IdTipoIncompatibilidad"] != null) ? (int)EntityUtil.ChangeType(values["IdTipoIncompatibilidad"], typeof(int)) : (int)0;
			}
		}


		/// <summary>
		/// Converts this instance to a dictionary.
		/// </summary>
		/// <returns>IDictionary</returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary has one entry, keyed by the column name that Load reads.
			IDictionary values = new Hashtable();
			values.Add("IdTipoIncompatibilidad", IdTipoIncompatibilidad);
			return values;
		}

		/// <summary>
		/// Returns a System.String that represents the current System.Object.
		/// </summary>
		/// <returns>A System.String that represents the current System.Object.</returns>
		public override string ToString()
		{
			// Outputs the Primary Key
			return string.Format("IdTipoIncompatibilidad: {0}{1}", IdTipoIncompatibilidad, System.Environment.NewLine);
		}
		#endregion Methods
	}
	#endregion GPTipoIncompatibilidadKey
} // end namespace

#region Using Directives

using System;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model{
	#region GPDosificadorKey Class

	/// <summary>
	/// GPDosificadorKey Class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GPDosificadorKey : EntityKeyBase
	{
		#region Variable Declarations
		private GPDosificadorBase _entity;
		
		private
			int _idDosificador;

		#endregion

		#region Constructors
		///<summary>
		/// Create a new instance of the <see cref="GPDosificadorKey"/> class.
		///</summary>
		public GPDosificadorKey()
		{
		}
		
		///<summary>
		/// Create a new instance of the <see cref="GPDosificadorKey"/> class.
		///</summary>
		public GPDosificadorKey(GPDosificadorBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				// Copies the entity's id into the key; the setter also writes back to the entity,
				// which is harmless here because the value is the same.
				this.IdDosificador = entity.IdDosificador;
			}
		}
		
		///<summary>
		/// Create a new instance of the <see cref="GPDosificadorKey"/> class.
		///</summary>
		public GPDosificadorKey(int _idDosificador)
		{
			// No entity is attached, so this key only holds the id.
			this.IdDosificador = _idDosificador;
		}
		#endregion

		#region Properties
		public GPDosificadorBase Entity
		{
			get { return _entity; } 
			set { _entity = value; }
		}

		public int IdDosificador
		{
			get { return _idDosificador; }
			set
			{
				// Setting the key pushes the id onto the attached entity, keeping key and entity
				// in step in both directions.
				if (Entity != null) Entity.IdDosificador = value;
				this._idDosificador = value;
			}
		}
		#endregion

		#region Methods
		#region Load
		///<summary>
		/// Loads values from the supplied <see cref="IDictionary"/> object.
		///</summary>
		///<param name="values">A collection of name/value pairs.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null IdDosificador entry loads as 0 rather than leaving the
				// previous id.
				this.IdDosificador = values["IdDosificador"] != null ? (int) EntityUtil.ChangeType(values["IdDosificador"], typeof(int)) : (int)0;
			}
		}
		#endregion
		
		#region ToDictionary
		///<summary>
		/// Emits the object as a collection of key-value pairs.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdDosificador", IdDosificador);
			return values;
		}
		#endregion
		
		#region ToString
		public override string ToString()
		{
			// Example output for id 7 is "IdDosificador: 7" followed by a newline.
			return string.Format("IdDosificador: {0}{1}", this.IdDosificador, Environment.NewLine);
		}
		#endregion
		#endregion
	}
	#endregion
}

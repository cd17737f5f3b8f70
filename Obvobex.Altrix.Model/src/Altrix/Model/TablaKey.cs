using System; 
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a unique identifier (primary or foreign key) for a row in the Tabla table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TablaKey : EntityKeyBase
	{
		#region Private Members
		private TablaBase _entity;
		private int _idTabla;
		#endregion


		#region Constructors

		/// <summary>
		/// Constructs a new TablaKey instance. 
		/// </summary>
		public TablaKey() {}

		/// <summary>
		/// Constructs a new TablaKey instance. 
		/// </summary>
		public TablaKey(TablaBase entity) 
		{ 
			// The entity is attached before IdTabla is assigned, so the assignment writes back to
			// the entity with the value it already holds.
			this.Entity = entity; 
			if(entity != null)
			{
				this.IdTabla = entity.IdTabla;
			}
		}

		/// <summary>
		/// Constructs a new TablaKey instance. 
		/// </summary>
		public TablaKey(int _idTabla) 
		{ 
			this.IdTabla = _idTabla;
		}


		#endregion
 
		#region Public Properties

		/// <summary>
		/// Gets or sets the TablaBase reference that owns this key.
		/// </summary>		 
		public TablaBase Entity
		{
			get{return _entity;}
			set{_entity = value;}
		}

		/// <summary>
		/// Gets or sets the value for <c>_idTabla</c>,
		///  wire IdTabla in code with IdTabla
		/// </summary>
		public int IdTabla
		{
			get
			{				
				return _idTabla;
			}
			set
			{
				// Keeps the owning entity in step with the key; the entity is updated before the
				// local field.
				if (this.Entity != null) this.Entity.IdTabla = value;
				_idTabla = value;
			}
		}	


		#endregion

	
		#region EntityKeyBase Members


		/// <summary>
		/// Load key from dictionary.
		/// </summary> 
		public override void Load(IDictionary values) 
		{ 
			if(null != values)
			{
				// A missing or null entry loads as 0 rather than failing; other values are
				// converted to int.
				this.IdTabla = (values["IdTabla"] != null) ? (int) EntityUtil.ChangeType(values["IdTabla"], typeof(int)) : (int) 0;
			}
		}

		/// <summary>
		/// Transform key to Dictionary. 
		/// </summary> 
		public override IDictionary ToDictionary() 
		{ 
			IDictionary dict = new Hashtable(); 
			dict.Add("IdTabla", this.IdTabla);
			return dict; 
		}

		/// <summary>
		/// Returns the String representation of this Key.
		/// </summary>		
		public override String ToString()
		{
			// Example: a key of 7 renders as "IdTabla: 7" followed by a newline.
			return "IdTabla: " + this.IdTabla + Environment.NewLine;
		}
		#endregion

	}
}

using System; 
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a unique identifier (primary or foreign key) for a row in the TablaGrupoPropiedades table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TablaGrupoPropiedadesKey : EntityKeyBase
	{
		#region Private Members
		private TablaGrupoPropiedadesBase _entity;
		private int _idTabla;
		private int _idGrupoPropiedades;
		#endregion


		#region Constructors

		/// <summary>
		/// Constructs a new TablaGrupoPropiedadesKey instance. 
		/// </summary>
		public TablaGrupoPropiedadesKey() {}

		/// <summary>
		/// Constructs a new TablaGrupoPropiedadesKey instance. 
		/// </summary>
		public TablaGrupoPropiedadesKey(TablaGrupoPropiedadesBase entity) 
		{ 
			// Attached first, so copying the values back writes the same values into the entity.
			this.Entity = entity; 
			if(entity != null)
			{
				// IdTabla is written to the entity before IdGrupoPropiedades is read, which is
				// harmless only because the value is unchanged.
				this.IdTabla = entity.IdTabla;
				this.IdGrupoPropiedades = entity.IdGrupoPropiedades;
			}
		}

		/// <summary>
		/// Constructs a new TablaGrupoPropiedadesKey instance. 
		/// </summary>
		public TablaGrupoPropiedadesKey(int _idTabla, int _idGrupoPropiedades) 
		{ 
			this.IdTabla = _idTabla;
			this.IdGrupoPropiedades = _idGrupoPropiedades;
		}
		#endregion
 
		#region Public Properties

		/// <summary>
		/// Gets or sets the TablaGrupoPropiedadesBase reference that owns this key.
		/// </summary>		 
		public TablaGrupoPropiedadesBase Entity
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
				// Writes through to the entity, whose setter updates its own key in turn; the
				// unchanged-value check stops a loop.
				if (this.Entity != null) this.Entity.IdTabla = value;
				_idTabla = value;
			}
		}	

		/// <summary>
		/// Gets or sets the value for <c>_idGrupoPropiedades</c>,
		///  wire IdGrupoPropiedades in code with IdGrupoPropiedades
		/// </summary>
		public int IdGrupoPropiedades
		{
			get
			{				
				return _idGrupoPropiedades;
			}
			set
			{
				if (this.Entity != null) this.Entity.IdGrupoPropiedades = value;
				_idGrupoPropiedades = value;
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
				// A missing or null entry becomes 0 instead of an error.
				this.IdTabla = (values["IdTabla"] != null) ? (int) EntityUtil.ChangeType(values["IdTabla"], typeof(int)) : (int) 0;
				this.IdGrupoPropiedades = (values["IdGrupoPropiedades"] != null) ? (int) EntityUtil.ChangeType(values["IdGrupoPropiedades"], typeof(int)) : (int) 0;
			}
		}

		/// <summary>
		/// Transform key to Dictionary. 
		/// </summary> 
		public override IDictionary ToDictionary() 
		{ 
			IDictionary dict = new Hashtable(); 
			dict.Add("IdTabla", this.IdTabla);
			dict.Add("IdGrupoPropiedades", this.IdGrupoPropiedades);
			return dict; 
		}

		/// <summary>
		/// Returns the String representation of this Key.
		/// </summary>		
		public override String ToString()
		{
			// Example: 3 and 5 give "IdTabla: 3" and "IdGrupoPropiedades: 5", each on its own
			// line.
			return "IdTabla: " + this.IdTabla + Environment.NewLine + "IdGrupoPropiedades: " + this.IdGrupoPropiedades + Environment.NewLine;
		}
		#endregion

	}
}

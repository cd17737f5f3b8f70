using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key for the UIElement class
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class UIElementKey : EntityKeyBase
	{
		#region Private Members
		private UIElementBase _entity = null;

		private int _idUI;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the UIElementKey class.
		/// </summary>
		public UIElementKey() {}

		/// <summary>
		/// Initializes a new instance of the UIElementKey class.
		/// </summary>
		public UIElementKey(UIElementBase entity) 
		{
			this.Entity = entity;

			if ( entity != null )
			{
				this.IdUI = entity.IdUI;
			}
			
		}

		/// <summary>
		/// Initializes a new instance of the UIElementKey class.
		/// </summary>
		public UIElementKey(int _idUI) 
		{
			this.IdUI = _idUI;
		}
		
		#endregion Constructors
		
		#region Public Properties
		
		public UIElementBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public int IdUI
		{
			get {return _idUI;}
			set 
			{
				// The entity is updated first so that the key and the entity keep the same id.
				if ( this.Entity != null )
					this.Entity.IdUI = value;
				
				_idUI = value;
			}
		}
		
		#endregion
		
		#region Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdUI" entry loads as 0; any other value is converted to int.
				IdUI = values["IdUI"] != null? (int)EntityUtil.ChangeType(values["IdUI"], typeof(int)): (int)0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdUI", IdUI);
			return values;
		}
		
		public override string ToString()
		{
            // Example: an id of 7 gives "IdUI: 7" followed by a newline.
            return string.Format("IdUI: {0}{1}", IdUI, Environment.NewLine);
		}
		
		#endregion
	} // End Class

} // End namespace

#pragma warning disable 1591

using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	#region FamiliaNCKey
	
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="FamiliaNC"/> object.	
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class FamiliaNCKey : EntityKeyBase
	{
		#region Private members
		
		
		private Obvobex.Altrix.Model.FamiliaNCBase _entity;
		private System.String _idFamiliaNC;
		#endregion
		
		#region Constructors
	
		/// <summary>
		///		Initializes a new instance of the FamiliaNCKey class.
		/// </summary>
		public FamiliaNCKey()
		{
		}

		/// <summary>
		///		Initializes a new instance of the FamiliaNCKey class.
		/// </summary>
		public FamiliaNCKey( FamiliaNCBase entity ) 
		{
			// The entity is set before IdFamiliaNC, so the setter below writes the same value back
			// into the entity without changing it.
			this.Entity = entity;
			
			if (entity != null)
			{
				this.IdFamiliaNC = entity.IdFamiliaNC;
				
			}
		}

		/// <summary>
		///		Initializes a new instance of the FamiliaNCKey class.
		/// </summary>
		public FamiliaNCKey( System.String _idFamiliaNC ) 
		{
			this.IdFamiliaNC = _idFamiliaNC;
			
		}
		
		#endregion Constructors
		
		#region Properties

		/// <summary>
		/// The <see cref="FamiliaNCBase"/> entity that this instance is wrapping.
		/// </summary>
		public FamiliaNCBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		
		///<summary>			
		/// This type supports the CSLA.NET framework and is not intended to be used directly from your code.		
		///</summary>
		public System.String IdFamiliaNC
		{
			get
			{	
				return _idFamiliaNC;
			}
			
			set
			{
				// When a key is bound to an entity, writing the key also writes the entity's
				// primary key, with that property's events and state change.
				if (Entity != null) Entity.IdFamiliaNC = value;
				_idFamiliaNC = value;
			}
		}
		#endregion 
		
		#region Misc Methods
		
		/// <summary>
		/// Loads the key with values from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null dictionary entry becomes string.Empty rather than null.
				IdFamiliaNC = (values["IdFamiliaNC"] != null) ? (System.String) EntityUtil.ChangeType(values["IdFamiliaNC"], typeof(System.String)) : string.Empty;
			}
		}

		/// <summary>
		/// Returns a Hashtable representation of this instance
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary tmp = new Hashtable();
			// The dictionary key name must match the one that Load reads.
			tmp.Add("IdFamiliaNC", IdFamiliaNC);
			return tmp;
		}

		/// <summary>
		/// ToString.
		/// This type supports the framework and is not intended to be called directly from your code.
		/// </summary>
		/// <returns>Returns the results in a string array format.</returns>
		public override string ToString()
		{
			return string.Format("IdFamiliaNC: {0}{1}", IdFamiliaNC, Environment.NewLine);
		}
		
		#endregion
	
	} // End Key
		

	#endregion FamiliaNCKey
	
}
#pragma warning restore 1591

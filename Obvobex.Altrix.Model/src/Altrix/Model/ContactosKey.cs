#region Using Directives

using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region ContactosKey
	
	///<summary>
	/// Wraps the unique identifier values for the <see cref="Contactos"/> object.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ContactosKey : EntityKeyBase
	{	
		#region Variable Declarations

		/// <summary>
		/// Back-reference to the owning entity; while set, changes to the key's fields are written
		/// through to that entity.
		/// </summary>
		private ContactosBase _entity;
		private long _idContacto;

		#endregion

		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="ContactosKey"/> class.
		///</summary>
		public ContactosKey()
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="ContactosKey"/> class.
		///</summary>
		public ContactosKey(ContactosBase entity)
		{
			#region Init Properties

			this.Entity = entity;
			
			if (entity != null)
			{
				// Goes through the property setter, which writes the same value back into the
				// entity this key was just bound to.
				IdContacto = entity.IdContacto;
			}
			
			#endregion Init Properties
		}

		///<summary>
		/// Initializes a new instance of the <see cref="ContactosKey"/> class.
		///</summary>
		/// <param name="_idContacto"></param>
		public ContactosKey(long _idContacto) 
		{
			#region Init Properties

			this.IdContacto = _idContacto;
			
			#endregion
		}

		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Gets or sets the associated <see cref="ContactosBase"/> object.
		/// </summary>
		public ContactosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		///<summary>
		/// 
		///</summary>
		public long IdContacto
		{
			get
			{ 
				return _idContacto; 
			}
			set
			{
				// Write-through keeps the key and its bound entity in step; a key with no entity
				// only stores the value.
				if (Entity != null)
					Entity.IdContacto = value;

				_idContacto = value; 
			}
		}
		
		#endregion

		#region Methods
	
		///<summary>
		/// Loads the values from the supplied <see cref="IDictionary"/> object.
		///</summary>
		///<param name="values">The <see cref="IDictionary"/> object to load the values from.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than throwing; a present value is
				// converted to long and may throw if it cannot be converted.
				IdContacto = values["IdContacto"] != null ? (long) EntityUtil.ChangeType(values["IdContacto"], typeof(long)) : (long)0;
			}
		}
	
		/// <summary>
		/// Returns an instance of <see cref="IDictionary"/> hashtable object which represent this instance of <see cref="ContactosKey"/>.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> object that enumerates the unique identifier properties and values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary copyDict = new Hashtable();
			copyDict.Add("IdContacto", this.IdContacto);
			return copyDict;
		}	
		
		///<summary>
		/// Returns a <see cref="String"/> object describing the unique identifier info of the object.
		///</summary>
		///<returns>A <see cref="String"/> object describing the unique identifier values.</returns>
		public override string ToString()
		{
			// The output always ends with a newline, so several keys can be joined one per line.
			return String.Format("IdContacto: {0}{1}", this.IdContacto, System.Environment.NewLine);
		}
		
		#endregion
	}
	#endregion

}

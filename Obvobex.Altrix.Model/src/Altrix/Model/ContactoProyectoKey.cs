#region Using Directives

using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region ContactoProyectoKey
	
	///<summary>
	/// Wraps the unique identifier values for the <see cref="ContactoProyecto"/> object.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ContactoProyectoKey : EntityKeyBase
	{	
		#region Variable Declarations

		/// <summary>
		/// When set, the setters below also write through to this entity.
		/// </summary>
		private ContactoProyectoBase _entity;
		private long _idContacto;
		private string _idProyecto;

		#endregion

		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="ContactoProyectoKey"/> class.
		///</summary>
		public ContactoProyectoKey()
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="ContactoProyectoKey"/> class.
		///</summary>
		public ContactoProyectoKey(ContactoProyectoBase entity)
		{
			#region Init Properties

			this.Entity = entity;
			
			if (entity != null)
			{
				// Setting IdContacto on the bound entity goes through that entity's setter, which
				// reads back into this key.
				IdContacto = entity.IdContacto;
				
				IdProyecto = entity.IdProyecto;
			}
			
			#endregion Init Properties
		}

		///<summary>
		/// Initializes a new instance of the <see cref="ContactoProyectoKey"/> class.
		///</summary>
		/// <param name="_idContacto"></param>
		/// <param name="_idProyecto"></param>
		public ContactoProyectoKey(long _idContacto, string _idProyecto) 
		{
			#region Init Properties

			this.IdContacto = _idContacto;
			this.IdProyecto = _idProyecto;
			
			#endregion
		}

		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Gets or sets the associated <see cref="ContactoProyectoBase"/> object.
		/// </summary>
		public ContactoProyectoBase Entity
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
				// Write-through runs before the local field is set, and the entity's equality
				// check stops the loop.
				if (Entity != null)
					Entity.IdContacto = value;

				_idContacto = value; 
			}
		}
		
		///<summary>
		/// 
		///</summary>
		public string IdProyecto
		{
			get
			{ 
				return _idProyecto; 
			}
			set
			{
				// Writes through to the entity first, which then writes back into its own key.
				if (Entity != null)
					Entity.IdProyecto = value;

				_idProyecto = value; 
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
				// A missing entry gives 0, like the single-column key.
				IdContacto = values["IdContacto"] != null ? (long) EntityUtil.ChangeType(values["IdContacto"], typeof(long)) : (long)0;
				// A missing project id becomes an empty string, not null, which differs from a new
				// key whose project id is null.
				IdProyecto = values["IdProyecto"] != null ? (string) EntityUtil.ChangeType(values["IdProyecto"], typeof(string)) : string.Empty;
			}
		}
	
		/// <summary>
		/// Returns an instance of <see cref="IDictionary"/> hashtable object which represent this instance of <see cref="ContactoProyectoKey"/>.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> object that enumerates the unique identifier properties and values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary copyDict = new Hashtable();
			copyDict.Add("IdContacto", this.IdContacto);
			copyDict.Add("IdProyecto", this.IdProyecto);
			return copyDict;
		}	
		
		///<summary>
		/// Returns a <see cref="String"/> object describing the unique identifier info of the object.
		///</summary>
		///<returns>A <see cref="String"/> object describing the unique identifier values.</returns>
		public override string ToString()
		{
			// Each field goes on its own line, and the output ends with a newline.
			return String.Format("IdContacto: {0}{2}IdProyecto: {1}{2}", this.IdContacto,this.IdProyecto, System.Environment.NewLine);
		}
		
		#endregion
	}
	#endregion

}

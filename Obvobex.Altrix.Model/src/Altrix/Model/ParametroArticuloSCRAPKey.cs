#region Using directives 

using System;
using System.Collections;
using Obvobex.Altrix.Model.Validation;

using System.Xml.Serialization;

#endregion Using directives

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the entity with a one-to-one
	/// relationship to the ParametroArticuloSCRAP object.
	/// </summary>		
	[Serializable]		
	[CLSCompliant(true)] 
	public class ParametroArticuloSCRAPKey : EntityKeyBase
	{
		#region Variable Declarations
		private ParametroArticuloSCRAPBase _entity;
		private System.Int64 _idParametroArticuloSCRAP;
		#endregion
	
		#region Constructors
		#region Default constructor
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloSCRAPKey"/> class.
		///</summary>
		public ParametroArticuloSCRAPKey()
		{
		} // End Default ctor
		#endregion 	
		#region Full constructor
		/// <summary>
		/// Create a PK object with parent entity reference.
		/// </summary>
		/// <param name="entity">The containing entity.</param>
		/// <remarks>
		/// If the injected entity is part of the graph, 
		/// then the key is hooked up to the parent entity
		/// so that it can be part of the tracking process.
		/// </remarks>
		public ParametroArticuloSCRAPKey(ParametroArticuloSCRAPBase entity)
		{
			// Entity is set first so the id setter writes the entity's own value back to it.
			this.Entity = entity;
			if (entity != null)
			{
				// Copies the id at construction; later the key and entity stay in step only
				// through the setters.
				this.IdParametroArticuloSCRAP = entity.IdParametroArticuloSCRAP;
			}
		} // End Ctor	
		#endregion
		
		#region Static Builder methods
		#endregion 
		#region Hashed constructor
		/// <summary>
		/// Constructs a new instance of the <see cref="ParametroArticuloSCRAPKey"/> class.
		/// </summary>
		/// <param name="_idParametroArticuloSCRAP">The key value.</param>
		public ParametroArticuloSCRAPKey(System.Int64 _idParametroArticuloSCRAP)
		{
			this.IdParametroArticuloSCRAP = _idParametroArticuloSCRAP;
		} // End Ctor
	
		#endregion Hashed constructor		
		#endregion
			
		#region Interfaces
		#endregion Interfaces
		
		#region Properties
		
		/// <summary>
		/// Entity association
		/// </summary>
		public ParametroArticuloSCRAPBase Entity
		{
			get 
			{ 
				return _entity; 
			}
			set 
			{
				_entity = value;
			}
		} // End property


		/// <summary>
		/// The key value.
		/// </summary>
		public System.Int64 IdParametroArticuloSCRAP
		{
			get 
			{ 
				return _idParametroArticuloSCRAP; 
			}
			set
			{
				// Writing the key pushes the id into the entity, whose setter then updates this
				// key again with the same value.
				if (Entity != null) Entity.IdParametroArticuloSCRAP = value;
				_idParametroArticuloSCRAP = value;
			}
		}
		#endregion Properties
		
		#region Methods
			
		/// <summary>
		/// Creates a dictionary with the Key Properties.
		/// </summary>
		/// <returns>IDictionary</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary map = new System.Collections.Hashtable();
			// The dictionary key is the column name, matching the name Load reads.
			map.Add("IdParametroArticuloSCRAP", this._idParametroArticuloSCRAP);
			return map;
		} // End ToDictionary Method

		/// <summary>
		/// Load values from a dictionary into the current instance.
		/// </summary>
		/// <param name="values">The values to load.</param>
		public override void Load(IDictionary values)
		{
			if (values != null) 
			{
				// A missing or null entry loads as 0; other values are converted to Int64 and may
				// throw if not convertible.
				this.IdParametroArticuloSCRAP = ((values["IdParametroArticuloSCRAP"]!=null) ? (System.Int64) EntityUtil.ChangeType(values["IdParametroArticuloSCRAP"], typeof(System.Int64)) : 0);
			}
		} // End Load method

		/// <summary>
		/// Method returns a <see cref="String"/> representation of this object.<br />
		/// </summary>
		/// <returns>A String that represents the current Entity.</returns>
		public override string ToString()
		{
			// Invariant culture keeps the number format the same on every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: {1}{2}","IdParametroArticuloSCRAP",this.IdParametroArticuloSCRAP, Environment.NewLine);
		}
		#endregion Methods
	} // End ParametroArticuloSCRAPKey Class
}

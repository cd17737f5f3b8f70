using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// Provides data for the column changed events of the <see cref="GPDetalleGranulacion"/> entity.
	///</summary>
	public class GPDetalleGranulacionEventArgs : EventArgs 
	{
	   private GPDetalleGranulacionColumn column;
	   private object value;
	
	   /// <summary>
	   /// Initializes a new instance of the <c>GPDetalleGranulacionEventArgs</c> class.
	   /// </summary>
	   public GPDetalleGranulacionEventArgs(GPDetalleGranulacionColumn column)
	   {	
	       this.column = column;
	   }
		
	   /// <summary>
	   /// Initializes a new instance of the <c>GPDetalleGranulacionEventArgs</c> class.
	   /// </summary>
	   public GPDetalleGranulacionEventArgs(GPDetalleGranulacionColumn column, object value)
	   {	
	       this.column = column; 
	       this.value = value;
	   }
	
	   /// <summary>
	   /// Gets a value to indicate which column was affected by the changes in <see cref="GPDetalleGranulacion"/>.
	   /// </summary>	
	   public GPDetalleGranulacionColumn Column
	   {
	       get {return column;}
	   }
	
	   /// <summary>
	   /// Changed value of affected column  in <see cref="GPDetalleGranulacion"/>.
	   /// </summary>	
	   public object Value
	   {
	       get {return value;}
	   }
	}	
}
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Used to compare two <see cref="GPDetalleGranulacion"/> entities.	
	///</summary>
	public class GPDetalleGranulacionComparer : IComparer<GPDetalleGranulacion>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used, so Compare
		/// then sorts by the column that member names.
		/// </summary>
		private GPDetalleGranulacionColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <c>GPDetalleGranulacionComparer</c> class.
		/// </summary>		
		public GPDetalleGranulacionComparer()
		{
			whichComparison = (GPDetalleGranulacionColumn)Enum.GetValues(typeof(GPDetalleGranulacionColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <c>GPDetalleGranulacionComparer</c> class.
		/// </summary>		
		public GPDetalleGranulacionComparer(GPDetalleGranulacionColumn column)
		{ 
			whichComparison = column; 
		}
		
		/// <summary>
		/// Gets a value indicating if the two supplied values are equal.
		/// </summary>
		/// <param name="a">Dataobject representing DB row.</param>
		/// <param name="b">Dataobject representing DB row.</param>
		/// <returns>An Boolean indicating if thetwo entities are equal.</returns>
		public bool Equals(GPDetalleGranulacion a, GPDetalleGranulacion b)
		{	
			// Equality here means only that the selected column compares equal, so two different
			// rows that share that one value count as equal.
			return Compare(a, b) == 0;	
		}

		/// <summary>
		/// Gets a unique hash value.
		/// </summary>
		/// <param name="entity">A <see cref="GPDetalleGranulacion"/> instance.</param>
		/// <returns>Returns a unique Int32 hash value.</returns>
		public int GetHashCode(GPDetalleGranulacion entity)
		{
			// The hash comes from the entity's own GetHashCode, not from the compared column, so
			// it can disagree with Equals above when the column differs from what the entity
			// hashes.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two <see cref="GPDetalleGranulacion"/> instances.
		/// </summary>
		/// <param name="a">Object representing DB row.</param>
		/// <param name="b">Object representing DB row.</param>
		/// <returns>A 32-bit signed integer indicating the lexical relationship between the two comparands.</returns>
		public int Compare(GPDetalleGranulacion a, GPDetalleGranulacion b)
		{
			// A new property comparer is built on every call, keyed by the enum name as a string,
			// so the enum member names must match the entity property names exactly.
			EntityPropertyComparer gpdetallegranulacionPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return gpdetallegranulacionPropertyComparer.Compare(a, b);
		}
		
		
		//-------------------------------------------------------
		/// <summary>
		///	Gets or sets an enum indicating which property to compare.
		///</summary>
		public GPDetalleGranulacionColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}		
	}
}
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// GPDetalleGranulacionKey Class.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public class GPDetalleGranulacionKey : EntityKeyBase
	{
		#region variable declarations
		/// <summary>
		/// Variable which stores a reference to the GPDetalleGranulacion object 
		/// this key belongs to.
		/// </summary>
		private GPDetalleGranulacionBase _entity;
		
		private long _idDetalleGranulacion;
		#endregion
		
		//-------------------------------------------------------
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="GPDetalleGranulacionKey"/> instance.
		/// </summary>
		public GPDetalleGranulacionKey(){}
		
		/// <summary>
		/// Creates a new <see cref="GPDetalleGranulacionKey"/> instance.
		/// </summary>
        /// <param name="entity">The instance of the <see cref="GPDetalleGranulacion"/> class the key belongs to.</param>
		public GPDetalleGranulacionKey(GPDetalleGranulacionBase entity)
		{
			// The entity is attached before the id is copied, so the IdDetalleGranulacion setter
			// below writes the same value back into the entity; that write changes nothing but
			// still passes through its setter.
			Entity = entity;
			
			if (entity != null)
			{
				// With a null entity the key keeps its default id of 0.
				IdDetalleGranulacion = entity.IdDetalleGranulacion;
			}			
		}
		
		/// <summary>
		/// Creates a new <see cref="GPDetalleGranulacionKey"/> instance.
		/// </summary>
		public GPDetalleGranulacionKey(long _idDetalleGranulacion)
		{
			// No entity is attached in this constructor, so the value stays only in the key.
			IdDetalleGranulacion = _idDetalleGranulacion;
		}
		
		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Gets or sets the instance of the Entity the keys belongs to.
		///</summary>
		public GPDetalleGranulacionBase Entity
		{
			get 
			{
				return _entity;
			}
			set 
			{
				_entity = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the IdDetalleGranulacion.
		///</summary>		
		public long IdDetalleGranulacion
		{
			get { return _idDetalleGranulacion; }
			set
			{
				// While a key is attached, setting its id also changes the entity's id, which
				// keeps both sides in step whichever one is edited.
				if (Entity != null)
				{
					Entity.IdDetalleGranulacion = value;
				}
				
				_idDetalleGranulacion = value; 
			}
		}
		#endregion
		
		//-------------------------------------------------------
		
		#region Misc
		/// <summary>
		/// Initializes the Key with a IDictionary.
		/// </summary>
		/// <param name="values">The keys to initialize the Key with.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than leaving the old value, so Load
				// always overwrites the id.
				IdDetalleGranulacion = (values["IdDetalleGranulacion"] != null) ? (long) EntityUtil.ChangeType(values["IdDetalleGranulacion"], typeof(long)) : (long)0;
								
			}
		}
		
		/// <summary>
		/// Returns a new IDictionary object that contains the keys for the Key object.
		/// </summary>
		/// <returns>A IDictionary instance</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// The dictionary key must match the name Load reads back, so a round trip through
			// ToDictionary and Load keeps the id.
			values.Add("IdDetalleGranulacion", IdDetalleGranulacion);
			
			return values;
		}		
		#endregion Misc
		
		/// <summary>
		/// Returns a String that contains the value of individual fields.
		/// </summary>
		/// <returns>A String value.</returns>
		public override string ToString()
		{
			return String.Format("IdDetalleGranulacion: {0}{1}", IdDetalleGranulacion, Environment.NewLine);
		}
	}	
}

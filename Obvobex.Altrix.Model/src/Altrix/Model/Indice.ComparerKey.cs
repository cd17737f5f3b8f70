namespace Obvobex.Altrix.Model{
	#region Dependencies

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Security.Permissions;
	#endregion

	/// <summary>
	/// Comparer (used by GenericList) to apply different sorting 
	/// algorithms depending on the value assigned to the column 
	/// property.
	/// </summary>
	public class IndiceComparer : IComparer<Indice>
	{
		/// <summary>
		/// Defaults to the first IndiceColumn member when the parameterless constructor is used.
		/// </summary>
		private IndiceColumn whichComparison;
		
		public IndiceComparer()
		{
			whichComparison = (IndiceColumn)Enum.GetValues(typeof(IndiceColumn)).GetValue(0);
		}

		public IndiceComparer(IndiceColumn column)
		{
			whichComparison = column;
		}
	
		public bool Equals(Indice a, Indice b)
		{
			// Equality is defined by the chosen column only, so two records with the same value
			// there count as equal.
			return Compare(a, b) == 0;
		}
	
		public int GetHashCode(Indice entity)
		{
			return entity.GetHashCode();
		}
				
		public int Compare(Indice a, Indice b)
		{
			// A new EntityPropertyComparer is built on every call, using the enum member name of
			// whichComparison as the property to compare by.
			EntityPropertyComparer comparer 
				= new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
	
		public IndiceColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	/// <summary>
	/// This object represents the properties and methods of a Key of Indice.
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public class IndiceKey: EntityKeyBase
	{
		private IndiceBase _entity;
		private Int32 _idIndice;

		#region Constructors
		/// <summary>
		/// For internal use.
		/// </summary>
		public IndiceKey() { }

		/// <summary>
		/// Use the strongly typed class instead.   
		/// </summary>
		public IndiceKey(IndiceBase entity)
		{
			// Entity is set before IdIndice so the setter copies the identifier back onto the same
			// entity.
			this.Entity = entity;
			if(entity != null)
			{ 
				this.IdIndice = entity.IdIndice;
			}
		}

		public IndiceKey(Int32 _idIndice)
		{
			this.IdIndice = _idIndice;
		}
		#endregion Constructors
	
		
		#region Public Properties
		
		/// <summary>
		/// For internal use, associates the Entity.
		/// </summary>	   
		public IndiceBase Entity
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
		/// IdIndice
		/// </summary>
		public Int32 IdIndice
		{
			get
			{
				return _idIndice;
			}
			set
			{
				// Writing through to the associated entity keeps the key and entity identifiers in
				// step.
				if(Entity != null) Entity.IdIndice = value;
				_idIndice = value;
			}
		}

		#endregion Public Properties

		#region Public Methods
		
		/// <summary>
		/// Load the key of from a dictionary.
		/// </summary>		
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null "IdIndice" entry loads as 0 rather than leaving the previous
				// value.
				this.IdIndice = (values["IdIndice"] != null)?
				   (System.Int32)EntityUtil.ChangeType(values["IdIndice"], typeof(System.Int32)):
				   0;
			}
		}
		
		/// <summary>
		/// Creates a dictionary from the key.
		/// </summary>		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new System.Collections.Hashtable();
			map.Add("IdIndice", this.IdIndice);
			return map;
		}

		/// <summary>
		/// Textual representation of the key.
		/// </summary>	
		public override String ToString()
		{
			return String.Format("IdIndice: {0}{1}", this.IdIndice, Environment.NewLine);
		}
		#endregion Public Methods
	}
}

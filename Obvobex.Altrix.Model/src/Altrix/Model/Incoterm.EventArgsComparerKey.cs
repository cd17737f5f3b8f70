using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{

	#region IncotermColumn Enum


	#endregion IncotermColumn Enum

	#region IncotermComparer
	/// <summary>
	/// Class for sort a generic collection
	/// </summary>
	public class IncotermComparer : System.Collections.Generic.IComparer<Incoterm>
	{
		/// <summary>
		/// Left at the enum's first member, IdIncoterm, when the parameterless constructor is used.
		/// </summary>
		IncotermColumn whichComparison;

		/// <summary>
		/// Constructor for sort a generic collection
		/// </summary>
		public IncotermComparer()
		{
			this.whichComparison = (IncotermColumn)Enum.GetValues(typeof(IncotermColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor for sort a generic collection
		/// </summary>
		public IncotermComparer(IncotermColumn column)
		{ 
			this.whichComparison = column; 
		}

		/// <summary>
		/// Delegate for sort.
		/// </summary>
		public bool Equals(Incoterm a, Incoterm b)
		{
			// Equality here means "sorts the same" on the chosen column only, so two different
			// records that share that column's value count as equal.
			int i = Compare(a, b);
			return i == 0;
		}

		/// <summary>
		/// Delegate for sort
		/// </summary>
		public int GetHashCode(Incoterm entity)
		{
			// Hashes the whole entity while Equals looks at one column, so two records equal under
			// this comparer can hash differently; keep that in mind before using it as a
			// dictionary comparer.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Delegate for sort
		/// </summary>
		public int Compare(Incoterm a, Incoterm b)
		{
			// The column is compared by its enum name, so each IncotermColumn member name must
			// match a property name on Incoterm.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column
		/// </summary>
		public IncotermColumn WhichComparison { get { return whichComparison; } set { whichComparison = value; } }
	}
	#endregion

	#region IncotermEventArgs
	/// <summary>
	/// Entity event args
	/// </summary>
	public class IncotermEventArgs : EventArgs
	{
		IncotermColumn column;
		object value;

		/// <summary>
		/// Entity event args
		/// </summary>
		/// <param name="column">The Column</param>
		public IncotermEventArgs(IncotermColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Entity event args
		/// </summary>
		/// <param name="column">The Column</param>
		/// <param name="value">The Value</param>
		public IncotermEventArgs(IncotermColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Get the changing the Column
		/// </summary>
		public IncotermColumn Column { get { return this.column; } }

		/// <summary>
		/// Get the value of the Column
		/// </summary>
		public object Value { get { return this.value; } }
	}
	#endregion
	
	#region IncotermKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Incoterm"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class IncotermKey : EntityKeyBase
	{
		#region Members
		/// <summary>
		/// The wrapped entity, if any; setting IdIncoterm through this key writes through to it.
		/// </summary>
		private IncotermBase _entity;
		/// <summary>
		/// Held as a string, although the column enum records IdIncoterm as an int column.
		/// </summary>
		private string _idIncoterm;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="IncotermKey" /> class.
		/// </summary>
		public IncotermKey() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="IncotermKey" /> class.
		/// </summary>
		public IncotermKey(IncotermBase entity)
		{
			Entity = entity;
			if(entity != null)
			{
				// Copies the entity's id; the setter then writes the same value back into the
				// entity, so no net change.
				IdIncoterm = entity.IdIncoterm;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IncotermKey"/> class.
		/// </summary>
		/// <param name="_idIncoterm">The _id incoterm.</param>
		public IncotermKey(string _idIncoterm)
		{
			this.IdIncoterm = _idIncoterm;
		}
		#endregion

		#region Properties		
		/// <summary>
		/// Get or sets the Entity.
		/// </summary>
		public IncotermBase Entity { get { return _entity; } set { _entity = value; } }
		
		///<summary>
		/// IdIncoterm
		/// </summary>
		public string IdIncoterm
		{
			get {return _idIncoterm;}
			// Keeps key and entity in step: the entity is updated first, then the key's own copy.
			set { if(Entity != null) Entity.IdIncoterm = value; _idIncoterm = value; }	
		}//End Property
		
		#endregion

		#region Methods
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing or null "IdIncoterm" entry becomes the empty string, not null; a null
				// dictionary leaves the key unchanged.
				IdIncoterm = values["IdIncoterm"] == null ? string.Empty : (string)EntityUtil.ChangeType(values["IdIncoterm"], typeof(string));
			}
		}

		/// <summary>
		/// To the dictionary.
		/// </summary>
		/// <returns></returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			
			// The dictionary key must match the name that Load reads back.
			map.Add("IdIncoterm", this.IdIncoterm);
			
			return map;
		}

		/// <summary>
		/// To the string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{	
			return String.Format("IdIncoterm: {0}{1}"
				, this.IdIncoterm
				, Environment.NewLine
			);
		}
		#endregion
	}
	#endregion
}

using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Permissions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region TipoTareaEventArgs
    /// <summary>
    /// Event Arguments passing value and column information
    /// </summary>
	public class TipoTareaEventArgs : EventArgs
	{
        private TipoTareaColumn column;
        private object value;
        /// <param name="column" Type="Altrix.Model.TipoTareaColumn">Column</param>
		public TipoTareaEventArgs(TipoTareaColumn column)
		{
            this.column = column;
		}
		
        /// <param name="column" Type="Altrix.Model.TipoTareaColumn">Column</param>
        /// <param name="value" Type="object">Value</param>
        public TipoTareaEventArgs(TipoTareaColumn column, Object value)
		{
            this.column = column;
            this.value = value;
		}
		#region Properties
        /// <summary>
        /// Column enum value
        /// </summary>
        /// <value>Instance property; The Column.</value>
        public TipoTareaColumn Column { get { return column; } }
        /// <summary>
        /// Value
        /// </summary>
        /// <value>Instance property; The changed value.</value>
        public object Value { get { return value; } }
		#endregion
	}
	#endregion
}
namespace Obvobex.Altrix.Model
{
    #region TipoTareaComparer
    /// <summary>
    /// Default Comparer for TipoTarea
    /// </summary>
    public class TipoTareaComparer : System.Collections.Generic.IComparer<TipoTarea>
	{
		#region Variable Declarations
        TipoTareaColumn whichComparison;
		#endregion
		
		#region Constructors
		public TipoTareaComparer(){}
        ///<summary>
        /// Customized comparer that sorts based on the specified field
        ///</summary>
        ///<param name="column">TipoTareaColumn enum</param>
		public TipoTareaComparer(TipoTareaColumn column)
		{
            this.whichComparison = column;
		}
		#endregion
		
		#region Comparison Methods
        ///<summary>
        /// Compares two TipoTarea entities 
        ///</summary>
		public bool Equals(TipoTarea a, TipoTarea b)
		{
            return (this.Compare(a, b) == 0);
		}
        ///<summary>
        /// Gets the hash code of the entity
        ///</summary>
		public int GetHashCode(TipoTarea entity)
		{
			return entity.GetHashCode();
		}
        ///<summary>
        /// Compares two TipoTarea entities 
        ///</summary>
		public int Compare(TipoTarea a, TipoTarea b)
		{
		    // A comparer made with the default constructor sorts by IdTipoTarea, the first enum
		    // value.
		    EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion
		
		#region Properties
        /// <summary>
        /// Comparison to perform
        /// </summary>
		public TipoTareaColumn WhichComparison
		{
		    get { return whichComparison; }
		    set { whichComparison = value; }
		}
		#endregion
	}
	#endregion	
}


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the key fields for the TipoTarea table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoTareaKey : EntityKeyBase
	{	
		#region Variable Declarations
		
		private TipoTareaBase _entity;
		
		
		private int _idTipoTarea;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public TipoTareaKey()
		{

		}
		
		/// <param name="entity">Associated entity</param>
		public TipoTareaKey(TipoTareaBase entity)
		{
			this.Entity = entity;
			if (entity != null) 
			{
				this.IdTipoTarea = entity.IdTipoTarea;

			}
		}
		
		/// <param name="_idTipoTarea"></param>
		public TipoTareaKey(int _idTipoTarea)
		{
			this.IdTipoTarea = _idTipoTarea;
		}
		#endregion 
		
		#region Entity
		/// <summary>
		/// Entity
		/// </summary>
		public TipoTareaBase Entity 
		{
			get { return _entity; }
			set{ _entity = value; }
		}
		#endregion 
		

        #region IdTipoTarea

		/// <summary>
		/// IdTipoTarea : 
		/// </summary>
		public int IdTipoTarea
		{
			get {return _idTipoTarea;}
			// The entity setter also writes back to this key's IdTipoTarea; the loop ends because
			// that setter returns early once the value is unchanged.
			set
			{
				//Reflect change on the corresponding entity
				if (this.Entity != null)
				{
					this.Entity.IdTipoTarea = value;
				}
				
				_idTipoTarea = value;
			}
		}
        #endregion
		
		#region Load
		/// <summary>
		/// Loads the data from Dictionary object
		/// </summary>
		/// <param name="values">values</param>
		public override void Load(IDictionary values)
		{
		    if(values != null)
		    {
				// A missing or null entry sets the Id to 0 instead of throwing.
				this.IdTipoTarea = values["IdTipoTarea"] != null ? (int) EntityUtil.ChangeType(values["IdTipoTarea"], typeof(int)) : 0;
			}
		}


		#endregion 
		
		#region ToDictionary
		/// <summary>
		/// Returns values in IDictionary object
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTipoTarea", this.IdTipoTarea);
			return values;
		}


		#endregion
		
		#region ToString Method
		public override string ToString()
		{
			return String.Format("IdTipoTarea: {0}{1}", this.IdTipoTarea, Environment.NewLine);
		}
        #endregion
	}
}

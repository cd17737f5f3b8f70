using System;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
	{
		/// <summary>
		/// Event payload naming the column that changed, with the value optional.
		/// </summary>
		public class DomiciliosEventArgs : EventArgs
	{
    #region Constructores
		
		public DomiciliosEventArgs(DomiciliosColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Value stays null when the one-argument constructor is used.
		/// </summary>
		public DomiciliosEventArgs(DomiciliosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	#endregion

		#region Propiedades
		
		public DomiciliosColumn Column
		{
			get {return this.column;}
		}
	
		public object Value
		{
			get {return this.value;}
		}
	
	#endregion


		#region Atributos
		
		private DomiciliosColumn column;
		private object value ;
	#endregion
	}

		/// <summary>
	/// Clase para comparar entidades Domicilios por una columna
	/// </summary>
	public class DomiciliosComparer : IComparer<Domicilios>
	{
		#region Relacion con las columnas
		
		/// <summary>
		/// La columna usada en la comparacion
		/// </summary>
		private DomiciliosColumn whichComparison = new DomiciliosColumn();
		#endregion

		#region Constructors
		
		/// <summary>
		/// Without a column, the first (lowest) defined member of DomiciliosColumn is used for comparing.
		/// </summary>
		public DomiciliosComparer()
		{
			whichComparison = (DomiciliosColumn)Enum.GetValues(typeof(DomiciliosColumn)).GetValue(0);
		}
		
		public DomiciliosComparer( DomiciliosColumn column )
		{
			whichComparison = column;
		}
	#endregion
		#region Propiedades publicas
	/// <summary>
	/// Propiedad Que retorna con que columna se estan comparando
	/// </summary>
		public DomiciliosColumn WhichComparison
		{
			set { whichComparison = value; }
			get { return whichComparison; }
		}
	#endregion
		#region IComparer Members
		
		public bool Equals( Domicilios a, Domicilios b)
		{
			// Equality means only that the chosen column compares equal, so two different
			// addresses can count as equal here.
			return this.Compare(a,b) == 0;
		}
		
		public int GetHashCode( Domicilios entity)
		{
			// The hash comes from the entity itself, not from the compared column, so it can
			// disagree with Equals.
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// Metodo que se emplea para comparar dos entidades Domicilios por la columna seleccionada
		/// </summary>
		public int Compare( Domicilios a, Domicilios b)
		{
	        // A new EntityPropertyComparer is built on every call from the column's name, so
	        // changing WhichComparison between calls changes the sort order.
	        EntityPropertyComparer comparer =  new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
		}
	#endregion
	}
}

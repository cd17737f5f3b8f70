namespace Obvobex.Altrix.Model
{
	// IsPropertyChanged(OfertasColumn) and Copy() of Ofertas, which OfertasService calls, written like those of the other
	// entity bases: a column is compared with the accepted data, and a copy carries copies of the child lists.
	public abstract partial class OfertasBase
	{
		/// <summary>
		/// Indicates whether the current value of the column differs from its accepted value.
		/// </summary>
		public bool IsPropertyChanged(OfertasColumn column)
		{
			if (this._originalData == null)
				return true;
			System.Reflection.FieldInfo field = typeof(OfertasEntityData).GetField(column.ToString());
			return !object.Equals(field.GetValue(this.entityData), field.GetValue(this._originalData));
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance, with copies of its child collections.
		/// </summary>
		public virtual Ofertas Copy()
		{
			Ofertas copy = new Ofertas();
			OfertasBase copyBase = copy;
			copy.SuppressEntityEvents = true;
			copyBase.entityData = this.entityData.Clone() as OfertasEntityData;
			copy.LineasOfertasCollection = this.LineasOfertasCollection.Copy();
			copy.FacturacionOfertaCollection = this.FacturacionOfertaCollection.Copy();
			copy.ContratosCollection = this.ContratosCollection.Copy();
			copy.SuppressEntityEvents = false;
			return copy;
		}
	}
}

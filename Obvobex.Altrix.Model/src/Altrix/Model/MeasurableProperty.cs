/*
 * Immutable pairing of a property-type number with a measurement-unit id. A static table gives
 * display names for type numbers, and Name looks up this instance's type.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections.Generic;

	using Obvobex.Altrix.Model.Properties;

	[Serializable]
	public class MeasurableProperty
	{
		private int _propiedadType;
		private int _idMeasurementUnit;

		private static Dictionary<int, string> _propertyName;

		private MeasurableProperty() { }

		public MeasurableProperty(int propiedadType, int idMeasurementUnit)
		{
			_propiedadType = propiedadType;
			_idMeasurementUnit = idMeasurementUnit;
		}

		public int PropiedadType
		{
			get { return _propiedadType; }
		}
		
		public int IdMeasurementUnit
		{
			get { return _idMeasurementUnit; }
		}

		public string Name
		{
			get { return GetName(_propiedadType); }
		}

		public static string GetName(int propertyType)
		{
			// Only type 1 is registered, so any other number, such as GetName(2), returns
			// "unknow".
			return _propertyName.ContainsKey(propertyType) ? _propertyName[propertyType] : "unknow";
		}

		static MeasurableProperty()
		{
			_propertyName= new Dictionary<int, string>();
			// The static constructor fills the table once, before first use.
			_propertyName.Add(1, Resources.msg_n_Qty_Cap);
		}
	}
}

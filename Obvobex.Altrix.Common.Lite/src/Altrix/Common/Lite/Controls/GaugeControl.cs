/*
 * Hosts an Infragistics gauge whose layout comes from a named preset stored as a resource string,
 * and drives its decimal value and min/max range. Setting PresetName or GaugeType picks a preset
 * and its gauge kind, and UpdateGauge loads the preset's text into the base control. UpdateGauge
 * then restores the saved name, kind and value and reassigns Value, which pushes range and value
 * into the newly loaded gauge through UpdateValue. Both updates do nothing in design mode or
 * between BeginInit and EndInit, so a preset set during initialization loads once, at EndInit.
 */
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using Obvobex.Altrix.Common.Lite.Properties;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGauge;
using Infragistics.UltraGauge.Resources;
using System.Globalization;

namespace Obvobex.Altrix.Common.Lite.Controls {
	public class GaugeControl : UltraGauge, ISupportInitialize {
		private GaugeType gaugeType = GaugeType.Radial;
		/// <summary>
		/// Indexed by the numeric value of a GaugeType in the GaugeType setter, so each entry must
		/// sit at its enum value's position; an enum value of 3 or more would throw
		/// IndexOutOfRangeException.
		/// </summary>
		private static string [] defaultPresets = new string [] { "Basic08", "BasicVertical03", "DigitalCalculator" };
		/// <summary>
		/// A fixed culture keeps digital text independent of the thread culture, so 1.5 always
		/// shows with a '.' separator.
		/// </summary>
		private static CultureInfo enUS = new CultureInfo( "en-US" );

		private decimal value;
		private decimal maxValue = 100m;
		private decimal minValue;

		public GaugeControl() {
		}

		/// <summary>
		/// Built lazily by the Presets getter and shared by all instances; it maps each accepted
		/// preset name to the gauge kind it contains.
		/// </summary>
		private static Dictionary<string, GaugeType> presets = null;

		[Browsable( false )]
		public static Dictionary<string, GaugeType> Presets {
			get {
				if( presets == null ) {
					presets = new Dictionary<string, GaugeType>();
					// The adds go through the property, but the field is already assigned, so the
					// getter returns it without rebuilding; a repeated key here would throw
					// ArgumentException.
					Presets.Add( "BasicDigital01", GaugeType.Digital );
					Presets.Add( "BasicDigital02", GaugeType.Digital );
					Presets.Add( "DigitalCalculator", GaugeType.Digital );
					Presets.Add( "FourteenSegmentGreen", GaugeType.Digital );
					Presets.Add( "FusionBlue", GaugeType.Digital );
					Presets.Add( "FusionGreen", GaugeType.Digital );
					Presets.Add( "FusionOrange", GaugeType.Digital );
					Presets.Add( "RadioStation", GaugeType.Digital );
					Presets.Add( "SevenSegmentYellow", GaugeType.Digital );
					Presets.Add( "BasicHorizontal01", GaugeType.Linear );
					Presets.Add( "BasicHorizontal02", GaugeType.Linear );
					Presets.Add( "BasicHorizontal03", GaugeType.Linear );
					Presets.Add( "BasicHorizontal04", GaugeType.Linear );
					Presets.Add( "BasicHorizontal05", GaugeType.Linear );
					Presets.Add( "BasicHorizontal06", GaugeType.Linear );
					Presets.Add( "BasicHorizontal07", GaugeType.Linear );
					Presets.Add( "BasicHorizontal08", GaugeType.Linear );
					Presets.Add( "BasicHorizontal09", GaugeType.Linear );
					Presets.Add( "BasicHorizontal10", GaugeType.Linear );
					Presets.Add( "BasicHorizontal11", GaugeType.Linear );
					Presets.Add( "BasicHorizontal12", GaugeType.Linear );
					Presets.Add( "BasicVertical01", GaugeType.Linear );
					Presets.Add( "BasicVertical02", GaugeType.Linear );
					Presets.Add( "BasicVertical03", GaugeType.Linear );
					Presets.Add( "BasicVertical04", GaugeType.Linear );
					Presets.Add( "BasicVertical05", GaugeType.Linear );
					Presets.Add( "BasicVertical06", GaugeType.Linear );
					Presets.Add( "BasicVertical07", GaugeType.Linear );
					Presets.Add( "BasicVertical08", GaugeType.Linear );
					Presets.Add( "BasicWhiteHorizontal01", GaugeType.Linear );
					Presets.Add( "BasicWhiteHorizontal02", GaugeType.Linear );
					Presets.Add( "BasicWhiteHorizontal03", GaugeType.Linear );
					Presets.Add( "BasicWhiteVertical01", GaugeType.Linear );
					Presets.Add( "BasicWhiteVertical02", GaugeType.Linear );
					Presets.Add( "BasicWhiteVertical03", GaugeType.Linear );
					Presets.Add( "BlueThermometer", GaugeType.Linear );
					Presets.Add( "GlacierLinearHorizontal", GaugeType.Linear );
					Presets.Add( "GlacierLinearVertical", GaugeType.Linear );
					Presets.Add( "GlacierLinearVerticalParallelScales", GaugeType.Linear );
					Presets.Add( "GlacierLinearVerticalStacked", GaugeType.Linear );
					Presets.Add( "GlacierLinearVerticalThermometer", GaugeType.Linear );
					Presets.Add( "LinearpHIndicator", GaugeType.Linear );
					Presets.Add( "Thermometer", GaugeType.Linear );
					Presets.Add( "ThermometerVertical", GaugeType.Linear );
					Presets.Add( "WhiteVertical", GaugeType.Linear );
					Presets.Add( "Zoning", GaugeType.Linear );
					Presets.Add( "Basic01", GaugeType.Radial );
					Presets.Add( "Basic02", GaugeType.Radial );
					Presets.Add( "Basic03", GaugeType.Radial );
					Presets.Add( "Basic04", GaugeType.Radial );
					Presets.Add( "Basic05", GaugeType.Radial );
					Presets.Add( "Basic06", GaugeType.Radial );
					Presets.Add( "Basic07", GaugeType.Radial );
					Presets.Add( "Basic08", GaugeType.Radial );
					Presets.Add( "Basic09", GaugeType.Radial );
					Presets.Add( "Basic10", GaugeType.Radial );
					Presets.Add( "BasicKnob01", GaugeType.Radial );
					Presets.Add( "BasicKnob02", GaugeType.Radial );
					Presets.Add( "BasicPie01", GaugeType.Radial );
					Presets.Add( "BasicPie02", GaugeType.Radial );
					Presets.Add( "BasicSquare01", GaugeType.Radial );
					Presets.Add( "BasicSquare02", GaugeType.Radial );
					Presets.Add( "BasicWhite01", GaugeType.Radial );
					Presets.Add( "BasicWhite02", GaugeType.Radial );
					Presets.Add( "BasicWhite03", GaugeType.Radial );
					Presets.Add( "BasicWhite04", GaugeType.Radial );
					Presets.Add( "BasicWhite05", GaugeType.Radial );
					Presets.Add( "BasicWhite06", GaugeType.Radial );
					Presets.Add( "BlueFanGauge", GaugeType.Radial );
					Presets.Add( "BlueGauge", GaugeType.Radial );
					Presets.Add( "BlueKnob", GaugeType.Radial );
					Presets.Add( "CosmoGauge", GaugeType.Radial );
					Presets.Add( "GlacierRadialKnob", GaugeType.Radial );
					Presets.Add( "GlacierRadialQuarter", GaugeType.Radial );
					Presets.Add( "GlacierRadialRectangle", GaugeType.Radial );
					Presets.Add( "GreenGauge", GaugeType.Radial );
					Presets.Add( "TwoFaceGauge", GaugeType.Radial );
					Presets.Add( "WhiteSquare", GaugeType.Radial );
					Presets.Add( "YellowGauge", GaugeType.Radial );
				}

				return presets;
			}
		}

		private string formatText = null;

		[DefaultValue( null )]
		[Browsable( true )]
		public string FormatText {
			get { return formatText; }
			set {
				formatText = value;
				// Only a digital gauge shows text, so the other kinds need no refresh when the
				// format changes.
				if( gaugeType == GaugeType.Digital ) UpdateValue();
			}
		}

		[DefaultValue( null )]
		[Browsable( true )]
		public decimal Value {
			get { return value; }
			// Unlike MinValue and MaxValue, the value is pushed to the gauge even when it has not
			// changed.
			set { this.value = value; UpdateValue(); }
		}

		private void UpdateValue() {
			// The condition equals DesignMode || initializing; a control with no gauges loaded has
			// nothing to update.
			if( !( !DesignMode && !initializing ) || Gauges.Count == 0 ) return;
			switch( gaugeType ) {
			case GaugeType.Radial:
				// Every scale with an axis and at least one marker gets the range and its first
				// marker's value, e.g. MinValue 0, MaxValue 100, value 42 gives an axis of 0..100
				// with the marker at 42.
				RadialGauge radialGauge = GetGauge<RadialGauge>();
				if( radialGauge != null ) {
					foreach( RadialGaugeScale w in radialGauge.Scales ) {
						if( w.Axis != null && w.Markers.Count > 0 ) {
							w.Axis.SetStartValue( MinValue );
							w.Axis.SetEndValue( MaxValue );
							w.Markers[0].Value = value;
						}
					}
				}
				break;
			case GaugeType.Linear:
				LinearGauge linearGauge = GetGauge<LinearGauge>();
				if( linearGauge != null ) {
					foreach( LinearGaugeScale w in linearGauge.Scales ) {
						if( w.Axis != null && w.Markers.Count > 0 ) {
							w.Axis.SetStartValue( MinValue );
							w.Axis.SetEndValue( MaxValue );
							w.Markers[0].Value = value;
						}
					}
				}
				break;
			// Covers Digital and any other kind that is not Radial or Linear.
			default:
				DigitalGauge digitalGauge = GetGauge<DigitalGauge>();
				if( digitalGauge != null ) {
					// Without a format, up to three decimals with trailing zeros dropped: 3.14159
					// shows "3.142" and 5 shows "5"; otherwise formatText is a composite format
					// with the value as {0}, e.g. "{0:N1} %" with 12.345 gives "12.3 %".
					if( string.IsNullOrEmpty( formatText ) ) digitalGauge.Text = value.ToString( "0.###", enUS );
					else digitalGauge.Text = string.Format( enUS, formatText, value );
				}
				break;
			}
		}

		/// <summary>
		/// Scans from the last gauge down, so the last gauge of type T wins; returns null when none
		/// matches.
		/// </summary>
		private T GetGauge<T> () where T : Gauge {
			for( int i = Gauges.Count - 1 ; i >= 0 ; i-- ) {
				if( Gauges[i] is T ) return Gauges[i] as T;
			}
			return default( T );
		}

		private void UpdateGauge() {
			if( !( !DesignMode && !initializing ) || string.IsNullOrEmpty( PresetName ) ) return;

			// Saved before the load so they can be put back once the preset's content has replaced
			// the gauges.
			decimal value = Value;
			GaugeType type = gaugeType;
			string name = presetName;
			try {
				// A name with no resource gives null, and the StringReader constructor then throws
				// ArgumentNullException, which the catch below absorbs, leaving the current gauges
				// in place.
				string preset = Resources.ResourceManager.GetString( PresetName );
				// Set during the load so that any UpdateValue or UpdateGauge reached from it
				// returns at once.
				initializing = true;
				StringReader reader = new StringReader( preset );
				LoadPreset( reader, true );
			}
			catch { }
			// Runs whether or not the load failed, so the control never stays stuck in the
			// initializing state.
			initializing = false;
			presetName = name;
			gaugeType = type;
			// Assigned through the property so UpdateValue applies range and value to the gauge
			// just loaded.
			Value = value;
		}

		private string presetName = null;

		[DefaultValue( null )]
		[Browsable( true )]
		public string PresetName {
			get { return presetName; }
			set {
				// Names absent from Presets and repeats of the current name are ignored; a null
				// value makes ContainsKey throw ArgumentNullException.
				if( presetName != value && Presets.ContainsKey( value ) ) {
					presetName = value;
					gaugeType = Presets[value];
					UpdateGauge();
				}
			}
		}

		private bool initializing = false;

		/// <summary>
		/// Between this call and EndInit, property setters only store values; the preset load and
		/// value push wait for EndInit.
		/// </summary>
		public void BeginInit() {
			initializing = true;
		}

		public void EndInit() {
			initializing = false;
			UpdateGauge();
		}

		[DefaultValue( GaugeType.Radial )]
		[Browsable( true )]
		public GaugeType GaugeType {
			get { return gaugeType; }
			set {
				if( gaugeType != value ) {
					gaugeType = value;
					// Switching the kind also switches to that kind's default preset, so the
					// loaded gauge matches the new kind.
					presetName = defaultPresets[(int)gaugeType];
					UpdateGauge();
				}
			}
		}

		[DefaultValue( 100 )]
		[Browsable( true )]
		public decimal MaxValue {
			get { return maxValue; }
			// The gauge is updated only when the bound actually changes.
			set { if( maxValue != value ) { maxValue = value; UpdateValue(); } }
		}

		[DefaultValue( null )]
		[Browsable( true )]
		public decimal MinValue {
			get { return minValue; }
			set { if( minValue != value ) { minValue = value; UpdateValue(); } }
		}
	}
}

/*
 * Wraps an Infragistics UltraGauge so that one decimal value, a min/max range and an optional
 * format string drive whichever gauge a named preset loads. Setting PresetName or GaugeType loads
 * preset content from the resource strings through UpdateGauge, which then re-applies the stored
 * Value. Setting Value, MinValue, MaxValue or FormatText pushes the numbers into the loaded gauge
 * through UpdateValue. Both update paths do nothing in the designer or while the initializing flag
 * is set. Between BeginInit and EndInit, property values are therefore only stored, and EndInit
 * loads the preset and applies them once.
 */
using System.Collections.Generic;
using System.Text;
using Infragistics.Win.UltraWinGauge;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.UltraGauge.Resources;
using System.IO;
using Obvobex.Altrix.Common.Properties;
using System.Globalization;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Wrapper for the ultragauge gauge component, converting from the weird and colloquial
    /// API of infragistic gauges into something that behaves more similarly to the other
    /// functional controls.
    /// </summary>
    public class GaugeControl : UltraGauge, ISupportInitialize
    {

        #region Members

        /// <summary>
        /// The defaut minimum, maximum and presets of each of the gauge types
        /// </summary>
        static string[] defaultPresets = new string[] { "Basic08", "BasicVertical03", "DigitalCalculator" };

        /// <summary>
        /// Chooses the UpdateValue branch: radial and linear gauges get scale ranges and a marker
        /// value, and any other type is treated as a digital text gauge.
        /// </summary>
        private GaugeType gaugeType;

        decimal value;
        decimal minValue;
        /// <summary>
        /// Scale range pushed to every qualifying axis of radial and linear gauges; min starts at 0
        /// and max at 100, and equal or reversed values are passed to the axis as given.
        /// </summary>
        decimal maxValue = 100;
        /// <summary>
        /// Resource key of the preset content; it stays null until PresetName or GaugeType is set,
        /// and UpdateGauge loads nothing while it is null or empty.
        /// </summary>
        string presetName;
        string formatText;

        /// <summary>
        /// Set by BeginInit, and also during LoadPreset inside UpdateGauge; while it is true,
        /// UpdateValue and UpdateGauge return at once, so setters neither touch the gauges nor
        /// start a nested preset load.
        /// </summary>
        bool initializing;

        /// <summary>
        /// Built lazily by the Presets getter and shared by all instances; maps each accepted
        /// preset name to the kind of gauge it contains.
        /// </summary>
        static Dictionary<string, GaugeType> presets;

        /// <summary>
        /// Fixed culture for digital text, so the decimal separator is a period whatever the
        /// machine's culture is.
        /// </summary>
        static CultureInfo enUS = new CultureInfo("en-US");
        #endregion

        #region Properties

        /// <summary>
        /// Gets the presets names and types as a dictionary.
        /// </summary>
        [Browsable(false)]
        public static Dictionary<string, GaugeType> Presets
        {
            get
            {
                // The first access builds the map and later calls return the same instance; the
                // Add calls below go back through this getter, which then finds the field already
                // assigned and does not rebuild it.
                if (presets == null)
                {

                    presets = new Dictionary<string, GaugeType>();

                    // A name added here must also exist as a string resource, because UpdateGauge
                    // looks up the preset content by this same key.
                    Presets.Add("BasicDigital01", GaugeType.Digital);
                    Presets.Add("BasicDigital02", GaugeType.Digital);
                    Presets.Add("DigitalCalculator", GaugeType.Digital);
                    Presets.Add("FourteenSegmentGreen", GaugeType.Digital);
                    Presets.Add("FusionBlue", GaugeType.Digital);
                    Presets.Add("FusionGreen", GaugeType.Digital);
                    Presets.Add("FusionOrange", GaugeType.Digital);
                    Presets.Add("RadioStation", GaugeType.Digital);
                    Presets.Add("SevenSegmentYellow", GaugeType.Digital);

                    Presets.Add("BasicHorizontal01", GaugeType.Linear);
                    Presets.Add("BasicHorizontal02", GaugeType.Linear);
                    Presets.Add("BasicHorizontal03", GaugeType.Linear);
                    Presets.Add("BasicHorizontal04", GaugeType.Linear);
                    Presets.Add("BasicHorizontal05", GaugeType.Linear);
                    Presets.Add("BasicHorizontal06", GaugeType.Linear);
                    Presets.Add("BasicHorizontal07", GaugeType.Linear);
                    Presets.Add("BasicHorizontal08", GaugeType.Linear);
                    Presets.Add("BasicHorizontal09", GaugeType.Linear);
                    Presets.Add("BasicHorizontal10", GaugeType.Linear);
                    Presets.Add("BasicHorizontal11", GaugeType.Linear);
                    Presets.Add("BasicHorizontal12", GaugeType.Linear);
                    Presets.Add("BasicVertical01", GaugeType.Linear);
                    Presets.Add("BasicVertical02", GaugeType.Linear);
                    Presets.Add("BasicVertical03", GaugeType.Linear);
                    Presets.Add("BasicVertical04", GaugeType.Linear);
                    Presets.Add("BasicVertical05", GaugeType.Linear);
                    Presets.Add("BasicVertical06", GaugeType.Linear);
                    Presets.Add("BasicVertical07", GaugeType.Linear);
                    Presets.Add("BasicVertical08", GaugeType.Linear);
                    Presets.Add("BasicWhiteHorizontal01", GaugeType.Linear);
                    Presets.Add("BasicWhiteHorizontal02", GaugeType.Linear);
                    Presets.Add("BasicWhiteHorizontal03", GaugeType.Linear);
                    Presets.Add("BasicWhiteVertical01", GaugeType.Linear);
                    Presets.Add("BasicWhiteVertical02", GaugeType.Linear);
                    Presets.Add("BasicWhiteVertical03", GaugeType.Linear);
                    Presets.Add("BlueThermometer", GaugeType.Linear);
                    Presets.Add("GlacierLinearHorizontal", GaugeType.Linear);
                    Presets.Add("GlacierLinearVertical", GaugeType.Linear);
                    Presets.Add("GlacierLinearVerticalParallelScales", GaugeType.Linear);
                    Presets.Add("GlacierLinearVerticalStacked", GaugeType.Linear);
                    Presets.Add("GlacierLinearVerticalThermometer", GaugeType.Linear);
                    Presets.Add("LinearpHIndicator", GaugeType.Linear);
                    Presets.Add("Thermometer", GaugeType.Linear);
                    Presets.Add("ThermometerVertical", GaugeType.Linear);
                    Presets.Add("WhiteVertical", GaugeType.Linear);
                    Presets.Add("Zoning", GaugeType.Linear);

                    Presets.Add("Basic01", GaugeType.Radial);
                    Presets.Add("Basic02", GaugeType.Radial);
                    Presets.Add("Basic03", GaugeType.Radial);
                    Presets.Add("Basic04", GaugeType.Radial);
                    Presets.Add("Basic05", GaugeType.Radial);
                    Presets.Add("Basic06", GaugeType.Radial);
                    Presets.Add("Basic07", GaugeType.Radial);
                    Presets.Add("Basic08", GaugeType.Radial);
                    Presets.Add("Basic09", GaugeType.Radial);
                    Presets.Add("Basic10", GaugeType.Radial);
                    Presets.Add("BasicKnob01", GaugeType.Radial);
                    Presets.Add("BasicKnob02", GaugeType.Radial);
                    Presets.Add("BasicPie01", GaugeType.Radial);
                    Presets.Add("BasicPie02", GaugeType.Radial);
                    Presets.Add("BasicSquare01", GaugeType.Radial);
                    Presets.Add("BasicSquare02", GaugeType.Radial);
                    Presets.Add("BasicWhite01", GaugeType.Radial);
                    Presets.Add("BasicWhite02", GaugeType.Radial);
                    Presets.Add("BasicWhite03", GaugeType.Radial);
                    Presets.Add("BasicWhite04", GaugeType.Radial);
                    Presets.Add("BasicWhite05", GaugeType.Radial);
                    Presets.Add("BasicWhite06", GaugeType.Radial);
                    Presets.Add("BlueFanGauge", GaugeType.Radial);
                    Presets.Add("BlueGauge", GaugeType.Radial);
                    Presets.Add("BlueKnob", GaugeType.Radial);
                    Presets.Add("CosmoGauge", GaugeType.Radial);
                    Presets.Add("GlacierRadialKnob", GaugeType.Radial);
                    Presets.Add("GlacierRadialQuarter", GaugeType.Radial);
                    Presets.Add("GlacierRadialRectangle", GaugeType.Radial);
                    Presets.Add("GreenGauge", GaugeType.Radial);
                    Presets.Add("TwoFaceGauge", GaugeType.Radial);
                    Presets.Add("WhiteSquare", GaugeType.Radial);
                    Presets.Add("YellowGauge", GaugeType.Radial);

                }

                return presets;
            }
        } 


        /// <summary>
        /// Gets or sets the formatting for the numeric values.
        /// </summary>
        /// <remarks>This only applies to digital, and ignored on the other gauge types.</remarks>
        [Browsable(true), DefaultValue(null)]
        public string FormatText
        {
            get { return formatText; }
            set
            {
                formatText = value;

                // For radial and linear gauges the format is only stored; it takes effect once the
                // type becomes digital, because UpdateGauge ends by re-applying Value through
                // UpdateValue.
                if (gaugeType == GaugeType.Digital)
                {
                    UpdateValue();
                }

            }
        }

        /// <summary>
        /// Gets or sets the current value of the gauge. This is the value showed in the common cases, like digital.
        /// </summary>
        [Browsable(true), DefaultValue(null)]
        public decimal Value
        {
            get { return value; }
            set
            {
                this.value = value;

                // Unlike MinValue and MaxValue, assigning an equal value still refreshes the
                // gauge.
                UpdateValue();
            }
        }

        /// <summary>
        /// Gets or sets the maximum positive value. This value is used to setup the gauge scales.
        /// </summary>
        [Browsable(true), DefaultValue(100)]
        public decimal MaxValue
        {
            get { return maxValue; }
            set
            {
                // An unchanged value skips the refresh.
                if (maxValue != value)
                {
                    maxValue = value;

                    UpdateValue();
                }
            }
        }

        /// <summary>
        /// Gets or sets the minimum significant value. This value is used to setup the gauge scale.
        /// </summary>
        [Browsable(true), DefaultValue(null)]
        public decimal MinValue
        {
            get { return minValue; }
            set
            {
                if (minValue != value)
                {
                    minValue = value;

                    UpdateValue();
                }
            }
        }

        /// <summary>
        /// Gets or sets the gauge type of the developer. This property renders the gauge specific formats, like
        /// radial, linear or digital.
        /// </summary>
        [Browsable(true), DefaultValue(GaugeType.Radial)]
        public GaugeType GaugeType
        {
            get { return gaugeType; }
            set
            {
                if (gaugeType != value)
                {
                    gaugeType = value;
                    // Switching type replaces any chosen preset with the type's default, indexed
                    // by the enum's numeric value. By the Presets map the entries are a radial, a
                    // linear and a digital preset, so GaugeType must number Radial, Linear and
                    // Digital as 0, 1 and 2; for example, Linear then picks BasicVertical03.
                    this.presetName = defaultPresets[(int)gaugeType];

                    UpdateGauge();
                }
            }
        }

        private void UpdateValue()
        {
            // Skipped in the designer, while initializing, and before any preset has added a
            // gauge.
            if (this.DesignMode || initializing || this.Gauges.Count == 0)
            {
                return;
            }

            switch (gaugeType)
            {

                // cuando el tipo es radial y son valores decimales
                case GaugeType.Radial:
                    // Only the last RadialGauge in the collection is updated. Each of its scales
                    // that has an axis and at least one marker gets the range, and its first
                    // marker gets the value; other markers are left as they are.
                    RadialGauge rg = GetGauge<RadialGauge>();
                    if (rg != null)
                    {

                        foreach (RadialGaugeScale rs in rg.Scales)
                        {
                            if (rs.Axis != null && rs.Markers.Count > 0)
                            {
                                rs.Axis.SetStartValue(MinValue);
                                rs.Axis.SetEndValue(MaxValue);
                                rs.Markers[0].Value = value;
                            }
                        }

                    }
                    break;

                case GaugeType.Linear:
                    // Same rule for linear gauges: the last LinearGauge, with only qualifying
                    // scales and only the first marker of each.
                    LinearGauge lg = GetGauge<LinearGauge>();
                    if (lg != null)
                    {

                        foreach (LinearGaugeScale gs in lg.Scales)
                        {
                            if (gs.Axis != null && gs.Markers.Count > 0)
                            {
                                gs.Axis.SetStartValue(MinValue);
                                gs.Axis.SetEndValue(MaxValue);
                                gs.Markers[0].Value = value;
                            }
                        }

                    }
                    break;

                // Every type other than radial and linear, digital included, lands here.
                default:
                    DigitalGauge dg = GetGauge<DigitalGauge>();
                    if (dg != null)
                    {

                        // With no format, up to three decimals are shown and trailing zeros are
                        // dropped: 12.3456 shows as 12.346 and 5.10 as 5.1.
                        if (string.IsNullOrEmpty(formatText))
                        {
                            dg.Text = value.ToString("0.###", enUS);
                        }
                        else
                        {
                            // FormatText is a composite format with the value as argument 0; for
                            // example, {0:N2} turns 1234.5 into 1,234.50, and text with no
                            // placeholder is shown as it is.
                            dg.Text = string.Format(enUS, formatText, value);
                        }


                    }
                    break;

            }
        }

        /// <summary>
        /// El método <c>GetGauge</c> se utiliza para obtener los valores <c>Gauge</c> de un manerio dinámico, como plantilla para referencias dinámicas y no estáticas
        /// </summary>
        /// <typeparam name="T">El tipo de gauge buscado</typeparam>
        /// <returns>El último gauge de la colección que sea del tipo indicado, o null si no hay ninguno</returns>
        private T GetGauge<T>() where T : Gauge
        {
            // Walks backwards, so the last gauge of type T wins when a preset holds several.
            for (int i = this.Gauges.Count - 1; i >= 0; i--)
            {
                if (this.Gauges[i] is T)
                {
                    return (T)this.Gauges[i];
                }
            }
            return null;
        }

        private void UpdateGauge()
        {
            // No preset name means there is nothing to load; this holds until PresetName or
            // GaugeType is first set.
            if (this.DesignMode || initializing || string.IsNullOrEmpty(this.PresetName))
            {
                return;
            }

            // Captured before loading and written back afterwards, so whatever the load does to
            // these fields, the control keeps the requested preset, type and value.
            decimal val = Value;
            GaugeType tmpType = gaugeType;
            string tmpPreset = presetName;

            try
            {
                // The preset name doubles as the key of a string resource that holds the preset
                // content.
                string resourcePreset = Resources.ResourceManager.GetString(this.PresetName);

                // Set before loading, so any setter reached during LoadPreset returns early
                // instead of updating or reloading.
                initializing = true;

                StringReader stream = new StringReader(resourcePreset);
                this.LoadPreset(stream, true);


            }
            catch
            {
            }

            // Reached whether or not loading threw, because the catch absorbs every exception.
            initializing = false;
            presetName = tmpPreset;
            gaugeType = tmpType;
            // Goes through the Value setter, so UpdateValue pushes the range and value into the
            // freshly loaded gauge.
            Value = val;
        }

        /// <summary>
        /// Gets or sets the name of the desired preset for this control.
        /// </summary>
        [Browsable(true), DefaultValue(null)]
        public string PresetName
        {
            get { return presetName; }
            set
            {
                // Names not in Presets are ignored, and so is null: ContainsKey throws
                // ArgumentNullException, so null is checked first.
                if (value != null && presetName != value && Presets.ContainsKey(value))
                {

                    presetName = value;
                    // Assigns the field rather than the GaugeType property, because that property
                    // would overwrite presetName with the type's default.
                    gaugeType = Presets[value];

                    UpdateGauge();
                }

            }
        }
        #endregion

        #region ISupportInitialize Members

        public void BeginInit()
        {
            // ISupportInitialize callers, such as designer-generated code, call this before
            // setting properties, so the setters only store values.
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            // A single preset load here also applies the stored value, range and format through
            // its final Value assignment.
            this.UpdateGauge();
        }

        #endregion
    }
}

/*
 * A WinForms filter panel that turns the semicolon-separated Fields string into one row of
 * controls per entry, each row wrapped in a FilterItem kept in a dictionary keyed by its Key, and
 * places them inside pnlControls. The state of those controls can be read out as an SQL condition
 * through SqlStringBuilder, as a readable summary, or as a ';'-joined definition string, and the
 * SQL and definition forms can be parsed back into control values. Controls exist only once
 * BuildControls has run, which needs the control to be outside design mode with
 * AltrixApp.Repository present. OnLoad, the property setters and most public methods therefore
 * build the rows lazily before touching values.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Lite.Properties;

#endregion

#region Namespace Obvobex.Altrix.Common.Lite.UI.Views

namespace Obvobex.Altrix.Common.Lite.UI.Views
{
	public class GenericFilterView : UserControl, IFilterView
	{
		#region Fields

		/// <summary>
		/// Semicolon-separated field definitions; each entry is handed unchanged to the FilterItem
		/// constructor.
		/// </summary>
		private string fields = null;
		/// <summary>
		/// Row count times row height plus 70, recomputed on each RepositionControls.
		/// </summary>
		private int preferredHeight;

		/// <summary>
		/// Set only when BuildControls gets past its design-mode, repository and empty-Fields
		/// checks, so a failed build is retried on the next call.
		/// </summary>
		private bool initialized = false;

		protected internal Obvobex.Altrix.Common.Lite.Controls.Label lblHasta;
		protected internal Obvobex.Altrix.Common.Lite.Controls.Label lblDesde;
		private Panel pnlControls;

		private Dictionary<string, IFilterItem> items = new Dictionary<string, IFilterItem>();

		private IContainer components = null;

		#endregion

		#region Constructors

		public GenericFilterView()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Builds the rows on first load, because setting Fields before the control is created does
		/// not build them.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (!this.initialized) this.BuildControls();
		}

		/// <summary>
		/// The panel is anchored on all four sides, so its width follows this control and the
		/// columns are recalculated; before the build there is nothing to place.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (this.initialized) this.RepositionControls();
		}

		#endregion

		#region Properties

		[Browsable(false)]
		public int FieldsCount { get { return items.Count; } }

		[DefaultValue(null)]
		public virtual string Fields
		{
			get { return this.fields; }
			set
			{
				// Only a real change rebuilds, so assigning the same string keeps the rows and any
				// values the user has entered.
				if (this.fields != value)
				{
					this.fields = value;

					// si cambio los fields habria que eliminar los controles previos
					if (this.initialized)
					{
						this.RemoveControls();
						this.initialized = false;
					}
					if(this.Created) this.BuildControls();
				}
			}
		}

		/// <summary>
		/// Filtro en formato de sentencia SQL. Siempre se usa los OriginalValues de las columnas definidas en Fields
		/// </summary>
		[Browsable(false), DefaultValue(null)]
		public string Filter
		{
			get
			{
				if(this.DesignMode) return null;

				return this.BuildFilterString(new SqlStringBuilder(true));
			}
			set
			{
				// A value assigned before the control is created is dropped. Otherwise the rows
				// are recreated empty before parsing, so no earlier value survives.
				if(this.Created)
				{
					if(this.initialized)
					{
						this.RemoveControls();
						this.initialized = false;
					}

					this.BuildControls();

					this.ParseFilterString(value);
				}
			}
		}

		/// <summary>
		/// Filtro en formato de definicion de fields. Se usan los ComboValues de las columnas definidas en Fields
		/// </summary>
		[Browsable(false), DefaultValue(null)]
		public string DefinitionFilter
		{
			get
			{
				if(this.DesignMode) return null;

				return this.BuildDefinitionFilterString();
			}
			set
			{
				// en tiempo de diseño o si el repositorio no existe, no sigo
				if(this.DesignMode || AltrixApp.Repository == null) return;

				// construimos los controles (si es necesario) despues de leer el repositorio, por eso esta aqui y no arriba
				if (!this.initialized) this.BuildControls();

				this.ParseDefinitionString(value);
			}
		}

		[Browsable(false)]
		public Dictionary<string, IFilterItem> FilterItems { get { return this.items; } }

		#endregion

		#region String Fields

		/// <summary>
		/// Appends this view's conditions to a builder the caller owns, so they can be combined
		/// with other conditions.
		/// </summary>
		public string GetFilter(SqlStringBuilder sb)
		{
			return this.BuildFilterString(sb);
		}

		public string FriendlyFilterText
		{
			get
			{
				// Before the build there are no rows, so the summary is empty.
				if (!this.initialized) return string.Empty;

				StringBuilder sb = new StringBuilder();

				foreach (FilterItem fi in items.Values)
				{
					bool bEmptyBegin = string.IsNullOrEmpty(fi.Begin.Text);
					bool bEmptyEnd = string.IsNullOrEmpty(fi.End.Text);

					// A date side counts as filled when it has either a value or text in its
					// relative control. A checkbox always yields a begin value and never an end,
					// so a checkbox row is always listed.
					if (fi.Begin is DateTimeField)
					{
						bEmptyBegin = ((DateTimeField)fi.Begin).Value == null &&
							(fi.BeginRelative == null || string.IsNullOrEmpty(fi.BeginRelative.Text));
						bEmptyEnd = ((DateTimeField)fi.End).Value == null &&
							(fi.EndRelative == null || string.IsNullOrEmpty(fi.EndRelative.Text));
					}
					else if (fi.Begin is CheckBoxField)
					{
						bEmptyBegin = false;
						bEmptyEnd = true;
					}

					if (bEmptyBegin && bEmptyEnd)
					{
						// vacio
					}
					else
					{
						// Si el filtro aplica un multi seleccionar interno, lo crea con un "En"
						if (!fi.IsParameter && fi.EsMultiSelect && !(fi.Begin is DateTimeField))
							sb.AppendFormat("{0} DENTRO DE ({1})", fi.FieldName, fi.FromValue);
						else if (!fi.IsParameter || (!bEmptyBegin && !bEmptyEnd))
						{
							// A range with a missing end shows "(MAX.)" in its place, and a
							// missing begin is passed as null to the DesdeHasta resource format.
							if (fi.Begin is DateTimeField) sb.AppendFormat(Resources.DesdeHasta, fi.FieldName, !bEmptyBegin ? fi.FriendlyFromValue : null, !bEmptyEnd ? fi.FriendlyToValue : "(MAX.)");
							else if (fi.Begin is CheckBoxField)
							{
								string sValue = "NO";

								if (((CheckBoxField) fi.Begin).CheckState == CheckState.Checked) sValue = "SÍ";
								else if (((CheckBoxField) fi.Begin).CheckState == CheckState.Indeterminate) sValue = "TODOS/AS";

								sb.AppendFormat("{0}: {1}", fi.FieldName, sValue);
							}
							else if (fi.Begin is ListField)
							{
								sb.AppendFormat(Resources.DesdeHasta, fi.FieldName, !bEmptyBegin ? ((ListField)fi.Begin).SelectedItem.DisplayText : null, !bEmptyEnd ? ((ListField)fi.End).SelectedItem.DisplayText : "(MAX.)");
							}
							else if (fi.Begin is RelationField)
							{
								sb.AppendFormat(Resources.DesdeHasta, fi.FieldName, !bEmptyBegin ? ((RelationField)fi.Begin).Text  : null, !bEmptyEnd ? ((RelationField)fi.End).Text : "(MAX.)");
							}
							else
								sb.AppendFormat(Resources.DesdeHasta, fi.FieldName, !bEmptyBegin ? fi.FriendlyFromValue : null, !bEmptyEnd ? fi.FriendlyToValue : "(MAX.)");
						}
						else
						{
							// Reached only for a parameter row with exactly one side filled: a
							// filled begin shows ">=" with the begin value, otherwise "<=" with
							// the end value.
							if (fi.Begin is DateTimeField) sb.AppendFormat("{0}: {1} {2}", fi.FieldName, !bEmptyBegin ? ">=" : "<=", !bEmptyBegin ? fi.FriendlyFromValue : fi.FriendlyToValue);
							else sb.AppendFormat("{0}: {1} {2}", fi.FieldName, !bEmptyBegin ? ">=" : "<=", !bEmptyBegin ? fi.FromValue : fi.ToValue);
						}

						sb.AppendLine();
					}
				}

				return sb.ToString();


			}
		}

		private string BuildFilterString(SqlStringBuilder sb)
		{
			// Parameter rows are skipped, so they never reach the SQL text.
			if (!this.initialized) this.BuildControls();

			foreach (FilterItem fi in items.Values)
			{
				if (!fi.IsParameter)
				{
					bool bEmptyBegin = string.IsNullOrEmpty(fi.Begin.Text);
					bool bEmptyEnd = string.IsNullOrEmpty(fi.End.Text);
					string sSourceField = fi.SourceField;

					if (fi.Begin is DateTimeField)
					{
						// Unless the row holds a time, the column is compared through SQL Server's
						// convert style 112 (yyyymmdd text), so only the date part counts.
						// ParseFilterString strips this wrapper again.
						sSourceField = (!fi.EsHora)
						               	? string.Format("convert( char(8), {0}, 112)", fi.SourceField)
						               	: string.Format("{0}", fi.SourceField);
						bEmptyBegin = ((DateTimeField) fi.Begin).Value == null &&
						              (fi.BeginRelative == null || string.IsNullOrEmpty(fi.BeginRelative.Text));
						bEmptyEnd = ((DateTimeField)fi.End).Value == null &&
						            (fi.EndRelative == null || string.IsNullOrEmpty(fi.EndRelative.Text));
					}
					else if (fi.Begin is ListField)
					{
						// A multi-select list keeps its chosen values in BeginRelative and never
						// uses the end side.
						bEmptyBegin = fi.EsMultiSelect ? string.IsNullOrEmpty(fi.BeginRelative.Text) : bEmptyBegin;
						bEmptyEnd |= fi.EsMultiSelect;
					}
					else if (fi.Begin is CheckBoxField)
					{
						bEmptyBegin = false;
						bEmptyEnd = true;
					}

					// For this field the FieldName is swapped for NodePath inside SourceField, and
					// the condition becomes a LIKE prefix match on the node path.
					if (fi.FieldName == "{IdOrganizacionArticulo}")
					{
						if (!bEmptyBegin)
						{
							if (!fi.EsMultiSelect) sb.AppendLike(fi.SourceField.Replace(fi.FieldName, "NodePath"), string.Format("{0}%", fi.FromValue));
							else
							{
								int i = 0;
								sb.BeginGroup();

								foreach (string s in fi.FromValue.Split(','))
								{
									sb.BeginGroup(i++ > 0 ? SqlUtil.OR : null);
									sb.AppendLike(null, fi.SourceField.Replace(fi.FieldName, "NodePath"), string.Format("{0}%", s));
									// Each chosen path also fixes its depth: the number of
									// backslash-separated parts minus 2. For example, a value of
									// \A\B splits into three parts, giving depth 1. The groups are
									// joined with OR.
									sb.AppendEquals(fi.SourceField.Replace(fi.FieldName, "NodeDepth"), (s.Split('\\').Length - 2).ToString());
									sb.EndGroup();
								}

								sb.EndGroup();
							}
						}
					}
					else if (!fi.EsMultiSelect || fi.Begin is DateTimeField)
					{
						if (!bEmptyBegin && !bEmptyEnd)
						{
							// Equal ends, or a hidden end, give an equality. A hidden begin
							// compares the end value alone. Anything else becomes a range.
							if (fi.FromValue == fi.ToValue || fi.IsHiddenEnd) sb.AppendEquals(sSourceField, fi.FromValue);
							else if (fi.IsHiddenBegin) sb.AppendEquals(sSourceField, fi.ToValue);
							else sb.AppendRange(sSourceField, fi.FromValue, fi.ToValue);
						}
						else if (!bEmptyBegin & bEmptyEnd)
						{
							// With only the begin filled, a hidden end gives an equality unless
							// the item asks for greater-or-equal.
							if (fi.IsHiddenEnd && !fi.IsGreaterThanOrEqual) sb.AppendEquals(sSourceField, fi.FromValue);
							else sb.AppendGreaterThanOrEqual(sSourceField, fi.FromValue);
						}
						else if (bEmptyBegin & !bEmptyEnd && !fi.IsHiddenEnd)
						{
							if (fi.IsHiddenBegin && !fi.IsLessThanOrEqual) sb.AppendEquals(sSourceField, fi.ToValue);
							else sb.AppendLessThanOrEqual(sSourceField, fi.ToValue);
						}
					}
					else
					{
						// Multi-select, non-date rows become an IN list built from the
						// comma-separated FromValue.
						if (!bEmptyBegin) sb.AppendIn(sSourceField, fi.FromValue);
					}
				}
			}

			return sb.ToString();
		}

		private string BuildDefinitionFilterString()
		{
			StringBuilder sb = new StringBuilder();

			foreach (FilterItem item in items.Values)
			{
				string definicion = item.DefinitionString;

				// si el fieldname no estaba en el repository de clases, definicion sera null
				if (definicion != null)
				{
					// Entries are separated by ';', which ParseDefinitionString splits on.
					if (sb.Length > 0) sb.Append(";");
					sb.Append(definicion);
				}
			}

			return sb.ToString();
		}

		protected void RemoveFilter()
		{
			// Clears only the values; the rows and their controls stay in place.
			if (!this.initialized) return;

			foreach (FilterItem fi in items.Values) fi.Clear();
		}

		public void SetFilterString(string filter)
		{
			// Builds the rows first if needed, since ParseFilterString only fills controls that
			// already exist.
			if(!this.initialized) this.BuildControls();

			this.ParseFilterString(filter);
		}

		protected void ParseFilterString(string filter)
		{
			// Values are cleared first, so a null filter just empties every row.
			this.RemoveFilter();

			if (filter == null) return;

			int end;
			int begin = filter.IndexOf("(");

			// Elimino los caracteres auxiliares de la propiedad PForeignValues
			filter = filter.Replace("convert( char(8), ", "").Replace(", 112)", "");

			// Each outer parenthesised group is parsed on its own. If " IN (" begins before the
			// first ')', that ')' closes the value list, so the search moves on to the next ')' to
			// reach the end of the group. For example, (T.Campo IN ('a','b')) is taken whole.
			while (begin >= 0)
			{
				end = filter.IndexOf(")", begin);

				// Si se trata del filtro de varios valores (llega en un formato XXX IN (YYY)) Y antes del end aparece el IN, busco el siguiente )
				int beginIn = filter.IndexOf(" IN (", begin);
				if (beginIn > 0 && beginIn < end) end = filter.IndexOf(")", end + 1);

				string items = filter.Substring(begin, end - begin + 1);

				this.ParseItems(items);
				begin = filter.IndexOf("(", end + 1);
			}
		}

		protected void ParseDefinitionString(string definition)
		{
			this.RemoveFilter();

			if (definition == null) return;

			foreach (string item in definition.Split(';'))
			{
				// se omiten las entradas vacias
				if (string.IsNullOrEmpty(item)) continue;

				// split each item by ':' to extract the key
				int index = item.IndexOf(":");
				string sKey = string.Empty;
				if (index >= 0) sKey = item.Substring(0, index);

				// Keys are the text before the first ':'. Entries without a known key, including
				// those with no ':', are skipped.
				if (!this.items.ContainsKey(sKey)) continue;
				var fi = this.items[sKey] as FilterItem;

				fi.DefinitionString = item;
			}
		}

		protected void ParseItems(string items)
		{
			// Only the first " AND " is used: the text before it and the text after it are parsed
			// as separate comparisons.
			int index = items.IndexOf(" AND ");
			if (index >= 0)
			{
				this.ParseItem(items.Substring(0, index + 1));
				this.ParseItem(items.Substring(index + 5));
			}
			else this.ParseItem(items);
		}

		protected void ParseItem(string item)
		{
			bool esMultiSelect = false;

			// Removes every parenthesis and any alias up to the first '.'. For example, (T.Precio
			// >= '10') becomes Precio >= '10'.
			string sItem = item.Replace("(", "").Replace(")", "");

			int index = sItem.IndexOf(".");

			if (index >= 0) sItem = sItem.Substring(index + 1);

			string name = null;

			// ">=" and "<=" must be tested before "=", which both contain. The name drops the
			// character just before the operator, and the value skips the operator plus one
			// character, with quotes removed. The example above gives name Precio and value 10.
			index = sItem.IndexOf(">=");
			if (index >= 0)
			{
				name = sItem.Substring(0, index - 1).Trim();
				string value = sItem.Substring(index + 2).Replace("'", "").Trim();

				this.SetControlValue(name, value);
			}
			else if (sItem.IndexOf("<=") >= 0)
			{
				index = sItem.IndexOf("<=");
				name = sItem.Substring(0, index - 1).Trim();
				string value = sItem.Substring(index + 2).Replace("'", "").Trim();

				// End controls are addressed as the begin name plus "2", so an upper bound fills
				// only the end side.
				this.SetControlValue(name + "2", value);
			}
			else if (sItem.IndexOf("=") >= 0)
			{
				index = sItem.IndexOf("=");
				if (sItem.IndexOf("OrganizacionArticulo") > 0)
				{
					name = "{IdOrganizacionArticulo}";
					string value = sItem.Substring(index + 2).Replace("'", "").Trim();

					this.SetControlValue(name, value);
					// For this field the begin control receives the path and the end control is
					// cleared.
					this.SetControlValue(name + "2", null);
				}
				else
				{
					name = sItem.Substring(0, index - 1).Trim();
					string value = sItem.Substring(index + 2).Replace("'", "").Trim();

					this.SetControlValue(name, value);
					// A plain equality fills both sides with the same value.
					this.SetControlValue(name + "2", value);
				}
			}
			else if (sItem.IndexOf(" IN ") >= 0)
			{
				index = sItem.IndexOf(" IN ");
				name = sItem.Substring(0, index).Trim();
				// The list loses its quotes and, already, its parentheses, so 'a','b' becomes a,b.
				string value = sItem.Substring(index + 4).Replace("'", "").Trim();

				this.SetControlValue(name, value);
				esMultiSelect = true;
			}


			// The multi-select flag is set on the matching item and cleared for every other
			// comparison.
			if (!string.IsNullOrEmpty(name)) SetFilterItemMultiple(name, esMultiSelect);

		}

		public void SetControlValue(string name, string value)
		{
			// Names that match no panel control are ignored.
			if (!this.pnlControls.Controls.ContainsKey(name)) return;

			Control oControl = this.pnlControls.Controls[name];

			// busco primero en los filterItem
			FilterItem fi = this.GetFilterItem(name);

			// Controls belonging to a FilterItem are set through it. Other controls get their text
			// directly.
			if (fi != null)
				fi.SetValue(oControl, value);
			else
			{
				if (value == null)
					oControl.Text = null;
				else
				{
					// si es un DateTimeField y el contenido es SqlAA, tiene que estar en formato DD/MM/AAAA
					if (oControl is DateTimeField && value.Length == 8)
					{
						string sDepura = string.Format("{0}/{1}/{2}", value.Substring(6), value.Substring(4, 2), value.Substring(0, 4));
						((DateTimeField) oControl).Value = sDepura;
					}
					else oControl.Text = value;
				}
			}
		}

		public void SetFilterFieldValues(string fieldName, object start, object end)
		{
			if (!this.initialized) this.BuildControls();
			// Only the first row whose FieldName matches receives both values.
			foreach (FilterItem fi in items.Values)
				if (fi.FieldName == fieldName)
				{
					fi.SetValue(fi.Begin, start);
					fi.SetValue(fi.End, end);
					break;
				}	
		}

		public string GetControlValue(string name)
		{
			if (this.pnlControls.Controls.ContainsKey(name)) return this.pnlControls.Controls[name].Text;

			return null;
		}

		public string GetControlFilterValue(string name)
		{
			FilterItem fi = this.GetFilterItem(name);

			if (fi != null)
			{
				// The item's own GetValue resolves the name, so this works for either side of a
				// row.
				object oValue = fi.GetValue(name);
				return oValue == null ? null : oValue.ToString();
			}

			return null;
		}

		/// <summary>
		/// El parametro puede ser el nombre del FilterItem o del Control que contiene
		/// </summary>
		/// <param name="name">Nombre de FilterBeginField, FilterEndField o FilterName</param>
		/// <returns>DateTime? del valor indicado</returns>
		public DateTime? GetDateControlValue(string name)
		{
			DateTime? value = null;

			// busco primero en los filterItem
			FilterItem fi = this.GetFilterItem(name);
			if (fi != null)	value = fi.GetValue(name) as DateTime?;

			return value;
		}


		private FilterItem GetFilterItem(string controlName)
		{
			string sFieldName = null;

			// Only panel controls that implement IFieldBinding are matched. Their FieldName picks
			// the first FilterItem with the same FieldName, and anything else yields null.
			if (this.pnlControls.Controls.ContainsKey(controlName) && this.pnlControls.Controls[controlName] is IFieldBinding)
				sFieldName = (this.pnlControls.Controls[controlName] as IFieldBinding).FieldName;

			// si el control es una de los FilterItems lo procesamos directamente
			if (!string.IsNullOrEmpty(sFieldName))
			{
				foreach (FilterItem filterItem in this.FilterItems.Values)
					if (filterItem.FieldName == sFieldName) return filterItem;
			}

			return null;
		}

		#endregion

		#region Layout

		[Browsable(false)]
		public int PreferredHeight { get { return this.preferredHeight; } }

		protected virtual void BuildControls()
		{
			// Without a repository or at design time nothing is built and initialized stays false.
			if(this.DesignMode || AltrixApp.Repository == null) return;

			if (string.IsNullOrEmpty(this.fields))
			{
				// An empty Fields hides both column headers and leaves the view uninitialized.
				this.lblDesde.Visible = this.lblHasta.Visible = false;
				return;
			}

			this.initialized = true;

			this.RemoveControls();

			bool visible = false;

			foreach (string field in this.fields.Split(';'))
			{
				FilterItem item = new FilterItem(field);

				// A repeated key keeps the first definition; the later entry's controls are never
				// added to the panel.
				if (items.ContainsKey(item.Key)) continue;
				
					items.Add(item.Key, item);

				this.pnlControls.Controls.Add(item.Label);
				this.pnlControls.Controls.Add(item.Begin);

				if (item.BeginRelative != null) this.pnlControls.Controls.Add(item.BeginRelative);
				if (item.BeginHora != null) this.pnlControls.Controls.Add(item.BeginHora);

				this.pnlControls.Controls.Add(item.End);

				if (item.EndRelative != null) this.pnlControls.Controls.Add(item.EndRelative);
				if (item.EndHora != null) this.pnlControls.Controls.Add(item.EndHora);

				// The headers are shown if at least one row has a visible end control.
				visible |= item.End.Visible;
			}
			
			this.RepositionControls();
			this.lblDesde.Visible = visible;
			this.lblHasta.Visible = visible;
		}

		private void RepositionControls()
		{
			int left = 0;
			int top = 0;

			// Each row is 30 pixels high under the Office12 theme and 25 otherwise.
			int dy = ControlsManager.TemaVisual == Model.TemaVisual.Office12 ? 30 : 25;
			// The panel width is split into fifths. For example, a width of 600 gives 110 for the
			// label column, with begin at 120 and end at 350, each 220 wide, or 146 for time rows.
			// lblHasta, whose Key is "Desde", is placed over the begin column and lblDesde over
			// the end column.
			int compWidth = (this.pnlControls.Width / 5) - 10;

			int beginLeft = compWidth + 10;
			int endLeft = beginLeft + (2 * compWidth) + 10;

			this.lblHasta.Left = beginLeft + (compWidth / 2) + 35;
			this.lblDesde.Left = endLeft + (compWidth / 2) + 35;

			foreach (FilterItem item in this.items.Values)
			{
				item.Label.Location = new Point(left, top);
				item.Label.Width = compWidth;

				item.Begin.Location = new Point(beginLeft, top);
				item.Begin.Width = (int)(2 * compWidth / (item.EsHora ? 1.5 : 1));

				item.End.Location = new Point(endLeft, top);
				item.End.Width = (int) (2 * compWidth / (item.EsHora ? 1.5 : 1));
				

				top += dy;
			}

			this.preferredHeight = top + 70;
		}

		private void RemoveControls()
		{
			// Also empties the item dictionary, so FieldsCount drops to 0 until the next build.
			this.pnlControls.Controls.Clear();
			this.items.Clear();
		}

		private FilterItem SetFilterItemMultiple(string fieldName, bool esMultiSelect)
		{
			FilterItem filItm = null;
			
			// Only the first item whose FieldName matches is flagged, and null is returned when
			// none matches.
			foreach(FilterItem filterItem in this.FilterItems.Values)
				if (filterItem.FieldName == fieldName)
				{
					if (filterItem != null)
					{
						filterItem.SetFilterItemMultiple(esMultiSelect);
						filItm = filterItem;
					}

					break;	
				}

			return filItm;
		}

		#endregion

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			// Releases the designer container's components before the base control is disposed.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The panel's AutoScrollMinSize makes it scroll once its size falls below that minimum.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlControls = new Panel();
			this.lblDesde = new Obvobex.Altrix.Common.Lite.Controls.Label();
			this.lblHasta = new Obvobex.Altrix.Common.Lite.Controls.Label();
			this.SuspendLayout();
			// 
			// pnlControls
			// 
			this.pnlControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlControls.AutoScroll = true;
			this.pnlControls.AutoScrollMinSize = new Size(450, 120);
			this.pnlControls.BackColor = Color.Transparent;
			this.pnlControls.Location = new Point(15, 30);
			this.pnlControls.Name = "pnlControls";
			this.pnlControls.Size = new Size(596, 168);
			this.pnlControls.TabIndex = 2;
			// 
			// lblDesde
			// 
			this.lblDesde.AutoScaleFont = false;
			this.lblDesde.AutoSize = true;
			this.lblDesde.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.lblDesde.Key = "Hasta";
			this.lblDesde.Location = new Point(365, 10);
			this.lblDesde.Name = "label2";
			this.lblDesde.Size = new Size(35, 14);
			this.lblDesde.TabIndex = 1;
			// 
			// lblHasta
			// 
			this.lblHasta.AutoScaleFont = false;
			this.lblHasta.AutoSize = true;
			this.lblHasta.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.lblHasta.Key = "Desde";
			this.lblHasta.Location = new Point(207, 10);
			this.lblHasta.Name = "label1";
			this.lblHasta.Size = new Size(38, 14);
			this.lblHasta.TabIndex = 0;
			// 
			// GenericFilterView
			// 
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.pnlControls);
			this.Controls.Add(this.lblDesde);
			this.Controls.Add(this.lblHasta);
			this.Name = "GenericFilterView";
			this.Size = new Size(623, 215);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

#endregion

/*
 * Shows a filter panel that turns a semicolon-separated field list into rows of controls, one
 * FilterItem per distinct key, and converts those controls to and from three text forms: an SQL
 * condition, a ';'-joined definition string and a readable summary. BuildControls fills the shared
 * items dictionary and pnlControls together and sets the initialized flag, while RemoveControls
 * empties both; the Fields, Filter and DefinitionFilter setters, OnLoad and several public methods
 * call BuildControls before touching values, because values can only be parsed into controls that
 * exist. Reading SQL goes ParseFilterString, then ParseItems, then ParseItem, then
 * SetControlValue, which finds the control by name and hands the value to its FilterItem.
 * RepositionControls lays the rows out whenever the size changes after a build and records
 * PreferredHeight.
 */
namespace Obvobex.Altrix.Common.UI.Views {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Obvobex.Altrix.Common.Controls;
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Common.Properties;
    using System.Collections.Generic;
    using System.Windows.Forms.VisualStyles;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Implements IFilterView; its state is the items dictionary plus the matching child controls
    /// in pnlControls, which are always added together and cleared together.
    /// </summary>
    public class GenericFilterView : UserControl, IFilterView {
        /// <summary>
        /// Raw semicolon-separated list; each entry is passed whole to the FilterItem constructor.
        /// </summary>
        string fields;
        /// <summary>
        /// Keyed by FilterItem.Key; every loop here casts the values to FilterItem, so only
        /// FilterItem instances may be stored, including through FilterItems.
        /// </summary>
        Dictionary<string, IFilterItem> items = new Dictionary<string, IFilterItem>();
        /// <summary>
        /// Written only by RepositionControls; stays 0 until the first layout.
        /// </summary>
        int preferredHeight;
        /// <summary>
        /// True from a BuildControls call that found fields until a caller resets it after
        /// RemoveControls; it decides whether setters must tear down and whether resizing relays
        /// out.
        /// </summary>
        bool initialized;
        /// <summary>
        /// Placed by RepositionControls above the begin column (left1) and shown only when some
        /// item has a visible end control.
        /// </summary>
        protected internal Obvobex.Altrix.Common.Controls.Label lblHasta;
        /// <summary>
        /// Placed by RepositionControls above the end column (left2), with the same visibility rule
        /// as lblHasta.
        /// </summary>
        protected internal Obvobex.Altrix.Common.Controls.Label lblDesde;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds every item control; SetControlValue, GetControlValue and GetFilterItem look
        /// controls up in it by control name.
        /// </summary>
        private System.Windows.Forms.Panel pnlControls;

        /// <summary>
        /// Only the designer layout is created here; item rows wait for Fields or the first load.
        /// </summary>
        public GenericFilterView() {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Controls are built on first load only when a Fields or Filter setter has not already
            // built them.
            if (!initialized) {
                this.BuildControls();
            }
        }
        /// <summary>
        /// Before a build there are no rows to place, so a resize then does nothing.
        /// </summary>
        protected override void OnSizeChanged (EventArgs e) {
            base.OnSizeChanged (e);
            if (initialized) {
                this.RepositionControls();
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int FieldsCount { get { return this.items.Count; } }

        [DefaultValue((string)null)]
        public virtual string Fields {
            get {
                return this.fields;
            }
            set {
                // Changing Fields drops the existing controls; they are rebuilt at once only if
                // the handle exists, otherwise on load.
                if (this.fields != value) {
                    this.fields = value;
                    if (this.initialized) {
                        this.RemoveControls();
                        this.initialized = false;
                    }
                    // Created means the handle exists; if it does not, OnLoad builds later,
                    // because initialized is now false.
                    if (this.Created) {
                        this.BuildControls();
                    }
                }
            }
        }
        #region filter IO
        [System.ComponentModel.Browsable(false), DefaultValue((string)null)]
        public string Filter {
            // Reading Filter can build the controls as a side effect, since BuildFilterString
            // builds when not yet initialized.
            get { return this.DesignMode ? null : this.BuildFilterString(new Obvobex.Altrix.Data.SqlStringBuilder(true)); }
            set {
                // Before the control is created the assigned filter is ignored and not kept for
                // later.
                if (this.Created) {
                    if (this.initialized) {
                        this.RemoveControls();
                        this.initialized = false;
                    }
                    // Unlike SetFilterString, this always recreates the items, so check boxes come
                    // back as new FilterItem instances rather than keeping their old state.
                    this.BuildControls();
                    this.ParseFilterString(value);
                }
            }
        }

        [System.ComponentModel.Browsable(false), DefaultValue((string)null)]
        public string DefinitionFilter {
            get {
                if (this.DesignMode)return null;
                return this.BuildDefinitionFilterString();
            }
            set {
                // Without a repository BuildControls would create nothing, so the definition is
                // not applied at all.
                if (!this.DesignMode && AltrixApp.Repository != null) {
                    // Builds only when needed; an existing build is reused and its values are
                    // replaced by ParseDefinitionString.
                    if (!this.initialized)
                        this.BuildControls();
                    this.ParseDefinitionString(value);
                }
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Dictionary<string, IFilterItem> FilterItems {
            // Returns the live dictionary that the view itself uses, so changes through it affect
            // the next build, parse and summary.
            get {
                return items;
            }
        }
        /// <summary>
        /// Same output as the Filter getter but with a builder chosen by the caller and no
        /// design-mode check.
        /// </summary>
        public string GetFilter(Obvobex.Altrix.Data.SqlStringBuilder sb) {
            return this.BuildFilterString(sb);
        }
        public string FriendlyFilterText {
            get {
                // Until the controls are built there are no item values to describe, so the
                // summary is empty.
                if (!initialized) {
                    return string.Empty;
                }

                StringBuilder builder = new StringBuilder();
                // Every item with a value on either side adds exactly one line, closed by
                // AppendLine.
                foreach (FilterItem item in items.Values) {
                    // Begin: no data
                    bool isEmptyBegin = String.IsNullOrEmpty(item.Begin.Text);
                    // End: no data
                    bool isEmptyEnd = String.IsNullOrEmpty(item.End.Text);
                    // A date side counts as set when it has either an absolute value or relative
                    // text.
                    if (item.Begin is DateTimeField) {
                        isEmptyBegin = ((DateTimeField)item.Begin).Value == null &&
                            (item.BeginRelative == null || String.IsNullOrEmpty(item.BeginRelative.Text));
                        isEmptyEnd = ((DateTimeField)item.End).Value == null &&
                            (item.EndRelative == null || String.IsNullOrEmpty(item.EndRelative.Text));
                    } else if (item.Begin is CheckBoxField) {
                        // A check box always counts as set on the begin side only, so each check
                        // box item adds a line.
                        isEmptyBegin = false;
                        isEmptyEnd = true;
                    }
                    
                    if (!(isEmptyBegin &&
                        isEmptyEnd)) {
                        // Multi-select items list their selection as one IN-style line instead of
                        // a range.
                        if (!item.IsParameter && item.EsMultiSelect && !(item.Begin is DateTimeField)) {
                            builder.AppendFormat("{0} DENTRO DE ({1})", item.FieldName, item.FromValue);
                        }
                        else if (!item.IsParameter || (!isEmptyBegin && !isEmptyEnd)) {
                            if (item.Begin is DateTimeField) {
                                builder.AppendFormat(Resources.DesdeHasta,
                                                                item.FieldName,
                                                                !isEmptyBegin ?
                                                                    item.FriendlyFromValue :
                                                                    null,
                                                                !isEmptyEnd ?
                                                                    item.FriendlyToValue :
                                                                    "(MAX.)");
                            } else if (item.Begin is CheckBoxField) {
                                string value = "NO";
                                if ((item.Begin as CheckBoxField).CheckState == CheckState.Checked) {
                                    value = "SÍ";
                                } else if ((item.Begin as CheckBoxField).CheckState == CheckState.Indeterminate) {
                                    value = "TODOS/AS";
                                }
                                builder.AppendFormat("{0}: {1}", item.FieldName, value);
                            } else if (item.Begin is ListField) {
                                // List items print the display text of each selected entry instead
                                // of the stored value.
                                builder.AppendFormat(Resources.DesdeHasta,
                                                                item.FieldName,
                                                                !isEmptyBegin ?
                                                                    (item.Begin as ListField).SelectedItem.DisplayText :
                                                                    null,
                                                                !isEmptyEnd ?
                                                                    (item.End as ListField).SelectedItem.DisplayText :
                                                                    "(MAX.)");
                            } else if (item.Begin is RelationField) {
                                builder.AppendFormat(Resources.DesdeHasta,
                                                                item.FieldName,
                                                                !isEmptyBegin ?
                                                                    ((RelationField)item.Begin).Text :
                                                                    null,
                                                                !isEmptyEnd ?
                                                                    ((RelationField)item.End).Text :
                                                                    "(MAX.)");
                            } else {
                                builder.AppendFormat(Resources.DesdeHasta,
                                                                item.FieldName,
                                                                !isEmptyBegin ?
                                                                    item.FriendlyFromValue :
                                                                    null,
                                                                !isEmptyEnd ?
                                                                    item.FriendlyToValue :
                                                                    "(MAX.)");
                            }
                        } else if (item.Begin is DateTimeField) {
                            builder.AppendFormat("{0}: {1} {2}", item.FieldName, !isEmptyBegin ? ">=" : "<=", !isEmptyBegin ? item.FriendlyFromValue : item.FriendlyToValue);
                        } else {
                            // Non-date parameter items print the raw FromValue or ToValue rather
                            // than the friendly form.
                            builder.AppendFormat("{0}: {1} {2}", item.FieldName, !isEmptyBegin ? ">=" : "<=", !isEmptyBegin ? item.FromValue : item.ToValue);
                        }
                        builder.AppendLine();
                    }
                }
                return builder.ToString();
            }
        }
        #endregion

        #region Private Methods
        #region Filter IO Methods
        /// <summary>
        /// Builds the SQL condition through the given builder; parameter items never reach the SQL,
        /// only the summary.
        /// </summary>
        private string BuildFilterString(Obvobex.Altrix.Data.SqlStringBuilder sb) {
            // If BuildControls finds no repository or no fields, items stays empty and nothing is
            // appended.
            if (!this.initialized) {
                this.BuildControls();
            }
            foreach (FilterItem item in this.items.Values) {
                if (item.IsParameter)
                {
                    continue;
                }
                // Begin: no data
                bool isEmptyBegin = String.IsNullOrEmpty(item.Begin.Text);
                // End: no data
                bool isEmptyEnd = String.IsNullOrEmpty(item.End.Text);

                // The condition targets SourceField, while FieldName is only the item's identity
                // and display name.
                string fieldNameToFilter = item.SourceField;
                if (item.Begin is DateTimeField)
                {
                    // Without a time part the column is converted to date so the whole day matches
                    // the bounds.
                    fieldNameToFilter = !item.EsHora ? String.Format("convert(date, {0})", item.SourceField) : String.Format("{0}", item.SourceField);
                    // Same emptiness rule as in FriendlyFilterText, so the SQL and the summary
                    // agree on which date sides are set.
                    isEmptyBegin = ((DateTimeField)item.Begin).Value == null &&
                        (item.BeginRelative == null || String.IsNullOrEmpty(item.BeginRelative.Text));
                    isEmptyEnd = ((DateTimeField)item.End).Value == null &&
                        (item.EndRelative == null || String.IsNullOrEmpty(item.EndRelative.Text));
                }
                else if (item.Begin is ListField) {
                    // For multi-select lists the selection lives in the relative control, and an
                    // end bound never applies.
                    isEmptyBegin = item.EsMultiSelect ? string.IsNullOrEmpty(item.BeginRelative.Text) : isEmptyBegin;
                    isEmptyEnd |= item.EsMultiSelect;
                }
                else if (item.Begin is CheckBoxField) {
                    // With begin always set and end always empty, a check box reaches the
                    // begin-only branch and becomes ">=" or, with a hidden end and
                    // IsGreaterThanOrEqual false, an equality on FromValue.
                    isEmptyBegin = false;
                    isEmptyEnd = true;
                }

                // Organization items match by node path prefix; a multi-select picks each node at
                // its own depth, where depth is backslash segments minus 2, for example "\a\b\"
                // gives 4 - 2 = 2.
                if (item.FieldName == "{IdOrganizacionArticulo}") {
                    if (!isEmptyBegin) {
                        if (!item.EsMultiSelect) {
                            // Replacing the FieldName token selects the path column; for example a
                            // SourceField of "A.{IdOrganizacionArticulo}" gives "A.NodePath" LIKE
                            // FromValue followed by '%'.
                            sb.AppendLike(item.SourceField.Replace(item.FieldName, "NodePath"), String.Format("{0}%", item.FromValue));
                        }
                        else {
                            // Counts the groups written so far, so that only the first one goes
                            // without OR.
                            int idx = 0;
                            sb.BeginGroup();
                            // FromValue holds the selected node paths separated by commas.
                            foreach (string selected in item.FromValue.Split(','))
                            {
                                // Only the groups after the first are joined with OR, so the
                                // result is (g1 OR g2 ...).
                                sb.BeginGroup((idx++)>0 ? SqlUtil.OR : null);
                                sb.AppendLike(null, item.SourceField.Replace(item.FieldName, "NodePath"), String.Format("{0}%", selected));
                                sb.AppendEquals(item.SourceField.Replace(item.FieldName, "NodeDepth"), (selected.Split('\\').Length - 2).ToString());
                                sb.EndGroup();
                            }
                            sb.EndGroup();
                        }
                    }
                }
                else if (!item.EsMultiSelect || item.Begin is DateTimeField)
                {
                    if (!isEmptyBegin && !isEmptyEnd) {
                        // Equal bounds, or a hidden end, turn the range into a single equality.
                        if (item.FromValue == item.ToValue || item.IsHiddenEnd) {
                            sb.AppendEquals(fieldNameToFilter, item.FromValue);
                        } else if (item.IsHiddenBegin) {
                            sb.AppendEquals(fieldNameToFilter, item.ToValue);
                        } else {
                            // For example FromValue 10 and ToValue 20 give a range from 10 to 20
                            // on fieldNameToFilter.
                            sb.AppendRange(fieldNameToFilter, item.FromValue, item.ToValue);
                        }
                    }
                    else if (!isEmptyBegin & isEmptyEnd) {
                        if (item.IsHiddenEnd && !item.IsGreaterThanOrEqual) {
                            sb.AppendEquals(fieldNameToFilter, item.FromValue);
                        } else {
                            sb.AppendGreaterThanOrEqual(fieldNameToFilter, item.FromValue);
                        }
                    }
                    else if (isEmptyBegin && !isEmptyEnd && !item.IsHiddenEnd) {
                        if (item.IsHiddenBegin && !item.IsLessThanOrEqual)
                        {
                            sb.AppendEquals(fieldNameToFilter, item.ToValue);
                        }
                        else
                        {
                            sb.AppendLessThanOrEqual(fieldNameToFilter, item.ToValue);
                        }
                    }
                }
                else if (!isEmptyBegin) {
                    // The selection in FromValue becomes one IN list; an empty selection adds
                    // nothing.
                    sb.AppendIn(fieldNameToFilter, item.FromValue);
                }
            }
            
            // Returns the builder's text after every non-parameter item has had its chance to
            // append.
            return sb.ToString();
        }
        /// <summary>
        /// Definitions are joined with ';'; items whose definition is null are skipped.
        /// </summary>
        private string BuildDefinitionFilterString() {
            StringBuilder builder = new StringBuilder();
            foreach (FilterItem item in this.items.Values) {
                // The item's DefinitionString getter supplies the whole "key:..." entry that
                // ParseDefinitionString later reads back.
                string definitionString = item.DefinitionString;
                if (item.Begin is CheckBoxField) {
                    // Reemplazar en definitionString los números por su equivalente
                    definitionString = System.Text.RegularExpressions.Regex.Replace(definitionString, "(?<=:)(1)(?=:)", "{Checked}");
                    definitionString = System.Text.RegularExpressions.Regex.Replace(definitionString, "(?<=:)(0)(?=:)", "{Unchecked}");
                }
                if (definitionString != null) {
                    // The separator goes before every entry after the first, so there is never a
                    // leading or trailing ';'.
                    if (builder.Length > 0) {
                        builder.Append(";");
                    }
                    builder.Append(definitionString);
                }
            }
            return builder.ToString();
        }

        protected void RemoveFilter() {
            // Before a build there are no item values to clear.
            if (!initialized)
            {
                return;
            }

            foreach (FilterItem item in this.items.Values) {
                // Check boxes keep their state when the filter is cleared.
                if (item.Begin != null && item.Begin is CheckBoxField) 
                    continue;
                item.Clear();
            }
        }
        /// <summary>
        /// Builds only if needed and then parses, so unlike the Filter setter existing items are
        /// reused.
        /// </summary>
        public void SetFilterString(string filter) {
            if (!this.initialized)
                this.BuildControls();
            this.ParseFilterString(filter);
        }
        /// <summary>
        /// Parses the SQL produced by BuildFilterString back into controls, one parenthesised group
        /// at a time.
        /// </summary>
        protected void ParseFilterString(string filter) {
            // Clearing first means items absent from the filter end up empty instead of keeping
            // old values.
            this.RemoveFilter();
            if (filter == null) return;
            int idx, end;


            // The char(8) date conversion is stripped so dates come back as plain yyyyMMdd values.
            filter = filter.Replace("convert( char(8), ", "").Replace(", 112)", "");
            // The date conversion of date-only fields is stripped so the plain field name remains.
            filter = Regex.Replace(filter, @"convert\(date, ([^)]*)\)", "$1");
            end = filter.IndexOf("(");

            // Each group runs from a '(' to the next ')' found by plain search, without counting
            // nesting; the IN case below is the only exception.
            while (end >= 0) {
                idx = filter.IndexOf(")", end);

                int posIn = filter.IndexOf(" IN (", end);
                // An IN list has its own closing parenthesis, so the group ends at the next ')'
                // after it.
                if (posIn > 0 && posIn < idx) {
                    // For example in "(T.C IN ('a','b'))" the first ')' closes the list and the
                    // next ')' closes the group.
                    idx = filter.IndexOf(")", idx + 1);
                }

                // The piece keeps both of its outer parentheses; ParseItem strips them.
                string item = filter.Substring(end, idx - end + 1);
                this.ParseItems(item);
                // The search resumes after this group's ')', and the loop ends when no '('
                // remains.
                end = filter.IndexOf("(", idx + 1);
            }
        }
        protected void ParseDefinitionString(string definition) {
            this.RemoveFilter();
            // A null definition leaves every item cleared, apart from check boxes.
            if (definition == null) return;
            // Each entry is "key:..."; entries without a colon look up the empty key, and unknown
            // keys are ignored.
            foreach (string item in definition.Split(';')) {
                if (!string.IsNullOrEmpty(item)) {
                    int idx = item.IndexOf(":");
                    string key = string.Empty;
                    if (idx >= 0)
                        key = item.Substring(0, idx);
                    if (this.items.ContainsKey(key)) {
                        FilterItem filterItem = this.items[key] as FilterItem;
                        // The whole entry, key included, goes to the item, which decodes the rest
                        // itself.
                        filterItem.DefinitionString = item;
                    }
                }
            }
        }
        protected void ParseItems(string items) {
            // A range condition holds two comparisons; the first half keeps a trailing space, and
            // the second starts after the 5 characters of " AND ".
            int idx = items.IndexOf(" AND ");
            if (idx >= 0) {
                // For example "(T.A >= 1 AND T.A <= 5)" splits into "(T.A >= 1 " and "T.A <= 5)".
                this.ParseItem(items.Substring(0, idx + 1));
                this.ParseItem(items.Substring(idx + 5));
            } else {
                this.ParseItem(items);
            }
        }
        protected void ParseItem(string item) {
            // Only the IN branch sets this; the flag is applied to the item at the end, so a plain
            // comparison turns multi-select off again.
            bool esMultiSelect = false;

            // Parentheses and any table prefix before the first '.' are removed, leaving "field op
            // value".
            string pattern = item.Replace("(", "").Replace(")", "");
            
            var pos = pattern.IndexOf(".");
            if (pos >= 0)
            {
                // Only the text up to the first '.' is cut, so "T.Importe >= 10" becomes "Importe
                // >= 10".
                pattern = pattern.Substring(pos + 1);
            }
            string field = null;
            string value;
            // ">=" and "<=" are tested before "=" because both contain '='; " IN " is tested last.
            pos = pattern.IndexOf(">=");
            if (pos >= 0) {
                // The character right before the operator is taken to be a space and is dropped.
                field = pattern.Substring(0, pos - 1).Trim();
                // Quotes are removed from the value, so "'abc'" becomes abc.
                value = pattern.Substring(pos + 2).Replace("'", "").Trim();
                this.SetControlValue(field, value);
            } else if (pattern.IndexOf("<=") >= 0) {
                pos = pattern.IndexOf("<=");
                field = pattern.Substring(0, pos - 1).Trim();
                value = pattern.Substring(pos + 2).Replace("'", "").Trim();
                // Upper bounds go to the end control, whose name is the field name followed by
                // "2".
                this.SetControlValue(field + "2", value);
            } else if (pattern.IndexOf("=") >= 0) {
                pos = pattern.IndexOf("=");
                // Any equality whose text contains "OrganizacionArticulo" after the first
                // character maps to the "{IdOrganizacionArticulo}" control, whatever column name
                // came before the operator.
                if (pattern.IndexOf("OrganizacionArticulo") > 0) {
                    field = "{IdOrganizacionArticulo}";
                    // Skipping two characters assumes a space right after '='.
                    value = pattern.Substring(pos + 2).Replace("'", "").Trim();
                    this.SetControlValue(field, value);
                    // Organization equality is a prefix match on the begin side only, so the end
                    // is cleared.
                    this.SetControlValue(field + "2", null);
                }
                else {
                    field = pattern.Substring(0, pos - 1).Trim();
                    value = pattern.Substring(pos + 2).Replace("'", "").Trim();
                    this.SetControlValue(field, value);
                    // Both sides get the same value, the reverse of BuildFilterString writing
                    // equal bounds as one equality.
                    this.SetControlValue(field + "2", value);
                }
            } else if (pattern.IndexOf(" IN ") >= 0) {
                pos = pattern.IndexOf(" IN ");
                field = pattern.Substring(0, pos).Trim();
                // Parentheses are already gone, so "T.C IN ('a','b')" yields field "C" and value
                // "a,b".
                value = pattern.Substring(pos+4).Replace("'", "").Trim();
                this.SetControlValue(field, value);
                esMultiSelect = true;
            }
            // A piece with no recognised operator leaves field null and changes nothing.
            if (!string.IsNullOrEmpty(field)) {
                this.SetFilterItemMultiple(field, esMultiSelect);
            }
        }
        #endregion Filter IO Methods

        #region General Property Methods
        /// <summary>
        /// Unknown control names are ignored; a bound control's value is converted by its
        /// FilterItem's SetValue.
        /// </summary>
        public void SetControlValue(string name, string value) {
            Control control;
            if (this.pnlControls.Controls.ContainsKey(name)) {
                control = this.pnlControls.Controls[name];
                FilterItem item = this.GetFilterItem(name);
                if (item != null) {
                    item.SetValue(control, value);
                }
                else {
                    // Without a matching filter item the value is written straight to the control;
                    // null clears it.
                    if (value == null)
                    {
                        control.Text = null;
                        return;
                    }
                    // An 8-character value is read as year, month and day digits and written as
                    // day/month/year, for example "YYYYMMDD" becomes "DD/MM/YYYY".
                    if (control is DateTimeField && value.Length == 8)
                    {
                        string finalValue = string.Format("{0}/{1}/{2}", value.Substring(6), value.Substring(4,2), value.Substring(0,4));
                        ((DateTimeField)control).Value = finalValue;
                    }
                    else
                        control.Text = value;
                }
            }
        }
        /// <summary>
        /// Sets only the first item whose field name matches; unknown names are ignored.
        /// </summary>
        public void SetFilterFieldValues(string fieldName, object start, object end) {
            if (!initialized) {
                this.BuildControls();
            }
            foreach (FilterItem item in this.items.Values) {
                if (item.FieldName == fieldName) {
                    // Both values pass through the item's SetValue with its Begin and End
                    // controls, which does any conversion.
                    item.SetValue(item.Begin, start);
                    item.SetValue(item.End, end);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the control's raw Text, not the item's typed value; an unknown name gives null.
        /// </summary>
        public string GetControlValue(string name) {
            if (this.pnlControls.Controls.ContainsKey(name)) {
                return this.pnlControls.Controls[name].Text;
            }
            return null;
        }

        /// <summary>
        /// Returns the item's typed value as text; null when the control has no item or the value
        /// is null.
        /// </summary>
        public string GetControlFilterValue(string name) {
            FilterItem item = this.GetFilterItem(name);
            if (item != null) {
                var val = item.GetValue(name);
                if (val != null) { return val.ToString(); }
                return null;
            }
            return null;
        }
        public DateTime? GetDateControlValue(string name) {
            DateTime? rt = null;
            FilterItem item = this.GetFilterItem(name);
            // The as-cast gives null when the stored value is not a DateTime.
            if (item != null)
                rt = item.GetValue(name) as DateTime?;
            return rt;
        }

        /// <summary>
        /// Maps a control to its item through the control's bound field name; unbound controls give
        /// null.
        /// </summary>
        private FilterItem GetFilterItem(string controlName)
        {
            string fieldName = null;
            if (this.pnlControls.Controls.ContainsKey(controlName) &&
                this.pnlControls.Controls[controlName] is IFieldBinding)
            {
                fieldName = (this.pnlControls.Controls[controlName] as IFieldBinding).FieldName;
            }
            if (!string.IsNullOrEmpty(fieldName))
            {
                foreach (FilterItem item in this.FilterItems.Values)
                {
                    // The first item with the same FieldName wins.
                    if (item.FieldName == fieldName) return item;
                }
            }
            return null;
        }
        #endregion

        [System.ComponentModel.Browsable(false)]
        public int PreferredHeight {
            get { return this.preferredHeight; }
        }
        #region Build Controls Methods
        /// <summary>
        /// In design mode or without a repository this returns with initialized still false, so a
        /// later call tries again.
        /// </summary>
        protected virtual void BuildControls() {

            if (this.DesignMode || AltrixApp.Repository == null)
                return;


            // With no fields the column headers are hidden and the view stays uninitialized.
            if (string.IsNullOrEmpty(this.fields)) {
                this.lblDesde.Visible = this.lblHasta.Visible = false;
                return;
            }
            // The flag is set before the controls are added, so BuildControls is not entered again
            // while it runs.
            this.initialized = true;
            // Any earlier rows and items are removed and disposed before the list is read again.
            this.RemoveControls();
            string[] fields = this.fields.Split(';');
            bool hasRange = false;
            foreach (string field in fields) {
                // FilterItem parses the entry and creates its own label and field controls; its
                // Key decides duplicates.
                FilterItem item = new FilterItem(field);
                // Duplicate keys in the field list keep only the first occurrence.
                if (!this.items.ContainsKey(item.Key)) {
                    this.items.Add(item.Key, item);
                    this.pnlControls.Controls.Add(item.Label);
                    this.pnlControls.Controls.Add(item.Begin);
                        if (item.BeginRelative != null)
                            this.pnlControls.Controls.Add(item.BeginRelative);
                    if (item.BeginHora != null)
                        this.pnlControls.Controls.Add(item.BeginHora);
                    this.pnlControls.Controls.Add(item.End);
                        if (item.EndRelative != null)
                            this.pnlControls.Controls.Add(item.EndRelative);
                    if (item.EndHora != null)
                        this.pnlControls.Controls.Add(item.EndHora);
                        // The Desde and Hasta headers show only if at least one item has a visible
                        // end control.
                        hasRange |= item.End.Visible;
                }
            }
            // Layout runs before the headers are shown, so their positions match the new width.
            this.RepositionControls();
            this.lblDesde.Visible = hasRange;
            this.lblHasta.Visible = hasRange;
        }

        
        private void RepositionControls()
        {
            int left = 0, top = 0;
            // Row pitch is 30 pixels for the NEW theme and 25 otherwise.
            int deltaTop = ControlsManager.TemaVisual == TemaVisual.NEW? 30:25;
            // The width is split into fifths: the label takes one, begin two and end two, with 10
            // pixels of gaps; for example a width of 600 gives 110, 120 and 350.
            int width = pnlControls.Width/5 - 10;
            int left1 = width + 10;
            int left2 = left1 + 2 * width + 10;
            // With the 600-pixel example, width 110 puts lblHasta at 120 + 55 + 35 = 210 and
            // lblDesde at 350 + 55 + 35 = 440.
            lblHasta.Left = left1 + width / 2 + 35;
            lblDesde.Left = left2 + width / 2 + 35;

            foreach (FilterItem item in this.items.Values) {
                // Only the label and the begin and end controls are placed here; rows stack
                // downward by deltaTop each.
                item.Label.Location = new Point(left, top);
                item.Label.Width = width;
                item.Begin.Location = new Point(left1, top);
                // Time fields use two thirds of the two-fifths width.
                item.Begin.Width = (int)(2 * width / (item.EsHora ? 1.5 : 1d));
                item.End.Location = new Point(left2, top);
                item.End.Width = (int)(2 * width / (item.EsHora ? 1.5 : 1d));
                top += deltaTop;
            }
            // The 70 extra pixels leave room for the headers and margins.
            this.preferredHeight = top + 70;
        }


        private void RemoveControls() {
            // Clearing only detaches the controls; each item is disposed of on the next line.
            this.pnlControls.Controls.Clear();
            foreach (FilterItem item in this.items.Values) {
                item.Dispose();
            }
            // The initialized flag is left untouched here, so every caller that removes controls
            // resets it itself.
            this.items.Clear();
        }
        /// <summary>
        /// Dado el nombre del campo asociado, establece si es multiselección
        /// </summary>
        private FilterItem SetFilterItemMultiple(string fieldName, bool esMultiSelect) {
            FilterItem filterItem = null;
            foreach (FilterItem item in this.FilterItems.Values)
            {
                if (item.FieldName == fieldName) {
                    if (item == null) break;
                    item.SetFilterItemMultiple(esMultiSelect);
                    filterItem = item;
                    break;
                }
            }
            return filterItem;
        }
        #endregion
        #endregion



        #region base methods
        /// <summary>
        /// Items are dropped without disposing each FilterItem here; the controls still in
        /// pnlControls go with the control tree in base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            if (items != null) {
                items.Clear();
                items = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Works depth-first from the last index down, so removing a disposed control from its
        /// collection does not shift the indices still to visit.
        /// </summary>
        private void DisposeChildren(Control.ControlCollection controls) {
            for (int i = controls.Count; --i >= 0;) {
                Control control = controls[i];
                if (control.HasChildren) {
                    this.DisposeChildren(control.Controls);
                }

                controls[i].Dispose();
            }
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// The panel is anchored on all four sides, so it resizes with the view, and its AutoScroll
        /// lets rows beyond its height scroll.
        /// </summary>
        private void InitializeComponent() {
            this.pnlControls = new System.Windows.Forms.Panel();
            this.lblDesde = new Obvobex.Altrix.Common.Controls.Label();
            this.lblHasta = new Obvobex.Altrix.Common.Controls.Label();
            this.SuspendLayout();
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.Transparent;
            this.pnlControls.Location = new System.Drawing.Point(15, 30);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(596, 168);
            this.pnlControls.TabIndex = 2;
            // 
            // label2
            // 
            this.lblDesde.AutoScaleFont = false;
            this.lblDesde.AutoSize = true;
            this.lblDesde.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesde.Key = "Hasta";
            this.lblDesde.Location = new System.Drawing.Point(365, 10);
            this.lblDesde.Name = "label2";
            this.lblDesde.Size = new System.Drawing.Size(35, 14);
            this.lblDesde.TabIndex = 1;
            // 
            // label1
            // 
            this.lblHasta.AutoScaleFont = false;
            this.lblHasta.AutoSize = true;
            this.lblHasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHasta.Key = "Desde";
            this.lblHasta.Location = new System.Drawing.Point(207, 10);
            this.lblHasta.Name = "label1";
            this.lblHasta.Size = new System.Drawing.Size(38, 14);
            this.lblHasta.TabIndex = 0;
            // 
            // GenericFilterView
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlControls);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Name = "GenericFilterView";
            this.Size = new System.Drawing.Size(623, 215);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }


}

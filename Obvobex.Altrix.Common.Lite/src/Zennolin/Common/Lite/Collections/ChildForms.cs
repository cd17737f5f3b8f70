/*
 * Keeps the child forms of one owning EntityView: every registered form is keyed by its FormID,
 * and a separate list holds the forms whose view has been created. A form gets its view either
 * when it is added with initialize set, or on its first VisibleChanged. InitializeChildView asks
 * IAppService.GetFormControl for the control and passes it to ChildForm.SetView together with the
 * owning view. Lookups by ID go through the dictionary, while lookups by view or by entity type
 * scan the loaded list, and the type lookup can load pending forms along the way. Find walks
 * nested views through each view's ChildViews.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Obvobex.Zennolin.Common.Lite.Controls;
using Obvobex.Zennolin.Core.Wrappers.ViewWrappers;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Common.Lite.Services;

namespace Obvobex.Zennolin.Common.Lite.Collections
{
    public sealed class ChildForms
    {
        /// <summary>
        /// Owning view. It is the second argument of every SetView call and the starting point of
        /// Find.
        /// </summary>
        Controls.EntityView entityView;
        /// <summary>
        /// All registered forms by FormID. Forms with a null or empty FormID never get in.
        /// </summary>
        Dictionary<string, ChildForm> forms = new Dictionary<string, ChildForm>();
        /// <summary>
        /// Forms that have a view, in the order they were loaded. Code scanning this list reads
        /// View without a null check.
        /// </summary>
        List<ChildForm> loaded = new List<ChildForm>();

        public ChildForms(Controls.EntityView entityView)
        {
            this.entityView = entityView;
        }

        /// <summary>
        /// Hands out the internal list itself, so changes made by callers change this collection's
        /// state.
        /// </summary>
        public List<ChildForm> Loaded
        {
            get { return loaded; }
        }

        /// <summary>
        /// Counts loaded forms only; registered forms still waiting for a view are not included.
        /// </summary>
        public int Count
        {
            get { return loaded.Count; }
        }

        public Dictionary<string, ChildForm> Forms
        {
            get { return forms; }
        }

        public void AddForm(ChildForm form)
        {
            AddForm(form, false);
        }

        public void AddForm(ChildForm form, bool initialize)
        {
            // Forms without a FormID are skipped silently: they are neither stored nor loaded.
            if (!String.IsNullOrEmpty(form.FormID))
            {
                // Throws ArgumentException for a FormID that is already registered, before any
                // loading or handler setup.
                forms.Add(form.FormID, form);
                if (initialize)
                    InitializeChildView(form);
                else
                    form.VisibleChanged += new EventHandler(form_VisibleChanged);
            }
        }

        /// <summary>
        /// Unsubscribes before loading, so the first visibility change, shown or hidden, loads the
        /// view once and later changes do nothing here.
        /// </summary>
        void form_VisibleChanged(object sender, EventArgs e)
        {
            ChildForm form = sender as ChildForm;
            form.VisibleChanged -= new EventHandler(form_VisibleChanged);
            InitializeChildView(form);
        }

        void ChildViewHandleCreated(object sender, EventArgs e)
        {
            this.InitializeChildView(sender as ChildForm);
        }

        /// <summary>
        /// The ID must be registered, because the string indexer reads the dictionary directly and
        /// throws KeyNotFoundException for an unknown ID.
        /// </summary>
        public void InitializeChildView(string idForm)
        {
            ChildForm form = this[idForm];
            if (form != null)
                InitializeChildView(form);
        }

        /// <summary>
        /// FormTypeName takes precedence over FormID when creating the control. Load errors are
        /// logged and swallowed; a form that gets no view is taken out of Loaded again.
        /// </summary>
        public void InitializeChildView(ChildForm form)
        {
            // A form that already has a view is not rebuilt; it is only added to loaded if it is
            // missing there.
            if (form.View == null)
            {
                try
                {
                    Control control = null;
                    // A type name is sent as the option string "type=" plus the name; otherwise
                    // the form ID is sent with null parameters.
                    if (!String.IsNullOrEmpty(form.FormTypeName))
                        control = ZennolinApp.Services.Get<IAppService>().GetFormControl("type=" + form.FormTypeName);
                    else
                        control = ZennolinApp.Services.Get<IAppService>().GetFormControl(form.FormID, null);

                    // Added before SetView, so the new view finds its form while it loads.
                    this.loaded.Add(form);
                    // The as EntityView cast yields null when the returned control is null or of
                    // another type.
                    form.SetView(control as EntityView, entityView);
                    // Dropping a form that was left without a view keeps loaded limited to forms
                    // that have one.
                    if (form.View == null)
                        this.loaded.Remove(form);
                }
                catch (Exception ex)
                {
                    // Callers see no exception, so they check form.View to learn whether loading
                    // produced a view.
                    ZennolinApp.Logger.Error(ex.Message, ex);
                }
            }
            else
            {
                // The Contains check stops a form that already has a view from being listed twice.
                if (!loaded.Contains(form))
                    this.loaded.Add(form);
            }
        }

        /// <summary>
        /// Sets ReadOnly on the view of each loaded form only. The ID overload sets the form's own
        /// ReadOnly instead and does not check whether the form is loaded.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            foreach (ChildForm childForm in loaded)
                childForm.View.ReadOnly = readOnly;
        }

        public void SetReadOnly(string idForm, bool readOnly)
        {
            ChildForm form = this[idForm];
            if (form != null)
                form.ReadOnly = readOnly;
        }

        /// <summary>
        /// TryGetValue makes an unknown ID return null, and so does a registered form with no view;
        /// nothing is loaded here.
        /// </summary>
        public EntityView GetChildView(string idForm)
        {
            ChildForm form = null;
            if (forms.TryGetValue(idForm, out form))
                return form.View;
            else
                return null;
        }

        /// <summary>
        /// A form matches when its View.Entity equals childViewType or implements an interface with
        /// the same simple name; for example, an entity type Foo implementing IFoo matches IFoo.
        /// Loaded forms are checked first.
        /// </summary>
        public EntityView GetChildView(Type childViewType)
        {
            foreach (ChildForm form in loaded)
            {
                Type type = form.View.Entity;
                if (type != null && (type == childViewType || type.GetInterface(childViewType.Name) != null))
                    return form.View;
            }

            // Then each pending form is loaded in dictionary order until one matches. Forms loaded
            // along the way stay loaded even when none of them matches.
            foreach (ChildForm form in forms.Values)
            {
                if (!loaded.Contains(form))
                {
                    this.InitializeChildView(form);
                    // A form whose loading failed has no view and is skipped.
                    if (form.View == null)
                        continue;
                    Type type = form.View.Entity;
                    if (type != null && (type == childViewType || type.GetInterface(childViewType.Name) != null))
                        return form.View;
                }
            }

            return null;
        }

        /// <summary>
        /// Compares by reference against loaded forms only, so a null view, or one that is not
        /// loaded, gives null.
        /// </summary>
        public ChildForm this[Controls.EntityView view]
        {
            get
            {
                if (view == null)
                    return null;

                foreach (ChildForm childForm in loaded)
                    if (childForm.View == view)
                        return childForm;

                return null;
            }
        }

        /// <summary>
        /// Returns false both for an unknown ID and for a registered form whose view is not
        /// created, and does not trigger loading.
        /// </summary>
        public bool IsLoaded(string idForm)
        {
            return GetChildView(idForm) != null;
        }

        /// <summary>
        /// Unknown IDs throw KeyNotFoundException, so callers that null-check the result still need
        /// a registered ID.
        /// </summary>
        public ChildForm this[string id]
        {
            get
            {
                return forms[id];
            }
        }

        /// <summary>
        /// Like SetReadOnly with an ID, this sets the form's own flag and needs a registered ID.
        /// </summary>
        public void SetEnabled(string idForm, bool enabled)
        {
            ChildForm control = this[idForm];
            if (control != null)
                control.Enabled = enabled;
        }

        /// <summary>
        /// Does nothing when the form is not loaded, and does not load it in order to refresh it.
        /// </summary>
        public void Refrescar(string childFormId)
        {
            EntityView view = GetChildView(childFormId);
            if (view != null)
                view.Refrescar();
        }

        /// <summary>
        /// Searches from the owning view: its direct children first, then, if recursive,
        /// depth-first through loaded children, returning the first match.
        /// </summary>
        public EntityView Find(string id, bool recursive)
        {
            return InternalFind(entityView, id, recursive);
        }

        EntityView InternalFind(EntityView view, string id, bool recursive)
        {
            if (view == null)
                return null;

            EntityView child = view.ChildViews.GetChildView(id);
            // Recursion follows only loaded children, since GetChildView(string) never loads a
            // form.
            if (child == null && recursive)
            {
                foreach (ChildForm childForm in view.ChildViews.Loaded)
                {
                    child = InternalFind(childForm.View, id, recursive);
                    if (child != null)
                        break;
                }
            }
            return child;
        }
    }
}

/*
 * Tracks the child forms of one EntityView and creates each form's view on demand through
 * IAppService. Forms are registered by FormID in a dictionary. A form joins the loaded list once
 * it has a view, either at once when added with initialize set or on its first VisibleChanged.
 * Lookups by id read the dictionary without creating views, while the lookup by entity type
 * creates views for unloaded forms until one matches. Find searches the ChildViews of the owning
 * view and, when recursive, goes depth first through loaded child views.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.Controls;

namespace Obvobex.Altrix.Common.Collections
{
    public sealed class ChildForms
    {
        /// <summary>
        /// Owning view: it is passed as the parent to each child's SetView and is the root of Find.
        /// Dispose sets it to null.
        /// </summary>
        EntityView entityView;

        /// <summary>
        /// Every registered form, keyed by FormID, whether or not it has a view yet.
        /// </summary>
        Dictionary<string, ChildForm> forms = new Dictionary<string, ChildForm>();
        /// <summary>
        /// The forms that have a view, in load order; the type lookup and the recursive Find scan
        /// them in this order.
        /// </summary>
        List<ChildForm> loaded = new List<ChildForm>();

        public ChildForms(EntityView entityView)
        {
            this.entityView = entityView;
        }

        public List<ChildForm> Loaded
        {
            get { return loaded; }
        }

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
          this.AddForm(form, false);
        }

        public void AddForm(ChildForm form, bool initialize)
        {
            // Forms without an id are ignored and never registered.
            if (string.IsNullOrEmpty(form.FormID))
                return;

            // A second form with the same FormID makes Dictionary.Add throw ArgumentException
            // before any handler is attached or view created.
            this.forms.Add(form.FormID, form);
            if (initialize)
            {
                this.InitializeChildView(form);
            }
            else
            {
                // Defers view creation until the form's first visibility change.
                form.VisibleChanged += new EventHandler(form_VisibleChanged);
            }
        }

        void form_VisibleChanged(object sender, EventArgs e)
        {
            ChildForm childForm = sender as ChildForm;
            // Detaches itself first so the view is built only on the first change; removing a new
            // delegate works because delegates compare by target and method.
            childForm.VisibleChanged -= new EventHandler(form_VisibleChanged);
            this.InitializeChildView(childForm);
        }

        void ChildViewHandleCreated(object sender, EventArgs e)
        {
            this.InitializeChildView(sender as ChildForm);
        }

        public void InitializeChildView(string idForm)
        {
            ChildForm childForm = this[idForm];
            if (childForm == null)
                return;

            this.InitializeChildView(childForm);
        }

        public void InitializeChildView(ChildForm form)
        {
            // A form that already has a view only needs to be in the loaded list, and is added
            // there at most once.
            if (form.View != null)
            {
                if (!loaded.Contains(form))
                    loaded.Add(form);
                return;
            }

            try
            {
                Control control = null;
                // A type name takes precedence: the service gets the option string
                // type=<FormTypeName>; otherwise it gets the FormID with null parameters.
                if (!string.IsNullOrEmpty(form.FormTypeName))
                {
                    control = AltrixApp.Services.Get<IAppService>().GetFormControl(string.Format("type={0}", form.FormTypeName));
                }
                else
                {
                    control = AltrixApp.Services.Get<IAppService>().GetFormControl(form.FormID, (CommandParameters)null);
                }

                // Recorded as loaded before SetView, so the new view finds its form while it
                // loads; a form that got no view is taken out again.
                loaded.Add(form);
                // A control that is not an EntityView reaches SetView as null.
                form.SetView(control as EntityView, this.entityView);
                if (form.View == null)
                    loaded.Remove(form);
            }
            catch (Exception exception)
            {
                // Failures are logged and swallowed, so the caller only sees a form whose View may
                // still be null.
                AltrixApp.Logger.Error(exception.Message, exception);
            }
        }

        /// <summary>
        /// Every loaded form is expected to have a view here; a load failure that left View null
        /// keeps the form out of the loaded list.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            foreach (ChildForm child in this.loaded)
            {
                child.View.ReadOnly = readOnly;
            }
        }

        /// <summary>
        /// Sets ReadOnly on the ChildForm itself, not on its view, so it applies whether or not the
        /// view is loaded.
        /// </summary>
        public void SetReadOnly(string idForm, bool readOnly)
        {
            ChildForm childForm = this[idForm];
            if (childForm != null)
                childForm.ReadOnly = readOnly;
        }

        /// <summary>
        /// Returns null for an unknown id or for a form without a view; unlike the Type overload it
        /// never creates a view.
        /// </summary>
        public EntityView GetChildView(string idForm)
        {
            ChildForm childForm = null;
            if (forms.TryGetValue(idForm, out childForm))
            {
                return childForm.View;
            }

            return null;
        }

        /// <summary>
        /// Obtiene la vista secundaria que utiliza la entidad especificada
        /// </summary>
        public EntityView GetChildView(Type childViewType)
        {
            // Primero miramos las cargadas
            foreach (ChildForm childForm in this.loaded)
            {
                Type entityType = childForm.View.Entity;
                if (entityType != null)
                {
                    // Matches when the entity type is the requested type, or when GetInterface
                    // finds an interface on it by the requested type's Name.
                    if (entityType == childViewType || entityType.GetInterface(childViewType.Name) != null)
                    {
                        return childForm.View;
                    }
                }
            }

            // Luego miramos el resto
            foreach (ChildForm childForm in this.forms.Values)
            {
                // Forms already checked in the first pass are skipped.
                if (this.loaded.Contains(childForm))
                    continue;

                // Side effect: each unloaded form visited here gets a view and joins the loaded
                // list even if it does not match; a form whose load fails is skipped.
                this.InitializeChildView(childForm);
                if (childForm.View == null)
                    continue;
                Type entityType = childForm.View.Entity;
                if (entityType != null)
                {
                    if (entityType == childViewType || entityType.GetInterface(childViewType.Name) != null)
                    {
                        return childForm.View;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Reverse lookup by reference among loaded forms; a null view, or one not owned by this
        /// collection, gives null.
        /// </summary>
        public ChildForm this[EntityView view]
        {
            get
            {
                if (view == null)
                    return null;

                foreach (var childForm in this.loaded)
                {
                    if (childForm.View == view)
                        return childForm;
                }

                return null;
            }
        }

        public bool IsLoaded(string idForm)
        {
            // True only for a registered id whose form has a view; it checks View, not the loaded
            // list.
            return this.GetChildView(idForm) != null;
        }

        /// <summary>
        /// Reads the dictionary directly, so an id that was never added throws KeyNotFoundException
        /// rather than returning null.
        /// </summary>
        public ChildForm this[string id]
        {
            get { return forms[id]; }
        }

        public void SetEnabled(string idForm, bool enabled)
        {
            ChildForm childForm = this[idForm];
            if (childForm != null)
                childForm.Enabled = enabled;
        }

        public void Refrescar(string childFormId)
        {
            EntityView view = this.GetChildView(childFormId);
            // Does nothing for an unknown id or a form without a view; it does not create the view
            // in order to refresh it.
            if (view == null)
                return;

            view.Refrescar();
        }

        public EntityView Find(string id, bool recursive)
        {
            return this.InternalFind(this.entityView, id, recursive);
        }

        private EntityView InternalFind(EntityView view, string id, bool recursive)
        {
            if (view == null)
                return null;

            // Looks up the id in the ChildViews of the given view, not in this instance's
            // dictionary, and uses the string overload, so no views are created.
            EntityView childView = view.ChildViews.GetChildView(id);
            if (childView == null & recursive)
            {
                // Depth first over loaded children in load order; the first match at any depth
                // ends the search, and a child with no view returns null from the recursive call.
                foreach (var childForm in view.ChildViews.Loaded)
                {
                    childView = this.InternalFind(childForm.View, id, recursive);
                    if (childView != null)
                        break;
                }
            }

            return childView;
        }

        internal void Dispose(bool disposing)
        {
            // Does nothing unless disposing is true.
            if (disposing)
            {
                foreach (KeyValuePair<string, ChildForm> child in this.Forms)
                {
                    if (child.Value.View != null)
                        child.Value.View.Dispose();

                    // A form that is still hidden may still hold the deferred handler from
                    // AddForm, so that handler is detached here.
                    if (child.Value.Visible == false)
                        child.Value.VisibleChanged -= new EventHandler(this.form_VisibleChanged);
                }
                // Both collections are emptied and the owner is dropped, so later id lookups find
                // nothing and Find returns null.
                this.Forms.Clear();
                this.Loaded.Clear();

                entityView = null;
            }
        }
    }
}

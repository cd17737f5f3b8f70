-- Form 900, the record screen of table Idiomas: a plain EntityView (Common), configured when it
-- loads by the script that trigger line 1 binds to the view's event _form_900_beforeloading
-- (ScriptManager compiles Script.CodeData; run synchronously, on the window's thread). The menu
-- entry that opens it is in 03_menus.sql.
INSERT INTO [Formularios] ([IdFormulario], [Formulario], [Compilado], [TypeName], [Entidad], [Descripcion], [TipoFormulario], [Version], [EsPersonalizado]) VALUES ('900', 'Idiomas', 1, 'Obvobex.Altrix.Common.Controls.EntityView, Obvobex.Altrix.Common', 'Idiomas', 'Idiomas', 0, '1', 0);
INSERT INTO [Script] ([IdScript], [Nombre], [Descripcion], [CodeData], [IdSysInternal]) VALUES (1, 'FormularioIdiomas', 'Formulario 900: la tabla Idiomas en una lista editable (altas y bajas con el navegador de la vista)', '
public override void Execute(string eventName, object value)
{
    EntityView view = (EntityView)value;
    // Guardar (trigger line 8): the cell still in edit is committed, and the edit of the row ended, before the view validates the row
    if (eventName == "_form_900_validate")
    {
        foreach (System.Windows.Forms.Control control in view.Controls)
            if (control is System.Windows.Forms.DataGridView) ((System.Windows.Forms.DataGridView)control).EndEdit();
        view.BindingSource.EndEdit();
        return;
    }
    view.Entity = typeof(Idiomas);
    Grid grid = new Grid();
    grid.View = view;
    grid.Dock = System.Windows.Forms.DockStyle.Fill;
    grid.AllowUserToAddRows = false;
    grid.AllowUserToDeleteRows = false;
    grid.AutoGenerateColumns = false;
    foreach (string field in new string[] { "IdIdioma", "Idioma" })
    {
        System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
        column.DataPropertyName = field;
        column.HeaderText = field;
        grid.Columns.Add(column);
    }
    // bound again to each new list: bound while the list is still the entity type, the grid of Mono
    // would keep reading the columns at the property positions of that list
    view.DataSourceChanged += delegate { grid.DataSource = null; grid.DataSource = view.BindingSource; };
    // a change counts as it is typed, and Añadir or leaving the row (Grid below) asks to save it, as for the own grid of the view;
    // the row begins its edit (IEditableObject) with that of its cell, which the grid of Mono does not, so that No shows its stored values again
    EventHandler commit = delegate { grid.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit); };
    grid.EditingControlShowing += delegate(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e) { e.Control.TextChanged -= commit; e.Control.TextChanged += commit; };
    grid.CellBeginEdit += delegate(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e) { ((System.ComponentModel.IEditableObject)grid.Rows[e.RowIndex].DataBoundItem).BeginEdit(); };
    // the changes of the row refused (No to the question of a move, Cancelar cambios), the cell left in edit is cancelled with them: the grid would write its text into the row again as it follows the move
    view.BeforeCancel += delegate { grid.CancelEdit(); };
    view.Controls.Add(grid);
}

// Leaving the current row of the view, by mouse or keyboard, asks first (BeforeMove) and Cancel stays, as BeforeRowDeactivate does on
// the own grid of the view: the grid of Mono raises no RowValidating, and a save in its RowLeave resets the list in the middle of the move.
class Grid : System.Windows.Forms.DataGridView
{
    public EntityView View;

    protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
    {
        // the cell ends its edit first: after No, the move would write its text into the row again
        if (CurrentCell != null && rowIndex != CurrentCell.RowIndex && Rows[CurrentCell.RowIndex].DataBoundItem == View.Current && EndEdit() && !View.BeforeMove())
            return false;
        return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
    }
}', 0);
INSERT INTO [Trigger] ([IdTrigger], [Nombre], [Bloqueado], [IdSysInternal]) VALUES (1, 'Formularios', 0, 0);
INSERT INTO [LineaTrigger] ([IdLineaTrigger], [IdTrigger], [Token], [Evento], [IdScript], [Asincrono], [AbortOnException]) VALUES (1, 1, 0, '_form_900_beforeloading', 1, 0, 0);
INSERT INTO [LineaTrigger] ([IdLineaTrigger], [IdTrigger], [Token], [Evento], [IdScript], [Asincrono], [AbortOnException]) VALUES (8, 1, 0, '_form_900_validate', 1, 0, 0);
-- Forms 902 and 903, a header/lines screen: the country groups (GrupoPais) with the card fields
-- IdGrupoPais and NombreGrupoPais (TextFields under field security) and, in a ChildForm, form 903, the group's
-- countries (LineaGrupoPais), loaded and added by the relation field IdGrupoPais.
INSERT INTO [Formularios] ([IdFormulario], [Formulario], [Compilado], [TypeName], [Entidad], [Descripcion], [TipoFormulario], [Version], [EsPersonalizado]) VALUES ('902', 'GruposPaises', 1, 'Obvobex.Altrix.Common.Controls.EntityView, Obvobex.Altrix.Common', 'GrupoPais', 'Grupos de países', 0, '1', 0);
INSERT INTO [Formularios] ([IdFormulario], [Formulario], [Compilado], [TypeName], [Entidad], [Descripcion], [TipoFormulario], [Version], [EsPersonalizado]) VALUES ('903', 'LineasGrupoPais', 1, 'Obvobex.Altrix.Common.Controls.EntityView, Obvobex.Altrix.Common', 'LineaGrupoPais', 'Países del grupo', 0, '1', 0);
INSERT INTO [Script] ([IdScript], [Nombre], [Descripcion], [CodeData], [IdSysInternal]) VALUES (6, 'FormularioGruposPaises', 'Formulario 902: cabecera GrupoPais (campos IdGrupoPais y NombreGrupoPais) con sus líneas en el formulario hijo 903', '
public override void Execute(string eventName, object value)
{
    EntityView view = (EntityView)value;
    view.Entity = typeof(GrupoPais);
    ChildForm lineas = new ChildForm();
    lineas.FormID = "903";
    lineas.RelationFields = new string[] { "IdGrupoPais" };
    lineas.Dock = System.Windows.Forms.DockStyle.Fill;
    view.Controls.Add(lineas);
    // by its type name: scripts are compiled without the Infragistics assembly TextField derives from;
    // docked to the top in reverse order: the key (the provider stores a new group under the key it is given), then the name
    foreach (string field in new string[] { "NombreGrupoPais", "IdGrupoPais" })
    {
        System.Windows.Forms.Control campo = (System.Windows.Forms.Control)Activator.CreateInstance(Type.GetType("Obvobex.Altrix.Common.Controls.TextField, Obvobex.Altrix.Common"));
        ((IFieldBindingSecurity)campo).ApplySecurity = true;
        ((IFieldBinding)campo).FieldName = field;
        campo.Dock = System.Windows.Forms.DockStyle.Top;
        view.Controls.Add(campo);
    }
}', 0);
INSERT INTO [Script] ([IdScript], [Nombre], [Descripcion], [CodeData], [IdSysInternal]) VALUES (7, 'FormularioLineasGrupoPais', 'Formulario 903: las líneas LineaGrupoPais en una lista', '
public override void Execute(string eventName, object value)
{
    EntityView view = (EntityView)value;
    // Guardar (trigger line 9): the cell still in edit is committed before the view validates the line
    if (eventName == "_form_903_validate")
    {
        foreach (System.Windows.Forms.Control control in view.Controls)
            if (control is System.Windows.Forms.DataGridView) ((System.Windows.Forms.DataGridView)control).EndEdit();
        return;
    }
    view.Entity = typeof(LineaGrupoPais);
    System.Windows.Forms.DataGridView grid = new System.Windows.Forms.DataGridView();
    grid.Dock = System.Windows.Forms.DockStyle.Fill;
    grid.AllowUserToAddRows = false;
    grid.AutoGenerateColumns = false;
    System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
    column.DataPropertyName = "IdPais";
    column.HeaderText = "IdPais";
    grid.Columns.Add(column);
    view.DataSourceChanged += delegate { grid.DataSource = null; grid.DataSource = view.BindingSource; };
    // the group moved (after its question), the cell left in edit is cancelled: bound again, the list would take its text
    view.BeforeMoving += delegate { grid.CancelEdit(); };
    view.Controls.Add(grid);
}', 0);
INSERT INTO [LineaTrigger] ([IdLineaTrigger], [IdTrigger], [Token], [Evento], [IdScript], [Asincrono], [AbortOnException]) VALUES (5, 1, 0, '_form_902_beforeloading', 6, 0, 0);
INSERT INTO [LineaTrigger] ([IdLineaTrigger], [IdTrigger], [Token], [Evento], [IdScript], [Asincrono], [AbortOnException]) VALUES (6, 1, 0, '_form_903_beforeloading', 7, 0, 0);
INSERT INTO [LineaTrigger] ([IdLineaTrigger], [IdTrigger], [Token], [Evento], [IdScript], [Asincrono], [AbortOnException]) VALUES (9, 1, 0, '_form_903_validate', 7, 0, 0);
INSERT INTO [GrupoPais] ([IdGrupoPais], [NombreGrupoPais]) VALUES (1, 'Península ibérica');
INSERT INTO [LineaGrupoPais] ([IdPais], [IdGrupoPais]) VALUES ('ES', 1);
INSERT INTO [LineaGrupoPais] ([IdPais], [IdGrupoPais]) VALUES ('PT', 1);
-- Form 398, a message's record screen (Notificacion), which the inbox's Mostrar tool and a double
-- click on a message open in a wizard (MessageView.VerMensaje: wizard, autoload, filter
-- IdNotificacion): its fields, read only, by script 8; its title from the resource form://398.
INSERT INTO [Formularios] ([IdFormulario], [Formulario], [Compilado], [TypeName], [Entidad], [Descripcion], [TipoFormulario], [Version], [EsPersonalizado]) VALUES ('398', 'Mensaje', 1, 'Obvobex.Altrix.Common.Controls.EntityView, Obvobex.Altrix.Common', 'Notificacion', 'Mensaje', 0, '1', 0);
INSERT INTO [Script] ([IdScript], [Nombre], [Descripcion], [CodeData], [IdSysInternal]) VALUES (8, 'FormularioMensaje', 'Formulario 398: un mensaje (Notificacion) y sus campos, de solo lectura', '
public override void Execute(string eventName, object value)
{
    EntityView view = (EntityView)value;
    view.Entity = typeof(Notificacion);
    view.Size = new System.Drawing.Size(500, 250);
    // docked to the top in reverse order; by their type name, as in form 902
    foreach (string field in new string[] { "Cuerpo", "Asunto", "Fecha", "Para", "De" })
    {
        System.Windows.Forms.Control campo = (System.Windows.Forms.Control)Activator.CreateInstance(Type.GetType("Obvobex.Altrix.Common.Controls.TextField, Obvobex.Altrix.Common"));
        ((IFieldBinding)campo).FieldName = field;
        campo.Dock = System.Windows.Forms.DockStyle.Top;
        view.Controls.Add(campo);
    }
    view.ReadOnly = true;
}', 0);
INSERT INTO [LineaTrigger] ([IdLineaTrigger], [IdTrigger], [Token], [Evento], [IdScript], [Asincrono], [AbortOnException]) VALUES (7, 1, 0, '_form_398_beforeloading', 8, 0, 0);
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://398', 'es-ES', 'Mensaje');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://398', 'en-US', 'Message');

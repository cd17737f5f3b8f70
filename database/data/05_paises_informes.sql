-- Countries for the pick lists (ListFormService.ExecuteByTable) and for the report "Países" (group
-- Paises): its query, filter fields (IdPais, asked in the report group's filter wizard) and RPX layout,
-- in Informes and in the ReportsView the report group reads.
INSERT INTO [Paises] ([IdPais], [Pais], [Intrastat], [SujetoRPAImport], [SujetoRPAExport]) VALUES ('ES', 'España', 0, 0, 0);
INSERT INTO [Paises] ([IdPais], [Pais], [Intrastat], [SujetoRPAImport], [SujetoRPAExport]) VALUES ('FR', 'Francia', 1, 0, 0);
INSERT INTO [Paises] ([IdPais], [Pais], [Intrastat], [SujetoRPAImport], [SujetoRPAExport]) VALUES ('PT', 'Portugal', 1, 0, 0);
INSERT INTO [Informes] ([IdReport], [Report], [Descripcion], [Consulta], [ReportGroup], [FilterFields], [ReportTemplate]) VALUES (1, 'Países', 'Lista de países', 'SELECT IdPais, Pais FROM Paises', 'Paises', 'IdPais', CAST('<ActiveReportsLayout Version="3.1" PrintWidth="9360">
<PageSettings LeftMargin="1080" RightMargin="1080" TopMargin="1080" BottomMargin="1080"/>
<Sections>
<Section Type="PageHeader" Name="PageHeader" Height="400"><Control Type="AR.Label" Name="lblTitulo" Left="0" Top="0" Width="5760" Height="360" Caption="Países" Style="font-size: 14pt; font-weight: bold"/></Section>
<Section Type="Detail" Name="Detail" Height="300"><Control Type="AR.Field" Name="txtIdPais" DataField="IdPais" Left="0" Top="0" Width="1440" Height="280" Text="IdPais"/><Control Type="AR.Field" Name="txtPais" DataField="Pais" Left="1440" Top="0" Width="4320" Height="280" Text="Pais"/></Section>
<Section Type="PageFooter" Name="PageFooter" Height="0"/>
</Sections>
</ActiveReportsLayout>' AS BLOB));
INSERT INTO [ReportsView] ([IdReport], [Report], [Descripcion], [ReportGroup], [Consulta], [FilterFields]) VALUES (1, 'Países', 'Lista de países', 'Paises', 'SELECT IdPais, Pais FROM Paises', 'IdPais');
-- An article classification (OrganizacionArticulo) for the tree pick list: a root and two branches.
INSERT INTO [OrganizacionArticulo] ([IdNode], [IdParentNode], [Orden], [NodePath], [NodeDepth], [Descripcion]) VALUES (1, NULL, 0, '\1\', 0, 'Piensos');
INSERT INTO [OrganizacionArticulo] ([IdNode], [IdParentNode], [Orden], [NodePath], [NodeDepth], [Descripcion]) VALUES (2, 1, 0, '\1\2\', 1, 'Piensos de engorde');
INSERT INTO [OrganizacionArticulo] ([IdNode], [IdParentNode], [Orden], [NodePath], [NodeDepth], [Descripcion]) VALUES (3, 1, 1, '\1\3\', 1, 'Piensos de arranque');
-- The nodes' key series (IdNode, LineaTabla's {serie:IdNode}) goes on from the shipped ones.
INSERT INTO [Series] ([IdSerie], [Descripcion], [NumeroSerieInicial], [NumeroSerieFinal], [UltimoNumeroSerie], [IncrementoSerie], [IsNumeric], [CanRecover]) VALUES ('IdNode', 'Auto generated -> IdNode', '0', '999999999', '3', 1, 1, 1);
-- Herramientas > Informe de países: the report group, as the menu runs it (the filter wizard asks
-- for IdPais, then the report shows as a document).
INSERT INTO [CommandLink] ([IdCommandLink], [CommandLink], [IdResource], [CommandLinkState], [CommandName], [Version], [Internal]) VALUES (391, 'cmdInformePaises', 'cmdInformePaises', 0, 'sys://ReportGroupCommand?id=Paises', '1', 0);
INSERT INTO [UIElement] ([IdGUI], [IdUI], [ParentIdUI], [Orden], [IdResource], [IdCommandLink], [BeginGroup], [Register], [UIElementType], [Visible], [IdSysInternal]) VALUES (0, 391, 12, 10, 'cmdInformePaises', 391, 1, 0, 11, 1, 0);
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmdInformePaises', 'es-ES', 'Informe de países');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmdInformePaises', 'en-US', 'Countries report');
-- The report viewer's toolbar (ReportViewer loads GUI 6 into its UIManager, element 1): the tools it
-- handles by key, export to PDF (1091), Excel (1092) and Word (1093), send by mail (3001), refresh (3138).
INSERT INTO [GUI] ([IdGUI], [GUI]) VALUES (6, 'Visor de informes');
INSERT INTO [UIElement] ([IdGUI], [IdUI], [ParentIdUI], [Orden], [IdResource], [BeginGroup], [Register], [UIElementType], [Visible], [IdSysInternal]) VALUES (6, 1090, 1, 0, 'tbInforme', 0, 1, 10, 1, 1);
INSERT INTO [UIElement] ([IdGUI], [IdUI], [ParentIdUI], [Orden], [IdResource], [BeginGroup], [Register], [UIElementType], [Visible], [IdSysInternal]) VALUES (6, 1091, 1090, 0, 'cmdExportarPDF', 0, 0, 11, 1, 1);
INSERT INTO [UIElement] ([IdGUI], [IdUI], [ParentIdUI], [Orden], [IdResource], [BeginGroup], [Register], [UIElementType], [Visible], [IdSysInternal]) VALUES (6, 1092, 1090, 1, 'cmdExportarExcel', 0, 0, 11, 1, 1);
INSERT INTO [UIElement] ([IdGUI], [IdUI], [ParentIdUI], [Orden], [IdResource], [BeginGroup], [Register], [UIElementType], [Visible], [IdSysInternal]) VALUES (6, 1093, 1090, 2, 'cmdExportarWord', 0, 0, 11, 1, 1);
INSERT INTO [UIElement] ([IdGUI], [IdUI], [ParentIdUI], [Orden], [IdResource], [BeginGroup], [Register], [UIElementType], [Visible], [IdSysInternal]) VALUES (6, 3001, 1090, 3, 'cmdEnviarCorreo', 1, 0, 11, 1, 1);
INSERT INTO [UIElement] ([IdGUI], [IdUI], [ParentIdUI], [Orden], [IdResource], [BeginGroup], [Register], [UIElementType], [Visible], [IdSysInternal]) VALUES (6, 3138, 1090, 4, 'cmdRefrescar', 1, 0, 11, 1, 1);
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('tbInforme', 'es-ES', 'Informe');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmdExportarPDF', 'es-ES', 'Exportar a PDF');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmdExportarExcel', 'es-ES', 'Exportar a Excel');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmdExportarWord', 'es-ES', 'Exportar a Word');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmdEnviarCorreo', 'es-ES', 'Enviar por correo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmdRefrescar', 'es-ES', 'Refrescar');
-- The banners of the report group's wizard (ReportGroupView, FilterWizardStepView): their
-- designers give resource names, which the Banner shows as these texts.
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('msg_t_ReportSelection', 'es-ES', 'Informes');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('msg_t_ReportSelection', 'en-US', 'Reports');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('msg_s_ReportSelection', 'es-ES', 'Selección del informe');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('msg_s_ReportSelection', 'en-US', 'Report selection');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('msg_t_FilterWizard', 'es-ES', 'Configuración del filtro');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('msg_t_FilterWizard', 'en-US', 'Filter settings');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('msg_s_FilterWizard', 'es-ES', 'Asistente de filtro');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('msg_s_FilterWizard', 'en-US', 'Filter wizard');

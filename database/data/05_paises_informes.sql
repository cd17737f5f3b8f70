-- Countries for the pick lists (ListFormService.ExecuteByTable) and for the report "Países" (group
-- Paises): its query, filter fields (IdPais, asked in the report group's filter wizard) and RPX layout,
-- in Informes and in the ReportsView the report group reads.
INSERT INTO [Paises] ([IdPais], [Pais], [Intrastat], [SujetoRPAImport], [SujetoRPAExport]) VALUES ('ES', 'España', 1, 0, 0);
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

CREATE TABLE [GrupoComercialCliente] (
	[IdGrupoComercial] INT NOT NULL,
	[IdCliente] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	PRIMARY KEY ([IdGrupoComercial], [IdCliente])
);

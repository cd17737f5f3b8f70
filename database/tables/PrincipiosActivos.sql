CREATE TABLE [PrincipiosActivos] (
	[IdPrincipioActivo] INT NOT NULL PRIMARY KEY,
	[Nombre] NVARCHAR(75) COLLATE NOCASE NOT NULL,
	[Desactivado] BIT NOT NULL
);

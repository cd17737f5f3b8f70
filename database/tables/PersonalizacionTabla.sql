CREATE TABLE [PersonalizacionTabla] (
	[IdPersonalizacionTabla] INT NOT NULL PRIMARY KEY,
	[IdTabla] INT NOT NULL,
	[IdLineaTabla] INT,
	[CampoPorDefecto] NVARCHAR(100) COLLATE NOCASE,
	[ListaCamposPorDefecto] NVARCHAR(4000) COLLATE NOCASE,
	[AdmiteIncidencias] BIT,
	[Nombre] NVARCHAR(75) COLLATE NOCASE,
	[IdFormulario] NVARCHAR(10) COLLATE NOCASE,
	[ValorPorDefecto] NVARCHAR(100) COLLATE NOCASE
);

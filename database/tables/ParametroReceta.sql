CREATE TABLE [ParametroReceta] (
	[IdParametroReceta] BIGINT IDENTITY PRIMARY KEY,
	[IdPropiedadReceta] INT NOT NULL,
	[NombrePropiedad] NVARCHAR(150) COLLATE NOCASE,
	[IdReceta] INT NOT NULL,
	[ValorParametro] NVARCHAR(4000) COLLATE NOCASE
);

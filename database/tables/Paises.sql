CREATE TABLE [Paises] (
	[IdPais] NVARCHAR(3) COLLATE NOCASE NOT NULL PRIMARY KEY,
	[Pais] NVARCHAR(100) COLLATE NOCASE,
	[PrefijoTelefono] NVARCHAR(5) COLLATE NOCASE,
	[DiferenciaHoraria] INT,
	[IdContinente] INT,
	[Intrastat] BIT NOT NULL,
	[SujetoRPAImport] INT NOT NULL,
	[SujetoRPAExport] INT NOT NULL,
	[PorcentajeGastosAranceles] DECIMAL(18, 6),
	[IVA_VIES] NVARCHAR(20) COLLATE NOCASE
);

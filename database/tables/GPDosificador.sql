CREATE TABLE [GPDosificador] (
	[IdDosificador] INT NOT NULL PRIMARY KEY,
	[Dosificador] NVARCHAR(255) COLLATE NOCASE NOT NULL,
	[NombreAbreviado] NVARCHAR(50) COLLATE NOCASE NOT NULL,
	[IdTipoDosificador] INT NOT NULL,
	[IdNode] INT,
	[PesoMax] DECIMAL(18, 6),
	[PesoMin] DECIMAL(18, 6),
	[IdTratamiento] INT,
	[PesoPorImpulso] DECIMAL(18, 6),
	[OrdenDosificador] INT
);

CREATE TABLE [LineaJornada] (
	[IdJornada] INT NOT NULL,
	[IdLineaJornada] BIGINT IDENTITY PRIMARY KEY,
	[HoraInicio] DATETIME NOT NULL,
	[HoraFin] DATETIME NOT NULL,
	[Laborable] BIT NOT NULL,
	[IdTurno] INT,
	[NombreTurno] NVARCHAR(150) COLLATE NOCASE
);

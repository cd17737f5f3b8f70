CREATE TABLE [Posiciones] (
	[IdSysPosicion] BIGINT IDENTITY PRIMARY KEY,
	[IdPosicion] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[Mes] INT,
	[NumYear] INT,
	[Bloqueado] BIT NOT NULL
);

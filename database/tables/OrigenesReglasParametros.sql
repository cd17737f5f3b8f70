CREATE TABLE [OrigenesReglasParametros] (
	[IdOrigenReglaParametro] INT NOT NULL PRIMARY KEY,
	[IdReglaParametro] INT NOT NULL,
	[IdOrigenTorta] NVARCHAR(20) COLLATE NOCASE NOT NULL
);

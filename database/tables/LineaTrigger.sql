CREATE TABLE [LineaTrigger] (
	[IdLineaTrigger] BIGINT NOT NULL PRIMARY KEY,
	[IdTrigger] INT NOT NULL,
	[IdTabla] INT,
	[Token] INT NOT NULL,
	[Evento] NVARCHAR(200) COLLATE NOCASE,
	[IdScript] BIGINT,
	[Asincrono] BIT NOT NULL,
	[AbortOnException] BIT NOT NULL
);

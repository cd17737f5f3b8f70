CREATE TABLE [GPTratamiento] (
	[IdTratamiento] INT NOT NULL PRIMARY KEY,
	[Tratamiento] NVARCHAR(75) COLLATE NOCASE NOT NULL,
	[Desactivado] BIT NOT NULL,
	[ClaseTratamientoDosificador] INT NOT NULL
);

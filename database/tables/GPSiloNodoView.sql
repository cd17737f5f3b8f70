CREATE VIEW [GPSiloNodoView] AS
SELECT s.*, d.[IdNode]
FROM [GPSilo] s LEFT JOIN [GPDosificador] d ON d.[IdDosificador] = s.[IdDosificador];

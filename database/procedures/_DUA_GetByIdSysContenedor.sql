-- parameters: @IdSysContenedor
-- The customs declarations (DUA) with a line for a container.
SELECT d.* FROM [DUA] d
WHERE d.[IdSysDUA] IN (SELECT l.[IdSysDUA] FROM [LineaDUA] l WHERE l.[IdSysContenedor] = @IdSysContenedor);

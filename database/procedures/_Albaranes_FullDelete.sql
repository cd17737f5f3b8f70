-- parameters: @IdSysAlbaran, @IdDocumento
-- Deletes a delivery note with its lines.
DELETE FROM [LineasAlbaranes] WHERE [IdSysAlbaran] = @IdSysAlbaran;
DELETE FROM [Albaranes] WHERE [IdSysAlbaran] = @IdSysAlbaran;

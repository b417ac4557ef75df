/*
 * Registers a Mapster rule from FileTransferInfo to DokumentView that fills Pfad from TargetFolder
 * and Dateiname from NewFileName; other members follow Mapster's default name matching.
 */
using System;
using lanneno.Data.Entities.Dokumente;
using lanneno.Files;
using Mapster;

namespace Verwaltung.Clients.Dokumente.Mapping;

public class FileTransferInfoToDokumentView : IRegister
{
    public void Register(TypeAdapterConfig config)
    {
        if (config == null)
        {
            throw new ArgumentNullException(nameof(config));
        }

        // NewConfig starts a fresh rule for this type pair on the given config, replacing any
        // earlier one.
        config
            .NewConfig<FileTransferInfo, DokumentView>()
            .Map(dest => dest.Pfad, src => src.TargetFolder)
            .Map(dest => dest.Dateiname, src => src.NewFileName);
    }
}

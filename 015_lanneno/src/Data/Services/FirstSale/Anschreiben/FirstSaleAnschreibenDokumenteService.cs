/*
 * Creates PDF files by copying one template file, once for each pair of an active
 * FirstSaleAnschreiben and an ASID-to-firm entry, into the documents directory under the given
 * base directory. A null or empty dictionary counts as success with nothing to do. A blank
 * template path fails before the repository is queried. Files that already exist are left alone.
 */
using lanneno.Data.Entities.Anschreiben;
using lanneno.Data.Repositories.FirstSale.Anschreiben;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace lanneno.Data.Services.FirstSale.Anschreiben
{
#pragma warning disable IDE1006
    public class FirstSaleAnschreibenDokumenteService
    {
        private readonly ILogger logger;
        private readonly FirstSaleAnschreibenRepository firstSaleAnschreibenRepository;

        public FirstSaleAnschreibenDokumenteService(ILogger logger, FirstSaleAnschreibenRepository firstSaleAnschreibenRepository)
        {
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.firstSaleAnschreibenRepository = firstSaleAnschreibenRepository ?? throw new System.ArgumentNullException(nameof(firstSaleAnschreibenRepository));
        }

        public bool GenerateAllFirstSaleAnschreibenFiles(string basisDirectory, Dictionary<long, long> asidsFirmaIds = null, string pathToTestdokument = "")
        {
            if (asidsFirmaIds == null || !asidsFirmaIds.Any())
            {
                logger.LogInformation("Keine AnschreibenFirstSale gefunden");
                return true;
            }

            if (string.IsNullOrWhiteSpace(pathToTestdokument))
            {
                logger.LogError("PathToTestdokument ist null");
                return false;
            }

            var aktiveFirstSaleAnschreiben = this.firstSaleAnschreibenRepository.GetAktiveFirstSaleAnschreiben();

#pragma warning disable IDE1006
            var dokumenteDirectoryInBasisDirectoy = Path.Combine(basisDirectory, lannenoSettings.Default.DokumenteDirectory);

            foreach (var firstSaleAnschreiben in aktiveFirstSaleAnschreiben)
            {
                foreach (var firmaAsid in asidsFirmaIds)
                {
                    var asid = firmaAsid.Key;
                    var firmaId = firmaAsid.Value;

                    // The name joins Datainame, the ASID, a 14-digit timestamp, AS and the firm
                    // ID; for example, ASID 12 and firm 34 give Datainame + 12 + timestamp +
                    // AS34.pdf. hh is the 12-hour clock hour.
                    var filename = firstSaleAnschreiben.Datainame + asid.ToString() + DateTime.Now.ToString("yyyyMMddhhmmss") + "AS" + firmaId.ToString() + ".pdf";
                    var destDir = Path.Combine(dokumenteDirectoryInBasisDirectoy, filename);

                    // destDir holds the full file path. The check keeps File.Copy, which throws on
                    // an existing target, from failing when a name repeats within one second.
                    if (!File.Exists(destDir))
                    {
                        // copy the template to the destDir
                        File.Copy(pathToTestdokument, destDir);
                    }
                }
            }

            return true;
        }
    }
}

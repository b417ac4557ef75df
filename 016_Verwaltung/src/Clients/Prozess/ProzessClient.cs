/*
 * Reads and writes processes, their statuses and status kinds through MelnorioClient. It also
 * offers existence checks on names and statuses for use before saving. The client keeps no state,
 * so each method is one independent service call.
 */
using lanneno.Operations;
using lanneno.Data.Entities.Prozess;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using Lanneno.Api.Model.Requests.Prozess;

namespace Verwaltung.Clients.Prozess
{
    /// <summary>
    /// Thin wrapper over the MelnorioClient process calls. The returned arrays are copied into Lists.
    /// </summary>
    public class ProzessClient
    {
        public ProzessClient()
        {
            SystemStartup.Perform();
        }

        /// <summary>
        /// ToList gives each caller a fresh list, so adding or removing entries does not touch the
        /// array the proxy returned. The elements themselves are shared.
        /// </summary>
        public List<ProzessStatusArt> GetProzessStatusArten()
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.Prozess_GetProzessStatusArten().ToList();
        }

        public bool SaveProzessStatus(lanneno.Data.Entities.Prozess.ProzessStatus prozessStatus)
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.Prozess_SaveProzessStatus(prozessStatus);
        }

        /// <summary>
        /// Checks a status name within one process. prozessStatusID goes along unchanged to the
        /// service call, which is named ProzessStatusNameExists.
        /// </summary>
        public bool ProzessStatusNameInProzessVorhanden(string bezeichnung, int prozessID, int prozessStatusID)
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.Prozess_ProzessStatusNameExists(bezeichnung, prozessID, prozessStatusID);
        }

        /// <summary>
        /// This is the process-level form of the name check and is keyed by prozessID alone.
        /// </summary>
        public bool ProzessNameVorhanden(string bezeichnung, int prozessID)
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.Prozess_ProzessNameExists(bezeichnung, prozessID);
        }

        public bool SaveProzess(lanneno.Data.Entities.Prozess.Prozess prozess)
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.Prozess_SaveProzess(prozess);
        }

        public List<lanneno.Data.Entities.Prozess.Prozess> GetProzesse()
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.Prozess_GetProzesse().ToList();
        }

        public List<ProzessStatus> GetProzessStatus(int prozessID)
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.Prozess_GetProzessStatus(prozessID).ToList();
        }

        /// <summary>
        /// This only asks whether statuses exist for the process; GetProzessStatus returns the
        /// statuses themselves.
        /// </summary>
        public bool ProzessStatusVorhanden(int prozessID)
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.Prozess_ProzessStatusExists(prozessID);
        }

        /// <summary>
        /// This is the only check here that takes a request object instead of plain ids.
        /// </summary>
        public bool StartendeProzessStatusArtVorhanden(StartendeProzessStatusArtRequest request)
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.Prozess_StartendeProzessStatusArtVorhanden(request);
        }
    }
}

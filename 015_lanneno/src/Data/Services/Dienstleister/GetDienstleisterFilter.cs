/*
 * Filter passed to DienstleisterService.Get, holding a list of ints that the repository receives
 * unchanged.
 */
using System.Collections.Generic;

namespace lanneno.Data.Services.Dienstleister
{
    public class GetDienstleisterFilter
    {
        private List<int> dienstleister;

        public List<int> Dienstleister
        {
            get { return dienstleister; }
            set { dienstleister = value; }
        }
    }
}

/*
 * Holds the result of creating a service-provider ident. The flag says whether a new ident row was
 * inserted. The business partner and company are filled in only when that insert happened and stay
 * null otherwise.
 */
using Lanneno.Company.Api.Model.Models;
using lanneno.Data.Entities.Geschaeftspartner;

namespace lanneno.Data.Services.Dienstleister
{
    public class DienstleisterIdentReturnItem
    {
        private bool dienstleisterIdentAngelegt;
        private LannenoGeschaeftspartner geschaeftspartner;
        private Company company;

        /// <summary>
        /// DienstleisterService sets this to true only in the path that actually calls Insert on
        /// the ident repository.
        /// </summary>
        public bool DienstleisterIdentAngelegt {
            get {
                return this.dienstleisterIdentAngelegt;
            }
            set {
                this.dienstleisterIdentAngelegt = value;
            }
        }

        public LannenoGeschaeftspartner Geschaeftspartner {
            get {
                return this.geschaeftspartner;
            }
            set {
                this.geschaeftspartner = value;
            }
        }

        public Company Company {
            get {
                return this.company;
            }
            set {
                this.company = value;
            }
        }
    }
}

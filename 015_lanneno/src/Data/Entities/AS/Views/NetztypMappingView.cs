/*
 * Untagged shape that lines up the Crm long and short descriptions with a FirstSaleKuerzel under
 * one integer ID.
 */
namespace lanneno.Data.Entities.AS.Views
{
    public class NetztypMappingView
    {
        public int ID { get; set; }
        public string BeschreibungCrm { get; set; }
        public string KurzBeschreibungCrm { get; set; }
        public string FirstSaleKuerzel { get; set; }
    }
}

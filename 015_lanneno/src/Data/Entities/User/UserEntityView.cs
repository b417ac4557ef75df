/*
 * Carries one user record as settable properties only; unlike the table-bound entities here, it
 * has no TableName or key attribute.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.User
{
    public class UserEntityView
    {
        public Int64 ID { get; set; }
        public string UserID { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public int FachbereichID { get; set; }
        public string VPID { get; set; }
        public string Gruppe { get; set; }
        public string Fachbereich { get; set; }
    }
}

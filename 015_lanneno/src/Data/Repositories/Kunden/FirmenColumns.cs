namespace lanneno.Data.Repositories.Kunden
{
    // Column names of the table Firmen, one class per alias the queries give it
    // (N = the partner's row, A = the customer's row). Each constant is the column's name.

    internal static class Firmen__N
    {
        public const string NR_1 = "NR_1";
        public const string NR_2 = "NR_2";
        public const string NR_3 = "NR_3";
        public const string NR_4 = "NR_4";
        public const string Suchbegriff = "Suchbegriff";
        public const string Name1 = "Name1";
        public const string Name2 = "Name2";
        public const string Name3 = "Name3";
    }

    internal static class Firmen__A
    {
        public const string ID = "ID";
    }
}

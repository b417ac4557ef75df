namespace Verwaltung
{
    public partial class frmFirma
    {
        // Texts of the change log that CheckChanges writes (labels before and after each old value,
        // the user table and its columns, the date format). Their texts were not shipped, so each is
        // "#" and its own name.
        private static class Constants
        {
            public static class enumm
            {
                public const string BenutzerID = "#" + nameof(BenutzerID);
                public const string BenutzerTabelle = "#" + nameof(BenutzerTabelle);
                public const string BenutzerUserName = "#" + nameof(BenutzerUserName);
                public const string DatumFormat = "#" + nameof(DatumFormat);
                public const string Format10_1 = "#" + nameof(Format10_1);
                public const string Format11_1 = "#" + nameof(Format11_1);
                public const string Format12_1 = "#" + nameof(Format12_1);
                public const string Format13_1 = "#" + nameof(Format13_1);
                public const string Format14_1 = "#" + nameof(Format14_1);
                public const string Format15_1 = "#" + nameof(Format15_1);
                public const string Format16_1 = "#" + nameof(Format16_1);
                public const string Format17_1 = "#" + nameof(Format17_1);
                public const string Format18_1 = "#" + nameof(Format18_1);
                public const string Format19_1 = "#" + nameof(Format19_1);
                public const string Format1_1 = "#" + nameof(Format1_1);
                public const string Format20_1 = "#" + nameof(Format20_1);
                public const string Format21_1 = "#" + nameof(Format21_1);
                public const string Format22_1 = "#" + nameof(Format22_1);
                public const string Format23_1 = "#" + nameof(Format23_1);
                public const string Format24_1 = "#" + nameof(Format24_1);
                public const string Format25_1 = "#" + nameof(Format25_1);
                public const string Format25_2 = "#" + nameof(Format25_2);
                public const string Format26_1 = "#" + nameof(Format26_1);
                public const string Format27_1 = "#" + nameof(Format27_1);
                public const string Format28_1 = "#" + nameof(Format28_1);
                public const string Format29_1 = "#" + nameof(Format29_1);
                public const string Format2_1 = "#" + nameof(Format2_1);
                public const string Format30_1 = "#" + nameof(Format30_1);
                public const string Format31_1 = "#" + nameof(Format31_1);
                public const string Format32_1 = "#" + nameof(Format32_1);
                public const string Format33_1 = "#" + nameof(Format33_1);
                public const string Format34_1 = "#" + nameof(Format34_1);
                public const string Format35_1 = "#" + nameof(Format35_1);
                public const string Format36_1 = "#" + nameof(Format36_1);
                public const string Format38_1 = "#" + nameof(Format38_1);
                public const string Format38_2 = "#" + nameof(Format38_2);
                public const string Format39_1 = "#" + nameof(Format39_1);
                public const string Format39_2 = "#" + nameof(Format39_2);
                public const string Format3_1 = "#" + nameof(Format3_1);
                public const string Format40_1 = "#" + nameof(Format40_1);
                public const string Format41_1 = "#" + nameof(Format41_1);
                public const string Format42_1 = "#" + nameof(Format42_1);
                public const string Format43_1 = "#" + nameof(Format43_1);
                public const string Format44_1 = "#" + nameof(Format44_1);
                public const string Format45_1 = "#" + nameof(Format45_1);
                public const string Format46_1 = "#" + nameof(Format46_1);
                public const string Format47_1 = "#" + nameof(Format47_1);
                public const string Format48_1 = "#" + nameof(Format48_1);
                public const string Format49_1 = "#" + nameof(Format49_1);
                public const string Format4_1 = "#" + nameof(Format4_1);
                public const string Format4_2 = "#" + nameof(Format4_2);
                public const string Format52_1 = "#" + nameof(Format52_1);
                public const string Format53_1 = "#" + nameof(Format53_1);
                public const string Format54_1 = "#" + nameof(Format54_1);
                public const string Format55_1 = "#" + nameof(Format55_1);
                public const string Format56_1 = "#" + nameof(Format56_1);
                public const string Format57_1 = "#" + nameof(Format57_1);
                public const string Format58_1 = "#" + nameof(Format58_1);
                public const string Format59_1 = "#" + nameof(Format59_1);
                public const string Format5_1 = "#" + nameof(Format5_1);
                public const string Format60_1 = "#" + nameof(Format60_1);
                public const string Format61_1 = "#" + nameof(Format61_1);
                public const string Format6_1 = "#" + nameof(Format6_1);
                public const string Format7_1 = "#" + nameof(Format7_1);
                public const string Format8_1 = "#" + nameof(Format8_1);
                public const string Format9_1 = "#" + nameof(Format9_1);
                public const string VermerkTrennzeichen = "#" + nameof(VermerkTrennzeichen);
            }
        }
    }
}

namespace Verwaltung.UI
{
    // Message and key texts of the company form. Their texts were not shipped, so each is "#" and
    // its own name.
    public static class Messages
    {
        public const string BitteBearbeitungsmodusStarten = "#" + nameof(BitteBearbeitungsmodusStarten);
        public const string FenzsterDarfNichtGeöffnetwerden = "#" + nameof(FenzsterDarfNichtGeöffnetwerden);
        public const string FirmaHatKeinDistributor = "#" + nameof(FirmaHatKeinDistributor);
        public const string FirmaHatKeinEndkunde = "#" + nameof(FirmaHatKeinEndkunde);
        public const string FirmaZuerstSpeichern = "#" + nameof(FirmaZuerstSpeichern);
        public const string FirmenkundeNichtGefunden = "#" + nameof(FirmenkundeNichtGefunden);
        public const string Kontaktart_Allgemein = "#" + nameof(Kontaktart_Allgemein);
        public const string KontoDatenLoeschen = "#" + nameof(KontoDatenLoeschen);
        public const string NukleusSubject = "#" + nameof(NukleusSubject);
        public const string Optin_Ja = "#" + nameof(Optin_Ja);
        public const string Schema_SpalteFirma = "#" + nameof(Schema_SpalteFirma);
        public const string Schema_TabelleFirma = "#" + nameof(Schema_TabelleFirma);
        public const string ServiceDeskNichtGefunden = "#" + nameof(ServiceDeskNichtGefunden);
        public const string SonderkonditionenKundentypUnzulaessig = "#" + nameof(SonderkonditionenKundentypUnzulaessig);
        public const string Vertriebsleiter = "#" + nameof(Vertriebsleiter);
        public const string Vertriebsregionalleiter = "#" + nameof(Vertriebsregionalleiter);
        public const string WahlNukleus_ServiceDesk = "#" + nameof(WahlNukleus_ServiceDesk);
        public const string WahlNukleus_Vertriebsleiter = "#" + nameof(WahlNukleus_Vertriebsleiter);
        public const string WahlNukleus_Vertriebsregionalleiter = "#" + nameof(WahlNukleus_Vertriebsregionalleiter);
        public const string nichtIBAN = "#" + nameof(nichtIBAN);
        public const string strmT = "#" + nameof(strmT);

        public static class Enums
        {
            public const string EmailStatus_Versandt = "#" + nameof(EmailStatus_Versandt);
        }

        public static class Message
        {
            public const string asd2000 = "#" + nameof(asd2000);
            public const string asd28071 = "#" + nameof(asd28071);
            public const string asd28072 = "#" + nameof(asd28072);
        }
    }
}

using lanneno.Data;
using lanneno.Data.Stempel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Verwaltung.Classes
{
    public class clsVertriebsStempel
    {
        /// <summary>
        /// This limit on how far GueltigVon may lie in the future is declared here but not checked
        /// anywhere in this file.
        /// </summary>
        public const int GueltigVonMaxTageInZukunft = 90;

        /// <summary>
        ///     Erstelle einen VertriebsStempel anhand der Firma
        ///     Hierbei wird der Vertriebsstempel der Firma kopiert und nur der GültigVonStempel geändert
        /// </summary>
        /// <param name="IdFirma"></param>
        /// <returns></returns>
        public static clsStempel CreateNewStempelVonFirma(long IdFirma, long NewRefId, enumStempelTyp NewStempelTyp)
        {
            clsStempel Neu = null;
            Exception ex = null;
            // The exception from loading is collected here but never passed on; a failed query
            // looks the same as a company with no stamp, and both return null.
            clsStempel Aktuell = getCurrentStempel(IdFirma, enumStempelTyp.Firma, ref ex);
            if (Aktuell != null)
            {
                DBA Dba = new DBA();
                // The copy becomes valid from the current time as reported by DBA.getDateTime. The
                // GueltigVon setter then cuts it to the date.
                DateTime NewGueltigVon = Dba.getDateTime();
                
                Neu = new clsStempel(NewRefId, NewStempelTyp, NewGueltigVon, Aktuell);
                // The constructor already sets hasChanges; this marks the copy as not yet saved.
                Neu.hasChanges = true;
            }
            return Neu;
        }

        /// <summary>
        ///     Hole den gültigen aktuellen VertriebsStempel
        /// </summary>
        /// <param name="RefId"></param>
        /// <param name="Typ"></param>
        /// <param name="Ex"></param>
        /// <returns></returns>
        public static clsStempel getCurrentStempel(long RefId, enumStempelTyp Typ, ref Exception Ex)
        {
            List<clsStempel> All = getStempelListe(RefId, Typ, ref Ex);
            // An empty list can mean no stamps or a failed query; only the Ex value tells the two
            // apart.
            if (All.Count == 0) return null;

            // Because the list is sorted by GueltigVon ascending, the last entry that has already
            // started is the one valid today; stamps starting in the future are skipped.
            for (int i = All.Count - 1; i >= 0; i--)
                if (All[i].GueltigVon <= DateTime.Today) return All[i];
            return null;
        }

        /// <summary>
        ///     Hole die Liste der VertriebsStempel für die RefId
        /// </summary>
        /// <param name="RefId"></param>
        public static List<clsStempel> getStempelListe(long RefId, enumStempelTyp Typ, ref Exception Ex)
        {
            // Ex is reset first, so a leftover exception from an earlier call is never returned.
            Ex = null;
            List<clsStempel> Liste = new List<clsStempel>();
            DBA Dba = new DBA();
            string SQLSelect =
                "SELECT * FROM VP_VertriebsStempel WHERE RefID=" + RefId.ToString() + " AND Typ=" + Dba.str2sql((Int32)Typ) +
                " ORDER BY GueltigVon";
            try
            {
                DataTable Table = Dba.getData(SQLSelect);

                foreach (DataRow Row in Table.Rows) Liste.Add(new clsStempel(Row));
            }
            catch (Exception e)
            {
                Ex = e;
                // The list is replaced on failure, so rows read before a bad row are thrown away
                // and the caller gets either all stamps or none.
                Liste = new List<clsStempel>();
            }

            return Liste;
        }

        public class clsStempel : INotifyPropertyChanged
        {
            /// <summary>
            ///     Flag, dass angibt, ob eines der RahmenDaten wie REfId, Typ, GueltigVon usw.. geändert wurde und daher der aktuelle
            ///     Stempel geändert wurde
            /// </summary>
            public bool hasChanges;

            /// <summary>
            ///     Interne Var
            /// </summary>
            private string FGL;

            /// <summary>
            ///     Interne Var
            /// </summary>
            private DateTime FGueltigBis;

            /// <summary>
            ///     Interne Var
            /// </summary>
            private DateTime FGueltigVon;

            /// <summary>
            ///     Interne Var
            /// </summary>
            private string FRD;

            /// <summary>
            ///     Interne Var
            /// </summary>
            private long FRefID;

            /// <summary>
            ///     Interne Var
            /// </summary>
            private string FRL;

            /// <summary>
            ///     Interne Var
            /// </summary>
            private enumStempelTyp FTyp;

            /// <summary>
            ///     Interne Var
            /// </summary>
            private string FVD;

            /// <summary>
            ///     Inernte Variable
            /// </summary>
            private DateTime VStempelerstelldatum;

            /// <summary>
            ///     Inernte Variable
            /// </summary>
            private long VStempelid;

            /// <summary>
            ///     Inernte Variable
            /// </summary>
            private long VStempeliduser;

            /// <summary>
            ///     Das Erstelldatum des Stempels
            /// </summary>
            public DateTime Erstelldatum
            {
                get => this.VStempelerstelldatum;
                set => this.VStempelerstelldatum = value;
            }

            /// <summary>
            ///     (bindable) GL
            /// </summary>
            [Bindable(true)]
            public string GL
            {
                get => this.FGL;
                set
                {
                    if (this.FGL != value)
                    {
                        this.FGL = value;

                        this.hasChanges = true;
                        onNotifyPropertyChanged(nameof(GL));
                    }
                }
            }

            /// <summary>
            ///     Das tägliche gültigkeitsende
            /// </summary>
            [Bindable(true)]
            public DateTime GueltigBis
            {
                // Only the date part is kept, so both a stored value and a new value are compared
                // by day.
                get => this.FGueltigBis.Date;
                set
                {
                    // The value is compared with its date part, so setting 10:00 and then 15:00 on
                    // the same day raises no change.
                    if (this.FGueltigBis != value.Date)
                    {
                        this.FGueltigBis = value.Date;

                        this.hasChanges = true;
                        onNotifyPropertyChanged(nameof(GueltigBis));
                    }
                }
            }

            /// <summary>
            ///     Das tälgiche gültigkeitsbeginn
            /// </summary>
            [Bindable(true)]
            public DateTime GueltigVon
            {
                get => this.FGueltigVon.Date;
                set
                {
                    if (this.FGueltigVon != value.Date)
                    {
                        this.FGueltigVon = value.Date;

                        this.hasChanges = true;
                        onNotifyPropertyChanged(nameof(GueltigVon));
                    }
                }
            }

            /// <summary>
            ///     StempelId
            /// </summary>
            public long ID
            {
                get => this.VStempelid;
                private set => this.VStempelid = value;
            }

            /// <summary>
            ///     Die Userid des Stempels
            /// </summary>
            [Bindable(true)]
            public long IdUser
            {
                get => this.VStempeliduser;
                private set => this.VStempeliduser = value;
            }

            /// <summary>
            ///     (bindable) RD
            /// </summary>
            [Bindable(true)]
            public string RD
            {
                get => this.FRD;
                set
                {
                    if (this.FRD != value)
                    {
                        this.FRD = value;

                        this.hasChanges = true;
                        onNotifyPropertyChanged(nameof(RD));
                    }
                }
            }

            /// <summary>
            ///     Die ID die zum Stempel gehört (Z.B. VPID, FirmenID, EmailID usw.)
            /// </summary>
            public long RefID
            {
                get => this.FRefID;
                set
                {
                    // RefID and Typ set hasChanges but raise no PropertyChanged, so controls bound
                    // to them are not refreshed.
                    if (this.FRefID != value) this.hasChanges = true;
                    this.FRefID = value;
                }
            }

            /// <summary>
            ///     (bindable) RL
            /// </summary>
            [Bindable(true)]
            public string RL
            {
                get => this.FRL;
                set
                {
                    if (this.FRL != value)
                    {
                        // The order differs from the other setters, but onNotifyPropertyChanged
                        // also sets hasChanges, so the result is the same.
                        this.hasChanges = true;
                        this.FRL = value;
                        onNotifyPropertyChanged(nameof(RL));
                    }
                }
            }

            /// <summary>
            ///     Der Stempeltyp
            /// </summary>
            public enumStempelTyp Typ
            {
                get => this.FTyp;
                set
                {
                    if (this.FTyp != value) this.hasChanges = true;
                    this.FTyp = value;
                }
            }

            /// <summary>
            ///     (bindable) VD
            /// </summary>
            [Bindable(true)]
            public string VD
            {
                get => this.FVD;
                set
                {
                    if (this.FVD != value)
                    {
                        this.FVD = value;

                        this.hasChanges = true;
                        onNotifyPropertyChanged(nameof(VD));
                    }
                }
            }

            /// <summary>
            ///     Erstelle einen Vertriebsstempel anhand eines anderen mit neuer RefId
            /// </summary>
            /// <param name="RefID"></param>
            /// <param name="Typ"></param>
            /// <param name="GueltigVon"></param>
            /// <param name="FromStempel"></param>
            public clsStempel(long RefID, enumStempelTyp Typ, DateTime GueltigVon,
                clsVertriebsStempel.clsStempel FromStempel)
            {
                this.ID = 0;
                this.FRefID = RefID;
                this.FTyp = Typ;
                // The GueltigVon and GueltigBis properties are used here instead of the fields, so
                // the dates are cut to the day. They also set hasChanges and raise events while no
                // handler is attached yet.
                this.GueltigVon = GueltigVon;
                // A new copy never ends, so it is open-ended no matter what end date the source
                // stamp had.
                this.GueltigBis = MaxDate();

                //setze den Rest aus dem anderen Objekt
                this.FGL = FromStempel.GL;
                this.FRL = FromStempel.RL;
                this.FRD = FromStempel.RD;
                this.FVD = FromStempel.VD;
                Erstelldatum = DateTime.Now;
                this.IdUser = 0;
                hasChanges = true;
            }

            /// <summary>
            ///     Stempelklasse für Vertriebsstempel - enthält einen Datensatz aus VP_VertriebsStempel eindeutig über ID und RefID
            ///     =
            ///     ID
            /// </summary>
            /// <param name="Row"></param>
            public clsStempel(DataRow Row)
            {
                DBA Dba = new DBA();
                this.ID = Dba.sql2Int(Row["ID"]);
                FRefID = Dba.sql2Int(Row["RefID"]);
                this.FTyp = (enumStempelTyp)Dba.sql2Int32(Row["Typ"]);
                this.GueltigVon = (DateTime)Row["GueltigVon"];
                // A null GueltigBis in the database means open-ended and becomes MaxDate, so
                // callers never see DBNull.
                this.GueltigBis = Row["GueltigBis"] == System.DBNull.Value ? MaxDate() : (DateTime)Row["GueltigBis"];
                this.FGL = Dba.sql2str(Row["GL"]);
                this.FRL = Dba.sql2str(Row["RL"]);
                this.FRD = Dba.sql2str(Row["RD"]);
                this.FVD = Dba.sql2str(Row["VD"]);
                Erstelldatum = (DateTime)Row["Erstelldatum"];
                IdUser = Dba.sql2Int(Row["IdUser"]);

                // The property setters above turned hasChanges on, so it is reset last; a freshly
                // loaded row counts as unchanged.
                hasChanges = false;
            }

            /// <summary>
            ///     Hole den maximalen Datumswert, der in der DB vorgesehen ist.
            /// </summary>
            /// <returns></returns>
            public DateTime MaxDate()
            {
                // 31.12.4999 stands for "no end". Stored ends are compared against this value, so
                // changing it changes which stamps count as open-ended.
                return new DateTime(4999, 12, 31);
            }

            public override string ToString()
            {
                System.Text.StringBuilder S = new System.Text.StringBuilder("Stempel ID=");
                S.Append(this.ID.ToString());
                S.Append(", Typ=");
                S.Append(this.FTyp.ToString());
                S.Append(", RefID=");
                S.Append(this.FRefID);
                S.Append(", GueltigVon=");
                S.Append(this.FGueltigVon.ToShortDateString());
                S.Append(", GueltigBis=");
                S.Append(this.FGueltigBis.ToShortDateString());
                S.Append(", GL=");
                S.Append(this.FGL);
                S.Append(", RL=");
                S.Append(this.FRL);
                S.Append(", RD=");
                S.Append(this.FRD);
                S.Append(", VD=");
                S.Append(this.FVD);
                return S.ToString();
            }

            /// <summary>
            ///     MemberVar IPropertyChanged
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            ///     Hole den PropertyChanged-Event und sende den aufrufenden Elementnamen mit.
            /// </summary>
            /// <param name="name"></param>
            public void onNotifyPropertyChanged(string name)
            {
                // Any notification marks the stamp as changed, even one raised from outside a
                // setter.
                this.hasChanges = true;

                //Hole eine Kopie um Ressourcen im MultiThreading zu optimieren
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                    //Tritt hier ein Fehler auf, dann ist ursprüngliche Property ReadOnly!!
                    handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

/*
 * Adds one contact row to a dataset held by the instance and saves it at once through the data
 * handler. The constructor creates both the handler and an empty dataset, so each instance starts
 * with no rows.
 */
namespace lanneno
{
    namespace Data.SMUmbauAnsp
    {


        /// <summary>
        /// clsSMUmbauAnsp - Datenklasse für Tabelle [dbo].[tblSMUmbauAnsp]
        /// </summary>
        public class clsSMUmbauAnsp
        {
            private readonly SMUmbauAnspDataHandler SMUmbauAnspDH;
            private readonly SMUmbauAnspDS SMUmbauAnspDS;

            public void Add_SMUmbauAnsp(long ASID,
                          string Email,
                          string Vorname,
                          string Nachname,
                          string Telefonnummer,
                          string Fax,
                          int IDAnrede)
            {
                // The new row has the table's schema but is not yet part of the table; it joins
                // only when AddtblSMUmbauAnspRow is called.
                SMUmbauAnspDS.tblSMUmbauAnspRow DtRw = SMUmbauAnspDS.tblSMUmbauAnsp.NewtblSMUmbauAnspRow();
                DtRw.ASID = ASID;
                DtRw.Vorname = Vorname;
                DtRw.Nachname = Nachname;
                DtRw.Telefonnummer = Telefonnummer;
                DtRw.Email = Email;
                DtRw.Fax = Fax;
                DtRw.IDAnrede = IDAnrede;
                SMUmbauAnspDS.tblSMUmbauAnsp.AddtblSMUmbauAnspRow(DtRw);

                // The whole instance dataset is passed, including any rows added by earlier calls
                // on this instance.
                SMUmbauAnspDH.SaveDataSet(SMUmbauAnspDS);

            }

            public clsSMUmbauAnsp()
            {
                SMUmbauAnspDH = new SMUmbauAnspDataHandler();

                SMUmbauAnspDS = new SMUmbauAnspDS();

            }
        }
    }
    
}

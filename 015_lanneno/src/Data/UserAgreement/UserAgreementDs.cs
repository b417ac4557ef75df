using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.UserAgreement
{
    /// <summary>
    /// Typed data set over tblUserAgreementLevel, tblUserAgreementAgency, viewUser, tblUserAgreementReference, tblUserAgreementLevelType, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class UserAgreementDs : DataSet
    {
        public UserAgreementDs()
        {
            this.DataSetName = "UserAgreementDs";
            this.Tables.Add(new tblUserAgreementLevelDataTable());
            this.Tables.Add(new tblUserAgreementAgencyDataTable());
            this.Tables.Add(new viewUserDataTable());
            this.Tables.Add(new tblUserAgreementReferenceDataTable());
            this.Tables.Add(new tblUserAgreementLevelTypeDataTable());
            this.Tables.Add(new tblUserAgreementVersionDataTable());
            this.Tables.Add(new tblUserAgreementAgencyTypeDataTable());
            this.Tables.Add(new tblUserAgreementStateDataTable());
            this.Tables.Add(new tblUserAgreementGroupDataTable());
        }

        public tblUserAgreementLevelDataTable tblUserAgreementLevel => (tblUserAgreementLevelDataTable)this.Tables["tblUserAgreementLevel"];

        public tblUserAgreementAgencyDataTable tblUserAgreementAgency => (tblUserAgreementAgencyDataTable)this.Tables["tblUserAgreementAgency"];

        public viewUserDataTable viewUser => (viewUserDataTable)this.Tables["viewUser"];

        public tblUserAgreementReferenceDataTable tblUserAgreementReference => (tblUserAgreementReferenceDataTable)this.Tables["tblUserAgreementReference"];

        public tblUserAgreementLevelTypeDataTable tblUserAgreementLevelType => (tblUserAgreementLevelTypeDataTable)this.Tables["tblUserAgreementLevelType"];

        // added: lookup tables of 016 frmUserAgreementAdmin (version, agency type and state texts) and the group table whose
        // key updates it follows; columns from that form's use, types from their names.
        public tblUserAgreementVersionDataTable tblUserAgreementVersion => (tblUserAgreementVersionDataTable)this.Tables["tblUserAgreementVersion"];

        public tblUserAgreementAgencyTypeDataTable tblUserAgreementAgencyType => (tblUserAgreementAgencyTypeDataTable)this.Tables["tblUserAgreementAgencyType"];

        public tblUserAgreementStateDataTable tblUserAgreementState => (tblUserAgreementStateDataTable)this.Tables["tblUserAgreementState"];

        public tblUserAgreementGroupDataTable tblUserAgreementGroup => (tblUserAgreementGroupDataTable)this.Tables["tblUserAgreementGroup"];

        public partial class tblUserAgreementLevelDataTable : DataTable, IEnumerable<tblUserAgreementLevelRow>
        {
            public tblUserAgreementLevelDataTable()
            {
                this.TableName = "tblUserAgreementLevel";
                DataColumn columnID = new DataColumn("ID", typeof(long)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1 };
                this.Columns.Add(columnID);
                this.Columns.Add(new DataColumn("IDAgencyAgreement", typeof(long)));
                this.Columns.Add(new DataColumn("IDParent", typeof(long)));
                this.Columns.Add(new DataColumn("DateSelectableTill", typeof(DateTime)));
                this.Columns.Add(new DataColumn("IDLevel", typeof(long)));
                this.Columns.Add(new DataColumn("DateChanged", typeof(DateTime)));
                this.Columns.Add(new DataColumn("DateCreated", typeof(DateTime)));
                this.Columns.Add(new DataColumn("IDUserChanged", typeof(long)));
                this.Columns.Add(new DataColumn("IDUserCreated", typeof(long)));
                this.Columns.Add(new DataColumn("IDStateAgreement", typeof(long)));
                // added: level type key and its lookup text, used by 016 frmUserAgreementAdmin.
                this.Columns.Add(new DataColumn("FK_Level2LevelType_ID", typeof(long)));
                this.Columns.Add(new DataColumn("Text_Level", typeof(string)));
                this.PrimaryKey = new[] { columnID };
            }

            public DataColumn FK_Level2LevelType_IDColumn => this.Columns["FK_Level2LevelType_ID"];

            public DataColumn Text_LevelColumn => this.Columns["Text_Level"];

            public tblUserAgreementLevelRow this[int index] => (tblUserAgreementLevelRow)this.Rows[index];

            public IEnumerator<tblUserAgreementLevelRow> GetEnumerator() => this.Rows.Cast<tblUserAgreementLevelRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblUserAgreementLevelRow NewtblUserAgreementLevelRow() => (tblUserAgreementLevelRow)this.NewRow();

            public void AddtblUserAgreementLevelRow(tblUserAgreementLevelRow row) => this.Rows.Add(row);

            public tblUserAgreementLevelRow FindByID(long ID)
                => (tblUserAgreementLevelRow)this.Rows.Find(new object[] { ID });

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUserAgreementLevelRow(builder);

            protected override Type GetRowType() => typeof(tblUserAgreementLevelRow);
        }

        public partial class tblUserAgreementLevelRow : DataRow
        {
            internal tblUserAgreementLevelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }

            public long IDAgencyAgreement { get => (long)this["IDAgencyAgreement"]; set => this["IDAgencyAgreement"] = value; }

            public long IDParent { get => (long)this["IDParent"]; set => this["IDParent"] = value; }

            public DateTime DateSelectableTill { get => (DateTime)this["DateSelectableTill"]; set => this["DateSelectableTill"] = value; }

            public long IDLevel { get => (long)this["IDLevel"]; set => this["IDLevel"] = value; }

            public DateTime DateChanged { get => (DateTime)this["DateChanged"]; set => this["DateChanged"] = value; }

            public DateTime DateCreated { get => (DateTime)this["DateCreated"]; set => this["DateCreated"] = value; }

            public long IDUserChanged { get => (long)this["IDUserChanged"]; set => this["IDUserChanged"] = value; }

            public long IDUserCreated { get => (long)this["IDUserCreated"]; set => this["IDUserCreated"] = value; }

            public long IDStateAgreement { get => (long)this["IDStateAgreement"]; set => this["IDStateAgreement"] = value; }
        }

        public partial class tblUserAgreementAgencyDataTable : DataTable, IEnumerable<tblUserAgreementAgencyRow>
        {
            public tblUserAgreementAgencyDataTable()
            {
                this.TableName = "tblUserAgreementAgency";
                this.Columns.Add(new DataColumn("ID", typeof(long)));
                this.Columns.Add(new DataColumn("IDUser", typeof(long)));
                this.Columns.Add(new DataColumn("VPID", typeof(string)));
                this.Columns.Add(new DataColumn("DateCreated", typeof(DateTime)));
                this.Columns.Add(new DataColumn("DateChanged", typeof(DateTime)));
                this.Columns.Add(new DataColumn("IDUserChanged", typeof(long)));
                this.Columns.Add(new DataColumn("IDUserCreated", typeof(long)));
                this.Columns.Add(new DataColumn("IDAgreementState", typeof(long)));
                this.Columns.Add(new DataColumn("IDAgreementVersion", typeof(long)));
                this.Columns.Add(new DataColumn("IDAgencyAgreementType", typeof(long)));
                this.Columns.Add(new DataColumn("EffectiveFrom", typeof(DateTime)));
                this.Columns.Add(new DataColumn("EffectiveTill", typeof(DateTime)));
                this.Columns.Add(new DataColumn("DateSubscribed", typeof(DateTime)));
                this.Columns.Add(new DataColumn("DateTerminated", typeof(DateTime)));
                // added: state and agency type keys and the lookup text column, used by 016 frmUserAgreementAdmin.
                this.Columns.Add(new DataColumn("FK_State2Agency_ID", typeof(long)));
                this.Columns.Add(new DataColumn("FK_AgencyType2Agency_ID", typeof(long)));
                this.Columns.Add(new DataColumn("SVA_Gen_NO", typeof(string)));
            }

            public DataColumn IDColumn => this.Columns["ID"];

            public DataColumn FK_State2Agency_IDColumn => this.Columns["FK_State2Agency_ID"];

            public DataColumn FK_AgencyType2Agency_IDColumn => this.Columns["FK_AgencyType2Agency_ID"];

            public DataColumn SVA_Gen_NOColumn => this.Columns["SVA_Gen_NO"];

            public tblUserAgreementAgencyRow this[int index] => (tblUserAgreementAgencyRow)this.Rows[index];

            public IEnumerator<tblUserAgreementAgencyRow> GetEnumerator() => this.Rows.Cast<tblUserAgreementAgencyRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblUserAgreementAgencyRow NewtblUserAgreementAgencyRow() => (tblUserAgreementAgencyRow)this.NewRow();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUserAgreementAgencyRow(builder);

            protected override Type GetRowType() => typeof(tblUserAgreementAgencyRow);
        }

        public partial class tblUserAgreementAgencyRow : DataRow
        {
            internal tblUserAgreementAgencyRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }

            public long IDUser { get => (long)this["IDUser"]; set => this["IDUser"] = value; }

            public string VPID { get => this["VPID"] as string; set => this["VPID"] = value; }

            public DateTime DateCreated { get => (DateTime)this["DateCreated"]; set => this["DateCreated"] = value; }

            public DateTime DateChanged { get => (DateTime)this["DateChanged"]; set => this["DateChanged"] = value; }

            public long IDUserChanged { get => (long)this["IDUserChanged"]; set => this["IDUserChanged"] = value; }

            public long IDUserCreated { get => (long)this["IDUserCreated"]; set => this["IDUserCreated"] = value; }

            public long IDAgreementState { get => (long)this["IDAgreementState"]; set => this["IDAgreementState"] = value; }

            public long IDAgreementVersion { get => (long)this["IDAgreementVersion"]; set => this["IDAgreementVersion"] = value; }

            public long IDAgencyAgreementType { get => (long)this["IDAgencyAgreementType"]; set => this["IDAgencyAgreementType"] = value; }

            public DateTime EffectiveFrom { get => (DateTime)this["EffectiveFrom"]; set => this["EffectiveFrom"] = value; }

            public bool IsEffectiveFromNull() => this.IsNull("EffectiveFrom");

            public void SetEffectiveFromNull() => this["EffectiveFrom"] = Convert.DBNull;

            public DateTime EffectiveTill { get => (DateTime)this["EffectiveTill"]; set => this["EffectiveTill"] = value; }

            public bool IsEffectiveTillNull() => this.IsNull("EffectiveTill");

            public void SetEffectiveTillNull() => this["EffectiveTill"] = Convert.DBNull;

            public DateTime DateSubscribed { get => (DateTime)this["DateSubscribed"]; set => this["DateSubscribed"] = value; }

            public bool IsDateSubscribedNull() => this.IsNull("DateSubscribed");

            public void SetDateSubscribedNull() => this["DateSubscribed"] = Convert.DBNull;

            public DateTime DateTerminated { get => (DateTime)this["DateTerminated"]; set => this["DateTerminated"] = value; }

            public bool IsDateTerminatedNull() => this.IsNull("DateTerminated");

            public void SetDateTerminatedNull() => this["DateTerminated"] = Convert.DBNull;
        }

        public partial class viewUserDataTable : DataTable, IEnumerable<viewUserRow>
        {
            public viewUserDataTable()
            {
                this.TableName = "viewUser";
                this.Columns.Add(new DataColumn("ID", typeof(long)));
                this.Columns.Add(new DataColumn("DontContact", typeof(bool)));
                this.Columns.Add(new DataColumn("Nachname", typeof(string)));
                this.Columns.Add(new DataColumn("Vorname", typeof(string)));
                this.Columns.Add(new DataColumn("Firma", typeof(string)));
                this.Columns.Add(new DataColumn("VPID", typeof(string)));
                this.Columns.Add(new DataColumn("Telefon1Vorwahl", typeof(long)));
                this.Columns.Add(new DataColumn("Telefon1", typeof(string)));
                this.Columns.Add(new DataColumn("Telefon2Vorwahl", typeof(long)));
                this.Columns.Add(new DataColumn("Telefon2", typeof(string)));
                this.Columns.Add(new DataColumn("MobilVorwahl", typeof(long)));
                this.Columns.Add(new DataColumn("Mobil", typeof(string)));
                this.Columns.Add(new DataColumn("Email", typeof(string)));
                this.Columns.Add(new DataColumn("Email_Kunden", typeof(string)));
                this.Columns.Add(new DataColumn("Email_MELNORIO", typeof(string)));
            }

            public viewUserRow this[int index] => (viewUserRow)this.Rows[index];

            public IEnumerator<viewUserRow> GetEnumerator() => this.Rows.Cast<viewUserRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new viewUserRow(builder);

            protected override Type GetRowType() => typeof(viewUserRow);
        }

        public partial class viewUserRow : DataRow
        {
            internal viewUserRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }

            public bool DontContact { get => (bool)this["DontContact"]; set => this["DontContact"] = value; }

            public string Nachname { get => this["Nachname"] as string; set => this["Nachname"] = value; }

            public string Vorname { get => this["Vorname"] as string; set => this["Vorname"] = value; }

            public string Firma { get => this["Firma"] as string; set => this["Firma"] = value; }

            public string VPID { get => this["VPID"] as string; set => this["VPID"] = value; }

            public long Telefon1Vorwahl { get => (long)this["Telefon1Vorwahl"]; set => this["Telefon1Vorwahl"] = value; }

            public bool IsTelefon1VorwahlNull() => this.IsNull("Telefon1Vorwahl");

            public void SetTelefon1VorwahlNull() => this["Telefon1Vorwahl"] = Convert.DBNull;

            public string Telefon1 { get => this["Telefon1"] as string; set => this["Telefon1"] = value; }

            public bool IsTelefon1Null() => this.IsNull("Telefon1");

            public void SetTelefon1Null() => this["Telefon1"] = Convert.DBNull;

            public long Telefon2Vorwahl { get => (long)this["Telefon2Vorwahl"]; set => this["Telefon2Vorwahl"] = value; }

            public bool IsTelefon2VorwahlNull() => this.IsNull("Telefon2Vorwahl");

            public void SetTelefon2VorwahlNull() => this["Telefon2Vorwahl"] = Convert.DBNull;

            public string Telefon2 { get => this["Telefon2"] as string; set => this["Telefon2"] = value; }

            public bool IsTelefon2Null() => this.IsNull("Telefon2");

            public void SetTelefon2Null() => this["Telefon2"] = Convert.DBNull;

            public long MobilVorwahl { get => (long)this["MobilVorwahl"]; set => this["MobilVorwahl"] = value; }

            public bool IsMobilVorwahlNull() => this.IsNull("MobilVorwahl");

            public void SetMobilVorwahlNull() => this["MobilVorwahl"] = Convert.DBNull;

            public string Mobil { get => this["Mobil"] as string; set => this["Mobil"] = value; }

            public bool IsMobilNull() => this.IsNull("Mobil");

            public void SetMobilNull() => this["Mobil"] = Convert.DBNull;

            public string Email { get => this["Email"] as string; set => this["Email"] = value; }

            public string Email_Kunden { get => this["Email_Kunden"] as string; set => this["Email_Kunden"] = value; }

            public string Email_MELNORIO { get => this["Email_MELNORIO"] as string; set => this["Email_MELNORIO"] = value; }
        }

        public partial class tblUserAgreementReferenceDataTable : DataTable, IEnumerable<tblUserAgreementReferenceRow>
        {
            public tblUserAgreementReferenceDataTable()
            {
                this.TableName = "tblUserAgreementReference";
                this.Columns.Add(new DataColumn("IDLvlAgreement", typeof(long)));
                this.Columns.Add(new DataColumn("EffectiveFrom", typeof(DateTime)));
                this.Columns.Add(new DataColumn("RefID", typeof(long)));
                this.Columns.Add(new DataColumn("RefType", typeof(int)));
                this.Columns.Add(new DataColumn("DateCreated", typeof(DateTime)));
                this.Columns.Add(new DataColumn("DateChanged", typeof(DateTime)));
                this.Columns.Add(new DataColumn("IDUserChanged", typeof(long)));
                this.Columns.Add(new DataColumn("IDUserCreated", typeof(long)));
                this.Columns.Add(new DataColumn("EffectiveTill", typeof(DateTime)));
                this.Columns.Add(new DataColumn("ID", typeof(long)));
            }

            public tblUserAgreementReferenceRow this[int index] => (tblUserAgreementReferenceRow)this.Rows[index];

            public IEnumerator<tblUserAgreementReferenceRow> GetEnumerator() => this.Rows.Cast<tblUserAgreementReferenceRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblUserAgreementReferenceRow NewtblUserAgreementReferenceRow() => (tblUserAgreementReferenceRow)this.NewRow();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUserAgreementReferenceRow(builder);

            protected override Type GetRowType() => typeof(tblUserAgreementReferenceRow);
        }

        public partial class tblUserAgreementReferenceRow : DataRow
        {
            internal tblUserAgreementReferenceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IDLvlAgreement { get => (long)this["IDLvlAgreement"]; set => this["IDLvlAgreement"] = value; }

            public DateTime EffectiveFrom { get => (DateTime)this["EffectiveFrom"]; set => this["EffectiveFrom"] = value; }

            public bool IsEffectiveFromNull() => this.IsNull("EffectiveFrom");

            public void SetEffectiveFromNull() => this["EffectiveFrom"] = Convert.DBNull;

            public long RefID { get => (long)this["RefID"]; set => this["RefID"] = value; }

            public int RefType { get => (int)this["RefType"]; set => this["RefType"] = value; }

            public DateTime DateCreated { get => (DateTime)this["DateCreated"]; set => this["DateCreated"] = value; }

            public DateTime DateChanged { get => (DateTime)this["DateChanged"]; set => this["DateChanged"] = value; }

            public long IDUserChanged { get => (long)this["IDUserChanged"]; set => this["IDUserChanged"] = value; }

            public long IDUserCreated { get => (long)this["IDUserCreated"]; set => this["IDUserCreated"] = value; }

            public DateTime EffectiveTill { get => (DateTime)this["EffectiveTill"]; set => this["EffectiveTill"] = value; }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
        }

        public partial class tblUserAgreementLevelTypeDataTable : DataTable, IEnumerable<tblUserAgreementLevelTypeRow>
        {
            public tblUserAgreementLevelTypeDataTable()
            {
                this.TableName = "tblUserAgreementLevelType";
                // added: key and text, used by 016 frmUserAgreementAdmin as a lookup.
                this.Columns.Add(new DataColumn("ID", typeof(int)));
                this.Columns.Add(new DataColumn("Text_LevelType", typeof(string)));
            }

            public DataColumn IDColumn => this.Columns["ID"];

            public DataColumn Text_LevelTypeColumn => this.Columns["Text_LevelType"];

            public tblUserAgreementLevelTypeRow this[int index] => (tblUserAgreementLevelTypeRow)this.Rows[index];

            public IEnumerator<tblUserAgreementLevelTypeRow> GetEnumerator() => this.Rows.Cast<tblUserAgreementLevelTypeRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUserAgreementLevelTypeRow(builder);

            protected override Type GetRowType() => typeof(tblUserAgreementLevelTypeRow);
        }

        public partial class tblUserAgreementLevelTypeRow : DataRow
        {
            internal tblUserAgreementLevelTypeRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
        }

        public partial class tblUserAgreementVersionDataTable : DataTable
        {
            public tblUserAgreementVersionDataTable()
            {
                this.TableName = "tblUserAgreementVersion";
                this.Columns.Add(new DataColumn("FK_Agency2Version_ID", typeof(long)));
                this.Columns.Add(new DataColumn("Name_Version", typeof(string)));
            }

            public DataColumn FK_Agency2Version_IDColumn => this.Columns["FK_Agency2Version_ID"];

            public DataColumn Name_VersionColumn => this.Columns["Name_Version"];
        }

        public partial class tblUserAgreementAgencyTypeDataTable : DataTable
        {
            public tblUserAgreementAgencyTypeDataTable()
            {
                this.TableName = "tblUserAgreementAgencyType";
                this.Columns.Add(new DataColumn("ID", typeof(long)));
                this.Columns.Add(new DataColumn("Description", typeof(string)));
            }

            public DataColumn IDColumn => this.Columns["ID"];

            public DataColumn DescriptionColumn => this.Columns["Description"];
        }

        public partial class tblUserAgreementStateDataTable : DataTable
        {
            public tblUserAgreementStateDataTable()
            {
                this.TableName = "tblUserAgreementState";
                this.Columns.Add(new DataColumn("ID", typeof(long)));
                this.Columns.Add(new DataColumn("Value_State", typeof(string)));
            }

            public DataColumn IDColumn => this.Columns["ID"];

            public DataColumn Value_StateColumn => this.Columns["Value_State"];
        }

        public partial class tblUserAgreementGroupDataTable : DataTable
        {
            public tblUserAgreementGroupDataTable()
            {
                this.TableName = "tblUserAgreementGroup";
            }
        }
    }
}

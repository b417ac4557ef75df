/*
 * Builds flat records for user-agreement levels from a loaded UserAgreementDs. Each record joins a
 * level row with its optional reference row, its agency agreement and the agreement holder's user
 * row. GenerateFullContractHierarchy follows parent links up from a starting level and calls
 * FillAgreementTempClass for each level, loading the country-code list once and passing it to
 * every call for phone formatting. GetStamp turns a four-level stamp view row into an OldStamp,
 * calling SetField for each level before FillEmptyFields so that empty slots can copy values from
 * other slots. GenerateRecurseStampsSql returns the text of a recursive common table expression
 * over tblUserAgreementLevel, with an outer query that is added only when a VPID passes
 * validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Repositories.UserAgreement;
using lanneno.Data.Services.Adresse;

namespace lanneno.Data.UserAgreement
{
    /// <summary>
    /// Holds its data in public fields that are not checked on assignment; only GetStamp uses the
    /// injected repository.
    /// </summary>
    public class AgreemnetLevel
    {
        private readonly UserStampViewRepository _userStampViewRepository;

        /// <summary>
        /// Dates start at 1 January 2010 and all text fields start empty, so a record whose level
        /// row is missing still has non-null strings for ToString and ToShortString.
        /// </summary>
        public AgreemnetLevel(UserStampViewRepository userStampViewRepository)
        {
            DateSubscribed = new DateTime(2010, 1, 1);
            EffectiveFrom = new DateTime(2010, 1, 1);
            EMail = string.Empty;
            EMail_Kunden = string.Empty;
            EMail_Prov = string.Empty;
            EMail_MELNORIO = string.Empty;
            this.Firma = string.Empty;
            Mobile = string.Empty;
            Nachname = string.Empty;
            Telefon1 = string.Empty;
            Telefon2 = string.Empty;
            Vorname = string.Empty;
            VPID = string.Empty;

            this._userStampViewRepository = userStampViewRepository;
        }

        public DateTime DateSubscribed;
        /// <summary>
        /// Stays null unless the agency agreement row has a terminated date; EffectiveTill is
        /// handled the same way.
        /// </summary>
        public Nullable<DateTime> DateTerminated;
        public bool DontContact;
        public DateTime EffectiveFrom;
        public Nullable<DateTime> EffectiveTill;
        public string EMail;
        public string EMail_Kunden;
        public string EMail_Prov;
        public string EMail_MELNORIO;
        public string Firma;
        /// <summary>
        /// Distance from the starting level in GenerateFullContractHierarchy: 0 for the start, 1
        /// for its parent, and so on.
        /// </summary>
        public int HierarchyStep;
        public long IDAgencyAgreement;
        public UserAgreementStateType IDAgencyAgreementStateType;
        public long IDLevelAgreement;
        public long IDLevelParent;
        public long IDUser;
        public UserAgreementLevelType Level;
        public string Mobile;
        public string Nachname;
        /// <summary>
        /// Stays at default(DateTime) when there is no reference row or its EffectiveFrom column is
        /// null.
        /// </summary>
        public DateTime ReferenceEffectiveFrom;
        public long RefId;
        public UserAgreementReferenceType RefType;
        public string Telefon1;
        public string Telefon2;
        public string Vorname;
        public string VPID;

        /// <summary>
        /// Looks up the level row by ID, then reads the first matching reference row, the agency
        /// agreement row and the user row from the same dataset, copying columns into a new record.
        /// </summary>
        public static AgreemnetLevel FillAgreementTempClass(UserAgreementDs dSet, IEnumerable<Laenderkennzeichen> laenderkennzeichen,
            long idLvlAgreement, int step)
        {
            // Takes the shared repository instance, because a static method has no injected one to
            // pass on.
            var agreementLevel = new AgreemnetLevel(UserStampViewRepository.Current);
            var levelAgreement = dSet.tblUserAgreementLevel.FindByID(idLvlAgreement);
            // A missing level returns the constructor defaults, with HierarchyStep and
            // IDLevelAgreement still 0.
            if (levelAgreement == null)
            {
                return agreementLevel;
            }
            agreementLevel.HierarchyStep = step;
            agreementLevel.IDLevelAgreement = idLvlAgreement;

            // Only the first reference row for the level is used; with none, RefId stays 0 and
            // RefType keeps its zero value.
            var refRow =
                dSet.tblUserAgreementReference.FirstOrDefault(
                                                              x =>
                                                              x
                                                                  .IDLvlAgreement ==
                                                              levelAgreement.ID);
            if (refRow != null)
            {
                if (!refRow.IsEffectiveFromNull())
                {
                    agreementLevel.ReferenceEffectiveFrom = refRow.EffectiveFrom;
                }

                agreementLevel.RefId = refRow.RefID;
                agreementLevel.RefType = (UserAgreementReferenceType)refRow.RefType;
            }
            agreementLevel.IDLevelParent = levelAgreement.IDParent;
            agreementLevel.Level = (UserAgreementLevelType)levelAgreement.IDLevel;

            var agencyAgreement =
                dSet.tblUserAgreementAgency.FirstOrDefault(
                                                           x =>
                                                           x.ID ==
                                                           levelAgreement.IDAgencyAgreement);

            agreementLevel.IDAgencyAgreement = agencyAgreement.ID;
            // Each nullable column is read only after its Is…Null check, because reading a null
            // column through a typed DataSet row throws.
            if (!agencyAgreement.IsEffectiveFromNull())
            {
                agreementLevel.EffectiveFrom = agencyAgreement.EffectiveFrom;
            }
            if (!agencyAgreement.IsEffectiveTillNull())
            {
                agreementLevel.EffectiveTill = agencyAgreement.EffectiveTill;
            }
            if (!agencyAgreement.IsDateSubscribedNull())
            {
                agreementLevel.DateSubscribed = agencyAgreement.DateSubscribed;
            }
            if (!agencyAgreement.IsDateTerminatedNull())
            {
                agreementLevel.DateTerminated = agencyAgreement.DateTerminated;
            }

            agreementLevel.IDAgencyAgreementStateType = (UserAgreementStateType)agencyAgreement.IDAgreementState;
            // The user row is required: if it is missing, an InvalidOperationException names the
            // user ID.
            var viewUser =
                dSet.viewUser.FirstOrDefault(x => x.ID == agencyAgreement.IDUser);
            if (viewUser == null)
            {
                throw new InvalidOperationException("viewUserRow not found " + agencyAgreement.IDUser);
            }
            agreementLevel.DontContact = viewUser.DontContact;
            agreementLevel.IDUser = agencyAgreement.IDUser;
            agreementLevel.Nachname = viewUser.Nachname;
            agreementLevel.Vorname = viewUser.Vorname;
            agreementLevel.Firma = viewUser.Firma;
            agreementLevel.VPID = viewUser.VPID;
            // A number is built only when both the country-code ID and the number are present; for
            // example, a LandesvorwahlMitPlus of "+49" and Telefon1 "301234" give "+49301234".
            // Otherwise the field is null. Single throws if no country entry, or more than one,
            // has the ID.
            agreementLevel.Telefon1 = viewUser.IsTelefon1VorwahlNull() || viewUser.IsTelefon1Null() ? null : 
                laenderkennzeichen.Single(l => l.ID == viewUser.Telefon1Vorwahl).LandesvorwahlMitPlus
                + viewUser.Telefon1;
            agreementLevel.Telefon2 = viewUser.IsTelefon2VorwahlNull() || viewUser.IsTelefon2Null() ? null :
                laenderkennzeichen.Single(l => l.ID == viewUser.Telefon2Vorwahl).LandesvorwahlMitPlus
                + viewUser.Telefon2;
            agreementLevel.Mobile = viewUser.IsMobilVorwahlNull() || viewUser.IsMobilNull() ? null :
                laenderkennzeichen.Single(l => l.ID == viewUser.MobilVorwahl).LandesvorwahlMitPlus
                + viewUser.Mobil;
            // EMail_Prov is not assigned here and keeps the empty string from the constructor.
            agreementLevel.EMail = viewUser.Email;
            agreementLevel.EMail_Kunden = viewUser.Email_Kunden;
            agreementLevel.EMail_MELNORIO = viewUser.Email_MELNORIO;

            return agreementLevel;
        }

        /// <summary>
        /// Follows IDParent links from the given level up to the root and returns one record per
        /// level visited.
        /// </summary>
        public static List<AgreemnetLevel> GenerateFullContractHierarchy(UserAgreementDs dSet, long idLvlAgreement)
        {
            // Counts down from 10 to 0, so at most 11 levels are collected; this bounds the walk
            // if parent links form a loop longer than a self-reference.
            var maxLoops = 10;
            var levels = new List<AgreemnetLevel>();
            var idLvl = idLvlAgreement;

            var laenderkennzeichenService = new LaenderkennzeichenService
                                     (LaenderkennzeichenRepository.Current,
                                      new DienstleisterIdentAdresseService(DienstleisterIdentAdresseRepository.Current));
            var laenderkennzeichen = laenderkennzeichenService.AlleLaenderkennzeichenErmitteln();

            while (maxLoops >= 0)
            {
                var levelRow = dSet.tblUserAgreementLevel.FindByID(idLvl);

                // A level ID with no row in the dataset ends the walk, keeping the levels already
                // collected.
                if (levelRow == null)
                {
                    break;
                }

                // The parent ID is read before the current level is filled, so the next pass moves
                // one level up.
                idLvl = levelRow.IDParent;

                // The step is 10 - maxLoops: 0 on the first pass, 1 on the second, and so on.
                var level = FillAgreementTempClass(dSet, laenderkennzeichen, levelRow.ID, 10 - maxLoops);

                levels.Add(level);

                // A parent of 0 or a self-reference marks the root; setting -1 and then
                // decrementing to -2 ends the loop after this level is added.
                if (levelRow.IDParent == 0 || levelRow.IDParent == levelRow.ID)
                {
                    maxLoops = -1;
                }

                maxLoops--;
            }

            levels.OrderByDescending(x => x.HierarchyStep).ToList();

            // The list is in walk order: the starting level first and the root last.
            return levels;
        }

        /// <summary>
        /// Reads the four level-type and VPID pairs for one level agreement and places each VPID in
        /// the OldStamp slot for its type.
        /// </summary>
        public OldStamp GetStamp(long levelAgreementID)
        {
            var userStampView = _userStampViewRepository.GetStamp(levelAgreementID);

            var type1 = (UserAgreementLevelType)userStampView.IDLevel1;
            var type2 = (UserAgreementLevelType)userStampView.IDLevel2;
            var type3 = (UserAgreementLevelType)userStampView.IDLevel3;
            var type4 = (UserAgreementLevelType)userStampView.IDLevel4;

            var stamp = new OldStamp();
            // Pairs are applied from 1 to 4, so a later pair with the same type overwrites an
            // earlier one, and a type with no case in SetField is ignored.
            stamp.SetField(type1, userStampView.VPID1);
            stamp.SetField(type2, userStampView.VPID2);
            stamp.SetField(type3, userStampView.VPID3);
            stamp.SetField(type4, userStampView.VPID4);
            // Runs after all four SetField calls so that empty slots can be filled from the values
            // just set.
            stamp.FillEmptyFields();
            
            return stamp;
        }

        /// <summary>
        /// Nine stamp slots, one for each level type. The constructor sets all of them to empty,
        /// because FillEmptyFields tests for string.Empty and does not treat null as empty.
        /// </summary>
        public class OldStamp
        {
            public string RAID;
            public string RDID;
            public string RL_S;
            public string TG_S;
            public string TGID;
            public string URAID;
            public string UVPID;
            public string VDID;
            public string VPID;

            /// <summary>
            /// First fills gaps, then clears slots by steps: 1 leaves only VDID, 2 leaves VDID and
            /// RDID, and 4 clears UVPID, TGID, URAID and TG_S. Any other value keeps the filled
            /// result.
            /// </summary>
            public void FillEmptyFields(int steps)
            {
                FillEmptyFields();

                switch (steps)
                {
                    case 1:
                        this.RDID = string.Empty;
                        VPID = string.Empty;
                        UVPID = string.Empty;
                        TGID = string.Empty;
                        RAID = string.Empty;
                        URAID = string.Empty;
                        RL_S = string.Empty;
                        TG_S = string.Empty;
                        break;

                    case 2:
                        VPID = string.Empty;
                        UVPID = string.Empty;
                        TGID = string.Empty;
                        RAID = string.Empty;
                        URAID = string.Empty;
                        RL_S = string.Empty;
                        TG_S = string.Empty;
                        break;

                    case 4:
                        UVPID = string.Empty;
                        TGID = string.Empty;
                        URAID = string.Empty;
                        TG_S = string.Empty;
                        break;
                }
            }

            /// <summary>
            /// The order matters. RDID is filled from VDID first, VPID from RDID next, and UVPID
            /// from VPID last. With only VDID "X" set, RDID, VPID and UVPID all become "X".
            /// </summary>
            public void FillEmptyFields()
            {
                if (this.RDID == string.Empty)
                {
                    this.RDID = this.VDID;
                }
                // VPID copies RDID only when no RA or TGS_RL value is present.
                if (this.VPID == string.Empty && this.RAID == string.Empty && this.RL_S == string.Empty)
                {
                    this.VPID = this.RDID;
                }
                // UVPID copies VPID only when RAID, TGID and RL_S are all empty.
                if (this.UVPID == string.Empty && this.RAID == string.Empty && this.TGID == string.Empty &&
                    this.RL_S == string.Empty)
                {
                    this.UVPID = this.VPID;
                }
                // A missing URA value takes the RA value; TG_S likewise takes RL_S.
                if (this.URAID == string.Empty && this.RAID != string.Empty)
                {
                    this.URAID = this.RAID;
                }
                if (this.TG_S == string.Empty && this.RL_S != string.Empty)
                {
                    this.TG_S = this.RL_S;
                }
            }

            /// <summary>
            /// Maps a level type to its slot; RL goes to VPID, GL to UVPID and TGS_GL to TG_S, and
            /// unlisted types change nothing.
            /// </summary>
            public void SetField(UserAgreementLevelType type, string val)
            {
                switch (type)
                {
                    case UserAgreementLevelType.RL:
                        this.VPID = val;
                        break;
                    case UserAgreementLevelType.TG:
                        this.TGID = val;
                        break;
                    case UserAgreementLevelType.GL:
                        this.UVPID = val;
                        break;
                    case UserAgreementLevelType.TGS_RL:
                        this.RL_S = val;
                        break;
                    case UserAgreementLevelType.TGS_GL:
                        this.TG_S = val;
                        break;
                    case UserAgreementLevelType.RD:
                        this.RDID = val;
                        break;
                    case UserAgreementLevelType.VD:
                        this.VDID = val;
                        break;
                    case UserAgreementLevelType.RA:
                        this.RAID = val;
                        break;
                    case UserAgreementLevelType.URA:
                        this.URAID = val;
                        break;
                }
            }

            public OldStamp()
            {
                RAID = string.Empty;
                RDID = string.Empty;
                RL_S = string.Empty;
                TG_S = string.Empty;
                TGID = string.Empty;
                URAID = string.Empty;
                UVPID = string.Empty;
                VDID = string.Empty;
                VPID = string.Empty;
            }
        }

        /// <summary>
        /// Passes an empty VPID and the given depth to the full overload.
        /// </summary>
        public static string GenerateRecurseStampsSql(int loopCount = 4, bool searchChilds = false)
        {
            return GenerateRecurseStampsSql(string.Empty, loopCount, searchChilds);
        }

        public static string GenerateRecurseStampsSql(string vpid, bool searchChilds = false)
        {
            return GenerateRecurseStampsSql(vpid, 4, searchChilds);
        }

        /// <summary>
        /// The CTE named UserStampView has one IDLevel, VPID and DN column for each level up to
        /// loopCount. Its anchor rows are levels with IDLevel 4, and each further level adds two
        /// UNION ALL branches.
        /// </summary>
        public static string GenerateRecurseStampsSql(string vpid, int loopCount = 4, bool searchChilds = false,
                                            bool onlyAvailableContracts = true, List<int> includeLevelList = null, 
                                            string internalId = "")
        {
            string result = string.Empty;

            var sb = new System.Text.StringBuilder();
            var sbSelect = new System.Text.StringBuilder();
            sb.Append("IDLevel1, VPID1, DN1");
            sbSelect.AppendLine(" WHERE (l1.IDLevel = 4)");

            // Each pass adds three columns; with loopCount 4 there are 12 columns, IDLevel1–4,
            // VPID1–4 and DN1–4, and a loopCount below 2 leaves only the anchor query.
            for (var i = 2; i <= loopCount; i++)
            {
                sb.AppendLine(", ")
                  .Append("IDLevel").Append(i)
                  .Append(", VPID").Append(i)
                  .Append(", DN").Append(i);

                sbSelect.AppendLine()
                        .Append("UNION ALL -- level ").AppendLine(i.ToString())
                        .AppendLine("SELECT")
                        .Append("u.IDLevel1, u.VPID1, u.DN1")
                        .AppendLine(",")
                        .Append("l").Append(i).Append(".[IDLevel], ")
                        .Append("l").Append(i).Append(".VPID, ")
                        .Append("l").Append(i).Append(".DontContact")
                        .Append(" FROM dbo.tblUserAgreementLevel AS l").Append(i).Append(" INNER JOIN UserStampView AS u")
                        .Append(" ON u.IDLevel").Append(i).AppendLine()
                        .AppendLine(" IS NULL")
                        .Append(" AND u.VPID").AppendLine(i.ToString())
                        .Append(" IS NULL AND l").Append(i - 1).Append(".ID = u.IDLevel");
                // Appended separately so the join refers to the previous level's alias, for
                // example l2 when i is 3.
                sbSelect.Append(i - 1);

                sbSelect.Append(" WHERE l").Append(i).Append(".ID = u.VPID").AppendLine(i.ToString())
                        .Append(" AND l").Append(i).AppendLine(".IDLevel IS NOT NULL")
                        .AppendLine("UNION ALL")
                        .Append("SELECT u.IDLevel").AppendLine(i.ToString())
                        .Append(", u.VPID").Append(i).Append(", u.DN").Append(i).Append(", l").Append(i).AppendLine(".[IDLevel]")
                        .Append(" FROM UserStampView AS u INNER JOIN dbo.tblUserAgreementLevel AS l").Append(i)
                        .Append(" ON l").Append(i).Append(".ID = u.IDLevel").Append(i).Append(" ")
                        .AppendLine();
            }
            result = "WITH UserStampView(" + sb + ")AS (SELECT l1.[IDLevel], l1.VPID, l1.DontContact FROM dbo.tblUserAgreementLevel AS l1" + sbSelect;
            
            // The outer SELECT is appended only when the VPID passes validation; otherwise the
            // returned text ends inside the CTE body.
            if (lanneno.Validation.VPID.Validate(vpid))
            {
                result += ") SELECT ";
                result = result + " u1.VPID1, u1.DN1, u1.DN2, u1.DN3, u1.DN4 FROM (SELECT * FROM UserStampView WHERE VPID1 = '" + vpid + "') AS u1";
                // Adds one LEFT JOIN per level from 2 to loopCount, each matching rows with the
                // same VPID1.
                if (searchChilds)
                {
                    for (var i = 2; i <= loopCount; i++)
                    {
                        result += " LEFT JOIN UserStampView AS u" + i + " ON u" + i + ".VPID1 = '" + vpid + "'";
                    }
                }
                // "WHERE 1 = 1" lets each following filter begin with AND.
                result += " WHERE 1 = 1";
                if (onlyAvailableContracts)
                {
                    result += " AND u1.IDLevel1 = 1";
                }
                // A list such as [1, 3] becomes "IN (1,3)"; null or empty adds no filter.
                if (includeLevelList != null && includeLevelList.Count > 0)
                {
                    result += " AND u1.IDLevel1 IN (" + string.Join(",", includeLevelList) + ")";
                }
                if (internalId != string.Empty)
                {
                    // Single quotes are doubled. A null internalId is not equal to string.Empty,
                    // so it still adds the filter and compares the DN columns with an empty
                    // literal.
                    var escapedInternalId = (internalId ?? string.Empty).Replace("'", "''");
                    result += " AND ((DN1 = N'" + escapedInternalId + "') OR (DN2 = N'" + escapedInternalId + "') OR "
                              + "(DN3 = N'" + escapedInternalId + "') OR (DN4 = N'" + escapedInternalId + "'))";
                }
            }

            return result;
        }

        /// <summary>
        /// Shows the surname and first name only when their combined length is over 3. For example,
        /// "Li" plus "A" is 3 characters, so the company name is shown instead.
        /// </summary>
        public override string ToString()
        {
            var result = new System.Text.StringBuilder();

            result.Append(Level + " ");
            result.Append(VPID + " "); 
            if((Nachname.Length + Vorname.Length) > 3)
            {
                result.Append(Nachname + " " + Vorname);
            }
            else
            {
                result.Append(Firma);
            }

            return result.ToString();
        }

        /// <summary>
        /// Level type and VPID only, with no name or company.
        /// </summary>
        public string ToShortString()
        {
            return Level + " " + VPID;
        }
    }
}

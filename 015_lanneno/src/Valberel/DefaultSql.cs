// The SQL texts of this resource class were not shipped (the .resx is missing), so they are not
// known: each property gives back "#" and its own name, like the hidden strings.
namespace lanneno.Valberel
{
    internal static class DefaultSql
    {
        internal static string AND_HNRGUELTIGSEIT => Get(nameof(AND_HNRGUELTIGSEIT));

        internal static string AND_HNRGUELTIGSEIT_DQ => Get(nameof(AND_HNRGUELTIGSEIT_DQ));

        internal static string AND_HNRMAXNR => Get(nameof(AND_HNRMAXNR));

        internal static string AND_HNRMINNR => Get(nameof(AND_HNRMINNR));

        internal static string AND_HNRSTRASSE => Get(nameof(AND_HNRSTRASSE));

        internal static string AND_MINNRBIS => Get(nameof(AND_MINNRBIS));

        internal static string AND_MINNRSTR => Get(nameof(AND_MINNRSTR));

        internal static string CfgVpMasterDatenAll => Get(nameof(CfgVpMasterDatenAll));

        internal static string DP_GutschriftBasis => Get(nameof(DP_GutschriftBasis));

        internal static string DP_GutschriftBasisKey => Get(nameof(DP_GutschriftBasisKey));

        internal static string DP_GutschriftBasisUmsetzer => Get(nameof(DP_GutschriftBasisUmsetzer));

        internal static string DP_GutschriftBasis_UPos => Get(nameof(DP_GutschriftBasis_UPos));

        internal static string DP_GutschriftBasis_UPosUmsetzer => Get(nameof(DP_GutschriftBasis_UPosUmsetzer));

        internal static string DP_GutschriftBasis_UPoskey => Get(nameof(DP_GutschriftBasis_UPoskey));

        internal static string FP_GutschriftBasis_KD5 => Get(nameof(FP_GutschriftBasis_KD5));

        internal static string FP_GutschriftBasis_UGR002 => Get(nameof(FP_GutschriftBasis_UGR002));

        internal static string FP_GutschriftBasis_UPos_KD5 => Get(nameof(FP_GutschriftBasis_UPos_KD5));

        internal static string FP_GutschriftBasis_UPos_UGR002 => Get(nameof(FP_GutschriftBasis_UPos_UGR002));

        internal static string FileSystemMonitor_Delete => Get(nameof(FileSystemMonitor_Delete));

        internal static string FileSystemMonitor_Delete_Id => Get(nameof(FileSystemMonitor_Delete_Id));

        internal static string FileSystemMonitor_SelectFMO => Get(nameof(FileSystemMonitor_SelectFMO));

        internal static string FileSystemMonitor_SelectFMO_IDFirma => Get(nameof(FileSystemMonitor_SelectFMO_IDFirma));

        internal static string Kautionsbasis => Get(nameof(Kautionsbasis));

        internal static string Kautionsbasis_UPos => Get(nameof(Kautionsbasis_UPos));

        internal static string MAXGUELTIG_GUELTIG => Get(nameof(MAXGUELTIG_GUELTIG));

        internal static string Netze_GetHausnummern => Get(nameof(Netze_GetHausnummern));

        internal static string Netze_GetHausnummern_From => Get(nameof(Netze_GetHausnummern_From));

        internal static string Netze_GetHausnummern_Where => Get(nameof(Netze_GetHausnummern_Where));

        internal static string Netze_GetMaxG => Get(nameof(Netze_GetMaxG));

        internal static string PPTextlistTypUgr => Get(nameof(PPTextlistTypUgr));

        internal static string PPTextlistZTyp => Get(nameof(PPTextlistZTyp));

        internal static string PPTextlistZTyp_GroupBy => Get(nameof(PPTextlistZTyp_GroupBy));

        internal static string PartnerASArchivieren => Get(nameof(PartnerASArchivieren));

        internal static string PartnerAS_DeleteNichtAbgegebene => Get(nameof(PartnerAS_DeleteNichtAbgegebene));

        internal static string PartnerAS_DeleteOhneVPID => Get(nameof(PartnerAS_DeleteOhneVPID));

        internal static string PartnerAS_InsertAS => Get(nameof(PartnerAS_InsertAS));

        internal static string PartnerAS_InsertKonfig => Get(nameof(PartnerAS_InsertKonfig));

        internal static string PartnerAS_TruncateCache => Get(nameof(PartnerAS_TruncateCache));

        internal static string PartnerFirmaIDs => Get(nameof(PartnerFirmaIDs));

        internal static string PartnerFirmaIDsKundentyp => Get(nameof(PartnerFirmaIDsKundentyp));

        internal static string PartnerFirmaListe => Get(nameof(PartnerFirmaListe));

        internal static string PartnerFirmaListeKundentyp => Get(nameof(PartnerFirmaListeKundentyp));

        internal static string PartnerProvisionsvorlage => Get(nameof(PartnerProvisionsvorlage));

        internal static string UpdateKundenTyp => Get(nameof(UpdateKundenTyp));

        internal static string UpdateUserFStfNull => Get(nameof(UpdateUserFStfNull));

        internal static string UpdateUserFStf_REDU => Get(nameof(UpdateUserFStf_REDU));

        internal static string UpdateUserGr_Berater => Get(nameof(UpdateUserGr_Berater));

        internal static string UpdateUserGr_Bonus => Get(nameof(UpdateUserGr_Bonus));

        internal static string UpdateUserGr_Delete => Get(nameof(UpdateUserGr_Delete));

        internal static string UpdateUserGr_Kolpingm => Get(nameof(UpdateUserGr_Kolpingm));

        internal static string UpdateUserGr_Umsetzer => Get(nameof(UpdateUserGr_Umsetzer));

        internal static string UpdateUserGr_abrechnung => Get(nameof(UpdateUserGr_abrechnung));

        internal static string UpdateUserGr_endkunde => Get(nameof(UpdateUserGr_endkunde));

        internal static string UpdateUserGr_ws => Get(nameof(UpdateUserGr_ws));

        internal static string UpdateUserStfNull => Get(nameof(UpdateUserStfNull));

        internal static string UpdateUserStfStore => Get(nameof(UpdateUserStfStore));

        internal static string UpdateUserStf_KDKD2 => Get(nameof(UpdateUserStf_KDKD2));

        internal static string UpdateUserStf_UGR004 => Get(nameof(UpdateUserStf_UGR004));

        internal static string VpbasisKgstempel => Get(nameof(VpbasisKgstempel));

        internal static string WHERE_HAUSNR_MODUL => Get(nameof(WHERE_HAUSNR_MODUL));

        private static string Get(string name)
        {
            return "#" + name;
        }
    }
}

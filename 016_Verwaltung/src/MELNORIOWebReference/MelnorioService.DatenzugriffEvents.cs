namespace Verwaltung.MELNORIOWebReference {
    using System.Diagnostics;
    using System.Web.Services;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event CreateContactCompletedEventHandler CreateContactCompleted;

        /// <remarks/>
        public event DownloadFileCompletedEventHandler DownloadFileCompleted;

        /// <remarks/>
        public event ExecuteCompletedEventHandler ExecuteCompleted;

        /// <remarks/>
        public event ExecuteSQLCompletedEventHandler ExecuteSQLCompleted;

        /// <remarks/>
        public event GenerateNewNumberCompletedEventHandler GenerateNewNumberCompleted;

        /// <remarks/>
        public event GetcboDatenCompletedEventHandler GetcboDatenCompleted;

        /// <remarks/>
        public event GetDataSetAsByteArrayCompletedEventHandler GetDataSetAsByteArrayCompleted;

        /// <remarks/>
        public event GetFilesCompletedEventHandler GetFilesCompleted;

        /// <remarks/>
        public event GetFormDataCompletedEventHandler GetFormDataCompleted;

        /// <remarks/>
        public event GetFormData_UserCompletedEventHandler GetFormData_UserCompleted;

        /// <remarks/>
        public event GetIBANCompletedEventHandler GetIBANCompleted;

        /// <remarks/>
        public event GetMessKostenCompletedEventHandler GetMessKostenCompleted;

        /// <remarks/>
        public event GetPartnerAbnahmestellenInformationenCompletedEventHandler GetPartnerAbnahmestellenInformationenCompleted;

        /// <remarks/>
        public event GetNBCompletedEventHandler GetNBCompleted;

        /// <remarks/>
        public event GetOraDataSetAsByteArrayCompletedEventHandler GetOraDataSetAsByteArrayCompleted;

        /// <remarks/>
        public event GetOraFNDataSetCompletedEventHandler GetOraFNDataSetCompleted;

        /// <remarks/>
        public event GetUserDataCompletedEventHandler GetUserDataCompleted;

        /// <remarks/>
        public event GetVollKACompletedEventHandler GetVollKACompleted;

        /// <remarks/>
        public event HasValidCertificateCompletedEventHandler HasValidCertificateCompleted;

        /// <remarks/>
        public event ImportPartnerAbnahmestellenInformationenCompletedEventHandler ImportPartnerAbnahmestellenInformationenCompleted;

        /// <remarks/>
        public event KautionDokumenteCompletedEventHandler KautionDokumenteCompleted;

        /// <remarks/>
        public event KontoValidierungCompletedEventHandler KontoValidierungCompleted;

        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted;

        /// <remarks/>
        public event LoginActiveDirectoryCompletedEventHandler LoginActiveDirectoryCompleted;
    }
}

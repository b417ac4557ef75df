/*
 * Collects the outcome of one import run: file name, start time, and lists of error and warning
 * messages. The constructor creates both lists so that callers can add to them straight away.
 */
using System;
using System.Collections.Generic;
namespace lanneno.Data.Partner
{
    public class PartnerAbnahmestellenInformationenImportResult
    {
        private List<string> _Errors;
        private string _FileName;
        private DateTime _StartDate;
        private List<string> _Warnings;
        public PartnerAbnahmestellenInformationenImportResult()
        {
            Errors = new List<string>();
            Warnings = new List<string>();
        }

        /// <summary>
        /// The setter accepts any list, including null, and replaces the one created in the
        /// constructor.
        /// </summary>
        public List<string> Errors
        {
            get { return _Errors; }
            set { _Errors = value; }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        public List<string> Warnings
        {
            get { return _Warnings; }
            set { _Warnings = value; }
        }
    }
}

/*
 * LannenoMailAttachment pairs the raw bytes of a file with its file name and an optional
 * IdKontaktDocs value, implements IAttachment and is marked Serializable.
 */
using lanneno.Data.Entities.Mail;
using lanneno.Data.Entities.MailversandSpeicherfrist;
using lanneno.Data.Entities.LadeAS;
using System;


namespace lanneno.Data.Entities.Mail
{
    [Serializable()]
    public class LannenoMailAttachment : IAttachment
    {

        byte[] _fileBytes;
        string _fileName;
        long _idKontaktDocs;


        public LannenoMailAttachment()
        {
        }
        /// <summary>
        /// This constructor stores the array reference it is given, not a copy, so later changes to
        /// the caller's array show through FileBytes; IdKontaktDocs stays 0.
        /// </summary>
        public LannenoMailAttachment(byte[] fileBytes, string fileName)
        {
            _fileBytes = fileBytes;
            _fileName = fileName;
        }

        public LannenoMailAttachment(byte[] fileBytes, string fileName, long idKontaktDocs)
        {
            _fileBytes = fileBytes;
            _fileName = fileName;
            _idKontaktDocs = idKontaktDocs;
        }



        public byte[] FileBytes { get => _fileBytes; set => _fileBytes = value; }
        public string FileName { get => _fileName; set => _fileName = value; }
        public long IdKontaktDocs { get => _idKontaktDocs; set => _idKontaktDocs = value; }
    }
}

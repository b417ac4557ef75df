/*
 * Pairs a file with its provision document type, and gives a concurrent bag that several threads
 * can add such pairs to.
 */
namespace lanneno.Data.ProvisionDocument {
	public class ProvisionDocumentFileInfo{
		public enumProvisionDocumentType DocumentType;
		public System.IO.FileInfo File ;

public ProvisionDocumentFileInfo (){}
/// <summary>
/// The parameters shadow the fields, so the this qualifiers are needed.
/// </summary>
public ProvisionDocumentFileInfo (System.IO.FileInfo File , enumProvisionDocumentType DocumentType ){
this.File = File;
this.DocumentType = DocumentType;
}

	}

	public class ProvisionDocumentFileInfoBag : System.Collections.Concurrent.ConcurrentBag<ProvisionDocumentFileInfo>{
public ProvisionDocumentFileInfoBag (){}
	}
}

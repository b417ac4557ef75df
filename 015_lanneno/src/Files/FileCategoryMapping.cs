/*
 * Pairs a file extension with a FileCategory and the name of an image file for that category.
 */
namespace lanneno.Files
{
    public class FileCategoryMapping
    {
        #region Fields

        private string _extension;
        private FileCategory _category;
        private string _imageFileName;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Stores the values exactly as given, with no check for null and no change to case or a
        /// leading dot in the extension.
        /// </summary>
        public FileCategoryMapping(string extension, FileCategory category, string imageFileName)
        {
            this.Extension = extension;
            this.Category = category;
            this.ImageFileName = imageFileName;
        }

        #endregion Constructors

        #region Properties

        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        public FileCategory Category
        {
            get { return _category; }
            set { _category = value; }
        }

        public string ImageFileName
        {
            get { return _imageFileName; }
            set { _imageFileName = value; }
        }

        #endregion Properties
    }
}

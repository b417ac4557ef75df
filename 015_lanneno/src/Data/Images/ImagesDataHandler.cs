/*
 * Exposes image data operations by forwarding each call to its own ImagesDbHandler, created in the
 * constructor. GetImage builds on LoadDataSetById and reduces the loaded table to one row.
 */
using System.Data;
using System.Linq;
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.Images
{
    public class ImagesDataHandler : DbHandlerBase<ImagesDs>
    {
        /// <summary>
        /// Each ImagesDataHandler creates its own instance of this delegate, and every method below
        /// calls it.
        /// </summary>
        private readonly ImagesDbHandler imagesDbHandler;

        public ImagesDs.tblImagesRow GetImage(int imageID)
        {
            // SingleOrDefault returns null when no row has this ID and throws if more than one row
            // matches.
            return LoadDataSetById(imageID).tblImages.SingleOrDefault();
        }

        public ImagesDs LoadDataSetById(int imageID)
        {
            return imagesDbHandler.LoadDataSetById(imageID);
        }

        /// <summary>
        /// The new modifier only hides the inherited method, so a call made through a
        /// DbHandlerBase&lt;ImagesDs&gt; reference runs the base version, not this forwarding one.
        /// </summary>
        public new void FillDataSet(ImagesDs dSet)
        {
            imagesDbHandler.FillDataSet(dSet);
        }

        public new void FillTable(ImagesDs dSet, DataTable dTable)
        {
            imagesDbHandler.FillTable(dSet, dTable);
        }

        public new ImagesDs LoadDataSet()
        {
            return imagesDbHandler.LoadDataSet();
        }

        public new void MergeTable(ImagesDs dSet, DataTable dTable)
        {
            imagesDbHandler.MergeTable(dSet, dTable);
        }

        public new SaveResult SaveDataSet(ImagesDs dSet)
        {
            return imagesDbHandler.SaveDataSet(dSet);
        }

        public ImagesDataHandler()
        {
            imagesDbHandler = new ImagesDbHandler();
        }
    }
}

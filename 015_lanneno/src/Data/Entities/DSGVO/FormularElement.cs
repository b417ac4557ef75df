/*
 * Holds three shapes of form data. FormularElement is a flat row whose nullable ParentID points at
 * another element by ID. FormularElementView is a tree node holding both a Parent reference and a
 * Children list, and builds a display label from name and text. TestkundeAbfrageDefinition pairs a
 * form name and grid name with an ID. Nothing here converts rows into views, so whoever builds the
 * tree must fill Parent and Children.
 */
using lanneno.Data.Attributes;
using System.Collections.Generic;

namespace lanneno.Data.Entities.DSGVO
{
    [TableName("tblFormularElemente")]
    public class FormularElement
    {
        private string mElementName;
        private string mElementText;
        private int mID;
        private int mIDFormular;
        /// <summary>
        /// Nullable, so an element can exist without any parent reference.
        /// </summary>
        private int? mParentID;
        private string mParentName;

        public string ElementName { get => mElementName; set => mElementName = value; }
        public string ElementText { get => mElementText; set => mElementText = value; }
        [PrimaryKeyAutoIncrement]
        public int ID { get => mID; set => mID = value; }
        public int IDFormular { get => mIDFormular; set => mIDFormular = value; }
        public int? ParentID { get => mParentID; set => mParentID = value; }

        [DisplayOnly]
        public string ParentName { get => mParentName; set => mParentName = value; }
    }

    public class FormularElementView
    {
        /// <summary>
        /// Never created here; it stays null until assigned, so walking the tree needs null checks.
        /// </summary>
        private List<FormularElementView> mChildren;
        private string mElementName;
        private string mElementText;
        private int mID;
        private int mIDFormular;
        private FormularElementView mParent;
        private int? mParentID;

        /// <summary>
        /// With ElementName "Kunde" and ElementText "Name" this returns "Kunde: Name"; when the
        /// text is null, empty or only whitespace it returns just "Kunde".
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrWhiteSpace(this.ElementText))
                return this.ElementName;
            else
                return this.ElementName + ": " + this.ElementText + "";
        }

        /// <summary>
        /// Returns exactly the ToString text, exposed as a property for code that reads properties.
        /// </summary>
        public string Benennung
        {
            get
            {
                return this.ToString();
            }
        }

        public List<FormularElementView> Children { get => mChildren; set => mChildren = value; }
        public string ElementName { get => mElementName; set => mElementName = value; }
        public string ElementText { get => mElementText; set => mElementText = value; }
        public int ID { get => mID; set => mID = value; }
        public int IDFormular { get => mIDFormular; set => mIDFormular = value; }
        /// <summary>
        /// Parent and ParentID are set separately, and nothing here keeps the reference and the ID
        /// in agreement.
        /// </summary>
        public FormularElementView Parent { get => mParent; set => mParent = value; }
        public int? ParentID { get => mParentID; set => mParentID = value; }
    }


    /// <summary>
    /// Carries no TableName attribute, unlike FormularElement above.
    /// </summary>
    public class TestkundeAbfrageDefinition
    {
        private string mFormName;
        private string mGridName;
        private int mTestkundeAbfrageID;
        public string FormName { get => mFormName; set => mFormName = value; }
        public string GridName { get => mGridName; set => mGridName = value; }
        public int TestkundeAbfrageID { get => mTestkundeAbfrageID; set => mTestkundeAbfrageID = value; }
    }
}

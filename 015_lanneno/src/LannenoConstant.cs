using lanneno.Data.UserAgreement;

namespace lanneno
{
    public static class LannenoConstant
    {
        public static class LannenoReferenceType
        {
            /// <summary>
            /// A reference of this type carries no object of its own: the code's details apply
            /// (the "invalid" reference type, value 0).
            /// </summary>
            public const UserAgreementReferenceType UseCodeDetails = UserAgreementReferenceType.Invalid;
        }
    }
}

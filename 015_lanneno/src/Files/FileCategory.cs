/*
 * Image is 1 and Document is 2; an unset field holds 0, which matches neither.
 */
namespace lanneno.Files
{
    public enum FileCategory
    {
        Image = 1,
        Document = 2
    }
}

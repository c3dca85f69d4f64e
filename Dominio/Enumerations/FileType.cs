/*
 * Tells document files from image files; Document is 0 and is the default.
 */
namespace Dominio.Enumerations
{
    public enum FileType
    {
        Document,
        Image
    }
}

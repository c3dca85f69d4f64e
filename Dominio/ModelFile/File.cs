/*
 * Holds a file's bytes, its name and its FileType.
 */
using Dominio.Enumerations;

namespace Dominio.ModelFile;

public class File
{
    public byte[] Stream { get; set; }
    public string Name { get; set; }
    public FileType Type { get; set; }
}

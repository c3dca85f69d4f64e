/*
 * Packs named in-memory streams into a zip archive held in memory, and takes the first file back
 * out of one.
 */
using System.IO.Compression;

namespace Dominio.Helper
{
    public class ZipHelper
    {
        /// <summary>
        /// The archive is opened with leaveOpen true so that disposing it writes the archive's
        /// closing data without closing compressedFileStream. The returned stream is not rewound
        /// here.
        /// </summary>
        public static MemoryStream ZipFiles(Dictionary<string, MemoryStream>files)
        {
            if (files == null)
                throw new Exception("Nenhum arquivo adicionado");

            var compressedFileStream = new MemoryStream();
            //Create an archive and store the stream in memory.
            var zipArchive = new ZipArchive(compressedFileStream, ZipArchiveMode.Create, true);

            foreach(var file in files)
            {
            using (var entryStream = zipArchive.CreateEntry(file.Key, CompressionLevel.SmallestSize).Open())
            {
                // Each source is rewound, so streams the caller has already written are copied
                // from their start.
                file.Value.Position = 0;
                file.Value.CopyTo(entryStream);
            }
            }
            
            zipArchive.Dispose();
            return compressedFileStream;

        }

        /// <summary>
        /// Returns only the first entry, rewound. An archive with no entries falls through to the
        /// exception.
        /// </summary>
        public static MemoryStream UnzipFile(MemoryStream zipFile)
        {
            // This constructor opens the archive for reading and disposes zipFile on leaving the
            // block. The returned output is a separate stream, so it stays usable.
            using (var archive = new ZipArchive(zipFile))
            {
                foreach (var entry in archive.Entries)
                {
                    var output = new MemoryStream();
                    entry.Open().CopyTo(output);
                    output.Position = 0;

                    return output;
                }
            }
            throw new Exception("Não foi possível extrair o arquivo");
        }
    }
}

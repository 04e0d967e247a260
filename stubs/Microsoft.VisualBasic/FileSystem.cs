// Stand-in for Microsoft.VisualBasic.FileIO.FileSystem (Debian's Mono has no Microsoft.VisualBasic.dll).
// Only the member IGBTSim calls: MoveFile(string, string, bool).
using System.IO;

namespace Microsoft.VisualBasic.FileIO
{
    /// <summary>File operations.</summary>
    public static class FileSystem
    {
        /// <summary>Moves a file; an existing target is replaced when overwrite is true, else an IOException is thrown.</summary>
        public static void MoveFile(string sourceFileName, string destinationFileName, bool overwrite)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(destinationFileName));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            if (File.Exists(destinationFileName))
            {
                if (!overwrite) throw new IOException("The file already exists: " + destinationFileName);
                File.Delete(destinationFileName);
            }
            File.Move(sourceFileName, destinationFileName);
        }
    }
}

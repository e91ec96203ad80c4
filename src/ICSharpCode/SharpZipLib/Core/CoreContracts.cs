/*
 * Callback delegates for scan events (completed file, file to process, progress, and directory or
 * file failures), plus two hooks: a name transform for files and directories, and a name-matching
 * filter.
 */
namespace ICSharpCode.SharpZipLib.Core
{
    public delegate void CompletedFileHandler(object sender, ScanEventArgs e);

    public delegate void DirectoryFailureHandler(object sender, ScanFailureEventArgs e);

    public delegate void FileFailureHandler(object sender, ScanFailureEventArgs e);

    public delegate void ProcessFileHandler(object sender, ScanEventArgs e);

    public delegate void ProgressHandler(object sender, ProgressEventArgs e);

    public interface INameTransform
    {
        string TransformFile(string name);
        string TransformDirectory(string name);
    }

    public interface IScanFilter
    {
        bool IsMatch(string name);
    }
}

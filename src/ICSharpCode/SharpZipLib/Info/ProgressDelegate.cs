/*
 * Progress callback taking a total file size and the amount processed so far.
 */
namespace ICSharpCode.SharpZipLib.Info
{
    public delegate void ProgressDelegate(long fileSize, long processSize);
}

/*
 * Shared ZIP contracts: compression method codes, storage update modes, sources of entry data
 * (fixed, or chosen per entry and name), a factory for tagged extra data, archive test stages and
 * strategies, Zip64 modes, and a callback for test results.
 */
using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
    public enum CompressionMethod
    {
        Stored = 0,
        Deflated = 8,
        Deflate64 = 9,
        BZip2 = 11,
        WinZipAES = 99,
    }

    public enum FileUpdateMode
    {
        Safe = 0,
        Direct = 1,
    }

    /// <summary>
    /// Offers a temporary-output path (GetTemporaryOutput, ConvertTemporaryToFinal,
    /// MakeTemporaryCopy) and a direct-update path (OpenForDirectUpdate), with UpdateMode reporting
    /// which mode the storage uses.
    /// </summary>
    public interface IArchiveStorage
    {
        FileUpdateMode UpdateMode { get; }
        Stream GetTemporaryOutput();
        Stream ConvertTemporaryToFinal();
        Stream MakeTemporaryCopy(Stream stream);
        Stream OpenForDirectUpdate(Stream stream);
        void Dispose();
    }

    public interface IDynamicDataSource
    {
        Stream GetSource(ZipEntry entry, string name);
    }

    public interface IStaticDataSource
    {
        Stream GetSource();
    }

    internal interface ITaggedDataFactory
    {
        ITaggedData Create(short tag, byte[] data, int offset, int count);
    }

    public enum TestOperation
    {
        Initialising = 0,
        EntryHeader = 1,
        EntryData = 2,
        EntryComplete = 3,
        MiscellaneousTests = 4,
        Complete = 5,
    }

    public enum TestStrategy
    {
        FindFirstError = 0,
        FindAllErrors = 1,
    }

    public enum UseZip64
    {
        Off = 0,
        On = 1,
        Dynamic = 2,
    }

    public delegate void ZipTestResultHandler(TestStatus status, string message);
}

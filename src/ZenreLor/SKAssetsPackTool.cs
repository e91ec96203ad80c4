/*
 * Reads and writes a package file: a serialized package header followed by entries, each a binary
 * file header and then its bytes, shifted by key bytes on write and shifted back on read.
 * SKAssetsPackager indexes the entries by name when it opens the file, appends new ones, and reads
 * them back by offset. Packagers can be chained, and a lookup tries the last-chained one first.
 * upgrade writes the kept entries and the new ones to a temp file and swaps it in. A file header
 * can also read its data from a loose file in the persistent data folder.
 */
namespace ZenreLor
{
  using System.Security.Cryptography.X509Certificates;
  using System.Collections;
  using System.Collections.Generic;
  using System;
  using System.IO;
  using System.Runtime.Serialization.Formatters.Binary;
  using UnityEngine;
  using System.Runtime.Serialization;

  [Serializable]
  public class SKAssetsFileHeader
  {
    #region 序列化
    /// <summary>
    /// Layout: the four marker bytes, fileName, fileType, fileSize, mainAssetName, then a count and
    /// that many dependency names. DeSerialize reads them in the same order; md5 and version are
    /// not written.
    /// </summary>
    public static void Serialize(Stream stream, SKAssetsFileHeader header)
    {
      BinaryWriter writer = new BinaryWriter(stream);
      writer.Write(_headcode);
      writer.Write(header.fileName);
      writer.Write(header.fileType);
      writer.Write(header.fileSize);
      writer.Write(header.mainAssetName);
      if (header.depends != null)
      {
        writer.Write(header.depends.Length);
        for (int i = 0; i < header.depends.Length; i++)
        {
          writer.Write(header.depends[i]);
        }
      }
      else
      {
        // A null depends is written as 0, and reading 0 leaves depends null, so an empty array
        // comes back as null.
        writer.Write(0);
      }
      writer.Flush();
    }

    public static SKAssetsFileHeader DeSerialize(Stream stream)
    {
      BinaryReader reader = new BinaryReader(stream);
      bool bCheck = true;
      // All four bytes are read even after a mismatch, so the stream always moves on by four.
      for (int i = 0; i < 4; i++)
      {
        byte code = reader.ReadByte();
        if (code != _headcode[i])
        {
          bCheck = false;
        }
      }
      if (!bCheck)
      {
        // A wrong marker gives null, and initFile stops its scan on null.
        return null;
      }

      SKAssetsFileHeader header = new SKAssetsFileHeader();
      header.fileName = reader.ReadString();
      header.fileType = reader.ReadString();
      header.fileSize = reader.ReadInt64();
      header.mainAssetName = reader.ReadString();
      int count = reader.ReadInt32();
      if (count > 0)
      {
        header.depends = new string[count];
        for (int i = 0; i < count; i++)
        {
          header.depends[i] = reader.ReadString();
        }
      }
      return header;
    }
    /// <summary>
    /// Same as the stream overload, reading from buff.
    /// </summary>
    public static SKAssetsFileHeader DeSerialize(byte[] buff)
    {
      MemoryStream stream = new MemoryStream(buff);
      BinaryReader reader = new BinaryReader(stream);
      bool bCheck = true;
      for (int i = 0; i < 4; i++)
      {
        byte code = reader.ReadByte();
        if (code != _headcode[i])
        {
          bCheck = false;
        }
      }
      if (!bCheck)
      {
        return null;
      }

      SKAssetsFileHeader header = new SKAssetsFileHeader();
      header.fileName = reader.ReadString();
      header.fileType = reader.ReadString();
      header.fileSize = reader.ReadInt64();
      header.mainAssetName = reader.ReadString();
      int count = reader.ReadInt32();
      if (count > 0)
      {
        header.depends = new string[count];
        for (int i = 0; i < count; i++)
        {
          header.depends[i] = reader.ReadString();
        }
      }
      return header;
    }
    #endregion
    #region 加解密
    /// <summary>
    /// Only the first key.Length bytes of a buffer are changed, or fewer if the buffer is shorter.
    /// </summary>
    private static byte[] key = new byte[30];
    //--------------------------------------------------------------------
    public static byte[] decodeAssets(byte[] buff)
    {
      int len = buff.Length;
      for (int i = 0; i < key.Length; i++)
      {
        if (i < len)
        {
          // decodeAssets adds key bytes in place and codeAssets subtracts them. The byte casts
          // wrap modulo 256, so decoding a coded buffer gives back the original bytes.
          buff[i] = (byte)(buff[i] + key[i]);
        }
      }
      return buff;
    }
    public static byte[] codeAssets(byte[] buff)
    {
      int len = buff.Length;
      for (int i = 0; i < key.Length; i++)
      {
        if (i < len)
        {
          buff[i] = (byte)(buff[i] - key[i]);
        }
      }
      return buff;
    }
    #endregion

    static byte[] _headcode = new byte[4] { 0xFF, 0xAB, 0x4A, 0x3F };

    public string fileName;
    public string fileType;
    public long fileSize;
    public string[] depends;
    /// <summary>
    /// Runtime-only data: size is the parsed header length of a loose file, offset is where the
    /// entry's data starts, and packager is the package that owns it.
    /// </summary>
    [NonSerialized]
    public long size;
    [NonSerialized]
    public _FileLocation location;
    [NonSerialized]
    public long offset;
    [NonSerialized]
    public SKAssetsPackager packager;
    [NonSerialized]
    public SKAssetsFileHeader prev;
    [NonSerialized]
    public SKAssetsFileHeader next;
    public string mainAssetName;
    public string md5;
    public int version;

    /// <summary>
    /// Reads from the owning packager first, then from a loose file under persistent data; if both
    /// fail, it logs an error in debug mode and returns null.
    /// </summary>
    public byte[] getData()
    {
      byte[] data = null;
      if (packager != null)
      {
        data = packager.getFile(this);
      }

      if (data == null)
      {
        string fullName = SKPath.persistentDataPath + "/" + fileName;
        if (File.Exists(fullName))
        {
          data = File.ReadAllBytes(fullName);
        }
      }

      if (data != null)
      {
        MemoryStream stream = new MemoryStream(data);
        // A size of 0 means no header has been parsed. The data is then read as header plus body,
        // and a successful parse stores the header length in size and offset.
        if (size == 0)
        {
          try
          {
            SKAssetsFileHeader tempHeader = DeSerialize(stream);
            if (tempHeader != null)
            {
              size = stream.Position;
              offset = stream.Position;
              depends = tempHeader.depends;
              fileSize = tempHeader.fileSize;
              fileType = tempHeader.fileType;
              mainAssetName = tempHeader.mainAssetName;
            }
            else
            {
              SKLog.LogWarning("尝试加载一个非序列化的资源!! -->" + fileName, SKLog.LogType.Assets);
            }
          }
          catch (Exception ex)
          {
            SKLog.LogError(ex.Message, SKLog.LogType.Assets);
          }
        }
        // The body is cut out and decoded only once a header length is known; otherwise the data
        // comes back as read.
        if (size != 0)
        {
          byte[] fileData = new byte[fileSize];
          stream.Seek(offset, SeekOrigin.Begin);
          stream.Read(fileData, 0, (int)fileSize);
          data = decodeAssets(fileData);
        }
        return data;
      }
      if (SKConfig.isDebugAssets)
      {
        SKLog.LogError("%%%% 文件错误, 没有数据文件 :" + fileName, SKLog.LogType.Assets);
      }
      return null;
    }

    public enum _FileLocation
    {
      _Location_Pakager,
      _Location_APP,
      _Location_OutSize
    }
  }

  [Serializable]
  public class SKAssetsPackageFileHeader
  {
    /// <summary>
    /// Lets deserialization build only SKAssetsPackageFileHeader; any other type name throws
    /// SerializationException.
    /// </summary>
    private sealed class HeaderBinder : SerializationBinder
    {
      public override Type BindToType(string assemblyName, string typeName)
      {
        if (typeName == typeof(SKAssetsPackageFileHeader).FullName)
        {
          return typeof(SKAssetsPackageFileHeader);
        }
        throw new SerializationException("Unexpected type: " + typeName);
      }
    }

    public static void Serialize(Stream stream, SKAssetsPackageFileHeader header)
    {
      BinaryFormatter formatter = new BinaryFormatter();
      formatter.Serialize(stream, header);
    }
    public static SKAssetsPackageFileHeader DeSerialize(Stream stream)
    {
      BinaryFormatter formatter = new BinaryFormatter();
      formatter.Binder = new HeaderBinder();
      return (SKAssetsPackageFileHeader)formatter.Deserialize(stream);
    }

    public int maj;
    public int min;
  }

  public class SKAssetsPackager : SKObject
  {
    /// <summary>
    /// Entry headers by file name, filled by initFile and addFile.
    /// </summary>
    private System.Collections.Hashtable mAssetsHeader;
    private string mPackageFilePath;
    private SKAssetsPackageFileHeader mFileHeader;
    /// <summary>
    /// Next package in the chain; see combine.
    /// </summary>
    private SKAssetsPackager mNextFile;

    private FileStream mFileStream;
    private BinaryReader mBinaryReader;

    //-------------------------------------------
    public SKAssetsPackager(string fileName)
    {
      initFile(fileName);
    }

    public string packageFilePath { get { return mPackageFilePath; } }
    public SKAssetsPackageFileHeader fileHeader { get { return mFileHeader; } }

    public bool isValid()
    {
      if (mAssetsHeader != null)
      {
        return mAssetsHeader.Count > 0;
      }
      return false;
    }
    /// <summary>
    /// Opens the package file, or creates it with a new header, and reads each file's header;
    /// a header's offset is where its data starts.
    /// </summary>
    public bool initFile(string fileName)
    {
      mPackageFilePath = fileName;
      mAssetsHeader = new Hashtable();
      // A missing file is created. The stream stays open for reads and appends until close.
      mFileStream = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
      if (mFileStream.Length == 0)
      {
        // An empty file gets a new package header and has no entries.
        mFileHeader = new SKAssetsPackageFileHeader();
        SKAssetsPackageFileHeader.Serialize(mFileStream, mFileHeader);
        return true;
      }
      mFileHeader = SKAssetsPackageFileHeader.DeSerialize(mFileStream);
      while (mFileStream.Position < mFileStream.Length)
      {
        SKAssetsFileHeader header = SKAssetsFileHeader.DeSerialize(mFileStream);
        if (header == null)
        {
          // A bad marker stops the scan; the entries read so far stay indexed.
          return false;
        }
        // Example: a header ending at byte 120 with fileSize 500 gets offset 120, and the seek
        // moves to byte 620, where the next header starts.
        header.offset = mFileStream.Position;
        header.packager = this;
        header.location = SKAssetsFileHeader._FileLocation._Location_Pakager;
        // A later entry with the same name replaces the earlier one in the index.
        mAssetsHeader[header.fileName] = header;
        mFileStream.Seek(header.fileSize, SeekOrigin.Current);
      }
      return true;
    }

    public void addFile(SKAssetsFileHeader header, byte[] fileData)
    {
      mFileStream.Seek(0, SeekOrigin.End);
      // fileSize is set before the header is written, so the stored size matches the data written.
      header.fileSize = fileData.Length;
      SKAssetsFileHeader.Serialize(mFileStream, header);
      header.offset = mFileStream.Position;
      header.packager = this;
      header.location = SKAssetsFileHeader._FileLocation._Location_Pakager;
      // codeAssets changes the caller's array in place.
      mFileStream.Write(SKAssetsFileHeader.codeAssets(fileData), 0, fileData.Length);
      mFileStream.Flush();
      // A same-named entry is replaced in the index, but its old bytes stay in the file until
      // upgrade rewrites it.
      mAssetsHeader[header.fileName] = header;
    }

    /// <summary>
    /// Later chained packages are asked first, and their answer is kept only if it has an owning
    /// packager. An unknown name gets a new header with no packager instead of null, marked as
    /// outside when a loose file exists.
    /// </summary>
    public SKAssetsFileHeader getFileHeader(string fileName)
    {
      SKAssetsFileHeader ret = null;
      if (mNextFile != null)
      {
        ret = mNextFile.getFileHeader(fileName);
      }
      if ((ret == null || ret.packager == null) && mAssetsHeader != null)
      {
        ret = (SKAssetsFileHeader)mAssetsHeader[fileName];
      }
      if (ret == null)
      {
        ret = new SKAssetsFileHeader();
        ret.fileName = fileName;
        ret.packager = null;
        string fullName = SKPath.persistentDataPath + "/" + fileName;
        if (File.Exists(fullName))
        {
          ret.location = SKAssetsFileHeader._FileLocation._Location_OutSize;
        }
        else
        {
          ret.location = SKAssetsFileHeader._FileLocation._Location_Pakager;
        }
      }
      return ret;
    }

    public byte[] getFile(string fileName)
    {
      SKAssetsFileHeader header = getFileHeader(fileName);
      if (header == null)
      {
        return null;
      }
      return getFile(header);
    }
    public byte[] getFile(SKAssetsFileHeader header)
    {
      if (header == null)
      {
        return null;
      }

      // A header owned by another chained package is read through that package's stream.
      return (header.packager ?? this).getFile(header.offset, (int)header.fileSize);
    }

    /// <summary>
    /// Reads count bytes at offset and decodes them; any exception is logged and gives null.
    /// </summary>
    private byte[] getFile(long offset, int count)
    {
      try
      {
        if (mFileStream != null)
        {
          mFileStream.Seek(offset, SeekOrigin.Begin);
          if (mBinaryReader == null)
          {
            mBinaryReader = new BinaryReader(mFileStream);
          }
          byte[] bytes = mBinaryReader.ReadBytes(count);

          return SKAssetsFileHeader.decodeAssets(bytes);
        }
      }
      catch (Exception e)
      {
        SKLog.LogError("文件错误: getFile_" + e.Message, SKLog.LogType.Assets);
      }
      return null;

    }
    //---------------------------------------------------
    public void combine(SKAssetsPackager other)
    {
      SKAssetsPackager current = this;
      while (current.mNextFile != null)
      {
        current = current.mNextFile;
      }
      current.mNextFile = other;
    }

    public void close()
    {
      // Chained packages are closed first.
      if (mNextFile != null)
      {
        mNextFile.close();
      }
      if (mAssetsHeader != null)
      {
        mAssetsHeader.Clear();
      }

      if (mBinaryReader != null)
      {
        mBinaryReader.Close();
      }
      if (mFileStream != null)
      {
        mFileStream.Close();
      }

      mPackageFilePath = string.Empty;
      mFileHeader = null;
    }

    //---------------------------------------------------
    public bool upgrade(string[] dels, SKAssetsFileHeader[] modified, out int cur, out int total)
    {
      total = 1;
      cur = 0;
      // With modified null, nothing is rewritten and dels are ignored, and progress reports 1 of
      // 1.
      if (modified == null)
      {
        cur = 1;
        return true;
      }

      HashSet<string> removedFile = new HashSet<string>();
      if (dels != null)
      {
        for (int i = 0; i < dels.Length; i++)
        {
          removedFile.Add(dels[i]);
        }
      }
      if (modified != null)
      {
        for (int i = 0; i < modified.Length; i++)
        {
          // Modified names are also dropped from the old entries, so the new copy replaces them.
          removedFile.Add(modified[i].fileName);
        }
      }
      total = mAssetsHeader.Count + modified.Length + 2;

      FileStream file;
      file = File.Create(mPackageFilePath + ".temp");
      SKAssetsPackageFileHeader.Serialize(file, mFileHeader);
      foreach (string tempName in mAssetsHeader.Keys)
      {
        if (!removedFile.Contains(tempName))
        {
          // For this name, getFileHeader can return a header owned by a chained package.
          SKAssetsFileHeader ah = getFileHeader(tempName);
          if (ah != null)
          {
            SKAssetsFileHeader.Serialize(file, ah);
            byte[] fileData = ah.getData();
            file.Write(fileData, 0, fileData.Length);
          }
        }
        // Skipped entries count as a step as well.
        cur++;
      }

      foreach (SKAssetsFileHeader temp in modified)
      {
        SKAssetsFileHeader header = temp as SKAssetsFileHeader;
        if (header != null)
        {
          SKAssetsFileHeader.Serialize(file, header);
          byte[] data = header.getData();
          file.Write(data, 0, data.Length);
        }
        cur++;
      }
      file.Close();
      file.Dispose();

      // The original is deleted only after the temp file has been fully written and closed.
      File.Delete(mPackageFilePath);
      cur++;
      File.Move(mPackageFilePath + ".temp", mPackageFilePath);
      cur++;
      return true;
    }

    public bool upgrade(string[] dels, SKAssetsPackager[] others, out int cur, out int total)
    {
      total = 1;
      cur = 0;
      if (others == null)
      {
        cur = 1;
        return true;
      }

      List<SKAssetsFileHeader> list = new List<SKAssetsFileHeader>();
      if (others != null)
      {
        for (int i = 0; i < others.Length; i++)
        {
          // Every entry header of every other package is collected, so names present in several of
          // them are appended more than once.
          foreach (SKAssetsFileHeader key in others[i].mAssetsHeader.Values)
          {
            list.Add(key);
          }
        }
      }
      return upgrade(dels, list.ToArray(), out cur, out total);
    }
  }
}

/*
 * Tests SKAssetsFileHeader serialization and its magic check, reading a standalone header-prefixed
 * file, and SKAssetsPackager adding, reading, combining, upgrading and closing packages, and
 * reaching headers from Lua. The constructor starts the game with a script that keeps every posted
 * message in the global msg. Package files go in the persistent data folder.
 */
using System.IO;
using System.Text;
using Xunit;
using ZenreLor;

public class AssetPackageTests : GameTest
{
	readonly string dir;

	public AssetPackageTests()
	{
		// msg holds the posted arguments, so in the script test msg[1] is "header" and msg[2] is
		// the byte payload.
		Start("function onMessage(...) msg = {...} end");
		dir = SKPath.persistentDataPath;
	}

	static SKAssetsFileHeader Header(string name, params string[] depends)
	{
		// With no dependencies the field stays null rather than an empty array, which is what the
		// check on b.depends relies on.
		return new SKAssetsFileHeader { fileName = name, fileType = "text", mainAssetName = name, depends = depends.Length > 0 ? depends : null };
	}

	static byte[] Bytes(string text) { return Encoding.UTF8.GetBytes(text); }

	static string Str(byte[] data) { return Encoding.UTF8.GetString(data); }

	/// <summary>
	/// Arguments are taken two at a time as name then text, so ("a", "alpha", "b", "bravo") adds
	/// entries a and b.
	/// </summary>
	static SKAssetsPackager Package(string path, params string[] nameAndText)
	{
		SKAssetsPackager p = new SKAssetsPackager(path);
		for (int i = 0; i < nameAndText.Length; i += 2) p.addFile(Header(nameAndText[i]), Bytes(nameAndText[i + 1]));
		return p;
	}

	[Fact]
	public void FileHeaderSerializesAndRejectsWrongMagic()
	{
		MemoryStream stream = new MemoryStream();
		SKAssetsFileHeader.Serialize(stream, Header("hero", "common", "fx"));
		SKAssetsFileHeader.Serialize(stream, Header("common"));
		byte[] bytes = stream.ToArray();
		// The array overload reads the first header. The stream overload reads headers in order,
		// so the second stream call yields "common".
		SKAssetsFileHeader a = SKAssetsFileHeader.DeSerialize(bytes);
		stream.Position = 0;
		SKAssetsFileHeader.DeSerialize(stream);
		SKAssetsFileHeader b = SKAssetsFileHeader.DeSerialize(stream);
		Assert.Equal(("hero", "text", "hero", "common fx"), (a.fileName, a.fileType, a.mainAssetName, string.Join(" ", a.depends)));
		Assert.Equal(("common", null), (b.fileName, b.depends));
		// Zeroing the first byte breaks the leading magic, and both overloads then return null
		// instead of throwing.
		bytes[0] = 0;
		Assert.Null(SKAssetsFileHeader.DeSerialize(bytes));
		Assert.Null(SKAssetsFileHeader.DeSerialize(new MemoryStream(bytes)));
		Assert.Equal("payload", Str(SKAssetsFileHeader.decodeAssets(SKAssetsFileHeader.codeAssets(Bytes("payload")))));
	}

	[Fact]
	public void GetDataReadsAStandaloneFileUnderPersistentData()
	{
		// A standalone file is a serialized header followed by the coded payload. A fileSize of 4
		// is the UTF-8 length of "solo".
		using (FileStream file = File.Create(dir + "/solo.bin"))
		{
			SKAssetsFileHeader h = Header("solo.bin", "common");
			h.fileSize = 4;
			SKAssetsFileHeader.Serialize(file, h);
			file.Write(SKAssetsFileHeader.codeAssets(Bytes("solo")));
		}
		// empty.pak was never written, yet the lookup finds solo.bin directly under persistent
		// data, and that header has no packager.
		SKAssetsFileHeader header = new SKAssetsPackager(dir + "/empty.pak").getFileHeader("solo.bin");
		Assert.Null(header.packager);
		Assert.Equal("solo", Str(header.getData()));
		Assert.Equal((4L, "common"), (header.fileSize, header.depends[0]));
	}

	[Fact]
	public void PackagerAddsReadsCombinesUpgradesAndCloses()
	{
		string path = dir + "/base.pak";
		// A packager that has only been constructed, with nothing added, is not valid.
		Assert.False(Package(path).isValid());
		// Closing the filled packager leaves base.pak on disk, and main reopens it as valid.
		Package(path, "a", "alpha", "b", "bravo", "d", "delta").close();
		SKAssetsPackager main = new SKAssetsPackager(path), patch = Package(dir + "/patch.pak", "b", "bravo2", "c", "charlie");
		Assert.True(main.isValid());
		Assert.Equal("alpha", Str(main.getFile("a")));
		SKAssetsFileHeader b = main.getFileHeader("b");
		Assert.Same(main, b.packager);
		Assert.Equal("bravo", Str(b.getData()));

		// After combining, patch entries replace same-named ones (b) and add new ones (c).
		main.combine(patch);
		Assert.Equal(("bravo2", "charlie"), (Str(main.getFile("b")), Str(main.getFile("c"))));
		int cur, total;
		Assert.True(main.upgrade(new[] { "d" }, new[] { patch }, out cur, out total));
		Assert.Equal((7, 7), (cur, total));
		main.close();
		// After close, the path is empty, the header is null and the packager is no longer valid.
		Assert.Equal((string.Empty, null, false), (main.packageFilePath, main.fileHeader, main.isValid()));

		// Reopening shows that the upgrade reached the file: a is kept, b and c come from the
		// patch, and d's header no longer points at a packager.
		SKAssetsPackager upgraded = new SKAssetsPackager(path);
		Assert.NotNull(upgraded.fileHeader);
		Assert.Equal(("alpha", "bravo2", "charlie"), (Str(upgraded.getFile("a")), Str(upgraded.getFile("b")), Str(upgraded.getFile("c"))));
		Assert.Null(upgraded.getFileHeader("d").packager);
		upgraded.close();
	}

	[Fact]
	public void ScriptsReachFileHeadersThroughTheirBinding()
	{
		ISKScripts scripts = Scripts;
		MemoryStream stream = new MemoryStream();
		SKAssetsFileHeader.Serialize(stream, Header("hero", "common"));
		scripts.postMessage("header", stream.ToArray());
		// From Lua, DeSerialize reads the posted bytes, New makes an empty header, a bad string
		// gives nil, and codeAssets accepts a Lua string.
		object[] r = scripts.doString(@"local h = ZenreLor.SKAssetsFileHeader.DeSerialize(msg[2])
			local made = ZenreLor.SKAssetsFileHeader.New()
			made.fileName = 'x'
			return h.fileName, h.depends[0], made.fileName, ZenreLor.SKAssetsFileHeader.DeSerialize('bad!'),
				ZenreLor.SKAssetsFileHeader.codeAssets('abc')");
		Assert.Equal(new object[] { "hero", "common", "x", null }, r[..4]);
		Assert.Equal(Bytes("abc"), r[4]);
	}
}

/*
 * Exercises XLuaUtil helpers directly from C#: it sets and reads transform values by GameObject or
 * by instance id, sums and deletes directories, instantiates objects for lookup by id, and
 * resolves a host name. The id-based setters find only objects made by InstantiateGameObj and lose
 * those removed through DeleteGameObj. That lookup is static, so the test that uses it clears it
 * first.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class XLuaUtilTests : GameTest
{
	[Fact]
	public void SetsAndGetsTransformValues()
	{
		GameObject go = new GameObject("unit");
		float x, y, z;
		XLuaUtil.SetPos(go, 1f, 2f, 3f);
		XLuaUtil.GetPos(go, out x, out y, out z);
		Assert.Equal((1f, 2f, 3f), (x, y, z));
		XLuaUtil.SetRot(go, 30f, 60f, 10f);
		XLuaUtil.GetRot(go, out x, out y, out z);
		// Angles read back are compared within 1e-3, because Euler values return as floats after a
		// rotation round trip.
		Assert.True((new Vector3(30f, 60f, 10f) - new Vector3(x, y, z)).magnitude < 1e-3f);
		// At a pitch of 90 the angles read back need not equal those set, so the check is that
		// reapplying them gives the same right vector.
		XLuaUtil.SetRot(go, 90f, 30f, 20f);
		Vector3 right = go.transform.right;
		XLuaUtil.GetRot(go, out x, out y, out z);
		XLuaUtil.SetRot(go, x, y, z);
		Assert.True((right - go.transform.right).magnitude < 1e-3f);
		XLuaUtil.SetForward(go, 1f, 0f, 0f);
		Assert.Equal(1f, go.transform.forward.x, 4);
		XLuaUtil.ResetRot(go, 0f, 0f, 0f, 0f, 0f, 5f, 0.1f);
		Assert.Equal(MathF.Cos(0.6f), go.transform.forward.x, 4);
		Assert.Equal(MathF.Sin(0.6f), go.transform.forward.z, 4);
		XLuaUtil.SetLocalScale(go, 2f, 3f, 4f);
		Assert.Equal(new Vector3(2f, 3f, 4f), go.transform.localScale);
	}

	[Fact]
	public void SumsAndDeletesDirectories()
	{
		string dir = Path.Combine(temp, "xlua");
		Directory.CreateDirectory(Path.Combine(dir, "sub"));
		File.WriteAllText(Path.Combine(dir, "a.txt"), "abc");
		File.WriteAllText(Path.Combine(dir, "sub", "b.txt"), "defgh");
		File.WriteAllText(Path.Combine(dir, "c.bin"), "ijklmno");
		// The pattern applies in subfolders too: a.txt (3) and sub/b.txt (5) make 8, and c.bin is
		// left out.
		Assert.Equal(8, XLuaUtil.GetDirectoryFilesSize(dir, "*.txt"));
		XLuaUtil.DirectoryDelete(dir);
		Assert.False(Directory.Exists(dir));
		// A missing folder sums to 0, and deleting it a second time does not throw.
		Assert.Equal(0, XLuaUtil.GetDirectoryFilesSize(dir, "*.txt"));
		XLuaUtil.DirectoryDelete(dir);
	}

	[Fact]
	public void InstantiatesMovesAndDeletesById()
	{
		// Clears the static id lookup so that entries left by other tests cannot interfere.
		XLuaUtil.ClearGameObjDic();
		GameObject prefab = new GameObject("prefab");
		new GameObject("child").transform.SetParent(prefab.transform);
		GameObject a = XLuaUtil.InstantiateGameObj(prefab);
		GameObject b = XLuaUtil.InstantiateGameObj(prefab);
		Assert.NotNull(a.transform.Find("child"));
		XLuaUtil.SetPosByID(a.GetInstanceID(), 4f, 5f, 6f);
		XLuaUtil.SetRotByID(a.GetInstanceID(), 0f, 90f, 0f);
		XLuaUtil.SetForwardByID(b.GetInstanceID(), 0f, 0f, -1f);
		Assert.Equal(new Vector3(4f, 5f, 6f), a.transform.position);
		// Moving the instance by id leaves the prefab where it was.
		Assert.Equal(Vector3.zero, prefab.transform.position);
		Assert.Equal(-1f, b.transform.forward.z, 4);

		XLuaUtil.DeleteGameObj(a);
		XLuaUtil.DeleteGameObj(prefab);
		GameObject.Destroy(b);
		PlayerLoop.RunFrame(0.1f);
		// a == null uses Unity's equality, which is true once the frame has destroyed the object.
		Assert.True(a == null);
		// The prefab survives DeleteGameObj.
		Assert.True(prefab);
		// b was destroyed without XLuaUtil and keeps its entry, so this call does not throw. a's
		// entry went with DeleteGameObj, so its id is unknown.
		XLuaUtil.SetPosByID(b.GetInstanceID(), 1f, 1f, 1f);
		Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => XLuaUtil.SetPosByID(a.GetInstanceID(), 1f, 1f, 1f));
	}

	[Fact]
	public void ResolvesLocalhost()
	{
		// The single string returned must be one of the loopback addresses, IPv4 or IPv6.
		Assert.Contains(XLuaUtil.GetHostAddresses("localhost"), new[] { "127.0.0.1", "::1" });
	}
}

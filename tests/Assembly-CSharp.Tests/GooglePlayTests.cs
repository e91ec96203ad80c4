/*
 * Tests GooglePlaySDK: finding and unzipping the main OBB, and delivering purchase results to the
 * script and the log. Each test changes static AndroidDevice settings, which are global, so
 * Dispose puts back the values saved at construction.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using UnityEngine;
using Xunit;
using ZenreLor;

public class GooglePlayTests : GameTest
{
	readonly string state = AndroidDevice.externalStorageState, dir = AndroidDevice.externalStorageDirectory, answer = AndroidDevice.billingAnswer;

	public override void Dispose()
	{
		base.Dispose();
		AndroidDevice.externalStorageState = state;
		AndroidDevice.externalStorageDirectory = dir;
		AndroidDevice.billingAnswer = answer;
	}

	[Fact]
	public void MainObbIsUnzippedOnlyWhenStorageIsMountedAndTheObbIsThere()
	{
		Start("");
		string sd = Application.persistentDataPath + "/sdcard";
		// The expected path is {sdcard}/Android/obb/{package}/main.{versionCode}.{package}.obb.
		string obb = string.Format("{0}/Android/obb/{1}/main.{2}.{1}.obb", sd, AndroidDevice.packageName, AndroidDevice.versionCode);
		Directory.CreateDirectory(Path.GetDirectoryName(obb));
		using (ZipArchive zip = ZipFile.Open(obb, ZipArchiveMode.Create))
			foreach (string name in new[] { "res/ui.data", "readme.txt" })
				using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(name);
		AndroidDevice.externalStorageDirectory = sd;
		GooglePlaySDK sdk = GooglePlaySDK.Instance;

		Assert.Equal(obb, sdk.GetMainOBBPath());
		// The test expects res/ui.data to be extracted under Assets and readme.txt to be left out,
		// with a count of 1.
		Assert.Equal(1, sdk.UnZipOBBFile());
		Assert.Equal("res/ui.data", File.ReadAllText(Application.persistentDataPath + "/Assets/res/ui.data"));
		Assert.False(File.Exists(Application.persistentDataPath + "/Assets/readme.txt"));

		// If storage is not mounted, or the file is gone, both calls give null and 0.
		AndroidDevice.externalStorageState = "removed";
		Assert.Null(sdk.GetMainOBBPath());
		Assert.Equal(0, sdk.UnZipOBBFile());
		AndroidDevice.externalStorageState = "mounted";
		File.Delete(obb);
		Assert.Null(sdk.GetMainOBBPath());
		Assert.Equal(0, sdk.UnZipOBBFile());
	}

	[Fact]
	public void PurchaseResultReachesTheScriptAndStartLogsIt()
	{
		GameObject start = Start("gameTools = {} function gameTools.purchaseResult(r) paid = r end");
		ISKScripts scripts = Scripts;
		List<object> paid = new List<object>();
		// The first answer is the default saved at construction. The script receives 0, 1 and -1
		// for the three answers.
		foreach (string a in new[] { answer, "succ:order", "erro:network" })
		{
			AndroidDevice.billingAnswer = a;
			GooglePlaySDK.Instance.BuyGold(1, 7);
			paid.Add(scripts.doString("return paid")[0]);
		}
		Assert.Equal(new object[] { 0.0, 1.0, -1.0 }, paid);
		// With gameTools gone, the purchase result cannot be delivered and is logged as an Error.
		scripts.doString("gameTools = nil");
		GooglePlaySDK.Instance.BuyGold(1, 7);
		Assert.Contains("Error No Func gameTools.purchaseResult", logs);

		// OnBuyResult sent to the start object logs success or failure according to the answer's
		// prefix.
		start.SendMessage("OnBuyResult", "succ:order");
		start.SendMessage("OnBuyResult", "fail:unpaid");
		Assert.Equal(new[] { "Log 购买成功", "Log 购买失败" }, logs.FindAll(l => l.StartsWith("Log 购买")));
	}
}

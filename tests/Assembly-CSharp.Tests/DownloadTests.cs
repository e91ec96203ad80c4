using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class DownloadTests : GameTest
{
	readonly string url;

	// Serves /file and /other (64 KB each, sent in pieces); anything else is 404.
	public DownloadTests()
	{
		url = Serve(async c =>
		{
			string path = c.Request.Url.AbsolutePath;
			if (path != "/file" && path != "/other") c.Response.StatusCode = 404;
			else
			{
				c.Response.ContentLength64 = 65536;
				for (int i = 0; i < 8; i++)
				{
					byte[] piece = new byte[8192];
					Array.Fill(piece, (byte)path[1]);
					await c.Response.OutputStream.WriteAsync(piece);
					await c.Response.OutputStream.FlushAsync();
					await Task.Delay(5);
				}
			}
			c.Response.Close();
		});
	}

	// Starts the game with a script that downloads through ZenreLor.SKDownload and records what the delegates report;
	// get(url, path, overwrite, restart) with restart clears the download at its first report and starts it again.
	void StartDownloader()
	{
		Start(@"dl = ZenreLor.SKDownload.New()
			function get(url, path, overwrite, restart)
				reports, last, done = 0, nil, nil
				dl.mDownloadDelegate = ZenreLor.SKDelegate.New(function(loaded, total)
					reports = reports + 1 last = {loaded, total}
					if restart then dl:clear() get(url, path, true) end
				end)
				dl.mComplateDelegate = ZenreLor.SKDelegate.New(function(ok, err) done = {ok, err} end)
				return dl:downloadFile(url, path, overwrite == true)
			end");
	}

	// Runs frames until the download reports completion: { ok, error, reports, loaded, total }.
	static object[] Finish()
	{
		RunUntil(() => Scripts.doString("return done")[0] != null);
		return Scripts.doString("return done[1], done[2], reports, last and last[1], last and last[2]");
	}

	[Fact]
	public void DownloadsWithProgressAndKeepsAnExistingFileUnlessOverwriting()
	{
		StartDownloader();
		string path = Application.persistentDataPath + "/dl/a.bin";
		Assert.Equal(true, Scripts.doString("return get('" + url + "file', '" + path + "')")[0]);
		object[] r = Finish();
		Assert.Equal(new object[] { true, null, 65536.0, 65536.0 }, new[] { r[0], r[1], r[3], r[4] });
		Assert.True((double)r[2] > 1);
		Assert.Equal(65536, File.ReadAllBytes(path).Length);
		Assert.All(File.ReadAllBytes(path), b => Assert.Equal((byte)'f', b));

		Assert.Equal(false, Scripts.doString("return get('" + url + "other', '" + path + "')")[0]);
		Assert.Equal(true, Scripts.doString("return get('" + url + "other', '" + path + "', true)")[0]);
		Assert.Equal(true, Finish()[0]);
		Assert.Equal((byte)'o', File.ReadAllBytes(path)[0]);
	}

	[Fact]
	public void AFailingUrlReportsFailure()
	{
		StartDownloader();
		string path = Application.persistentDataPath + "/missing.bin";
		Scripts.doString("get('" + url + "missing', '" + path + "')");
		object[] r = Finish();
		Assert.Equal(false, r[0]);
		Assert.Contains("404", (string)r[1]);
		Assert.False(File.Exists(path));
		Assert.Empty(Directory.GetFiles(Application.persistentDataPath));
	}

	[Fact]
	public void ADownloadStartedAfterClearSucceeds()
	{
		StartDownloader();
		string path = Application.persistentDataPath + "/a.bin";
		// Cleared while the file is coming in: the stopped download has let go of its temp file at once.
		Scripts.doString("get('" + url + "file', '" + path + "', true)");
		RunUntil(() => (double)Scripts.doString("return reports")[0] > 0);
		Scripts.doString("dl:clear()");
		Assert.False(File.Exists(path + ".download"));
		Scripts.doString("get('" + url + "other', '" + path + "', true)");
		Assert.Equal(new object[] { true, null }, Finish()[..2]);
		Assert.All(File.ReadAllBytes(path), b => Assert.Equal((byte)'o', b));
		// Cleared and started again from its first report, which comes when it has already finished.
		Scripts.doString("get('" + url + "file', '" + path + "', true, true)");
		SpinWait.SpinUntil(() => File.ReadAllBytes(path)[0] == 'f', 5000);
		Thread.Sleep(50);
		Assert.Equal(new object[] { true, null }, Finish()[..2]);
	}

	// Of two downloads to one path, one that finds the temp file taken fails alone. A download whose
	// scripts are restarted calls nothing more, and the frames go on.
	[Fact]
	public void ADownloadFailsAloneAndOutlivesItsScripts()
	{
		StartDownloader();
		string path = Application.persistentDataPath + "/a.bin";
		Scripts.doString("dl2 = ZenreLor.SKDownload.New() dl2.mComplateDelegate = ZenreLor.SKDelegate.New(function(ok) done2 = ok end)"
			+ " dl2:downloadFile('" + url + "other', '" + path + "') get('" + url + "file', '" + path + "')");
		object first = Finish()[0];
		RunUntil(() => Scripts.doString("return done2")[0] != null);
		Assert.Contains(true, new[] { first, Scripts.doString("return done2")[0] });
		Assert.Equal(65536, File.ReadAllBytes(path).Length);

		Scripts.doString("get('" + url + "file', '" + path + "2', true)");
		ZenreLor.SKApp.gameInit(ZenreLor.SKApp.behaviour, ZenreLor.SKPlatform.PlatformName.Android);
		RunUntil(() => File.Exists(path + "2"));
		PlayerLoop.RunFrame(0.01f);
		Assert.DoesNotContain(logs, l => l.StartsWith("Exception"));
	}
}

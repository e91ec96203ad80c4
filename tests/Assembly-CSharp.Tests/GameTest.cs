using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using ZenreLor;

// What the tests share: an empty scene and a clock from zero before and after each test, the game's
// log ("<LogType> <text>"), a temp folder deleted afterwards, the start, frames and a local HTTP server.
public abstract class GameTest : IDisposable
{
	protected readonly List<string> logs = new List<string>();
	protected readonly string temp = Directory.CreateTempSubdirectory("game-").FullName;
	readonly Application.LogCallback log;
	HttpListener http;

	protected GameTest()
	{
		PlayerLoop.Reset();
		log = (text, trace, type) => logs.Add(type + " " + text);
		Application.logMessageReceived += log;
	}

	public virtual void Dispose()
	{
		PlayerLoop.Reset();
		Application.logMessageReceived -= log;
		if (http != null) http.Close();
		Directory.Delete(temp, true);
	}

	// Starts the game as the player does, with a ProjectData folder holding main.lua when given.
	protected GameObject Start(string mainLua)
	{
		string data = Path.Combine(temp, Path.GetRandomFileName());
		Directory.CreateDirectory(data + "/Scripts");
		if (mainLua != null) File.WriteAllText(data + "/Scripts/main.lua", mainLua);
		Application.dataPath = Application.persistentDataPath = Application.streamingAssetsPath = data;
		GameObject go = new GameObject("SKStart");
		go.AddComponent<SKStart>();
		return go;
	}

	protected static ISKScripts Scripts { get { return (ISKScripts)SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT); } }

	// Runs frames until done, giving background work (sockets, HTTP, ping) time between them.
	protected static void RunUntil(Func<bool> done, int frames = 500)
	{
		for (int i = 0; i < frames && !done(); i++)
		{
			Thread.Sleep(10);
			PlayerLoop.RunFrame(0.01f);
		}
	}

	// Serves HTTP on 127.0.0.1 at a port the OS picked, each request on its own task; gives the base URL.
	protected string Serve(Func<HttpListenerContext, Task> handle)
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
		probe.Stop();
		http = new HttpListener();
		http.Prefixes.Add(url);
		http.Start();
		HttpListener server = http;
		Task.Run(async () =>
		{
			while (server.IsListening)
			{
				HttpListenerContext c = await server.GetContextAsync();
				_ = Task.Run(() => handle(c));
			}
		});
		return url;
	}
}

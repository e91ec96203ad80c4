/*
 * Tests game startup and shutdown, the SKApp lifecycle, per-frame module updates and the bridging
 * of Lua functions to C# delegates. Most tests start the game with a main script and read the
 * collected log lines. Main defines onMessage, so each lifecycle message sent to the script
 * appears as "Log msg SKApp <message>", and that is how the order of events is checked. Both
 * quitting and a scripted gameRelease tear down the script module and the Lua main state.
 */
using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;
using ZenreLor;

public class StartTests : GameTest
{
	/// <summary>
	/// Prints every lifecycle message the app sends to the script, so tests can read their order
	/// from the logs.
	/// </summary>
	const string Main = "function onMessage(s, m) print('msg ' .. s .. ' ' .. m) end\n";

	/// <summary>
	/// Counts the per-frame callbacks and the unregistrations a module receives, so a test can tell
	/// which frames reached it.
	/// </summary>
	class Counter : SKModule
	{
		public int updates, lateUpdates, unregistered;
		public override void onUpdate(float dtTime, float unscaleDtTime) { updates++; }
		public override void onLateUpdate(float dtTime, float unscaleDtTime) { lateUpdates++; }
		public override void onUnregister() { unregistered++; }
	}

	[Fact]
	public void StartsRunsRegisteredModulesAndReleasesOnQuit()
	{
		Start(Main);
		Assert.True(GameObject.Find("GooglePlay"));
		Assert.Contains("Log msg SKApp start", logs);
		// Gets a Counter under each name, and both are updated from the next frame on.
		Counter kept = SKObject.sGetObject<Counter>("kept"), gone = SKObject.sGetObject<Counter>("gone");
		PlayerLoop.RunFrame(0.1f);
		// gone is deleted after one frame, so it sees one update and is unregistered at once,
		// while kept goes on through all three frames.
		gone.deleteObject();
		PlayerLoop.RunFrame(0.1f);
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal((3, 3, 0), (kept.updates, kept.lateUpdates, kept.unregistered));
		Assert.Equal((1, 1), (gone.updates, gone.unregistered));
		Assert.Null(SKObject.sGetObject("gone"));
		// require resolves dotted names under persistentDataPath/Scripts, so lib.util maps to
		// lib/util.lua.
		Directory.CreateDirectory(SKPath.persistentDataPath + "/Scripts/lib");
		File.WriteAllText(SKPath.persistentDataPath + "/Scripts/lib/util.lua", "return {a = 1}");
		object[] r = Scripts.doString("return require('lib.util'), function(x) return x + 1 end");
		Assert.Equal(1.0, ((ISKTable)r[0])["a"]);
		Assert.Equal(3.0, ((ISKFunction)r[1]).call(2)[0]);

		// Quitting sends release to the script, unregisters the remaining modules and removes both
		// the script module and the Lua main state.
		PlayerLoop.Quit();
		Assert.Contains("Log msg SKApp release", logs);
		Assert.Equal(1, kept.unregistered);
		Assert.Null(SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT));
		Assert.Null(LuaClient.GetMainState());
	}

	[Fact]
	public void StartWithoutMainLuaLogsAndPlayerStillRuns()
	{
		// Without main.lua the start logs errors but no exception and creates no
		// SKPlatformListener, and frames and quitting still run.
		Start(null);
		Assert.Contains(logs, l => l.StartsWith("Error") && l.Contains("main.lua"));
		Assert.Contains("Error [Game] 脚本初始化失败!!", logs);
		Assert.False(GameObject.Find("SKPlatformListener"));
		PlayerLoop.RunFrame(0.1f);
		PlayerLoop.Quit();
		Assert.DoesNotContain(logs, l => l.StartsWith("Exception"));
	}

	// In the editor the save folder is the settings file's text, saved as editors do with a newline.
	[Fact]
	public void EditorStartTakesItsFolderFromTheSettingsFile()
	{
		string project = Path.Combine(temp, "project");
		Directory.CreateDirectory(project + "/Scripts");
		File.WriteAllText(project + "/Scripts/main.lua", Main);
		// Points the settings file into the test's temp folder.
		SKPath.settingSavePath = Path.Combine(temp, "FrameworkProjectDataDir");
		File.WriteAllText(SKPath.settingSavePath, project + "\n");
		SKPlatform.isEditorMode = true;
		// isEditorMode is static, so it is reset in finally even if the start throws; otherwise
		// later tests would start in editor mode.
		try { Start(null); } finally { SKPlatform.isEditorMode = false; }
		// The trailing newline is dropped, so the folder equals the project path exactly.
		Assert.Equal(project, SKPath.persistentDataPath);
		Assert.Contains("Log msg SKApp start", logs);
	}

	[Fact]
	public void LifecycleFromEngineAndScripts()
	{
		GameObject go = Start(Main);
		// Engine pause and resume reach the script first, then the chunk sends input, reset, pause
		// and resume in that order.
		PlayerLoop.Pause(true);
		PlayerLoop.Pause(false);
		Scripts.doString("local a = ZenreLor.SKApp a.gameInput() a.gameReset() a.gamePause() a.gameResume()");
		// Substring(14) cuts the 14-character prefix "Log msg SKApp ", leaving only the message
		// name.
		Assert.Equal(new[] { "pause", "resume", "input", "reset", "pause", "resume" },
			logs.FindAll(l => l.StartsWith("Log msg SKApp ") && !l.EndsWith("start")).ConvertAll(l => l.Substring(14)));
		// Setting behaviour to nil from Lua writes through to the static SKApp.behaviour.
		object[] r = Scripts.doString("local a = ZenreLor.SKApp local g, b = a.appGameObject, a.behaviour a.behaviour = nil return g, b, a.behaviour");
		Assert.Same(go, r[0]);
		Assert.Same(go.GetComponent<SKStart>(), r[1]);
		Assert.Null(r[2]);
		Assert.Null(SKApp.behaviour);
	}

	[Fact]
	public void LuaFunctionsAsDelegates()
	{
		Start("ticks = 0 function tick() ticks = ticks + 1 end function note(a) last = a end function add1(x) return x + 1 end");
		LuaState L = LuaClient.GetMainState();
		LuaFunction note = L.GetFunction("note");
		((Action<int>)DelegateProxy.CreateDelegate(typeof(Action<int>), note))(7);
		Assert.Equal(7.0, Scripts.doString("return last")[0]);
		Assert.Equal(5, ((Func<int, int>)DelegateProxy.CreateDelegate(typeof(Func<int, int>), L.GetFunction("add1")))(4));
		GameObject go = new GameObject("button");
		((UIEventListener.VoidDelegate)DelegateProxy.CreateDelegate(typeof(UIEventListener.VoidDelegate), note))(go);
		Assert.Same(go, Scripts.doString("return last")[0]);
		((DG.Tweening.TweenCallback)DelegateProxy.CreateDelegate(typeof(DG.Tweening.TweenCallback), L.GetFunction("tick")))();
		Assert.Equal(1.0, Scripts.doString("return ticks")[0]);

		int hits = 0;
		Action<int> both = (Action<int>)DelegateProxy.CreateDelegate(typeof(Action<int>), note) + (x => hits += x);
		// A proxy can be removed by its Lua function, so only the lambda is left: hits becomes 2
		// and last is not changed.
		Action<int> left = (Action<int>)DelegateProxy.RemoveDelegate(both, note);
		left(2);
		Assert.Equal(2, hits);
		Assert.Same(go, Scripts.doString("return last")[0]);
		// No delegate proxy exists for Action<double>, so creation fails with an exception that
		// names that type.
		Exception e = Assert.Throws<LuaException>(() => DelegateProxy.CreateDelegate(typeof(Action<double>), note));
		Assert.Contains("System.Action`1[[System.Double", e.Message);

		// SKDelegate passes its table as self before the call arguments, so the result is 1 + 2 =
		// 3.
		object[] d = Scripts.doString("return ZenreLor.SKDelegate.New(function(self, x) return self.k + x end, {k = 1})");
		Assert.Equal(3.0, ((SKDelegate)d[0]).call(2)[0]);
	}

	[Fact]
	public void DelegateResultsKeepTheirTypeAndTakeASelfTable()
	{
		Start("function big() return (1 << 53) + 1 end function vec() return {x = 1, y = 2, z = 3} end function same(t, i, c) return c end function addk(self, x) return self.k + x end");
		LuaState L = LuaClient.GetMainState();
		// 2^53 + 1 has no exact double, so this passes only if the integer arrives as a long
		// without going through a double.
		Assert.Equal((1L << 53) + 1, ((DG.Tweening.Core.DOGetter<long>)DelegateProxy.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<long>), L.GetFunction("big")))());
		// A Lua table with x, y and z fields converts to a Vector3.
		Assert.Equal(new Vector3(1, 2, 3), ((DG.Tweening.Core.DOGetter<Vector3>)DelegateProxy.CreateDelegate(typeof(DG.Tweening.Core.DOGetter<Vector3>), L.GetFunction("vec")))());
		Assert.Equal('x', ((UIInput.OnValidate)DelegateProxy.CreateDelegate(typeof(UIInput.OnValidate), L.GetFunction("same")))("", 0, 'x'));

		// The extra table is passed as self, so add(2) gives 10 + 2 = 12.
		Func<int, int> add = (Func<int, int>)DelegateProxy.CreateDelegate(typeof(Func<int, int>), L.GetFunction("addk"), (LuaTable)L.DoString("return {k = 10}")[0]);
		Assert.Equal(12, add(2));
		Func<int, int> both = add + (x => -x);
		// Removing the self-bound proxy leaves only the negation, giving -2, and removing it from
		// itself leaves null.
		Assert.Equal(-2, ((Func<int, int>)DelegateProxy.RemoveDelegate(both, add))(2));
		Assert.Null(DelegateProxy.RemoveDelegate(add, (Delegate)add));
	}

	[Fact]
	public void ScriptsRestartAndReleaseTheGame()
	{
		Start(Main + "n = 1");
		Scripts.doString("n = 2");
		// gameInit restarts the scripts and reruns main. The calling chunk still reads n as 2,
		// while the next chunk sees the 1 set by the restarted main.
		object[] r = Scripts.doString("return ZenreLor.SKApp.gameInit(ZenreLor.SKApp.behaviour, ZenreLor.SKPlatform.PlatformName.Android), n");
		Assert.Equal(new object[] { true, 2.0 }, r);
		Assert.Equal(2, logs.FindAll(l => l == "Log msg SKApp start").Count);
		Assert.Equal(1.0, Scripts.doString("return n")[0]);

		// The calling chunk keeps running after release, so its print lands directly after the
		// release message.
		Scripts.doString("ZenreLor.SKApp.gameRelease() print('after release')");
		Assert.Equal("Log after release", logs[logs.IndexOf("Log msg SKApp release") + 1]);
		Assert.Null(SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT));
		Assert.Null(LuaClient.GetMainState());
		// Frames and quitting after a release from script must not fail.
		PlayerLoop.RunFrame(0.1f);
		PlayerLoop.Quit();
	}

	[Fact]
	public void ScriptErrorsAreLoggedAndTheGameGoesOn()
	{
		// A runtime error in main.lua is logged with its file and line.
		Start("error('boom')");
		Assert.Contains(logs, l => l.StartsWith("Error") && l.Contains("main.lua:1: boom"));
		// Quitting lets the same test start a second, fresh game.
		PlayerLoop.Quit();

		// The wrapper throws only on pause, so resume must still reach the original onMessage
		// after the error is logged.
		Start(Main + "local m = onMessage function onMessage(s, e) if e == 'pause' then error('bad pause') end m(s, e) end");
		SKApp.gamePause();
		SKApp.gameResume();
		Assert.Contains(logs, l => l.StartsWith("Error") && l.Contains("bad pause"));
		Assert.Contains("Log msg SKApp resume", logs);
		// Constructor arguments that match no overload raise a Lua error, which pcall catches,
		// with the class and method named in the message.
		object[] r = Scripts.doString("return pcall(ZenreLor.SKDelegate.New, 1, 2, 3)");
		Assert.Equal(false, r[0]);
		Assert.Contains("invalid arguments to ctor method: ZenreLor.SKDelegate.New", (string)r[1]);
	}
}

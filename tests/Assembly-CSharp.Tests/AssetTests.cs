/*
 * Tests SKAssetManager and SKAsset against the sample bundles: synchronous and asynchronous loads,
 * dependency reference counts, clearing unused entries, the persistent copy taking precedence over
 * the shipped one, auto-release, and Lua bindings. Each test works on the manager registered in
 * the constructor, and checks reference counts after every create, release and frame.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using ZenreLor;

public class AssetTests : GameTest
{
	readonly string dir;
	readonly ISKScripts scripts;
	readonly SKAssetManager manager;

	// Starts the game; the sample bundles of example/ProjectData are the shipped (streaming) copies
	// as on a desktop, persistent data is the start's temp folder, and the manager is registered
	// under the manifest bundle's name.
	public AssetTests()
	{
		Start("function onMessage(...) msg = {...} end");
		string root = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(root, "Game.slnx"))) root = Path.GetDirectoryName(root);
		SKPlatform.setTargetPlatform(SKPlatform.PlatformName.Window);
		SKPath.streamingAssetsPath = Path.Combine(root, "example/ProjectData");
		dir = SKPath.persistentDataPath;
		scripts = Scripts;
		manager = SKObject.sGetObject<SKAssetManager>("Assets");
	}

	/// <summary>
	/// Throws InvalidCastException if the loaded object is not a TextAsset.
	/// </summary>
	static string Text(object asset) { return ((TextAsset)asset).text; }

	// town depends on hero, hero on common: each loaded bundle holds one reference on each of its
	// dependencies, the dependencies of dependencies too.
	[Fact]
	public void ManagerLoadsBundlesWithDependenciesAndUnloadsUnusedOnes()
	{
		SKAsset hero = (SKAsset)manager.createAsset("hero");
		SKAsset common = hero.mDependAssets[0];
		SKAsset town = (SKAsset)manager.createAsset("town");
		Assert.Equal(new[] { hero, common }, town.mDependAssets);
		// town holds 1. hero holds 2: its own reference plus town's. common holds 2: hero's plus
		// town's.
		Assert.Equal((1, 2, 2), (town.getRef(), hero.getRef(), common.getRef()));
		Assert.Equal("name: hero\nlevel: 1", Text(hero.loadAsset("hero")));
		Assert.Equal("hello", Text(common.loadAsset("greeting")));
		Assert.False(manager.createAsset("missing").isValid());
		// Results come back in request order, and each adds a reference, so town goes to 2 and
		// common goes to 3 before the release brings common back to 2.
		Assert.Equal(new ISKAsset[] { town, common }, manager.createAssets(new[] { "town", "common" }, true));
		common.release();

		town.release();
		town.release();
		// town's two releases bring it to 0, and that drops the references town held, taking hero
		// and common from 2 to 1.
		Assert.Equal((0, 1, 1), (town.getRef(), hero.getRef(), common.getRef()));
		// Clearing drops only entries at 0, so town becomes invalid while hero and common stay.
		manager.clearUnusedAssets();
		Assert.Equal((false, true, true), (town.isValid(), hero.isValid(), common.isValid()));
		hero.release();
		Assert.Equal((0, 0), (hero.getRef(), common.getRef()));
		// The still-valid cached hero is handed back rather than reloaded, and its dependency
		// regains a reference.
		Assert.Same(hero, manager.createAsset("hero"));
		Assert.Equal((1, 1), (hero.getRef(), common.getRef()));
		hero.release();
		manager.clearAssetsCachedObjects();
		Assert.True(hero.isValid());
		manager.dump();
		Assert.Contains(logs, l => l.Contains("使用中的 assets  (1)"));
		Assert.Contains(logs, l => l.Contains("未使用但合法的 assets (2)"));
		// Both entries are now at 0, so this clear invalidates both, and the next dump counts them
		// as once-used.
		manager.clearUnusedAssets();
		Assert.False(hero.isValid() || common.isValid());
		manager.dump();
		Assert.Contains(logs, l => l.Contains("曾经使用过的 assets (3)"));
		// The same town object is reused, and its reload takes references again, giving common 2
		// (from hero and from town).
		Assert.Same(town, manager.createAsset("town"));
		Assert.Equal((1, 1, 2), (town.getRef(), hero.getRef(), common.getRef()));
	}

	[Fact]
	public void PersistentCopyWinsOverTheShippedOne()
	{
		Directory.CreateDirectory(dir + "/Assets");
		File.WriteAllText(dir + "/Assets/common", "--- greeting\nupdated");
		Assert.Equal("updated", Text(manager.createAsset("common").loadAsset("greeting")));
	}

	[Fact]
	public void ManagerLoadsAsyncAndCallsBackOnALaterFrame()
	{
		SKDelegate call = (SKDelegate)scripts.doString("got = {} return ZenreLor.SKDelegate.New(function(...) got[#got + 1] = {...} end)")[0];
		SKAsset common = (SKAsset)manager.createAsset("common");
		AssetBundle bundle = common.mAssetObject;
		ISKAssetsRequest request = manager.createAssetAsync("hero");
		// A second request for a key that is already loading returns the same request, and an
		// empty name gives null.
		Assert.Same(request, manager.createAssetAsync("hero", call));
		manager.createAssetAsync("hero", "skill", call);
		manager.createAssetsAsync(new[] { "common", "hero" }, call);
		Assert.Null(manager.createAssetAsync("", call));
		Assert.False(request.isDone);

		// After one frame, three callbacks have run. createAssetsAsync reports common then hero in
		// list order. hero holds 4 references, one per request, and common holds 3: the sync load,
		// hero's dependency and the list request.
		PlayerLoop.RunFrame(0.1f);
		Assert.True(request.isDone);
		object[] got = scripts.doString("return #got, got[2][1], got[3][1], got[3][2]");
		SKAsset hero = (SKAsset)got[1];
		Assert.Equal((3.0, "hero", 4, 3), (got[0], hero.mAssetKey, hero.getRef(), common.getRef()));
		Assert.Same(common, got[2]);
		Assert.Same(common, hero.mDependAssets[0]);
		// The dependency load reuses common's already-open bundle rather than opening another.
		Assert.Same(bundle, common.mAssetObject);
		Assert.Same(hero, got[3]);

		// The sub-asset request finishes a frame later, and its callback gets hero and an array
		// whose first element is skill.
		PlayerLoop.RunFrame(0.1f);
		got = scripts.doString("return #got, got[4][1], got[4][2]");
		Assert.Equal((4.0, hero), (got[0], got[1]));
		Assert.Equal("fire", Text(((UnityEngine.Object[])got[2])[0]));
		// Once hero is loaded, a new request is already done and its callback runs at once, which
		// makes 5 callbacks and 5 references.
		Assert.True(manager.createAssetAsync("hero", call).isDone);
		Assert.Null(hero.mRequest);
		Assert.Equal(5.0, scripts.doString("return #got")[0]);

		// Five releases bring hero to 0, and that drops hero's reference on common, leaving common
		// at 2.
		for (int i = 0; i < 5; i++) hero.release();
		Assert.Equal((0, 2), (hero.getRef(), common.getRef()));
	}

	// createAssetsAsync gives one reference a name whatever the order; a load started again on an
	// entry nobody holds, or cleared while in flight, keeps its dependencies' counts with its own.
	[Fact]
	public void AsyncLoadsKeepReferencesBalanced()
	{
		manager.createAssetsAsync(new[] { "hero", "common" });
		PlayerLoop.RunFrame(0.1f);
		// hero holds 2 (async plus sync) and common holds 2 (list request plus hero's dependency).
		// Three releases bring both to 0 so that the clear removes them.
		SKAsset hero = (SKAsset)manager.createAsset("hero"), common = hero.mDependAssets[0];
		Assert.Equal((2, 2), (hero.getRef(), common.getRef()));
		hero.release();
		hero.release();
		common.release();
		manager.clearUnusedAssets();

		// A load started on a cleared entry reloads it into the same object, with one reference
		// each.
		manager.createAssetAsync("hero");
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal((1, 1), (hero.getRef(), common.getRef()));
		hero.release();
		manager.clearUnusedAssets();

		manager.createAssetAsync("hero", null);
		hero.release();
		manager.clearUnusedAssets();
		PlayerLoop.RunFrame(0.1f);
		manager.createAsset("hero");
		manager.clearUnusedAssets();
		Assert.Equal((1, 1, true), (hero.getRef(), common.getRef(), common.isValid()));
	}

	[Fact]
	public void AssetLoadsSyncAndAsyncFromBundleAndCache()
	{
		SKAsset hero = (SKAsset)manager.createAsset("hero");
		UnityEngine.Object skill = hero.loadAsset("skill");
		Assert.Equal("fire", Text(skill));
		// The typed load returns the object already loaded, not a new one.
		Assert.Same(skill, hero.loadAsset("skill", typeof(TextAsset)));
		Assert.Equal(2, hero.loadAllAssets().Length);
		Assert.Single(hero.loadAssetWithSubAssets("hero"));

		// unload(false) keeps the asset valid, but the async loads below still need a frame before
		// they are done.
		hero.unload(false);
		ISKAssetsRequest one = hero.loadAssetAsync("skill"), all = hero.loadAllAssetsAsync(), sub = hero.loadAssetWithSubAssetsAsync("hero");
		Assert.False(one.isDone || all.isDone || sub.isDone);
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal("fire", Text(one.asset));
		Assert.Equal((2, 1), (((UnityEngine.Object[])all.asset).Length, ((UnityEngine.Object[])sub.asset).Length));
		// After the frame, a request for an already-loaded object is done at once and gives the
		// same object.
		ISKAssetsRequest cached = hero.loadAssetAsync("skill");
		Assert.True(cached.isDone);
		Assert.Same(one.asset, cached.asset);

		// unload(true) invalidates the asset and destroys what it loaded, which Unity's overloaded
		// == reports as null.
		hero.unload(true);
		Assert.False(hero.isValid());
		Assert.True(skill == null);
		Assert.Null(hero.loadAsset("skill"));
	}

	[Fact]
	public void ReleaserReleasesItsAssetWhenItsObjectIsDestroyed()
	{
		SKAsset hero = (SKAsset)manager.createAsset("hero"), common = hero.mDependAssets[0];
		// autoRelease makes an object named assetReleaser. Destroy takes effect only when the
		// frame runs, so the reference is still held until then.
		SKAssetReleaser.autoRelease(hero);
		UnityEngine.Object.Destroy(GameObject.Find("assetReleaser"));
		Assert.Equal(1, hero.getRef());
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal((0, 0), (hero.getRef(), common.getRef()));
	}

	[Fact]
	public void ScriptsReachAssetsAndBundleRequestsThroughBindings()
	{
		SKAsset hero = (SKAsset)manager.createAsset("hero");
		scripts.postMessage("asset", hero);
		object[] r = scripts.doString(@"local a = msg[2]
			local request = UnityEngine.AssetBundleCreateRequest.New()
			return a:increaseRef(), a:isValid(), a:loadAsset('skill'), a:loadAllAssets().Length, a.mAssetKey,
				request.assetBundle, ZenreLor.SKAsset.New():isValid()");
		// Lua numbers come back as doubles. A request with no bundle gives nil, and a freshly made
		// SKAsset is not valid.
		Assert.Equal(new object[] { 2.0, true, hero.loadAsset("skill"), 2.0, "hero", null, false }, r);
	}
}

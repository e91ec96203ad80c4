/*
 * Calls SKUnityTools from Lua to check its helpers for objects, transforms, components, random
 * numbers, layers, saved data, NavMesh, mesh combining and memory. Run compiles a chunk that
 * returns a function and calls it with C# arguments. Each test passes Unity objects in and gets
 * Lua's results back as an object array, with numbers as doubles.
 */
using System;
using UnityEngine;
using UnityEngine.AI;
using Xunit;
using ZenreLor;

public class SceneToolsTests : GameTest
{
	// A Lua function using SKUnityTools as T, called with the given arguments through the scripts module.
	static object[] Run(string body, params object[] args)
	{
		// T names the SKUnityTools class, and up to four arguments arrive as a, b, c and d.
		object[] f = Scripts.doString("local T = ZenreLor.SKUnityTools return function(...) local a, b, c, d = ... " + body + " end");
		return ((ISKFunction)f[0]).call(args);
	}

	/// <summary>
	/// Builds root &gt; arm &gt; hand, used as a prefab or as a search root.
	/// </summary>
	static GameObject Tree()
	{
		GameObject root = new GameObject("root"), arm = new GameObject("arm"), hand = new GameObject("hand");
		arm.transform.SetParent(root.transform);
		hand.transform.SetParent(arm.transform);
		return root;
	}

	[Fact]
	public void CreatesFindsInstantiatesAndDeletesObjects()
	{
		Start("");
		GameObject prefab = Tree();
		object[] r = Run(@"local c = T.instantiate(a, 'copy', {x = 1, y = 2, z = 3}, {x = 0, y = 0, z = 0, w = 1})
			local d = T.instantiate(a)
			T.deleteChildObjects(c)
			T.deleteObject(d)
			T.deleteObjImmediate(T.createGameObject('gone'))
			return T.createGameObject(), T.createGameObject('b', false), T.findGameObject('b'), c, d, T.instantiate(a, 'named'), T.findGameObject('gone')", prefab);
		// createGameObject without a name gives Unity's default name.
		Assert.Equal("New Game Object", ((GameObject)r[0]).name);
		Assert.Same(r[1], r[2]);
		GameObject copy = (GameObject)r[3], plain = (GameObject)r[4];
		Assert.Equal(("copy", new Vector3(1f, 2f, 3f)), (copy.name, copy.transform.position));
		Assert.Equal(("root(Clone)", "named"), (plain.name, ((GameObject)r[5]).name));
		// Deletion waits for the end of a frame: the copy keeps arm/hand here and has no children
		// after RunFrame, when d is gone too.
		Assert.NotNull(copy.transform.Find("arm/hand"));
		// deleteObjImmediate removes 'gone' at once, so finding it gives nil.
		Assert.Null(r[6]);
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal(0, copy.transform.childCount);
		// The prefab keeps its children; only the copy lost them.
		Assert.True(copy && !plain && prefab.transform.Find("arm/hand"));
	}

	[Fact]
	public void MovesTransformsAndLooksUpChildrenAndComponents()
	{
		Start("");
		GameObject root = Tree(), kid = new GameObject("kid");
		kid.transform.localPosition = new Vector3(5f, 5f, 5f);
		kid.transform.localScale = new Vector3(2f, 2f, 2f);
		object[] r = Run(@"T.toInitTransform(b)
			T.setTransformParent(b, T.getTransform(a, 'arm'))
			local hand = T.getObject(a, 'arm/hand')
			local c1 = T.addOnlyComponent(hand, typeof('UnityEngine.MeshCollider'))
			local c2 = T.addOnlyComponent(hand, typeof('UnityEngine.MeshCollider'))
			T.addComponent(hand, typeof('UnityEngine.MeshRenderer'))
			local t = typeof('UnityEngine.Collider')
			return c1, c2, T.getComponent(a, 'arm/hand', 'MeshCollider'), T.findComponent(t), T.findComponents(t).Length,
				T.getRenderers(a).Length, T.getComponentsInChild(a, t, true).Length, T.getComponentInChild(a, t), T.getObject(a, 'arm/kid'), T.getComponent(a, 'nope', 'MeshCollider')", root, kid.transform);
		// toInitTransform reset the kid to zero position and unit scale before it was parented
		// under arm.
		Assert.Equal((Vector3.zero, Vector3.one), (kid.transform.localPosition, kid.transform.localScale));
		Component c = root.transform.Find("arm/hand").GetComponent<MeshCollider>();
		Assert.NotNull(c);
		// addOnlyComponent returns the existing collider the second time, so the scene holds one
		// collider, which every lookup by path, type or child finds; a missing path gives nil.
		Assert.Equal(new object[] { c, c, c, c, 1.0, 1.0, 1.0, c, kid, null }, r);
		Run("T.clearTransformParent(a)", kid.transform);
		Assert.Null(kid.transform.parent);
	}

	[Fact]
	public void RandomRangesLayersAndAnimationSpeed()
	{
		Start("");
		GameObject root = Tree();
		Animation anim = root.AddComponent<Animation>();
		anim.AddClip(new AnimationClip { name = "run", length = 1f }, "run");
		anim.AddClip(new AnimationClip { name = "walk", length = 1f }, "walk");
		object[] r = Run(@"local seen, ok = {}, true
			for i = 1, 300 do
				local n, f, g = T.randomInt(0, 3), T.random(1, 2), T.randomFloat(-1, 0)
				seen[n] = true
				ok = ok and n >= 0 and n < 3 and f >= 1 and f <= 2 and g >= -1 and g <= 0
			end
			T.setLayer(a, 5)
			T.scaleAnimation(b, 2)
			return ok, seen[0], seen[2], seen[3]", root, anim);
		// In 300 draws randomInt(0, 3) gave 0 and 2 but not 3, so its upper end is left out, while
		// random and randomFloat stayed within both ends.
		Assert.Equal(new object[] { true, true, true, null }, r);
		// setLayer reaches the grandchild.
		Assert.Equal(5, root.transform.Find("arm/hand").gameObject.layer);
		// scaleAnimation sets every clip's speed to 2.
		Assert.Equal((2f, 2f), (anim["run"].speed, anim["walk"].speed));
	}

	[Fact]
	public void SavedDataSurvivesANewStart()
	{
		Start("");
		object[] r = Run(@"T.setDataStr('name', 'ann') T.setDataInt('level', 7) T.setDataFloat('hp', 0.25)
			T.saveData()
			T.setDataStr('late', 'x')
			return T.hasData('late'), T.getDataInt('level')");
		// 'late' is readable in this run although it was set after saveData.
		Assert.Equal(new object[] { true, 7.0 }, r);
		string folder = Application.persistentDataPath;
		PlayerLoop.Quit();
		new GameObject("SKStart").AddComponent<SKStart>();
		// Quitting and adding a new SKStart restarts with the same persistent data folder, so only
		// what saveData wrote comes back.
		Assert.Equal(folder, SKPath.persistentDataPath);
		r = Run("return T.hasData('name'), T.getDataStr('name'), T.getDataInt('level'), T.getDataFloat('hp'), T.hasData('late'), T.getDataStr('none'), T.getDataInt('none')");
		// Missing keys read as an empty string and 0.
		Assert.Equal(new object[] { true, "ann", 7.0, 0.25, false, "", 0.0 }, r);
	}

	[Fact]
	public void MemoryFogNavMeshClipsMeshCombiningAndTime()
	{
		Start("");
		Vector3[] square = { new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 10f), new Vector3(10f, 0f, 10f), new Vector3(10f, 0f, 0f) };
		// A 10 × 10 square NavMesh at y = 0, made of two triangles.
		NavMesh.SetTriangulation(new NavMeshTriangulation { vertices = square, indices = new[] { 0, 1, 2, 0, 2, 3 } });
		Animation anim = new GameObject("a").AddComponent<Animation>();
		AnimationClip run = new AnimationClip { name = "run" }, idle = new AnimationClip { name = "idle" };
		anim.AddClip(run, "run");
		Animator animator = new GameObject("b").AddComponent<Animator>();
		animator.runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { run, idle } };
		GameObject part = new GameObject("part");
		part.transform.position = new Vector3(4f, 0f, 0f);
		Mesh mesh = new Mesh();
		object[] r = Run(@"T.setFogEnabled(true)
			local p, q = T.sampleNavMeshPosition({x = 3, y = 2, z = 4}), T.sampleNavMeshPosition({x = 13, y = 0, z = 5}, 2)
			local e = T.sampleNavMeshPosition({x = 11, y = 0, z = 5}, 2, -1)
			T.beginCombineMesh() T.addCombineMesh(c, d) T.addCombineMesh(c, d)
			local combined = T.endCombineMesh()
			T.beginCombineMesh()
			T.gc()
			return T.getTotalAllocatedMemory(), T.getTotalReservedMemory(), T.getTotalUnusedReservedMemory(), p.x, p.y, p.z, T.isVector3Zero(q), e.x,
				T.getAnimationClip(a, 'run'), T.getAnimationClip(b, 'idle'), T.getAnimationClip(a, 'none'), combined, T.endCombineMesh().Length, T.navMeshToMeshCollider(), T.getSystemTimeString()",
			anim, animator, mesh, part.transform);
		Assert.True((double)r[0] > 0 && (double)r[1] > (double)r[0] && (double)r[2] > 0);
		Assert.True(RenderSettings.fog);
		// (3, 2, 4) lands on (3, 0, 4). (13, 0, 5) is 3 units off the square, so nothing lies
		// within 2 and it gives the zero vector. (11, 0, 5) is within 2 and snaps to the edge at x
		// = 10.
		Assert.Equal(new object[] { 3.0, 0.0, 4.0, true, 10.0, run, idle, null }, r[3..11]);
		CombineInstance[] combined = (CombineInstance[])r[11];
		// Each addCombineMesh adds one instance carrying the part's matrix, so m03, its x
		// translation, is 4; a begin followed directly by end gives an empty array.
		Assert.Equal((2, mesh, 4f, 0.0), (combined.Length, combined[1].mesh, combined[1].transform.m03, (double)r[12]));
		MeshCollider collider = (MeshCollider)r[13];
		// navMeshToMeshCollider builds its mesh from the NavMesh triangulation: the four vertices
		// and six indices.
		Assert.Equal((square, 6), (collider.sharedMesh.vertices, collider.sharedMesh.triangles.Length));
		// The time string parses as yyyy-MM-dd HH:mm:ss and is within 5 s of now.
		Assert.InRange((DateTime.Now - DateTime.ParseExact((string)r[14], "yyyy-MM-dd HH:mm:ss", null)).TotalSeconds, 0, 5);
	}
}

/*
 * Tests two editor tools. FD_Animation plays a skill's clips, effects and sounds on a model one
 * frame at a time and writes the skill out as Lua data. Its loop checks, at each of 51 frames,
 * which clones exist, where the clips are and how the bullet and trail move. XYProfilerTools is an
 * IMGUI overlay whose buttons, pressed by label through GUILayout.Click, show memory figures,
 * toggle a console and call Lua commands, while GUILayout.drawn lists each frame's labels.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class PreviewTests : GameTest
{
	/// <summary>
	/// Registers an empty object named name as the resource at path, where the effects load it
	/// from.
	/// </summary>
	static GameObject Asset(string path, string name)
	{
		GameObject go = new GameObject(name);
		Resources.Add(path, go);
		return go;
	}

	/// <summary>
	/// Compares within a distance of 1e-4 and prints both vectors on failure.
	/// </summary>
	static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.True((expected - actual).magnitude < 1e-4f, expected.x + "," + expected.y + "," + expected.z + " vs " + actual.x + "," + actual.y + "," + actual.z);
	}

	[Fact]
	public void PlaysAnAnimationOnAModelFrameByFrameAndExportsIt()
	{
		GameObject model = new GameObject("model");
		Transform bone = new GameObject("Bip01").transform;
		bone.SetParent(model.transform);
		bone.localPosition = new Vector3(0f, 1f, 0f);
		Animation anim = model.AddComponent<Animation>();
		anim.AddClip(new AnimationClip { name = "attack", length = 1f }, "attack");
		anim.AddClip(new AnimationClip { name = "idle", length = 0.5f }, "idle");
		FD_Model fdModel = model.AddComponent<FD_Model>();
		fdModel.m_kTargetTransform = new GameObject("target").transform;
		fdModel.m_kTargetTransform.position = new Vector3(0f, 1f, 10f);
		AudioClip hit = new AudioClip { name = "hit", length = 1f };
		Resources.Add("sfx/hit", hit);
		Asset("fx/bullet", "bullet");
		Asset("fx/model", "glow");
		Asset("fx/scene", "blast");
		Material trailMaterial = new Material(Shader.Find("FD/Trail"));
		Asset("fx/trail", "trail").AddComponent<MeshRenderer>().materials = new[] { trailMaterial };

		FD_Animation fd = new FD_Animation();
		fd.Init("skill01");
		fd.AddAnimationClip(new FD_AnimationClip { m_kClipName = "attack", m_fClipFrame = 60, m_fStartActiveFrame = 10, m_fEndActiveFrame = 30, m_fClipActiveFrame = 20 });
		fd.AddAnimationClip(new FD_AnimationClip { m_kClipName = "idle", m_fClipFrame = 30, m_fEndActiveFrame = 30, m_fClipActiveFrame = 30, m_bLoop = true });
		fd.AddAnimationEffect(new FD_AnimationEffect { m_fEffectPlayFrame = 5, m_fEffectDuringTime = 40, m_kAssetPath = "fx/bullet", m_kParentTransfromName = "Bip01",
			m_iCurveType = 2, m_fMoveSpeed = 0.5f, m_kTranslateAnimCurve_PosY = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.5f, 0.1f), new Keyframe(1f, 0f)),
			m_bUseBallisticEffect = true, m_kBallisticEffectAssetPath = "fx/trail" });
		fd.AddAnimationEffect(new FD_AnimationEffect { m_iEffectType = 1, m_fEffectPlayFrame = 8, m_fEffectDuringTime = 10, m_kAssetPath = "fx/model", m_kParentTransfromName = "Bip01" });
		fd.AddAnimationEffect(new FD_AnimationEffect { m_iEffectType = 2, m_fEffectPlayFrame = 12, m_fEffectDuringTime = 5, m_kAssetPath = "fx/scene", m_kParentTransfromName = "Bip01", m_bActiveOnKeyEffectEnd = true });
		fd.AddAnimationAudio(new FD_AnimationAudio { m_fAudioPlayFrame = 3, m_kAssetName = "hit", m_kAssetPath = "sfx/hit", m_fAudioVolume = 0.6f });

		PlayerLoop.RunFrame(1f / 60f);
		fd.PlayInEditorMode(fdModel, 0f);
		AudioSource source = model.GetComponent<AudioSource>();
		for (int f = 1; f <= 51; f++)
		{
			Assert.True(fd.UpdateInEditorMode(fdModel, f));
			PlayerLoop.RunFrame(1f / 60f);
			// The sound starts at frame 3, and its 1 s clip outlasts the 51 frames of 1/60 s, so
			// it is still playing at the end.
			Assert.Equal(f >= 3, source.isPlaying);
			// Each effect lives from its play frame for its frame count.
			foreach ((string name, int start, int end) e in new[] { ("bullet", 5, 44), ("glow", 8, 17), ("blast", 12, 16) })
				Assert.True((f >= e.start && f < e.end) == (bool)bone.Find(e.name + "(Clone)"), e.name + " at frame " + f);
			GameObject trail = GameObject.Find("trail(Clone)");
			// The ballistic trail lives exactly as long as the bullet.
			Assert.Equal(f >= 5 && f < 44, (bool)trail);
			// The attack clip plays from its frame 10, so skill frame 10 shows frame 20 of 60
			// (1/3) and frame 20 shows frame 30 (0.5), its end.
			if (f == 10 || f == 20) Assert.Equal(f == 10 ? 1f / 3f : 0.5f, anim["attack"].normalizedTime, 4);
			// The idle clip takes over at skill frame 20 and loops its 30 frames: 1/30 at frame
			// 21, 30/30 at 50 and back to 1/30 at 51.
			if (f == 21 || f == 50 || f == 51) Assert.Equal(f == 50 ? 1f : 1f / 30f, anim["idle"].normalizedTime, 4);
			if (f == 14 || f == 24)
			{
				// Flight frame 10 is half way, at the top of the arc (0.1 x the distance of 10); frame 20 is on the target.
				Near(f == 14 ? new Vector3(0f, 2f, 5f) : fdModel.m_kTargetTransform.position, bone.Find("bullet(Clone)").position);
				Near(new Vector3(0f, 1f, 0f), trail.transform.position);
				Near(new Vector3(0f, 0f, 1f), trail.transform.forward);
				// The trail starts at the bone, points along +z and stretches to the bullet: √(1²
				// + 5²) = √26 at frame 14 and 10 at frame 24.
				Assert.Equal(f == 14 ? MathF.Sqrt(26f) : 10f, trail.transform.localScale.z, 3);
				Assert.Equal(f == 14 ? 0.98f : 0.78f, trail.GetComponent<MeshRenderer>().material.GetFloat("_Cutoff"), 4);
			}
		}
		// The trail faded its own copy of the material, not the asset's.
		Assert.False(trailMaterial.HasProperty("_Cutoff"));
		Assert.Same(hit, source.clip);
		Assert.Equal(0.6f, source.volume);

		Start("");
		// The Lua text is a skill01 entry, so it is wrapped in a table and read back through
		// t.skill01.
		object[] back = Scripts.doString("local t = { " + fd.WriteToLuaData() + " }\nlocal a = t.skill01\n" +
			"return a.Clip[1].m_kClipName, a.Clip[1].m_fStartActiveFrame, a.Clip[2].m_bLoop, a.Effect[1].m_kTranslateAnimCurve_PosY[1].value, " +
			"a.Effect[1].m_iBallisticEffectTotalCutOffFrame, a.Effect[3].m_bActiveOnKeyEffectEnd, a.Effect[3].m_kParentTransfromName, a.Audio[1].m_fAudioVolume, a.m_fPlaySpeed");
		// Lua numbers may come back as integers or doubles, so everything but strings and booleans
		// is compared as a double.
		Assert.Equal(new object[] { "attack", 10.0, true, 0.1, 50.0, true, "Bip01", 0.6, 1.0 }, Array.ConvertAll(back, v => v is string || v is bool ? v : Convert.ToDouble(v)));

		// The looping clip holds playback; without it everything is done.
		fd.RemoveAnimationClip(1);
		Assert.True(fd.UpdateInEditorMode(fdModel, 52));
		Assert.False(fd.UpdateInEditorMode(fdModel, 53));
	}

	/// <summary>
	/// Clicks the named buttons, then runs one 0.05 s frame, which the overlay shows as 20.00 FPS.
	/// </summary>
	static void Frame(params string[] clicks)
	{
		foreach (string c in clicks) GUILayout.Click(c);
		PlayerLoop.RunFrame(0.05f);
	}

	[Fact]
	public void ProfilerOverlayShowsFiguresAndSendsScriptCommands()
	{
		// Each Lua function the overlay calls records itself as name(args) in calls, so the order
		// of commands can be checked at the end.
		Start("calls = {}\n" +
			"local function rec(name) return function(...) local a = {} for i, v in ipairs({...}) do a[i] = tostring(v) end calls[#calls + 1] = name .. '(' .. table.concat(a, ',') .. ')' end end\n" +
			"sk = { setInputEnabled = rec('input') }\nsk_assetManager = { dump = rec('dump') }\n" +
			"XYConsole = { SpeedCMD = rec('speed'), dumpBattleCMD = rec('battle'), AdvanceCMD = rec('switch') }\n");
		XYProfilerTools tools = new GameObject("profiler").AddComponent<XYProfilerTools>();
		Frame();
		// Until opened, the overlay draws only its one opening button.
		Assert.Equal(new[] { "显示控制台" }, GUILayout.drawn);
		XYConsole console = tools.GetComponent<XYConsole>();

		// Allocated but not yet touched, so outside the working set.
		byte[] untouched = new byte[256 << 20];
		Frame("显示控制台");
		for (int i = 0; i < 5; i++) Frame();
		GC.KeepAlive(untouched);
		string figures = GUILayout.drawn.Find(t => t.StartsWith(" FPS: "));
		Match m = Regex.Match(figures, @"^ FPS: 20\.00 .*TotalAllocatedMemory：([\d.]+)\(([\d.]+)\)MB\nTotalReservedMemory：([\d.]+)MB\nTotalUnusedReservedMemory:([\d.]+)MB", RegexOptions.Singleline);
		Assert.True(m.Success, figures);
		float allocated = float.Parse(m.Groups[1].Value), max = float.Parse(m.Groups[2].Value), reserved = float.Parse(m.Groups[3].Value), unused = float.Parse(m.Groups[4].Value);
		// The 256 MB array counts in both allocated and reserved memory; reserved stays under 4096
		// MB and above the unused part.
		Assert.True(256f < allocated && 0f < max && 256f < reserved && reserved < 4096f && unused < reserved, figures);

		Frame("控制台");
		Assert.True(console.Visible);
		Frame("控制台");
		Assert.False(console.Visible);
		Frame("资源");
		Frame("开启高级");
		Frame("加速");
		Frame("减速");
		Frame("减速");
		Frame("dump战场");
		Frame("模型(开)", "动作(开)", "特效(开)");
		Frame("模型(关)");
		Frame("中");
		// The three quality buttons set levels 2, 3 and 0.
		Assert.Equal(2, QualitySettings.GetQualityLevel());
		Frame("高");
		Assert.Equal(3, QualitySettings.GetQualityLevel());
		Frame("低");
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		Frame("控制台");
		Frame("关闭");
		Assert.False(console.Visible);
		// Each click adds at most one call. The console button turns input off and back on, and
		// the button after dump() adds none. A second slow-down stays at speed(1). The three
		// toggles clicked in one frame send switch(0,0), (1,0) and (2,0) in click order, and the
		// next sends switch(0,1).
		Assert.Equal("input(false) input(true) dump() speed(2) speed(1) speed(1) battle() switch(0,0) switch(1,0) switch(2,0) switch(0,1) input(false) input(true)",
			Scripts.doString("return table.concat(calls, ' ')")[0]);
		Frame();
		// After closing, only the opening button is drawn again.
		Assert.Equal(new[] { "显示控制台" }, GUILayout.drawn);
	}
}

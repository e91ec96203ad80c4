/*
 * Runs the map light tool through one cycle in a scene named map01. With no data file it logs one
 * error; it then scales the terrain and group light colours by their amounts, writes them to a Lua
 * file and reads them back. The renderers must sit under the tool's groups before the update runs.
 * The write must come before the fields are changed and reloaded.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MapLightToolTests : GameTest
{
	[Fact]
	public void LoadsAppliesAndWritesTheSceneLight()
	{
		string trunk = Path.Combine(temp, "project", "trunk");
		string text = Path.Combine(trunk, "artProject", "Assets", "XResources", "Map", "data_light_map01.text");
		string lua = Path.Combine(trunk, "UnityApp", "ProjectData", "Scripts", "game", "data", "map", "data_light_map01.lua");
		Directory.CreateDirectory(Path.GetDirectoryName(text));
		Directory.CreateDirectory(Path.GetDirectoryName(lua));
		Application.streamingAssetsPath = Path.Combine(trunk, "artProject", "Assets", "StreamingAssets");
		SceneManager.SetActiveScene(SceneManager.CreateScene("map01"));
		FD_MapLightTool tool = new GameObject("light").AddComponent<FD_MapLightTool>();
		// The Lua folder exists but the text file was never created, so exactly one error names
		// the text path.
		Assert.Equal(new[] { "Error " + text + " is not exist!" }, logs.FindAll(l => l.StartsWith("Error ")));

		GameObject model = new GameObject("model");
		// EnemyBuild was made when the tool was added; the end of the test checks it is gone once
		// the tool is disabled.
		model.transform.SetParent(GameObject.Find("EnemyBuild").transform);
		Material lit = new Material(Shader.Find("FD/Model"));
		lit.SetColor("g_modellightcolor", Color.white);
		Material plain = new Material(Shader.Find("FD/Plain"));
		model.AddComponent<SkinnedMeshRenderer>().materials = new[] { lit, plain };
		GameObject hero = new GameObject("hero");
		hero.transform.SetParent(GameObject.Find("OwnHero").transform);
		hero.AddComponent<MeshRenderer>().materials = new[] { lit };
		tool.m_kOwnHeroLightAmount = 1.5f;
		tool.m_kSceneTerrainLightColor = new Color(1f, 0.5f, 0.25f, 1f);
		tool.m_kSceneTerrainLightAmount = 2f;
		tool.m_kEnemyBuildLightColor = new Color(0.5f, 0.5f, 0.5f, 1f);
		tool.m_kEnemyBuildLightAmount = 0.5f;
		PlayerLoop.RunFrame(0.1f);
		tool.UpdateInEditorMode();
		// Alpha is scaled too: (1, 0.5, 0.25, 1) × 2 = (2, 1, 0.5, 2).
		Assert.Equal(new Color(2f, 1f, 0.5f, 2f), Shader.GetGlobalColor("g_sceneterrainlightcolor"));
		// Each renderer tints its own copy of the one material.
		Assert.Equal(new Color(0.25f, 0.25f, 0.25f, 0.5f), model.GetComponent<SkinnedMeshRenderer>().materials[0].GetColor("g_modellightcolor"));
		// The hero's white is scaled by its own 1.5 in all four channels, separate from the enemy
		// tint of 0.5 × 0.5 = 0.25.
		Assert.Equal(new Color(1.5f, 1.5f, 1.5f, 1.5f), hero.GetComponent<MeshRenderer>().material.GetColor("g_modellightcolor"));
		Assert.False(plain.HasProperty("g_modellightcolor"));

		tool.WriteDataToFile();
		// The enemy colour is written as 0.25 per channel, the 0.5 colour times its 0.5 amount.
		Assert.Contains("m_kEnemyBuildLightColor = { r = 0.25, g = 0.25, b = 0.25,},", File.ReadAllText(lua));
		tool.m_kSceneTerrainLightColor = Color.white;
		tool.m_kEnemyBuildLightAmount = 0f;
		// Loading replaces the changed fields with the file's values: blue 0.25 and amounts 0.5
		// and 2.
		tool.LoadDataFromFile();
		Assert.Equal(0.25f, tool.m_kSceneTerrainLightColor.b, 4);
		Assert.Equal(0.5f, tool.m_kEnemyBuildLightAmount, 4);
		Assert.Equal(2f, tool.m_kSceneTerrainLightAmount, 4);

		tool.enabled = false;
		Assert.Null(GameObject.Find("EnemyBuild"));
	}
}

// Stand-in for the engine's rendering types: Camera, Shader, Material, textures, Graphics, renderers, ParticleSystem. Nothing is drawn; what is set can be read back.
using System.Collections.Generic;

namespace UnityEngine
{
	[System.Flags]
	public enum DepthTextureMode { None = 0, Depth = 1 }

	public enum CameraClearFlags { Skybox = 1, Depth = 3 }

	public enum RenderTextureFormat { ARGB32 = 0 }

	public sealed class Camera : Behaviour
	{
		public delegate void CameraCallback(Camera cam);

		RenderTexture mImage;

		public DepthTextureMode depthTextureMode { get; set; }
		/// <summary>
		/// The aspect is fixed from the screen size when the camera is made and does not follow
		/// later resolution changes, unlike Unity, which derives it from the screen and viewport
		/// until it is set.
		/// </summary>
		public float aspect { get; set; } = (float)Screen.width / Screen.height;
		public float fieldOfView { get; set; } = 60f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public int cullingMask { get; set; } = -1;
		public RenderTexture targetTexture { get; set; }
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public float depth { get; set; }

		/// <summary>The first enabled camera tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject g in PlayerLoop.sObjects)
				{
					Camera c = g.tag == "MainCamera" ? g.GetComponent<Camera>() : null;
					if (c != null && c.isActiveAndEnabled) return c;
				}
				return null;
			}
		}

		/// <summary>
		/// Renders one frame: the image goes through the OnRenderImage of each script on the camera
		/// (to the target texture, or to the screen when there is none).
		/// </summary>
		public void Render()
		{
			if (mImage == null) mImage = new RenderTexture(Screen.width, Screen.height, 24, RenderTextureFormat.ARGB32);
			foreach (Component c in gameObject.mComponents.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb && mb.isActiveAndEnabled) mb.Call("OnRenderImage", mImage, targetTexture);
			}
		}

		/// <summary>
		/// The shader and replacement tag are ignored and a plain Render is done, unlike Unity,
		/// which draws with the replacement shader.
		/// </summary>
		public void RenderWithShader(Shader shader, string replacementTag) { Render(); }
	}

	public sealed class Shader : Object
	{
		static readonly Dictionary<string, Shader> sShaders = new Dictionary<string, Shader>();
		static readonly Dictionary<string, object> sGlobals = new Dictionary<string, object>();

		/// <summary>
		/// Always true here, while in Unity it depends on the graphics hardware.
		/// </summary>
		public bool isSupported { get { return true; } }

		public static Shader Find(string name)
		{
			Shader s;
			// Any unknown name makes and caches a new shader, unlike Unity, whose Find returns
			// null when no shader has that name.
			if (!sShaders.TryGetValue(name, out s)) sShaders[name] = s = new Shader { name = name };
			return s;
		}

		public static void SetGlobalFloat(string name, float value) { sGlobals[name] = value; }
		public static void SetGlobalColor(string name, Color value) { sGlobals[name] = value; }
		public static float GetGlobalFloat(string name) { object v; return sGlobals.TryGetValue(name, out v) ? (float)v : 0f; }
		public static Color GetGlobalColor(string name) { object v; return sGlobals.TryGetValue(name, out v) ? (Color)v : new Color(); }
	}

	/// <summary>A material has the properties it was given a value for.</summary>
	public class Material : Object
	{
		Dictionary<string, object> mValues = new Dictionary<string, object>();

		public Material(Shader shader) { this.shader = shader; }

		public Shader shader { get; set; }

		public bool HasProperty(string name) { return mValues.ContainsKey(name); }
		public void SetFloat(string name, float value) { mValues[name] = value; }
		public void SetColor(string name, Color value) { mValues[name] = value; }
		public void SetVector(string name, Vector4 value) { mValues[name] = value; }
		public void SetTexture(string name, Texture value) { mValues[name] = value; }
		public float GetFloat(string name) { return Get<float>(name); }
		public Color GetColor(string name) { return Get<Color>(name); }
		public Vector4 GetVector(string name) { return Get<Vector4>(name); }
		public Texture GetTexture(string name) { return Get<Texture>(name); }

		T Get<T>(string name) { object v; return mValues.TryGetValue(name, out v) ? (T)v : default(T); }

		internal Renderer mOwner;

		internal Material Instance(Renderer owner)
		{
			Material copy = (Material)Clone(new Dictionary<Object, Object>());
			copy.mOwner = owner;
			return copy;
		}

		internal override Object Clone(Dictionary<Object, Object> map)
		{
			Material copy = (Material)base.Clone(map);
			copy.mValues = new Dictionary<string, object>(mValues);
			return copy;
		}
	}

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public class RenderTexture : Texture
	{
		static readonly List<RenderTexture> sFree = new List<RenderTexture>();

		public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
			this.format = format;
		}

		public int depth { get; }
		public RenderTextureFormat format { get; }

		/// <summary>A released texture of the same size and format is handed out again.</summary>
		public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
		{
			RenderTexture t = sFree.Find(r => r.width == width && r.height == height && r.depth == depthBuffer && r.format == format);
			if (t == null) return new RenderTexture(width, height, depthBuffer, format);
			sFree.Remove(t);
			return t;
		}

		public static void ReleaseTemporary(RenderTexture temp) { sFree.Add(temp); }
	}

	public class Graphics
	{
		/// <summary>The material reads the source as _MainTex, as in the engine.</summary>
		public static void Blit(Texture source, RenderTexture dest, Material mat) { mat.SetTexture("_MainTex", source); }
	}

	public class Renderer : Component
	{
		Material[] mMaterials = new Material[0];

		/// <summary>The first read gives this renderer its own copies of the materials it was given, as in the engine.</summary>
		public Material[] materials
		{
			get
			{
				mMaterials = System.Array.ConvertAll(mMaterials, m => m.mOwner == this ? m : m.Instance(this));
				return (Material[])mMaterials.Clone();
			}
			set { mMaterials = value; }
		}
		public Material material { get { return materials[0]; } }
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer { }

	public sealed class ParticleSystem : Component
	{
		public float duration { get; set; } = 5f;

		/// <summary>Nothing is simulated.</summary>
		public void Simulate(float t) { }
	}

	public struct LayerMask
	{
		static readonly string[] sLayers = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };

		/// <summary>
		/// Only these built-in layer names are known, so any layer a project defines gives -1 here,
		/// while Unity returns its index.
		/// </summary>
		public static int NameToLayer(string layerName) { return System.Array.IndexOf(sLayers, layerName); }
	}

	public sealed class QualitySettings : Object
	{
		static int sLevel;

		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { sLevel = index; }
		public static int GetQualityLevel() { return sLevel; }
	}
}

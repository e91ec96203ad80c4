/*
 * Static wrappers that let scripts reach Unity APIs with plain arguments. Most methods forward a
 * single call; a few add a null check, recursion or a loop. The mesh-combining helpers share the
 * static sCombines list, so beginCombineMesh, any number of addCombineMesh calls and then
 * endCombineMesh must run in that order, and two combines must not overlap.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Profiling;

namespace ZenreLor
{
	/// <summary>
	/// Engine helpers for the scripts: objects, transforms, components, random numbers, saved data
	/// (PlayerPrefs), memory figures, nav mesh and mesh combining.
	/// </summary>
	public static class SKUnityTools
	{
		/// <summary>
		/// Collects the instances between beginCombineMesh and endCombineMesh. Both ends clear it,
		/// so a new combine never starts with leftovers.
		/// </summary>
		static List<CombineInstance> sCombines = new List<CombineInstance>() ;

		/// <summary>
		/// isAddSKGameObject is kept for the callers; no SKGameObject component exists to add.
		/// </summary>
		public static GameObject createGameObject( bool isAddSKGameObject )
		{
			return new GameObject() ;
		}

		public static GameObject createGameObject( string name, bool isAddSKGameObject )
		{
			return new GameObject( name ) ;
		}

		public static Component addComponent( GameObject go, System.Type componentType )
		{
			return go.AddComponent( componentType ) ;
		}

		/// <summary>
		/// Adds the component only when the object has none of that type; returns the one it has.
		/// </summary>
		public static Component addOnlyComponent( GameObject go, System.Type componentType )
		{
			Component c = go.GetComponent( componentType ) ;
			return c != null ? c : go.AddComponent( componentType ) ;
		}

		public static void dontDestroyOnLoad( Object obj )
		{
			Object.DontDestroyOnLoad( obj ) ;
		}

		public static Object instantiate( Object original )
		{
			return Object.Instantiate( original ) ;
		}

		public static Object instantiate( Object original, string name )
		{
			// Object.Instantiate names the copy after the original with a "(Clone)" suffix, so the
			// name is set afterwards.
			Object obj = Object.Instantiate( original ) ;
			obj.name = name ;
			return obj ;
		}

		public static Object instantiate( Object original, Vector3 position, Quaternion rotation )
		{
			return Object.Instantiate( original, position, rotation ) ;
		}

		public static Object instantiate( Object original, string name, Vector3 position, Quaternion rotation )
		{
			Object obj = Object.Instantiate( original, position, rotation ) ;
			obj.name = name ;
			return obj ;
		}

		public static void deleteObject( Object target )
		{
			Object.Destroy( target ) ;
		}

		public static void deleteChildObjects( GameObject parentRoot )
		{
			deleteChildObjects( parentRoot.transform ) ;
		}

		public static void deleteChildObjects( Transform parentRoot )
		{
			// Object.Destroy takes effect at the end of the frame, so childCount and the child
			// indices stay stable while this loop runs.
			for ( int i = 0 ; i < parentRoot.childCount ; i++ )
			{
				Object.Destroy( parentRoot.GetChild( i ).gameObject ) ;
			}
		}

		public static void deleteObjImmediate( Object target, bool isDestroyComponents = false )
		{
			// The flag is DestroyImmediate's second argument, which permits destroying assets.
			// Unlike Destroy, the object is gone when the call returns.
			Object.DestroyImmediate( target, isDestroyComponents ) ;
		}

		public static void toInitTransform( Transform transform )
		{
			transform.localPosition = Vector3.zero ;
			transform.localRotation = Quaternion.identity ;
			transform.localScale = Vector3.one ;
		}

		public static void setTransformParent( Transform obj, Transform parent )
		{
			// SetParent keeps the world position by default, so the local position, rotation and
			// scale change to match the new parent.
			obj.SetParent( parent ) ;
		}

		public static void clearTransformParent( Transform obj )
		{
			// With no parent, the object moves to the scene root and keeps its world placement.
			obj.SetParent( null ) ;
		}

		public static Transform getTransform( GameObject root, string name )
		{
			return getTransform( root.transform, name ) ;
		}

		/// <summary>
		/// A child by name or by path ("a/b").
		/// </summary>
		public static Transform getTransform( Transform root, string name )
		{
			return root.Find( name ) ;
		}

		public static GameObject getObject( GameObject root, string name )
		{
			return getObject( root.transform, name ) ;
		}

		public static GameObject getObject( Transform root, string name )
		{
			// Transform.Find searches below root, not root itself, accepts a slash path and finds
			// inactive children too; the result is null when nothing matches.
			Transform t = root.Find( name ) ;
			return t != null ? t.gameObject : null ;
		}

		public static Component getComponent( GameObject root, string childName, string componentName )
		{
			return getComponent( root.transform, childName, componentName ) ;
		}

		/// <summary>
		/// The component named by its type name on the child; null when either is missing.
		/// </summary>
		public static Component getComponent( Transform root, string childName, string componentName )
		{
			Transform t = root.Find( childName ) ;
			return t != null ? t.GetComponent( componentName ) : null ;
		}

		public static Object findComponent( System.Type componentType )
		{
			// FindObjectOfType skips inactive objects and returns the first match it finds, or
			// null.
			return Object.FindObjectOfType( componentType ) ;
		}

		public static Object[] findComponents( System.Type type )
		{
			return Object.FindObjectsOfType( type ) ;
		}

		public static GameObject findGameObject( string name )
		{
			return GameObject.Find( name ) ;
		}

		public static Renderer[] getRenderers( GameObject go )
		{
			// Includes a Renderer on go itself and leaves out inactive children.
			return go.GetComponentsInChildren<Renderer>() ;
		}

		public static Component[] getComponentsInChild( GameObject go, System.Type type, bool includeInactive )
		{
			return go.GetComponentsInChildren( type, includeInactive ) ;
		}

		public static Component[] getComponentsInChild( Transform go, System.Type type, bool includeInactive )
		{
			return go.gameObject.GetComponentsInChildren( type, includeInactive ) ;
		}

		public static Component getComponentInChild( GameObject go, System.Type componentType )
		{
			return go.GetComponentInChildren( componentType ) ;
		}

		public static float random( float min, float max )
		{
			// The float Range includes both min and max, unlike randomInt; random and randomFloat
			// do exactly the same thing.
			return UnityEngine.Random.Range( min, max ) ;
		}

		public static float randomFloat( float min, float max )
		{
			return UnityEngine.Random.Range( min, max ) ;
		}

		/// <summary>
		/// max is excluded.
		/// </summary>
		public static int randomInt( int min, int max )
		{
			return UnityEngine.Random.Range( min, max ) ;
		}

		/// <summary>
		/// The object and all its children go to the layer.
		/// </summary>
		public static void setLayer( GameObject gameObject, int layer )
		{
			// The recursion goes depth-first, so it reaches grandchildren as well as direct
			// children.
			gameObject.layer = layer ;
			for ( int i = 0 ; i < gameObject.transform.childCount ; i++ )
			{
				setLayer( gameObject.transform.GetChild( i ).gameObject, layer ) ;
			}
		}

		/// <summary>
		/// Every state of the animation plays at that speed.
		/// </summary>
		public static void scaleAnimation( Animation animation, float speed )
		{
			foreach ( AnimationState state in animation )
			{
				state.speed = speed ;
			}
		}

		public static bool hasData( string key )
		{
			return PlayerPrefs.HasKey( key ) ;
		}

		public static void setDataStr( string key, string data )
		{
			// PlayerPrefs writes stay in memory until saveData or a normal quit writes them to
			// disk.
			PlayerPrefs.SetString( key, data ) ;
		}

		public static void setDataInt( string key, int data )
		{
			PlayerPrefs.SetInt( key, data ) ;
		}

		public static void setDataFloat( string key, float data )
		{
			PlayerPrefs.SetFloat( key, data ) ;
		}

		public static void saveData()
		{
			PlayerPrefs.Save() ;
		}

		public static string getDataStr( string key )
		{
			// A missing key gives a default: an empty string here, and 0 and 0f in the two getters
			// below. Use hasData to tell a stored default from a missing key.
			return PlayerPrefs.GetString( key ) ;
		}

		public static int getDataInt( string key )
		{
			return PlayerPrefs.GetInt( key ) ;
		}

		public static float getDataFloat( string key )
		{
			return PlayerPrefs.GetFloat( key ) ;
		}

		public static uint getTotalAllocatedMemory()
		{
			// The Profiler figures are in bytes.
			return Profiler.GetTotalAllocatedMemory() ;
		}

		public static uint getTotalReservedMemory()
		{
			return Profiler.GetTotalReservedMemory() ;
		}

		public static uint getTotalUnusedReservedMemory()
		{
			return Profiler.GetTotalUnusedReservedMemory() ;
		}

		public static void setFogEnabled( bool enabled )
		{
			RenderSettings.fog = enabled ;
		}

		/// <summary>
		/// The nearest nav mesh point within maxDistance; Vector3.zero when there is none (see isVector3Zero).
		/// </summary>
		public static Vector3 sampleNavMeshPosition( Vector3 src, float maxDistance, int areaMask )
		{
			NavMeshHit hit ;
			return NavMesh.SamplePosition( src, out hit, maxDistance, areaMask ) ? hit.position : Vector3.zero ;
		}

		public static bool isVector3Zero( Vector3 v )
		{
			// Compares each component exactly, which matches the Vector3.zero that
			// sampleNavMeshPosition returns when it finds no point.
			return v.x == 0f && v.y == 0f && v.z == 0f ;
		}

		public static AnimationClip getAnimationClip( Animation ani, string clipName )
		{
			// The Animation indexer gives null for an unknown state name, so a missing clip
			// returns null.
			AnimationState state = ani[clipName] ;
			return state != null ? state.clip : null ;
		}

		public static AnimationClip getAnimationClip( Animator anim, string clipName )
		{
			// Searches every clip the controller uses and returns the first one whose name matches
			// exactly, or null.
			return System.Array.Find( anim.runtimeAnimatorController.animationClips, c => c.name == clipName ) ;
		}

		/// <summary>
		/// A new object with a MeshCollider over the nav mesh's triangles.
		/// </summary>
		public static Collider navMeshToMeshCollider()
		{
			// The triangulation's vertices and indices become the mesh as they are; the indices
			// point into the vertices, three per triangle.
			NavMeshTriangulation triangulation = NavMesh.CalculateTriangulation() ;
			Mesh mesh = new Mesh() ;
			mesh.vertices = triangulation.vertices ;
			mesh.triangles = triangulation.indices ;
			MeshCollider collider = createGameObject( "navMeshCollider", false ).AddComponent<MeshCollider>() ;
			collider.sharedMesh = mesh ;
			return collider ;
		}

		public static string getSystemTimeString()
		{
			// Uses the local clock, in 24-hour format with seconds.
			return System.DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss" ) ;
		}

		public static void gc()
		{
			Resources.UnloadUnusedAssets() ;
			System.GC.Collect() ;
		}

		/// <summary>
		/// Every renderer's materials take the shader of the same name again.
		/// </summary>
		public static void reimportShader()
		{
			foreach ( Renderer renderer in Object.FindObjectsOfType( typeof( Renderer ) ) )
			{
				// Reading renderer.materials gives the renderer its own copies of shared
				// materials, so the shader reset applies to those copies.
				foreach ( Material material in renderer.materials )
				{
					material.shader = Shader.Find( material.shader.name ) ;
				}
			}
		}

		public static void beginCombineMesh()
		{
			sCombines.Clear() ;
		}

		public static void addCombineMesh( Mesh mesh, Transform meshTransform )
		{
			CombineInstance combine = new CombineInstance() ;
			combine.mesh = mesh ;
			// localToWorldMatrix places each mesh in world space, so the combined result holds
			// every mesh where it sits in the world.
			combine.transform = meshTransform.localToWorldMatrix ;
			sCombines.Add( combine ) ;
		}

		public static CombineInstance[] endCombineMesh()
		{
			// Returns a snapshot of the list, then clears the list so the next combine starts
			// empty.
			CombineInstance[] combines = sCombines.ToArray() ;
			sCombines.Clear() ;
			return combines ;
		}
	}
}

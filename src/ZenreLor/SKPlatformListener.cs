using UnityEngine;

namespace ZenreLor
{
	/// <summary>
	/// The object the native platform sends its messages to by name; each goes on to the scripts.
	/// </summary>
	public class SKPlatformListener : MonoBehaviour
	{
		public static void init()
		{
			GameObject go = new GameObject( "SKPlatformListener" ) ;
			DontDestroyOnLoad( go ) ;
			go.AddComponent<SKPlatformListener>() ;
		}

		void onMessage( string msg )
		{
			ISKScripts scripts = SKObject.sGetObject( SKConfig_Module.MODULE_SCTIPT ) as ISKScripts ;
			if ( scripts != null )
			{
				scripts.postMessage( "SKPlatformListener", msg ) ;
			}
		}
	}
}

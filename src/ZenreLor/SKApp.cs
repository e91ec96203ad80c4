/*
 * Runs the game lifecycle from a root MonoBehaviour. gameInit sets the platform, stores the root,
 * prepares paths and a script manager, then sends "start". The other entry points pass reset,
 * pause, input, resume and release to the script module as messages. Per-frame update calls go to
 * SKObject with both scaled and unscaled delta times. The message-sending calls do nothing when no
 * script module is found.
 */
using UnityEngine;

namespace ZenreLor {
	public static class SKApp 
	{
		public static GameObject appGameObject ;
        public static MonoBehaviour behaviour;

		public static bool gameInit( MonoBehaviour root, SKPlatform.PlatformName targetPlatform) 
		{
			SKPlatform.setTargetPlatform( targetPlatform ) ;

			appGameObject = root.gameObject ;
            behaviour = root;

			SKPath.init() ;

			// A registered module that is not an ISKScripts gives null here, and the code falls
			// back to sGetObject<SKScripts> with the same module key.
			ISKScripts scripts = SKObject.sGetObject( SKConfig_Module.MODULE_SCTIPT ) as ISKScripts ;
			if ( scripts == null )
			{
				scripts = SKObject.sGetObject<SKScripts>( SKConfig_Module.MODULE_SCTIPT ) ;
				SKLog.Log("使用默认脚本管理器SKScripts", SKLog.LogType.Game ) ;
			}

			// If script init fails, this returns false before the platform listener is set up or
			// "start" is sent.
			if ( scripts.init() == false )
			{
				SKLog.LogError("脚本初始化失败!!", SKLog.LogType.Game ) ;
				return false ;
			}

			SKPlatformListener.init() ;

			SKLog.Log( "ANDROID!!", SKLog.LogType.Game ) ;
			
			scripts.postMessage( "SKApp", "start" );

			return true ;
		}
	
		public static void gameReset()
		{
			// The script module is looked up after sReset, so the message goes to whatever sReset
			// leaves registered.
			SKObject.sReset() ;
			ISKScripts scripts = SKObject.sGetObject( SKConfig_Module.MODULE_SCTIPT ) as ISKScripts ;
			if ( scripts != null )
			{
				scripts.postMessage( "SKApp", "reset" ) ;
			}
		}

		public static void gamePause()
		{
			ISKScripts scripts = SKObject.sGetObject( SKConfig_Module.MODULE_SCTIPT ) as ISKScripts ;
			if ( scripts != null )
			{
				scripts.postMessage( "SKApp", "pause" ) ;
			}
		}

        public static void gameInput()
        {
            ISKScripts scripts = SKObject.sGetObject(SKConfig_Module.MODULE_SCTIPT) as ISKScripts;
            if (scripts != null)
            {
                scripts.postMessage("SKApp", "input");
            }
        }

        public static void gameResume()
		{
			ISKScripts scripts = SKObject.sGetObject( SKConfig_Module.MODULE_SCTIPT ) as ISKScripts ;
			if ( scripts != null )
			{
				scripts.postMessage( "SKApp", "resume" ) ;
			}
		}

		public static void gameRelease()
		{
			if ( SKConfig.isDebug )
			{
				SKLog.LogWarning( "卸载游戏!!", SKLog.LogType.Game ) ;
			}
			
			ISKScripts scripts = SKObject.sGetObject( SKConfig_Module.MODULE_SCTIPT ) as ISKScripts ;
			if ( scripts != null )
			{
                // Scripts receive "release" before clear; then all objects are cleared and the
                // static references are dropped.
                scripts.postMessage("SKApp", "release");
                scripts.clear() ;
			}
			
			SKObject.sClear() ;

			appGameObject = null ;
            behaviour = null;
		}

		public static void gameUpdate()
		{
			SKObject.sUpdate( Time.deltaTime, Time.unscaledDeltaTime ) ;
		}

		public static void gameLateUpdate()
		{
			SKObject.sLateUpdate( Time.deltaTime, Time.unscaledDeltaTime ) ;
		}
	}
}

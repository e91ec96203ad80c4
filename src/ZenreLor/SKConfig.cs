namespace ZenreLor
{
	/// <summary>
	/// Debug switches and asset timing shared by the framework.
	/// </summary>
	public static class SKConfig
	{
		public static bool isDebug = true ;

		public static bool isDebugAssets = false ;

		public static bool isDebugNetWork = false ;

		public static bool isDebugNetWorkInDeep = false ;

		/// <summary>
		/// Seconds an asset whose reference count fell to 0 is kept before it is unloaded.
		/// </summary>
		public static float _ASSETS_LIFE_TIME = 10f ;
	}

	public static class SKConfig_Module
	{
		public const string MODULE_SCTIPT = "SKScripts" ;
	}
}

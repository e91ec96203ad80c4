/*
 * Boots the game in Unity: keeps this object across scene loads, sets up the Play SDK and the Lua
 * delegate bindings, then hands itself to SKApp and passes frame, pause and shutdown callbacks on
 * to it.
 */
using UnityEngine;
using ZenreLor;
using LuaInterface;
using Spine.Unity;

public class SKStart : MonoBehaviour {
  void Awake() {
    DontDestroyOnLoad(gameObject);
    GooglePlaySDK.Init();

    // The delegate and binder hooks are all assigned before SKApp.gameInit runs.
    DelegateFactory.Init();
    DelegateProxy.CreateProxy = DelegateFactory.CreateDelegate;
    DelegateProxy.RemoveProxy = DelegateFactory.RemoveDelegate;
    DelegateProxy.CreateProxyEx = DelegateFactory.CreateDelegate;
    DelegateProxy.RemoveProxyEx = DelegateFactory.RemoveDelegate;
    BinderProxy.proxy = LuaBinder.Bind;

    SKApp.gameInit(this, SKPlatform.PlatformName.Android);
  }

  void Update() {
    SKApp.gameUpdate();
  }

  void LateUpdate() {
    SKApp.gameLateUpdate();
  }

  void OnDestroy() {
    SKApp.gameRelease();
  }

  void OnApplicationQuit() {
    // On quit, gameRelease can run here and again from OnDestroy.
    SKApp.gameRelease();
  }

  void OnApplicationPause(bool ispause) {
    if (ispause) {
      SKApp.gamePause();
    }
    else {
      SKApp.gameResume();
    }
  }

  public void OnBuyResult(string result) {
    // Results that start with neither prefix are ignored.
    if (result.StartsWith("succ"))
    {
      Debug.Log("购买成功");
    }
    else if (result.StartsWith("fail"))
    {
      Debug.Log("购买失败");
    }
  }
}

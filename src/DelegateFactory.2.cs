public partial class DelegateFactory
{
    /// <summary>
    /// Register fills four lookup structures with the same 96 delegate types, listed in the same
    /// order each time. The first is the dict table, keyed by System.Type; the others are
    /// DelegateTraits&lt;T&gt;, TypeTraits&lt;T&gt; and StackTraits&lt;T&gt;, one closed type per
    /// delegate type. For every type the factory member supplies a creator, a Check_ method and a
    /// Push_ method, and all three names share one suffix spelled from the type's full name. Adding
    /// or removing a delegate type means editing all four lists. If one is left out, that type is
    /// reachable through some structures and not through the others.
    /// </summary>
    public static void Register()
    {
        // Clear comes first because Dictionary.Add throws ArgumentException when the key is
        // already present. Emptying the table lets Register run a second time without failing on
        // its own earlier entries. It also drops anything else put into dict before this call.
        // Entries that other code adds to dict therefore have to be added after Register runs, not
        // before it.
        dict.Clear();
        // The key is the exact Type that typeof returns, so a lookup matches only when the caller
        // holds that very delegate type. System.Action here and UnityEngine.Events.UnityAction on
        // the next line both take no arguments, but they are different types. Each needs its own
        // entry and its own creator. A lookup with typeof(UnityEngine.Events.UnityAction) finds
        // the next entry, never this one.
        dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(factory.System_Action));
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Closed generic types with different type arguments compare unequal. Predicate<int>,
        // Action<int> and Comparison<int> each get their own entry, and the string and
        // EventDelegate closings further on are separate keys again. A Predicate<long>, for
        // example, has no entry in this table, because no long closing of Predicate is listed.
        dict.Add(typeof(System.Predicate<int>), new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        // typeof(System.Action<int>) gives an equal Type every time it is evaluated, which keeps
        // these keys stable across repeated Register calls and across lookups made elsewhere.
        // Closings that differ only in their argument, such as Action<int> and Action<string>,
        // never compare equal.
        dict.Add(typeof(System.Action<int>), new DelegateFactory.DelegateCreate(factory.System_Action_int));
        dict.Add(typeof(System.Comparison<int>), new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        // Func<int, int> is the only System.Func closing registered anywhere in this method. Any
        // other Func, such as Func<int, string> or Func<string, int>, has no entry here and no
        // traits set in the three lists below.
        dict.Add(typeof(System.Func<int, int>), new DelegateFactory.DelegateCreate(factory.System_Func_int_int));
        // Delegates declared inside Unity classes are keyed by the nested type, and a nested
        // type's identity includes the class that declares it. UnityEngine.Camera.CameraCallback
        // is one Type. A delegate of the same simple name nested in another class would be a
        // different key and would need its own line.
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        // The three Application callbacks are separate nested types, so each needs its own creator
        // from the factory member. The order of these Add calls among themselves does not affect
        // lookups, because a Dictionary finds entries by key, not by position.
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
        // PCMReaderCallback and PCMSetPositionCallback are both nested in UnityEngine.AudioClip,
        // but they are distinct types and occupy two keys. A Type missing from this table is
        // simply absent: nothing in this method falls back from one delegate type to a similar
        // one.
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        // This entry is closed over an interface type argument. The key is
        // Action<ZenreLor.ISKAssetsRequest> exactly. An Action closed over a class that
        // implements that interface is a different Type and does not match this key.
        dict.Add(typeof(System.Action<ZenreLor.ISKAssetsRequest>), new DelegateFactory.DelegateCreate(factory.System_Action_ZenreLor_ISKAssetsRequest));
        // The next six keys are delegate types nested in classes of the ZenreLor namespace.
        // DecodeDelegate belongs to SKNetwork, the four after it belong to SKNetwork_Socket, and
        // SKThreadVoidDelegate belongs to SKThreadFunction. Because the declaring class is part of
        // each key, these six do not collide with one another or with delegates of the same simple
        // name nested elsewhere.
        dict.Add(typeof(ZenreLor.SKNetwork.DecodeDelegate), new DelegateFactory.DelegateCreate(factory.ZenreLor_SKNetwork_DecodeDelegate));
        dict.Add(typeof(ZenreLor.SKNetwork_Socket.ConnectOKCall), new DelegateFactory.DelegateCreate(factory.ZenreLor_SKNetwork_Socket_ConnectOKCall));
        dict.Add(typeof(ZenreLor.SKNetwork_Socket.DisconnectCall), new DelegateFactory.DelegateCreate(factory.ZenreLor_SKNetwork_Socket_DisconnectCall));
        dict.Add(typeof(ZenreLor.SKNetwork_Socket.ReceivedCall), new DelegateFactory.DelegateCreate(factory.ZenreLor_SKNetwork_Socket_ReceivedCall));
        dict.Add(typeof(ZenreLor.SKNetwork_Socket.ErrorCall), new DelegateFactory.DelegateCreate(factory.ZenreLor_SKNetwork_Socket_ErrorCall));
        dict.Add(typeof(ZenreLor.SKThreadFunction.SKThreadVoidDelegate), new DelegateFactory.DelegateCreate(factory.ZenreLor_SKThreadFunction_SKThreadVoidDelegate));
        // Three UnityAction closings over scene types follow. UnityAction<Scene> takes one type
        // argument and the other two take two, so they close different generic definitions.
        // UnityAction<Scene, LoadSceneMode> and UnityAction<Scene, Scene> share one definition but
        // differ in the second argument. That makes three different keys, each paired with a
        // factory method whose name spells out its arguments in order.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        // Predicate, Action and Comparison are each registered three times in this method: closed
        // over int, over EventDelegate and over string. The closings share no entries. A
        // Predicate<EventDelegate> lookup never reaches the Predicate<int> creator above, and the
        // string trio at the end of the table is needed separately.
        dict.Add(typeof(System.Predicate<EventDelegate>), new DelegateFactory.DelegateCreate(factory.System_Predicate_EventDelegate));
        dict.Add(typeof(System.Action<EventDelegate>), new DelegateFactory.DelegateCreate(factory.System_Action_EventDelegate));
        dict.Add(typeof(System.Comparison<EventDelegate>), new DelegateFactory.DelegateCreate(factory.System_Comparison_EventDelegate));
        // UIWidget contributes three nested delegate types here and UIDrawCall contributes one.
        // HitCheck comes after UIDrawCall.OnRenderCallback rather than beside the other UIWidget
        // entries. Position has no effect on a Dictionary, so this order matters only for keeping
        // the four lists of this method in step.
        dict.Add(typeof(UIWidget.OnDimensionsChanged), new DelegateFactory.DelegateCreate(factory.UIWidget_OnDimensionsChanged));
        dict.Add(typeof(UIWidget.OnPostFillCallback), new DelegateFactory.DelegateCreate(factory.UIWidget_OnPostFillCallback));
        dict.Add(typeof(UIDrawCall.OnRenderCallback), new DelegateFactory.DelegateCreate(factory.UIDrawCall_OnRenderCallback));
        dict.Add(typeof(UIWidget.HitCheck), new DelegateFactory.DelegateCreate(factory.UIWidget_HitCheck));
        // The UICamera run, from GetKeyStateFunc through GetTouchCallback, covers fifteen nested
        // delegate types. Each has its own factory method, named UICamera_ followed by the
        // delegate's name.
        dict.Add(typeof(UICamera.GetKeyStateFunc), new DelegateFactory.DelegateCreate(factory.UICamera_GetKeyStateFunc));
        dict.Add(typeof(UICamera.GetAxisFunc), new DelegateFactory.DelegateCreate(factory.UICamera_GetAxisFunc));
        dict.Add(typeof(UICamera.GetAnyKeyFunc), new DelegateFactory.DelegateCreate(factory.UICamera_GetAnyKeyFunc));
        dict.Add(typeof(UICamera.OnScreenResize), new DelegateFactory.DelegateCreate(factory.UICamera_OnScreenResize));
        dict.Add(typeof(UICamera.OnCustomInput), new DelegateFactory.DelegateCreate(factory.UICamera_OnCustomInput));
        dict.Add(typeof(UICamera.OnSchemeChange), new DelegateFactory.DelegateCreate(factory.UICamera_OnSchemeChange));
        // UICamera.VoidDelegate and the five typed delegates after it share simple names with the
        // UIEventListener delegates added further down. Each is nested in a different class, so
        // typeof yields unequal Types and both sets fit in the table without an ArgumentException.
        // The factory method names keep the class prefix for the same reason:
        // UICamera_VoidDelegate and UIEventListener_VoidDelegate are two different members.
        dict.Add(typeof(UICamera.VoidDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_VoidDelegate));
        dict.Add(typeof(UICamera.BoolDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_BoolDelegate));
        dict.Add(typeof(UICamera.FloatDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_FloatDelegate));
        dict.Add(typeof(UICamera.VectorDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_VectorDelegate));
        dict.Add(typeof(UICamera.ObjectDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_ObjectDelegate));
        dict.Add(typeof(UICamera.KeyCodeDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_KeyCodeDelegate));
        // MoveDelegate has no UIEventListener counterpart in this method. The UIEventListener run
        // has six entries and stops at KeyCodeDelegate.
        dict.Add(typeof(UICamera.MoveDelegate), new DelegateFactory.DelegateCreate(factory.UICamera_MoveDelegate));
        dict.Add(typeof(UICamera.GetTouchCountCallback), new DelegateFactory.DelegateCreate(factory.UICamera_GetTouchCountCallback));
        dict.Add(typeof(UICamera.GetTouchCallback), new DelegateFactory.DelegateCreate(factory.UICamera_GetTouchCallback));
        // UIGrid.OnReposition and UITable.OnReposition, added later, have the same simple name but
        // different declaring classes. They are two keys with two creators, and neither Add
        // replaces the other.
        dict.Add(typeof(UIProgressBar.OnDragFinished), new DelegateFactory.DelegateCreate(factory.UIProgressBar_OnDragFinished));
        dict.Add(typeof(UIGrid.OnReposition), new DelegateFactory.DelegateCreate(factory.UIGrid_OnReposition));
        // Comparison<UnityEngine.Transform> is the fourth Comparison closing in the table,
        // alongside the int, EventDelegate and string ones. Unlike those three, it has no matching
        // Predicate or Action entry.
        dict.Add(typeof(System.Comparison<UnityEngine.Transform>), new DelegateFactory.DelegateCreate(factory.System_Comparison_UnityEngine_Transform));
        // The five entries from UIInput.OnValidate through EventDelegate.Callback come from four
        // declaring classes, and UIPanel supplies two of them.
        dict.Add(typeof(UIInput.OnValidate), new DelegateFactory.DelegateCreate(factory.UIInput_OnValidate));
        dict.Add(typeof(UIScrollView.OnDragNotification), new DelegateFactory.DelegateCreate(factory.UIScrollView_OnDragNotification));
        dict.Add(typeof(UIPanel.OnGeometryUpdated), new DelegateFactory.DelegateCreate(factory.UIPanel_OnGeometryUpdated));
        dict.Add(typeof(UIPanel.OnClippingMoved), new DelegateFactory.DelegateCreate(factory.UIPanel_OnClippingMoved));
        // EventDelegate.Callback is nested inside EventDelegate, which makes it unrelated to
        // Predicate<EventDelegate>, Action<EventDelegate> and Comparison<EventDelegate> above.
        // Those three use EventDelegate as a type argument; this one is a type declared within it.
        // Each is a separate key with its own creator.
        dict.Add(typeof(EventDelegate.Callback), new DelegateFactory.DelegateCreate(factory.EventDelegate_Callback));
        dict.Add(typeof(UIWrapContent.OnInitializeItem), new DelegateFactory.DelegateCreate(factory.UIWrapContent_OnInitializeItem));
        dict.Add(typeof(UIToggle.Validate), new DelegateFactory.DelegateCreate(factory.UIToggle_Validate));
        // UIEventListener's six delegates match the first six of UICamera's typed set in name and
        // in order, ending at KeyCodeDelegate. Each is paired with a factory method carrying the
        // UIEventListener_ prefix. That prefix is what keeps it apart from the UICamera_ method
        // with the same suffix.
        dict.Add(typeof(UIEventListener.VoidDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_VoidDelegate));
        dict.Add(typeof(UIEventListener.BoolDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_BoolDelegate));
        dict.Add(typeof(UIEventListener.FloatDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_FloatDelegate));
        dict.Add(typeof(UIEventListener.VectorDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_VectorDelegate));
        dict.Add(typeof(UIEventListener.ObjectDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_ObjectDelegate));
        dict.Add(typeof(UIEventListener.KeyCodeDelegate), new DelegateFactory.DelegateCreate(factory.UIEventListener_KeyCodeDelegate));
        dict.Add(typeof(UITable.OnReposition), new DelegateFactory.DelegateCreate(factory.UITable_OnReposition));
        // DOGetter<T> and DOSetter<T> from DG.Tweening.Core are registered in pairs, getter first,
        // for fifteen type arguments: float, double, int, uint, long, ulong and string, then five
        // Surrogates wrapper types, then UnityEngine.Rect, RectOffset and Vector3. That makes
        // thirty entries. DOGetter<float> and DOSetter<float> close two different generic
        // definitions, so a getter and a setter over the same argument never share a key.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<int>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<int>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        // Signed and unsigned widths are separate closings, so DOGetter<int>, DOGetter<uint>,
        // DOGetter<long> and DOGetter<ulong> are four different keys. A getter over short or byte,
        // for example, has no entry, because no closing over those types is listed.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<uint>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<uint>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<long>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<long>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<ulong>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<ulong>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<string>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<string>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        // The five Surrogates wrappers are Vector2Wrapper, Vector3Wrapper, Vector4Wrapper,
        // QuaternionWrapper and ColorWrapper, and each is its own type argument.
        // DOGetter<Vector3Wrapper> here and DOGetter<UnityEngine.Vector3> further down are
        // distinct types, and both are registered. Removing one leaves the other in place.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        // UnityEngine.Rect and UnityEngine.RectOffset are unrelated types despite the shared start
        // of their names, so their getter and setter pairs are four separate keys.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        // UnityEngine.Vector3 is the only Unity vector type closed directly in DOGetter and
        // DOSetter here. Vector2, Vector4, Quaternion and Color appear only through their
        // Surrogates wrappers.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        // TweenCallback and TweenCallback<int> share a name but not a definition: one is
        // non-generic and the other takes one type argument. typeof gives two unequal Types, so
        // each needs its own line and its own creator.
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));
        dict.Add(typeof(DG.Tweening.TweenCallback<int>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback_int));
        // The string trio completes the table. If every key above is distinct, dict now holds 96
        // entries. A repeated key anywhere in this run makes Add throw ArgumentException at that
        // line. That leaves dict partly filled and skips every DelegateTraits, TypeTraits and
        // StackTraits call that follows.
        dict.Add(typeof(System.Predicate<string>), new DelegateFactory.DelegateCreate(factory.System_Predicate_string));
        dict.Add(typeof(System.Action<string>), new DelegateFactory.DelegateCreate(factory.System_Action_string));
        dict.Add(typeof(System.Comparison<string>), new DelegateFactory.DelegateCreate(factory.System_Comparison_string));
        // The second list hands the same 96 creators to DelegateTraits<T>, this time selected by a
        // type argument rather than by a Type value. Each closed type, such as
        // DelegateTraits<System.Action>, has its own static members, so this call reaches only the
        // System.Action traits. The DelegateCreate built here is a new delegate object wrapping
        // the same factory method as the dict entry for System.Action. Both lead to one method,
        // but they are two instances.
        LuaInterface.DelegateTraits<System.Action>.Init(new DelegateFactory.DelegateCreate(factory.System_Action));
        // Code that names a delegate type as a generic argument goes through these traits, while
        // code holding a System.Type at run time can go through dict. The two paths give the same
        // creator for a type only while both lists name the same factory method for it.
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        LuaInterface.DelegateTraits<System.Predicate<int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        LuaInterface.DelegateTraits<System.Action<int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_int));
        LuaInterface.DelegateTraits<System.Comparison<int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        LuaInterface.DelegateTraits<System.Func<int, int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Func_int_int));
        // Every Init call here takes a DelegateFactory.DelegateCreate whatever the type argument,
        // so nothing at compile time ties the creator to the type it is filed under. Passing
        // factory.UnityEngine_Application_LogCallback to
        // DelegateTraits<UnityEngine.Camera.CameraCallback> would still build. The matching name
        // suffix is what a reader has to check.
        LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        // As with the dict key for this type, DelegateTraits<Action<ISKAssetsRequest>> is one
        // closed type. DelegateTraits closed over an Action of an implementing class is a separate
        // closed type with separate static members, and this Init does not reach it.
        LuaInterface.DelegateTraits<System.Action<ZenreLor.ISKAssetsRequest>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_ZenreLor_ISKAssetsRequest));
        // The six ZenreLor delegate types follow in the same order as in dict. Keeping the order
        // identical across the four lists makes a missing or extra line easy to spot by comparing
        // positions.
        LuaInterface.DelegateTraits<ZenreLor.SKNetwork.DecodeDelegate>.Init(new DelegateFactory.DelegateCreate(factory.ZenreLor_SKNetwork_DecodeDelegate));
        LuaInterface.DelegateTraits<ZenreLor.SKNetwork_Socket.ConnectOKCall>.Init(new DelegateFactory.DelegateCreate(factory.ZenreLor_SKNetwork_Socket_ConnectOKCall));
        LuaInterface.DelegateTraits<ZenreLor.SKNetwork_Socket.DisconnectCall>.Init(new DelegateFactory.DelegateCreate(factory.ZenreLor_SKNetwork_Socket_DisconnectCall));
        LuaInterface.DelegateTraits<ZenreLor.SKNetwork_Socket.ReceivedCall>.Init(new DelegateFactory.DelegateCreate(factory.ZenreLor_SKNetwork_Socket_ReceivedCall));
        LuaInterface.DelegateTraits<ZenreLor.SKNetwork_Socket.ErrorCall>.Init(new DelegateFactory.DelegateCreate(factory.ZenreLor_SKNetwork_Socket_ErrorCall));
        LuaInterface.DelegateTraits<ZenreLor.SKThreadFunction.SKThreadVoidDelegate>.Init(new DelegateFactory.DelegateCreate(factory.ZenreLor_SKThreadFunction_SKThreadVoidDelegate));
        // The three scene closings of UnityAction get three separate DelegateTraits closed types,
        // matching the three dict keys. None of them shares static members with DelegateTraits of
        // the non-generic UnityAction registered at the start of this list.
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        LuaInterface.DelegateTraits<System.Predicate<EventDelegate>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_EventDelegate));
        LuaInterface.DelegateTraits<System.Action<EventDelegate>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_EventDelegate));
        LuaInterface.DelegateTraits<System.Comparison<EventDelegate>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_EventDelegate));
        // UIWidget's three delegate types and UIDrawCall.OnRenderCallback each initialize their
        // own DelegateTraits closed type. HitCheck keeps the same position as in dict, after
        // OnRenderCallback.
        LuaInterface.DelegateTraits<UIWidget.OnDimensionsChanged>.Init(new DelegateFactory.DelegateCreate(factory.UIWidget_OnDimensionsChanged));
        LuaInterface.DelegateTraits<UIWidget.OnPostFillCallback>.Init(new DelegateFactory.DelegateCreate(factory.UIWidget_OnPostFillCallback));
        LuaInterface.DelegateTraits<UIDrawCall.OnRenderCallback>.Init(new DelegateFactory.DelegateCreate(factory.UIDrawCall_OnRenderCallback));
        LuaInterface.DelegateTraits<UIWidget.HitCheck>.Init(new DelegateFactory.DelegateCreate(factory.UIWidget_HitCheck));
        // The fifteen UICamera entries repeat the dict order exactly, from GetKeyStateFunc to
        // GetTouchCallback.
        LuaInterface.DelegateTraits<UICamera.GetKeyStateFunc>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_GetKeyStateFunc));
        LuaInterface.DelegateTraits<UICamera.GetAxisFunc>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_GetAxisFunc));
        LuaInterface.DelegateTraits<UICamera.GetAnyKeyFunc>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_GetAnyKeyFunc));
        LuaInterface.DelegateTraits<UICamera.OnScreenResize>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_OnScreenResize));
        LuaInterface.DelegateTraits<UICamera.OnCustomInput>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_OnCustomInput));
        LuaInterface.DelegateTraits<UICamera.OnSchemeChange>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_OnSchemeChange));
        // DelegateTraits<UICamera.VoidDelegate> and DelegateTraits<UIEventListener.VoidDelegate>
        // further down are separate closed types, because their type arguments are nested in
        // different classes. Both Init calls stand, and neither replaces the other.
        LuaInterface.DelegateTraits<UICamera.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_VoidDelegate));
        LuaInterface.DelegateTraits<UICamera.BoolDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_BoolDelegate));
        LuaInterface.DelegateTraits<UICamera.FloatDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_FloatDelegate));
        LuaInterface.DelegateTraits<UICamera.VectorDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_VectorDelegate));
        LuaInterface.DelegateTraits<UICamera.ObjectDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_ObjectDelegate));
        LuaInterface.DelegateTraits<UICamera.KeyCodeDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_KeyCodeDelegate));
        LuaInterface.DelegateTraits<UICamera.MoveDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_MoveDelegate));
        LuaInterface.DelegateTraits<UICamera.GetTouchCountCallback>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_GetTouchCountCallback));
        LuaInterface.DelegateTraits<UICamera.GetTouchCallback>.Init(new DelegateFactory.DelegateCreate(factory.UICamera_GetTouchCallback));
        LuaInterface.DelegateTraits<UIProgressBar.OnDragFinished>.Init(new DelegateFactory.DelegateCreate(factory.UIProgressBar_OnDragFinished));
        LuaInterface.DelegateTraits<UIGrid.OnReposition>.Init(new DelegateFactory.DelegateCreate(factory.UIGrid_OnReposition));
        // Comparison<UnityEngine.Transform> closes Comparison over a Unity class. As with the
        // other Comparison closings, its DelegateTraits closed type shares nothing with
        // DelegateTraits<Comparison<int>>.
        LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Transform>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_UnityEngine_Transform));
        LuaInterface.DelegateTraits<UIInput.OnValidate>.Init(new DelegateFactory.DelegateCreate(factory.UIInput_OnValidate));
        LuaInterface.DelegateTraits<UIScrollView.OnDragNotification>.Init(new DelegateFactory.DelegateCreate(factory.UIScrollView_OnDragNotification));
        LuaInterface.DelegateTraits<UIPanel.OnGeometryUpdated>.Init(new DelegateFactory.DelegateCreate(factory.UIPanel_OnGeometryUpdated));
        LuaInterface.DelegateTraits<UIPanel.OnClippingMoved>.Init(new DelegateFactory.DelegateCreate(factory.UIPanel_OnClippingMoved));
        LuaInterface.DelegateTraits<EventDelegate.Callback>.Init(new DelegateFactory.DelegateCreate(factory.EventDelegate_Callback));
        LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Init(new DelegateFactory.DelegateCreate(factory.UIWrapContent_OnInitializeItem));
        LuaInterface.DelegateTraits<UIToggle.Validate>.Init(new DelegateFactory.DelegateCreate(factory.UIToggle_Validate));
        LuaInterface.DelegateTraits<UIEventListener.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_VoidDelegate));
        LuaInterface.DelegateTraits<UIEventListener.BoolDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_BoolDelegate));
        LuaInterface.DelegateTraits<UIEventListener.FloatDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_FloatDelegate));
        LuaInterface.DelegateTraits<UIEventListener.VectorDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_VectorDelegate));
        LuaInterface.DelegateTraits<UIEventListener.ObjectDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_ObjectDelegate));
        LuaInterface.DelegateTraits<UIEventListener.KeyCodeDelegate>.Init(new DelegateFactory.DelegateCreate(factory.UIEventListener_KeyCodeDelegate));
        LuaInterface.DelegateTraits<UITable.OnReposition>.Init(new DelegateFactory.DelegateCreate(factory.UITable_OnReposition));
        // The DOGetter and DOSetter traits follow the same thirty-entry order as in dict, with
        // each type argument getting a getter line and then a setter line. A DOSetter creator
        // placed under DOGetter<float> would still build, so the factory name on each line is what
        // needs checking.
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        // Wrapper closings such as DOGetter<Vector2Wrapper> are separate from any closing over the
        // Unity type they are named after. Only UnityEngine.Vector3 also appears directly, at the
        // end of this run.
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<int>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback_int));
        // With the string trio the second list ends at 96 Init calls, one per dict key. If dict
        // and DelegateTraits ever named different creators for one type, the Type lookup and the
        // generic path would build that delegate through different factory methods.
        LuaInterface.DelegateTraits<System.Predicate<string>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_string));
        LuaInterface.DelegateTraits<System.Action<string>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_string));
        LuaInterface.DelegateTraits<System.Comparison<string>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_string));
        // The third list gives TypeTraits<T> a check function for each type. Every Check_ method
        // is wrapped as Func<IntPtr, int, bool>, so it must take an IntPtr and an int and return
        // bool. A Check_ method with any other signature fails to compile at its line. The method
        // for each type is the one named Check_ followed by the same suffix as its creator.
        LuaInterface.TypeTraits<System.Action>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action));
        // Like the DelegateTraits pair above, TypeTraits<UnityEngine.Events.UnityAction> and
        // TypeTraits<System.Action> are unrelated closed types. The check registered for one is
        // not seen when the other is used.
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction));
        LuaInterface.TypeTraits<System.Predicate<int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_int));
        LuaInterface.TypeTraits<System.Action<int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_int));
        LuaInterface.TypeTraits<System.Comparison<int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_int));
        LuaInterface.TypeTraits<System.Func<int, int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Func_int_int));
        // Unity's nested callback types get checks from methods named Check_UnityEngine_ plus the
        // declaring class and delegate name. For example, Camera.CameraCallback uses
        // Check_UnityEngine_Camera_CameraCallback.
        LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Camera_CameraCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Application_LowMemoryCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Application_LogCallback));
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_AudioClip_PCMReaderCallback));
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback));
        // TypeTraits closed over Action<ISKAssetsRequest> holds the check for that exact closing
        // only. The Check_ method registered here is not reached through TypeTraits of an Action
        // over a class that implements the interface.
        LuaInterface.TypeTraits<System.Action<ZenreLor.ISKAssetsRequest>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_ZenreLor_ISKAssetsRequest));
        LuaInterface.TypeTraits<ZenreLor.SKNetwork.DecodeDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_ZenreLor_SKNetwork_DecodeDelegate));
        LuaInterface.TypeTraits<ZenreLor.SKNetwork_Socket.ConnectOKCall>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_ZenreLor_SKNetwork_Socket_ConnectOKCall));
        LuaInterface.TypeTraits<ZenreLor.SKNetwork_Socket.DisconnectCall>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_ZenreLor_SKNetwork_Socket_DisconnectCall));
        LuaInterface.TypeTraits<ZenreLor.SKNetwork_Socket.ReceivedCall>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_ZenreLor_SKNetwork_Socket_ReceivedCall));
        LuaInterface.TypeTraits<ZenreLor.SKNetwork_Socket.ErrorCall>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_ZenreLor_SKNetwork_Socket_ErrorCall));
        LuaInterface.TypeTraits<ZenreLor.SKThreadFunction.SKThreadVoidDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_ZenreLor_SKThreadFunction_SKThreadVoidDelegate));
        // The three UnityAction scene closings each receive their own check. A check meant for the
        // two-argument closings is not reused for UnityAction<Scene>.
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        LuaInterface.TypeTraits<System.Predicate<EventDelegate>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_EventDelegate));
        LuaInterface.TypeTraits<System.Action<EventDelegate>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_EventDelegate));
        LuaInterface.TypeTraits<System.Comparison<EventDelegate>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_EventDelegate));
        LuaInterface.TypeTraits<UIWidget.OnDimensionsChanged>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIWidget_OnDimensionsChanged));
        LuaInterface.TypeTraits<UIWidget.OnPostFillCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIWidget_OnPostFillCallback));
        LuaInterface.TypeTraits<UIDrawCall.OnRenderCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIDrawCall_OnRenderCallback));
        LuaInterface.TypeTraits<UIWidget.HitCheck>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIWidget_HitCheck));
        LuaInterface.TypeTraits<UICamera.GetKeyStateFunc>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_GetKeyStateFunc));
        LuaInterface.TypeTraits<UICamera.GetAxisFunc>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_GetAxisFunc));
        LuaInterface.TypeTraits<UICamera.GetAnyKeyFunc>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_GetAnyKeyFunc));
        LuaInterface.TypeTraits<UICamera.OnScreenResize>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_OnScreenResize));
        LuaInterface.TypeTraits<UICamera.OnCustomInput>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_OnCustomInput));
        LuaInterface.TypeTraits<UICamera.OnSchemeChange>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_OnSchemeChange));
        // UICamera's typed delegates get their checks here and UIEventListener's get their own
        // below. The Check_ names keep the class prefix, so the two sets resolve to different
        // methods.
        LuaInterface.TypeTraits<UICamera.VoidDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_VoidDelegate));
        LuaInterface.TypeTraits<UICamera.BoolDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_BoolDelegate));
        LuaInterface.TypeTraits<UICamera.FloatDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_FloatDelegate));
        LuaInterface.TypeTraits<UICamera.VectorDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_VectorDelegate));
        LuaInterface.TypeTraits<UICamera.ObjectDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_ObjectDelegate));
        LuaInterface.TypeTraits<UICamera.KeyCodeDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_KeyCodeDelegate));
        LuaInterface.TypeTraits<UICamera.MoveDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_MoveDelegate));
        LuaInterface.TypeTraits<UICamera.GetTouchCountCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_GetTouchCountCallback));
        LuaInterface.TypeTraits<UICamera.GetTouchCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UICamera_GetTouchCallback));
        LuaInterface.TypeTraits<UIProgressBar.OnDragFinished>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIProgressBar_OnDragFinished));
        LuaInterface.TypeTraits<UIGrid.OnReposition>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIGrid_OnReposition));
        LuaInterface.TypeTraits<System.Comparison<UnityEngine.Transform>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_UnityEngine_Transform));
        LuaInterface.TypeTraits<UIInput.OnValidate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIInput_OnValidate));
        LuaInterface.TypeTraits<UIScrollView.OnDragNotification>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIScrollView_OnDragNotification));
        LuaInterface.TypeTraits<UIPanel.OnGeometryUpdated>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIPanel_OnGeometryUpdated));
        LuaInterface.TypeTraits<UIPanel.OnClippingMoved>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIPanel_OnClippingMoved));
        // The check for EventDelegate.Callback is filed under the nested type, separate from the
        // checks for Predicate, Action and Comparison over EventDelegate.
        LuaInterface.TypeTraits<EventDelegate.Callback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_EventDelegate_Callback));
        LuaInterface.TypeTraits<UIWrapContent.OnInitializeItem>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIWrapContent_OnInitializeItem));
        LuaInterface.TypeTraits<UIToggle.Validate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIToggle_Validate));
        LuaInterface.TypeTraits<UIEventListener.VoidDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_VoidDelegate));
        LuaInterface.TypeTraits<UIEventListener.BoolDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_BoolDelegate));
        LuaInterface.TypeTraits<UIEventListener.FloatDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_FloatDelegate));
        LuaInterface.TypeTraits<UIEventListener.VectorDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_VectorDelegate));
        LuaInterface.TypeTraits<UIEventListener.ObjectDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_ObjectDelegate));
        LuaInterface.TypeTraits<UIEventListener.KeyCodeDelegate>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UIEventListener_KeyCodeDelegate));
        LuaInterface.TypeTraits<UITable.OnReposition>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_UITable_OnReposition));
        // The thirty DOGetter and DOSetter checks keep the getter-then-setter order. DOGetter<T>
        // and DOSetter<T> over one argument are two TypeTraits closed types with two checks.
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<float>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_float));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<float>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_float));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<double>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_double));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<double>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_double));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_int));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_int));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<uint>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_uint));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<uint>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_uint));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<long>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_long));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<long>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_long));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_ulong));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_ulong));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<string>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_string));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<string>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_string));
        // The Surrogates wrapper checks come in getter and setter pairs like the rest. Their names
        // repeat DG_Tweening_Core twice: once for the generic definition and once for the wrapper
        // namespace.
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_TweenCallback));
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback<int>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_DG_Tweening_TweenCallback_int));
        // The third list ends with the string trio, giving 96 TypeTraits.Init calls that match the
        // dict keys and the DelegateTraits calls one for one.
        LuaInterface.TypeTraits<System.Predicate<string>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Predicate_string));
        LuaInterface.TypeTraits<System.Action<string>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Action_string));
        LuaInterface.TypeTraits<System.Comparison<string>>.Init(new System.Func<System.IntPtr, int, bool>(factory.Check_System_Comparison_string));
        // The fourth list assigns Push on StackTraits<T> directly instead of calling an Init
        // method. Each Push is an Action<IntPtr, T>: it takes an IntPtr and a value of the
        // delegate type itself and returns nothing, so Push_System_Action must accept a
        // System.Action as its second parameter. Because the member is set with = rather than +=,
        // a second Register call replaces the earlier Push instead of chaining another after it.
        LuaInterface.StackTraits<System.Action>.Push = new System.Action<System.IntPtr, System.Action>(factory.Push_System_Action);
        // The Action<IntPtr, T> wrapper is closed over the same T as StackTraits<T>. The compiler
        // therefore rejects a Push_ method whose second parameter is a different, unrelated
        // delegate type. Unlike the DelegateTraits list, a mismatch here fails to build.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = new System.Action<System.IntPtr, UnityEngine.Events.UnityAction>(factory.Push_UnityEngine_Events_UnityAction);
        LuaInterface.StackTraits<System.Predicate<int>>.Push = new System.Action<System.IntPtr, System.Predicate<int>>(factory.Push_System_Predicate_int);
        LuaInterface.StackTraits<System.Action<int>>.Push = new System.Action<System.IntPtr, System.Action<int>>(factory.Push_System_Action_int);
        LuaInterface.StackTraits<System.Comparison<int>>.Push = new System.Action<System.IntPtr, System.Comparison<int>>(factory.Push_System_Comparison_int);
        LuaInterface.StackTraits<System.Func<int, int>>.Push = new System.Action<System.IntPtr, System.Func<int, int>>(factory.Push_System_Func_int_int);
        // Delegate types nested in Camera, Application and AudioClip each get their own Push slot.
        // The six from CameraCallback to PCMSetPositionCallback are set in the same order as in
        // the three earlier lists.
        LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = new System.Action<System.IntPtr, UnityEngine.Camera.CameraCallback>(factory.Push_UnityEngine_Camera_CameraCallback);
        LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = new System.Action<System.IntPtr, UnityEngine.Application.LowMemoryCallback>(factory.Push_UnityEngine_Application_LowMemoryCallback);
        LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = new System.Action<System.IntPtr, UnityEngine.Application.AdvertisingIdentifierCallback>(factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback);
        LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = new System.Action<System.IntPtr, UnityEngine.Application.LogCallback>(factory.Push_UnityEngine_Application_LogCallback);
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = new System.Action<System.IntPtr, UnityEngine.AudioClip.PCMReaderCallback>(factory.Push_UnityEngine_AudioClip_PCMReaderCallback);
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = new System.Action<System.IntPtr, UnityEngine.AudioClip.PCMSetPositionCallback>(factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback);
        // Action is contravariant in its argument, so an Action<ISKAssetsRequest> value can be
        // stored in a variable typed as an Action of an implementing class. StackTraits<T> is
        // chosen by the T that a caller names or has inferred at compile time. Pushing through
        // such a variable therefore uses StackTraits closed over that class, not the slot set
        // here.
        LuaInterface.StackTraits<System.Action<ZenreLor.ISKAssetsRequest>>.Push = new System.Action<System.IntPtr, System.Action<ZenreLor.ISKAssetsRequest>>(factory.Push_System_Action_ZenreLor_ISKAssetsRequest);
        LuaInterface.StackTraits<ZenreLor.SKNetwork.DecodeDelegate>.Push = new System.Action<System.IntPtr, ZenreLor.SKNetwork.DecodeDelegate>(factory.Push_ZenreLor_SKNetwork_DecodeDelegate);
        LuaInterface.StackTraits<ZenreLor.SKNetwork_Socket.ConnectOKCall>.Push = new System.Action<System.IntPtr, ZenreLor.SKNetwork_Socket.ConnectOKCall>(factory.Push_ZenreLor_SKNetwork_Socket_ConnectOKCall);
        LuaInterface.StackTraits<ZenreLor.SKNetwork_Socket.DisconnectCall>.Push = new System.Action<System.IntPtr, ZenreLor.SKNetwork_Socket.DisconnectCall>(factory.Push_ZenreLor_SKNetwork_Socket_DisconnectCall);
        LuaInterface.StackTraits<ZenreLor.SKNetwork_Socket.ReceivedCall>.Push = new System.Action<System.IntPtr, ZenreLor.SKNetwork_Socket.ReceivedCall>(factory.Push_ZenreLor_SKNetwork_Socket_ReceivedCall);
        LuaInterface.StackTraits<ZenreLor.SKNetwork_Socket.ErrorCall>.Push = new System.Action<System.IntPtr, ZenreLor.SKNetwork_Socket.ErrorCall>(factory.Push_ZenreLor_SKNetwork_Socket_ErrorCall);
        LuaInterface.StackTraits<ZenreLor.SKThreadFunction.SKThreadVoidDelegate>.Push = new System.Action<System.IntPtr, ZenreLor.SKThreadFunction.SKThreadVoidDelegate>(factory.Push_ZenreLor_SKThreadFunction_SKThreadVoidDelegate);
        // Each of the three UnityAction scene closings gets its own Push_ method, and each wrapper
        // spells out both type arguments. A push for UnityAction<Scene, LoadSceneMode> therefore
        // cannot be wired to the UnityAction<Scene, Scene> method without a compile error.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Push = new System.Action<System.IntPtr, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>(factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = new System.Action<System.IntPtr, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>(factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Push = new System.Action<System.IntPtr, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>(factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        // The three EventDelegate closings get three Push_ methods. Each wrapper names its own
        // closing, so Push_System_Predicate_EventDelegate must take a Predicate<EventDelegate>.
        LuaInterface.StackTraits<System.Predicate<EventDelegate>>.Push = new System.Action<System.IntPtr, System.Predicate<EventDelegate>>(factory.Push_System_Predicate_EventDelegate);
        LuaInterface.StackTraits<System.Action<EventDelegate>>.Push = new System.Action<System.IntPtr, System.Action<EventDelegate>>(factory.Push_System_Action_EventDelegate);
        LuaInterface.StackTraits<System.Comparison<EventDelegate>>.Push = new System.Action<System.IntPtr, System.Comparison<EventDelegate>>(factory.Push_System_Comparison_EventDelegate);
        LuaInterface.StackTraits<UIWidget.OnDimensionsChanged>.Push = new System.Action<System.IntPtr, UIWidget.OnDimensionsChanged>(factory.Push_UIWidget_OnDimensionsChanged);
        LuaInterface.StackTraits<UIWidget.OnPostFillCallback>.Push = new System.Action<System.IntPtr, UIWidget.OnPostFillCallback>(factory.Push_UIWidget_OnPostFillCallback);
        LuaInterface.StackTraits<UIDrawCall.OnRenderCallback>.Push = new System.Action<System.IntPtr, UIDrawCall.OnRenderCallback>(factory.Push_UIDrawCall_OnRenderCallback);
        LuaInterface.StackTraits<UIWidget.HitCheck>.Push = new System.Action<System.IntPtr, UIWidget.HitCheck>(factory.Push_UIWidget_HitCheck);
        LuaInterface.StackTraits<UICamera.GetKeyStateFunc>.Push = new System.Action<System.IntPtr, UICamera.GetKeyStateFunc>(factory.Push_UICamera_GetKeyStateFunc);
        LuaInterface.StackTraits<UICamera.GetAxisFunc>.Push = new System.Action<System.IntPtr, UICamera.GetAxisFunc>(factory.Push_UICamera_GetAxisFunc);
        LuaInterface.StackTraits<UICamera.GetAnyKeyFunc>.Push = new System.Action<System.IntPtr, UICamera.GetAnyKeyFunc>(factory.Push_UICamera_GetAnyKeyFunc);
        LuaInterface.StackTraits<UICamera.OnScreenResize>.Push = new System.Action<System.IntPtr, UICamera.OnScreenResize>(factory.Push_UICamera_OnScreenResize);
        LuaInterface.StackTraits<UICamera.OnCustomInput>.Push = new System.Action<System.IntPtr, UICamera.OnCustomInput>(factory.Push_UICamera_OnCustomInput);
        LuaInterface.StackTraits<UICamera.OnSchemeChange>.Push = new System.Action<System.IntPtr, UICamera.OnSchemeChange>(factory.Push_UICamera_OnSchemeChange);
        // UICamera and UIEventListener delegates with the same simple names get separate
        // StackTraits slots and separate Push_ methods. Both sets of assignments stand, since they
        // write to different closed types.
        LuaInterface.StackTraits<UICamera.VoidDelegate>.Push = new System.Action<System.IntPtr, UICamera.VoidDelegate>(factory.Push_UICamera_VoidDelegate);
        LuaInterface.StackTraits<UICamera.BoolDelegate>.Push = new System.Action<System.IntPtr, UICamera.BoolDelegate>(factory.Push_UICamera_BoolDelegate);
        LuaInterface.StackTraits<UICamera.FloatDelegate>.Push = new System.Action<System.IntPtr, UICamera.FloatDelegate>(factory.Push_UICamera_FloatDelegate);
        LuaInterface.StackTraits<UICamera.VectorDelegate>.Push = new System.Action<System.IntPtr, UICamera.VectorDelegate>(factory.Push_UICamera_VectorDelegate);
        LuaInterface.StackTraits<UICamera.ObjectDelegate>.Push = new System.Action<System.IntPtr, UICamera.ObjectDelegate>(factory.Push_UICamera_ObjectDelegate);
        LuaInterface.StackTraits<UICamera.KeyCodeDelegate>.Push = new System.Action<System.IntPtr, UICamera.KeyCodeDelegate>(factory.Push_UICamera_KeyCodeDelegate);
        LuaInterface.StackTraits<UICamera.MoveDelegate>.Push = new System.Action<System.IntPtr, UICamera.MoveDelegate>(factory.Push_UICamera_MoveDelegate);
        LuaInterface.StackTraits<UICamera.GetTouchCountCallback>.Push = new System.Action<System.IntPtr, UICamera.GetTouchCountCallback>(factory.Push_UICamera_GetTouchCountCallback);
        LuaInterface.StackTraits<UICamera.GetTouchCallback>.Push = new System.Action<System.IntPtr, UICamera.GetTouchCallback>(factory.Push_UICamera_GetTouchCallback);
        LuaInterface.StackTraits<UIProgressBar.OnDragFinished>.Push = new System.Action<System.IntPtr, UIProgressBar.OnDragFinished>(factory.Push_UIProgressBar_OnDragFinished);
        LuaInterface.StackTraits<UIGrid.OnReposition>.Push = new System.Action<System.IntPtr, UIGrid.OnReposition>(factory.Push_UIGrid_OnReposition);
        LuaInterface.StackTraits<System.Comparison<UnityEngine.Transform>>.Push = new System.Action<System.IntPtr, System.Comparison<UnityEngine.Transform>>(factory.Push_System_Comparison_UnityEngine_Transform);
        LuaInterface.StackTraits<UIInput.OnValidate>.Push = new System.Action<System.IntPtr, UIInput.OnValidate>(factory.Push_UIInput_OnValidate);
        LuaInterface.StackTraits<UIScrollView.OnDragNotification>.Push = new System.Action<System.IntPtr, UIScrollView.OnDragNotification>(factory.Push_UIScrollView_OnDragNotification);
        LuaInterface.StackTraits<UIPanel.OnGeometryUpdated>.Push = new System.Action<System.IntPtr, UIPanel.OnGeometryUpdated>(factory.Push_UIPanel_OnGeometryUpdated);
        LuaInterface.StackTraits<UIPanel.OnClippingMoved>.Push = new System.Action<System.IntPtr, UIPanel.OnClippingMoved>(factory.Push_UIPanel_OnClippingMoved);
        LuaInterface.StackTraits<EventDelegate.Callback>.Push = new System.Action<System.IntPtr, EventDelegate.Callback>(factory.Push_EventDelegate_Callback);
        LuaInterface.StackTraits<UIWrapContent.OnInitializeItem>.Push = new System.Action<System.IntPtr, UIWrapContent.OnInitializeItem>(factory.Push_UIWrapContent_OnInitializeItem);
        LuaInterface.StackTraits<UIToggle.Validate>.Push = new System.Action<System.IntPtr, UIToggle.Validate>(factory.Push_UIToggle_Validate);
        LuaInterface.StackTraits<UIEventListener.VoidDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.VoidDelegate>(factory.Push_UIEventListener_VoidDelegate);
        LuaInterface.StackTraits<UIEventListener.BoolDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.BoolDelegate>(factory.Push_UIEventListener_BoolDelegate);
        LuaInterface.StackTraits<UIEventListener.FloatDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.FloatDelegate>(factory.Push_UIEventListener_FloatDelegate);
        LuaInterface.StackTraits<UIEventListener.VectorDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.VectorDelegate>(factory.Push_UIEventListener_VectorDelegate);
        LuaInterface.StackTraits<UIEventListener.ObjectDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.ObjectDelegate>(factory.Push_UIEventListener_ObjectDelegate);
        LuaInterface.StackTraits<UIEventListener.KeyCodeDelegate>.Push = new System.Action<System.IntPtr, UIEventListener.KeyCodeDelegate>(factory.Push_UIEventListener_KeyCodeDelegate);
        LuaInterface.StackTraits<UITable.OnReposition>.Push = new System.Action<System.IntPtr, UITable.OnReposition>(factory.Push_UITable_OnReposition);
        // The thirty DOGetter and DOSetter pushes close the Action wrapper over the same getter or
        // setter type as the slot. Each Push_ method must take that exact closing as its second
        // parameter.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<float>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<float>>(factory.Push_DG_Tweening_Core_DOGetter_float);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<float>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<float>>(factory.Push_DG_Tweening_Core_DOSetter_float);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<double>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<double>>(factory.Push_DG_Tweening_Core_DOGetter_double);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<double>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<double>>(factory.Push_DG_Tweening_Core_DOSetter_double);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<int>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<int>>(factory.Push_DG_Tweening_Core_DOGetter_int);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<int>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<int>>(factory.Push_DG_Tweening_Core_DOSetter_int);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<uint>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<uint>>(factory.Push_DG_Tweening_Core_DOGetter_uint);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<uint>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<uint>>(factory.Push_DG_Tweening_Core_DOSetter_uint);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<long>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<long>>(factory.Push_DG_Tweening_Core_DOGetter_long);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<long>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<long>>(factory.Push_DG_Tweening_Core_DOSetter_long);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<ulong>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<ulong>>(factory.Push_DG_Tweening_Core_DOGetter_ulong);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<ulong>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<ulong>>(factory.Push_DG_Tweening_Core_DOSetter_ulong);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<string>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<string>>(factory.Push_DG_Tweening_Core_DOGetter_string);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<string>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<string>>(factory.Push_DG_Tweening_Core_DOSetter_string);
        // Each wrapper push is typed with the full closing, for example Action<IntPtr,
        // DOGetter<Vector2Wrapper>>. The Push_ method for a getter therefore cannot be given for
        // the matching setter slot.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>(factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>(factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>(factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>(factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>(factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>(factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>(factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>(factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>(factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>(factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.Rect>>(factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.Rect>>(factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>(factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>(factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>(factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = new System.Action<System.IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>(factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        // The two TweenCallback slots are set independently. Assigning
        // StackTraits<DG.Tweening.TweenCallback>.Push leaves
        // StackTraits<DG.Tweening.TweenCallback<int>>.Push untouched, and the reverse.
        LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = new System.Action<System.IntPtr, DG.Tweening.TweenCallback>(factory.Push_DG_Tweening_TweenCallback);
        LuaInterface.StackTraits<DG.Tweening.TweenCallback<int>>.Push = new System.Action<System.IntPtr, DG.Tweening.TweenCallback<int>>(factory.Push_DG_Tweening_TweenCallback_int);
        // The string trio ends the fourth list at 96 assignments. A delegate type added to this
        // method needs a line in each of the four lists. With any one missing, that type ends up
        // with a partial set, such as a creator without a check or a check without a Push.
        LuaInterface.StackTraits<System.Predicate<string>>.Push = new System.Action<System.IntPtr, System.Predicate<string>>(factory.Push_System_Predicate_string);
        LuaInterface.StackTraits<System.Action<string>>.Push = new System.Action<System.IntPtr, System.Action<string>>(factory.Push_System_Action_string);
        LuaInterface.StackTraits<System.Comparison<string>>.Push = new System.Action<System.IntPtr, System.Comparison<string>>(factory.Push_System_Comparison_string);
    }
}

/*
 * Holds one private static field for each of many delegate types: System actions, predicates and
 * comparisons, Unity engine and scene callbacks, types from the ZenreLor namespace, UI widget,
 * camera and event-listener delegates, and DG.Tweening getters, setters and callbacks. Nothing in
 * this class assigns or reads the fields. Being partial lets other declarations of DelegateFactory
 * share them. Init is the single entry point and only forwards to Register.
 */
using System;

public partial class DelegateFactory
{
    /// <summary>
    /// With no access modifier these fields are private, and being static there is one copy for the
    /// whole process rather than one per instance. Each holds null until assigned, and invoking a
    /// null delegate throws NullReferenceException, so any caller must check first.
    /// </summary>
    static System.Action systemAction;

    static UnityEngine.Events.UnityAction unityAction;

    /// <summary>
    /// The Int32 group has four shapes. A Predicate returns bool for a value. An Action returns
    /// nothing. A Comparison returns negative, zero or positive to order two values, so comparing 3
    /// with 5 should give a negative result. A Func maps one int to another.
    /// </summary>
    static System.Predicate<System.Int32> intPredicate;

    static System.Action<System.Int32> intAction;

    static System.Comparison<System.Int32> intComparison;

    static System.Func<System.Int32, System.Int32> intFunc;

    /// <summary>
    /// Unity callbacks nested in Camera, Application and AudioClip.
    /// </summary>
    static UnityEngine.Camera.CameraCallback cameraCallback;

    static UnityEngine.Application.LowMemoryCallback lowMemoryCallback;

    static UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallback;

    static UnityEngine.Application.LogCallback logCallback;

    /// <summary>
    /// The two AudioClip fields work as a pair: the reader callback fills a float array of PCM
    /// samples, and the set-position callback receives the new sample position as an int.
    /// </summary>
    static UnityEngine.AudioClip.PCMReaderCallback pcmReaderCallback;

    static UnityEngine.AudioClip.PCMSetPositionCallback pcmSetPositionCallback;

    static System.Action<ZenreLor.ISKAssetsRequest> assetsRequestAction;

    static ZenreLor.SKNetwork.DecodeDelegate decodeDelegate;

    static ZenreLor.SKNetwork_Socket.ConnectOKCall connectOKCall;

    static ZenreLor.SKNetwork_Socket.DisconnectCall disconnectCall;

    static ZenreLor.SKNetwork_Socket.ReceivedCall receivedCall;

    static ZenreLor.SKNetwork_Socket.ErrorCall errorCall;

    static ZenreLor.SKThreadFunction.SKThreadVoidDelegate threadVoidDelegate;

    /// <summary>
    /// These three UnityAction signatures match SceneManager's sceneLoaded (Scene plus
    /// LoadSceneMode), sceneUnloaded (one Scene) and activeSceneChanged (two Scenes) events.
    /// </summary>
    static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> sceneLoadedAction;

    static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> sceneAction;

    static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> sceneChangedAction;

    /// <summary>
    /// EventDelegate gets the same predicate, action and comparison trio used for Int32 and String.
    /// </summary>
    static System.Predicate<EventDelegate> eventDelegatePredicate;

    static System.Action<EventDelegate> eventDelegateAction;

    static System.Comparison<EventDelegate> eventDelegateComparison;

    static UIWidget.OnDimensionsChanged widgetDimensionsChanged;

    static UIWidget.OnPostFillCallback widgetPostFillCallback;

    static UIDrawCall.OnRenderCallback drawCallRenderCallback;

    static UIWidget.HitCheck widgetHitCheck;

    /// <summary>
    /// UICamera delegates fall into two kinds: input-query functions that return key, axis,
    /// touch-count or touch values, and notification delegates that carry no value or a bool,
    /// float, vector, object, key code or move.
    /// </summary>
    static UICamera.GetKeyStateFunc cameraGetKeyStateFunc;

    static UICamera.GetAxisFunc cameraGetAxisFunc;

    static UICamera.GetAnyKeyFunc cameraGetAnyKeyFunc;

    static UICamera.OnScreenResize cameraScreenResize;

    static UICamera.OnCustomInput cameraCustomInput;

    static UICamera.OnSchemeChange cameraSchemeChange;

    static UICamera.VoidDelegate cameraVoidDelegate;

    static UICamera.BoolDelegate cameraBoolDelegate;

    static UICamera.FloatDelegate cameraFloatDelegate;

    static UICamera.VectorDelegate cameraVectorDelegate;

    static UICamera.ObjectDelegate cameraObjectDelegate;

    static UICamera.KeyCodeDelegate cameraKeyCodeDelegate;

    static UICamera.MoveDelegate cameraMoveDelegate;

    static UICamera.GetTouchCountCallback cameraGetTouchCountCallback;

    static UICamera.GetTouchCallback cameraGetTouchCallback;

    static UIProgressBar.OnDragFinished progressBarDragFinished;

    static UIGrid.OnReposition gridReposition;

    static System.Comparison<UnityEngine.Transform> transformComparison;

    static UIInput.OnValidate inputValidate;

    static UIScrollView.OnDragNotification scrollViewDragNotification;

    static UIPanel.OnGeometryUpdated panelGeometryUpdated;

    static UIPanel.OnClippingMoved panelClippingMoved;

    static EventDelegate.Callback eventDelegateCallback;

    static UIWrapContent.OnInitializeItem wrapContentInitializeItem;

    static UIToggle.Validate toggleValidate;

    /// <summary>
    /// UIEventListener repeats the Void, Bool, Float, Vector, Object and KeyCode delegate names
    /// also found on UICamera, but they are distinct nested types and cannot be assigned to one
    /// another.
    /// </summary>
    static UIEventListener.VoidDelegate listenerVoidDelegate;

    static UIEventListener.BoolDelegate listenerBoolDelegate;

    static UIEventListener.FloatDelegate listenerFloatDelegate;

    static UIEventListener.VectorDelegate listenerVectorDelegate;

    static UIEventListener.ObjectDelegate listenerObjectDelegate;

    static UIEventListener.KeyCodeDelegate listenerKeyCodeDelegate;

    static UITable.OnReposition tableReposition;

    /// <summary>
    /// DG.Tweening getters and setters come in matching pairs per value type. A DOGetter returns
    /// the current value and a DOSetter receives the new one, so a tween built from them needs both
    /// halves of the same type.
    /// </summary>
    static DG.Tweening.Core.DOGetter<System.Single> floatGetter;

    static DG.Tweening.Core.DOSetter<System.Single> floatSetter;

    static DG.Tweening.Core.DOGetter<System.Double> doubleGetter;

    static DG.Tweening.Core.DOSetter<System.Double> doubleSetter;

    static DG.Tweening.Core.DOGetter<System.Int32> intGetter;

    static DG.Tweening.Core.DOSetter<System.Int32> intSetter;

    static DG.Tweening.Core.DOGetter<System.UInt32> uintGetter;

    static DG.Tweening.Core.DOSetter<System.UInt32> uintSetter;

    static DG.Tweening.Core.DOGetter<System.Int64> longGetter;

    static DG.Tweening.Core.DOSetter<System.Int64> longSetter;

    static DG.Tweening.Core.DOGetter<System.UInt64> ulongGetter;

    static DG.Tweening.Core.DOSetter<System.UInt64> ulongSetter;

    static DG.Tweening.Core.DOGetter<System.String> stringGetter;

    static DG.Tweening.Core.DOSetter<System.String> stringSetter;

    /// <summary>
    /// The Surrogates wrapper types have their own getter and setter pairs, separate from the plain
    /// UnityEngine.Vector3 pair further down.
    /// </summary>
    static DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> vector2WrapperGetter;

    static DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> vector2WrapperSetter;

    static DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> vector3WrapperGetter;

    static DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> vector3WrapperSetter;

    static DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> vector4WrapperGetter;

    static DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> vector4WrapperSetter;

    static DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> quaternionWrapperGetter;

    static DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> quaternionWrapperSetter;

    static DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> colorWrapperGetter;

    static DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> colorWrapperSetter;

    static DG.Tweening.Core.DOGetter<UnityEngine.Rect> rectGetter;

    static DG.Tweening.Core.DOSetter<UnityEngine.Rect> rectSetter;

    static DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> rectOffsetGetter;

    static DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> rectOffsetSetter;

    static DG.Tweening.Core.DOGetter<UnityEngine.Vector3> vector3Getter;

    static DG.Tweening.Core.DOSetter<UnityEngine.Vector3> vector3Setter;

    /// <summary>
    /// The plain TweenCallback takes no argument, while the generic form passes one Int32 to its
    /// target.
    /// </summary>
    static DG.Tweening.TweenCallback tweenCallback;

    static DG.Tweening.TweenCallback<System.Int32> intTweenCallback;

    /// <summary>
    /// String repeats the Int32 predicate, action and comparison shapes but has no Func
    /// counterpart.
    /// </summary>
    static System.Predicate<System.String> stringPredicate;

    static System.Action<System.String> stringAction;

    static System.Comparison<System.String> stringComparison;

    /// <summary>
    /// Init does nothing but call Register, so all setup order is decided there. Calling Init twice
    /// calls Register twice, since nothing here checks for a repeat.
    /// </summary>
    public static void Init()
    {
        Register();
    }
}

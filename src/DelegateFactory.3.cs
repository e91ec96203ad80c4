/*
 * Turns Lua functions into typed C# delegates and takes them back out of multicast chains.
 * CreateDelegate looks the requested type up in dict and runs the builder stored there. The
 * per-type builders all forward to Create, which compiles an expression-tree lambda over the
 * LuaFunction and records the new delegate in the weak funcs table. RemoveDelegate reads that
 * table to find every entry in a chain that was made for a given function. A type must be put into
 * dict before CreateDelegate is asked for it. The Check_ and Push_ methods pair each delegate type
 * with a stack test through TypeChecker and a push through ToLua.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using LuaInterface;

/// <summary>
/// Lua functions as C# delegates: each registered type builds a delegate that calls the function
/// with its arguments (self first when given) and returns the first result as its return type.
/// </summary>
public partial class DelegateFactory
{
    /// <summary>
    /// Shape that every per-type builder below has, such as System_Action. CreateDelegate passes
    /// self != null as the bool, so it is true exactly when a table was given. None of the builders
    /// in this class read that bool. They pass self on to Create, which decides whether to put it
    /// first by testing self itself.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

    /// <summary>
    /// Maps a delegate type to its builder and is read only by CreateDelegate here. The key must be
    /// the exact delegate type: a closed generic such as Action&lt;int&gt; is a different key from
    /// Action&lt;string&gt;. A type with no entry makes CreateDelegate throw rather than fall back
    /// to a related type. Being public and static, the registry is shared by every caller in the
    /// process.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();

    /// <summary>
    /// Single instance of this class. The builders and the Check_ and Push_ methods are instance
    /// methods, so a DelegateCreate or any other delegate over them can only be formed through an
    /// object such as this one.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    /// <summary>
    /// Maps each delegate that Create built around a Lua function back to that function, so
    /// RemoveDelegate can recognise the delegate later inside a combined chain. Keys are held
    /// weakly. An entry, and its hold on the function, lasts only while the delegate itself is
    /// reachable, so recording a delegate here does not keep it alive.
    /// </summary>
    static ConditionalWeakTable<Delegate, LuaFunction> funcs = new ConditionalWeakTable<Delegate, LuaFunction>();

    /// <summary>
    /// Convenience form with no self table. When func is left at null, the builder produces a
    /// delegate that ignores its arguments and returns the default of its return type, for example
    /// 0 for Comparison&lt;int&gt; or null for DOGetter&lt;string&gt;.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        return CreateDelegate(t, func, null);
    }

    /// <summary>
    /// Resolves t to its registered builder and runs it. When self is passed, the Lua function
    /// receives that table as its first argument on every call of the resulting delegate.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
        DelegateCreate create;
        // Lookup is by exact Type, so a base class or interface of a registered delegate type does
        // not match it. A null t fails here, because Dictionary.TryGetValue rejects null keys with
        // ArgumentNullException.
        if (!dict.TryGetValue(t, out create))
        {
            // An unregistered type raises an error instead of returning null, and the message
            // carries t.FullName. For a closed generic, that full name includes its type arguments
            // in assembly-qualified form.
            throw new LuaException(string.Format("Delegate {0} not register", t.FullName));
        }
        // The builder's result comes back typed only as Delegate, so the caller casts it to t. The
        // flag is computed here from self, so no builder has to test for it.
        return create(func, self, self != null);
    }

    /// <summary>
    /// Takes every delegate made for func out of obj.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
        // GetInvocationList returns a new array, so removing entries from obj inside the loop does
        // not disturb the iteration. Each single-target entry is tested on its own. A null obj
        // fails here with a NullReferenceException.
        foreach (Delegate d in obj.GetInvocationList())
        {
            LuaFunction f;
            // Only delegates recorded by Create can pass the first test. Any other handler in the
            // chain is kept, including a Create delegate built with no function, because that one
            // was never added to funcs. Matching uses LuaFunction's Equals, so two LuaFunction
            // objects that compare equal count as the same function.
            if (funcs.TryGetValue(d, out f) && f.Equals(func))
            {
                // Delegate.Remove drops the last occurrence of d and returns a new chain, or null
                // once nothing is left. Every matching entry in the snapshot is visited, so a
                // function that was added several times is removed every time. Example: obj = a +
                // b + c, with a and c made for F and b made for G. RemoveDelegate(obj, F) returns
                // b.
                obj = Delegate.Remove(obj, d);
            }
        }
        // The result is null when every entry came from func, and it is the original chain when
        // none did. Delegates are immutable, so callers must store the returned value back into
        // their field or event.
        return obj;
    }

    /// <summary>
    /// Plain removal of a known delegate object, for handlers kept as C# references rather than
    /// identified by their Lua function. This overload does not consult funcs.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
    {
        // Delegate.Remove looks for dg's whole invocation list as a contiguous run and removes its
        // last occurrence. When that run is not found, obj is returned unchanged. When the chain
        // empties, the result is null.
        return Delegate.Remove(obj, dg);
    }

    /// <summary>
    /// With no function the delegate does nothing and returns the default value.
    /// </summary>
    static T Create<T>(LuaFunction func, LuaTable self) where T : Delegate
    {
        // Every delegate type has an Invoke method, and its parameters and return type define the
        // lambda to build. Reading them by reflection lets this one body serve every type
        // registered below.
        MethodInfo invoke = typeof(T).GetMethod("Invoke");
        // Makes one parameter expression per Invoke parameter, keeping its type and name, so the
        // compiled lambda has exactly T's signature. For Func<int,int> this yields a single int
        // parameter named arg.
        ParameterExpression[] ps = Array.ConvertAll(invoke.GetParameters(), p => Expression.Parameter(p.ParameterType, p.Name));
        // Body used when func is null: the default of the return type, such as false for
        // Predicate<int>. For void types this is an empty expression, so calling the delegate has
        // no effect.
        Expression body = Expression.Default(invoke.ReturnType);
        // When a function is given, the default body is replaced by a call that packs all the
        // arguments into one object array.
        if (func != null)
        {
            // Argument list for the Lua call, in the order the function will receive its values.
            List<Expression> args = new List<Expression>();
            // self goes first and is typed as object so it fits the element type of the object
            // array. It is captured as a constant, so every call of this delegate passes the same
            // table.
            if (self != null) args.Add(Expression.Constant(self, typeof(object)));
            // Each delegate argument is converted to object. That boxes value types such as int,
            // Vector3 or Scene, while reference types pass through as they are. Example: with self
            // S, a Comparison<int> called as (3, 5) builds the array { S, 3, 5 }.
            foreach (ParameterExpression p in ps) args.Add(Expression.Convert(p, typeof(object)));
            // The result is read off the Lua stack as the return type, as a wrap reads an argument.
            MethodInfo call = invoke.ReturnType == typeof(void) ? typeof(LuaFunction).GetMethod("Call")
                : typeof(LuaFunction).GetMethod("Invoke", 1, new[] { typeof(object[]) }).MakeGenericMethod(invoke.ReturnType);
            // func is embedded as a constant, so the compiled delegate keeps that LuaFunction
            // reachable for as long as the delegate lives. For a non-void T, Invoke is closed over
            // T's return type, so the body's type matches what Expression.Lambda<T> requires.
            body = Expression.Call(Expression.Constant(func), call, Expression.NewArrayInit(typeof(object), args));
        }
        // Compiling produces a new delegate object on every call of Create, even for the same T
        // and func, so each result is a distinct key in funcs. The compile cost is paid each time
        // a delegate is made, not each time it is called.
        T d = Expression.Lambda<T>(body, ps).Compile();
        // Only delegates that wrap a function are recorded. ConditionalWeakTable.Add throws on a
        // key that is already present, which cannot happen here because d was just created.
        if (func != null) funcs.Add(d, func);
        // The delegate is returned already typed as T, so the builders need no cast.
        return d;
    }

    /// <summary>
    /// The builders in this group all have DelegateCreate's signature, ignore flag, and pass func
    /// and self to Create with the delegate type fixed. System.Action has no parameters and returns
    /// void. With a function, the array passed to Call holds only self, or nothing when self is
    /// null.
    /// </summary>
    System.Action System_Action(LuaFunction func, LuaTable self, bool flag) { return Create<System.Action>(func, self); }
    /// <summary>
    /// UnityAction has the same no-argument void shape as System.Action, yet it is a distinct type.
    /// It therefore needs its own builder and its own dict entry.
    /// </summary>
    UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag) { return Create<UnityEngine.Events.UnityAction>(func, self); }
    /// <summary>
    /// Predicate&lt;int&gt; returns bool, so its result goes through Invoke&lt;bool&gt;. Called
    /// with 7 and no self, the Lua function gets the single boxed value 7.
    /// </summary>
    System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag) { return Create<System.Predicate<int>>(func, self); }
    /// <summary>
    /// Action&lt;int&gt; is void. A call with 4 and self S passes { S, 4 } through Call, and
    /// nothing is read back.
    /// </summary>
    System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag) { return Create<System.Action<int>>(func, self); }
    /// <summary>
    /// Comparison&lt;int&gt; passes both operands and reads an int back, the sign a sort uses to
    /// order them. Built with no function, it returns 0, so every pair compares equal.
    /// </summary>
    System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag) { return Create<System.Comparison<int>>(func, self); }
    /// <summary>
    /// Func&lt;int,int&gt; takes one int in and returns one int through Invoke&lt;int&gt;. Built
    /// with no function, it returns 0 for any input.
    /// </summary>
    System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag) { return Create<System.Func<int, int>>(func, self); }
    /// <summary>
    /// Camera.CameraCallback passes its single Camera argument. Camera is a reference type, so it
    /// goes into the array without boxing.
    /// </summary>
    UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag) { return Create<UnityEngine.Camera.CameraCallback>(func, self); }
    /// <summary>
    /// LowMemoryCallback takes nothing and returns void, so only self, when given, reaches the Lua
    /// function.
    /// </summary>
    UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag) { return Create<UnityEngine.Application.LowMemoryCallback>(func, self); }
    /// <summary>
    /// AdvertisingIdentifierCallback has three parameters. With self, the Lua function receives
    /// four values: self first, then the three parameters in declaration order.
    /// </summary>
    UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag) { return Create<UnityEngine.Application.AdvertisingIdentifierCallback>(func, self); }
    /// <summary>
    /// LogCallback passes two strings and a LogType. The enum is boxed when converted to object,
    /// like any other value type.
    /// </summary>
    UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag) { return Create<UnityEngine.Application.LogCallback>(func, self); }
    /// <summary>
    /// PCMReaderCallback's one argument is a float array. The array reference itself is placed in
    /// the object array, not its elements.
    /// </summary>
    UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag) { return Create<UnityEngine.AudioClip.PCMReaderCallback>(func, self); }
    /// <summary>
    /// PCMSetPositionCallback takes one int, which is boxed on the way in.
    /// </summary>
    UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag) { return Create<UnityEngine.AudioClip.PCMSetPositionCallback>(func, self); }
    /// <summary>
    /// Action&lt;ZenreLor.ISKAssetsRequest&gt; is void with one argument of that interface type.
    /// Being an interface-typed value, it is converted to object without boxing.
    /// </summary>
    System.Action<ZenreLor.ISKAssetsRequest> System_Action_ZenreLor_ISKAssetsRequest(LuaFunction func, LuaTable self, bool flag) { return Create<System.Action<ZenreLor.ISKAssetsRequest>>(func, self); }
    /// <summary>
    /// For DecodeDelegate and the socket and thread types that follow, the argument count and
    /// return kind come from each type's own Invoke at run time. A void one goes through Call, and
    /// any other through Invoke closed over its return type.
    /// </summary>
    ZenreLor.SKNetwork.DecodeDelegate ZenreLor_SKNetwork_DecodeDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<ZenreLor.SKNetwork.DecodeDelegate>(func, self); }
    ZenreLor.SKNetwork_Socket.ConnectOKCall ZenreLor_SKNetwork_Socket_ConnectOKCall(LuaFunction func, LuaTable self, bool flag) { return Create<ZenreLor.SKNetwork_Socket.ConnectOKCall>(func, self); }
    ZenreLor.SKNetwork_Socket.DisconnectCall ZenreLor_SKNetwork_Socket_DisconnectCall(LuaFunction func, LuaTable self, bool flag) { return Create<ZenreLor.SKNetwork_Socket.DisconnectCall>(func, self); }
    ZenreLor.SKNetwork_Socket.ReceivedCall ZenreLor_SKNetwork_Socket_ReceivedCall(LuaFunction func, LuaTable self, bool flag) { return Create<ZenreLor.SKNetwork_Socket.ReceivedCall>(func, self); }
    ZenreLor.SKNetwork_Socket.ErrorCall ZenreLor_SKNetwork_Socket_ErrorCall(LuaFunction func, LuaTable self, bool flag) { return Create<ZenreLor.SKNetwork_Socket.ErrorCall>(func, self); }
    ZenreLor.SKThreadFunction.SKThreadVoidDelegate ZenreLor_SKThreadFunction_SKThreadVoidDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<ZenreLor.SKThreadFunction.SKThreadVoidDelegate>(func, self); }
    /// <summary>
    /// UnityAction&lt;Scene, LoadSceneMode&gt; receives two value-type arguments, and both are
    /// boxed. With self S, the array is { S, scene, mode }.
    /// </summary>
    UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaFunction func, LuaTable self, bool flag) { return Create<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>(func, self); }
    /// <summary>
    /// Single-Scene form of the same pattern: one boxed Scene.
    /// </summary>
    UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag) { return Create<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>(func, self); }
    /// <summary>
    /// Two Scene arguments, passed in declaration order.
    /// </summary>
    UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag) { return Create<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>(func, self); }
    /// <summary>
    /// Predicate&lt;EventDelegate&gt; reads a bool back through Invoke&lt;bool&gt;. Built with no
    /// function, it returns false for every item.
    /// </summary>
    System.Predicate<EventDelegate> System_Predicate_EventDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<System.Predicate<EventDelegate>>(func, self); }
    /// <summary>
    /// Action&lt;EventDelegate&gt; is void, so anything the Lua function returns is not read.
    /// </summary>
    System.Action<EventDelegate> System_Action_EventDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<System.Action<EventDelegate>>(func, self); }
    /// <summary>
    /// Comparison&lt;EventDelegate&gt; reads an int back, like Comparison&lt;int&gt; above, and
    /// returns 0 when built with no function.
    /// </summary>
    System.Comparison<EventDelegate> System_Comparison_EventDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<System.Comparison<EventDelegate>>(func, self); }
    /// <summary>
    /// From here through UITable.OnReposition, the types are delegates nested in UI classes. Each
    /// builder differs from the others only in the T it passes to Create.
    /// </summary>
    UIWidget.OnDimensionsChanged UIWidget_OnDimensionsChanged(LuaFunction func, LuaTable self, bool flag) { return Create<UIWidget.OnDimensionsChanged>(func, self); }
    UIWidget.OnPostFillCallback UIWidget_OnPostFillCallback(LuaFunction func, LuaTable self, bool flag) { return Create<UIWidget.OnPostFillCallback>(func, self); }
    UIDrawCall.OnRenderCallback UIDrawCall_OnRenderCallback(LuaFunction func, LuaTable self, bool flag) { return Create<UIDrawCall.OnRenderCallback>(func, self); }
    UIWidget.HitCheck UIWidget_HitCheck(LuaFunction func, LuaTable self, bool flag) { return Create<UIWidget.HitCheck>(func, self); }
    UICamera.GetKeyStateFunc UICamera_GetKeyStateFunc(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.GetKeyStateFunc>(func, self); }
    UICamera.GetAxisFunc UICamera_GetAxisFunc(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.GetAxisFunc>(func, self); }
    UICamera.GetAnyKeyFunc UICamera_GetAnyKeyFunc(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.GetAnyKeyFunc>(func, self); }
    UICamera.OnScreenResize UICamera_OnScreenResize(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.OnScreenResize>(func, self); }
    UICamera.OnCustomInput UICamera_OnCustomInput(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.OnCustomInput>(func, self); }
    UICamera.OnSchemeChange UICamera_OnSchemeChange(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.OnSchemeChange>(func, self); }
    /// <summary>
    /// UICamera and UIEventListener each declare a VoidDelegate, BoolDelegate, FloatDelegate,
    /// VectorDelegate, ObjectDelegate and KeyCodeDelegate. These have the same simple names but are
    /// different nested types, so each pair needs separate builders and separate dict keys.
    /// </summary>
    UICamera.VoidDelegate UICamera_VoidDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.VoidDelegate>(func, self); }
    UICamera.BoolDelegate UICamera_BoolDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.BoolDelegate>(func, self); }
    UICamera.FloatDelegate UICamera_FloatDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.FloatDelegate>(func, self); }
    UICamera.VectorDelegate UICamera_VectorDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.VectorDelegate>(func, self); }
    UICamera.ObjectDelegate UICamera_ObjectDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.ObjectDelegate>(func, self); }
    UICamera.KeyCodeDelegate UICamera_KeyCodeDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.KeyCodeDelegate>(func, self); }
    UICamera.MoveDelegate UICamera_MoveDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.MoveDelegate>(func, self); }
    UICamera.GetTouchCountCallback UICamera_GetTouchCountCallback(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.GetTouchCountCallback>(func, self); }
    UICamera.GetTouchCallback UICamera_GetTouchCallback(LuaFunction func, LuaTable self, bool flag) { return Create<UICamera.GetTouchCallback>(func, self); }
    UIProgressBar.OnDragFinished UIProgressBar_OnDragFinished(LuaFunction func, LuaTable self, bool flag) { return Create<UIProgressBar.OnDragFinished>(func, self); }
    UIGrid.OnReposition UIGrid_OnReposition(LuaFunction func, LuaTable self, bool flag) { return Create<UIGrid.OnReposition>(func, self); }
    /// <summary>
    /// Comparison&lt;Transform&gt; passes both transforms as references and reads back an int
    /// ordering.
    /// </summary>
    System.Comparison<UnityEngine.Transform> System_Comparison_UnityEngine_Transform(LuaFunction func, LuaTable self, bool flag) { return Create<System.Comparison<UnityEngine.Transform>>(func, self); }
    UIInput.OnValidate UIInput_OnValidate(LuaFunction func, LuaTable self, bool flag) { return Create<UIInput.OnValidate>(func, self); }
    UIScrollView.OnDragNotification UIScrollView_OnDragNotification(LuaFunction func, LuaTable self, bool flag) { return Create<UIScrollView.OnDragNotification>(func, self); }
    UIPanel.OnGeometryUpdated UIPanel_OnGeometryUpdated(LuaFunction func, LuaTable self, bool flag) { return Create<UIPanel.OnGeometryUpdated>(func, self); }
    UIPanel.OnClippingMoved UIPanel_OnClippingMoved(LuaFunction func, LuaTable self, bool flag) { return Create<UIPanel.OnClippingMoved>(func, self); }
    /// <summary>
    /// EventDelegate.Callback is a type nested in EventDelegate, separate from the Predicate,
    /// Action and Comparison over EventDelegate above, and so it has its own builder.
    /// </summary>
    EventDelegate.Callback EventDelegate_Callback(LuaFunction func, LuaTable self, bool flag) { return Create<EventDelegate.Callback>(func, self); }
    UIWrapContent.OnInitializeItem UIWrapContent_OnInitializeItem(LuaFunction func, LuaTable self, bool flag) { return Create<UIWrapContent.OnInitializeItem>(func, self); }
    UIToggle.Validate UIToggle_Validate(LuaFunction func, LuaTable self, bool flag) { return Create<UIToggle.Validate>(func, self); }
    /// <summary>
    /// This is the UIEventListener counterpart of UICamera_VoidDelegate. The two builders are not
    /// interchangeable, because Create compiles for the exact T given.
    /// </summary>
    UIEventListener.VoidDelegate UIEventListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UIEventListener.VoidDelegate>(func, self); }
    UIEventListener.BoolDelegate UIEventListener_BoolDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UIEventListener.BoolDelegate>(func, self); }
    UIEventListener.FloatDelegate UIEventListener_FloatDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UIEventListener.FloatDelegate>(func, self); }
    UIEventListener.VectorDelegate UIEventListener_VectorDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UIEventListener.VectorDelegate>(func, self); }
    UIEventListener.ObjectDelegate UIEventListener_ObjectDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UIEventListener.ObjectDelegate>(func, self); }
    UIEventListener.KeyCodeDelegate UIEventListener_KeyCodeDelegate(LuaFunction func, LuaTable self, bool flag) { return Create<UIEventListener.KeyCodeDelegate>(func, self); }
    UITable.OnReposition UITable_OnReposition(LuaFunction func, LuaTable self, bool flag) { return Create<UITable.OnReposition>(func, self); }
    /// <summary>
    /// DOGetter&lt;float&gt; takes no arguments and returns float. The Lua function is called with
    /// only self, if any, and its result goes through Invoke&lt;float&gt;. Built with no function,
    /// the getter returns 0.
    /// </summary>
    DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<float>>(func, self); }
    /// <summary>
    /// DOSetter&lt;float&gt; is void with one float value, which is boxed. Setting 0.5 with self S
    /// calls the function with { S, 0.5f }.
    /// </summary>
    DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<float>>(func, self); }
    /// <summary>
    /// The double, int, uint, long and ulong pairs follow the same split: getters go through Invoke
    /// closed over the numeric type, so the result is read as that exact type, and setters go
    /// through Call.
    /// </summary>
    DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<double>>(func, self); }
    DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<double>>(func, self); }
    DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<int>>(func, self); }
    DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<int>>(func, self); }
    DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<uint>>(func, self); }
    DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<uint>>(func, self); }
    DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<long>>(func, self); }
    DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<long>>(func, self); }
    DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<ulong>>(func, self); }
    DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<ulong>>(func, self); }
    /// <summary>
    /// DOGetter&lt;string&gt; returns null when built with no function, because null is the default
    /// of a reference type.
    /// </summary>
    DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<string>>(func, self); }
    DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<string>>(func, self); }
    /// <summary>
    /// Getters and setters over the surrogate wrappers. A setter's wrapper value is converted to
    /// object like any other argument, and a getter's result is read as the wrapper type itself.
    /// </summary>
    DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>(func, self); }
    DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>(func, self); }
    DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>(func, self); }
    DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>(func, self); }
    DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>(func, self); }
    DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>(func, self); }
    DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>(func, self); }
    DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>(func, self); }
    DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>(func, self); }
    DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>(func, self); }
    /// <summary>
    /// Rect is a struct, so a getter built with no function returns an all-zero Rect.
    /// </summary>
    DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>(func, self); }
    DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>(func, self); }
    /// <summary>
    /// RectOffset is a class, so a getter built with no function returns null instead of an empty
    /// offset.
    /// </summary>
    DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>(func, self); }
    DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>(func, self); }
    /// <summary>
    /// A Vector3 getter built with no function returns (0, 0, 0). The setter boxes the vector it
    /// receives.
    /// </summary>
    DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>(func, self); }
    DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>(func, self); }
    /// <summary>
    /// TweenCallback takes no arguments and returns void, the same call shape as System.Action.
    /// </summary>
    DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.TweenCallback>(func, self); }
    /// <summary>
    /// TweenCallback&lt;int&gt; forwards its single int, boxed.
    /// </summary>
    DG.Tweening.TweenCallback<int> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag) { return Create<DG.Tweening.TweenCallback<int>>(func, self); }
    /// <summary>
    /// Predicate&lt;string&gt; may be called with null. A null argument becomes a null element of
    /// the object array.
    /// </summary>
    System.Predicate<string> System_Predicate_string(LuaFunction func, LuaTable self, bool flag) { return Create<System.Predicate<string>>(func, self); }
    /// <summary>
    /// Action&lt;string&gt; is void, so the value is passed and nothing is read back.
    /// </summary>
    System.Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag) { return Create<System.Action<string>>(func, self); }
    /// <summary>
    /// Comparison&lt;string&gt; reads back an int ordering, and returns 0 for every pair when built
    /// with no function.
    /// </summary>
    System.Comparison<string> System_Comparison_string(LuaFunction func, LuaTable self, bool flag) { return Create<System.Comparison<string>>(func, self); }

    /// <summary>
    /// The Check_ methods in this group pair each builder's type with a stack test. Each one passes
    /// its exact delegate type, with L and pos, to TypeChecker.CheckDelegateType and returns that
    /// answer unchanged, so the rule for which values are accepted lives there.
    /// </summary>
    bool Check_System_Action(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos); }
    bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos); }
    bool Check_System_Predicate_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos); }
    bool Check_System_Action_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos); }
    /// <summary>
    /// The typeof here must name the same closed type as the matching builder.
    /// Check_System_Comparison_int tests Comparison&lt;int&gt;, not Comparison&lt;EventDelegate&gt;
    /// or Comparison&lt;string&gt;.
    /// </summary>
    bool Check_System_Comparison_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos); }
    bool Check_System_Func_int_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos); }
    bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos); }
    bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos); }
    bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos); }
    bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos); }
    bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos); }
    bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos); }
    /// <summary>
    /// The ZenreLor types are tested the same way as the library types. Only the Type object passed
    /// differs.
    /// </summary>
    bool Check_System_Action_ZenreLor_ISKAssetsRequest(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<ZenreLor.ISKAssetsRequest>), L, pos); }
    bool Check_ZenreLor_SKNetwork_DecodeDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKNetwork.DecodeDelegate), L, pos); }
    bool Check_ZenreLor_SKNetwork_Socket_ConnectOKCall(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKNetwork_Socket.ConnectOKCall), L, pos); }
    bool Check_ZenreLor_SKNetwork_Socket_DisconnectCall(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKNetwork_Socket.DisconnectCall), L, pos); }
    bool Check_ZenreLor_SKNetwork_Socket_ReceivedCall(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKNetwork_Socket.ReceivedCall), L, pos); }
    bool Check_ZenreLor_SKNetwork_Socket_ErrorCall(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKNetwork_Socket.ErrorCall), L, pos); }
    bool Check_ZenreLor_SKThreadFunction_SKThreadVoidDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(ZenreLor.SKThreadFunction.SKThreadVoidDelegate), L, pos); }
    /// <summary>
    /// Generic UnityAction types are checked against the fully closed type, here with both Scene
    /// and LoadSceneMode as arguments.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos); }
    bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos); }
    bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos); }
    bool Check_System_Predicate_EventDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Predicate<EventDelegate>), L, pos); }
    bool Check_System_Action_EventDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<EventDelegate>), L, pos); }
    bool Check_System_Comparison_EventDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Comparison<EventDelegate>), L, pos); }
    bool Check_UIWidget_OnDimensionsChanged(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIWidget.OnDimensionsChanged), L, pos); }
    bool Check_UIWidget_OnPostFillCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIWidget.OnPostFillCallback), L, pos); }
    bool Check_UIDrawCall_OnRenderCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnRenderCallback), L, pos); }
    bool Check_UIWidget_HitCheck(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIWidget.HitCheck), L, pos); }
    bool Check_UICamera_GetKeyStateFunc(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.GetKeyStateFunc), L, pos); }
    bool Check_UICamera_GetAxisFunc(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.GetAxisFunc), L, pos); }
    bool Check_UICamera_GetAnyKeyFunc(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.GetAnyKeyFunc), L, pos); }
    bool Check_UICamera_OnScreenResize(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.OnScreenResize), L, pos); }
    bool Check_UICamera_OnCustomInput(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.OnCustomInput), L, pos); }
    bool Check_UICamera_OnSchemeChange(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.OnSchemeChange), L, pos); }
    /// <summary>
    /// The UICamera and UIEventListener delegates with the same simple names are passed to the
    /// checker as different Type objects.
    /// </summary>
    bool Check_UICamera_VoidDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.VoidDelegate), L, pos); }
    bool Check_UICamera_BoolDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.BoolDelegate), L, pos); }
    bool Check_UICamera_FloatDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.FloatDelegate), L, pos); }
    bool Check_UICamera_VectorDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.VectorDelegate), L, pos); }
    bool Check_UICamera_ObjectDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.ObjectDelegate), L, pos); }
    bool Check_UICamera_KeyCodeDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.KeyCodeDelegate), L, pos); }
    bool Check_UICamera_MoveDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.MoveDelegate), L, pos); }
    bool Check_UICamera_GetTouchCountCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCountCallback), L, pos); }
    bool Check_UICamera_GetTouchCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCallback), L, pos); }
    bool Check_UIProgressBar_OnDragFinished(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIProgressBar.OnDragFinished), L, pos); }
    bool Check_UIGrid_OnReposition(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIGrid.OnReposition), L, pos); }
    bool Check_System_Comparison_UnityEngine_Transform(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Transform>), L, pos); }
    bool Check_UIInput_OnValidate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIInput.OnValidate), L, pos); }
    bool Check_UIScrollView_OnDragNotification(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIScrollView.OnDragNotification), L, pos); }
    bool Check_UIPanel_OnGeometryUpdated(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIPanel.OnGeometryUpdated), L, pos); }
    bool Check_UIPanel_OnClippingMoved(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIPanel.OnClippingMoved), L, pos); }
    bool Check_EventDelegate_Callback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos); }
    bool Check_UIWrapContent_OnInitializeItem(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIWrapContent.OnInitializeItem), L, pos); }
    bool Check_UIToggle_Validate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIToggle.Validate), L, pos); }
    bool Check_UIEventListener_VoidDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.VoidDelegate), L, pos); }
    bool Check_UIEventListener_BoolDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.BoolDelegate), L, pos); }
    bool Check_UIEventListener_FloatDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.FloatDelegate), L, pos); }
    bool Check_UIEventListener_VectorDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.VectorDelegate), L, pos); }
    bool Check_UIEventListener_ObjectDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.ObjectDelegate), L, pos); }
    bool Check_UIEventListener_KeyCodeDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.KeyCodeDelegate), L, pos); }
    bool Check_UITable_OnReposition(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UITable.OnReposition), L, pos); }
    /// <summary>
    /// Getter and setter types are checked separately, so a getter over float and a setter over
    /// float are two different tests.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos); }
    /// <summary>
    /// The surrogate wrapper getters and setters pass their closed generic type, with the wrapper
    /// as the type argument.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos); }
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos); }
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos); }
    /// <summary>
    /// The non-generic TweenCallback and TweenCallback&lt;int&gt; are distinct types and are tested
    /// apart.
    /// </summary>
    bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos); }
    bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<int>), L, pos); }
    bool Check_System_Predicate_string(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Predicate<string>), L, pos); }
    bool Check_System_Action_string(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos); }
    /// <summary>
    /// This is the last Check_ method. It tests Comparison&lt;string&gt;, matching
    /// System_Comparison_string above.
    /// </summary>
    bool Check_System_Comparison_string(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Comparison<string>), L, pos); }

    /// <summary>
    /// The Push_ methods in this group hand the delegate, with L, to ToLua.PushObject. The typed
    /// parameter only limits which delegate type each method accepts at compile time, and the value
    /// itself is passed on as it is.
    /// </summary>
    void Push_System_Action(IntPtr L, System.Action o) { ToLua.PushObject(L, o); }
    void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o) { ToLua.PushObject(L, o); }
    void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o) { ToLua.PushObject(L, o); }
    void Push_System_Action_int(IntPtr L, System.Action<int> o) { ToLua.PushObject(L, o); }
    void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o) { ToLua.PushObject(L, o); }
    void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o) { ToLua.PushObject(L, o); }
    void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o) { ToLua.PushObject(L, o); }
    void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o) { ToLua.PushObject(L, o); }
    void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o) { ToLua.PushObject(L, o); }
    void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o) { ToLua.PushObject(L, o); }
    void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o) { ToLua.PushObject(L, o); }
    void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o) { ToLua.PushObject(L, o); }
    /// <summary>
    /// Delegates over the ZenreLor types are pushed through the same ToLua.PushObject call as the
    /// library delegates.
    /// </summary>
    void Push_System_Action_ZenreLor_ISKAssetsRequest(IntPtr L, System.Action<ZenreLor.ISKAssetsRequest> o) { ToLua.PushObject(L, o); }
    void Push_ZenreLor_SKNetwork_DecodeDelegate(IntPtr L, ZenreLor.SKNetwork.DecodeDelegate o) { ToLua.PushObject(L, o); }
    void Push_ZenreLor_SKNetwork_Socket_ConnectOKCall(IntPtr L, ZenreLor.SKNetwork_Socket.ConnectOKCall o) { ToLua.PushObject(L, o); }
    void Push_ZenreLor_SKNetwork_Socket_DisconnectCall(IntPtr L, ZenreLor.SKNetwork_Socket.DisconnectCall o) { ToLua.PushObject(L, o); }
    void Push_ZenreLor_SKNetwork_Socket_ReceivedCall(IntPtr L, ZenreLor.SKNetwork_Socket.ReceivedCall o) { ToLua.PushObject(L, o); }
    void Push_ZenreLor_SKNetwork_Socket_ErrorCall(IntPtr L, ZenreLor.SKNetwork_Socket.ErrorCall o) { ToLua.PushObject(L, o); }
    void Push_ZenreLor_SKThreadFunction_SKThreadVoidDelegate(IntPtr L, ZenreLor.SKThreadFunction.SKThreadVoidDelegate o) { ToLua.PushObject(L, o); }
    /// <summary>
    /// This push takes the fully closed UnityAction type, so a UnityAction with other type
    /// arguments does not compile here.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o) { ToLua.PushObject(L, o); }
    void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o) { ToLua.PushObject(L, o); }
    void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o) { ToLua.PushObject(L, o); }
    void Push_System_Predicate_EventDelegate(IntPtr L, System.Predicate<EventDelegate> o) { ToLua.PushObject(L, o); }
    void Push_System_Action_EventDelegate(IntPtr L, System.Action<EventDelegate> o) { ToLua.PushObject(L, o); }
    void Push_System_Comparison_EventDelegate(IntPtr L, System.Comparison<EventDelegate> o) { ToLua.PushObject(L, o); }
    void Push_UIWidget_OnDimensionsChanged(IntPtr L, UIWidget.OnDimensionsChanged o) { ToLua.PushObject(L, o); }
    void Push_UIWidget_OnPostFillCallback(IntPtr L, UIWidget.OnPostFillCallback o) { ToLua.PushObject(L, o); }
    void Push_UIDrawCall_OnRenderCallback(IntPtr L, UIDrawCall.OnRenderCallback o) { ToLua.PushObject(L, o); }
    void Push_UIWidget_HitCheck(IntPtr L, UIWidget.HitCheck o) { ToLua.PushObject(L, o); }
    void Push_UICamera_GetKeyStateFunc(IntPtr L, UICamera.GetKeyStateFunc o) { ToLua.PushObject(L, o); }
    void Push_UICamera_GetAxisFunc(IntPtr L, UICamera.GetAxisFunc o) { ToLua.PushObject(L, o); }
    void Push_UICamera_GetAnyKeyFunc(IntPtr L, UICamera.GetAnyKeyFunc o) { ToLua.PushObject(L, o); }
    void Push_UICamera_OnScreenResize(IntPtr L, UICamera.OnScreenResize o) { ToLua.PushObject(L, o); }
    void Push_UICamera_OnCustomInput(IntPtr L, UICamera.OnCustomInput o) { ToLua.PushObject(L, o); }
    void Push_UICamera_OnSchemeChange(IntPtr L, UICamera.OnSchemeChange o) { ToLua.PushObject(L, o); }
    /// <summary>
    /// The UICamera and UIEventListener pushes with the same simple names take different parameter
    /// types.
    /// </summary>
    void Push_UICamera_VoidDelegate(IntPtr L, UICamera.VoidDelegate o) { ToLua.PushObject(L, o); }
    void Push_UICamera_BoolDelegate(IntPtr L, UICamera.BoolDelegate o) { ToLua.PushObject(L, o); }
    void Push_UICamera_FloatDelegate(IntPtr L, UICamera.FloatDelegate o) { ToLua.PushObject(L, o); }
    void Push_UICamera_VectorDelegate(IntPtr L, UICamera.VectorDelegate o) { ToLua.PushObject(L, o); }
    void Push_UICamera_ObjectDelegate(IntPtr L, UICamera.ObjectDelegate o) { ToLua.PushObject(L, o); }
    void Push_UICamera_KeyCodeDelegate(IntPtr L, UICamera.KeyCodeDelegate o) { ToLua.PushObject(L, o); }
    void Push_UICamera_MoveDelegate(IntPtr L, UICamera.MoveDelegate o) { ToLua.PushObject(L, o); }
    void Push_UICamera_GetTouchCountCallback(IntPtr L, UICamera.GetTouchCountCallback o) { ToLua.PushObject(L, o); }
    void Push_UICamera_GetTouchCallback(IntPtr L, UICamera.GetTouchCallback o) { ToLua.PushObject(L, o); }
    void Push_UIProgressBar_OnDragFinished(IntPtr L, UIProgressBar.OnDragFinished o) { ToLua.PushObject(L, o); }
    void Push_UIGrid_OnReposition(IntPtr L, UIGrid.OnReposition o) { ToLua.PushObject(L, o); }
    void Push_System_Comparison_UnityEngine_Transform(IntPtr L, System.Comparison<UnityEngine.Transform> o) { ToLua.PushObject(L, o); }
    void Push_UIInput_OnValidate(IntPtr L, UIInput.OnValidate o) { ToLua.PushObject(L, o); }
    void Push_UIScrollView_OnDragNotification(IntPtr L, UIScrollView.OnDragNotification o) { ToLua.PushObject(L, o); }
    void Push_UIPanel_OnGeometryUpdated(IntPtr L, UIPanel.OnGeometryUpdated o) { ToLua.PushObject(L, o); }
    void Push_UIPanel_OnClippingMoved(IntPtr L, UIPanel.OnClippingMoved o) { ToLua.PushObject(L, o); }
    void Push_EventDelegate_Callback(IntPtr L, EventDelegate.Callback o) { ToLua.PushObject(L, o); }
    void Push_UIWrapContent_OnInitializeItem(IntPtr L, UIWrapContent.OnInitializeItem o) { ToLua.PushObject(L, o); }
    void Push_UIToggle_Validate(IntPtr L, UIToggle.Validate o) { ToLua.PushObject(L, o); }
    void Push_UIEventListener_VoidDelegate(IntPtr L, UIEventListener.VoidDelegate o) { ToLua.PushObject(L, o); }
    void Push_UIEventListener_BoolDelegate(IntPtr L, UIEventListener.BoolDelegate o) { ToLua.PushObject(L, o); }
    void Push_UIEventListener_FloatDelegate(IntPtr L, UIEventListener.FloatDelegate o) { ToLua.PushObject(L, o); }
    void Push_UIEventListener_VectorDelegate(IntPtr L, UIEventListener.VectorDelegate o) { ToLua.PushObject(L, o); }
    void Push_UIEventListener_ObjectDelegate(IntPtr L, UIEventListener.ObjectDelegate o) { ToLua.PushObject(L, o); }
    void Push_UIEventListener_KeyCodeDelegate(IntPtr L, UIEventListener.KeyCodeDelegate o) { ToLua.PushObject(L, o); }
    void Push_UITable_OnReposition(IntPtr L, UITable.OnReposition o) { ToLua.PushObject(L, o); }
    /// <summary>
    /// DOGetter and DOSetter delegates are pushed as plain objects, like every other delegate in
    /// this group.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<int> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<int> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<uint> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<uint> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<long> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<long> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<ulong> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<string> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<string> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o) { ToLua.PushObject(L, o); }
    /// <summary>
    /// TweenCallback and TweenCallback&lt;int&gt; have separate push methods because they are
    /// distinct types.
    /// </summary>
    void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o) { ToLua.PushObject(L, o); }
    void Push_DG_Tweening_TweenCallback_int(IntPtr L, DG.Tweening.TweenCallback<int> o) { ToLua.PushObject(L, o); }
    void Push_System_Predicate_string(IntPtr L, System.Predicate<string> o) { ToLua.PushObject(L, o); }
    void Push_System_Action_string(IntPtr L, System.Action<string> o) { ToLua.PushObject(L, o); }
    /// <summary>
    /// This is the last push method. Like its neighbours, it returns nothing and does not check o
    /// before passing it on.
    /// </summary>
    void Push_System_Comparison_string(IntPtr L, System.Comparison<string> o) { ToLua.PushObject(L, o); }
}

/*
 * Checks the script bindings of the event manager, the SKUtility byte and hash helpers, the SDK
 * data types and SKAnimation. Each test runs Lua chunks through Scripts.doString and asserts on
 * the values that come back to C#. All tests share one started script state, whose globals E, T
 * and D name the event manager, the event type table and the delegate class. Listeners live in
 * static state, so teardown empties the manager before the base teardown runs. Lua numbers reach
 * C# as doubles, which is why numeric expectations are written as double.
 */
using System;
using System.IO;
using System.Linq;
using quicksdk;
using UnityEngine;
using Xunit;
using ZenreLor;

// Event bus, byte utilities, SDK data and animation, each driven from a Lua script through SKScripts.
public class ScriptBindingTests : GameTest
{
	/// <summary>
	/// Starts the game with a main script that only binds the short globals the chunks below use.
	/// </summary>
	public ScriptBindingTests()
	{
		Start("E, T, D = ZenreLor.SKEventManager, ZenreLor.SKEventType, ZenreLor.SKDelegate");
	}

	/// <summary>
	/// SKEventManager keeps its listeners statically, so it is cleared here, or listeners from one
	/// test would fire in the next.
	/// </summary>
	public override void Dispose()
	{
		SKEventManager.clear();
		base.Dispose();
	}

	/// <summary>
	/// Returns every value the chunk returns, in order, as one array.
	/// </summary>
	static object[] Run(string lua) { return Scripts.doString(lua); }

	[Fact]
	public void EventBusCallsListenersOfAnEventInBothFormsUntilRemovedOrDone()
	{
		// The expected string only holds if T.event_Game_Start is 6, since posting it also reaches
		// b. Each listener writes its self table's tag plus tostring of both arguments, so missing
		// arguments show as nil. removeListener is given a listener first, then an event and a
		// tag. The fourth call returns false because 7/'c' is already gone, and the listener
		// marked done on event 10 is never called.
		object[] r = Run(@"
			got = {}
			local function on(tag) return D.New(function(self, a, b) got[#got + 1] = self.tag .. tostring(a) .. tostring(b) end, {tag = tag}) end
			local a = E.addListener(T.event_Game_Start, 'a', on('a'))
			local b = E.addListener(6, 'b', on('b'))
			E.addListener(ZenreLor.SKEventListener.New(7, 'c', on('c')))
			E.postEvent(T.event_Game_Start, 'x', true)
			E.postEvent(6)
			E.postEvent(7, 'y')
			local found = E.findEventData(6, 'b') == b and E.findEventData(6, 'z') == nil and b:getEventId() == 6 and b:getTag() == 'b'
			local removed = {E.removeListener(a), E.removeListener(T.event_Game_Start, 'b'), E.removeListener(7, 'c'), E.removeListener(7, 'c')}
			E.postEvent(6, 'n') E.postEvent(7, 'n')
			E.addListener(T.event_Game_Exit, 'd', on('d')):done()
			E.postEvent(10, 'n')
			return table.concat(got, ' '), found, table.unpack(removed)");
		Assert.Equal(new object[] { "axtrue bxtrue anilnil bnilnil cynil", true, true, true, true, false }, r);
		// done removes the listener but leaves an empty list for event 10, while clear below drops
		// the lists themselves, so a lookup then gives null.
		Assert.Empty(SKEventManager.findEventList(10));
		Run("E.addListener(8, 'e', D.New(function() end)) E.clear()");
		Assert.Null(SKEventManager.findEventList(8));
	}

	[Fact]
	public void ListenersRemovedDuringADispatchAreNotCalledThenOrLater()
	{
		// Posting T.event_string must reach the listeners on event 1 here. a removes b and itself
		// mid-dispatch, so b is skipped within that same dispatch. The second post calls no one: a
		// and b are removed, and c called done on itself.
		object[] r = Run(@"
			got = {}
			local b, c
			local a = E.addListener(1, 'a', D.New(function() got[#got + 1] = 'a' E.removeListener(b) E.removeListener(1, 'a') end))
			b = E.addListener(1, 'b', D.New(function() got[#got + 1] = 'b' end))
			c = E.addListener(1, 'c', D.New(function() got[#got + 1] = 'c' c:done() end))
			E.postEvent(T.event_string)
			E.postEvent(T.event_string)
			return table.concat(got, ' '), a:isRemoved(), b:isRemoved(), a:check(), E.findEventData(1, 'c')");
		// A listener that called done is no longer found by findEventData, and check is false once
		// a listener is removed.
		Assert.Equal(new object[] { "a c", true, true, false, null }, r);
	}

	[Fact]
	public void ByteUtilitiesRoundTripInBothOrdersAndHashAndClearHandles()
	{
		// The file holds the same text that MD5Encrypt is given, so both hashes must agree.
		string file = SKPath.persistentDataPath + "/abc.txt";
		File.WriteAllText(file, "abc");
		// -1.5 as a float is 0xBFC00000, so its first big-endian byte and its last little-endian
		// byte are both 0xBF (191). 2^40+1 as a big-endian long is 00 00 01 00 00 00 00 01, so
		// byte 2 is 1. Lua strings act as byte arrays: 01 02 reads as 258 big-endian and 513
		// little-endian. 00 00 01 02 reads as 258 big-endian and 0x02010000 = 33619968
		// little-endian.
		object[] r = Run(@"
			local U = ZenreLor.SKUtility
			local be, le = U.getBytes(-1.5, true), U.getBytes(-1.5, false)
			local lb = U.getBytes((1 << 40) + 1, true)
			return be[0], le[3], U.getFloat(be, true), U.getFloat(le, false), lb[2], U.getLong(lb, true),
				U.getShort('\1\2', true), U.getShort('\1\2', false), U.getInt('\0\0\1\2', true), U.getInt('\0\0\1\2', false),
				U.MD5Encrypt('abc'), U.GetMD5HashFromFile('" + file + "')");
		Assert.Equal(new object[] { 191.0, 191.0, -1.5, -1.5, 1.0, (double)((1L << 40) + 1), 258.0, 513.0, 258.0, 33619968.0,
			"900150983cd24fb0d6963f7d28e17f72", "900150983cd24fb0d6963f7d28e17f72" }, r);

		// safeClear returns nil for both a table and a function, and afterwards the C# handles to
		// them no longer work.
		object[] handles = Run("return {}, function() return 1 end, function(t, f) return ZenreLor.SKUtility.safeClear(t), ZenreLor.SKUtility.safeClear(f) end");
		ISKTable t = (ISKTable)handles[0];
		ISKFunction f = (ISKFunction)handles[1];
		Assert.Equal(new object[] { null, null }, ((ISKFunction)handles[2]).call(t, f));
		Assert.False(t.isValid());
		// Calling a cleared function handle throws instead of running the Lua function.
		Assert.Throws<NullReferenceException>(() => f.call());
	}

	[Fact]
	public void GetBytesPicksTheOverloadByValueType()
	{
		// The array lengths show which overload was chosen from the Lua value: 5 and 2.5 give four
		// bytes, while (1 << 24) + 1 = 16777217 gives eight.
		object[] r = Run("local U = ZenreLor.SKUtility return U.getBytes(5, true).Length, U.getBytes(2.5, true).Length, U.getBytes((1 << 24) + 1, true).Length");
		Assert.Equal(new object[] { 4.0, 4.0, 8.0 }, r);
		// From C# the overload follows the static type: a short 258 is two bytes, an int four and
		// a long eight, in the requested byte order.
		Assert.Equal(new byte[] { 1, 2 }, SKUtility.getBytes((short)258, true));
		Assert.Equal(new byte[] { 2, 1, 0, 0 }, SKUtility.getBytes(258, false));
		Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 1, 2 }, SKUtility.getBytes(258L, true));
	}

	[Fact]
	public void SdkDataIsMadeAndFilledFromScripts()
	{
		// Every GameRoleInfo field is filled with a string, while OrderInfo is limited to its
		// string fields, because its numeric ones are set separately.
		string[] roleFields = typeof(GameRoleInfo).GetFields().Select(f => f.Name).ToArray();
		string[] orderFields = typeof(OrderInfo).GetFields().Where(f => f.FieldType == typeof(string)).Select(f => f.Name).ToArray();
		// fill writes each field name into the field of that name, then reads them all back. The
		// joined result matches the name list only if every write reached the object.
		object[] r = Run(@"
			local function fill(o, names) local back = {} for _, k in ipairs(names) do o[k] = k end for _, k in ipairs(names) do back[#back + 1] = o[k] end return table.concat(back, ',') end
			local role, order = quicksdk.GameRoleInfo.New(), quicksdk.OrderInfo.New()
			order.price, order.amount, order.count = 6.5, 13, 2
			return role, order, fill(role, {'" + string.Join("','", roleFields) + "'}), fill(order, {'" + string.Join("','", orderFields) + "'}), order.price + order.amount + order.count");
		// The first two results are the objects themselves and are checked field by field below;
		// 6.5 + 13 + 2 = 21.5.
		Assert.Equal(new object[] { string.Join(",", roleFields), string.Join(",", orderFields), 21.5 }, r.Skip(2));
		// The returned role is the same C# object the script wrote into, so its fields now hold
		// their own names.
		foreach (string k in roleFields) Assert.Equal(k, typeof(GameRoleInfo).GetField(k).GetValue(r[0]));
		OrderInfo order = (OrderInfo)r[1];
		Assert.Equal((6.5, 13.0, 2, "goodsID"), (order.price, order.amount, order.count, order.goodsID));
	}

	[Fact]
	public void AnimationIsDrivenFromScriptsOverAnAnimationOrAnAnimator()
	{
		// The child named root is what getBone must find, and both clips are one second long.
		GameObject model = new GameObject("model");
		new GameObject("root").transform.SetParent(model.transform);
		Animation anim = model.AddComponent<Animation>();
		anim.AddClip(new AnimationClip { name = "idle", length = 1f, wrapMode = WrapMode.Loop }, "idle");
		anim.AddClip(new AnimationClip { name = "attack", length = 1f, wrapMode = WrapMode.Once }, "attack");
		Animator animator = new GameObject("npc").AddComponent<Animator>();
		animator.runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { new AnimationClip { name = "attack", length = 1f } } };
		// ska and skb are globals so that a later chunk can query them after frames have run.
		ISKFunction start = (ISKFunction)Run(@"return function(anim, animator)
			ska, skb = ZenreLor.SKAnimation.New(anim), ZenreLor.SKAnimation.New(animator)
			ska:playAnimation('attack') skb:playAnimation('attack')
			ska:setSpeed(2) ska:setSpeed(0.5, 'attack')
			local q = ska:crossFadeQueued('idle', 0, UnityEngine.QueueMode.CompleteOthers, UnityEngine.PlayMode.StopAll)
			return q, ska:getAniLength('attack'), ska:animationExist('fly'), ska:getBone('root'), skb:getAniLength('attack'), skb:isPlaying('attack')
		end")[0];
		object[] r = start.call(anim, animator);
		Assert.Equal(new object[] { anim["idle"], 1.0, false, model.transform.GetChild(0), 1.0, true }, r);
		// setSpeed with no clip name reaches idle too, so idle keeps 2 while attack is then set to
		// 0.5.
		Assert.Equal((2f, 0.5f), (anim["idle"].speed, anim["attack"].speed));
		// Four half-second frames make two seconds, which at speed 0.5 is just enough for the
		// one-second attack clip to finish, so the queued idle takes over. The animator's attack
		// clip is no longer playing either.
		for (int i = 0; i < 4; i++) PlayerLoop.RunFrame(0.5f);
		Assert.Equal(new object[] { true, false, false }, Run("return ska:isPlaying('idle'), ska:isPlaying('attack'), skb:isPlaying('attack')"));
	}
}

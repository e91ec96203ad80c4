/*
 * Tests SKAnimation over a legacy Animation, over an Animator, and when built from null, then
 * tests AnimatorStateParamHelper resetting an integer parameter. Each test builds GameObjects in
 * the shared scene, advances the clock with PlayerLoop.RunFrame and checks the states, weights and
 * speeds it expects after each frame.
 */
using UnityEngine;
using ZenreLor;
using Xunit;

public class AnimationTests : GameTest
{
	/// <summary>
	/// The wrap mode set here is what getAniLoop reports: Loop gives true, Once gives false.
	/// </summary>
	static AnimationClip Clip(string name, float length, WrapMode wrap)
	{
		return new AnimationClip { name = name, length = length, wrapMode = wrap };
	}

	[Fact]
	public void DrivesALegacyAnimation()
	{
		GameObject model = new GameObject("model");
		GameObject hand = new GameObject("hand");
		// The bone named "root" sits between model and hand, so getBone resolves "root/hand"
		// relative to the model, and an empty path gives the model's own transform.
		GameObject bone = new GameObject("root");
		bone.transform.SetParent(model.transform);
		hand.transform.SetParent(bone.transform);
		Animation anim = model.AddComponent<Animation>();
		anim.AddClip(Clip("idle", 1f, WrapMode.Loop), "idle");
		anim.AddClip(Clip("attack", 1f, WrapMode.Once), "attack");
		anim.AddClip(Clip("wave", 2f, WrapMode.Loop), "wave");
		SKAnimation ska = new SKAnimation(anim);

		Assert.True(ska.animationExist("attack"));
		Assert.False(ska.animationExist("fly"));
		Assert.Equal(2f, ska.getAniLength("wave"));
		Assert.True(ska.getAniLoop("idle"));
		Assert.False(ska.getAniLoop("attack"));
		Assert.Same(hand.transform, ska.getBone("root/hand"));
		Assert.Same(model.transform, ska.getBone(""));
		Assert.Same(anim["attack"], ska.getAnimationState("attack"));

		ska.playAnimation("attack");
		Assert.Same(anim["idle"], ska.playAnimationQueued("idle"));
		Assert.True(ska.isPlaying("attack"));
		Assert.False(ska.isPlaying("idle"));
		// attack is 1 second long and plays once, so after this frame and the next it has run 1
		// second and the queued idle takes over.
		PlayerLoop.RunFrame(0.5f);
		// Playing the clip that is playing does not rewind it.
		ska.playAnimation("attack");
		PlayerLoop.RunFrame(0.5f);
		Assert.False(ska.isPlaying("attack"));
		Assert.True(ska.isPlaying("idle"));

		// Without a name, setSpeed reaches every state, including idle. With a name, it reaches
		// only that state, so the second call leaves attack at 0.5.
		ska.setSpeed(2f);
		ska.setSpeed(0.5f, "attack");
		Assert.Equal(2f, anim["idle"].speed);
		Assert.Equal(0.5f, anim["attack"].speed);

		// With a 0.5 second fade, idle's weight after 0.25 seconds is halfway at 0.5, compared to
		// 4 decimals. After the second frame, the fade has ended and attack has full weight.
		ska.crossFade("attack", 0.5f);
		PlayerLoop.RunFrame(0.25f);
		Assert.Equal(0.5f, anim["idle"].weight, 4);
		PlayerLoop.RunFrame(0.25f);
		Assert.False(ska.isPlaying("idle"));
		Assert.True(ska.isPlaying("attack"));
		Assert.Equal(1f, anim["attack"].weight);

		// The test expects wave to become Additive and to play on top of attack. resetLayer(1)
		// then stops wave and zeroes its weight, and attack keeps playing.
		ska.setLayerAndWeight("wave", 1, 1, 1);
		ska.playAnimation("wave");
		Assert.Equal(AnimationBlendMode.Additive, anim["wave"].blendMode);
		Assert.True(ska.isPlaying("attack") && ska.isPlaying("wave"));
		ska.resetLayer(1);
		Assert.False(ska.isPlaying("wave"));
		Assert.Equal(0f, anim["wave"].weight);
		Assert.True(ska.isPlaying("attack"));
	}

	[Fact]
	public void DrivesAnAnimator()
	{
		Animator animator = new GameObject("model").AddComponent<Animator>();
		animator.runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { Clip("idle", 2f, WrapMode.Loop), Clip("attack", 1f, WrapMode.Once) } };
		SKAnimation ska = new SKAnimation(animator);
		ska.playAnimation("attack");
		Assert.Equal(1f, ska.getAniLength("attack"));
		// The length is read from the playing state: while attack plays, idle reports 0, and it
		// reports 2 once the CrossFade below makes it current.
		Assert.Equal(0f, ska.getAniLength("idle"));
		Assert.False(ska.getAniLoop("attack"));
		Assert.True(ska.isPlaying("attack"));
		PlayerLoop.RunFrame(0.5f);
		Assert.True(ska.isPlaying("attack"));
		PlayerLoop.RunFrame(0.5f);
		Assert.False(ska.isPlaying("attack"));

		animator.CrossFade("idle", 0.5f);
		Assert.True(ska.isPlaying("idle"));
		Assert.False(ska.isPlaying("attack"));
		Assert.Equal(2f, ska.getAniLength("idle"));
		Assert.True(ska.getAniLoop("idle"));
		// With an Animator, even a name with no clip counts as existing.
		Assert.True(ska.animationExist("anything"));
		ska.setSpeed(2f);
		Assert.Equal(2f, animator.speed);
	}

	[Fact]
	public void ANullAnimationIsLoggedAndThenDoesNothing()
	{
		// The cast picks the Animation constructor. The null is logged once as an Error, and every
		// later call returns a default without throwing.
		SKAnimation ska = new SKAnimation((Animation)null);
		Assert.Single(logs, l => l.StartsWith("Error "));
		ska.playAnimation("idle");
		ska.setSpeed(2f);
		ska.crossFade("idle");
		Assert.Null(ska.playAnimationQueued("idle"));
		Assert.Null(ska.crossFadeQueued("idle"));
		Assert.False(ska.animationExist("idle"));
		Assert.False(ska.isPlaying("idle"));
		Assert.Equal(0f, ska.getAniLength("idle"));
		Assert.False(ska.getAniLoop("idle"));
	}

	[Fact]
	public void ParamHelperSetsTheParameterOnceTheStateHasPlayedThrough()
	{
		Animator animator = new GameObject("model").AddComponent<Animator>();
		AnimatorStateParamHelper helper = new AnimatorStateParamHelper { paramName = "state", value = 0 };
		animator.runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { Clip("attack", 1f, WrapMode.Once) }, behaviours = new StateMachineBehaviour[] { helper } };
		animator.SetInteger("state", 3);
		// The 1 second clip has run only 0.6 seconds, so the parameter is still 3. At 1.2 seconds
		// it has played through, and the helper writes its value 0.
		PlayerLoop.RunFrame(0.6f);
		Assert.Equal(3, animator.GetInteger("state"));
		PlayerLoop.RunFrame(0.6f);
		Assert.Equal(0, animator.GetInteger("state"));
		// With an empty parameter name, the helper leaves the parameter at 3.
		helper.paramName = string.Empty;
		animator.SetInteger("state", 3);
		PlayerLoop.RunFrame(0.6f);
		Assert.Equal(3, animator.GetInteger("state"));
	}
}

// Stand-in for the engine's AudioSource: nothing is heard; it plays its clip for the clip's length.
namespace UnityEngine
{
	public sealed class AudioSource : Behaviour
	{
		float mTime;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			mTime = 0f;
			isPlaying = clip != null;
		}

		internal override void Tick(float deltaTime)
		{
			if (isPlaying && (mTime += deltaTime) >= clip.length) isPlaying = false;
		}
	}
}

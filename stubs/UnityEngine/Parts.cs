// Stands in for the Unity engine: placeholder art and the parts that src/ names, with no
// renderer, physics or sound.
using System;

namespace UnityEngine {
	public class Texture : Object {
	}

	public class Sprite : Object {
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
		public bool freezeRotation;
	}

	// Play only records that it plays.
	public class Playable : Component {
		public bool isPlaying;

		public void Play() {
			isPlaying = true;
		}
	}

	public class AudioSource : Playable {
	}

	public class ParticleSystem : Playable {
	}

	public class Animation : Playable {
	}

	public class AddComponentMenuAttribute : Attribute {
		public AddComponentMenuAttribute(string menuName) {
		}
	}
}

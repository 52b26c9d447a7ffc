namespace AnimationOrTween
{
	/// <summary>
	/// Direction all tweeners and animations should take.
	/// </summary>

	public enum Direction { Reverse = -1, Toggle = 0, Forward = 1, }

	/// <summary>
	/// What to do when the animation finishes playing.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Sign matches Direction, so a finished tween disables only after moving in that
		/// direction.
		/// </summary>
		DoNotDisable = 0,
		DisableAfterForward = 1,
		DisableAfterReverse = -1,
	}

	/// <summary>
	/// What to do when the object is enabled by the animation.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}
}

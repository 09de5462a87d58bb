// Stand-in for NGUI's tweens and sprite animation (a small working replacement): a tween moves its
// value from `from` to `to` over `duration` seconds after `delay`, then stops.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public float delay;
	public float duration = 1f;
	float elapsed;

	void Update()
	{
		elapsed += Time.deltaTime;
		float factor = duration <= 0f ? 1f : System.Math.Clamp((elapsed - delay) / duration, 0f, 1f);
		if (elapsed < delay) return;
		Apply(factor);
		if (factor >= 1f) enabled = false;
	}

	protected abstract void Apply(float factor);
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	protected override void Apply(float factor)
	{
		var widget = GetComponent<UIWidget>();
		if (widget != null) widget.alpha = from + (to - from) * factor;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	protected override void Apply(float factor)
	{
		transform.localScale = from + (to - from) * factor;
	}
}

/// <summary>Shows its frames one after another on the UI2DSprite beside it, once Play is called.</summary>
public class UI2DSpriteAnimation : MonoBehaviour
{
	public int framerate = 20;
	public bool loop = true;
	public Sprite[] frames = new Sprite[0];
	internal int frame;
	bool playing;
	float elapsed;

	public void Play()
	{
		playing = true;
		frame = 0;
		elapsed = 0f;
	}

	void Update()
	{
		if (!playing || frames.Length == 0) return;
		elapsed += Time.deltaTime;
		if (elapsed < 1f / framerate) return;
		elapsed = 0f;
		frame++;
		if (frame >= frames.Length)
		{
			if (!loop) { playing = false; return; }
			frame = 0;
		}
		var sprite = GetComponent<UI2DSprite>();
		if (sprite != null) sprite.sprite2D = frames[frame];
	}
}

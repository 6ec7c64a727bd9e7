// Stand-in for iTween: MoveTo and ScaleTo take the object to the given position or scale over
// the given seconds of scaled time; a new tween replaces the object's running one.
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 from, to;
	float duration, elapsed;
	bool scale, running;

	public static void MoveTo(GameObject target, Vector3 position, float time) { Begin(target, position, time, false); }

	public static void ScaleTo(GameObject target, Vector3 scale, float time) { Begin(target, scale, time, true); }

	static void Begin(GameObject target, Vector3 value, float time, bool scale)
	{
		iTween tween = target.GetComponent<iTween>() ?? target.AddComponent<iTween>();
		tween.scale = scale;
		tween.from = scale ? target.transform.localScale : target.transform.position;
		tween.to = value;
		tween.duration = time;
		tween.elapsed = 0f;
		tween.running = true;
	}

	void Update()
	{
		if (!running) return;
		elapsed += Time.deltaTime;
		float t = duration <= 0f || elapsed >= duration ? 1f : elapsed / duration;
		Vector3 value = from + (to - from) * t;
		if (scale) transform.localScale = value; else transform.position = value;
		running = t < 1f;
	}
}

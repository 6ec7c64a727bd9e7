using UnityEngine;

/// <summary>
/// The double coins bar: while Game.isSpecial2 the bar and its icon go down at a steady rate, and
/// when the bar is empty the special ends.
/// </summary>
public class special2 : MonoBehaviour {

	public static Vector3 tamanhoSpecial = new Vector3(1, 0.86f, 1);
	public static float iconY = 0.88f;
	public GameObject icon;
	public float duracao = 10f;

	void Update () {
		if (Game.isSpecial2 && special1.Desce(ref tamanhoSpecial, ref iconY, duracao, gameObject, icon)) {
			Game.isSpecial2 = false;
		}
	}
}

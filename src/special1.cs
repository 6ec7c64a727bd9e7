using UnityEngine;

/// <summary>
/// The mini runner's bar: while Game.isSpecial1 the bar and its icon go down at a steady rate, and
/// when the bar is empty the special ends.
/// </summary>
public class special1 : MonoBehaviour {

	public static Vector3 tamanhoSpecial = new Vector3(1, 0.86f, 1);
	public static float iconY = 0.88f;
	public GameObject icon;
	public float duracao = 10f;

	void Update () {
		if (Game.isSpecial1 && Desce(ref tamanhoSpecial, ref iconY, duracao, gameObject, icon)) {
			Game.isSpecial1 = false;
		}
	}

	/// <summary>
	/// Lowers a bar from 0.86 and its icon from 0.88 by one frame's share of duracao seconds and shows
	/// both; once the bar is empty the power-up end sounds and it returns true.
	/// </summary>
	public static bool Desce (ref Vector3 tamanho, ref float icone, float duracao, GameObject bar, GameObject icon) {
		tamanho.y -= 0.86f * Time.deltaTime / duracao;
		icone -= 0.88f * Time.deltaTime / duracao;
		if (tamanho.y <= 0) {
			tamanho.y = 0;
			icone = 0;
		}
		bar.transform.localScale = tamanho;
		icon.transform.localScale = new Vector3(icon.transform.localScale.x, icone, icon.transform.localScale.z);
		if (tamanho.y > 0) {
			return false;
		}
		audioManager.playPowerUpEnd = true;
		return true;
	}
}

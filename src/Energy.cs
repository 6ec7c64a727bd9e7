using UnityEngine;

/// <summary>
/// The HUD's energy bar: full at 1.47, it drains by tempo each second while the runner is alive and
/// the game not paused, shows through the bar's scale, and when empty the runner dies.
/// </summary>
public class Energy : MonoBehaviour {

	public static Vector3 tamanhoEnergia;
	public static float tempo;
	private Game game;

	void Start () {
		game = GameObject.Find("StartGame").GetComponent<Game>();
		tamanhoEnergia = new Vector3(transform.localScale.x, 1.47f, transform.localScale.z);
		// levelGenerator raises the drain from the second tier on.
		tempo = 0.03f;
	}

	void Update () {
		if (!Game.isDead && !Game.isPaused) {
			tamanhoEnergia.y -= tempo * Time.deltaTime;
			if (tamanhoEnergia.y > 1.47f) {
				tamanhoEnergia.y = 1.47f;
			}
			if (tamanhoEnergia.y <= 0) {
				tamanhoEnergia.y = 0;
				game.Dead();
			}
		}
		transform.localScale = tamanhoEnergia;
	}
}

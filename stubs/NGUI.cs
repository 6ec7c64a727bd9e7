// Stand-in for NGUI: labels and sprites as components, NGUITools.SetActive, and UIButtonMessage,
// which hands its object's click to a method of the target, as NGUI buttons call the game.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
	public Color color = Color.white;
}

public class UISprite : MonoBehaviour
{
	public string spriteName;
	public Color color = Color.white;
}

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state) { go.SetActive(state); }
}

public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	void OnClick() { target.SendMessage(functionName); }
}

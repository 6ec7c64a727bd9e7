/*
 * The button shows only while an ad video is available; a click plays it for the reward and hides
 * the button.
 */
using UnityEngine;

public class WatchTrailerButton : MonoBehaviour
{
	public string reward = "life";
	
	void OnEnable()
	{
		if( !AdHandler.isVideoAvailable() )
			gameObject.SetActive(false);
	}
			
	
	void OnClick()
	{
		AdHandler.ShowVideo("game_over", reward);
		gameObject.SetActive( false );
	}
}

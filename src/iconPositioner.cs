/*
 * Each frame, shifts the icon's local x further left as the stored bank total gains digits,
 * keeping y and z unchanged.
 */
using UnityEngine;

public class iconPositioner : MonoBehaviour {

private Vector3 iconPosition;
/// <summary>
/// Defaults run from -1.3 for two digits to -1.94 for seven or more; inspector values override
/// them.
/// </summary>
public float iconPosition2 = -1.3f;
public float iconPosition3 = -1.4f;
public float iconPosition4 = -1.55f;
public float iconPosition5 = -1.63f;
public float iconPosition6 = -1.74f;
public float iconPosition7 = -1.94f;
	
	// Update is called once per frame
	private void Update () 
	{
		int bank = P31Prefs.getInt("bank");

		iconPosition = new Vector3 ((gameObject.transform.localPosition.x),(gameObject.transform.localPosition.y),(gameObject.transform.localPosition.z));

		// Example: a bank of 250 matches only the 100 to 999 range and sets x to -1.4. Below 10,
		// no range matches and x stays where it was.
		if(bank >= 10 && bank <100) 						{iconPosition.x = iconPosition2;}
		if(bank >= 100 && bank<1000) 						{iconPosition.x = iconPosition3;}
		if(bank >= 1000 && bank<10000) 						{iconPosition.x = iconPosition4;}
		if(bank >= 10000 && bank<100000) 					{iconPosition.x = iconPosition5;}
		if(bank >= 100000 && bank<1000000) 					{iconPosition.x = iconPosition6;}
		if(bank >= 1000000) 								{iconPosition.x = iconPosition7;}

		gameObject.transform.localPosition = iconPosition;
	}
}

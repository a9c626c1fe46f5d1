/*
 * A click resets paraGlobal.rac_man2 and loads scene "home" one second later.
 */
using UnityEngine;

public class HomeMNG : MonoBehaviour
{

	void Start ()
	{
	
	}

	void loadMan()
	{
		paraGlobal.rac_man2 = 0;
		Application.LoadLevel ("home");
	}

	void OnMouseDown()
	{
		Invoke ("loadMan", 1);
	}
}

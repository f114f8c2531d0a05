using UnityEngine;

public class demoGUI : MonoBehaviour {
	
	public GameObject[] explosions; //contains all the explosions in the demo
	
	void OnGUI() //for each explosions, display a button with its name that player can click to explode the explosion
	{
		// Integer division splits the list, so with 7 explosions the left column shows 0 to 2 and
		// the right column shows 3 to 6.
		for (int i=0; i<explosions.Length/2; i++) //for the first part of the list
		{
			GUI.color=new Color(1,0.75f,0.5f);
			if (GUI.Button(new Rect(10,10+(i*30),100,20),explosions[i].name)) //checks to see if the button is pressed
				Instantiate(explosions[i],new Vector3(0,2,0),Quaternion.identity); //create the explosion prefab
		}
		
		//same as the upper for loop, but display the second part of the button list on the right side of the window
		int row=0;
		for (int i=explosions.Length/2; i<explosions.Length; i++)
		{
			GUI.color=new Color(1,0.75f,0.5f);
			if (GUI.Button(new Rect(Screen.width-120,10+(row*30),100,20),explosions[i].name))
				Instantiate(explosions[i],new Vector3(0,2,0),Quaternion.identity);
			// row counts rows from zero so the right column starts at the top.
			row++;
		}
		
	}
}

/*
 * After each scene load, finds the object named Floor_Tile and activates all of its direct
 * children; if no such object exists, nothing happens.
 */
using UnityEngine;


public class ShowcaseGUI : MonoBehaviour
{
    private static ShowcaseGUI instance;

	private int levels = 8;


    void Start()
    {
		
    }

    void OnLevelWasLoaded(int level)
    {
		

		GameObject FloorTile = GameObject.Find("Floor_Tile");

			if (FloorTile) {
				
                foreach (Transform c in FloorTile.transform)
                {
                    c.gameObject.SetActive(true);
                }
                

            }
	}
}

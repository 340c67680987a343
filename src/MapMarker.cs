/*
 * Gives an object a public Image field, which Program fills per ring.
 */
using UnityEngine;
using UnityEngine.UI;

public class MapMarker : MonoBehaviour
{
	public Image MarkerImage;
}

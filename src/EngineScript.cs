/*
 * Holds a public maximum speed, 50 by default, which Program prints.
 */
using UnityEngine;

public class EngineScript : MonoBehaviour
{
	public float maxSpeed = 50;
}

/*
 * Holds a static count, no_of_cars, shared across all instances.
 */
using UnityEngine;

public class myPlayController : MonoBehaviour
{
	public static int no_of_cars;
}

/*
 * Start and Update are both empty, so this component does nothing at runtime.
 */
using UnityEngine;

public class C2S2Level03 : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}
}

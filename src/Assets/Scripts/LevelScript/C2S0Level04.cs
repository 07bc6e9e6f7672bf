/*
 * Start and Update are empty, so attaching this component changes nothing at runtime.
 */
using UnityEngine;

public class C2S0Level04 : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}
}

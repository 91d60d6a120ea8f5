/*
 * Runs the plain plugin startup only when no APManager exists; otherwise destroys its own object.
 */
using System;
using UnityEngine;

public class TCManager : MonoBehaviour
{
	private void Start()
	{
		if (FindObjectOfType(typeof(APManager)))
		{
			Destroy(gameObject);
		}
		else
		{
			TCPlugin.Init();
		}
	}
}

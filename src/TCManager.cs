using System;
using UnityEngine;

public class TCManager : MonoBehaviour
{
	private void Start()
	{
		if ((bool)FindObjectOfType(typeof(APManager)))
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		else
		{
			TCPlugin.Init();
		}
	}
}

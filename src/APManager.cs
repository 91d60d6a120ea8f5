/*
 * On start, runs the plugin's Android startup together with its GDPR step.
 */
using UnityEngine;

public class APManager : MonoBehaviour
{
	private void Start()
	{
		TCPlugin.InitWithGDPR();
	}
}

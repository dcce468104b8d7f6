/*
 * Activates failedPanel when isfailed is called, and holds the static flag ispauseActive.
 */
using UnityEngine;

public class GAMEStates : MonoBehaviour {
	public static bool ispauseActive;
	public GameObject failedPanel;
	public void isfailed() {
		failedPanel.SetActive(true);
	}
}

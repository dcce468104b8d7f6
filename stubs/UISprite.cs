// Plain stand-in for NGUI's sprite widget: only its color.
using UnityEngine;

public class UISprite : MonoBehaviour {
	public Color color;
}

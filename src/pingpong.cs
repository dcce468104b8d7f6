/*
 * Fades the sprite in from transparent to opaque over three seconds after Start. It then clears
 * the static isFading flag and resets the timer.
 */
using UnityEngine;

public class pingpong : MonoBehaviour {
	private float time = 10f;
	private float fadeValue = 1f;
	
	public float max = 1f;
	public float speed = 5f;
	const float timeItTakesToFade = 3f;
	bool isAppearing;
	public UISprite temp;
	float currentTime;
	public static bool isFading = false;
	void Start() {
		isFading = true;
	}
	void Update(){
		if (isFading) {
						currentTime += Time.deltaTime;
						if (currentTime <= timeItTakesToFade) {
								// Alpha grows linearly: at 1.5 s, fadeValue is 1.5 / 3 = 0.5.
								fadeValue = currentTime / timeItTakesToFade;
								temp.color = new Color (1, 1, 1, fadeValue);
						} else {
								isFading = false;
								StartAppear ();
						}
				}
		}

	
	void StartAppear(){
		currentTime = 0f;
		isAppearing = true;
	}

}

/*
 * While the game is not paused, counts time down and shows it as minutes:seconds:hundredths. Once
 * time reaches zero, it calls isfailed on GAMEStates every unpaused frame.
 */
using UnityEngine;

public class timerscript : MonoBehaviour {


	public TextMesh timetext;
		public float time = 0.0f;
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {
		if (GAMEStates.ispauseActive == false)
		{
			time -= Time.deltaTime;
			int minutes =(int)time/60;
			int seconds = (int)time %60;
			// For time = 75.5: minutes 1, seconds 15, fraction 50, shown as 01:15:50.
			int fraction = (int)(time*100)%100;
			
			if(time  >0){
				timetext.text = string.Format ("{0:00}:{1:00}:{2:00}", minutes,seconds,fraction);
			}
			else{
				
				this.gameObject.GetComponent<GAMEStates>().isfailed();
			}
		}  
		}

}

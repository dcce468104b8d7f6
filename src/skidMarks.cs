using UnityEngine;

public class skidMarks : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
				
	}
	void OnCollisionEnter(Collision col){
		// Fires only on the first contact frame with a Road-tagged collider.
		if (col.collider.tag == "Road") {
			print ("ok");
				}
	}

}

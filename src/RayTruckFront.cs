/*
 * Casts a ray forward up to 8 units each frame. A hit on RayColfrnt sets the static isFront flag,
 * and a hit on GatePointCol enables the door's Animation component.
 */
using UnityEngine;

public class RayTruckFront : MonoBehaviour {
	Ray ray;
	RaycastHit hit ;
	public static bool isFront;
		public GameObject door;
	void Start () {
		isFront = false;
	}

	void Update () {
		Vector3 fwd = transform.TransformDirection(Vector3.forward)* 12;

		Debug.DrawRay(transform.position,fwd,Color.green);
		if(Physics.Raycast(transform.position,fwd,out hit,8f)) {
			if(hit.collider.name == "RayColfrnt"){
				print("colfnt");
				// Only Start clears isFront, so it stays true after the first hit.
				isFront = true;
				
			}
			if(hit.collider.name == "GatePointCol"){
				door.GetComponent<Animation>().enabled = true;
				
			}
			
			}
	
		
	}
	
}

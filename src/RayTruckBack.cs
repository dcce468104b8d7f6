/*
 * Casts a ray backward each frame and sets the static isBack flag when it hits RayColbck; only
 * Start clears it.
 */
using UnityEngine;

public class RayTruckBack : MonoBehaviour {
	Ray ray;
	RaycastHit hit ;
	public static bool isBack;
	void Start () {
		isBack = false;
	}

	void Update () {
		// The vector is scaled to 5 only for the debug line; the raycast stops at 4.21 units.
		Vector3 back = transform.TransformDirection(Vector3.back)* 5;
		
		Debug.DrawRay(transform.position,back,Color.green);
		if(Physics.Raycast(transform.position,back,out hit,4.21f))
		{      
			if(hit.collider.name == "RayColbck"){
				print("colbck");
				isBack = true;

			}
			

		}

	}

}

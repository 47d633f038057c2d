using UnityEngine;

public class Motorcycle_Controller : MonoBehaviour {
	public static bool crashed;

	void OnCollisionEnter(){
		crashed = true;
	}

	// Runs after every Update, so a crash is counted in its own frame alone.
	void LateUpdate(){
		crashed = false;
	}
}

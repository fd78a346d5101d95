/*
 * Drives the pose animation by hand while game time is nearly frozen, wrapping playback at the
 * clip length.
 */
using UnityEngine;

public class SampleTest : MonoBehaviour {

	float mTime = 0f;

	// Use this for initialization
	void Start () {
		Time.timeScale = 0.00001f;
		// Invoke timing follows the time scale, so this repeats about every two real seconds.
		InvokeRepeating("UpdateAnim", 0f, 2f * Time.timeScale);
	}
	
	void UpdateAnim () {

		mTime += Time.fixedDeltaTime;
		
		AnimationState anim = animation["pose"];
		if (mTime > anim.length) {
			mTime -= anim.length;
			
		}
		anim.time = mTime;
	}	
	void Update(){
		if(Time.frameCount%50==0){
		}
	}


	
}

/*
 * Makes an object bob, sway and pulse around its starting pose: Start saves the local transform,
 * and each FixedUpdate advances a sine phase by 0.1 and uses it to offset local Y position, Z
 * rotation and X/Y scale.
 */
using UnityEngine;

public class AnimateScript : MonoBehaviour {

	float fCurrent_pos_Y = 0f;
	float fCurrent_angle_Z = 0f;
	float fCurrent_scale = 0f;
	
	Vector3 vStorePos;
	Vector3 vStoreAngle;
	Vector3 vStoreScale;
	
	float f_up_Sin = 0f;
	float fSin;
	float f_up_Sin_step = 0.1f;
	
	void Start ()
	{
		vStorePos = transform.localPosition;
		vStoreAngle = transform.localEulerAngles;
		vStoreScale = transform.localScale;
	}
		
	void FixedUpdate () 
	{
		f_up_Sin += f_up_Sin_step;
		fSin = Mathf.Sin(f_up_Sin);

		fCurrent_pos_Y += 0.005f * fSin;
		fCurrent_angle_Z = 4.0f * fSin;
		fCurrent_scale = 0.05f * fSin; 
		
		transform.localPosition = vStorePos + new Vector3(0, fCurrent_pos_Y,0);
		transform.localEulerAngles = vStoreAngle + new Vector3(0,0,fCurrent_angle_Z);
		transform.localScale = vStoreScale + new Vector3(fCurrent_scale,fCurrent_scale,0);
	}
}

/*
 * Draws a sphere gizmo of the set colour and radius here.
 */
using UnityEngine;

public class DrawGizmos : MonoBehaviour {
	public Color color = Color.red;
	public float size = 0.5f;
	
	void OnDrawGizmos() {
		Gizmos.color = color;
		Gizmos.DrawSphere(transform.position, size);
	}
}

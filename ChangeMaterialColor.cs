/*
 * Slowly cycles the colour of two road materials: Start resets the first to white, and each frame
 * Update eases the shared colour 1% toward a target that is replaced by a random opaque colour
 * every countDown (10) seconds.
 */
using UnityEngine;

public class ChangeMaterialColor : MonoBehaviour {
	
	public Material roadMaterial;
	public Material roadMaterial2;
	
	private float startTime;
	private float countDown = 10;

	private Color matColor;
	private Color randomColor;
	private bool bChange ;

	// Use this for initialization
	void Start () 
	{
		startTime = Time.time;
		bChange = false;
		roadMaterial.SetColor("_Color", Color.white);
        matColor = roadMaterial.GetColor("_Color");
        randomColor = roadMaterial.GetColor("_Color");
	}
	
	void Update()
	{
		if(Time.time -startTime > countDown)
		{
			startTime = Time.time;
			bChange = true;
			randomColor = RandomColor();
			ChangeColor();
		}
		ChangeColor();
	}

	private Color RandomColor()
	{
		// Random.Range with integer bounds excludes 100, so each channel falls between 0 and 0.99.
		return new Color(
			Random.Range(0,100) * 0.01f, 
			Random.Range(0,100) * 0.01f,
			Random.Range(0,100) * 0.01f,
			1.0f);
	}
	
	private void ChangeColor()
	{
		matColor = Color.Lerp(matColor, randomColor, 0.01f);		
		roadMaterial.SetColor("_Color",matColor);		
		roadMaterial2.SetColor("_Color",matColor);		
	}
}

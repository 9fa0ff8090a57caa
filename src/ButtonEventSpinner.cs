/*
 * Makes a clickable object act as a button that starts a spinner. Hovering and pressing recolor
 * it, and pressing enlarges it. Releasing over it restores the colour and scale saved in Start,
 * then starts the spinner and plays an attached sound if one exists.
 */
using UnityEngine;

public class ButtonEventSpinner : MonoBehaviour {
	private Color originalColor;
	private Vector3 originalScale;

	public Color colorOver= new Color(1.00f, 0.88f, 0.55f);
	public Color colorPushed=new Color(0.66f, 0.66f, 0.48f);

	public GameObject spinnerscript;
	// Use this for initialization
	void Start () {
		originalColor = gameObject.GetComponent<Renderer>().material.color;
		originalScale=gameObject.transform.localScale;
	}
	public void Spin(){
		// Does nothing while a spin is under way, checked through a static flag on SpinnerScript.
		if (SpinnerScript.spinning)
			return;
		spinnerscript.GetComponent<SpinnerScript>().StartSpinning();
		if (gameObject.GetComponent<AudioSource>() != null)
			gameObject.GetComponent<AudioSource>().Play();
	}
	void OnMouseEnter(){
		gameObject.GetComponent<Renderer>().material.color=colorOver;
	}
	void OnMouseExit(){
		gameObject.transform.localScale=originalScale;
		gameObject.GetComponent<Renderer>().material.color=originalColor;
	}
	void OnMouseDown(){
		gameObject.GetComponent<Renderer>().material.color=colorPushed;
		gameObject.transform.localScale+=new Vector3(0.5f,0.5f,0);
	}
	void OnMouseUpAsButton(){
		OnMouseExit();
		Spin();

	}
}

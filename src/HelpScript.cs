/*
 * Runs a three-step help sequence. HelpButton opens the help panel at step one, each next button
 * hides the current step and shows the following one, and the last button closes help.
 */
using UnityEngine;

public class HelpScript : MonoBehaviour {
	public GameObject HelpPAnnel;
	public GameObject Step1Pannel;
	public GameObject Step2Pannel;
	public GameObject Step3Pannel;
	public AudioSource Sound;
	public AudioClip ButtonClick;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void HelpButton(){
		Sound.PlayOneShot (ButtonClick);

		HelpPAnnel.SetActive (true);
		Step1Pannel.SetActive (true);
	}
	public void Step1NextButton(){
		Sound.PlayOneShot (ButtonClick);

		Step1Pannel.SetActive (false);
		Step2Pannel.SetActive (true);
		Step3Pannel.SetActive (false);
	}
	public void Step2NextButton(){
		Sound.PlayOneShot (ButtonClick);

		Step1Pannel.SetActive (false);
		Step2Pannel.SetActive (false);
		Step3Pannel.SetActive (true);
	}
	/// <summary>
	/// Closing hides step three and the panel, so the next HelpButton call starts from step one.
	/// </summary>
	public void Step3NextButton(){
		Sound.PlayOneShot (ButtonClick);

		HelpPAnnel.SetActive (false);
		Step3Pannel.SetActive (false);
	}
}

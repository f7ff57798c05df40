/*
 * Loads scenes by build index, with a short delay after each click sound so the sound can start
 * before the scene changes. Each button calls Invoke with a method name, and that method calls
 * LoadLevel. Start shows a banner through the admob_mannager singleton.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour {

	public AudioSource Sound;
	public AudioClip ClickSound;

	// Use this for initialization
	void Start () {
		admob_mannager.Instance.Showbanner ();
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Menu(){
		Sound.PlayOneShot (ClickSound);
		// The string must match the method name exactly. Renaming menu without updating the string
		// stops the load.
		Invoke ("menu", 0.5f);
	}
	public void menu(){
		Application.LoadLevel (0);

	}
	public void HumanEye(){
		Sound.PlayOneShot (ClickSound);
		// Scene buttons wait 0.2 s, while Menu and Back wait 0.5 s.
		Invoke ("boddy", 0.2f);
	}
	public void boddy(){
		Application.LoadLevel (1);
		
	}
	public void ConjunctivaButton(){
		Sound.PlayOneShot (ClickSound);
		Invoke ("digestive", 0.2f);
	}
	public void digestive(){
		Application.LoadLevel (2);
		
	}
	public void CorneaButton(){
		Sound.PlayOneShot (ClickSound);
		Invoke ("heart", 0.2f);
	}
	public void heart(){
		Application.LoadLevel (3);
		
	}
	public void pupilButton(){
		Sound.PlayOneShot (ClickSound);
		Invoke ("lungs", 0.2f);
	}
	public void lungs(){
		Application.LoadLevel (4);
		
	}
	public void ScleraButton(){
		Sound.PlayOneShot (ClickSound);
		Invoke ("nervous", 0.2f);
	}
	public void nervous(){
		Application.LoadLevel (5);
		
	}
	public void RetinaButton(){
		Sound.PlayOneShot (ClickSound);
		Invoke ("nervous5", 0.2f);
	}
	public void nervous5(){
		Application.LoadLevel (6);
		
	}
	public void UveaButton(){
		Sound.PlayOneShot (ClickSound);
		Invoke ("nervous55", 0.2f);
	}
	public void nervous55(){
		Application.LoadLevel (7);
		
	}
	public void BackButton()
	{
		Sound.PlayOneShot (ClickSound);
		Invoke ("getback", 0.5f);
	}
	public void getback()
	{
		// Calls ShowInstantiate before loading scene 0, the same scene that menu loads.
		admob_mannager.Instance.ShowInstantiate();
		Application.LoadLevel (0);
	}
	public void MoreGames(){
	}
}

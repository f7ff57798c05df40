/*
 * Switches the scene between a main menu, a 2D panel, a detail panel, a 3D model and a
 * cross-sectional 3D model, playing a click on each button press. Start sets the first state: the
 * menu and the cross-section button are shown, and the rest are hidden. Each handler sets only
 * some of the objects, and any object it leaves out keeps its previous state.
 */
using UnityEngine;

public class GameMANAGER : MonoBehaviour {
	public GameObject ThreeD_Model;
	public GameObject Three3D_CrossSectinal_Model;
	public GameObject CrossSectionBackButton;
	public GameObject CrossSectionButton;
	public GameObject Two2_Paneel;
	public GameObject Detail_Pannel;
	public AudioSource Sound;
	public AudioClip ButtonClick;
	public GameObject MainMenu;
	// Use this for initialization
	void Start () {
		// The initial view shows only the menu and the cross-section button.
		CrossSectionBackButton.SetActive (false);
		CrossSectionButton.SetActive (true);
		Three3D_CrossSectinal_Model.SetActive (false);
		MainMenu.SetActive (true);

		ThreeD_Model.SetActive (false);
		Two2_Paneel.SetActive (false);
		Detail_Pannel.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {


	
	}

	/// <summary>
	/// MainMenu is not changed here, so it stays in whatever state it had before.
	/// </summary>
	public void Two_D_Button(){
		// PlayOneShot plays the clip without stopping clips already playing on the same source.
		Sound.PlayOneShot (ButtonClick);

		ThreeD_Model.SetActive (false);
		Two2_Paneel.SetActive (true);
		Detail_Pannel.SetActive (false);

	}
	public void Three_D_Button(){
		Sound.PlayOneShot (ButtonClick);

		ThreeD_Model.SetActive (true);
		Two2_Paneel.SetActive (false);
		Detail_Pannel.SetActive (false);
		MainMenu.SetActive (false);
		CrossSectionBackButton.SetActive (false);
	}
	/// <summary>
	/// Swaps the two models, and also swaps the cross-section button for its back button, so only
	/// one of the pair is shown.
	/// </summary>
	public void Three_D_CrossSectionalButton(){
		Sound.PlayOneShot (ButtonClick);

		ThreeD_Model.SetActive (false);
		Three3D_CrossSectinal_Model.SetActive (true);
		Two2_Paneel.SetActive (false);
		Detail_Pannel.SetActive (false);
		MainMenu.SetActive (false);
		CrossSectionBackButton.SetActive (true);
		CrossSectionButton.SetActive (false);
	}
	/// <summary>
	/// This is the exact reverse of the cross-section handler.
	/// </summary>
	public void Three_D_CrossSectiona_BacklButton(){
		Sound.PlayOneShot (ButtonClick);

		ThreeD_Model.SetActive (true);
		Three3D_CrossSectinal_Model.SetActive (false);
		Two2_Paneel.SetActive (false);
		Detail_Pannel.SetActive (false);
		MainMenu.SetActive (false);
		CrossSectionBackButton.SetActive (false);
		CrossSectionButton.SetActive (true);
	}
	public void Detail_Button(){
		Sound.PlayOneShot (ButtonClick);

		Two2_Paneel.SetActive (false);
		Detail_Pannel.SetActive (true);
		MainMenu.SetActive (false);
	}
	/// <summary>
	/// The 3D models are left as they are.
	/// </summary>
	public void BackToMainMenuButton(){
		Sound.PlayOneShot (ButtonClick);

		Two2_Paneel.SetActive (false);
		Detail_Pannel.SetActive (false);
		MainMenu.SetActive (true);
	}
}

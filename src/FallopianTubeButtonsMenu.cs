/*
 * Shows exactly one of seven text objects at a time, driven by seven public button handlers. Each
 * handler sets its own text object active and the other six inactive, so the visible text depends
 * only on the last handler called. All seven fields must be assigned in the inspector, because
 * every handler touches every one of them.
 */
using UnityEngine;

public class FallopianTubeButtonsMenu : MonoBehaviour {
	/// <summary>
	/// Seven text objects that are toggled as one group. Any new text object needs a false line in
	/// every existing handler, or two texts could be shown at once.
	/// </summary>
	public GameObject OesoTEXT;
	public GameObject StomchTEXT;
	public GameObject LiverTEXT;
	public GameObject S_IntestinTEXT;
	public GameObject L_IntestinTEXT;
	public GameObject RectunTEXT;
	public GameObject AnusTEXT;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Every handler follows this pattern, differing only in which line passes true. For example,
	/// StomchButn activates StomchTEXT and hides the other six.
	/// </summary>
	public void OesophgusButn() {
		OesoTEXT.SetActive (true);
		StomchTEXT.SetActive (false);
		LiverTEXT.SetActive (false);
		S_IntestinTEXT.SetActive (false);
		L_IntestinTEXT.SetActive (false);
		RectunTEXT.SetActive (false);
		AnusTEXT.SetActive (false);

	}
	public void StomchButn() {
		OesoTEXT.SetActive (false);
		StomchTEXT.SetActive (true);
		LiverTEXT.SetActive (false);
		S_IntestinTEXT.SetActive (false);
		L_IntestinTEXT.SetActive (false);
		RectunTEXT.SetActive (false);
		AnusTEXT.SetActive (false);
	}
	public void LiverButn() {
		OesoTEXT.SetActive (false);
		StomchTEXT.SetActive (false);
		LiverTEXT.SetActive (true);
		S_IntestinTEXT.SetActive (false);
		L_IntestinTEXT.SetActive (false);
		RectunTEXT.SetActive (false);
		AnusTEXT.SetActive (false);
	}
	public void S_int_Butn() {
		OesoTEXT.SetActive (false);
		StomchTEXT.SetActive (false);
		LiverTEXT.SetActive (false);
		S_IntestinTEXT.SetActive (true);
		L_IntestinTEXT.SetActive (false);
		RectunTEXT.SetActive (false);
		AnusTEXT.SetActive (false);
	}
	public void L_int_Butn() {
		OesoTEXT.SetActive (false);
		StomchTEXT.SetActive (false);
		LiverTEXT.SetActive (false);
		S_IntestinTEXT.SetActive (false);
		L_IntestinTEXT.SetActive (true);
		RectunTEXT.SetActive (false);
		AnusTEXT.SetActive (false);
	}
	public void RectumButn() {
		OesoTEXT.SetActive (false);
		StomchTEXT.SetActive (false);
		LiverTEXT.SetActive (false);
		S_IntestinTEXT.SetActive (false);
		L_IntestinTEXT.SetActive (false);
		RectunTEXT.SetActive (true);
		AnusTEXT.SetActive (false);
	}
	public void AnusButn() {
		OesoTEXT.SetActive (false);
		StomchTEXT.SetActive (false);
		LiverTEXT.SetActive (false);
		S_IntestinTEXT.SetActive (false);
		L_IntestinTEXT.SetActive (false);
		RectunTEXT.SetActive (false);
		AnusTEXT.SetActive (true);
	}

}

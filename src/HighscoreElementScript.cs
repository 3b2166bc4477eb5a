/*
 * Fills one highscore row with a name and a score truncated to whole centimetres, so 12.9 shows as
 * "12 cm ".
 */
using UnityEngine;
using UnityEngine.UI;

public class HighscoreElementScript : MonoBehaviour {

	public Text nameTextField;
	public Text scoreTextField;
	// Use this for initialization
	public void Start () {
	}

	public void UpdateValues(string name, float score){
		nameTextField.text = name;
		scoreTextField.text = ((int)score).ToString ()+" cm ";
	}
}

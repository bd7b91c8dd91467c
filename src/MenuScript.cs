using UnityEngine;
using UnityEngine.UI;

public class MenuScript : MonoBehaviour {

	public GameObject highScore;

	// Use this for initialization
	void Start () {
		// GetInt returns 0 when no score has been saved yet.
		highScore.GetComponent<Text> ().text = "High Score: " + PlayerPrefs.GetInt ("highScore").ToString ();
	}
	
	// Update is called once per frame
	void Update ()
    {
        if(Input.GetButtonUp("Fire1"))
        {
            // Loads the game scene on button release.
            Application.LoadLevel("MainScene");
        }
    }
}

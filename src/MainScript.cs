/*
 * Counts cubes reached and spawns each next cube below the last, keeping the death plane and score
 * text in step.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainScript : MonoBehaviour {

	public int score = 0;

	public GameObject cube;
	public GameObject startCube;

	public GameObject deathPlane;

	public Text text;

	// Use this for initialization
	void Start () {
		// Start's first spawn already raises score to 1.
		SpawnCube (startCube);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void SpawnCube(GameObject oldCube){
		score++;
		GameObject newCube = Instantiate (cube) as GameObject;
		// Integer Random.Range excludes its maximum, so x and z shift by -5 to 4 and y drops 10 to
		// 19.
		newCube.transform.position = new Vector3 (oldCube.transform.position.x + Random.Range (-5, 5), oldCube.transform.position.y - Random.Range (10, 20), oldCube.transform.position.z + Random.Range (-5, 5));
		deathPlane.transform.position = new Vector3 (newCube.transform.position.x, newCube.transform.position.y - 40, newCube.transform.position.z);
		text.text = score.ToString ();
	}
}

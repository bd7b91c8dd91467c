/*
 * Moves the player from input and keeps the camera above it. A "Collider"-tagged trigger spawns
 * the next cube from its parent, and a "GameController"-tagged one stores the score as high score
 * and loads the menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerScript : MonoBehaviour {

	//References
	public MainScript mainScript;
	public Rigidbody r;

	//Sounds
	public AudioSource boom;

	//Objects
	public GameObject camera;

	// Variables
	public float speed = 10f;

	// Use this for initialization
	void Start () {
		r = GetComponent<Rigidbody> ();
	}

	// Update is called once per frame
	void Update () {
		if (Input.GetKey (KeyCode.A) || Input.GetAxis ("Horizontal") < 0) {
			r.AddForce (Vector3.left);
		} else if (Input.GetKey (KeyCode.D) || Input.GetAxis ("Horizontal") > 0) {
			r.AddForce (Vector3.right);
		}
		if (Input.GetKey (KeyCode.A) || Input.GetAxis ("Vertical") < 0) {
			r.AddForce (Vector3.up);
		} else if (Input.GetKey (KeyCode.D) || Input.GetAxis ("Vertical") > 0) {
			r.AddForce (Vector3.down);
		}
		float moveX = Input.GetAxis ("Horizontal");
		float moveY = Input.GetAxis ("Vertical");
		// Sets x and z velocity from the axes each frame while keeping the current y, so a
		// Horizontal value of 0.5 gives an x speed of 5.
		r.velocity = new Vector3(moveX * speed, r.velocity.y, moveY * speed);

		camera.transform.position = new Vector3 (transform.position.x, transform.position.y + 8, transform.position.z);
	}

	void OnTriggerEnter(Collider other){
		if (other.tag == "Collider") {
			Destroy (other.gameObject);
			// Destroy takes effect at the end of the frame, so the trigger's parent can still be
			// read here.
			mainScript.SpawnCube (other.gameObject.transform.parent.gameObject);
		} else if (other.tag == "GameController") {
			PlayerPrefs.SetInt ("highScore", mainScript.score);
			SceneManager.LoadScene ("MenuScene");
		}
	}
}

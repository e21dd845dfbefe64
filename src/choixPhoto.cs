/*
 * Drives the Animator's "photo" integer through six photos: Start picks a random position, and
 * each clicButton call shows that position's photo and then advances it.
 */
using UnityEngine;

public class choixPhoto : MonoBehaviour {

	public Animator anim;
	public int position;
	bool on = true;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator> ();
		// The integer overload excludes the upper bound, so this gives 1 to 6.
		position = Random.Range (1, 7);
		anim.SetInteger ("photo", position);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void clicButton(){
		// Clearing on stops later branches, so each press advances only once; for example, 6 wraps
		// to 1 without also showing photo 1.
		if (position == 6 && on) {
			position = 1;
			anim.SetInteger ("photo", 6);
			on = false;
		}
		if (position == 1 && on) {
			anim.SetInteger ("photo", 1);
			position = position + 1;
			on = false;
		}
		if (position == 2 && on) {
			anim.SetInteger ("photo", 2);
			position = position + 1;
			on = false;
		}
		if (position == 3 && on) {
			anim.SetInteger ("photo", 3);
			position = position + 1;
			on = false;
		}
		if (position == 4 && on) {
			anim.SetInteger ("photo", 4);
			position = position + 1;
			on = false;
		}
		if (position == 5 && on) {
			anim.SetInteger ("photo", 5);
			position = position + 1;
			on = false;
		}
		on = true;
	}
}

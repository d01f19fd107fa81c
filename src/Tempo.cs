/*
 * Drives a touch slider that picks one of five tempo levels. A touch that begins on the collider
 * of an object named "Tempo" takes hold of that finger. While that finger moves, polzunok follows
 * its x between 1.94 and 4.32, and the x band picks the sprite shown on temp. On release or
 * cancel, the level and x are saved to PlayerPrefs and Sounds1.SetSpeedAnimation is called, and
 * Start restores both.
 */
using UnityEngine;

public class Tempo : MonoBehaviour {

	public Sprite[] Sprite_Tempo;
	public Ray2D ray;
	public RaycastHit2D hit;
	bool IsMove;
	int moveFinger;
	public GameObject polzunok;
	public GameObject temp;
	/// <summary>
	/// Static so other classes can read it; Update only ever sets it to a value from 0 to 4.
	/// </summary>
	public static int sprite_temp_number;
	// Use this for initialization
	void Start () {
		// Keeps the current static value when no "temp" key is saved.
		sprite_temp_number = PlayerPrefs.GetInt ("temp", sprite_temp_number);
		SetPositionPolzunok ();
		SetSprite ();
	}
	
	// Update is called once per frame
	void Update () {
		foreach (Touch touch in Input.touches) 
		{
			Vector3 touchPosition = Camera.main.ScreenToWorldPoint(touch.position);
			// A zero direction turns the raycast into a point test at the touch position.
			hit = Physics2D.Raycast(touchPosition, Vector2.zero);
			if (touch.phase.Equals(TouchPhase.Began) && hit.collider!=null && hit.collider.gameObject.name=="Tempo")
			{
				IsMove = true;
				moveFinger = touch.fingerId;
				// On touch-down the handle jumps to the finger only when the finger is inside the
				// track.
				if(touchPosition.x>=1.94f &&touchPosition.x<4.32f)
				{
					polzunok.transform.position = new Vector3 (touchPosition.x, -2.42f, -5f);
				}
			}

			if(touch.phase.Equals(TouchPhase.Moved) && IsMove && touch.fingerId == moveFinger)
			{

				if(touchPosition.x>=1.94f &&touchPosition.x<4.32f)
				{
					polzunok.transform.position = new Vector3 (touchPosition.x, -2.42f, -5f);
				}
				// Bands are: below 2.42 gives 0, up to 2.9 gives 1, up to 3.39 gives 2, up to 3.84
				// gives 3, and up to 4.32 gives 4, so x 3.0 gives 2. At exactly 2.42 no branch
				// matches and the level stays as it was.
				if(polzunok.transform.position.x<2.42f)
				{
					sprite_temp_number = 0;
				}else if(polzunok.transform.position.x>2.42f && polzunok.transform.position.x<=2.9f)
				{
					sprite_temp_number = 1;
				}else if(polzunok.transform.position.x>2.9f&& polzunok.transform.position.x<=3.39f)
				{
					sprite_temp_number = 2;
				}else if(polzunok.transform.position.x>3.39f && polzunok.transform.position.x<=3.84f)
				{
					sprite_temp_number = 3;
				}else if(polzunok.transform.position.x>3.84f && polzunok.transform.position.x<=4.32f)
				{
					sprite_temp_number = 4;
				}
				SetSprite();
			}

			if ((touch.phase.Equals(TouchPhase.Ended) || touch.phase.Equals(TouchPhase.Canceled)) && IsMove && touch.fingerId == moveFinger)
			{
				if(polzunok.transform.position.x<2.42f)
				{
					sprite_temp_number = 0;
				}else if(polzunok.transform.position.x>2.42f && polzunok.transform.position.x<=2.9f)
				{
					sprite_temp_number = 1;
				}else if(polzunok.transform.position.x>2.9f && polzunok.transform.position.x<=3.39f)
				{
					sprite_temp_number = 2;
				}else if(polzunok.transform.position.x>3.39f && polzunok.transform.position.x<=3.84f)
				{
					sprite_temp_number = 3;
				}else if(polzunok.transform.position.x>3.84f && polzunok.transform.position.x<=4.32f)
				{
					sprite_temp_number = 4;
				}
				SetSprite();
				// Speed and saved values change only on release or cancel, while the sprite updates
				// during the drag.
				Sounds1.SetSpeedAnimation();
				IsMove = false;
				PlayerPrefs.SetInt("temp", sprite_temp_number);
				PlayerPrefs.SetFloat("temp_position", polzunok.transform.position.x);
			}
		}
	}

	void SetSprite()
	{
		// Sprite_Tempo needs at least five entries.
		temp.GetComponent<SpriteRenderer>().sprite = Sprite_Tempo[sprite_temp_number];
	}

	void SetPositionPolzunok()
	{
		// GetFloat returns 0 for a missing key, so a saved x of 0 is treated as no save and the
		// handle keeps its scene position.
		if(PlayerPrefs.GetFloat("temp_position")!=0)
		{
			polzunok.transform.position = new Vector3 (PlayerPrefs.GetFloat("temp_position"), -2.42f, -5f);
		}
	}
}

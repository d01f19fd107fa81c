/*
 * Runs the menu. Each frame it raycasts from the mouse, and on a left click over a named collider
 * it acts on that object. Clicking "menu off" toggles this object's Animator "Click" bool.
 * Clicking objects "1" to "4" writes that number into Sounds1's shared "Sound" integer and closes
 * the menu by clearing "Click". At Start it positions this object from the camera's visible area.
 */
using UnityEngine;

public class MenuScript : MonoBehaviour
{
	
	public Ray ray = new Ray();
	public RaycastHit2D hit;
	private Animator anim;
	public Camera cam;
	
	void Start()  
   {	
		anim = gameObject.GetComponent<Animator>();
		CalculateScreenSizeInWorldCoords();
   }
	
	void Update ()
	{	
		// A zero direction makes the raycast a point test that hits the 2D collider under the
		// cursor.
		hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		// The raycast runs every frame, but only a press made in this frame acts on its result.
		if( Input.GetMouseButtonDown(0) && hit.collider != null)
		{
				if (hit.collider.gameObject.name == "menu off") {
             		if(!anim.GetBool("Click")){
				anim.SetBool("Click",true);		    
				} else {
					anim.SetBool("Click",false);  
				}			
             	} else if (hit.collider.gameObject.name == "1") {
                	Sounds1.anim.SetInteger("Sound",1);
					anim.SetBool("Click",false);	
             	} else if (hit.collider.gameObject.name == "2") {
                	Sounds1.anim.SetInteger("Sound",2);
             		anim.SetBool("Click",false);  
             	} else if (hit.collider.gameObject.name == "3") {
                	Sounds1.anim.SetInteger("Sound",3);
					anim.SetBool("Click",false);	
             	} else if (hit.collider.gameObject.name == "4") {
                	Sounds1.anim.SetInteger("Sound",4);
             		anim.SetBool("Click",false); 
             	} else if (hit.collider.gameObject.name == "5") {
					
             	}							
		}
		
	}
	
	 /// <summary>
	 /// Measures the camera's view in world units at the near clip plane. Example: an orthographic
	 /// camera of size 5 at 16:9 gives a height of 10 and a width of about 17.78. When cam is null,
	 /// it returns zero and leaves the position unchanged.
	 /// </summary>
	 Vector2 CalculateScreenSizeInWorldCoords()
    {
        Vector2 screenSize = Vector2.zero;
        if (cam != null)
        { 
            Vector3 bottomLeft = cam.ViewportToWorldPoint(new Vector3(0,0,cam.nearClipPlane));
            Vector3 bottomRight = cam.ViewportToWorldPoint(new Vector3(1,0,cam.nearClipPlane));
            Vector3 topRight = cam.ViewportToWorldPoint(new Vector3(1,1,cam.nearClipPlane));
            float width,height;
			
            width = (bottomRight - bottomLeft).magnitude;
            height = (topRight - bottomRight).magnitude;   
			
            screenSize = new Vector2(width,height);
            // Moves the object to x = -width/2 and to 0.05 below height/2, keeping its own z; for
            // the example this is (-8.89, 4.95).
            gameObject.transform.position = new Vector3(-width/2f,height/2f-0.05f,gameObject.transform.position.z);
        }
 
        return screenSize;
   }
}

/*
 * Runs a menu that switches between two cameras, acts on touched scene objects and shows a
 * dismissable ad overlay. Update raycasts from the active camera on each new touch and, by the hit
 * object's name, swaps cameras, opens a store link or loads the scene with that name. OnGUI shows
 * the ad until either of its buttons is pressed.
 */
using UnityEngine;

public class menuscript : MonoBehaviour {
	public Camera kamera1;
	public Camera kamera2;
	Camera kamera;
	
	int deger;
	/// <summary>
	/// While true, OnGUI draws the ad; it is never set back to true once cleared.
	/// </summary>
	bool reklamacilsin;
	public Texture reklam;
	public Texture carpi;
	AndroidJavaClass javaClass1;
	AndroidJavaClass javaClass3;
	public menuscript() {
		reklamacilsin=true;
	}
	
	public virtual void Start () {
		kamera=kamera1;
	}
	
	public virtual void Update () {
		
		// Escape quits only from the first camera's view.
		if(Input.GetKeyDown(KeyCode.Escape)&&kamera==kamera1){
			Application.Quit();
		}
		if(Input.touchCount>0){
			// deger acts as an edge detector, so a held touch raycasts once, on its first frame.
			if(deger==0){	
				RaycastHit hit=new RaycastHit();
				Ray ray=kamera.ScreenPointToRay(new Vector3(Input.GetTouch(0).position.x,Input.GetTouch(0).position.y,0));
				if(Physics.Raycast(ray,out hit,100)){			
					if(hit.collider.gameObject.name=="41"){
						kamera1.active=false;
						kamera2.active=true;
						kamera=kamera2;
					}
					else{
						if(hit.collider.gameObject.name=="42"){
							Application.OpenURL("market://details?id=com.example.asphaltparking");
						}
						else{
							if(hit.collider.gameObject.name=="45"){
								Application.OpenURL("market://details?id=com.example.asphaltparking");
							}
							else{
								if(hit.collider.gameObject.name=="46"){
									Application.OpenURL("market://details?id=com.example.asphaltparking");
								}
								else{
									if(hit.collider.gameObject.name=="43"){
										kamera2.active=false;
										kamera1.active=true;
										kamera=kamera1;
									}
									else{
										// Any other hit name is treated as a scene name.
										Application.LoadLevel(hit.collider.gameObject.name);
									}
								}
							}
						}
					}
				}
			}
			deger=1;
		}
		else{
			deger=0;
		}
	}
	
	public virtual void OnGUI () {
		if(reklamacilsin){
			int width=Screen.width;
			int height=Screen.height;

			if(GUI.Button(new Rect(0,0,height,height),reklam)){
	        	reklamacilsin=false;
				Application.OpenURL("market://search?q=\"example%20studio\"");	
			}			
			else{
				// Close button of side height/6 in the bottom-right corner; at 1280x720 it sits at
				// (1160, 600), 120 pixels square.
				if(GUI.Button(new Rect((width-(height/6)),((height/6)*5),height/6,height/6),carpi)){
	        		reklamacilsin=false;
				}
			}
		}
	}

	public virtual void Main () {
	}
}

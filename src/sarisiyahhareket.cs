/*
 * Swings this object back and forth around cisim's position at 30 degrees per second, after an
 * optional delay counted down by say.
 */
using UnityEngine;

public class sarisiyahhareket : MonoBehaviour {
	public GameObject cisim;
	bool yon;
	public GameObject anacisim;
	int rotationy;
	public int saniye;
	bool baslat;
	
	public sarisiyahhareket() {
		yon=true;
	}
	
	public virtual void Start () {
		// Read once and truncated to whole degrees, so later turns of anacisim do not change the
		// axis.
		rotationy=((int)(anacisim.transform.eulerAngles.y));
		if(saniye==0){
			baslat=true;	
		}
		else{
			// saniye counts tenths of a second: 20 means start after about 2 seconds.
			InvokeRepeating("say",0,0.1f);
		}
	}
	
	public virtual void Update () {
		if(baslat){
			// Local z between 320 and 360 turns rotation forward; above 90 outside that band turns
			// it back; between 0 and 90 the direction is kept.
			if(transform.localEulerAngles.z<360&&transform.localEulerAngles.z>320){
				yon=true;
			}
			else{
				if(transform.localEulerAngles.z>90){
					yon=false;
				}
			}
			// Axis is (sin y, 0, cos y) for anacisim's y angle, e.g. 90 degrees gives (1, 0, 0).
			if(yon) 
			transform.RotateAround(cisim.transform.position,new Vector3(Mathf.Sin(((rotationy*Mathf.PI)/180)),0,Mathf.Cos(((rotationy*Mathf.PI)/180))),30*Time.deltaTime);
			else
			transform.RotateAround(cisim.transform.position,new Vector3(Mathf.Sin(((rotationy*Mathf.PI)/180)),0,Mathf.Cos(((rotationy*Mathf.PI)/180))),-30*Time.deltaTime);
		}
	}
	
	public virtual void say () {
		saniye--;
		if(saniye==0){
			baslat=true;
			CancelInvoke("say");
		}
	}
	
	public virtual void Main () {
	}
}

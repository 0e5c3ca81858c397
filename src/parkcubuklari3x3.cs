/*
 * At Start, looks up the hareket1 component on the object named Control, then calls its p3onay3 on
 * trigger entry and p3iptal3 on exit.
 */
using UnityEngine;

public class parkcubuklari3x3 : MonoBehaviour {
	hareket1 script;
	public GameObject kontrol;
	
	public virtual void Start () {
		kontrol=GameObject.Find("Control");
		script=(hareket1)kontrol.GetComponent("hareket1");		
	}
	
	public virtual void OnTriggerEnter () {
		script.p3onay3();
	}
	
	public virtual void OnTriggerExit () {
		script.p3iptal3();
	}
	
	public virtual void Main () {
	}
}

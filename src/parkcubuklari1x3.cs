/*
 * At Start, looks up the hareket1 component on the object named Control, then calls its p3onay1 on
 * trigger entry and p3iptal1 on exit.
 */
using UnityEngine;

public class parkcubuklari1x3 : MonoBehaviour {
	hareket1 script;
	public GameObject kontrol;
	
	public virtual void Start () {
		kontrol=GameObject.Find("Control");
		script=(hareket1)kontrol.GetComponent("hareket1");
	}
	
	public virtual void OnTriggerEnter () {
		script.p3onay1();
	}
	
	public virtual void OnTriggerExit () {
		script.p3iptal1();
	}
	
	public virtual void Main () {
	}
}

/*
 * At Start, looks up the hareket1 component on the object named Control, then calls its p2onay1 on
 * trigger entry and p2iptal1 on exit.
 */
using UnityEngine;

public class parkcubuklari1x2 : MonoBehaviour {
	hareket1 script;
	public GameObject kontrol;
	
	public virtual void Start () {
		kontrol=GameObject.Find("Control");
		script=(hareket1)kontrol.GetComponent("hareket1");
	}
	
	public virtual void OnTriggerEnter () {
		script.p2onay1();
	}
	
	public virtual void OnTriggerExit () {
		script.p2iptal1();
	}
	
	public virtual void Main () {
	}
}

/*
 * At Start, looks up the hareket1 component on the object named Control, then calls its p2onay2 on
 * trigger entry and p2iptal2 on exit.
 */
using UnityEngine;

public class parkcubuklari2x2 : MonoBehaviour {
	hareket1 script;
	public GameObject kontrol;
	
	public virtual void Start () {
		kontrol=GameObject.Find("Control");
		script=(hareket1)kontrol.GetComponent("hareket1");
	}
	
	public virtual void OnTriggerEnter () {
		script.p2onay2();
	}
	
	public virtual void OnTriggerExit () {
		script.p2iptal2();
	}
	
	public virtual void Main () {
	}
}

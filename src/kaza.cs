/*
 * When any collider enters this object's trigger, it calls kaza1 on the hareket1 component of the
 * object named "Control".
 */
using System;
using UnityEngine;

[Serializable]
public class kaza : MonoBehaviour
{
    public GameObject kontrol;
    hareket1 script;
    
    public void Start()
    {
        kontrol = GameObject.Find("Control");
        // The component is cached once in Start, so each trigger reuses it.
        script = (hareket1)kontrol.GetComponent("hareket1");
    }
    
    public void OnTriggerEnter()
    {
        this.script.kaza1();
    }
    
    public void Main()
    {
    }
}

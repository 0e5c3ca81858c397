/*
 * Reads the stored kacacik value and deactivates the scene objects named k2 up to that value;
 * without the key, nothing changes.
 */
using System;
using UnityEngine;

[Serializable]
public class kilitayari : MonoBehaviour
{
	private int kacacik = 1;

	public virtual void Start()
	{
		if (PreviewLabs.PlayerPrefs.HasKey("kacacik"))
		{
			this.kacacik = PreviewLabs.PlayerPrefs.GetInt("kacacik");
			PreviewLabs.PlayerPrefs.Flush();
			for (int a = 2; a <= this.kacacik; a++)
			{
				GameObject.Find("k" + a.ToString()).active = false;
			}
		}
	}
}

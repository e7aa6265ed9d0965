/*
 * On start, tilts this object and shifts it up and forward by fixed steps times a shared counter,
 * then increments that counter.
 */
using UnityEngine;

[System.Serializable]
public class menuyolscript : MonoBehaviour
{
	GameObject yolsayisi;
	int yolsayisikac;

	// Use this for initialization
	void Start () {
	
		yolsayisi = GameObject.FindGameObjectWithTag ("Finish");
	
		transform.Rotate (345f, 0, 0);
		yolsayisikac = (int)yolsayisi.transform.localScale.x;

	
		Vector3 yolvek = transform.position;
		yolvek.y += yolsayisikac * 25.87375f;
		transform.position = yolvek;
		Vector3 zkonum = transform.position;
		zkonum.z += yolsayisikac * 96.56242f;
		transform.position = zkonum;
		Vector3 olcek=yolsayisi.transform.localScale;
		// Storing count+1 back into the Finish object's x scale places each later instance one
		// step further; a count of 2 adds 51.75 to y.
		olcek.x = yolsayisikac + 1;
		yolsayisi.transform.localScale=olcek;
					
	
	}	// Update is called once per frame
	void Update () {
	
	
	
	}
}

/*
 * Every five seconds from the start, spawns one of two prefabs at fixed positions, alternating
 * between them.
 */
using UnityEngine;

[System.Serializable]
public class aracolusturma : MonoBehaviour
{
	public GameObject[] araclar = new GameObject[2];
	int araba;
	// Use this for initialization
	void Start () {
		
		
		InvokeRepeating ("aracolustur", 0f, 5f);
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	 
	public void aracolustur()
	{
		// araba starts at 0, so calls alternate: araclar[0] at z -103.36, then araclar[1] at z
		// -53.36.
		if (araba == 0) {
						Instantiate (araclar [araba], new Vector3 (0.1464472f, -0.563813f, -103.36046f), Quaternion.identity);
						araba = 1;
				} else if (araba == 1) {
						Instantiate (araclar [araba], new Vector3 (0.7636781f, -0.9268966f, -53.36046f), Quaternion.identity);
						araba = 0;
				}
	}
}

using UnityEngine;

[System.Serializable]
public class arachareket : MonoBehaviour
{
	GameObject arac;

	// Use this for initialization
	void Start () {


		arac = GameObject.FindGameObjectWithTag ("car");
	
	}
	
	// Update is called once per frame
	void Update () {
		// Removed once it falls more than 100 units behind the tagged car along z, checked before
		// this frame's move.
		if (arac.transform.position.z - transform.position.z < -100)
		{
			
				
				
				Destroy (this.gameObject);
			
		}
		transform.Translate(0,0,50* Time.deltaTime);
	
	}
}

using UnityEngine;

public class DropItem : MonoBehaviour {
    private GameObject target;
    private float deadHeight1 = 298;

    public static float speed = 500;

	// Use this for initialization
	void Start () {
    }
	
	// Update is called once per frame
	void Update () {

        // Falls speed units per second whatever the frame rate; speed is static, so a change
        // affects every drop.
        this.transform.Translate(0 , -(speed * Time.deltaTime), 0);

        // At speed 500, a drop starting at y 798 is removed after one second.
        if (this.transform.position.y < deadHeight1)
        {
            Destroy(this.gameObject);
        }       
	}

}

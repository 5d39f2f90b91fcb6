/*
 * Detects when the plane reaches the finish or crashes. Each frame a ray cast below the plane
 * looks for an "EndPoint" object and flags it on the HUD script. Any collision or trigger with a
 * "Hardle"-tagged object spawns the prefab, freezes the plane and, three seconds later, takes a
 * life through the same HUD script. Start must find the "Hud Camera" object first, because both
 * paths use its script.
 */
using UnityEngine;
using System.Collections;

public class planedestroy : MonoBehaviour {

   
    public GameObject plane;
    public Transform prefab;
    RaycastHit hit;

    //used to consume a live when the plane crashes
    GameObject hudCameraObj;
    HudCameraScript hudScript;

    private int Platform;
    
	// Use this for initialization
	void Start () {

        Platform = (int)Application.platform;


        hudCameraObj = GameObject.Find("Hud Camera");
        hudScript = (HudCameraScript)hudCameraObj.GetComponent("HudCameraScript");
	
	}
	
	// Update is called once per frame
	void Update () {

        Vector3 up = transform.TransformDirection(Vector3.up);
        Vector3 forward = transform.TransformDirection(Vector3.forward);
       
        // The ray follows the plane's own down axis, not world down, and reaches only 300 units.
        if (Physics.Raycast(transform.position, -up, out hit, 300.0f))
        {
            Debug.DrawLine(transform.position, hit.point, Color.red);

            if (hit.collider.gameObject.tag == "EndPoint")
            {
                // Disabling the end point stops the ray from hitting it again in later frames.
                hit.collider.gameObject.SetActive(false);
                hudScript.endPosition = true;
 
            }

        }

	} //end update

    void OnCollisionEnter(Collision collision)
    {
        Debug.Log("planedestroy");
        // After the first crash the body is kinematic, so later contacts are skipped and only one
        // life is taken.
        if (collision.gameObject.tag == "Hardle" && !GetComponent<Rigidbody>().isKinematic)
        {
            Instantiate(prefab, transform.position, transform.rotation);
            gameObject.transform.localRotation = Quaternion.Euler(new Vector3(-8.703934f, 134.4351f, 407.4386f));

            gameObject.GetComponent<Rigidbody>().isKinematic = true;
            gameObject.GetComponent<AudioSource>().enabled = false;
            StartCoroutine("end");

        }
      
    }




    void OnTriggerEnter(Collider other)
    {
        // Runs the same crash steps as OnCollisionEnter, but for trigger colliders.
        if (other.gameObject.tag == "Hardle" && !GetComponent<Rigidbody>().isKinematic)
        {
            Instantiate(prefab, transform.position, transform.rotation);       
            gameObject.transform.localRotation = Quaternion.Euler(new Vector3(-8.703934f, 134.4351f, 407.4386f));

            gameObject.GetComponent<Rigidbody>().isKinematic = true;
            gameObject.GetComponent<AudioSource>().enabled = false;
            StartCoroutine("end");

        }
    }



    //------------------------------------//
    //     Consuming a life when the    //
    //       plane hits an obstacle     //
    //----------------------------------- //
    IEnumerator end()
    {
        // The life is only consumed three seconds after the crash.
        yield return new WaitForSeconds(3);
        hudScript.consumeLife();
        StopCoroutine("end");
    }
}

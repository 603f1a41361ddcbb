/*
 * Scrolls the board leftward at speed units per second while moveEnabled is true, wrapping it back
 * to the right.
 */
using UnityEngine;
using UnityEngine.UI;

public class LED_board : MonoBehaviour {

    public float speed;
    Vector3 moveVector;
    public bool moveEnabled = true;
    // Use this for initialization
    void Start() {
        moveVector = transform.localPosition;
    }

    // Update is called once per frame
    void Update() {
        if (moveEnabled)
        {
            // At x -1160 or less it jumps to x 1030, keeping the current y and z.
            if (transform.localPosition.x > -1160)
            {
                moveVector += Vector3.left * (Time.deltaTime * speed);
            }
            else
            {
                moveVector = new Vector3(1030f, transform.localPosition.y, transform.localPosition.z);
            }
            transform.localPosition = moveVector;
        }
    }
}

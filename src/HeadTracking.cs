using UnityEngine;

public class HeadTracking : MonoBehaviour
{
    public GameObject player;
    public GameObject head;

    void Start()
    {
        Input.gyro.enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Yaw turns the player body; pitch and roll tilt only the head.
        player.transform.Rotate(0, -Input.gyro.rotationRateUnbiased.y, 0);
        head.transform.Rotate(-Input.gyro.rotationRateUnbiased.x, 0, Input.gyro.rotationRateUnbiased.z);
    }
}

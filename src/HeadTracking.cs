/*
 * Applies the gyroscope rotation rate each frame: yaw turns the player, while pitch and roll tilt
 * the head.
 */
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
        // The rate in rad/s, times Rad2Deg and deltaTime, gives degrees for this frame.
        player.transform.Rotate(0, -Input.gyro.rotationRateUnbiased.y * Mathf.Rad2Deg * Time.deltaTime, 0);
        head.transform.Rotate(-Input.gyro.rotationRateUnbiased.x * Mathf.Rad2Deg * Time.deltaTime, 0, Input.gyro.rotationRateUnbiased.z * Mathf.Rad2Deg * Time.deltaTime);
    }
}

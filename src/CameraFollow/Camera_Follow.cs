using UnityEngine;

public class Camera_Follow : MonoBehaviour
{
    public Transform player;
    int offset_y = 20;
    int offset_z = -10;

    int zoomOutFactor = 2;

    void Update()
    {
    // Kameran sijainti
        transform.position = new Vector3(player.position.x, offset_y, player.position.z + (offset_z));

    // Zoomailut (eli kun painan näppäintä "c", niin kamera vaihtaa kuvakulmaa)
        if (Input.GetKey("c"))
        {
            // Holding c doubles height and back distance: y 20 becomes 40, z offset -10 becomes
            // -20.
            transform.position = new Vector3(player.position.x, offset_y * zoomOutFactor, player.position.z + (offset_z * zoomOutFactor));
        }
    }
}

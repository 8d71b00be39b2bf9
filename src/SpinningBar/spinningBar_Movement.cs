/*
 * Turns the object 45 degrees per second about its y axis, scaled by each physics step.
 */
using UnityEngine;

public class spinningBar_Movement : MonoBehaviour
{
    int rotationSpeedX = 0;
    int rotationSpeedY = 45;
    int rotationSpeedZ = 0;

    // Pyörimisnopeuden määritys
    void FixedUpdate()
    {
        transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime);
    }
}

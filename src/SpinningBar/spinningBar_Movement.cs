using UnityEngine;

public partial class spinningBar_Movement : MonoBehaviour
{
    int rotationSpeedY = 45;

    // Pyörimisnopeuden määritys
    void FixedUpdate()
    {
        transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime);
    }
}

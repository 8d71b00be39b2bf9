/*
 * Slides the bar back and forth each physics step: two flags record which boundary was last
 * reached, and the bar moves away from it until the opposite boundary flips them.
 */
using UnityEngine;

public class movingBar_Movement : MonoBehaviour
{
    bool reachedLeft = true;
    bool reachedRight = false;
    int movementSpeed = 20;
    int boundariesLeft = 40;
    int boundariesRight = 60;

    // Kun itse scene luodaan, tässä määritellään, ettei liikkeen nopeudesta tule liian nopeaa
    void Start()
    {
        if (movementSpeed >= 35)
        {
            movementSpeed = 35;
        }
    }

    // Liikumisen määritykset sijainnin mukaan
    void FixedUpdate()
    {
        if (transform.position.z <= boundariesLeft)
        {
            reachedLeft = true;
            reachedRight = false;
        }

        if (transform.position.z >= boundariesRight)
        {
            reachedRight = true;
            reachedLeft = false;
        }

        if (reachedLeft)
        {
            // At 20 units per second and a 0.02 s step this moves 0.4 units per step, and between
            // the boundaries the last direction is kept.
            transform.Translate(0.0f, 0.0f, movementSpeed * Time.deltaTime);
        }

        if (reachedRight)
        {
            transform.Translate(0.0f, 0.0f, -movementSpeed * Time.deltaTime);
        }
    }
}

using UnityEngine;

public class Player_Movement : MonoBehaviour
{
    int forwardForce = 100;
    int sidewaysForce = 100;
    float gravityMultiplier = 3.0f;
    int speedBuff = 250;
    public Rigidbody rb;

    // Ottaa powerupin käyttöä varten
    public void speed_Buff()
    {
        // Adds 250 to both forces, so 100 becomes 350; each buff needs exactly one matching debuff
        // to return to base.
        forwardForce = forwardForce + speedBuff;
        sidewaysForce = sidewaysForce + speedBuff;
    }

    // Ottaa powerupin poispäältä
    public void speed_Debuff()
    {
        forwardForce = forwardForce - speedBuff;
        sidewaysForce = sidewaysForce - speedBuff;
    }

    // Pelaajan liikkumisen ja painovoiman määritykset
    void FixedUpdate()
    {
    // Painovoima (eli "gravity" kerrotaan "gravityMultiplier":ilä, jotta painovoima vaikuttaa enemmän pelaajaan. 
    // Gravity mode määrittää painovoiman käyttäytymisen; sen voisi myös ajatella samanlaiseksi kuin mitä "Force Mode" toiminnallisuuksista löytyy)   
        GetComponent<Rigidbody>().AddForce(Physics.gravity * gravityMultiplier, ForceMode.Acceleration);

        // Keys are checked independently, so opposite keys cancel each other.
        if (Input.GetKey("w"))
        {
            // VelocityChange ignores mass, and deltaTime makes this a rate per second: 100 adds 2
            // per step at a 0.02 s step.
            rb.AddForce(0, 0, forwardForce * Time.deltaTime, ForceMode.VelocityChange);
        }

        if (Input.GetKey("d"))
        {
            rb.AddForce(sidewaysForce * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
        }

        if (Input.GetKey("a"))
        {
            rb.AddForce(-sidewaysForce * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
        }

        if (Input.GetKey("s"))
        {
            rb.AddForce(0, 0, -forwardForce * Time.deltaTime, ForceMode.VelocityChange);
        }
    }
}

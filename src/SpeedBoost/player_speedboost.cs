using UnityEngine;

public class player_speedboost : MonoBehaviour
{
    public Player_Movement player;

    // Kun pelaaja astuu powerupin sisään
    void OnTriggerEnter()
    {
        player.speed_Buff();
    }

    // Kun pelaaja poistuu powerupista
    void OnTriggerExit()
    {
        // Enter and exit must pair up to restore base speed.
        player.speed_Debuff();
    }
}

// Tekee Unityn osan: rakentaa scenen objektit ja ajaa yhden framen jokaista syöterivin näppäinriviä kohden
using UnityEngine;

// Builds a five-object scene wired to the game's scripts, then runs one frame per line of standard
// input, using that line's characters as the held keys. Start is sent once to every object before
// the first frame. Each frame sends any boost trigger messages, then FixedUpdate, then moves the
// player by its velocity, then sends Update and prints one line of positions.
GameObject playerObject = new GameObject(), cameraObject = new GameObject(), boostObject = new GameObject();
GameObject movingBarObject = new GameObject(), spinningBarObject = new GameObject();
Player_Movement player = playerObject.AddComponent<Player_Movement>();
player.rb = playerObject.AddComponent<Rigidbody>();
cameraObject.AddComponent<Camera_Follow>().player = playerObject.transform;
boostObject.AddComponent<player_speedboost>().player = player;
movingBarObject.AddComponent<movingBar_Movement>();
movingBarObject.transform.position = new Vector3(0, 0, 50);
spinningBarObject.AddComponent<spinningBar_Movement>();
GameObject[] scene = { playerObject, cameraObject, boostObject, movingBarObject, spinningBarObject };

foreach (GameObject gameObject in scene)
    gameObject.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    Input.held = line;
    // A '+' in a line sends the boost trigger's enter message that frame, and a '-' sends its exit
    // message.
    if (line.Contains('+'))
        boostObject.SendMessage("OnTriggerEnter");
    if (line.Contains('-'))
        boostObject.SendMessage("OnTriggerExit");
    foreach (GameObject gameObject in scene)
        gameObject.SendMessage("FixedUpdate");
    // The stub Rigidbody never moves its transform, so position advances here by velocity times
    // 0.02, between FixedUpdate and Update so that Update sees the new position.
    playerObject.transform.position = playerObject.transform.position + player.rb.velocity * Time.deltaTime;
    foreach (GameObject gameObject in scene)
        gameObject.SendMessage("Update");
    Console.WriteLine($"player {playerObject.transform.position} camera {cameraObject.transform.position} bar {movingBarObject.transform.position} spin {spinningBarObject.transform.eulerAngles}");
}

// Plays the engine's part: loads "doka" through the menu, runs 350 frames and lists the scene.
using UnityEngine;
using UnityEngine.SceneManagement;

GameObject tree = null, player = null;
Collision collision = new();
// Runs inside LoadScene after the scene list is cleared.
SceneManager.scenesInBuild["doka"] = () =>
{
    Camera.main = new GameObject("Camera").AddComponent<Camera>();
    tree = new GameObject("Tree") { tag = "Tree", transform = { position = new(2, 0, 1) } };
    collision.collider = tree.AddComponent<Collider>();
    tree.AddComponent<AudioSource>();
    tree.AddComponent<WoodSound>().sound = new() { name = "knock" };
    new GameObject("Floor") { tag = "Floor" }.AddComponent<Collider>().radius = 50;
    player = new GameObject("Player") { transform = { position = new(1.2f, 0, 1) } };
    var movement = player.AddComponent<Movement>();
    movement.WoodPiece = new GameObject("WoodPiece");
    movement.Berry = new GameObject("Berry");
    // Kept out of the scene list, so they get no Update and are not printed; only copies made from
    // them appear.
    GameObject.scene.RemoveAll(o => o == movement.WoodPiece || o == movement.Berry);
};
new GameObject("Menu").AddComponent<Menu>().STARTGAME();

Input.buttonsHeld[0] = true;
var touching = false;
for (var frame = 0; frame < 350; frame++)
{
    // Raycast picks the first collider in reach. At the tree, the tree's collider wins because it
    // was added before the floor's; at (0,0,1) only the floor's radius of 50 reaches.
    Input.mousePosition = frame < 200 ? tree.transform.position : new(0, 0, 1);
    // A copy, so objects created during Update don't break the loop.
    foreach (var o in GameObject.scene.ToList()) o.SendMessage("Update");
    var touch = Vector3.Distance(player.transform.position, tree.transform.position) < 1;
    if (touch) player.SendMessage("OnCollisionStay", collision);
    if (touch && !touching) tree.SendMessage("OnCollisionEnter", collision);
    touching = touch;
    // 350 frames of 0.02 give 7 seconds.
    Time.time += Time.deltaTime;
    // A null destroyTime compares false, so objects never destroyed stay.
    GameObject.scene.RemoveAll(o => o.destroyTime <= Time.time);
}
foreach (var o in GameObject.scene) Debug.Log($"{o.name} at {o.transform.position}");

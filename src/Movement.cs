/*
 * Moves the object toward the floor point under the cursor while the left button is held, and
 * spawns a wood piece and a berry above it after every three seconds of touching a tree. Update
 * raycasts for a target, then steps toward it at speed units per second until it arrives.
 */
using UnityEngine;

public class Movement : MonoBehaviour
{
    public float speed = .5f;

    private bool isMoving;

    private Vector3 targetPosition;

    public GameObject WoodPiece;
    public GameObject Berry;

    // Start is called before the first frame update
    void Start()
    {
    }

    private float timer;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButton(0))
        {
            SetTargetPosition();
        }

        if (isMoving)
        {
            Move();
        }

        Debug.Log(Input.mousePosition);
    }

    void SetTargetPosition()
    {
        if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit))
            if (hit.collider.tag == "Floor")
            {
                targetPosition = hit.point;
                isMoving = true;
            }
    }

    void Move()
    {
        transform.position = Vector3.MoveTowards(transform.position, targetPosition, speed * Time.deltaTime);
        // Exact equality works because MoveTowards returns the target itself once the remaining
        // distance is within one step.
        if (transform.position == targetPosition) isMoving = false;
    }

    private void OnCollisionStay(Collision collision)
    {
        if (collision.collider.tag == "Tree")
        {
            timer += Time.deltaTime;
            if (timer > 3)
            {
                // Each spawn sits ten units above and is destroyed after five seconds.
                Destroy(
                    Instantiate(WoodPiece, transform.position + Vector3.up * 10, transform.rotation),
                    5
                );
                Destroy(
                    Instantiate(Berry, transform.position + Vector3.up * 10, transform.rotation),
                    5
                );
                timer = 0;
            }

        }
    }
}

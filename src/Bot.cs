/*
 * Stores movement state with speed 0.5 and checks each frame whether the left mouse button is
 * held.
 */
using UnityEngine;

public class Bot : MonoBehaviour
{
    private bool isMoving;

    private Vector3 targetPosition;

    private float speed = 0.5f;
    private void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
        if(Input.GetMouseButton(0))
        {
            
        }
        
    }
}

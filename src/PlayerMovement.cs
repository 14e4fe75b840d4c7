/*
 * Moves the Rigidbody from the Move input action, reading the input every frame in Update and
 * applying it on the physics step in FixedUpdate.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class PlayerMovement : MonoBehaviour
{
    public float speed = 5f;

    private PlayerInput playerInput;
    private InputAction moveAction;

    private Rigidbody rb;
    private Vector2 moveInput;

    void Start()
    {
        playerInput = GetComponent<PlayerInput>();
        moveAction = playerInput.actions.FindAction("Move");

        rb = GetComponent<Rigidbody>();
    }

    void Update()
    {
        moveInput = moveAction.ReadValue<Vector2>();
    }

    void FixedUpdate()
    {
        // Input y drives world z, so movement stays on the horizontal plane.
        Vector3 move = speed * Time.deltaTime * new Vector3(moveInput.x, 0, moveInput.y);

        rb.MovePosition(rb.position + move);
    }
}

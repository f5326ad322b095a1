using UnityEngine;

/// <summary>
/// Remove the victim objects from game.
/// </summary>
public class DisposeBlock : MonoBehaviour
{
    /// <summary>
    /// Unity calls this when a non-trigger collider on this object starts touching another. Every
    /// object that touches it is destroyed, whatever it is.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {
        // Destroy is deferred to the end of the frame, so the object still exists for the rest of
        // this frame's callbacks.
        Destroy(collision.gameObject);
    }
}

/*
 * Turns on this object's Lean translate, rotate and scale components while the mouse is over its
 * collider, and turns them off when the pointer leaves.
 */
using UnityEngine;
using Lean.Touch;

public class Selector : MonoBehaviour
{
    private LeanTranslate tra;
    private LeanRotate rot;
    private LeanScale sca;

    // Start is called before the first frame update
    void Start()
    {
        // All three components must be on this same GameObject, or the mouse handlers below get
        // null.
        tra = GetComponent<LeanTranslate>();
        rot = GetComponent<LeanRotate>();
        sca = GetComponent<LeanScale>();
    }

    private void OnMouseOver()
    {
        tra.enabled = true;
        rot.enabled = true;
        sca.enabled = true;
    }

    private void OnMouseExit()
    {
        // OnMouseExit reverses OnMouseOver, so the gestures stop acting on this object once the
        // pointer moves away.
        tra.enabled = false;
        rot.enabled = false;
        sca.enabled = false;
    }
}

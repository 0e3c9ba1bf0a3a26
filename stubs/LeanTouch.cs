// Stand-in for the Lean Touch asset (namespace Lean.Touch), which can't be had here: not Lean Touch. The real
// components move, turn and scale their object with the fingers; here each is only the Behaviour that the
// Selector script switches on and off.
using UnityEngine;

namespace Lean.Touch
{
    public class LeanTranslate : MonoBehaviour
    {
    }

    public class LeanRotate : MonoBehaviour
    {
    }

    public class LeanScale : MonoBehaviour
    {
    }
}

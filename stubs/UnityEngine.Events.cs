// Stand-in for Unity's events (namespace UnityEngine.Events), which can't be had here: not Unity, only the
// members that the app's scripts and its start call.
namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        UnityAction<T0> oyentes;

        public void AddListener(UnityAction<T0> call)
        {
            oyentes += call;
        }

        public void Invoke(T0 arg0)
        {
            oyentes?.Invoke(arg0);
        }
    }
}

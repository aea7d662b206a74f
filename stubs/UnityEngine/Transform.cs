// Stand-in for Unity's engine: an object's place, turn and size. Objects have no parents here,
// so the world position is the local one.
namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 localPosition { get; set; }

        public Vector3 localEulerAngles { get; set; }

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Vector3 position
        {
            get { return localPosition; }
            set { localPosition = value; }
        }
    }
}

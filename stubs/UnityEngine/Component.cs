// Stand-in for UnityEngine.Component, Behaviour and Collider: parts of a GameObject.
namespace UnityEngine
{
	public class Component : Object
	{
		internal bool awake;

		public GameObject gameObject { get; internal set; }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	/// <summary>A box for the raycast: the object's position and scale.</summary>
	public class Collider : Component
	{
	}
}

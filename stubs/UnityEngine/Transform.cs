// Stand-in for UnityEngine.Transform: position, scale and turn of an object, and its parent.
namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 localEulerAngles { get; set; }

		Transform parentTransform;

		/// <summary>As in Unity, a new parent keeps the world position.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set { var world = position; parentTransform = value; position = world; }
		}

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public Vector3 eulerAngles
		{
			get { return parent == null ? localEulerAngles : parent.eulerAngles + localEulerAngles; }
			set { localEulerAngles = parent == null ? value : value - parent.eulerAngles; }
		}

		public void Translate(Vector3 translation)
		{
			localPosition += translation;
		}
	}
}

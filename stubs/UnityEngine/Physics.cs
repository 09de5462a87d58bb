// Stand-in for Unity's Camera, Ray, RaycastHit and Physics: a click finds the active object with a
// Collider under the pointer (screen units are world units in x and y).
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float aspect { get { return (float)Screen.width / Screen.height; } }

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, position.y, -1000f), Vector3.forward);
		}
	}

	public struct Ray
	{
		public Vector3 origin { get; }

		public Vector3 direction { get; }

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }

		public Transform transform { get { return collider?.transform; } }
	}

	public static class Physics
	{
		/// <summary>Hits the nearest box, centred on its position and as large as its scale.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = default(RaycastHit);
			var hit = Engine.Live().OfType<Collider>().Where(c =>
			{
				Vector3 p = c.transform.position, s = c.transform.localScale;
				return System.Math.Abs(origin.x - p.x) <= s.x / 2 && System.Math.Abs(origin.y - p.y) <= s.y / 2;
			}).OrderBy(c => c.transform.position.z).FirstOrDefault();
			if (hit == null) return false;
			hitInfo.collider = hit;
			return true;
		}
	}
}

// Stand-in for UnityEngine.MonoBehaviour: Invoke timers and coroutines on game time.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal class Timer
		{
			public MonoBehaviour owner;
			public string method;
			public double next;
			public float rate;
		}

		internal class Routine
		{
			public MonoBehaviour owner;
			public string name;
			public IEnumerator body;
			public double resumeAt;
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.timers.Add(new Timer { owner = this, method = methodName, next = Engine.time + time, rate = repeatRate });
		}

		public void CancelInvoke(string methodName)
		{
			Engine.timers.RemoveAll(t => t.owner == this && t.method == methodName);
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Begin(null, routine);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return Begin(methodName, (IEnumerator)Engine.Call(this, methodName, null));
		}

		public void StopCoroutine(string methodName)
		{
			Engine.routines.RemoveAll(r => r.owner == this && r.name == methodName);
		}

		Coroutine Begin(string name, IEnumerator body)
		{
			if (body == null) return null;
			var r = new Routine { owner = this, name = name, body = body };
			Engine.routines.Add(r);
			Step(r);
			return new Coroutine();
		}

		/// <summary>Runs the coroutine to its next yield; a WaitForSeconds sets when it goes on.</summary>
		internal void Step(Routine r)
		{
			bool more;
			try { more = r.body.MoveNext(); }
			catch (System.Exception e) { Debug.LogException(e); more = false; }
			if (!more) { Engine.routines.Remove(r); return; }
			var wait = r.body.Current as WaitForSeconds;
			r.resumeAt = Engine.time + (wait == null ? 0.0001 : wait.seconds);
		}
	}

	public sealed class Coroutine
	{
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Threading;

namespace DrateNex
{
	/// <summary>
	/// Runs queued work one item at a time on a background thread, in order. A task queued with
	/// first = true runs before the waiting ones. ClearTasks drops what has not started.
	/// </summary>
	public class TaskQueue
	{
		private readonly LinkedList<Action> _tasks = new LinkedList<Action>();
		private readonly object _lock = new object();
		private bool _running;

		public void Queue(Action task, bool first)
		{
			lock (_lock)
			{
				if (first)
				{
					_tasks.AddFirst(task);
				}
				else
				{
					_tasks.AddLast(task);
				}
				if (_running)
				{
					return;
				}
				_running = true;
			}
			ThreadPool.QueueUserWorkItem(_ => Run());
		}

		public void ClearTasks()
		{
			lock (_lock)
			{
				_tasks.Clear();
			}
		}

		private void Run()
		{
			while (true)
			{
				Action task;
				lock (_lock)
				{
					if (_tasks.Count == 0)
					{
						_running = false;
						return;
					}
					task = _tasks.First.Value;
					_tasks.RemoveFirst();
				}
				try
				{
					task();
				}
				catch (Exception e)
				{
					xamarinvelrenia.Logger.L("TaskQueue", e.ToString());
				}
			}
		}
	}
}

/*
 * Keeps one process-wide list of tasks that can be added, removed and run by position, by a list
 * of positions or by matching their text.
 */
namespace lanneno.Taskmanager
{
	
	public static class Taskmanager
	{
		private static readonly System.Collections.Generic.List<Task> tasks = new System.Collections.Generic.List<Task>();
		/// <summary>
		/// Skips a task that Equals reports as already present. Task does not override Equals, so
		/// this means the same instance unless a subclass changes Equals.
		/// </summary>
		public static void addTask(Task task)
		{
			int count = tasks.Count;
			for (int i = 0; i < count; i++)
			{
				if (tasks[i].Equals(task))
				{
					return;
				}
			}
			tasks.Add(task);
		}

		public static System.Collections.Generic.List<string> GetTastksInformationList()
		{
			var list = new System.Collections.Generic.List<string>();
			foreach (Task current in tasks)
			{
				list.Add(current.ToString());
			}
			return list;
		}
		public static void removeTask(int index)
		{
			tasks.RemoveAt(index);
		}
		public static void removeTask(Task task)
		{
			tasks.Remove(task);
		}
		/// <summary>
		/// Runs the tasks in list order over the count taken at the start, so tasks added during
		/// the run wait for the next call.
		/// </summary>
		public static void runTasks()
		{
			int count = tasks.Count;
			for (int i = 0; i < count; i++)
			{
				tasks[i].run();
			}
		}
		public static void runTasks(int index)
		{
			tasks[index].run();
		}
		/// <summary>
		/// Matches on the full ToString text, which contains the shared ID counter, so the string
		/// must be taken after the last task was created. Every matching task runs.
		/// </summary>
		public static void runTasks(string taskString)
		{
			foreach (Task current in tasks)
			{
				if (current.ToString() == taskString)
				{
					current.run();
				}
			}
		}
		public static void runTasks(int[] indexes)
		{
			int num = indexes.Length;
			for (int i = 0; i < num; i++)
			{
				runTasks(indexes[i]);
			}
		}
		public static void runTasks(System.Collections.Generic.List<int> indexes)
		{
			int count = indexes.Count;
			for (int i = 0; i < count; i++)
			{
				runTasks(indexes[i]);
			}
		}
	}

	public static class Testtasks
	{
		public static void bindTasks()
		{
		}
	}
}

/*
 * Defines the abstract unit of work that the task manager runs. Each instance takes a sequential
 * ID from a counter shared by all tasks, and an internal timed subtype is included.
 */
namespace lanneno.Taskmanager
{
	
	public abstract class Task
	{
		/// <summary>
		/// Shared across all Task instances and increased on each construction, so the first task
		/// gets ID 0.
		/// </summary>
		private static int nextId;
		private readonly int id;
		private readonly string info;
		private readonly string name;
		public Task(string task_Name, string task_Info)
		{
			name = "";
			info = "";
			name = task_Name;
			info = task_Info;
			id = nextId++;
		}

		public int getID() => id;

		public string getInfo() => info;

		public string getName() => name;

		/// <summary>
		/// Includes the shared counter, so the text of every task changes whenever another task is
		/// created.
		/// </summary>
		public override string ToString() => "ID: " + nextId.ToString() + " - Task ID: " + id.ToString() + " " + name;

		public abstract void run();
		public abstract object run(object o);
	}
}

namespace lanneno.Taskmanager.Internal
{

	internal class TimedTask : lanneno.Taskmanager.Task
	{

		private readonly int number;
		private readonly System.DateTime time;
		public TimedTask(string taskName, string taskInfo, int number, System.DateTime time) : base(taskName, taskInfo)
		{
			this.time = time;
			this.number = number;
		}

		public override void run()
		{
		}
		public override object run(object o) => throw new System.NotSupportedException();
	}
}

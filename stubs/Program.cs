// Stand-in for the runtime's host, which can't be had here: it creates the job, lets Ctrl+C ask
// it to stop, runs it and tells how it ended.
using System;
namespace WinAutomation.Actions.Runtime
{
	static class Program
	{
		static int Main()
		{
			MyJob job = new MyJob();
			string failure = null;
			bool completed = false;
			job.JobCompleted += (id, message, function, step, inner) =>
			{
				completed = true;
				if (function != null) { failure = "The job failed in " + function + ", step " + step + ", ID " + id + ": " + message; }
			};
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; job.JobStopRequestReceived = true; };
			job.Execute();
			Console.WriteLine(!completed ? "The job was stopped." : failure ?? "The job completed.");
			return completed && failure == null ? 0 : 1;
		}
	}
}

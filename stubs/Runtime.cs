// Stand-in for the automation runtime's core, which can't be had here: the base class of a
// compiled job and the exceptions and events through which the job and its host talk.
using System;
using System.Collections.Generic;
using WinAutomation.Shared.Runtime.Variants;
namespace WinAutomation.Actions.Runtime
{
	/// <summary>
	/// Base of a compiled job: its variables, its function table and the events that tell the host
	/// how the job goes.
	/// </summary>
	public abstract class CompiledJob
	{
		protected static string WinAutomationProductVersion;
		protected readonly Dictionary<string, Variant> _Variables = new Dictionary<string, Variant>();
		protected string[] _PersistentVariableNames;
		protected bool _EncryptPersistent;
		protected int _PlaybackSpeed;
		protected readonly Dictionary<string, Action<bool>> JobFunctionsTable = new Dictionary<string, Action<bool>>();
		/// <summary>Set by the host to ask the job to stop at its next step boundary.</summary>
		public volatile bool JobStopRequestReceived;
		public event Action<string, int, string, bool> EnteringStep;
		public event EventHandler<JobStoppingEventArgs> JobStopping;
		/// <summary>Exception ID, message, failed function and step, inner exception.</summary>
		public event Action<int, string, string, int, Exception> JobCompleted;
		public abstract void Execute();
		/// <summary>This stand-in keeps no persistent store, so there is nothing to restore.</summary>
		protected void UpdateVariablesWithPersistentValues()
		{
		}
		protected void OnEnteringStep(string function, int step, string action, bool isWait)
		{
			EnteringStep?.Invoke(function, step, action, isWait);
		}
		protected void OnJobStopping(JobStoppingEventArgs e)
		{
			JobStopping?.Invoke(this, e);
		}
		protected void OnJobCompleted(int id, string message, string function, int step, Exception inner)
		{
			JobCompleted?.Invoke(id, message, function, step, inner);
		}
	}
	public static class ActionRuntimeBase
	{
		public static CompiledJob Job;
	}
	/// <summary>An action failed; ID tells which failure it was.</summary>
	public class ActionException : Exception
	{
		public readonly int ID;
		public ActionException(int id, string message, Exception inner = null) : base(message, inner)
		{
			ID = id;
		}
	}
	public class JobStoppedAbruptlyException : Exception
	{
	}
	public class JobStoppingEventArgs : EventArgs
	{
	}
}

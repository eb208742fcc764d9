/*
 * Reads VPN settings from a text file and signs in through one of two VPN clients, chosen by a
 * single command-line argument, C or F. Execute registers each job function by name in
 * JobFunctionsTable and starts Main. Main reads the argument and then calls the other functions in
 * order: Dependence finds the folder of the running automation process, VariableManager creates or
 * parses the settings file into job variables, DisconectAll ends running client sessions and fills
 * in the window client's login fields when they are shown, and CiscoVPN connects through the
 * command-line client in mode C. The functions share data only through the named _Variables table
 * and the three step-tracking fields. Several steps hand off to Error, which shows the text in
 * info and ends the job.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Microsoft.VisualBasic;
using WinAutomation.Shared.Runtime.Variants;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using WinAutomation.Actions.Runtime.VariablesActions;
namespace WinAutomation.Actions.Runtime
{
	/// <summary>
	/// Job body run by the CompiledJob runtime. Every step follows one pattern: reset tries, report
	/// the step through OnEnteringStep while the same call records the function name and action
	/// number in the fields below, check JobStopRequestReceived, then run the action. For actions
	/// wrapped in try blocks, only the ActionException IDs listed in each switch are rethrown. All
	/// other IDs fall to default or to an empty switch, so they are swallowed and the function goes
	/// on with its next step.
	/// </summary>
	public class MyJob: CompiledJob
	{
		/// <summary>
		/// Retry counter for the current step. Every step sets it back to zero. Only the click
		/// retry in DisconectAll reads it, and that allows one extra attempt.
		/// </summary>
		private int tries;
		/// <summary>
		/// Name of the job function whose step was entered last. Execute copies it into the
		/// completion report when an exception escapes Main.
		/// </summary>
		private string nameOfFunctionUnderExecution;
		/// <summary>
		/// Action number of the last step entered. It is set by the assignment inside each
		/// OnEnteringStep call, so after a failure it names the step that was running, not the one
		/// that follows.
		/// </summary>
		private int currentActionOfJobFunction;
		#region ======================= STATIC CTOR ===============================
		/// <summary>
		/// Type initializer that sets the runtime's product version string once, before any
		/// instance of the job is created.
		/// </summary>
		static MyJob(){
		WinAutomationProductVersion = "5.0.3.3954";
		}
		#endregion =================================================================
		/// <summary>
		/// Registers every job variable by name with its starting variant type. All functions read
		/// and write these entries by string key, so any key used later must appear here. The
		/// persistent-name list is left empty and encryption is off before
		/// UpdateVariablesWithPersistentValues is called. Execute calls this before Main, so the
		/// table is filled before any step reads it.
		/// </summary>
		public void InitializeVariables(){
		_PersistentVariableNames = new string[] {};
		_EncryptPersistent = false;
		// hmlambient is tested for empty or non-empty in Main and Dependence. Its value decides
		// whether Dependence runs its path lookup.
		_Variables.Add("hmlambient", new TextVariant());
		_Variables.Add("originpath", new TextVariant());
		_Variables.Add("commandlinearguments", new TextVariant());
		_Variables.Add("info", new TextVariant());
		_Variables.Add("output", new TextVariant());
		_Variables.Add("errooutput", new TextVariant());
		_Variables.Add("originsize", new TextVariant());
		_Variables.Add("value", new TextVariant());
		_Variables.Add("item", new TextVariant());
		// ciscopath, fortipath and provider are filled from the settings file by VariableManager.
		// They are then used as the folders and connect target for the two clients.
		_Variables.Add("ciscopath", new TextVariant());
		_Variables.Add("fortipath", new TextVariant());
		_Variables.Add("provider", new TextVariant());
		// ciscomethodsconnect holds the trimmed login answers parsed from the Login Methods line.
		// ciscomethodvalue holds the same answers before trimming.
		_Variables.Add("ciscomethodsconnect", new ListVariant<Variant>());
		_Variables.Add("ciscomethodvalue", new ListVariant<TextVariant>());
		_Variables.Add("currentitem", new TextVariant());
		// userforti and passwordforti hold the window client's credentials from the settings file.
		// DisconectAll types both into the login fields.
		_Variables.Add("userforti", new TextVariant());
		_Variables.Add("passwordforti", new TextVariant());
		// fortinstance and clinstance receive the instances returned by RunApplication and
		// GetWindow. They are later passed to window actions such as ClickElementInWindow and
		// CloseWindow.
		_Variables.Add("fortinstance", new TextVariant());
		// imagenotfound is set to True by the image-search failure handlers in DisconectAll and
		// reset to False once that case has been handled.
		_Variables.Add("imagenotfound", new TextVariant());
		_Variables.Add("clinstance", new NumericVariant());
		_Variables.Add("getuserfort", new TextVariant());
		// i, limit and loopindex mirror loop counters as variants. Indexers and the polling loop
		// in DisconectAll read them from the table.
		_Variables.Add("i", new NumericVariant());
		_Variables.Add("limit", new NumericVariant());
		// error is set to True when the window client shows a rejection dialog or fails to close.
		// It is cleared again before the recovery action runs.
		_Variables.Add("error", new TextVariant());
		_Variables.Add("loopindex", new NumericVariant());
		UpdateVariablesWithPersistentValues();
		}
		#region ======================= JOB'S EXECUTION STARTING POINT ============
		/// <summary>
		/// Entry point the runtime calls. It publishes this job as ActionRuntimeBase.Job, builds
		/// the variables, clears the step trackers and maps each function name to its method. This
		/// lets steps call one another through JobFunctionsTable. Only Main is started here; the
		/// other functions run when a step looks them up.
		/// </summary>
		public override void Execute()
		{
		ActionRuntimeBase.Job = this;
		InitializeVariables();
		tries = 0;
		nameOfFunctionUnderExecution = null;
		currentActionOfJobFunction = 0;
		// Failure details start empty. They are filled in only by the catch blocks below and then
		// passed unchanged to OnJobCompleted.
		string failedFunction = null;
		int failedAction = 0;
		int exceptionId = 0;
		string exceptionMessage = string.Empty;
		Exception exceptionInner = null;
		_PlaybackSpeed = 0;
		// Later Run Function steps look up their targets by these exact strings, including
		// DisconectAll as it is spelt here, so a key and its lookups must match.
		JobFunctionsTable["Main"] = Main;
		JobFunctionsTable["Dependence"] = Dependence;
		JobFunctionsTable["VariableManager"] = VariableManager;
		JobFunctionsTable["DisconectAll"] = DisconectAll;
		JobFunctionsTable["CiscoVPN"] = CiscoVPN;
		JobFunctionsTable["Error"] = Error;
		// A stop request surfaces as JobStoppedAbruptlyException and returns at once, so neither
		// OnJobStopping nor OnJobCompleted is raised. An ActionException raised after a stop
		// request also returns quietly. Otherwise its ID, message and inner exception are kept,
		// along with the function name and step number recorded by the last OnEnteringStep. Any
		// other exception is reported with ID -1 and itself as the inner exception.
		try { JobFunctionsTable["Main"](false); } catch (JobStoppedAbruptlyException) { return; }
		catch (ActionException ae)        {if (JobStopRequestReceived) { return; } exceptionId = ae.ID; failedFunction = nameOfFunctionUnderExecution; failedAction = currentActionOfJobFunction; exceptionMessage = ae.Message; exceptionInner = ae.InnerException;}        catch (Exception ex)              { exceptionId           = -1; failedFunction = nameOfFunctionUnderExecution; failedAction = currentActionOfJobFunction; exceptionMessage = ex.Message; exceptionInner = ex; }
		// Reached after normal completion or a recorded failure. On success, exceptionId stays 0,
		// failedFunction stays null and exceptionMessage stays empty, and OnJobCompleted receives
		// those values.
		OnJobStopping(new JobStoppingEventArgs());
		OnJobCompleted(exceptionId,exceptionMessage, failedFunction, failedAction, exceptionInner);
		}
		#endregion =========================================================================
		#region ============================== FUNCTIONS ===============================
		/// <summary>
		/// Top-level sequence. It reads the mode argument, locates the automation folder, loads
		/// settings, resets client sessions, connects through the command-line client in mode C,
		/// and then shows a success message. The bool parameter is part of the signature every
		/// table entry shares and is not read here.
		/// </summary>
		public void Main(bool invokedThroughJumpstart)
		{
		tries = 0;
		// The assignments inside the call update the step-tracking fields before the runtime is
		// told about the step. A failure in this step is therefore reported against Main, action
		// 3.
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 3, "Set Variable", false);
		// Checking the stop flag before and after each action lets a stop request end the job
		// between steps. The JobStoppedAbruptlyException unwinds every nested function call up to
		// Execute.
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//392b8954-75eb-4d52-b89d-9d07dcf3ef6f
		// hmlambient is cleared here. The branches below and in Dependence test it for empty or
		// non-empty.
		Variant sie = Variant.CreateVariant(_Variables["hmlambient"]);
		Variables.SetVariable(new TextVariant("") , ref sie);
		_Variables["hmlambient"] = sie;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 4, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//47de4aba-6e40-4edb-a8f0-b692d5433aae
		if (Conditionals.If(_Variables["hmlambient"] , null , ConditionalOperators.Is_Not_Empty ,   false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 5, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//fa941c9a-07e7-4c6b-b4ed-9511fec902bb
		Variant exh = Variant.CreateVariant(_Variables["originpath"]);
		Variables.SetVariable(new TextVariant("C:\\AutomationsRoomDEV\\VPNConnectAutomation") , ref exh);
		_Variables["originpath"] = exh;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 6, "Display Input Dialog", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//3e28337f-1220-49e5-b876-a867793a8361
		try {Variant mft = Variant.CreateVariant(_Variables["commandlinearguments"]); Variant gzr = null; DisplayActions.ShowInputDialog(new TextVariant("") , new TextVariant("Debug Dialog") , new TextVariant("C") , 		ref mft , ref gzr , false , false , false);_Variables["commandlinearguments"] = mft;
		} 
		catch (ActionException ex240) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex240.ID) {
		 case 1110201:  throw;
		 case 1110202:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 7, "Else", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		else { 
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		// Reads the process's command-line arguments into commandlinearguments as a list,
		// replacing the text variant registered at start-up. The Count check and the element-0
		// read below rely on it being a list.
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 8, "Get Command Line Arguments", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//1450095f-2e35-4328-9578-fae3ee2e04ee
		Variant http =     Variant.CreateVariant(_Variables["commandlinearguments"]);
		// The ref parameter receives the new list, which is then stored back under the same key.
		// Every action that produces output follows this copy, call and store pattern.
		WinAutomationActions.GetCommandLineArguments(ref http);
		_Variables["commandlinearguments"] = http;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 9, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//4292c435-a132-4143-bb81-92949c3b51de
		if (Conditionals.If(_Variables["commandlinearguments"].GetProperty("Count") , 		new NumericVariant(0) , ConditionalOperators.Equal ,   false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 10, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d3cc412b-4c91-48d2-b496-612584ce33d7
		Variant doy = Variant.CreateVariant(_Variables["info"]);
		Variables.SetVariable(new TextVariant("To run this application, you need to send a parameter - (C or F)") , ref doy);
		_Variables["info"] = doy;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 11, "Run Function", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//32997acf-7ef8-4892-944f-e12ffa7ef5a7
		JobFunctionsTable["Error"](false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 12, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 13, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 14, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//f61e0500-e116-4c74-bf8f-f58efee25c52
		Variant rly = Variant.CreateVariant(_Variables["commandlinearguments"]);
		// Collapses the argument list to its first element, so from here commandlinearguments is a
		// single value compared with C and F. Extra arguments are ignored: with the arguments C X,
		// the mode is C.
		Variables.SetVariable(_Variables["commandlinearguments"][new NumericVariant(0)] , ref rly);
		_Variables["commandlinearguments"] = rly;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 16, "Run Function", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//da484fa8-d2d6-4715-bca3-8ec771a67558
		JobFunctionsTable["Dependence"](false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 17, "Run Function", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//ed6c7ab8-4b2a-45dd-afd9-74a7cc2c027c
		JobFunctionsTable["VariableManager"](false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 19, "Run Function", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//682a5f12-66c9-4a24-a31c-e193fd2e0ff7
		
		JobFunctionsTable["DisconectAll"](false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 20, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//0d144e8e-d95a-4f89-980f-519acb72dbf6
		if (Conditionals.If(_Variables["commandlinearguments"] , new TextVariant("C") , 		ConditionalOperators.Equal ,   false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 21, "Run Function", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d90e1d6c-e98b-4763-84b2-cd78c64b6c35
		JobFunctionsTable["CiscoVPN"](false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 22, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Main", currentActionOfJobFunction = 23, "Display Message", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d30bdffc-7dda-4e93-947d-285f19fc465e
		try {Variant es7 = null; DisplayActions.ShowDialog(new TextVariant("Sucess!!!") , new TextVariant("") , 		ref es7 , 1 , 0 , 0 , true , 5 , true);
		} 
		catch (ActionException ex241) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex241.ID) {
		 case 1110101:  throw;
		 case 1110102:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		//d335cb2b-9c49-4858-a56c-47ee4aa2826c
		void Dependence(bool invokedThroughJumpstart)
		{
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 2, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//eb180fc0-4fe5-4641-a520-de88c075444e
		if (Conditionals.If(_Variables["hmlambient"] , null , ConditionalOperators.Is_Empty ,   false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 4, "Run DOS Command", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//1ce72b20-92ea-4f03-a741-d29adfdf3937
		try {Variant ynv = Variant.CreateVariant(_Variables["output"]); Variant bji = Variant.CreateVariant(_Variables["errooutput"]); Variant t2g = null; SystemActions.RunDOSCommand(new TextVariant("PowerShell Get-Process automation_vpn_connect ^| Format-List Path") , 		new TextVariant("") , ref ynv , ref bji , ref t2g);_Variables["output"] = ynv;_Variables["errooutput"] = bji;
		} 
		catch (ActionException ex242) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		switch (ex242.ID) {
		// 1100901 is the only ID handled: info is set and Error ends the job. Any other ID is
		// swallowed, and the checks below then run on whatever output and errooutput hold.
		case 1100901: {
		try {
		//135c8171-a7f4-4b2f-8884-8ced00a030e0
		Variant oa5 = Variant.CreateVariant(_Variables["info"]);
		Variables.SetVariable(new TextVariant("We cant find the \"robo_vpn_connect\" automation, please, check if the automation name as changed") , ref oa5);
		_Variables["info"] = oa5;
		}
		catch (Exception)
		{ throw; }
		JobFunctionsTable["Error"](false);
		break;
		}
		default: break;
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 5, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//80a04638-b25e-4925-8f4d-b07e09169bbf
		if (Conditionals.If(_Variables["errooutput"] , null , ConditionalOperators.Is_Not_Empty ,   false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 6, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//2501ada9-128f-4160-845d-a626fe0d0319
		Variant pi1 = Variant.CreateVariant(_Variables["info"]);
		Variables.SetVariable(new TextVariant("We cant find the \"automation_vpn_connect\" automation, please, check if the automation name as changed") , ref pi1);
		_Variables["info"] = pi1;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 7, "Run Function", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//32997acf-7ef8-4892-944f-e12ffa7ef5a7
		JobFunctionsTable["Error"](false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 8, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 9, "Replace Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//51e6169d-140f-461f-9e09-64f5db368bfe
		Variant dph = Variant.CreateVariant(_Variables["output"]);
		// Removes the Path : label so only the path and its surrounding whitespace remain. The
		// trim step that follows removes that whitespace before the path is split.
		TextActions.ReplaceText(_Variables["output"] , new TextVariant("Path :") , 		new TextVariant("") , ref dph , false , false , false); _Variables["output"] = dph;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 10, "Trim Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//70916f8b-2b2d-4d8e-b849-4ea7041c97e0
		Variant y35 = 	Variant.CreateVariant(_Variables["output"]);
		TextActions.TrimText(_Variables["output"] , ref y35 , 2); _Variables["output"] = y35;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 11, "Split Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//6dc372fc-aab6-4fcd-a453-944704e85c1d
		Variant vzu = Variant.CreateVariant(_Variables["originpath"]);
		// Splitting on a backslash turns originpath into a list of path segments. This temporarily
		// replaces its text value until the replace step writes text back.
		TextActions.SplitText(_Variables["output"] , new TextVariant("\\") , 		ref vzu , 2 , 0 , 1 , false);_Variables["originpath"] = vzu;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 12, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//822d4194-2086-46ec-8f60-9c19b550222d
		Variant d3k = Variant.CreateVariant(_Variables["originsize"]);
		// originsize is the index of the last segment, which is the executable's file name. A
		// count of 4 gives 3.
		Variables.SetVariable(_Variables["originpath"].GetProperty("Count") - 		new NumericVariant(1) , ref d3k);
		_Variables["originsize"] = d3k;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 14, "Replace Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//5a6e1e9d-172d-4375-b0ed-774332b56a90
		Variant rhp = Variant.CreateVariant(_Variables["originpath"]);
		// Replaces the file name in the full path held in output with nothing and writes the
		// result back to originpath as text. The trailing backslash before the file name is kept,
		// so originpath ends up as the folder followed by a backslash.
		TextActions.ReplaceText(_Variables["output"] , 	_Variables["originpath"][_Variables["originsize"]] , 		new TextVariant("") , ref rhp , false , false , false); _Variables["originpath"] = rhp;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Dependence", currentActionOfJobFunction = 15, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		//330ada58-bc24-4650-82ef-cd0500244dce
		void VariableManager(bool invokedThroughJumpstart)
		{
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 1, "If File Exists", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//6b1f5c43-66ed-4d79-8f51-713c0f8a6562
		string settingsFile=(
		new TextVariant("")+
		_Variables["originpath"]+
		new TextVariant("\\\\VPNVariables.txt")). 		ToString(); if (!File.Exists(settingsFile)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 3, "Write Text to File", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		try {
		//58cff221-6e37-42e3-b387-ac31c935499f
		FileFolderActions.WriteTextToFile((
		new TextVariant("")+
		_Variables["originpath"]+
		new TextVariant("\\\\VPNVariables.txt")) , 		new TextVariant("In this file, we can change the values of the variables in any moments, \r"+
		"\nFor more informations, You should read the \"README.txt\" file.\r"+
		"\n\r"+
		"\n\r"+
		"\n----------------------------- PATH'S -----------------------------\r"+
		"\n\r"+
		"\nCisco Path: C:\\Program Files (x86)\\Cisco\\Cisco AnyConnect Secure Mobility Client\\\r"+
		"\n\r"+
		"\nFortiClient Path: C:\\Program Files (x86)\\Fortinet\\FortiClient\\\r"+
		"\n\r"+
		"\n------------------------------ CREDENTIALS CISCO ----------------------------\r"+
		"\n\r"+
		"\nProvider: ******\r"+
		"\n\r"+
		"\nIN where, you need to put the Y (YES), Group, User and Password\r"+
		"\nLogin Methods: Y; ******; ******; ******\r"+
		"\n\r"+
		"\n-------------------------- CREDENTIALS FORTICLIENT--------------------------\r"+
		"\n\r"+
		"\nUser: ******\r"+
		"\n\r"+
		"\nPassword: ******") , false , true , 4);
		} 
		catch (ActionException ex243) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex243.ID) {
		 // Only the two listed write failures stop the job. Any other write failure is ignored,
		 // and the read step below then decides what happens.
		 case 1040601:  throw;
		 case 1040602:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 4, "Display Message", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//365bcb84-70b5-4f0d-b58c-b11c0a413a1e
		try {Variant bbm = null; DisplayActions.ShowDialog(new TextVariant("Now, you will need to fill the values (******) about yours credentials and if necesseries, trade the values of path's, later that, dont forget to save. \r"+
		"\n\r"+
		"\nIf you need to trade some information in any times, you can acess the file in this automation path.\r"+
		"\n\r"+
		"\nPress OK to continue.") , new TextVariant("IMPORTANT!!!") , 		ref bbm , 1 , 0 , 0 , false , 3 , true);
		} 
		catch (ActionException ex244) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex244.ID) {
		 case 1110101:  throw;
		 case 1110102:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 5, "Run Application", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//3cdb6781-5ec4-4bdc-8ade-021dbd8a39ab
		try {Variant nrx = null; Variant mvw = null; Variant tgp = null; SystemActions.RunApplication((
		new TextVariant("")+
		_Variables["originpath"]+
		new TextVariant("\\\\VPNVariables.txt")) , 		new TextVariant("") , 		new TextVariant("") , ref nrx , ref mvw , ref tgp , 3 , 2 , false , 10);
		} 
		catch (ActionException ex245) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex245.ID) {
		 case 1100101:  throw;
		 case 1100102:  throw;
		 case 1100103:  throw;
		 case 1100104:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 6, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 7, "Read Text from File", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d5050cf8-4f78-4b4a-9b4e-5f7cfbe0e037
		try {Variant o12 = Variant.CreateVariant(_Variables["value"]); FileFolderActions.ReadTextFromFile((
		new TextVariant("")+
		_Variables["originpath"]+
		new TextVariant("\\\\VPNVariables.txt")) , 		ref o12 , false , 4); _Variables["value"] = o12;
		}
		catch (ActionException ex246) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex246.ID) {
		 case 1040701:  throw;
		 case 1040702:  throw;
		 case 1040703:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 8, "Split Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d1c4a7f1-ff67-4022-9b19-16ed09adcb00
		Variant gqa = Variant.CreateVariant(_Variables["value"]);
		// Splits the file text into a list using the standard delimiter chosen by the numeric
		// arguments. The loop below treats each entry as one settings line.
		TextActions.SplitText(_Variables["value"] , null , 		ref gqa , 1 , 2 , 1 , false);_Variables["value"] = gqa;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 9, "For Each", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d26953c8-a391-4212-b512-a8be9b586cc0
		{foreach (object item in _Variables["value"]) {
		_Variables["item"] = Variant.CreateVariant(item);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 11, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//07834f8a-3643-431b-8ceb-d43c3dbbf5a0
		if (Conditionals.If(_Variables["item"] , new TextVariant(":") , 		ConditionalOperators.Contains ,  false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 12, "Split Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//ca2c85e7-ce3b-4a98-95a5-19064d44fa9f
		Variant fix = Variant.CreateVariant(_Variables["value"]);
		// Example: Provider: abc splits on ': ' into Provider and abc, and element 1 is the value.
		// Paths like C:\Program Files are not split because their colon is not followed by a
		// space.
		TextActions.SplitText(_Variables["item"] , new TextVariant(": ") , 		ref fix , 2 , 0 , 1 , false);_Variables["value"] = fix;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 13, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//fd23a4b2-b76d-41ac-8cc8-f8ec53208fbf
		if (Conditionals.If(_Variables["value"] , new TextVariant("Cisco Path") , 		ConditionalOperators.Contains ,   false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 14, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d0ac9375-bffc-4afe-9fa9-bfd49bb05d78
		Variant men = Variant.CreateVariant(_Variables["ciscopath"]);
		// Element 1 is the text after the key. The trim in the next step removes the spaces or
		// line-break characters left around it.
		Variables.SetVariable(_Variables["value"][new NumericVariant(1)] , ref men);
		_Variables["ciscopath"] = men;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 15, "Trim Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//2433df1a-8e0e-4583-9fdf-c9e6071f4926
		Variant dtz = 	Variant.CreateVariant(_Variables["ciscopath"]);
		TextActions.TrimText(_Variables["ciscopath"] , ref dtz , 2); _Variables["ciscopath"] = dtz;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 16, "Else If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		else if (Conditionals.If(_Variables["value"] , new TextVariant("FortiClient Path") , 		ConditionalOperators.Contains , false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 17, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d1351f76-e373-46d0-a2ff-4e62ecf64ff2
		Variant mmr = Variant.CreateVariant(_Variables["fortipath"]);
		Variables.SetVariable(_Variables["value"][new NumericVariant(1)] , ref mmr);
		_Variables["fortipath"] = mmr;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 18, "Trim Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//40753349-dc65-4b41-9d4d-a972a73cbac4
		Variant mgp = 	Variant.CreateVariant(_Variables["fortipath"]);
		TextActions.TrimText(_Variables["fortipath"] , ref mgp , 2); _Variables["fortipath"] = mgp;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 19, "Else If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		else if (Conditionals.If(_Variables["value"] , new TextVariant("Provider") , 		ConditionalOperators.Contains , false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 20, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d148df28-f11a-4498-8326-abbeb510887a
		Variant a6r = Variant.CreateVariant(_Variables["provider"]);
		Variables.SetVariable(_Variables["value"][new NumericVariant(1)] , ref a6r);
		_Variables["provider"] = a6r;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 21, "Trim Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d819a3a3-d5a2-4cb4-85d1-98690df5ca2d
		Variant shb = 	Variant.CreateVariant(_Variables["provider"]);
		TextActions.TrimText(_Variables["provider"] , ref shb , 2); _Variables["provider"] = shb;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 22, "Else If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		else if (Conditionals.If(_Variables["value"] , new TextVariant("Login Methods") , 		ConditionalOperators.Contains , false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 23, "Create New List", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//0e2f439d-5056-4148-9b51-b6c2b29eeb79
		Variant i0j = 	Variant.CreateVariant(_Variables["ciscomethodsconnect"]);
		Variables.CreateNewList(ref i0j); _Variables["ciscomethodsconnect"] = i0j;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 24, "Split Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//61ff2e17-8d5d-4fec-b40f-2a3fce930e41
		Variant khl = Variant.CreateVariant(_Variables["ciscomethodvalue"]);
		// Example: Y; grp; usr; pwd splits on ';' into Y, ' grp', ' usr' and ' pwd'. The loop
		// trims each one and appends it, giving four clean answers in file order. CiscoVPN feeds
		// these to the command-line client in that order.
		TextActions.SplitText(_Variables["value"][new NumericVariant(1)] , 		new TextVariant(";") , 		ref khl , 2 , 0 , 1 , false);_Variables["ciscomethodvalue"] = khl;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 25, "For Each", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//0fa30d86-b149-40ca-8a4d-f092b9421345
		{foreach (object currentItem in _Variables["ciscomethodvalue"]) {
		_Variables["currentitem"] = Variant.CreateVariant(currentItem);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 26, "Trim Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//59a5666b-ed1f-4125-9e31-7152ffe07f53
		Variant itc = 	Variant.CreateVariant(_Variables["currentitem"]);
		// Trimming happens before the add, so ciscomethodsconnect never holds the leading spaces
		// left by the semicolon split.
		TextActions.TrimText(_Variables["currentitem"] , ref itc , 2); _Variables["currentitem"] = itc;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 27, "Add Item to List", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//0af50877-c238-469d-9381-c51e7fa40c4b
		Variables.AddItemToList(_Variables["ciscomethodsconnect"] , _Variables["currentitem"]);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 28, "End Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 29, "Else If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		else if (Conditionals.If(_Variables["value"] , new TextVariant("User") , 		ConditionalOperators.Contains , false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 30, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//7ffd13d4-6149-4e48-968f-a63c7b759d8f
		Variant iqh = Variant.CreateVariant(_Variables["userforti"]);
		Variables.SetVariable(_Variables["value"][new NumericVariant(1)] , ref iqh);
		_Variables["userforti"] = iqh;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 31, "Trim Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//cb784a57-638b-44c4-b51e-a338473e5b3e
		Variant gwh = 	Variant.CreateVariant(_Variables["userforti"]);
		TextActions.TrimText(_Variables["userforti"] , ref gwh , 2); _Variables["userforti"] = gwh;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 32, "Else If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		else if (Conditionals.If(_Variables["value"] , new TextVariant("Password") , 		ConditionalOperators.Contains , false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 33, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//5bc57022-91ca-4d90-808b-29b2f366189d
		Variant nu2 = Variant.CreateVariant(_Variables["passwordforti"]);
		Variables.SetVariable(_Variables["value"][new NumericVariant(1)] , ref nu2);
		_Variables["passwordforti"] = nu2;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 34, "Trim Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//39f0aff8-9117-4072-8ca1-58836fc832e5
		Variant gl4 = 	Variant.CreateVariant(_Variables["passwordforti"]);
		TextActions.TrimText(_Variables["passwordforti"] , 		ref gl4 , 2);_Variables["passwordforti"] = gl4;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 35, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 36, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "VariableManager", currentActionOfJobFunction = 38, "End Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		//fe4cde83-4b70-41cf-817e-17e76fe3f28f
		void DisconectAll(bool invokedThroughJumpstart)
		{
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 2, "Run DOS Command", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//ea46ef2a-101e-465d-a459-ab56742efe22
		try {Variant keu = null; Variant lag = null; Variant mqp = null; SystemActions.RunDOSCommand(new TextVariant("taskkill /F /IM vpnui.exe") , new TextVariant("") , 		ref keu , ref lag , ref mqp);
		}
		catch (ActionException ex247) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex247.ID) {}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 3, "Run DOS Command", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//fd94db5f-2c29-4c11-8f6d-c0edf197e793
		try {Variant xmu = null; Variant kij = null; Variant jih = null; SystemActions.RunDOSCommand(new TextVariant("taskkill /F /IM vpncli.exe") , new TextVariant("") , 		ref xmu , ref kij , ref jih);
		}
		catch (ActionException ex248) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex248.ID) {}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 5, "Run DOS Command", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//bd86d26c-95b5-496a-96ef-24b6253b0d25
		try {Variant sqf = null; Variant ytu = null; Variant ohy = null; SystemActions.RunDOSCommand(new TextVariant("vpncli.exe disconnect") , 		_Variables["ciscopath"] , ref sqf , ref ytu , ref ohy);
		}
		catch (ActionException ex249) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		switch (ex249.ID) {
		case 1100901:  throw;
		default: break;
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 6, "Run DOS Command", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//f13ce1ee-b6c0-45b3-aed9-87db1e7c3a5c
		try {Variant idp = null; Variant wph = null; Variant zfk = null; SystemActions.RunDOSCommand(new TextVariant("taskkill /F /IM vpncli.exe") , new TextVariant("") , 		ref idp , ref wph , ref zfk);
		}
		catch (ActionException ex250) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex250.ID) {}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 9, "Run Application", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//a159bc0e-2bc9-46a4-8815-11849b2ffb16
		try {Variant jmy = null; Variant xkd = Variant.CreateVariant(_Variables["fortinstance"]); Variant evq = null; SystemActions.RunApplication(new TextVariant("FortiClient.exe") , new TextVariant("") , 	_Variables["fortipath"] , 		ref jmy , ref xkd , ref evq , 0 , 1 , false , 10); _Variables["fortinstance"] = xkd;
		}
		catch (ActionException ex253) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex253.ID) {}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 10, "Get Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//3d8a8700-61d2-423e-a2e3-5cb1d0da2ff4
		try {Variant bfs = null; Variant i5w = Variant.CreateVariant(_Variables["fortinstance"]); UIAutomationActions.GetWindow(new TextVariant(":desktop > window[name=\"FortiClient\"][process=\"FortiClient\"], :desktop > window[process=\"FortiClient\"]") , 		new NumericVariant(8) , ref bfs , 	ref i5w , 0 , true  , true); _Variables["fortinstance"] = i5w;
		}
		catch (ActionException ex254) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		switch (ex254.ID) {
		case 1: {
		try {
		//65bac03b-a8f9-41bb-8b6c-db78f0a58a0c
		Variant orv = Variant.CreateVariant(_Variables["info"]);
		// info is set before Error is called because Error displays it as the message.
		Variables.SetVariable(new TextVariant("Instance not found, FORTCLIENT") , ref orv);
		_Variables["info"] = orv;
		}
		catch (Exception)
		{ throw; }
		JobFunctionsTable["Error"](false);
		break;
		}
		default: break;
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 11, "Move Mouse to Image", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//ee3ceaa3-b777-421f-9268-3d1f14d2521d
		try {Variant pcq = null; Variant neb = null; MouseAndKeyboardActions.MoveMouseToImage(null , null , null , null , ref pcq , ref 			neb , 			"Qk1CEgAAAAAAADYAAAAoAAAAIwAAACEAAAABACAAAAAAAAAAAADEDgAAxA4AAAAAAAAAAAAA0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5K/9OVVP/TlVT/05VU/9OVVP/TlVT/05VU//Pj0f/////////////////////////////////TlVT/0I5J//bq3f////////////////////////////bq3f/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/37eL//////////////////////////////////////////////////////////////////////9OVVP/Qjkn//////////////////////////////////////9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J//ft4v//////////////////////////////////////////////////////////////////////05VU/9COSf//////////////////////////////////////0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5K//Pj0f/////////////////////////////////TlVT/0I5J///////////////////////////////////////Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSv/TlVT/05VU/9OVVP/TlVT/05VU/9OVVP/TlVT/1pxf////////////05VU/9COSf/Qjkn/9urd////////////////////////////9urd/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkr/9eja////////////////////////////////////////////////////////////6cqq/9COSf/Qjkn//////9OVVP/Qjkn/0I5J///////TlVT/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9OVVP//////////////////////////////////////////////////////////////////////0I5J/9COSf//////05VU/9COSf/Qjkn//////9OVVP/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/TlVT////////////////////////////////////////////////////////////Qjkn/0I5J///////XnmP/05VU/9WaXP//////0pNR/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9OVVP//////0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/7ta9/////////////////+7Wvf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/05VU///////Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkr/05VU/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/TlVT//////9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9OVVP//////0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9OVVP//////0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/05VU///////Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/05VU///////Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/TlVT//////9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/TlVT//////9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9OVVP//////0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9OVVP//////0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/05VU///////Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/05VU///////Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/TlVT//////9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/TlVT//////9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9OVVP//////0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9OVVP//////05VU/9OVVP/TlVT/05VU/9OVVP/TlVT/05VU/9OVVP/TlVT/05VU/9OVVP/TlVT/1pxf///////Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I9K//nw5///////////////////////////////////////////////////////////////////////+fDn/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/0I5J/9COSf/Qjkn/" , 4 , 0 , 0 , true , false , 28 , true , true , 2 , true , 0);
		}
		catch (ActionException ex255) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		switch (ex255.ID) {
		case 1090201: {
		try {
		//9c35a9f2-8a89-4cb9-933a-341c0d179af1
		Variant nwq = Variant.CreateVariant(_Variables["imagenotfound"]);
		Variables.SetVariable(new TextVariant("True") , ref nwq);
		_Variables["imagenotfound"] = nwq;
		}
		catch (Exception)
		{ throw; }
		break;
		}
		case 1090202: {
		try {
		//8916d8d5-78be-40ba-8091-6fccabefb2c0
		Variant zhs = Variant.CreateVariant(_Variables["imagenotfound"]);
		Variables.SetVariable(new TextVariant("True") , ref zhs);
		_Variables["imagenotfound"] = zhs;
		}
		catch (Exception)
		{ throw; }
		break;
		}
		case 1090203: {
		try {
		//bc6b105c-f70d-4e67-bd4b-009bf87b1f4a
		Variant ncr = Variant.CreateVariant(_Variables["imagenotfound"]);
		Variables.SetVariable(new TextVariant("True") , ref ncr);
		_Variables["imagenotfound"] = ncr;
		}
		catch (Exception)
		{ throw; }
		break;
		}
		case 1090204:  throw;
		default: break;
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 12, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//e3b314d1-986b-4589-8746-521d082a63b4
		if (Conditionals.If(_Variables["imagenotfound"] , 		new TextVariant("True") , ConditionalOperators.Equal ,   false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 13, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//ce73e2fd-a956-4266-b863-b3284771bd30
		Variant cai = Variant.CreateVariant(_Variables["imagenotfound"]);
		Variables.SetVariable(new TextVariant("False") , ref cai);
		_Variables["imagenotfound"] = cai;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		// tries was reset before this loop and is not reset inside it. Element-not-found (ID 1)
		// therefore gets one retry after a one-second sleep, and a second failure is rethrown.
		// continue jumps to the while(true) test and reruns the click. Success or any other ID
		// reaches break.
		do
		{
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 14, "Click Element In Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//92753a63-1d5b-4fd8-9d69-0534634e5452
		try {UIAutomationActions.ClickElementInWindow(_Variables["fortinstance"] , 		new TextVariant("> text[class=\"Static\"] > pane[class=\"Shell Embedding\"] > pane[class=\"Shell DocObject View\"] > pane[class=\"Internet Explorer_Server\"] > hyperlink[name=\"Acesso Remoto\r"+
		"\nVPN Conectada\"], hyperlink[name=\"Acesso Remoto\r"+
		"\nVPN Conectada\"], > text > pane > pane > pane > hyperlink:eq(2)") , 		new NumericVariant(26) , new NumericVariant(-1) , 0 , 3);
		} 
		catch (ActionException ex256) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex256.ID) {
		 case 1:
		 if (tries < 1)
		 {
		 tries++;
		 System.Threading.Thread.Sleep(1000);
		 continue;
		 }
		 else
		 {
		 throw;
		 }
		 default: break;
		 }
		}
		break;
		}
		while (true);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 15, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 16, "Wait", true);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//b496da8a-2b84-416d-81b4-97225508a6d5
		WaitActions.Wait(new NumericVariant(2));
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 17, "If Window Contains", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//1e98dd12-9b84-4e20-9343-9eb8b6462c16
		if (UIAutomationActions.IfWindowContains(_Variables["fortinstance"] , null , 	new TextVariant("> text[class=\"Static\"] > pane[class=\"Shell Embedding\"] > pane[class=\"Shell DocObject View\"] > pane[class=\"Internet Explorer_Server\"] > table > custom:eq(5) > *:eq(1), > text > pane > pane > pane > table > custom:eq(5) > edit") , 	0 , false , true)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 18, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//a3858211-2aeb-43fe-87a5-2c1db700b248
		if (Conditionals.If(_Variables["commandlinearguments"] , new TextVariant("F") , 		ConditionalOperators.Equal ,   false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 20, "Run Application", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//f534869e-62b9-4724-9d47-a186b344c480
		try {Variant zdt = null; Variant lyp = Variant.CreateVariant(_Variables["clinstance"]); Variant fgz = null; SystemActions.RunApplication(new TextVariant("vpnui.exe") , new TextVariant("") , 	_Variables["ciscopath"] , 		ref zdt , ref lyp , ref fgz , 1 , 1 , false , 10); _Variables["clinstance"] = lyp;
		}
		catch (ActionException ex257) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex257.ID) {}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 21, "Close Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//9aef7e40-70be-4e9f-9c45-d7e24b48af71
		try {WindowsActions.CloseWindow(_Variables["clinstance"] , null , null , 0);
		}
		catch (ActionException ex258) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex258.ID) {}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 23, "Get Details of Element in Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//9e390a75-50af-4bd2-a3c9-70daf66e1a14
		try {Variant fzc = Variant.CreateVariant(_Variables["getuserfort"]); UIAutomationActions.GetDetailsOfElementInWindow(_Variables["fortinstance"] , 		new TextVariant("> text[class=\"Static\"] > pane[class=\"Shell Embedding\"] > pane[class=\"Shell DocObject View\"] > pane[class=\"Internet Explorer_Server\"] > table > custom:eq(2) > *:eq(1), > text > pane > pane > pane > table > custom:eq(2) > edit") , 		new TextVariant("Own Text") , ref fzc);_Variables["getuserfort"] = fzc;
		}
		catch (ActionException ex259) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex259.ID) {}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 24, "Trim Text", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//6adcde52-d4eb-4cf0-8f2f-712573d2e7be
		Variant k4t = 	Variant.CreateVariant(_Variables["getuserfort"]);
		TextActions.TrimText(_Variables["getuserfort"] , ref k4t , 2); _Variables["getuserfort"] = k4t;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 25, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//756aff6b-105d-488d-bcf4-e5dd3635fd03
		if (Conditionals.If(_Variables["getuserfort"] , _Variables["userforti"] , ConditionalOperators.Not_Equal ,   false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 26, "Click Element In Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//395ee49e-7f24-412c-8267-28239e465ca8
		try {UIAutomationActions.ClickElementInWindow(_Variables["fortinstance"] , 		new TextVariant("> text[class=\"Static\"] > pane[class=\"Shell Embedding\"] > pane[class=\"Shell DocObject View\"] > pane[class=\"Internet Explorer_Server\"] > table > custom:eq(2) > *:eq(1), > text > pane > pane > pane > table > custom:eq(2) > edit") , 		new NumericVariant(0) , new NumericVariant(0) , 2 , 4);
		}
		catch (ActionException ex260) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		switch (ex260.ID) {
		case 1: {
		try {
		//71a3e19f-5ca1-4a55-8a8a-ac3506eae1dd
		Variant wcf = Variant.CreateVariant(_Variables["info"]);
		Variables.SetVariable(new TextVariant("Element click error") , ref wcf);
		_Variables["info"] = wcf;
		}
		catch (Exception)
		{ throw; }
		// A click failure with ID 1 sets info and calls Error. Other click failures are ignored
		// and the typing steps still run.
		JobFunctionsTable["Error"](false);
		break;
		}
		default: break;
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 27, "Send Keys", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//f9d7fff5-0f6c-41ee-9091-8b9d00a29d2c
		try {MouseAndKeyboardActions.SendKeystrokes(new TextVariant("{Back}") , 10);
		}
		catch (ActionException ex261) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex261.ID) {
		 case 1090701:  throw;
		 case 1090702:  throw;
		 case 1090703:  throw;
		 case 1090704:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 28, "Send Keys", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//e2151dac-1167-4cd6-8f15-4b9a8bcb33a5
		try {MouseAndKeyboardActions.SendKeystrokes(_Variables["userforti"] , 10);
		}
		catch (ActionException ex262) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex262.ID) {
		 case 1090701:  throw;
		 case 1090702:  throw;
		 case 1090703:  throw;
		 case 1090704:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 29, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 30, "Label", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//7269190a-8815-461a-b29b-affd9d97f9b0
		do {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 31, "Click Element In Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//016b0db1-fe9c-4a64-8f0c-e3a1f382a26b
		try {UIAutomationActions.ClickElementInWindow(_Variables["fortinstance"] , 		new TextVariant("> text[class=\"Static\"] > pane[class=\"Shell Embedding\"] > pane[class=\"Shell DocObject View\"] > pane[class=\"Internet Explorer_Server\"] > table > custom:eq(5) > *:eq(1), > text > pane > pane > pane > table > custom:eq(5) > edit") , 		new NumericVariant(0) , new NumericVariant(0) , 2 , 4);
		}
		catch (ActionException ex263) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		switch (ex263.ID) {
		case 1: {
		try {
		//aa2e746b-b99a-45f4-a1f7-e55738c8c963
		Variant gvb = Variant.CreateVariant(_Variables["info"]);
		Variables.SetVariable(new TextVariant("Element click error") , ref gvb);
		_Variables["info"] = gvb;
		}
		catch (Exception)
		{ throw; }
		JobFunctionsTable["Error"](false);
		break;
		}
		default: break;
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 32, "Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//1805ce47-8e4d-48f3-8072-294bbd6561d0
		Variant backspacesFrom = Variant.CreateVariant(new NumericVariant(0));
		if (!(backspacesFrom is NumericVariant)) { throw new InvalidCastException("<Start From> must contain a numeric value"); }
		// Clears the password field with Length + 10 Backspaces. The loop runs from 0 to Length +
		// 9 inclusive because the condition also accepts equality. Example: a 6-character password
		// gives an end value of 15 and 16 key presses.
		Variant backspacesTo = Variant.CreateVariant(_Variables["passwordforti"].GetProperty("Length") + 				new NumericVariant(9));
		if (!(backspacesTo is NumericVariant)) { throw new InvalidCastException("<End To> must contain a numeric value"); }
		Variant backspacesBy = Variant.CreateVariant(new NumericVariant(1));
		if (!(backspacesBy is NumericVariant)) { throw new InvalidCastException("<Increment By> must contain a numeric value"); }
		// The three-part condition lets a loop count up or down and include its end value. Every
		// loop of this form in the job counts up by 1 from 0.
		for (Variant backspace = backspacesFrom ; 		(backspacesFrom < backspacesTo && backspace < backspacesTo) || 		(backspacesFrom > backspacesTo && backspace > backspacesTo) || 		backspace == backspacesTo ; backspace += backspacesBy) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 33, "Send Keys", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//60965b89-249e-4932-85d7-2f7ea62e31ba
		try {MouseAndKeyboardActions.SendKeystrokes(new TextVariant("{Back}") , 10);
		}
		catch (ActionException ex264) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex264.ID) {
		 case 1090701:  throw;
		 case 1090702:  throw;
		 case 1090703:  throw;
		 case 1090704:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 34, "End Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 35, "Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//3bbdf8ac-97ab-467f-96c3-b461a548bbde
		Variant characterFrom = Variant.CreateVariant(new NumericVariant(0));
		if (!(characterFrom is NumericVariant)) { throw new InvalidCastException("<Start From> must contain a numeric value"); }
		// Types the password one character at a time by indexing passwordforti, from 0 to Length -
		// 1. Example: a length of 6 gives an end value of 5 and indexes 0 to 5.
		Variant characterTo = Variant.CreateVariant(_Variables["passwordforti"].GetProperty("Length") - 				new NumericVariant(1));
		if (!(characterTo is NumericVariant)) { throw new InvalidCastException("<End To> must contain a numeric value"); }
		Variant characterBy = Variant.CreateVariant(new NumericVariant(1));
		if (!(characterBy is NumericVariant)) { throw new InvalidCastException("<Increment By> must contain a numeric value"); }
		for (Variant i = characterFrom ; 		(characterFrom < characterTo && i < characterTo) || 		(characterFrom > characterTo && i > characterTo) || 		i == characterTo ; i += characterBy) {
		// The keystroke step reads its index from _Variables["i"], so this copy must run before it
		// on every pass.
		_Variables["i"] = Variant.CreateVariant(i);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 36, "Send Keys", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//7cac0f33-4b14-4704-bd14-10d5514fa3b9
		try {MouseAndKeyboardActions.SendKeystrokes(_Variables["passwordforti"][_Variables["i"]] , 10);
		}
		catch (ActionException ex265) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex265.ID) {
		 case 1090701:  throw;
		 case 1090702:  throw;
		 case 1090703:  throw;
		 case 1090704:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 37, "End Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 38, "Wait", true);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//c6c1bcaf-05a8-4066-8d49-9be9f72f3f00
		WaitActions.Wait(new NumericVariant(1));
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 39, "Click Element In Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//29b8092f-cbc4-478b-b89b-544a71e31fd5
		try {UIAutomationActions.ClickElementInWindow(_Variables["fortinstance"] , 		new TextVariant("> text[class=\"Static\"] > pane[class=\"Shell Embedding\"] > pane[class=\"Shell DocObject View\"] > pane[class=\"Internet Explorer_Server\"] > hyperlink[name=\"Conectar\"], hyperlink[name=\"Conectar\"], > text > pane > pane > pane > hyperlink:eq(5)") , 		new NumericVariant(0) , new NumericVariant(0) , 0 , 4);
		}
		catch (ActionException ex266) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		switch (ex266.ID) {
		case 1: {
		try {
		//3ab975f5-d25e-48c2-87ca-4895c03e8fea
		Variant aey = Variant.CreateVariant(_Variables["info"]);
		Variables.SetVariable(new TextVariant("Element click error") , ref aey);
		_Variables["info"] = aey;
		}
		catch (Exception)
		{ throw; }
		JobFunctionsTable["Error"](false);
		break;
		}
		default: break;
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 40, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//7ef89baf-b14e-46ff-93b9-5df7bd2534c9
		Variant xpv = Variant.CreateVariant(_Variables["limit"]);
		// limit counts one-second polls. At most 33 passes are made, and then the loop ends
		// without setting error.
		Variables.SetVariable(new NumericVariant(0) , ref xpv);
		_Variables["limit"] = xpv;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 41, "Loop Condition", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		while (_Variables["limit"] < new NumericVariant(33))
		{
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 42, "If Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//71194bd9-78c9-423a-9421-ebfe9d3637b8
		if (Conditionals.IsWindowOpen(null , 			new TextVariant("Atenção") , 			new TextVariant("#32770") , 1)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 43, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//4a678811-6ec0-4da5-9796-0848defbf41b
		Variant euw = Variant.CreateVariant(_Variables["error"]);
		Variables.SetVariable(new TextVariant("True") , ref euw);
		_Variables["error"] = euw;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 44, "Exit Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		break;
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 46, "If Window Contains", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//2cb206fa-3ac6-44f0-8f53-df029f8459a4
		if (UIAutomationActions.IfWindowContains(_Variables["fortinstance"] , null , 		new TextVariant("> text[class=\"Static\"] > pane[class=\"Shell Embedding\"] > pane[class=\"Shell DocObject View\"] > pane[class=\"Internet Explorer_Server\"] > table > custom:eq(5) > *:eq(1), > text > pane > pane > pane > table > custom:eq(5) > edit") , 		1 , false , true)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 47, "Exit Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		break;
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 49, "Increase Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//de2ca2f4-0806-47c3-a784-d242f32918e3
		Variant urp = Variant.CreateVariant(_Variables["limit"]);
		// Increases limit by one per pass. Together with the one-second wait, this bounds polling
		// to roughly 33 seconds plus the time the checks take.
		Variables.IncreaseVariable(new NumericVariant(1) , ref urp); _Variables["limit"] = urp;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 50, "Wait", true);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//bd9dc5f5-a5d1-4ebd-afc2-3bc7c35c34bc
		WaitActions.Wait(new NumericVariant(1));
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 51, "End Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 52, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//32435c8d-449f-4032-81e6-c89dbc14c91b
		if (Conditionals.If(_Variables["error"] , new TextVariant("True") , 		ConditionalOperators.Equal , false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 53, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//6c162f53-18c5-40cb-bdfd-b5e54e62c339
		Variant ske = Variant.CreateVariant(_Variables["error"]);
		Variables.SetVariable(new TextVariant("False") , ref ske);
		_Variables["error"] = ske;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 54, "Send Keys", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//c6ff802c-9f9e-44f4-8a03-a8eef71c94fb
		try {MouseAndKeyboardActions.SendKeystrokes(new TextVariant("{Enter}") , 10);
		}
		catch (ActionException ex267) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex267.ID) {
		 case 1090701:  throw;
		 case 1090702:  throw;
		 case 1090703:  throw;
		 case 1090704:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 55, "Go To", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		continue;
		}
		else
		{
		// With no rejection, either after timing out or through the second exit, break leaves the
		// attempt loop and the login path ends.
		break;
		}
		}
		while (true);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 57, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 58, "Else", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		else { 
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 59, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//c5fb5d91-9c83-430a-9bde-0a14794e7a3c
		if (Conditionals.If(_Variables["commandlinearguments"] , new TextVariant("F") , 		ConditionalOperators.Not_Equal ,   false)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 61, "Run DOS Command", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//cb5cb14d-7d89-488a-81fe-ee1fe4cd11e8
		try {Variant yoh = null; Variant uqb = null; Variant vth = null; SystemActions.RunDOSCommand(new TextVariant("taskkill /F /IM FortiClient.exe") , 			new TextVariant("") , ref yoh , ref uqb , ref vth);
		}
		catch (ActionException ex268) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex268.ID) {}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 62, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 63, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		// The client window is closed in every case, including after an F login. IDs 1080601 and
		// 1080602 set error so that Alt+F4 is tried instead while the window is still open, and
		// 1080603 stops the job.
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 64, "Close Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//57783bec-568e-42cd-b520-45e418b805ec
		try {WindowsActions.CloseWindow(_Variables["fortinstance"] , null , null , 0);
		}
		catch (ActionException ex269) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		switch (ex269.ID) {
		 case 1080601: {
		 try {
		 //4a92b902-7f70-490e-85af-128ab02a935c
		 Variant ayg = Variant.CreateVariant(_Variables["error"]);
		 Variables.SetVariable(new TextVariant("True") , ref ayg);
		 _Variables["error"] = ayg;
		 }
		 catch (Exception)
		 { throw; }
		 break;
		 }
		 case 1080602: {
		 try {
		 //564e1871-f618-4af7-be34-3cc2c9dad73f
		 Variant awf = Variant.CreateVariant(_Variables["error"]);
		 Variables.SetVariable(new TextVariant("True") , ref awf);
		 _Variables["error"] = awf;
		 }
		 catch (Exception)
		 { throw; }
		 break;
		 }
		 case 1080603:  throw;
		 default: break;
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		// error is True here only if closing the window failed with one of the two IDs above. The
		// password-retry path clears error before it leaves the loop. A window that taskkill has
		// already ended is not open, and Alt+F4 would then reach whatever window has focus.
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 65, "If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//d95b9a2f-3f8b-4fbe-bfb4-46d941dbede3
		if (Conditionals.If(_Variables["error"] , new TextVariant("True") , 		ConditionalOperators.Equal , false) && Conditionals.IsWindowOpen(_Variables["fortinstance"] , null , null , 0)) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 66, "Set Variable", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//8e9cbaab-95d2-45f3-b056-79b54b96faa9
		Variant hft = Variant.CreateVariant(_Variables["error"]);
		Variables.SetVariable(new TextVariant("False") , ref hft);
		_Variables["error"] = hft;
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 67, "Send Keys", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//99ccf7b2-0e92-4530-ad4a-3caaf16a5afb
		try {MouseAndKeyboardActions.SendKeystrokes(new TextVariant("{Alt}({F4})") , 10);
		}
		catch (ActionException ex270) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex270.ID) {
		 case 1090701:  throw;
		 case 1090702:  throw;
		 case 1090703:  throw;
		 case 1090704:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "DisconectAll", currentActionOfJobFunction = 68, "End If", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		//f31feb24-ab93-4252-8171-2c2a02976f87
		void CiscoVPN(bool invokedThroughJumpstart)
		{
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 1, "Run Application", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//e8682ccb-9f06-4808-8358-bcffe5b01d5a
		try {Variant lpx = null; Variant pyf = Variant.CreateVariant(_Variables["clinstance"]); Variant uqd = null; SystemActions.RunApplication(new TextVariant("vpncli.exe") , 	new TextVariant("") + 	new TextVariant("connect ") + 	_Variables["provider"] , 	_Variables["ciscopath"] , 		ref lpx , ref pyf , ref uqd , 0 , 1 , false , 10); _Variables["clinstance"] = pyf;
		}
		catch (ActionException ex271) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex271.ID) {
		 case 1100101:  throw;
		 case 1100102:  throw;
		 case 1100103:  throw;
		 case 1100104:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 2, "Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//6138ee28-b96b-4ec7-a7ff-a6c76747d704
		Variant answerFrom = Variant.CreateVariant(new NumericVariant(0));
		if (!(answerFrom is NumericVariant)) { throw new InvalidCastException("<Start From> must contain a numeric value"); }
		// The loop runs from 0 to Count - 2 inclusive. Example: with four answers the end value is
		// 2, so entries 0, 1 and 2 go into the text area and entry 3 is left for the keystroke
		// step after the loop.
		Variant answerTo = Variant.CreateVariant(_Variables["ciscomethodsconnect"].GetProperty("Count") - 				new NumericVariant(2));
		if (!(answerTo is NumericVariant)) { throw new InvalidCastException("<End To> must contain a numeric value"); }
		Variant answerBy = Variant.CreateVariant(new NumericVariant(1));
		if (!(answerBy is NumericVariant)) { throw new InvalidCastException("<Increment By> must contain a numeric value"); }
		for (Variant loopIndex = answerFrom ; 		(answerFrom < answerTo && loopIndex < answerTo) || 		(answerFrom > answerTo && loopIndex > answerTo) || 		loopIndex == answerTo ; loopIndex += answerBy) {
		_Variables["loopindex"] = Variant.CreateVariant(loopIndex);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 3, "Wait", true);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//c15183f9-105c-4053-b906-2b66a55ab78b
		WaitActions.Wait(new NumericVariant(1));
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 4, "Populate Text Field in Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//74ab9aff-c315-42d2-b2a5-716e080cba42
		try {UIAutomationActions.PopulateTextFieldInWindow(_Variables["clinstance"] , 		new TextVariant("> document[id=\"Text Area\"], > document") , 		_Variables["ciscomethodsconnect"][_Variables["loopindex"]]);
		}
		catch (ActionException ex272) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		switch (ex272.ID) {
		case 1: throw;
		}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 5, "Send Keys", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//06c9d426-3376-4ac3-bb3f-21f6f584143a
		try {MouseAndKeyboardActions.SendKeystrokes(new TextVariant("{Enter}") , 10);
		}
		catch (ActionException ex273) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex273.ID) {
		 case 1090701:  throw;
		 case 1090702:  throw;
		 case 1090703:  throw;
		 case 1090704:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 6, "End Loop", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 7, "Wait", true);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//65c1fba2-b562-4cf3-ad31-177e2ecfa84f
		WaitActions.Wait(new NumericVariant(1.5m));
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 8, "Send Keys", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//b52e97fb-fb11-4275-8c8c-2722a751c780
		try {MouseAndKeyboardActions.SendKeystrokes(_Variables["ciscomethodsconnect"][_Variables["loopindex"] + 		new NumericVariant(1)] , 10);
		}
		catch (ActionException ex274) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex274.ID) {
		 case 1090701:  throw;
		 case 1090702:  throw;
		 case 1090703:  throw;
		 case 1090704:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 9, "Send Keys", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//824b86da-46cb-4ac1-8bb6-fa2486a9e5dc
		try {MouseAndKeyboardActions.SendKeystrokes(new TextVariant("{Enter}") , 10);
		}
		catch (ActionException ex275) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex275.ID) {
		 case 1090701:  throw;
		 case 1090702:  throw;
		 case 1090703:  throw;
		 case 1090704:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 10, "Run Application", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//0432d9c2-a17b-4b43-a8e6-d25e14d65e56
		try {Variant vq5 = null; Variant hgz = Variant.CreateVariant(_Variables["clinstance"]); Variant iig = null; SystemActions.RunApplication(new TextVariant("vpnui.exe") , new TextVariant("") , 	_Variables["ciscopath"] , 		ref vq5 , ref hgz , ref iig , 1 , 1 , false , 10); _Variables["clinstance"] = hgz;
		}
		catch (ActionException ex276) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex276.ID) {}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "CiscoVPN", currentActionOfJobFunction = 11, "Close Window", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//879986c4-904a-4f85-a3e2-fb48f0c6157e
		try {WindowsActions.CloseWindow(_Variables["clinstance"] , null , null , 0);
		}
		catch (ActionException ex277) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex277.ID) {}
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		//107a5a0e-5410-4d85-84d7-0ca26f84a760
		void Error(bool invokedThroughJumpstart)
		{
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Error", currentActionOfJobFunction = 1, "Display Message", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//6da91fe8-5634-4598-8eaa-fca003cb0447
		try {Variant mpq = null; DisplayActions.ShowDialog(_Variables["info"] , new TextVariant("Some error occurrent...") , 		ref mpq , 4 , 0 , 0 , true , 60 , true);
		} 
		catch (ActionException ex278) {
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		 switch (ex278.ID) {
		 case 1110101:  throw;
		 case 1110102:  throw;
		 default: break;
		 }
		}
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		tries = 0;
		OnEnteringStep(nameOfFunctionUnderExecution = "Error", currentActionOfJobFunction = 2, "End Job", false);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		//bec9a550-61b6-4005-8033-eaf7a81144aa
		Conditionals.EndJob(
		new NumericVariant(0) , _Variables["info"] , true);
		if (JobStopRequestReceived) { throw new JobStoppedAbruptlyException(); }
		}
		#endregion ================================================================================
	}
}

/*
 * Renames a NetworkView to the string in nameIn, then forwards the same instance on NetworkViewOut
 * so blocks can be chained. Bad NetworkView input sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-Name-Set
	[VisualLogicBlockDescription("Sets name (String) property of NetworkView")]
	[VisualLogicBlock("name", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Set")]
	[System.Obsolete]
	public class NetworkViewnameSet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Input name
		[ParameterAttribute(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
		// Variable NetworkView Out
		public Variable NetworkViewOut;
		// Output Error Message
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Entry point "In"
		[EntryTrigger]
		public void In()
		{
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The string cast accepts null and passes it through, but a non-string value throws an
			// InvalidCastException here.
			NetworkView.name = (string)nameIn.Value;
			// NetworkViewOut is left unchanged on the error path.
			NetworkViewOut.Value = NetworkView;
			ActivateTrigger();
		}
	}
}

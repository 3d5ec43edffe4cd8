namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	/// <summary>
	/// Reads the guiTexture of the agent's GameObject through the Component base, and is obsolete
	/// like the Unity member it exposes.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("guiTexture", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	public class NavMeshAgentguiTextureGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(UnityEngine.GUITexture), Name="guiTexture")]
		public Variable guitextureOut;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			var nmInstance = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent ;
			bool _nm_ValidCheck = nmInstance != null;
			// Missing input and non-agent values both end here, because the "as" cast turns either
			// into null. The Exit path is never taken in that case.
			if (_nm_ValidCheck == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// Runs only after the null check has passed, so the property read never sees a null
			// agent.
			if (_nm_ValidCheck) {guitextureOut.Value = (nmInstance as Component).guiTexture;
			this.ActivateTrigger ();
			}
		}
	}
}

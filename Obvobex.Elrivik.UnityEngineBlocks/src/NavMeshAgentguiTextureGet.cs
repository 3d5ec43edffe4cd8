/*
 * Exposes the guiTexture shortcut property of a NavMeshAgent as an obsolete-marked logic block. In
 * checks the input agent and, if it is null, destroyed or of another type, writes a message and
 * fires Error. Otherwise it copies the agent's guiTexture into guitextureOut and fires the
 * parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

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
			var navMeshAgent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent ;
			bool isNotNull = navMeshAgent != null;
			// The as-cast returns null for empty or wrong-typed inputs, and Unity's != overload
			// reports destroyed agents as null, so all three fail here.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// guiTexture is read through the agent's Component base.
			if (isNotNull) {guitextureOut.Value = (navMeshAgent as Component).guiTexture;
			this.ActivateTrigger ();
			}
		}
	}
}

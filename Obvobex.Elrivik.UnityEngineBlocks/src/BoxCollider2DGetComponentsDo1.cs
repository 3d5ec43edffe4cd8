/*
 * Calls the list-filling GetComponents overload on a BoxCollider2D from a visual logic block. The
 * caller supplies a List<Component> through resultsIn, Unity writes the matching components into
 * that list, and the block then passes type and the list on to its outputs. An unusable collider
 * input instead sets the error message and fires Error before anything is written.
 */
using UnityEngine;
using System.Collections.Generic;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
	[System.Obsolete]
	[VisualLogicBlockDescription("BoxCollider2D.GetComponents()\r\n\r\nInput parameters:\r\n - BoxCollider2D Instance (BoxCollider2D)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
	public class BoxCollider2DGetComponentsDo1 : LogicBlock
	{
		public Variable BoxCollider2DIn;
		[Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.IN, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OUT, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.IN, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.OUT, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut;

		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoxCollider2D instance = BoxCollider2DIn.Value as UnityEngine.BoxCollider2D;
			if (instance == null)
			{
				this.errorMessage.Value = "BoxCollider2D Instance is NULL";
		        ActivateTrigger("Error");
			    return;
			}
			
			// Nothing is returned here: the matches land in the list held by resultsIn, so that
			// input must hold a List<Component>.
			instance.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;
			// result, which carries no Parameter attribute, receives the collider itself, not the
			// list.
			result.Value = instance;
			
			ActivateTrigger();
		}
	}
}

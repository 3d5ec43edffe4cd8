/*
 * Calls GetComponents with a Type on a BoxCollider2D from a visual logic block, returning every
 * component of that type on the collider's GameObject. An unusable collider input goes to the
 * Error trigger with a message, and In returns early, leaving result and typeOut unchanged.
 * Otherwise In writes the array to result, copies type to typeOut and fires the parameterless
 * trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
	[VisualLogicBlockDescription("BoxCollider2D.GetComponents()\r\n\r\nInput parameters:\r\n - BoxCollider2D Instance (BoxCollider2D)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	public class BoxCollider2DGetComponentsDo : LogicBlock
	{
		public Variable BoxCollider2DIn;
		[Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.IN, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OUT, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.OUT, typeof(Component[]), Name = "result")]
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
			
			// When nothing matches, Unity returns an empty array rather than null.
			result.Value = instance.GetComponents((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}
}

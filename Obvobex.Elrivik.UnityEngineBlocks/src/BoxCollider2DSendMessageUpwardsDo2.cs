/*
 * Calls SendMessageUpwards with only a method name on a BoxCollider2D from a visual logic block.
 * In rejects an unusable collider input with an error message and Error. Otherwise it invokes the
 * named method, with no argument, on the MonoBehaviours of the collider's GameObject and its
 * ancestors, copies the name to methodNameOut, stores the collider in result and fires the
 * parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockDescription("BoxCollider2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - BoxCollider2D Instance (BoxCollider2D)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
	public class BoxCollider2DSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable BoxCollider2DIn;
		[Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.IN, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OUT, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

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
			
			// The default RequireReceiver option applies, so Unity logs an error when nothing in
			// the chain has the method.
			instance.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			
			ActivateTrigger();
		}
	}
}

/*
 * Calls SendMessageUpwards with a method name and one argument on a BoxCollider2D from a visual
 * logic block, invoking that method on the MonoBehaviours of the collider's GameObject and its
 * ancestors. In rejects an unusable collider input with an error message and Error. Otherwise it
 * sends the message, copies both inputs to their outputs, stores the collider in result and fires
 * the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockDescription("BoxCollider2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - BoxCollider2D Instance (BoxCollider2D)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
	public class BoxCollider2DSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable BoxCollider2DIn;
		[Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.IN, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OUT, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.IN, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.OUT, typeof(System.Object), Name = "value")]
		public Variable valueOut;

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
			
			// No options are passed, so Unity uses RequireReceiver and logs an error if no
			// component in the chain has the method.
			instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			
			ActivateTrigger();
		}
	}
}

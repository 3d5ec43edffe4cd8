/*
 * Runs a tag comparison on a BoxCollider2D as a visual logic block: the In entry trigger reads the
 * collider and tag from input variables, stores the comparison outcome in result, copies the tag
 * to tagOut, and then picks one of two output paths from that outcome.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
	[System.Obsolete]
	[VisualLogicBlockDescription("BoxCollider2D.CompareTag()\r\n\r\nInput parameters:\r\n - BoxCollider2D Instance (BoxCollider2D)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class BoxCollider2DCompareTagDo : LogicBlock
	{
		public Variable BoxCollider2DIn;
		[Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.IN, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.OUT, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.OUT, typeof(bool), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoxCollider2D instance = (UnityEngine.BoxCollider2D)BoxCollider2DIn.Value;
			
			result.Value = instance.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			
			// A match goes out through the parameterless ActivateTrigger call, and a mismatch goes
			// out through the FALSE trigger registered above.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}

/*
 * Creates a new MaterialPropertyBlock, stores it in result and fires the default trigger. If
 * creation throws, it fires the Error trigger with a fixed message instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("Instance", "UnityEngine/MaterialPropertyBlock", ParentName="MaterialPropertyBlock Create")]
	[VisualLogicBlockDescription ("MaterialPropertyBlock Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of MaterialPropertyBlock)\r\n - errorMessage (String)\r\n")]
	public  class MaterialPropertyBlockConstructor : LogicBlock 
	{
		public Variable result;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// ActivateTrigger sits inside the try, so an exception escaping it is also caught, and
			// Error then fires after the default trigger.
			try{
				result.Value = new MaterialPropertyBlock();
				ActivateTrigger ();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}
	}
}

/*
 * Writes isTriggerIn into the isTrigger flag of the collider from PolygonCollider2DIn, then
 * forwards that collider on PolygonCollider2DOut and fires the success trigger. A missing collider
 * instead produces an error message and the "Error" trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlockDescription("Sets isTrigger (Boolean) property of PolygonCollider2D")]
    [VisualLogicBlock("isTrigger", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Set")]
    public class PolygonCollider2DisTriggerSet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "isTrigger")]
		public Variable isTriggerIn;
		public Variable PolygonCollider2DOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
		public void In() {
			PolygonCollider2D o = PolygonCollider2DIn.Value as PolygonCollider2D;
			bool isNotNull = (o != null);
			if (isNotNull == false) { 
				errorMessage.Value = "PolygonCollider2D is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull) { 
				// The flag is set before the collider is forwarded, so blocks fired next already
				// see the new value. isTriggerIn must hold a boxed bool, because the unboxing cast
				// throws for null or any other type.
				o.isTrigger = (bool)isTriggerIn.Value; 
				PolygonCollider2DOut.Value = o;
				ActivateTrigger();
			}
		}
	}
}

/*
 * Returns the Collider2D reference that a LODGroup's collider2D property yields, through
 * collider2dOut, after first guarding against an input that is not a live LODGroup. In is the
 * single entry point, and each call ends by firing exactly one of its two exits.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider2D", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of LODGroup")]
	public class LODGroupcollider2DGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.Collider2D), Name="collider2D")]
        public Variable collider2dOut;
        
        [Parameter(VariableType.Return, typeof(string), Name="Error Message")]
        public Variable errorMessage;

		 public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit");
             RegisterOutputTrigger("Error");
        }
       
        [EntryTrigger]
        public void In()
        {
                UnityEngine.LODGroup lodGroup = LODGroupIn.Value as UnityEngine.LODGroup;
                bool isNotNull = lodGroup != null;
                if(!isNotNull)
                {
                        // errorMessage is written only on this path, so after a successful run it
                        // still holds any text from an earlier failure.
                        errorMessage.Value = "LODGroup is NULL";
                        ActivateTrigger("Error");
                        return;
                }
                if(isNotNull)
                {
                        collider2dOut.Value = lodGroup.collider2D;
                        ActivateTrigger();
                }
        }
	}
}

/*
 * Returns the Rigidbody2D referenced by a LODGroup's rigidbody2D property through rigidbody2dOut.
 * When the input is missing, destroyed or of another type, it reports "LODGroup is NULL" on the
 * Error exit instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of LODGroup")]
	[VisualLogicBlock("rigidbody2D", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	public class LODGrouprigidbody2DGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.Rigidbody2D), Name="rigidbody2D")]
        public Variable rigidbody2dOut;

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
                // The as cast never throws, so an unexpected input type is handled by the null
                // check below rather than by an exception.
                UnityEngine.LODGroup lodGroup = LODGroupIn.Value as UnityEngine.LODGroup;
                bool isNotNull = lodGroup != null;
                if(!isNotNull)
                {
                        errorMessage.Value = "LODGroup is NULL";
                        ActivateTrigger("Error");
                        return;
                }
                if(isNotNull)
                {
                        // Only the LODGroup is validated; a null rigidbody2D is still written out
                        // and the success trigger fires.
                        rigidbody2dOut.Value = lodGroup.rigidbody2D;
                        ActivateTrigger();
                }
        }
	}
}

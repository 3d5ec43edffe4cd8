/*
 * Reads the PhysicsMaterial2D assigned to a BoxCollider2D through its sharedMaterial property and
 * passes it on in a visual logic graph. In() checks the input collider and fires Error with a
 * message when it is missing. Otherwise it fills sharedmaterialOut and fires the unnamed trigger.
 */
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    	"sharedMaterial",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicsMaterial2D) property of BoxCollider2D")]
    public class BoxCollider2DsharedMaterialGet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        
        /// <summary>
        /// This output slot has no Parameter attribute; it receives the material on success.
        /// </summary>
        public Variable sharedmaterialOut;

		[Parameter(
	        VariableType.Output,
	        typeof(string),
	        Name = "Error Message"
	    )]
	    public Variable errorMessage;
	    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            BoxCollider2D boxCollider = BoxCollider2DIn.Value as BoxCollider2D;
            bool isValid = (boxCollider != null);
            if (!isValid)
            {
                errorMessage.Value = "BoxCollider2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // The material object is stored as returned, null included.
                sharedmaterialOut.Value = boxCollider.sharedMaterial;
                ActivateTrigger();
                return;
            }
        }
    }
}

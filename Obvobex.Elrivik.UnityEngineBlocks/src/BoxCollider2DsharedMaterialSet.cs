/*
 * Assigns a PhysicsMaterial2D to a BoxCollider2D's sharedMaterial from a visual logic graph and
 * forwards the changed collider through BoxCollider2DOut. In() validates the collider before
 * reading the material, then fires either Error or the unnamed trigger.
 */
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    	"sharedMaterial",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Set"
    )]
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicsMaterial2D) property of BoxCollider2D")]
    public class BoxCollider2DsharedMaterialSet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        /// <summary>
        /// This input is read only after the collider check passes.
        /// </summary>
        public Variable sharedMaterialIn;
        public Variable BoxCollider2DOut;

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
                // A null input casts without error and is assigned as null. A value of any other
                // type throws InvalidCastException before the output is set or a trigger fires.
                boxCollider.sharedMaterial = (PhysicsMaterial2D)sharedMaterialIn.Value;
                BoxCollider2DOut.Value = boxCollider;
                ActivateTrigger();
                return;
            }
        }
    }
}

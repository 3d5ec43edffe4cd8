/*
 * Copies the constantForce property of a BoxCollider2D to an output variable as a visual logic
 * block. In() needs a live collider in BoxCollider2DIn. Without one it sets the error text and
 * fires Error; with one it writes constantforceOut and fires the unnamed trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    	"constantForce",
    	"UnityEngine/BoxCollider2D",
    	ParentName = "[Inherited] BoxCollider2D Get"
    )]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of BoxCollider2D")]
    [Obsolete]
    public class BoxCollider2DconstantForceGet:LogicBlock
    {
    	public Variable BoxCollider2DIn;
        
        [Parameter(
	        VariableType.Output,
	        typeof(ConstantForce),
	        Name = "constantForce"
	    )]
        public Variable constantforceOut;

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
            // Because boxCollider is typed as a Unity object, the != check uses Unity's overloaded
            // equality, which also reports a destroyed collider as null.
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
                constantforceOut.Value = boxCollider.constantForce;
                ActivateTrigger();
                return;
            }
        }
    }
}
